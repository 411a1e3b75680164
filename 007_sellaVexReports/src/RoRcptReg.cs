/*
 * Holds the run-time options for the receipt register report and hands them to the report logic
 * that lays the report out. The constructor copies the company list from the receipt data into
 * BylCoColl, so the report can look up a company name by its counter. BlRR_CoCtr, BlRR_Order,
 * GroupId and ClientId choose which companies or clients are shown. DateFrom and DateTo bound the
 * period and can also be set as text through the _Str properties. The report logic also reads
 * Adjustments and ClientGroupHelper, which must be set before the report runs.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using abstraction.tattva.winforms;
using reporting = abstraction.reporting;
using sellaVex.Library;

namespace sellaVex.Reports
{
    public class RoRcptReg : ReportOptionsBasic
    {
        #region VALUES

        /// <summary>
        /// The billing client passed in at construction; this class only exposes it through
        /// BillClient.
        /// </summary>
        iBillingClientInterface mBillClient;
        MstBylCoCol mBylCoCol = new MstBylCoCol();
        RcptInfo mRcptInfo;
        AdjInfo mAdjustments;
        ClientGroupHelper mClientGroupHelper;

        /// <summary>
        /// Defaults to company 1; the register treats -1 as all companies.
        /// </summary>
        long mCoCtr = 1L;
        eRepBillOrder mBlRR_Order = eRepBillOrder.Acnt;
        /// <summary>
        /// The -1 defaults stay in place unless the option screen sets a group or a client.
        /// </summary>
        long mGroupId = -1L;
        long mClientId = -1L;
        /// <summary>
        /// By default the period runs from 1 April of Constants.SYr to 31 March of Constants.EYr.
        /// </summary>
        DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
        DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// pRcptInfo must not be null, because its MasterBillCo list is copied at once.
        /// </summary>
        public RoRcptReg(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo,
            bool pDisplayReport, RcptInfo pRcptInfo)
            : base(pClientInfo, eModules.RegRcpt, pDisplayReport)
        {
            mBillClient = pBillClient;
            mRcptInfo = pRcptInfo;

            mBylCoCol.AddRange(mRcptInfo.MasterBillCo);
        }

        #endregion

        #region PROPERTIES

        public iBillingClientInterface BillClient
        {
            get { return mBillClient; }
        }

        /// <summary>
        /// Marked non-browsable, so property-based editors do not show the company list itself; the
        /// combo-marked BlRR_CoCtr is the field the user edits.
        /// </summary>
        [Browsable(false)]
        public MstBylCoCol BylCoColl
        {
            get { return mBylCoCol; }
        }

        [ComboBox]
        [Browsable(true)]
        public long BlRR_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; ; }
        }

        [RadioButton]
        [Browsable(true)]
        public eRepBillOrder BlRR_Order
        {
            get { return mBlRR_Order; }
            set { mBlRR_Order = value; }
        }

        public long GroupId
        {
            get { return mGroupId; }
            set { mGroupId = value; }
        }

        public long ClientId
        {
            get { return mClientId; }
            set { mClientId = value; }
        }

        public DateTime DateFrom
        {
            get { return mDateFrom; }
            set { mDateFrom = value; }
        }

        /// <summary>
        /// This is a text view of the same field as DateFrom, converted through the DateToString
        /// and StringToDate extensions, so a write through either property changes both.
        /// </summary>
        [TextBox]
        public string BlRR_DtFrom_Str
        {
            get { return mDateFrom.DateToString(); }
            set { mDateFrom = value.StringToDate(); }
        }

        public DateTime DateTo
        {
            get { return mDateTo; }
            set { mDateTo = value; }
        }

        [TextBox]
        public string BlRR_DtTo_Str
        {
            get { return mDateTo.DateToString(); }
            set { mDateTo = value.StringToDate(); }
        }

        /// <summary>
        /// Gives the day after DateTo so that callers can use it as an exclusive upper bound. For
        /// example, DateTo of 31 March gives 1 April 00:00, so a receipt at 31 March 15:00 still
        /// falls inside the period.
        /// </summary>
        public DateTime CalculatedDateTo
        {
            get { return mDateTo.AddDays(1); }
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

        public RcptInfo RcptInfo
        {
            get { return mRcptInfo; }
        }
        #endregion

    }
}
