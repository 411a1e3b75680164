/*
 * Holds one additions-detail row under a depreciation parent record. Attributes map it to a MySQL
 * InnoDB table and to WinForms text boxes that never push edits back to the object. Cust_Id,
 * Co_Ctr and Dpr_Ctr reference Anx_Bp_Dpr_Mn with cascading update and delete, and Dpr_SCtr
 * completes the primary key, so many addition rows can sit under one parent. Addn_Date_Str gives a
 * string view of Addn_Date for binding. DprKey and Clone serve callers that group or copy rows.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// Additions Dtls
    /// </summary>
    [Serializable]
    [MysqlTableAttribute(typeof(cs0607), DatabaseEngine.InnoDb)]
    public class Anx_Bp_Dpr_Othr : System.ICloneable
    {
        /// <summary>
        /// -1 marks an unset customer and matches the NullValue declared on Cust_Id.
        /// </summary>
        private long mCustId = -1;
        private int mCo_Ctr = 0;
        private int mDpr_Ctr = 0;
        private int mDpr_SCtr = 0;
        private string mAddn_Desc = "";
        /// <summary>
        /// Starts at UtilsDate.DateBad instead of a real date until a value is set.
        /// </summary>
        private DateTime mAddn_Date = UtilsDate.DateBad;
        private double mAddn_Amt = 0.0;
        private string mP_Fix_Cd = "";

        public Anx_Bp_Dpr_Othr()
        { 
        }

        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        [MysqlReferenceColumnAttribute(typeof(Anx_Bp_Dpr_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public Int64 Cust_Id { get { return mCustId; } set { mCustId = value; } }

        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        [MysqlReferenceColumnAttribute(typeof(Anx_Bp_Dpr_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public int Co_Ctr { get { return mCo_Ctr; } set { mCo_Ctr = value; } }

        [Data(2, NullValue = 0)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumnAttribute(typeof(Anx_Bp_Dpr_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public int Dpr_Ctr { get { return mDpr_Ctr; } set { mDpr_Ctr = value; } }

        [Data(2, NullValue = 0)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = false)]
        public int Dpr_SCtr { get { return mDpr_SCtr; } set { mDpr_SCtr = value; } }


        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumnAttribute(NotNull = false)]
        [Data(25, NullValue = "")]
        public string Addn_Desc { get { return mAddn_Desc; } set { mAddn_Desc = value; } }


        [Data(-1)]
        [MysqlColumnAttribute(NotNull = false)]
        public DateTime Addn_Date { get { return mAddn_Date; } set { mAddn_Date = value; } }

        /// <summary>
        /// Reads and writes both pass through UtilsDate, so setting this string parses it into
        /// Addn_Date and nothing is stored separately.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(10, NullValue = "")]
        public string Addn_Date_Str { get { return UtilsDate.DateToString(Addn_Date); } set { Addn_Date = UtilsDate.StringToDate(value); } }

        /// <summary>
        /// Addn_Amt is the only non-key column declared NotNull = true; the other value columns are
        /// nullable.
        /// </summary>
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = true)]
        public double Addn_Amt { get { return mAddn_Amt; } set { mAddn_Amt = value; } }


        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }

        /// <summary>
        /// Joins only the three parent key parts with commas, e.g. Cust_Id 101, Co_Ctr 1 and
        /// Dpr_Ctr 2 give "101,1,2". Dpr_SCtr is left out, so every addition row under one parent
        /// yields the same key.
        /// </summary>
        public string DprKey { get { return this.Cust_Id + "," + this.Co_Ctr + "," + this.Dpr_Ctr; } }

        /// <summary>
        /// A shallow MemberwiseClone is enough for an independent copy here, since every field is a
        /// value type or an immutable string.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
