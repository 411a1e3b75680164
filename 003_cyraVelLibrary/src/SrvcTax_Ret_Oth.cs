/*
 * Holds one row of a service tax return's supplementary figures: fifteen amounts, four strings and
 * a date. Each row is keyed by its parent SrvcTax_Ret_Mn row (Cust_Id, Premise_Ctr, P_Fix_Cd) plus
 * a module code and a counter. The module code decides what each generic column means, as the
 * DataGridViewColumn captions keyed "4A" and "5A" show. Ctr also serves as a month index, which
 * Month, MonthStr and the collection's filter and sort turn into April-to-March order.
 * SrvcTaxRetOthrColl wraps a list of these rows to keep one half-year and sort them by counter.
 */
using System;
using System.Collections.Generic;


using abstraction.tattva;
using abstraction.tattva.winforms;

using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

using cyraVel.Common;

namespace cyraVel.Library
{

    [MysqlTable(typeof(cs0607))]
    [Serializable]
    public class SrvcTax_Ret_Othr
    {
        /// <summary>
        /// Module codes stored in R_Module. The first argument of each DataGridViewColumn attribute
        /// below uses the same codes, so a column's caption depends on the row's module.
        /// </summary>
        public const string PyDtls = "4A";
        public const string PyODtls = "4B";
        public const string CnvtCr = "5A";
        public const string EdCssCr = "5B";
        public const string IsdCr = "6A";
        public const string EdCssRcvd = "6B";


        /// <summary>
        /// -1 stands for a row not yet tied to a customer. Cust_Id, Premise_Ctr and P_Fix_Cd
        /// together point at the parent SrvcTax_Ret_Mn row.
        /// </summary>
        private long mCust_Id = -1;
        private int mPremiseCtr = 0;
        private string mP_Fix_Cd = "";
        private int mCtr = 0;
        private string mR_Module = "";
        private double mR_Amt1 = 0;
        private double mR_Amt2 = 0;
        private double mR_Amt3 = 0;
        private double mR_Amt4 = 0;
        private double mR_Amt5 = 0;
        private double mR_Amt6 = 0.0;
        private double mR_Amt7 = 0.0;
        private double mR_Amt8 = 0.0;
        private double mR_Amt9 = 0;
        private double mR_Amt10 = 0;
        private double mR_Amt11 = 0;
        private double mR_Amt12 = 0;
        private double mR_Amt13 = 0;
        private double mR_Amt14 = 0;
        private double mR_Amt15 = 0;
       
        private string mR_Str1 = "";
        private string mR_Str2 = "";
        private string mR_Str3 = "";
        private string mR_Str4 = "";
        /// <summary>
        /// Starts at UtilsDate.DateBad, which R_Date1_Str renders through UtilsDate.DateToString.
        /// </summary>
        private DateTime mR_Date1 = UtilsDate.DateBad;

        public SrvcTax_Ret_Othr()
        {
        }

        /// <summary>
        /// Declared with Cascade for both reference rules toward SrvcTax_Ret_Mn. It is also part of
        /// the composite primary key, together with Premise_Ctr, P_Fix_Cd, R_Module and Ctr.
        /// </summary>
        [MysqlReferenceColumn(typeof(SrvcTax_Ret_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(20)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [Data(2)]
        [MysqlReferenceColumn(typeof(SrvcTax_Ret_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Premise_Ctr
        {
            get { return mPremiseCtr; }
            set { mPremiseCtr = value; }
        }


        [MysqlReferenceColumn(typeof(SrvcTax_Ret_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(20)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }


        /// <summary>
        /// R_Module and Ctr complete the primary key, so a parent return holds at most one row per
        /// module code and counter. Both binding modes are Never: edits are not written back to the
        /// object, and the control is not refreshed from it.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        [Data(2)]
        public string R_Module
        {
            get { return mR_Module; }
            set { mR_Module = value; }
        }

        [Data(2)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }

        /// <summary>
        /// Under module 4A this is the amount received for services provided, and under 5A it is
        /// the opening balance. R_Amt2 to R_Amt8 follow the same two-caption pattern, while R_Amt9
        /// to R_Amt13 have captions for 4A only.
        /// </summary>
        [DataGridViewColumn("4A", "Amount received towards taxable service(s) provided")]
        [DataGridViewColumn("5A", "Opening Balance")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt1
        {
            get { return mR_Amt1; }
            set { mR_Amt1 = value; }
        }

        [DataGridViewColumn("4A", "Amount received in advance towards taxable service(s) to be provided")]
        [DataGridViewColumn("5A", "Credit availed on Inputs")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt2
        {
            get { return mR_Amt2; }
            set { mR_Amt2 = value; }
        }

        [DataGridViewColumn("4A", "Amount Billed Gross")]
        [DataGridViewColumn("5A", "Credit availed on Capital Goods")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt3
        {
            get { return mR_Amt3; }
            set { mR_Amt3 = value; }
        }

        [DataGridViewColumn("4A", "Amount Billed for exempted Services other than Export")]
        [DataGridViewColumn("5A", "Credit availed on Input Services")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt4
        {
            get { return mR_Amt4; }
            set { mR_Amt4 = value; }
        }

        [DataGridViewColumn("4A", "Amount Billed for Exported Sevices, without payment of Tax")]
        [DataGridViewColumn("5A", "Credit Rcvd.from Inputs Service Distriburor")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt5
        {
            get { return mR_Amt5; }
            set { mR_Amt5 = value; }
        }

        [DataGridViewColumn("4A", "Amount Billed for Services on which tax is to be paid")]
        [DataGridViewColumn("5A", "Total Credit availed")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt6
        {
            get { return mR_Amt6; }
            set { mR_Amt6 = value; }
        }

        [DataGridViewColumn("4A", "Abatement claimed - Value")]
        [DataGridViewColumn("5A", "Credit utilized towards payment of Service Tax")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt7
        {
            get { return mR_Amt7; }
            set { mR_Amt7 = value; }
        }

        [DataGridViewColumn("4A", "Service Tax payable")]
        [DataGridViewColumn("5A", "Closing Balance")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt8
        {
            get { return mR_Amt8; }
            set { mR_Amt8 = value; }
        }

        [DataGridViewColumn("4A", "Education Cess payable")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt9
        {
            get { return mR_Amt9; }
            set { mR_Amt9 = value; }
        }

        [DataGridViewColumn("4A", "Service Tax paid in Cash")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt10
        {
            get { return mR_Amt10; }
            set { mR_Amt10 = value; }
        }

        [DataGridViewColumn("4A", "Service Tax paid through Cenvat Credit")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt11
        {
            get { return mR_Amt11; }
            set { mR_Amt11 = value; }
        }

        [DataGridViewColumn("4A", "Education cess paid in Cash")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt12
        {
            get { return mR_Amt12; }
            set { mR_Amt12 = value; }
        }

        [DataGridViewColumn("4A", "Education cess paid through Education cess Credit")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt13
        {
            get { return mR_Amt13; }
            set { mR_Amt13 = value; }
        }

        /// <summary>
        /// R_Amt14 and R_Amt15 have no grid caption for either module, yet they still count toward
        /// Tot_Amt.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        public double R_Amt14
        {
            get { return mR_Amt14; }
            set { mR_Amt14 = value; }
        }

        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double R_Amt15
        {
            get { return mR_Amt15; }
            set { mR_Amt15 = value; }
        }

        /// <summary>
        /// R_Str1 to R_Str4 have captions only under module 4A.
        /// </summary>
        [DataGridViewColumn("4A", "Notification number of Abatement")]
        [Data(15, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string R_Str1
        {
            get { return mR_Str1; }
            set { mR_Str1 = value; }
        }

        [DataGridViewColumn("4A", "Notification number of Exemption")]
        [Data(15, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string R_Str2
        {
            get { return mR_Str2; }
            set { mR_Str2 = value; }
        }

        [DataGridViewColumn("4A", "Provisional Assessment Order No.")]
        [Data(15, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string R_Str3
        {
            get { return mR_Str3; }
            set { mR_Str3 = value; }
        }

        [DataGridViewColumn("4A", "Challan Number")]
        [Data(15, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string R_Str4
        {
            get { return mR_Str4; }
            set { mR_Str4 = value; }
        }

        /// <summary>
        /// The stored challan date. It has no text box or grid caption of its own and is shown
        /// through R_Date1_Str.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Data(-1)]
        public DateTime R_Date1
        {
            get { return mR_Date1; }
            set { mR_Date1 = value; }
        }

        /// <summary>
        /// Text form of R_Date1 for the grid and text box. It has no column attribute, so only
        /// R_Date1 is stored; setting it parses the text back through UtilsDate.StringToDate.
        /// </summary>
        [DataGridViewColumn("4A", "Challan Date")]
        [Data(10, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string R_Date1_Str
        {
            get { return UtilsDate.DateToString(R_Date1); }
            set { R_Date1 = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Maps the counter to a calendar month so that Ctr 1 to 12 runs April to March: Ctr 1
        /// gives (1+3)%12 = 4, Ctr 10 gives 13%12 = 1, and Ctr 12 gives 3. Ctr 9 is special-cased
        /// because (9+3)%12 is 0, which is not a month, so it yields 12. Ctr 0 yields 3 and Ctr 13
        /// yields 4, while a negative Ctr such as -5 yields -2.
        /// </summary>
        public int Month
        {
            get { return (Ctr != 9) ? (((Ctr + 3) % 12)) : 12; }
        }

        /// <summary>
        /// Constants.SYr and day 1 serve only to build a valid DateTime; the name comes from the
        /// current culture's full month format. A Month outside 1 to 12, such as one from a
        /// negative Ctr, makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public string MonthStr
        {
            get
            {
                DateTime lDate = new DateTime(cyraVel.Common.Constants.SYr, Month, 1);
                return lDate.ToString("MMMM");
            }
        }

        /// <summary>
        /// Same as MonthStr but with the abbreviated MMM format. It is the only month helper that
        /// carries a Data attribute.
        /// </summary>
        [Data(10)]
        public string MonthStrShort
        {
            get { DateTime lDate = new DateTime(cyraVel.Common.Constants.SYr, Month, 1); return lDate.ToString("MMM"); }
        }

        /// <summary>
        /// Looks up the parameter list stored under STxR02 and treats Ctr as a one-based index into
        /// it, so Ctr 3 returns clauses[2].P_Items. A Ctr of zero, a negative Ctr or one beyond the
        /// list length returns an empty string instead of throwing.
        /// </summary>
        public string Clause4BStr
        {
            get
            {
                Parameter[] clauses = MasterParams.Instance["STxR02"];
                return (Ctr > 0 && Ctr <= clauses.Length) ? clauses[Ctr - 1].P_Items : string.Empty;
            }
        }

        /// <summary>
        /// Sums all fifteen amounts, whatever the module code. It has no column attribute and is
        /// computed on each read.
        /// </summary>
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Tot_Amt { get { return R_Amt1 + R_Amt2 + R_Amt3 + R_Amt4 + R_Amt5 + R_Amt6 + R_Amt7 + R_Amt8 + R_Amt9 + R_Amt10 + R_Amt11 + R_Amt12 + R_Amt13 + R_Amt14 + R_Amt15; } }

        #region Grid display helpers

        public static SrvcTax_Ret_Othr[] ConstructGridDisplayData(SrvcTax_Ret_Othr[] pItems, string pModule)
        {
            List<SrvcTax_Ret_Othr> lCollection = new List<SrvcTax_Ret_Othr>();
            return lCollection.ToArray();
        }
        #endregion

        /// <summary>
        /// Writes abbreviated month names into pRepl under the keys Month.&lt;n&gt;, numbering
        /// upward from ctr and overwriting existing keys. For months {4, 5, 6} and ctr 1 in an
        /// English culture, it sets Month.1 = Apr, Month.2 = May and Month.3 = Jun. ctr is passed
        /// by value, so the caller's counter does not advance. A month outside 1 to 12 throws.
        /// </summary>
        public static void MonthReplacements(Dictionary<string, string> pRepl, int[] months, int ctr)
        {
            foreach (int m in months)
            {
                DateTime dt = new DateTime(cyraVel.Common.Constants.SYr, m, 1);
                pRepl["Month." + ctr] = dt.ToString("MMM");
                ctr++;
            }
        }
    }

    /// <summary>
    /// List of rows with helpers for half-year filtering and counter order; the constructors only
    /// forward to List, and the second copies the given items.
    /// </summary>
    public class SrvcTaxRetOthrColl : List<SrvcTax_Ret_Othr>
    {
        #region Constructors

        public SrvcTaxRetOthrColl()
            : base()
        { }

        public SrvcTaxRetOthrColl(IEnumerable<SrvcTax_Ret_Othr> pItems)
            : base(pItems)
        { }

        #endregion
        /// <summary>
        /// Keeps Ctr 1 to 6 for the first half and 7 to 12 for the second, which through Month are
        /// April to September and October to March. Rows outside the chosen range, including Ctr 0,
        /// are removed.
        /// </summary>
        public void PickHalfYear(bool pFirstHalf)
        {
            int min = 1;
            int max = 6;
            if (!pFirstHalf)
            {
                min = 7;
                max = 12;
            }
            // Loops over a ToArray snapshot, because removing from the list while enumerating it
            // would throw InvalidOperationException. Remove drops the first item equal to x, which
            // is the same instance, since this class does not override Equals.
            foreach (SrvcTax_Ret_Othr x in ToArray())
            {
                if (x.Ctr < min || x.Ctr > max)
                    Remove(x);
            }
        }
        /// <summary>
        /// Orders rows by ascending Ctr, which is April-to-March order given Month's mapping.
        /// List.Sort is not stable, so rows that share a Ctr, such as rows of different modules,
        /// may end up in any relative order.
        /// </summary>
        public void SortByMonth()
        {
            this.Sort(new Comparison<SrvcTax_Ret_Othr>(SortByMonth));
        }

        private int SortByMonth(SrvcTax_Ret_Othr lFirst, SrvcTax_Ret_Othr lSecond)
        {
            return lFirst.Ctr.CompareTo(lSecond.Ctr);
        }
    }


}
