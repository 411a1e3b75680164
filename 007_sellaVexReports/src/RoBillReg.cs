/*
 * Holds the user-chosen options for a bill register report: firm counter, ordering, client or
 * group choice, serial choice, a detail flag and a date range. It also carries the billing client,
 * bill data and helper objects that report logic reads. The constructor copies the master firm
 * list from the supplied BillInfo into its own collection, so pBillInfo must not be null. The date
 * range defaults to 1 April of Constants.SYr through 31 March of Constants.EYr. String properties
 * let text boxes edit the dates, converting through UtilsDate.
 */
using System;
using cyraVel.Library;
using sellaVex.Library;
using abstraction.reporting;
using cyraVel.Common;

namespace sellaVex.Reports
{
    public class RoBillReg : ReportOptionsBasic
    {
        #region [[variables: ]]
            private iBillingClientInterface mBillClient;
            /// <summary>
            /// Filled once in the constructor from BillInfo.MasterBillCo and exposed read-only
            /// through BylCoColl.
            /// </summary>
            private MstBylCoCol mBylCoCol = new MstBylCoCol();

            /// <summary>
            /// The firm counter starts at 1, and the group and client ids start at -1 until a
            /// caller sets them.
            /// </summary>
            private long mCoCtr = 1, mGroupId = -1, mClientId = -1;
            private eRepBillOrder mOrder_CGB;
            private eRepAllPartic mClyGrp_AllPartic, mSrl_AllPartic;
            private string mSrl_Code = string.Empty;
            private bool mBillDetails;
            private DateTime mDateFrom = new DateTime(Constants.SYr, 04, 01);
            private DateTime mDateTo = new DateTime(Constants.EYr, 03, 31);
            private BillInfo mBillInfo;
            private AdjInfo mAdjustments;
            private ClientGroupHelper mClientGroupHelper;
        #endregion

        public RoBillReg(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo)
            : base(pClientInfo, eModules.Bilg_Byl, pDisplayReport)
        {
            mBillClient = pBillClient;
            mBillInfo = pBillInfo;
            mBylCoCol.AddRange(mBillInfo.MasterBillCo);
        }

        public iBillingClientInterface BillClient
        {
            get { return mBillClient; }
        }

        [System.ComponentModel.Browsable(false)]
        public MstBylCoCol BylCoColl
        { get { return mBylCoCol; } }

        [System.ComponentModel.Browsable(true)]
        [abstraction.tattva.winforms.ComboBoxAttribute]
        public long BYR_FirmNo
        {  get { return mCoCtr; } set { mCoCtr = value; } }

        [System.ComponentModel.Browsable(true)]
        public eRepBillOrder BYR_Order
        { get { return mOrder_CGB; } set { mOrder_CGB = value; } }

        [System.ComponentModel.Browsable(true)]
        public eRepAllPartic BYR_ClyGrp
        { get { return mClyGrp_AllPartic; } set { mClyGrp_AllPartic = value; } }

        [abstraction.tattva.winforms.ComboBoxAttribute]
        public long BYR_GroupId
        { get { return mGroupId; } set { mGroupId = value; } }

        public long ClientId
        { get { return mClientId; } set { mClientId = value; } }

        [System.ComponentModel.Browsable(true)]
        public eRepAllPartic BYR_Srl
        { get { return mSrl_AllPartic; } set { mSrl_AllPartic = value; } }

        [abstraction.tattva.winforms.ComboBoxAttribute]
        public string BYR_SrlCode
        { get { return mSrl_Code; } set { mSrl_Code = value; } }

        [abstraction.tattva.winforms.CheckBoxAttribute]
        [System.ComponentModel.Browsable(true)]
        public bool BYR_BylDtls
        { get { return mBillDetails; } set { mBillDetails = value; } }       

        public DateTime DateFrom
        { get { return mDateFrom; } set { mDateFrom = value; } }

        [abstraction.tattva.winforms.TextBoxAttribute]
        public string BYR_DtFrom_Str
        {
            get { return UtilsDate.DateToString(this.DateFrom); }
            set { DateFrom = UtilsDate.StringToDate(value); }
        }


        public DateTime DateTo
        { get { return mDateTo; } set { mDateTo = value; } }

        [abstraction.tattva.winforms.TextBoxAttribute]
        public string BYR_DtTo_Str
        {
            get { return UtilsDate.DateToString(this.DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// One day after DateTo, so a half-open test (&gt;= DateFrom and &lt; this) covers every
        /// time of day on DateTo. For a DateTo of 31 March it yields 1 April 00:00.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get { return this.DateTo.AddDays(1); }
        }

        [System.ComponentModel.Browsable(false)]
        public AdjInfo Adjustments
        {
            get { return mAdjustments; }
            set { mAdjustments = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        { get { return mClientGroupHelper; } set { mClientGroupHelper = value; } }

        public BillInfo BillInfo
        { get { return mBillInfo; } }
    }
}
