/*
 * Holds the options for a report run under module Mo_XPgr_Misc. These are ordering, client
 * grouping, entry, date and date-field selectors, filter values for code, status, ward, group and
 * client, and three arrays of per-client records. A report reads each client's records through
 * GetClyMisc, GetClyRet and GetFbtRet, and each of these scans its array for a matching Cust_Id.
 * The FBT array starts null, unlike the other two, which start empty.
 */
using System;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Reports
{
    public class RoRetFylgReg : ReportOptionsBasic
    {
        private iClientInterface mClientInterface = null;

        public iClientInterface ClientInterfce
        {
            get { return mClientInterface; }
        }


        private ClientGroupHelper mClientGroupHelper = null;

        private eMisMainOrder mOrder;
        private eMisAllPartic mClyGrp;
        [System.ComponentModel.Browsable(true)]
        public eMisMainOrder RFR_Order
        {
            get { return mOrder; }
            set { mOrder = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public eMisAllPartic RFR_ClyGrp
        {
            get { return mClyGrp; }
            set { mClyGrp = value; }
        }

        private String mValAoCd = "";
        private String mValStatus = String.Empty;
        private String mValWard = String.Empty;
        /// <summary>
        /// -1 is the unset value for both id filters, and the string filters start empty.
        /// </summary>
        private long mValGroupId = -1;
        private long mClientId = -1;

        public String ValAoCd
        {
            get { return mValAoCd; }
            set { mValAoCd = value; }
        }

        public String ValStatus
        {
            get { return mValStatus; }
            set { mValStatus = value; }
        }

        public String ValWard
        {
            get { return mValWard; }
            set { mValWard = value; }
        }

        public long ValGroupId
        {
            get { return mValGroupId; }
            set { mValGroupId = value; }
        }

        public long ValClientId
        {
            get { return mClientId; }
            set { mClientId = value; }
        }

        private eMisRetEntries mEntry;
        [System.ComponentModel.Browsable(true)]
        public eMisRetEntries RFR_Entry
        {
            get { return mEntry; }
            set { mEntry = value; }
        }


        private eMisRetDate mDate;
        [System.ComponentModel.Browsable(true)]
        public eMisRetDate RFR_RDate
        {
            get { return mDate; }
            set { mDate = value; }
        }

        private eMisRetDateField mField;
        [System.ComponentModel.Browsable(true)]
        public eMisRetDateField RFR_Field
        {
            get { return mField; }
            set { mField = value; }
        }


        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        private Mst_Cly_Misc[] mClyMiscs = new Mst_Cly_Misc[0];
        public Mst_Cly_Misc[] ClyMiscs
        {
            get { return mClyMiscs; }
            set { mClyMiscs = value; }
        }

        /// <summary>
        /// Returns the last record whose Cust_Id matches, since the loop does not stop at a hit. It
        /// returns null when nothing matches or the array is empty.
        /// </summary>
        public Mst_Cly_Misc GetClyMisc(long pCustId)
        {
            Mst_Cly_Misc llItem = null;
            foreach (Mst_Cly_Misc llEm in mClyMiscs)
            {
                if (llEm.Cust_Id == pCustId)
                {
                    llItem = llEm;
                }
            }
            return llItem;
        }

        private Mst_Cly_Ret[] mClyRets = new Mst_Cly_Ret[0];
        public Mst_Cly_Ret[] ClyRets
        {
            get { return mClyRets; }
            set { mClyRets = value; }
        }

        /// <summary>
        /// Follows the same last-match rule as GetClyMisc, applied to mClyRets.
        /// </summary>
        public Mst_Cly_Ret GetClyRet(long pCustId)
        {
            Mst_Cly_Ret llItem = null;
            foreach (Mst_Cly_Ret llEm in mClyRets)
            {
                if (llEm.Cust_Id == pCustId)
                {
                    llItem = llEm;
                }
            }
            return llItem;
        }

        /// <summary>
        /// Set by the FBT register alone: the register then reads each client's FBT return and FBT
        /// due date in place of its income-tax receipt and due date.
        /// </summary>
        private Fbt_Return_Filed[] mFbtRets = null;
        public Fbt_Return_Filed[] FbtRets
        {
            get { return mFbtRets; }
            set { mFbtRets = value; }
        }

        /// <summary>
        /// FbtRets must be set before this is called, because foreach over the null default throws
        /// NullReferenceException. Once it is set, the last matching record or null is returned.
        /// </summary>
        public Fbt_Return_Filed GetFbtRet(long pCustId)
        {
            Fbt_Return_Filed llItem = null;
            foreach (Fbt_Return_Filed llEm in mFbtRets)
            {
                if (llEm.Cust_Id == pCustId)
                {
                    llItem = llEm;
                }
            }
            return llItem;
        }

        /// <summary>
        /// Only the client interface is stored here. Every selector and filter keeps its default
        /// until the caller sets it, with the enums starting at their zero value.
        /// </summary>
        public RoRetFylgReg(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, 
		                    Boolean pDisplayReport) : base (pClientInfo, eModules.Mo_XPgr_Misc, pDisplayReport)
		{
		     mClientInterface = pClientInterface;
		}
    }
}
