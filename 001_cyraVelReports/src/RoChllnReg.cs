using cyraVel.Common;
using cyraVel.Library;
using System.ComponentModel;

namespace cyraVel.Reports
{
    /// <summary>
    /// Report options for Challan Registry Report.
    /// </summary>
    public class RoChllnReg : ReportOptionsBasic
    {
        /// <summary>
        /// Interface to the data manager of client db.
        /// </summary>
        private iClientInterface mClientInterface;

        /// <summary>
        /// The helper for client and groups.
        /// </summary>
        private ClientGroupHelper mClientGroupHelper;

        /// <summary>
        /// Instalment selected.
        /// </summary>
        private int mChallanInst;

        /// <summary>
        /// The challan type.
        /// </summary>
        private string mChallanType = "";

        /// <summary>
        /// All the challans of the client.
        /// </summary>
        private Anx_Tax_Pd_Ast[] mAllChllns = new Anx_Tax_Pd_Ast[0];

        /// <summary>
        /// Constructs a <see cref="RoChllnReg"/> instance.
        /// </summary>
        /// <param name="pClientInterface">The client interface.</param>
        /// <param name="pClientInfo">The current client.</param>
        /// <param name="pDisplayReport">if true, the report will be 
        /// displayed.</param>
        public RoChllnReg(iClientInterface pClientInterface,
            Mst_Cly_Off pClientInfo, bool pDisplayReport) :
            base(pClientInfo, eModules.TaxationForm26QChallan,
            pDisplayReport)
        {
            // Only the interface is kept here; the client and module go to the base options.
            mClientInterface = pClientInterface;
        }

        /// <summary>
        /// Read-only, so the interface is fixed for the life of the options.
        /// </summary>
        public iClientInterface ClientInterfce
        {
            get { return mClientInterface; }
        }

        /// <summary>
        /// Empty string until set.
        /// </summary>
        public string ChallanType
        {
            get { return mChallanType; }
            set { mChallanType = value; }
        }

        /// <summary>
        /// Zero until an instalment is chosen.
        /// </summary>
        public int ChallanInstlmnt
        {
            get { return mChallanInst; }
            set { mChallanInst = value; }
        }

        /// <summary>
        /// Hidden from property grids; stays null until assigned, so it must be set before a report
        /// reads its groups or clients.
        /// </summary>
        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get {return mClientGroupHelper;}
            set { mClientGroupHelper = value; }
        }

        /// <summary>
        /// Starts as an empty array, so an unset list yields no rows rather than null.
        /// </summary>
        public Anx_Tax_Pd_Ast[] AllChllns
        {
            get { return mAllChllns; }
            set { mAllChllns = value; }
        }
    }
}
