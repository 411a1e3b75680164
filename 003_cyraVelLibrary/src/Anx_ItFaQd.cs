/*
 * Defines one quantitative-detail row type, three CSV row shapes and the list of unit codes.
 * Anx_ItFaQd is the table row, keyed by Cust_Id, Year_CN, Qd_Type and Qd_Ctr. Each CSV class
 * exposes a subset of those columns and writes through to its own Anx_ItFaQd, and AllData unwraps
 * a batch of them into table rows. The CSV classes never set the key fields, so an imported row
 * keeps Cust_Id -1, Year_CN 1, Qd_Type QdTrdg and Qd_Ctr 0 until the caller assigns them. QdUnits
 * pairs unit codes with their texts by position.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// One item of a client's quantitative details for one year: trading goods (Qd_Type 1), raw
    /// materials (2) or finished goods (3), numbered by Qd_Ctr within its kind.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_ItFaQd
    {
        /// <summary>
        /// The Qd_Type values: 1 for trading goods, 2 for raw materials and 3 for finished goods.
        /// </summary>
        public const int QdTrdg = 1;
        public const int QdRm = 2;
        public const int QdFg = 3;

        long mCust_Id = -1;
        /// <summary>
        /// A new row starts in year 1, as trading goods, counted in Nos.
        /// </summary>
        int mYear_CN = 1;
        int mQd_Type = QdTrdg;
        int mQd_Ctr;
        string mItm_Name = "";
        int mItm_Unit = QdUnits.Nos;
        /// <summary>
        /// Quantities are kept to three decimals by their Data attributes.
        /// </summary>
        double mOpng_Stk, mPrchs_Prv, mPrvs_Cnsmptn, mSales, mClsg_Stk, mYld_Fp, mYld_Pc, mShortg_Xcs;

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [MysqlPrimaryKeyColumn]
        [Data(1)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(1)]
        public int Qd_Type
        {
            get { return mQd_Type; }
            set { mQd_Type = value; }
        }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(5)]
        public int Qd_Ctr
        {
            get { return mQd_Ctr; }
            set { mQd_Ctr = value; }
        }

        [Data(100, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Itm_Name
        {
            get { return mItm_Name; }
            set { mItm_Name = value; }
        }

        [Data(2)]
        [MysqlColumn(NotNull = false)]
        public int Itm_Unit
        {
            get { return mItm_Unit; }
            set { mItm_Unit = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Opng_Stk
        {
            get { return mOpng_Stk; }
            set { mOpng_Stk = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Prchs_Prv
        {
            get { return mPrchs_Prv; }
            set { mPrchs_Prv = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Prvs_Cnsmptn
        {
            get { return mPrvs_Cnsmptn; }
            set { mPrvs_Cnsmptn = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Sales
        {
            get { return mSales; }
            set { mSales = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Clsg_Stk
        {
            get { return mClsg_Stk; }
            set { mClsg_Stk = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Yld_Fp
        {
            get { return mYld_Fp; }
            set { mYld_Fp = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Yld_Pc
        {
            get { return mYld_Pc; }
            set { mYld_Pc = value; }
        }

        [Data(15, NullValue = 0.0, Decimals = 3)]
        [MysqlColumn(NotNull = false)]
        public double Shortg_Xcs
        {
            get { return mShortg_Xcs; }
            set { mShortg_Xcs = value; }
        }

        /// <summary>
        /// Only named items are saved or imported.
        /// </summary>
        public bool RowHasValue
        {
            // A row whose name is blank gives false even if all its quantities are filled in.
            get { return UtilsString.HasContent(this.Itm_Name); }
        }
    }

    /// <summary>
    /// A CSV row of trading goods: name, unit, opening stock, purchases, sales, closing stock and
    /// shortage or excess.
    /// </summary>
    public class Anx_ItFaQd_T
    {
        /// <summary>
        /// The row that the CSV setters fill. Being readonly, it is always the same object for this
        /// wrapper.
        /// </summary>
        protected readonly Anx_ItFaQd mRow = new Anx_ItFaQd();

        public static Anx_ItFaQd[] AllData(Anx_ItFaQd_T[] pRows)
        {
            // Array.ConvertAll returns the wrapped rows themselves, in the same order, not copies.
            // An empty input gives an empty array, and a null input throws ArgumentNullException.
            return Array.ConvertAll(pRows, r => r.mRow);
        }

        [Csv] public string Itm_Name { get { return mRow.Itm_Name; } set { mRow.Itm_Name = value; } }
        [Csv] public int Itm_Unit { get { return mRow.Itm_Unit; } set { mRow.Itm_Unit = value; } }
        [Csv] public double Opng_Stk { get { return mRow.Opng_Stk; } set { mRow.Opng_Stk = value; } }
        [Csv] public double Prchs_Prv { get { return mRow.Prchs_Prv; } set { mRow.Prchs_Prv = value; } }
        [Csv] public double Sales { get { return mRow.Sales; } set { mRow.Sales = value; } }
        [Csv] public double Clsg_Stk { get { return mRow.Clsg_Stk; } set { mRow.Clsg_Stk = value; } }
        /// <summary>
        /// Consumption and both yields have no CSV column here, so they stay 0.
        /// </summary>
        [Csv] public double Shortg_Xcs { get { return mRow.Shortg_Xcs; } set { mRow.Shortg_Xcs = value; } }
    }

    /// <summary>
    /// A CSV row of raw materials: name, unit, opening stock, purchases, consumption, sales,
    /// closing stock, finished-product yield, yield per cent and shortage or excess.
    /// </summary>
    public class Anx_ItFaQd_Rm
    {
        protected readonly Anx_ItFaQd mRow = new Anx_ItFaQd();

        public static Anx_ItFaQd[] AllData(Anx_ItFaQd_Rm[] pRows)
        {
            // Returns the wrapped rows in input order. Qd_Type is left at its default, so the
            // caller must set QdRm.
            return Array.ConvertAll(pRows, r => r.mRow);
        }

        [Csv] public string Itm_Name { get { return mRow.Itm_Name; } set { mRow.Itm_Name = value; } }
        [Csv] public int Itm_Unit { get { return mRow.Itm_Unit; } set { mRow.Itm_Unit = value; } }
        [Csv] public double Opng_Stk { get { return mRow.Opng_Stk; } set { mRow.Opng_Stk = value; } }
        [Csv] public double Prchs_Prv { get { return mRow.Prchs_Prv; } set { mRow.Prchs_Prv = value; } }
        /// <summary>
        /// For raw materials this field holds consumption.
        /// </summary>
        [Csv] public double Prvs_Cnsmptn { get { return mRow.Prvs_Cnsmptn; } set { mRow.Prvs_Cnsmptn = value; } }
        [Csv] public double Sales { get { return mRow.Sales; } set { mRow.Sales = value; } }
        [Csv] public double Clsg_Stk { get { return mRow.Clsg_Stk; } set { mRow.Clsg_Stk = value; } }
        [Csv] public double Yld_Fp { get { return mRow.Yld_Fp; } set { mRow.Yld_Fp = value; } }
        [Csv] public double Yld_Pc { get { return mRow.Yld_Pc; } set { mRow.Yld_Pc = value; } }
        [Csv] public double Shortg_Xcs { get { return mRow.Shortg_Xcs; } set { mRow.Shortg_Xcs = value; } }
    }

    /// <summary>
    /// A CSV row of finished goods: name, unit, opening stock, purchases, production, sales,
    /// closing stock and shortage or excess.
    /// </summary>
    public class Anx_ItFaQd_Fg
    {
        protected readonly Anx_ItFaQd mRow = new Anx_ItFaQd();

        public static Anx_ItFaQd[] AllData(Anx_ItFaQd_Fg[] pRows)
        {
            // Returns the wrapped rows in input order. Qd_Type is left at its default, so the
            // caller must set QdFg.
            return Array.ConvertAll(pRows, r => r.mRow);
        }

        [Csv] public string Itm_Name { get { return mRow.Itm_Name; } set { mRow.Itm_Name = value; } }
        [Csv] public int Itm_Unit { get { return mRow.Itm_Unit; } set { mRow.Itm_Unit = value; } }
        [Csv] public double Opng_Stk { get { return mRow.Opng_Stk; } set { mRow.Opng_Stk = value; } }
        [Csv] public double Prchs_Prv { get { return mRow.Prchs_Prv; } set { mRow.Prchs_Prv = value; } }
        /// <summary>
        /// For finished goods the same field holds production.
        /// </summary>
        [Csv] public double Prvs_Cnsmptn { get { return mRow.Prvs_Cnsmptn; } set { mRow.Prvs_Cnsmptn = value; } }
        [Csv] public double Sales { get { return mRow.Sales; } set { mRow.Sales = value; } }
        [Csv] public double Clsg_Stk { get { return mRow.Clsg_Stk; } set { mRow.Clsg_Stk = value; } }
        [Csv] public double Shortg_Xcs { get { return mRow.Shortg_Xcs; } set { mRow.Shortg_Xcs = value; } }
    }

    /// <summary>
    /// The units a quantitative item is counted in, as the unit columns list them.
    /// </summary>
    public class QdUnits
    {
        public const int Nos = 1;
        public const int Kgs = 2;
        public const int Tonnes = 3;
        public const int Ltrs = 4;
        public const int Mtrs = 5;
        public const int Others = 6;

        /// <summary>
        /// sDesc and iValue are parallel: the text at index i names the code at index i. A new unit
        /// needs entries at the same position in both arrays. For example, Tonnes is at index 2
        /// with code 3.
        /// </summary>
        public static string[] sDesc = { "Nos", "Kgs", "Tonnes", "Ltrs", "Mtrs", "Others" };
        public static int[] iValue = { Nos, Kgs, Tonnes, Ltrs, Mtrs, Others };

        /// <summary>
        /// A listed unit stays; any other code becomes Others, so the unit column can show it.
        /// </summary>
        public static int GetValidCode(int pCode)
        {
            // For example, 4 stays 4 (Ltrs), while 0 or 9 becomes 6 (Others).
            return Array.IndexOf(iValue, pCode) >= 0 ? pCode : Others;
        }
    }
}
