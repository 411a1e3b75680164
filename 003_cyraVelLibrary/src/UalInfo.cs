using System;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common ;
using log4net;

namespace cyraVel.Library
{
    /// <summary>
    /// Aggregates together the user activity ledger loss data for an individual organisation. An Anx_UAL_Mn
    /// row will be found for any year where 1 or more types of loss is reported. 
    /// </summary>
    [Serializable]
    public class UalInfo
    {
        /// <summary>
        /// HasData counts rows only. A row whose losses are all zero still makes it true.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(UalInfo));
        /// <summary>
        /// Any losses to record!? If not UalMn - the array will be empty, and this member will return false
        /// </summary>
        /// <value>True if Ual data - otherwise False</value>
        public bool HasData { get { return UalMn.Length > 0; } }
        /// <summary>
        /// The losses for an individual custId. Any year where 1 or more types of loss is specified will be found 
        /// here. 
        /// </summary>
        public Anx_UAL_Mn[] UalMn = new Anx_UAL_Mn[0];
        /// <summary>
        /// Constructs a new loss data set, for an assessment year
        /// </summary>
        public UalInfo() { }
        /// <summary>
        /// Used only in deserializing back retrieved loss data from the database.
        /// </summary>
        /// <param name="pCustId">The target organisation</param>
        public void SetCustId_AssYr(long pCustId)
        {
            // Only Cust_Id is overwritten on every row. Ass_Yr is left as it is.
            foreach (Anx_UAL_Mn uam in UalMn)
            {
                uam.Cust_Id = pCustId;
            }
        }
    }

    /// <summary>
    /// Represents a bunch of general information for any given year, with regards to losses. 
    /// There are ten different types of losses that can be recorded, and a separate field can 
    /// be used to indicate when an income tax form was submitted (to reserve the right 
    /// to carry the losses forward into future years). <br />
    /// See the MYSQL_DOMAIN_MODEL document for information which user input form screens may
    /// populate information into this database table.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_UAL_Mn
    {
        /// <summary>
        /// The number of past assessment years shown in the loss grid.
        /// </summary>
        private const int sLossYearsCount = 8;
        /// <summary>
        /// -1 matches the NullValue declared on Cust_Id, so an unsaved row reads as having no
        /// customer.
        /// </summary>
        private long mCust_Id = -1;

        /// <summary>
        /// Always returns sLossYearsCount rows in ascending year order, covering SYr - 8 up to SYr
        /// - 1. If SYr were 2010, that would be 2002 to 2009. Rows outside that range are dropped.
        /// A missing year gets a blank row with Cust_Id -1.
        /// </summary>
        public static Anx_UAL_Mn[] ConstructGridDisplayData(Anx_UAL_Mn[] pItems)
        {
            List<Anx_UAL_Mn> undordAL = new List<Anx_UAL_Mn>();
            int recentYear = Constants.SYr - sLossYearsCount;
            for (int y = recentYear; y < Constants.SYr; y++)
            {
                Anx_UAL_Mn uam = null;
                // Matching is on Ass_Yr alone, and the first match wins. Rows of several customers
                // should be narrowed with GetRowsForCustId first.
                foreach (Anx_UAL_Mn item in pItems)
                    if (item.Ass_Yr == y)
                    {
                        uam = item;
                        break;
                    }

                if (uam == null)
                {
                    uam = new Anx_UAL_Mn();
                    uam.Ass_Yr = y;
                }
                undordAL.Add(uam);
            }

            return undordAL.ToArray();
        }
        /// <summary>
        /// Retrieves the loss data for an individual organisation alone. Useful for overriding the 
        /// DB fetched information in the WinForm Editing Environment
        /// </summary>
        /// <param name="pItems">The list of loss infos as fetched from the SQL database</param>
        /// <param name="pCustId">The organisation you're looking for</param>
        /// <returns>The matching Anx_UAL_Mn info for the org</returns>
        public static Anx_UAL_Mn[] GetRowsForCustId(Anx_UAL_Mn[] pItems, long pCustId)
        {
            // Keeps the input order. The result is empty when nothing matches.
            List<Anx_UAL_Mn> undordAL = new List<Anx_UAL_Mn>();
            foreach (Anx_UAL_Mn item in pItems)
                if (item.Cust_Id == pCustId)
                    undordAL.Add(item);
            return undordAL.ToArray();
        }
        /// <summary>
        /// Constructs a blank User Activity Ledger Loss info for a given year
        /// </summary>
        public Anx_UAL_Mn() { }

        /// <summary>
        /// The customer id
        /// </summary>
        [DataAttribute(20, NullValue = (long)(-1))]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Restrict, ReferenceRule.Restrict, PrimaryKey = true)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }
        private int mAss_Yr;
        /// <summary>
        /// The assessment year against which the losses are recorded.
        /// </summary>
        [DataAttribute(4)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn]
        public int Ass_Yr { get { return mAss_Yr; } set { mAss_Yr = value; } }
        /// <summary>
        /// User displayable for a 4 digit year.
        /// A sample value might be 2004-2005
        /// </summary>
        public String Ass_Yr2 { get { return "" + mAss_Yr + "-" + (mAss_Yr + 1).ToString(); } }
        /// <summary>
        /// Gives a two-digit second year, so 2004 becomes "2004-05". The next year must have at
        /// least four digits, or Substring throws.
        /// </summary>
        public String Ass_Yr3 { get { return Ass_Yr + "-" + (mAss_Yr + 1).ToString().Substring(2, 2); } }

        private double mHp_L;
        /// <summary>
        /// Losses brought forward from the House Property head
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Hp_L { get { return mHp_L; } set { mHp_L = value; } }
        private double mSpec_L;
        /// <summary>
        /// Speculation losses from the stock market trading (intraday trading, essentially)
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Spec_L { get { return mSpec_L; } set { mSpec_L = value; } }


        private double mBusns_L;
        /// <summary>
        /// Business losses.
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Busns_L { get { return mBusns_L; } set { mBusns_L = value; } }


        private double mDprctn_L;
        /// <summary>
        /// Depreciation losses.
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Dprctn_L { get { return mDprctn_L; } set { mDprctn_L = value; } }


        private double mS_Term_L;
        /// <summary>
        /// Losses to be carried forward under the short term Capital Gains category. Not allowed
        /// to be set off against income from Salaries..
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double S_Term_L { get { return mS_Term_L; } set { mS_Term_L = value; } }


        private double mL_Term_L;
        /// <summary>
        /// Losses to be carried forward under the long term Capital Gains category. Not allowed
        /// to be set off against income from Salaries..
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double L_Term_L { get { return mL_Term_L; } set { mL_Term_L = value; } }

        /// <summary>
        /// Capital gains loss is short term plus long term. For example, 100 + 50 = 150.
        /// </summary>
        public Double Cg_L { get { return S_Term_L + L_Term_L; } }

        private double mIfos_L;
        /// <summary>
        /// Intra-income-head losses can be set off against immediately in the year the 
        /// loss is incurred.
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Ifos_L { get { return mIfos_L; } set { mIfos_L = value; } }


        private double mMat;
        /// <summary>
        /// Losses stemming from deductions withheld under the section 115JAA head.
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Mat { get { return mMat; } set { mMat = value; } }
        private double mAlwc_35_4_L;
        /// <summary>
        /// Losses not provided for under section 35(4), for scientific research based activities.
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double Alwc_35_4_L { get { return mAlwc_35_4_L; } set { mAlwc_35_4_L = value; } }


        private double mR_Horse_L;
        /// <summary>
        /// Losses due to equine breeding. You're not allowed to set them off against other income.
        /// </summary>
        [DataAttribute(15, Decimals = 2, NullValue = 0.0d)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public Double R_Horse_L { get { return mR_Horse_L; } set { mR_Horse_L = value; } }

        /// <summary>
        /// Starts at UtilsDate.DateBad, not DateTime.MinValue, so an unset date goes through
        /// UtilsDate's handling of bad dates.
        /// </summary>
        private DateTime mRtrn_Filed_Dt = UtilsDate.DateBad;
        /// <summary>
        /// The return filing date of the loss. The user input has to actually be provided
        /// on a date picker ctrl.
        /// </summary>
        [DataAttribute(-1, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public DateTime Rtrn_Filed_Dt { get { return mRtrn_Filed_Dt; } set { mRtrn_Filed_Dt = value; } }

        /// <summary>
        /// A string representation of the return filed date.
        /// </summary>
        [DataAttribute(10, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public String Rtrn_Filed_Dt_Str { get { return UtilsDate.DateToString(Rtrn_Filed_Dt); } set { Rtrn_Filed_Dt = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// The total of all losses recorded for the year.
        /// </summary>
        public Double Tot_Amt
        {
            get
            {
                // Sums all ten heads, including any negative values. For example, Hp_L 100 plus
                // Busns_L -40 gives 60.
                return Hp_L + Spec_L + Busns_L + Dprctn_L + S_Term_L + L_Term_L +
                    Ifos_L + Mat + Alwc_35_4_L + R_Horse_L;
            }
        }

        /// <summary>
        /// Loss Data is sparse. For efficient round trip from and to the database, we compute
        /// whether a certain year has Loss data. If it does not, it is not persisted. Relatively
        /// pointless member, outside of that.
        /// </summary>
        public bool YearHasLosses
        {
            get
            {
                // Only values above zero count. A year with only zero or negative entries reports
                // false even when Tot_Amt is not zero.
                if (Hp_L > 0 || Spec_L > 0 || Busns_L > 0 || Dprctn_L > 0 || S_Term_L > 0 || L_Term_L > 0
                    || Ifos_L > 0 || Mat > 0 || Alwc_35_4_L > 0 || R_Horse_L > 0)
                {
                    return true;
                }

                return false;
            }
        }
    }
}
