/*
 * Records how much of one receipt is set off against one bill, stored as a MySQL row whose key
 * joins the bill key (Co_Ctr, Bl_Fin_Yr, Bl_Srl, Bl_No) with the receipt key (RFin_Yr, Rcpt_No). A
 * single Co_Ctr serves both sides, so BelongsTo and SetValues compare or write the same company
 * counter for bills and for receipts. The amount fields feed BillsTotal and RcptTotal, while
 * AllowedBillsTotal lives only in memory and is set to -1 to mark a row as not editable.
 */
using System;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;

namespace sellaVex.Library
{
    [Serializable]
    [MysqlTable(typeof(csBilling), DatabaseEngine.InnoDB)]
    public class BylRcpt_Adj
    {
        private long mCo_Ctr = -1;
        /// <summary>
        /// Both year fields start at Constants.SYr and Tds_Crtfct_Yn at 1; the setters here store
        /// any value unchanged, 0 included, unlike Bill_Mn.Bl_Fin_Yr.
        /// </summary>
        private int mBl_Fin_Yr = Constants.SYr;
        private string mBl_Srl = "";
        private int mBl_No = 0;
        private int mRFin_Yr = Constants.SYr;
        private int mRcpt_No = 0;
        private double mSetoff_Amt = 0;
        private double mAdjstd_Amt = 0;
        private double mTds_Dedctd = 0;
        private double mS_Tx_Collctd = 0;
        private double mEduCs_Collctd = 0;
        private double mEduCsHghr_Collctd = 0;
        private int mTds_Crtfct_Yn = 1;

        public BylRcpt_Adj()
        {

        }

        [DataAttribute(20)]
        [MysqlPrimaryKeyColumn]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

        [DataAttribute(4)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Bl_Fin_Yr
        {
            get { return mBl_Fin_Yr; }
            set { mBl_Fin_Yr = value; }
        }

        public string Bl_Fin_Yr_Str
        {
            get
            {
                // Pads the next year to four digits before taking its last two, so 2023 gives
                // "2023-24" and a small year such as 5 gives "5-06" rather than a string too short
                // for Substring.
                string lToStr = (mBl_Fin_Yr + 1).ToString().PadLeft(4, '0').Substring(2, 2);
                return mBl_Fin_Yr + "-" + lToStr;
            }
        }

        [DataAttribute(1)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public string Bl_Srl
        {
            get { return mBl_Srl; }
            set { mBl_Srl = value; }
        }

        [DataAttribute(5)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Bl_No
        {
            get { return mBl_No; }
            set { mBl_No = value; }
        }

        [DataAttribute(4)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int RFin_Yr
        {
            get { return mRFin_Yr; }
            set { mRFin_Yr = value; }
        }

        [DataAttribute(5)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Rcpt_No
        {
            get { return mRcpt_No; }
            set { mRcpt_No = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Setoff_Amt
        {
            get { return mSetoff_Amt; }
            set { mSetoff_Amt = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Adjstd_Amt
        {
            get { return mAdjstd_Amt; }
            set { mAdjstd_Amt = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Tds_Dedctd
        {
            get { return mTds_Dedctd; }
            set { mTds_Dedctd = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double S_Tx_Collctd
        {
            get { return mS_Tx_Collctd; }
            set { mS_Tx_Collctd = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double EduCs_Collctd
        {
            get { return mEduCs_Collctd; }
            set { mEduCs_Collctd = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double EduCsHghr_Collctd
        {
            get { return mEduCsHghr_Collctd; }
            set { mEduCsHghr_Collctd = value; }
        }

        [DataAttribute(1)]
        [MysqlColumn(NotNull = true)]
        public int Tds_Crtfct_Yn
        {
            get { return mTds_Crtfct_Yn; }
            set { mTds_Crtfct_Yn = value; }
        }

        /// <summary>
        /// Matches on receipt year, company counter and receipt number, returning false at the
        /// first field that differs.
        /// </summary>
        public bool BelongsTo(Rcpt_Mn pRcpt)
        {
            int liRFinYear = pRcpt.RFin_Yr;
            if (liRFinYear.Equals(this.RFin_Yr))
            {
                if (pRcpt.Co_Ctr.Equals(this.Co_Ctr))
                {
                    return pRcpt.Rcpt_No.Equals(this.Rcpt_No);
                }
            }

            return false;
        }

        /// <summary>
        /// Matches on bill year, then number and serial, then company; the serial test is an exact
        /// string Equals and needs pBill.Bl_Srl to be non-null.
        /// </summary>
        public bool BelongsTo(Bill_Mn pBill)
        {
            int liBFinYr = pBill.Bl_Fin_Yr;
            if (liBFinYr.Equals(this.Bl_Fin_Yr))
            {
                if (pBill.Bl_No.Equals(this.Bl_No) && pBill.Bl_Srl.Equals(this.Bl_Srl))
                {
                    return pBill.Co_Ctr.Equals(this.Co_Ctr);
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the receipt's key into this row and also overwrites Co_Ctr, so the company set by
        /// SetValues(Bill_Mn) is replaced if this runs after it.
        /// </summary>
        public void SetValues(Rcpt_Mn pRcpt)
        {
            RFin_Yr = pRcpt.RFin_Yr;
            Co_Ctr = pRcpt.Co_Ctr;
            Rcpt_No = pRcpt.Rcpt_No;
        }

        public void SetValues(Bill_Mn pBill)
        {
            Bl_Fin_Yr = pBill.Bl_Fin_Yr;
            Bl_No = pBill.Bl_No;
            Bl_Srl = pBill.Bl_Srl;
            Co_Ctr = pBill.Co_Ctr;
        }

        /// <summary>
        /// Bill side also counts TDS and the adjusted amount: setoff 1000, tax 120, cess 2, higher
        /// cess 1, TDS 50 and adjusted 10 give 1183 here and 1123 in RcptTotal.
        /// </summary>
        public double BillsTotal
        {
            get { return Setoff_Amt + S_Tx_Collctd + EduCs_Collctd + EduCsHghr_Collctd + Tds_Dedctd + Adjstd_Amt; }
        }

        /// <summary>
        /// Leaves out Tds_Dedctd and Adjstd_Amt, which BillsTotal adds.
        /// </summary>
        public double RcptTotal
        {
            get { return Setoff_Amt + S_Tx_Collctd + EduCs_Collctd + EduCsHghr_Collctd; }
        }

        /// <summary>
        /// The receipt side with the TDS deducted: RcptTotal 1123 and TDS 50 give 1173.
        /// </summary>
        public double RcptTotalWithTds
        {
            get { return RcptTotal + Tds_Dedctd; }
        }

        /// <summary>
        /// Not mapped by any attribute, so it is held only in memory and starts at 0.
        /// </summary>
        private double mAllowedBillsTotal = 0;
        public double AllowedBillsTotal
        {
            get { return mAllowedBillsTotal; }
            set { mAllowedBillsTotal = value; }
        }


        /// <summary>
        /// False only when AllowedBillsTotal is exactly -1; the default 0 and any other value,
        /// negative ones included, allow editing.
        /// </summary>
        public bool AllowedEditing
        {
            get
            {
                return !AllowedBillsTotal.Equals(-1);
            }
        }
    }
}
