/*
 * Holds the option values for the report run under module BILLING_11: a company counter, an order,
 * an all-or-particular client/group choice with a group code, a second all-or-particular choice
 * with its own code, a date range, and adjustment and client-group helpers that are set from
 * outside. The constructor stores the billing client and BillInfo, then copies BillInfo's master
 * company list into BylCoColl. Each date is exposed both as a DateTime and as a string, and both
 * forms share one field. Calculated_DtTo gives an end bound one day past DateTo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using sellaVex.Library;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva.winforms;

namespace sellaVex.Reports
{
    public class RoPndgReg : ReportOptionsBasic
    {

        #region Class Level Variable/s

        private iBillingClientInterface mBillClient;
        private BillInfo mBillInfo;
        private AdjInfo mAdjustments;
        private ClientGroupHelper mClientGroupHelper;
        private MstBylCoCol mBylCoCol = new MstBylCoCol();
        /// <summary>
        /// Defaults to 1 until a value is chosen through the combo-box property BlPR_CoCtr.
        /// </summary>
        private long mCoCtr = 1;

        private eRepBillOrder mBlPR_Order;
        private eRepAllPartic mBlPR_ClyGrp;

        /// <summary>
        /// Starts as an empty string, like mSrl_Code, rather than null.
        /// </summary>
        private string mBlPR_GrpCd = string.Empty;
        private long mGroupId = -1;  // This is needed for the report to group the clients

        private long mClientId = -1;  // This is needed for the report

        private eRepAllPartic mSrl_AllPartic;
        private string mSrl_Code = string.Empty;

        /// <summary>
        /// By default the range runs from 1 April of Constants.SYr to 31 March of Constants.EYr, so
        /// a report run without edits covers that whole span.
        /// </summary>
        private DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
        private DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);

        #endregion


        #region Initialise
        /// <summary>
        /// This function is called by report consolePadConsole_Load to initialise the data
        /// </summary>
        public RoPndgReg(iBillingClientInterface pBillClient,
                       Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo)
            : base(pClientInfo, eModules.BILLING_11, pDisplayReport)
        {
            mBillClient = pBillClient;
            mBillInfo = pBillInfo;

            // This reads through mBillInfo after it has been assigned, so pBillInfo must not be
            // null. Its MasterBillCo entries are added to the collection created when the field
            // was initialised.
            mBylCoCol.AddRange(mBillInfo.MasterBillCo);
        }
        #endregion

        #region Property/ies

        public iBillingClientInterface BillClient
        {
            get { return mBillClient; }
        }

        [Browsable(false)]
        public MstBylCoCol BylCoColl
        {
            get { return mBylCoCol; }
        }

        [ComboBoxAttribute()]
        [Browsable(true)]
        public long BlPR_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; }
        }

        [RadioButtonAttribute()]
        [Browsable(true)]
        public eRepBillOrder BlPR_Order
        {
            get { return mBlPR_Order; }
            set { mBlPR_Order = value; }
        }

        [RadioButtonAttribute()]
        [Browsable(true)]
        public eRepAllPartic BlPR_ClyGrp
        {
            get { return mBlPR_ClyGrp; }
            set { mBlPR_ClyGrp = value; }
        }

        [ComboBoxAttribute()]
        public string BlPR_GrpCd
        {
            get { return mBlPR_GrpCd; }
            set { mBlPR_GrpCd = value; }
        }

        public long GroupId
        {
            set { mGroupId = value; }
            get { return mGroupId; }
        }

        public long ClientId
        {
            set { mClientId = value; }
            get { return mClientId; }
        }

        [RadioButtonAttribute()]
        [Browsable(true)]
        public eRepAllPartic BlPR_Srl
        {
            get { return mSrl_AllPartic; }
            set { mSrl_AllPartic = value; }
        }

        public string Srl_Code
        {
            get { return mSrl_Code; }
            set
            {
                mSrl_Code = value;
            }
        }

        public DateTime DateFrom
        {
            get { return mDateFrom; }
            set { mDateFrom = value; }
        }

        [TextBoxAttribute()]
        public string BlPR_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            // Writes through DateFrom rather than the field, so the string and DateTime forms
            // always share mDateFrom. Parsing is left to UtilsDate.StringToDate.
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get { return mDateTo; }
            set { mDateTo = value; }
        }

        [TextBoxAttribute()]
        public string BlPR_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime Calculated_DtTo
        {
            // Example: a DateTo of 31 March gives 1 April. Used as an exclusive bound, that still
            // includes records stamped at any time during 31 March.
            get { return DateTo.AddDays(1); }
        }

        [Browsable(false)]
        public AdjInfo Adjustments
        {
            get { return mAdjustments; }
            set { mAdjustments = value; }
        }

        [Browsable(false)]
        public ClientGroupHelper ClientGroupHelper
        {
            get { return mClientGroupHelper; }
            set { mClientGroupHelper = value; }
        }

        public BillInfo BillInfo
        {
            get { return mBillInfo; }
        }

        #endregion
    }
}
