/*
 * Defines the row type for the lines of a business's lists, mapped to a MySQL table through
 * attributes, and a list type that selects and orders those lines. The two leading key columns
 * refer to Anx_BP_Mn with Cascade rules, and P_Fix_Cd with SCtr completes the key. BpOthrColl
 * filters lines by P_Fix_Cd into new collections and sorts them by P_Fix_Cd and then SCtr.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// One line of a business's lists (I.C.S., D.C.S., expenses, incomes and the additions and
    /// deductions under 44AD, 44AE, 44AF and book profit). The key is Cust_Id, Co_Ctr, P_Fix_Cd
    /// and SCtr; Anx_BP_Mn.SetKeys numbers SCtr within each list.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_BP_Othr : iParameterObject, ICloneable
    {
        /// <summary>
        /// Starts at -1, the same value the Data attribute uses as its null value.
        /// </summary>
        private long mCust_Id = -1;
        private int mCo_Ctr = 0;
        private string mP_Fix_Cd = "";
        private int mSCtr = 0;
        private string mO_Desc = "";
        private double mO_Amt1 = 0;
        private double mO_Amt2 = 0;
        private double mO_Amt3 = 0;
        private string mP_Sections = "";
        private string mP_Items = "";

        public Anx_BP_Othr() { }

        /// <summary>
        /// Both reference rules to Anx_BP_Mn are Cascade.
        /// </summary>
        [MysqlReferenceColumn(typeof(Anx_BP_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlReferenceColumn(typeof(Anx_BP_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        public int Co_Ctr { get { return mCo_Ctr; } set { mCo_Ctr = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(3, NullValue = 0)]
        public int SCtr { get { return mSCtr; } set { mSCtr = value; } }

        /// <summary>
        /// Only O_Desc and O_Amt1 carry NpcCol entries for "dt2"; O_Amt2 and O_Amt3 have none.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [NpcCol("dt2", Header = "D e s c r i p t i o n", Width = 330, ShowParticList = true)]
        [Data(50, NullValue = "")]
        public string O_Desc { get { return mO_Desc; } set { mO_Desc = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [NpcCol("dt2", Header = "A m o u n t", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double O_Amt1 { get { return mO_Amt1; } set { mO_Amt1 = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double O_Amt2 { get { return mO_Amt2; } set { mO_Amt2 = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double O_Amt3 { get { return mO_Amt3; } set { mO_Amt3 = value; } }

        /// <summary>
        /// Stored as a column, unlike P_Items beside it.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Data(10, NullValue = "")]
        public string P_Sections { get { return mP_Sections; } set { mP_Sections = value; } }

        /// <summary>
        /// Not a column: the parameter's item text.
        /// </summary>
        public string P_Items { get { return mP_Items; } set { mP_Items = value; } }

        /// <summary>
        /// An alias of O_Amt1.
        /// </summary>
        public double P_Amount { get { return O_Amt1; } set { O_Amt1 = value; } }

        /// <summary>
        /// An alias of SCtr.
        /// </summary>
        public int P_Ctr { get { return SCtr; } set { SCtr = value; } }

        /// <summary>A copy to edit: every field is a value or a string.</summary>
        public object Clone()
        {
            // Edits made to the copy do not reach the original.
            return this.MemberwiseClone();
        }
    }
    public class BpOthrColl : List<Anx_BP_Othr>
    {
        public BpOthrColl(IEnumerable<Anx_BP_Othr> pItems) : base(pItems) { }

        /// <summary>
        /// The lines with the P_Fix_Cd.
        /// </summary>
        public BpOthrColl this[string pFixCd]
        {
            // Returns a new collection on each call that holds the same line objects. Editing a
            // line changes the original, but adding or removing lines does not. The match is an
            // exact ==, and an unknown code gives an empty collection.
            get { return new BpOthrColl(FindAll(delegate(Anx_BP_Othr o) { return o.P_Fix_Cd == pFixCd; })); }
        }

        public void SortByPfixcdSubCtr()
        {
            Sort(delegate(Anx_BP_Othr a, Anx_BP_Othr b)
            {
                // Ordinal comparison orders by character code, not culture. For example, (B1,2),
                // (A2,5), (B1,1) sort to (A2,5), (B1,1), (B1,2).
                int lOrder = string.Compare(a.P_Fix_Cd, b.P_Fix_Cd, StringComparison.Ordinal);
                return lOrder != 0 ? lOrder : a.SCtr.CompareTo(b.SCtr);
            });
        }
    }
}
