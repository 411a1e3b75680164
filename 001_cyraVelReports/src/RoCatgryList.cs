/*
 * Carries the choices of the client category list report into the report code: the client
 * interface given at construction, the chosen group, a group helper and the categories to list.
 * The base class receives the client, the report's module and whether to display the report.
 */
using System.ComponentModel;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports
{
    /// <summary>
    /// Report options for the client category list.
    /// </summary>
    public class RoCatgryList : ReportOptionsBasic
    {
        private iClientInterface mClientInterface;
        private ClientGroupHelper mClientGroupHelper;
        /// <summary>
        /// Starts as an empty array, so readers find no categories rather than null until a caller
        /// assigns some.
        /// </summary>
        private Mst_Cly_Category[] mClyCatgrys = new Mst_Cly_Category[0];

        /// <summary>
        /// The group chosen; -1 is "All Groups".
        /// </summary>
        private long mCtgryGroupId = -1;

        public RoCatgryList(iClientInterface pClientInterface,
            Mst_Cly_Off pClientInfo, bool pDisplayReport) :
            base(pClientInfo, eModules.catgryListRep, pDisplayReport)
        {
            mClientInterface = pClientInterface;
        }

        public iClientInterface ClientInterfce
        {
            get { return mClientInterface; }
        }

        public long CtgryGroupId
        {
            get { return mCtgryGroupId; }
            set { mCtgryGroupId = value; }
        }

        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        public Mst_Cly_Category[] ClyCatgrys
        {
            get { return mClyCatgrys; }
            set { mClyCatgrys = value; }
        }
    }
}
