/*
 * Defines one stored receipt, Rcpt_Mn, keyed by company counter, financial year and receipt
 * number, with amount, payment mode, cheque and bank details, and remarks. String properties wrap
 * the two dates through UtilsDate and format the financial year for display, and PayModeChq maps a
 * boolean onto Pay_Mode. The customer and group code and name properties carry only Data
 * attributes, and the Grp_ properties carry none, so none of them has a table column attribute.
 */
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;

using cyraVel.Common;
using cyraVel.Library;

using System;

namespace sellaVex.Library
{
    [Serializable]
    [MysqlTable(typeof(csBilling), DatabaseEngine.InnoDB)]
    public class Rcpt_Mn : iCustDetails, iGrpDetails
    {
        private int mRcpt_No;
        private long mCust_Id;
        private double mRcpt_Amt;
        private long mCo_Ctr = -1;
        /// <summary>
        /// Starts at Constants.SYr, and the setter maps an assigned 0 back to Constants.SYr.
        /// </summary>
        private int mRFin_Yr = Constants.SYr;
        private DateTime mRcpt_Dt = UtilsDate.DateBad;
        private int mPay_Mode = 1;
        private string mChq_No = "";
        private DateTime mChq_Dt = UtilsDate.DateBad;
        private string mBnk_Nm = "";
        private string mRemarks = "";
        private long mBnk_Cd = -1;
        private string mCust_Cd = "";
        private string mCust_Nm = "";
        private string mGroup_Cd = "";
        private string mGroup_Nm = "";
        private long mGrpId = -1;
        private string mGrpCode = string.Empty;
        private string mGrpName = string.Empty;

        public Rcpt_Mn()
        { }
        [Data(20)]
        [MysqlPrimaryKeyColumn]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(4)]
        public int RFin_Yr
        {
            get { return mRFin_Yr; }
            set { mRFin_Yr = value == 0 ? Constants.SYr : value; }
        }
        public string RFin_Yr_Str
        {
            get
            {
                // Takes the last two digits of the following year: 2006 gives "2007", then "07",
                // so the result is "2006-07". For a year below 999 the string is shorter than four
                // characters and Substring throws ArgumentOutOfRangeException.
                string lLter = (mRFin_Yr + 1).ToString().Substring(2, 2);

                return mRFin_Yr + "-" + lLter;
            }
        }
        /// <summary>
        /// Together with Co_Ctr and RFin_Yr this forms the composite primary key, so a receipt
        /// number may repeat across companies and years without clashing.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(5)]
        public int Rcpt_No
        {
            get { return mRcpt_No; }
            set { mRcpt_No = value; }
        }
        [Data(20)]
        [MysqlColumn(NotNull = true)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        [Data(-1)]
        [MysqlColumn(NotNull = true)]
        public DateTime Rcpt_Dt
        {
            get { return mRcpt_Dt; }
            set { mRcpt_Dt = value; }
        }
        /// <summary>
        /// Converts through UtilsDate in both directions; the text format, and how DateBad and
        /// empty strings are treated, are left to those helpers.
        /// </summary>
        [Data(10, NullValue = "")]
        public string Rcpt_Dt_Str
        {
            get { return UtilsDate.DateToString(Rcpt_Dt); }
            set { Rcpt_Dt = UtilsDate.StringToDate(value); }
        }
        /// <summary>
        /// Held in memory as a double; its Data attribute gives length 15 with 2 decimals.
        /// </summary>
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false)]
        public double Rcpt_Amt
        {
            get { return mRcpt_Amt; }
            set { mRcpt_Amt = value; }
        }
        /// <summary>
        /// Defaults to 1, which PayModeChq reads as false.
        /// </summary>
        [Data(1)]
        [MysqlColumn(NotNull = true)]
        public int Pay_Mode
        {
            get { return mPay_Mode; }
            set { mPay_Mode = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(7, NullValue = "")]
        public string Chq_No
        {
            get { return mChq_No; }
            set { mChq_No = value; }
        }
        [Data(-1)]
        [MysqlColumn(NotNull = false)]
        public DateTime Chq_Dt
        {
            get { return mChq_Dt; }
            set { mChq_Dt = value; }
        }
        [Data(10, NullValue = "")]
        public string Chq_Dt_Str
        {
            get { return UtilsDate.DateToString(Chq_Dt); }
            set { Chq_Dt = UtilsDate.StringToDate(value); }
        }
        [MysqlColumn(NotNull = false)]
        [Data(40, NullValue = "")]
        public string Bnk_Nm
        {
            get { return mBnk_Nm; }
            set { mBnk_Nm = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(140, NullValue = "")]
        public string Remarks
        {
            get { return mRemarks; }
            set { mRemarks = value; }
        }
        [Data(11, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public long Bnk_Cd
        {
            get { return mBnk_Cd; }
            set { mBnk_Cd = value; }
        }
        [Data(7, NullValue = "")]
        public string Cust_Cd
        {
            get { return mCust_Cd; }
            set { mCust_Cd = value; }
        }
        [Data(50, NullValue = "")]
        public string Cust_Nm
        {
            get { return mCust_Nm; }
            set { mCust_Nm = value; }
        }
        [Data(6, NullValue = "")]
        public string Group_Cd
        {
            get { return mGroup_Cd; }
            set { mGroup_Cd = value; }
        }
        [Data(40, NullValue = "")]
        public string Group_Nm
        {
            get { return mGroup_Nm; }
            set { mGroup_Nm = value; }
        }
        /// <summary>
        /// True only when Pay_Mode is 2. Setting true stores 2 and setting false stores 1, so any
        /// other mode value is replaced by 1.
        /// </summary>
        public bool PayModeChq
        {
            get { return Pay_Mode == 2; }
            set { Pay_Mode = (value ? 2 : 1); }
        }
        public long Grp_Id { get { return mGrpId; } set { mGrpId = value; } }
        public string Grp_Code { get { return mGrpCode; } set { mGrpCode = value; } }
        public string Grp_Name { get { return mGrpName; } set { mGrpName = value; } }
    }
}
