/*
 * Holds one business-profession record, keyed by Cust_Id plus Co_Ctr, whose scalar amounts map to
 * table columns and form controls through attributes from the abstraction.tattva libraries. Line
 * items such as expenses, incomes and the additions and deductions for each group sit in child
 * Anx_BP_Othr arrays, and depreciation rows sit in an Anx_Bp_Dpr_Mn array. Callers fill the
 * scalars and arrays first, then call SetKeys. SetKeys copies this record's key into each
 * Anx_BP_Othr array it covers, and stamps each of those items with a fixed code and a sequence
 * number that restarts at 1 for every array.
 */
using System;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.sql;
using System.Windows.Forms;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    ///  Business Profession Table
    /// </summary>
    [Serializable, MysqlTable(typeof(cs0607), DatabaseEngine.MYISAM)]
    public class Anx_BP_Mn
    {
        /// <summary>
        /// Starts at -1, the same value the Data attribute below declares as NullValue, so a new
        /// record holds the null key until a customer id is set.
        /// </summary>
        protected long mCustId = -1;
        /// <summary>
        /// Part of the primary key and a reference to Mst_Cly_Off, with both reference rules set to
        /// CASCADE.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L), MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        public long Cust_Id
        {
            get { return mCustId; }
            set { mCustId = value; }
        }

        /// <summary>
        /// Second primary-key part, with no default: a new record has 0 here until SetKeys or the
        /// constructor sets it.
        /// </summary>
        protected int mCo_Ctr;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(2)]
        public int Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }
        /// <summary>
        /// Starts as "", which is also its declared NullValue, so an unset name and a stored null
        /// read the same.
        /// </summary>
        protected string mCo_Name="";
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Co_Name
        {
            get { return mCo_Name; }
            set { mCo_Name = value; }
        }

        protected string mOthr_Hdg="";
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Othr_Hdg
        {
            get { return mOthr_Hdg; }
            set { mOthr_Hdg = value; }
        }

        /// <summary>
        /// Defaults to 2, not 0, and is declared NotNull, so a new record already holds a valid
        /// choice for its combo box.
        /// </summary>
        protected int mPLN=2;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1)]
        [MysqlColumn(NotNull = true)]
        public int PLN
        {
            get { return mPLN; }
            set { mPLN = value; }
        }

        protected double mPL_Amt;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double PL_Amt
        {
            get { return mPL_Amt; }
            set { mPL_Amt = value; }
        }

        /// <summary>
        /// Unlike the scalar properties, these array properties carry no Data or column attribute,
        /// so their contents are held as separate Anx_BP_Othr objects.
        /// </summary>
        public Anx_BP_Othr[] Ics { get { return mIcs; } set { mIcs = value; } }

        public Anx_BP_Othr[] Dcs { get { return mDcs; } set { mDcs = value; } }

        protected double mTDS;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double TDS
        {
            get { return mTDS; }
            set { mTDS = value; }
        }

        /// <summary>
        /// Defaults to 1 while its declared NullValue is 0, so a new record and a stored null start
        /// out different.
        /// </summary>
        protected int mST_Bsns_Yn = 1;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int ST_Bsns_Yn
        {
            get { return mST_Bsns_Yn; }
            set { mST_Bsns_Yn = value; }
        }

        protected double mGros_Rcpt_44AD;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false)]
        public double Gros_Rcpt_44AD
        {
            get { return mGros_Rcpt_44AD; }
            set { mGros_Rcpt_44AD = value; }
        }

        protected double mPrsm_Incm_44AD;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false)]
        public double Prsm_Incm_44AD
        {
            get { return mPrsm_Incm_44AD; }
            set { mPrsm_Incm_44AD = value; }
        }

        public Anx_BP_Othr[] Addn44AD { get { return mAddn44AD; } set { mAddn44AD = value; } }

        public Anx_BP_Othr[] Dedn44AD { get { return mDedn44AD; } set { mDedn44AD = value; } }


        /// <summary>
        /// Counts and month figures for the 44AE group use a width of 2 and NullValue 0, unlike the
        /// 15-wide, 2-decimal amounts.
        /// </summary>
        protected int mHV_Nos;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int HV_Nos
        {
            get { return mHV_Nos; }
            set { mHV_Nos = value; }
        }

        protected int mHV_Months;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int HV_Months
        {
            get { return mHV_Months; }
            set { mHV_Months = value; }
        }

        protected int mCrg_Nos;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int Crg_Nos
        {
            get { return mCrg_Nos; }
            set { mCrg_Nos = value; }
        }

        protected int mCrg_Months;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int Crg_Months
        {
            get { return mCrg_Months; }
            set { mCrg_Months = value; }
        }

        protected double mPrsm_Incm_44AE1;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double Prsm_Incm_44AE1
        {
            get { return mPrsm_Incm_44AE1; }
            set { mPrsm_Incm_44AE1 = value; }
        }

        protected double mPrsm_Incm_44AE2;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double Prsm_Incm_44AE2
        {
            get { return mPrsm_Incm_44AE2; }
            set { mPrsm_Incm_44AE2 = value; }
        }

        public Anx_BP_Othr[] Addn44AE { get { return mAddn44AE; } set { mAddn44AE = value; } }

        public Anx_BP_Othr[] Dedn44AE { get { return mDedn44AE; } set { mDedn44AE = value; } }

        protected double mGros_Rcpt_44AF;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double Gros_Rcpt_44AF
        {
            get { return mGros_Rcpt_44AF; }
            set { mGros_Rcpt_44AF = value; }
        }

        protected double mPrsm_Incm_44AF;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double Prsm_Incm_44AF
        {
            get { return mPrsm_Incm_44AF; }
            set { mPrsm_Incm_44AF = value; }
        }

        public Anx_BP_Othr[] Addn44AF { get { return mAddn44AF; } set { mAddn44AF = value; } }

        public Anx_BP_Othr[] Dedn44AF { get { return mDedn44AF; } set { mDedn44AF = value; } }
        protected double mBuk_Profit;
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = (double)0)]
        [MysqlColumn(NotNull = false)]
        public double Buk_Profit
        {
            get { return mBuk_Profit; }
            set { mBuk_Profit = value; }
        }
        public Anx_BP_Othr[] AddnBukP { get { return mAddnBukP; } set { mAddnBukP = value; } }

        public Anx_BP_Othr[] DednBukP { get { return mDednBukP; } set { mDednBukP = value; } }

        /// <summary>
        /// Stored as a small integer for a combo box; Dpr_Blok_Choys_Chk below gives a checkbox
        /// view of the same value.
        /// </summary>
        protected int mDpr_Blok_Choys;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int Dpr_Blok_Choys
        {
            get { return mDpr_Blok_Choys; }
            set { mDpr_Blok_Choys = value; }
        }

        /// <summary>
        /// Maps the stored value to a checkbox: only 2 reads as checked. Setting it writes 2 or 1,
        /// so a stored 0 reads as unchecked but becomes 1 once the box is cleared. Example: 0 →
        /// false; set true → 2; set false → 1.
        /// </summary>
        [CheckBox()]
        public bool Dpr_Blok_Choys_Chk
        {
            get { return Dpr_Blok_Choys == 2; }
            set { Dpr_Blok_Choys = (value) ? 2 : 1; }
        }

        public Anx_Bp_Dpr_Mn[] DprMn { get { return mDprMn; } set { mDprMn = value; } }

        /// <summary>
        /// Leaves every default in place: Cust_Id -1, PLN 2, ST_Bsns_Yn 1, strings "", and every
        /// array empty.
        /// </summary>
        public Anx_BP_Mn()
        {
        }

        /// <summary>
        /// Sets only the scalar columns. The child arrays keep their empty field initializers,
        /// which run before this body, so items must be assigned afterwards through the properties.
        /// </summary>
        public Anx_BP_Mn(Int64 pCust_Id,
                         int pCo_Ctr,
                         string pCo_Name,
                         string pOthr_Hdg,
                         int pPLN,
                         double pPL_Amt,
                         double pTDS,
                         int pST_Bsns_Yn,
                         double pGros_Rcpt_44AD,
                         double pPrsm_Incm_44AD,
                         int pHV_Nos,
                         int pHV_Months,
                         int pCrg_Nos,
                         int pCrg_Months,
                         double pPrsm_Incm_44AE1,
                         double pPrsm_Incm_44AE2,
                         double pGros_Rcpt_44AF,
                         double pPrsm_Incm_44AF,
                         double pBuk_Profit,
                         int pDpr_Blok_Choys
            )
        {
            // Fields are written directly, bypassing the property setters.
            mCustId = pCust_Id;
            mCo_Ctr = pCo_Ctr;
            mCo_Name = pCo_Name;
            mOthr_Hdg = pOthr_Hdg;
            mPLN = pPLN;
            mPL_Amt = pPL_Amt;
            mTDS = pTDS;
            mST_Bsns_Yn = pST_Bsns_Yn;
            mGros_Rcpt_44AD = pGros_Rcpt_44AD;
            mPrsm_Incm_44AD = pPrsm_Incm_44AD;
            mHV_Nos = pHV_Nos;
            mHV_Months = pHV_Months;
            mCrg_Nos = pCrg_Nos;
            mCrg_Months = pCrg_Months;
            mPrsm_Incm_44AE1 = pPrsm_Incm_44AE1;
            mPrsm_Incm_44AE2 = pPrsm_Incm_44AE2;
            mGros_Rcpt_44AF = pGros_Rcpt_44AF;
            mPrsm_Incm_44AF = pPrsm_Incm_44AF;
            mBuk_Profit = pBuk_Profit;
            mDpr_Blok_Choys = pDpr_Blok_Choys;
        }

        /// <summary>
        /// Every array starts empty rather than null. SetKeys needs them non-null because its
        /// numbering loops iterate the arrays without the null check that SetCustIdInOtherArray
        /// makes.
        /// </summary>
        protected Anx_BP_Othr[] mIcs = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mDcs = new Anx_BP_Othr[0];
        /// <summary>
        /// Expenses and Incomes are also covered by SetKeys and get codes 0304 and 0305.
        /// </summary>
        protected Anx_BP_Othr[] mExpenses = new Anx_BP_Othr[0];
        public Anx_BP_Othr[] Expenses { get { return mExpenses; } set { mExpenses = value; } }
        protected Anx_BP_Othr[] mIncomes = new Anx_BP_Othr[0];
        public Anx_BP_Othr[] Incomes { get { return mIncomes; } set { mIncomes = value; } }
        protected Anx_BP_Othr[] mAddn44AD = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mDedn44AD = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mAddn44AE = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mDedn44AE = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mAddn44AF = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mDedn44AF = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mAddnBukP = new Anx_BP_Othr[0];
        protected Anx_BP_Othr[] mDednBukP = new Anx_BP_Othr[0];

        /// <summary>
        /// Depreciation rows are held here but are not touched by SetKeys.
        /// </summary>
        protected Anx_Bp_Dpr_Mn[] mDprMn = new Anx_Bp_Dpr_Mn[0];

        /// <summary>
        /// Copies Cust_Id and Co_Ctr onto this record and onto each item of the ten line-item
        /// arrays, then gives each array its own code and a 1-based SCtr. Items added after this
        /// call get no keys or numbers, so call it once the arrays are final.
        /// </summary>
        public void SetKeys(long pCustId, int pCoCtr)
        {
            this.Cust_Id = pCustId; this.Co_Ctr = pCoCtr;
            // Keys go into each child array before numbering; the two passes set different fields,
            // so neither depends on the other.
            SetCustIdInOtherArray(mExpenses, pCustId, pCoCtr);
            SetCustIdInOtherArray(mIncomes, pCustId, pCoCtr);
            SetCustIdInOtherArray(mAddn44AD, pCustId, pCoCtr);
            SetCustIdInOtherArray(mDedn44AD, pCustId, pCoCtr);
            SetCustIdInOtherArray(mAddn44AE, pCustId, pCoCtr);
            SetCustIdInOtherArray(mDedn44AE, pCustId, pCoCtr);
            SetCustIdInOtherArray(mAddn44AF, pCustId, pCoCtr);
            SetCustIdInOtherArray(mDedn44AF, pCustId, pCoCtr);
            SetCustIdInOtherArray(mAddnBukP, pCustId, pCoCtr);
            SetCustIdInOtherArray(mDednBukP, pCustId, pCoCtr);
            // The counter restarts at 1 for each array, so SCtr is unique only within a code.
            // Example: 3 expenses get SCtr 1, 2, 3 under "0304_Expenses", and the first income
            // again gets 1 under "0305_Incomes".
            int lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mExpenses) { lOthr.P_Fix_Cd = "0304_Expenses"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mIncomes) { lOthr.P_Fix_Cd = "0305_Incomes"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mAddn44AD) { lOthr.P_Fix_Cd = "0306_Addn44AD"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mDedn44AD) { lOthr.P_Fix_Cd = "0307_Dedn44AD"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mAddn44AE) { lOthr.P_Fix_Cd = "0308_Addn44AE"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mDedn44AE) { lOthr.P_Fix_Cd = "0309_Dedn44AE"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mAddn44AF) { lOthr.P_Fix_Cd = "0310_Addn44AF"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mDedn44AF) { lOthr.P_Fix_Cd = "0311_Dedn44AF"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            // The book-profit codes end in "BukProp", unlike the property names AddnBukP and
            // DednBukP.
            foreach (Anx_BP_Othr lOthr in this.mAddnBukP) { lOthr.P_Fix_Cd = "0312_AddnBukProp"; lOthr.SCtr = lCtr++; }
            lCtr = 1;
            foreach (Anx_BP_Othr lOthr in this.mDednBukP) { lOthr.P_Fix_Cd = "0313_DednBukProp"; lOthr.SCtr = lCtr++; }
        }

        /// <summary>
        /// Skips a null or empty array; otherwise writes both key parts into every element, and a
        /// null element would throw.
        /// </summary>
        private void SetCustIdInOtherArray(Anx_BP_Othr[] pOthers, long pCustId, int pCoCtr)
        {
            if (pOthers != null && pOthers.Length > 0) foreach (Anx_BP_Othr lOthr in pOthers) { lOthr.Cust_Id = pCustId; lOthr.Co_Ctr = pCoCtr; }
        }
    }
}
