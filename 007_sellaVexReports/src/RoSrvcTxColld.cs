/*
 * Holds the run-time options for the service-tax collection report, registered under
 * eModules.STRep. It has the same shape as the receipt register options: the company list is
 * copied from the receipt data at construction, BlSTR_CoCtr picks the company, and DateFrom and
 * DateTo bound the period, with text views for the option screen. Adjustments and
 * ClientGroupHelper are slots that the caller fills in before the report logic reads them.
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
    public class RoSrvcTxColld : ReportOptionsBasic
    {
        #region VALUES

        iBillingClientInterface mBillClient;
        MstBylCoCol mBylCoCol = new MstBylCoCol();
        RcptInfo mRcptInfo;
        AdjInfo mAdjustments;
        ClientGroupHelper mClientGroupHelper;

        /// <summary>
        /// Company counter shown in a combo box; it defaults to company 1.
        /// </summary>
        long mCoCtr = 1L;
        /// <summary>
        /// The default period runs from 1 April of Constants.SYr to 31 March of Constants.EYr.
        /// </summary>
        DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
        DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// pRcptInfo must not be null, because its MasterBillCo entries are copied into BylCoColl
        /// here.
        /// </summary>
        public RoSrvcTxColld(iBillingClientInterface pBillClient, Mst_Cly_Off pClientInfo,
            bool pDisplayReport, RcptInfo pRcptInfo)
            : base(pClientInfo, eModules.STRep, pDisplayReport)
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

        [Browsable(false)]
        public MstBylCoCol BylCoColl
        {
            get { return mBylCoCol; }
        }

        [ComboBox]
        [Browsable(true)]
        public long BlSTR_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; ; }
        }

        public DateTime DateFrom
        {
            get { return mDateFrom; }
            set { mDateFrom = value; }
        }

        /// <summary>
        /// Both this property and DateFrom back onto mDateFrom, so the text form and the DateTime
        /// form cannot disagree.
        /// </summary>
        [TextBox]
        public string BlSTR_DtFrom_Str
        {
            get { return mDateFrom.DateToString(); }
            set { mDateFrom = value.StringToDate(); }
        }

        public DateTime DateTo
        {
            get { return mDateTo; }
            set { mDateTo = value; }
        }

        /// <summary>
        /// The setter parses the text with StringToDate and overwrites the same field that DateTo
        /// exposes.
        /// </summary>
        [TextBox]
        public string BlSTR_DtTo_Str
        {
            get { return mDateTo.DateToString(); }
            set { mDateTo = value.StringToDate(); }
        }

        /// <summary>
        /// This is one day after DateTo, for use as an exclusive bound: DateTo of 31 March gives 1
        /// April.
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
