/*
 * Holds the option values for the report run under module BILLING_21: a company counter, a date
 * range, and a client-group helper that is set from outside. The constructor stores the billing
 * client and BillInfo, then copies BillInfo's master company list into BylCoColl. It follows the
 * same pattern as RoPndgReg but has no ordering, grouping or adjustment choices.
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
    public class RoSrvcTxChgd : ReportOptionsBasic
    {

        #region Class Level Variable/s

        private iBillingClientInterface mBillClient;
        private BillInfo mBillInfo;

        private ClientGroupHelper mClientGroupHelper;
        private MstBylCoCol mBylCoCol = new MstBylCoCol();
        /// <summary>
        /// Defaults to 1 until changed through BlSTB_CoCtr. The default range below runs from 1
        /// April of Constants.SYr to 31 March of Constants.EYr.
        /// </summary>
        private long mCoCtr = 1;

        private DateTime mDateFrom = new DateTime(Constants.SYr, 4, 1);
        private DateTime mDateTo = new DateTime(Constants.EYr, 3, 31);

        #endregion


        #region Initialise
        /// <summary>
        /// This function is called by report consolePadConsole_Load to initialise the data
        /// </summary>
        public RoSrvcTxChgd(iBillingClientInterface pBillClient,
                       Mst_Cly_Off pClientInfo, bool pDisplayReport, BillInfo pBillInfo)
            : base(pClientInfo, eModules.BILLING_21, pDisplayReport)
        {

            mBillClient = pBillClient;
            mBillInfo = pBillInfo;

            // pBillInfo must not be null, because MasterBillCo is read through the field that was
            // just assigned.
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
        public long BlSTB_CoCtr
        {
            get { return mCoCtr; }
            set { mCoCtr = value; }
        }

        public DateTime DateFrom
        {
            get { return mDateFrom; }
            set { mDateFrom = value; }
        }

        [TextBoxAttribute()]
        public string BlSTB_DtFrom_Str
        {
            get { return UtilsDate.DateToString(DateFrom); }
            // Setting either string property goes through the matching DateTime property, so the
            // string and DateTime forms stay on one field.
            set { DateFrom = UtilsDate.StringToDate(value); }
        }

        public DateTime DateTo
        {
            get { return mDateTo; }
            set { mDateTo = value; }
        }

        [TextBoxAttribute()]
        public string BlSTB_DtTo_Str
        {
            get { return UtilsDate.DateToString(DateTo); }
            set { DateTo = UtilsDate.StringToDate(value); }
        }

        public DateTime CalculatedDateTo
        {
            // One day past DateTo, so 31 March becomes 1 April. Used as an exclusive bound, this
            // covers all of the last day.
            get { return DateTo.AddDays(1); }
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
