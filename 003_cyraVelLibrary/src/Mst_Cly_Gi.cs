/*
 * Stores general-information rows per customer in one MySQL InnoDB table, keyed by Cust_Id,
 * Gi_Code and Ctr. The generic columns Str1 to Str5, Num1 to Num3 and Date1/Date2 take different
 * meanings per layout. Each DataGridViewColumnAttribute has a short code as its first argument and
 * gives the header, width, order and validation a column has in that code's grid. For example,
 * Str1 is "Bank Name" under BK and "Old Name" under ON. MstClyGiColl keeps these rows in a list
 * and filters them by Gi_Code through its string indexer.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
    [Serializable]
    [MysqlTableAttribute(typeof(cs0607), DatabaseEngine.InnoDb)]
    public class Mst_Cly_Gi
    {
        /// <summary>
        /// String fields start empty and dates start at UtilsDate.DateBad, so a new row holds no
        /// nulls until a setter is given one.
        /// </summary>
        private long mCust_Id = -1;
        private string mGi_Code = "";
        private int mCtr = 0;
        private string mStr1 = "";
        private string mStr2 = "";
        private string mStr3 = "";
        private string mStr4 = "";
        private string mStr5 = "";
        private double mNum1 = 0.0;
        private double mNum2 = 0.0;
        private double mNum3 = 0.0;
        private DateTime mDate1 = UtilsDate.DateBad;
        private DateTime mDate2 = UtilsDate.DateBad;

        public Mst_Cly_Gi()
        {
        }

        /// <summary>
        /// Key and generic columns pair DataSourceUpdateMode.Never with ControlUpdateMode.Never, so
        /// bound text boxes neither write values back nor refresh when a value changes.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(20)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public Int64 Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        /// <summary>
        /// Gi_Code is the layout code that MstClyGiColl's indexer compares with ordinal,
        /// case-sensitive Equals.
        /// </summary>
        [Data(3)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public string Gi_Code { get { return mGi_Code; } set { mGi_Code = value; } }

        [Data(3)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public int Ctr { get { return mCtr; } set { mCtr = value; } }

        /// <summary>
        /// Str1 is the only generic column whose setter trims. Leading and trailing whitespace is
        /// removed on every assignment, so "  Main Branch " is stored as "Main Branch". Null is
        /// stored as null rather than being turned into an empty string.
        /// </summary>
        [DataGridViewColumnAttribute("BK", "Bank Name", Order = 0, Validate = true, InvalidValue = "")]
        [DataGridViewColumnAttribute("CR", "Name Of Credit Card", Width = 200, Validate = true, InvalidValue = "")]
        [DataGridViewColumnAttribute("MBP", "Code", Width = 120, Validate = true, InvalidValue = "", Order = 1)]
        [DataGridViewColumnAttribute("NB", "Code")]
        [DataGridViewColumnAttribute("RRA", "Representative Assessee Name", Width = 220, Validate = true, InvalidValue = "", Order = 1)]
        [DataGridViewColumnAttribute("PMD", "Name of MD/D/S/PO", Width = 220, Validate = true, InvalidValue = "", Order = 1)]
        [DataGridViewColumnAttribute("PBO", "Name of Beneficial Order", Width = 220, Validate = true, InvalidValue = "", Order = 1)]
        [DataGridViewColumnAttribute("NCH", "Name of Subsidiary Company", Width = 225, Validate = true, InvalidValue = "", Order = 1)]
        [DataGridViewColumnAttribute("NCS", "Name of Holding Company", Width = 225, Validate = true, InvalidValue = "", Order = 1)]
        [DataGridViewColumnAttribute("ON", "Old Name", Width = 200, Validate = true, InvalidValue = "")]
        [DataGridViewColumnAttribute("MA", "Name of Asset / Investment", Width = 200, Validate = true, InvalidValue = "")]
        [DataGridViewColumnAttribute("BRO", "Amalgamated Company", Width = 175, Validate = true, InvalidValue = "", Order = 1)]
        [Data(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public string Str1 { get { return mStr1; } set { mStr1 = value == null ? value : value.Trim(); } }

        /// <summary>
        /// Str2 is declared with Data(250), where the other string columns use Data(50), and it
        /// carries the address and description columns. Unlike Str1, its setter stores values as
        /// given, without trimming.
        /// </summary>
        [DataGridViewColumnAttribute("RRA", "Address of Rep.Assessee", Width = 240, Validate = true, InvalidValue = "", Order = 2)]
        [DataGridViewColumnAttribute("NCH", "Address", Width = 355, Validate = true, InvalidValue = "", Order = 2)]
        [DataGridViewColumnAttribute("NCS", "Address", Width = 355, Validate = true, InvalidValue = "", Order = 2)]
        [DataGridViewColumnAttribute("BK", "Bank Address", Width = 200, Order = 2)]
        [DataGridViewColumnAttribute("NB", "Nature Of Business", Width = 300, Validate = true, InvalidValue = "")]
        [DataGridViewColumnAttribute("MBP", "Description", Width = 580, Validate = true, InvalidValue = "", Order = 2)]
        [DataGridViewColumnAttribute("NA", "New Address", Width = 400, Validate = true, InvalidValue = "")]
        [DataGridViewColumnAttribute("PMD", "Residential Address", Width = 250, Validate = true, InvalidValue = "", Order = 2)]
        [DataGridViewColumnAttribute("PBO", "Address", Width = 270, Validate = true, InvalidValue = "", Order = 2)]
        [Data(250, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public string Str2 { get { return mStr2; } set { mStr2 = value; } }

        [DataGridViewColumnAttribute("PMD", "Designation", Width = 125, Order = 3)]
        [DataGridViewColumnAttribute("CR", "Issued\u00A0By", Width = 300)]
        [DataGridViewColumnAttribute("BRO", "Amalgamating Company", Width = 175, Validate = true, InvalidValue = "", Order = 2)]
        [DataGridViewColumnAttribute("RRA", "Capacity", Width = 140, Validate = true, InvalidValue = "", Order = 3)]
        [DataGridViewColumnAttribute("MA", "Source", Width = 200)]
        [DataGridViewColumnAttribute("BK", "A/c\u00A0Type", Order = 3)]
        [DataGridViewColumnAttribute("PBO", "PAN #", Width = 110, Order = 4)]
        [DataGridViewColumnAttribute("NCH", "PAN #", Width = 120, Order = 3)]
        [DataGridViewColumnAttribute("NCS", "PAN #", Width = 120, Order = 3)]
        [DataGridViewColumnAttribute("ON", "New Name", Width = 200, Validate = true, InvalidValue = "")]
        [Data(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public string Str3 { get { return mStr3; } set { mStr3 = value; } }

        /// <summary>
        /// PAN # sits in Str3 for PBO, NCH and NCS but in Str4 for PMD and RRA, so code reading a
        /// PAN must choose the column by layout.
        /// </summary>
        [DataGridViewColumnAttribute("BK", "A/c\u00A0No.", Order = 4)]
        [DataGridViewColumnAttribute("CR", "Credit Card #", Width = 200)]
        [DataGridViewColumnAttribute("PMD", "PAN #", Width = 105, Order = 4)]
        [DataGridViewColumnAttribute("BRO", "Resulting Company", Width = 175, Validate = true, InvalidValue = "", Order = 3)]
        [DataGridViewColumnAttribute("RRA", "PAN #", Width = 100, Order = 4)]
        [Data(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public string Str4 { get { return mStr4; } set { mStr4 = value; } }

        /// <summary>
        /// For BK, InputLength = 1 limits the Ecs Y/N cell to one character, just as the MICR Code
        /// on Num1 is limited to 9.
        /// </summary>
        [DataGridViewColumnAttribute("BK", "Ecs Y/N", Order = 5, InputLength = 1)]
        [DataGridViewColumnAttribute("BRO", "Demerged Company", Width = 175, Validate = true, InvalidValue = "", Order = 4)]
        [Data(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public string Str5 { get { return mStr5; } set { mStr5 = value; } }

        /// <summary>
        /// Num1 to Num3 are doubles even where a layout uses them as flags. Under ACC and PE the
        /// headers ask for 1 for Yes and 2 for No, so those cells hold 1.0 or 2.0 rather than
        /// booleans.
        /// </summary>
        [DataGridViewColumnAttribute("BK", "MICR Code", Order = 1, InputLength = 9)]
        [DataGridViewColumnAttribute("MA", "Amount\u00A0Rs.", Width = 125)]
        [DataGridViewColumnAttribute("PBO", "Eqty.Share\u00A0%", Order = 3)]
        [DataGridViewColumnAttribute("ACC", "Maintain\u00A0Accounts - Yes=1, No=2", Order = 1, Width = 130)]
        [DataGridViewColumnAttribute("PE", "Non-resident & PE in India - Yes=1, No=2", Order = 1, Width = 300)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public double Num1 { get { return mNum1; } set { mNum1 = value; } }

        [DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(a)/(b) - Yes=1, No=2", Order = 2, Width = 130)]
        [DataGridViewColumnAttribute("PE", "Resident & PE outside India - Yes=1, No=2", Order = 1, Width = 300)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public double Num2 { get { return mNum2; } set { mNum2 = value; } }

        [DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(c) - Yes=1, No=2", Order = 4, Width = 120)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        public double Num3 { get { return mNum3; } set { mNum3 = value; } }

        /// <summary>
        /// Date1 has no grid attribute of its own; grids show and edit it through Date1_Str.
        /// </summary>
        [MysqlColumnAttribute(NotNull = false)]
        [Data(-1)]
        public DateTime Date1 { get { return mDate1; } set { mDate1 = value; } }

        /// <summary>
        /// The getter formats Date1 with UtilsDate.DateToString and the setter parses with
        /// UtilsDate.StringToDate, so Date1_Str holds no state of its own. It is the investment
        /// date for MA and the 44AB(a)/(b) audit date for ACC.
        /// </summary>
        [DataGridViewColumnAttribute("MA", "Investment Date", Width = 130)]
        [DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(a)/(b) Date", Order = 3, Width = 120)]
        [Data(10, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Date1_Str { get { return UtilsDate.DateToString(Date1); } set { Date1 = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Among the layouts declared here, only ACC shows Date2, through Date2_Str as the 44AB(c)
        /// audit date.
        /// </summary>
        [MysqlColumnAttribute(NotNull = false)]
        [Data(-1)]
        public DateTime Date2 { get { return mDate2; } set { mDate2 = value; } }

        [DataGridViewColumnAttribute("ACC", "Audit u/s 44AB(c) Date", Order = 5, Width = 130)]
        [Data(10, NullValue = "")]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Date2_Str { get { return UtilsDate.DateToString(Date2); } set { Date2 = UtilsDate.StringToDate(value); } }
    }

    /// <summary>
    /// A list of rows with a lookup by layout code; the inherited integer indexer of
    /// List&lt;Mst_Cly_Gi&gt; stays available beside it.
    /// </summary>
    public class MstClyGiColl : System.Collections.Generic.List<Mst_Cly_Gi>
    {
        public MstClyGiColl() { }
        /// <summary>
        /// Copies the given rows into the new list; the rows themselves are shared, not cloned.
        /// </summary>
        public MstClyGiColl(System.Collections.Generic.IEnumerable<Mst_Cly_Gi> pItems) : base(pItems) { }
        /// <summary>
        /// Builds a new MstClyGiColl on every read, holding the rows whose Gi_Code equals pGiCode
        /// in list order. For example, rows coded BK, ON, BK give a two-row result for "BK". No
        /// match yields an empty list, never null. Adding to or removing from the result leaves
        /// this list unchanged, though edits to a row show in both.
        /// </summary>
        public MstClyGiColl this[string pGiCode] 
        {
             get 
             {
                 MstClyGiColl vGiColl = new MstClyGiColl();
                 foreach (var item in this) 
                 {
                     // String.Equals is ordinal and case-sensitive, so "bk" does not match "BK". A
                     // null pGiCode matches no row, and a row whose Gi_Code is null throws here.
                     if (item.Gi_Code.Equals(pGiCode))
                         vGiColl.Add(item);
                 }
                 return vGiColl;
             }
        }
    }
}
