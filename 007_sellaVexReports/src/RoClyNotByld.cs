/*
 * Holds options for the clients-not-billed report: ordering, group id, a return-filed status
 * filter and per-client miscellaneous records, along with the billing client and bill data given
 * at construction. GetClyMisc finds a client's record in ClientMiscs by customer id.
 */
using cyraVel.Library;
using cyraVel.Common;
using sellaVex.Library;

namespace sellaVex.Reports
{
    public class RoClyNotByld : ReportOptionsBasic
    {
        #region [[variables: ]]
            private iBillingClientInterface mBillClient;
            private MstBylCoCol mBylCoCol = new MstBylCoCol();
            private BillInfo mBillInfo;
            private long mGroupId = -1;
            private ClientGroupHelper mClientGroupHelper;
            private eRepBillOrder mBlNBL_Order;
            /// <summary>
            /// Defaults to all, so the report drops no client by return-filed state unless this is
            /// changed.
            /// </summary>
            private eRepBillRetFiledStat mBlNBL_RetFiledStat = eRepBillRetFiledStat.all;
            /// <summary>
            /// Starts as an empty array so GetClyMisc can scan it before any records are assigned.
            /// </summary>
            private Mst_Cly_Misc[] mClientMiscs = new Mst_Cly_Misc[] { };
        #endregion

        public RoClyNotByld(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo)
            : base(pClientInfo, eModules.BilgGrps, pDisplayReport)
        {
            mBillClient = pBillClient;
            mBillInfo = pBillInfo;
        }

        public iBillingClientInterface BillClient
        {
            get { return mBillClient; }
        }

        [System.ComponentModel.Browsable(false)]
        public MstBylCoCol BylCoColl
        { get { return mBylCoCol; } }

        [System.ComponentModel.Browsable(true)]
        public eRepBillOrder BlNBL_Order
        { get { return mBlNBL_Order; } set { mBlNBL_Order = value; } }

        public long GroupId
        { get { return mGroupId; } set { mGroupId = value; } }

        [System.ComponentModel.Browsable(true)]
        public eRepBillRetFiledStat BlNBL_RetFiledStat
        { get { return mBlNBL_RetFiledStat; } set { mBlNBL_RetFiledStat = value; } }

        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        { get { return mClientGroupHelper; } set { mClientGroupHelper = value; } }

        public BillInfo BillInfo
        { get { return mBillInfo; } }

        public Mst_Cly_Misc[] ClientMiscs
        { get { return mClientMiscs; } set { mClientMiscs = value; } }

        /// <summary>
        /// Scans every record without stopping, so when two records share a customer id the later
        /// one is returned. Returns null when none matches or the array is empty.
        /// </summary>
        public Mst_Cly_Misc GetClyMisc(long pCustId)
        {
            Mst_Cly_Misc tmpItem = null;
            foreach (Mst_Cly_Misc lItem in mClientMiscs)
                if (lItem.Cust_Id == pCustId)
                    tmpItem = lItem;
            return tmpItem;
        }
    }
}
