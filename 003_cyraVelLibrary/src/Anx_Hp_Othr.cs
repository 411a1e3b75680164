/*
 * Defines the row type for a house property's deduction lines, mapped to a MySQL table through
 * attributes. Its three leading key columns refer to Anx_Hp_Mn with Cascade rules, and P_Fix_Cd
 * with SCtr completes the key. HpOthrCol selects the lines that carry a given P_Fix_Cd.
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
    /// One deduction line of a house property. The key is the parent's Cust_Id, Hp_SO and Hp_Ctr
    /// with P_Fix_Cd and SCtr.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Hp_Othr
    {
        /// <summary>
        /// Starts at -1, the same value the Data attribute uses as its null value.
        /// </summary>
        private long mCust_Id = -1;
        private int mHp_SO = 0;
        private int mHp_Ctr = 0;
        private string mP_Fix_Cd = "";
        private int mSCtr = 0;
        private string mO_Desc = "";
        private double mO_Amt1 = 0;
        private double mO_Amt2 = 0;

        /// <summary>
        /// Cust_Id, Hp_SO and Hp_Ctr all refer to Anx_Hp_Mn with both rules set to Cascade.
        /// </summary>
        [MysqlReferenceColumn(typeof(Anx_Hp_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlReferenceColumn(typeof(Anx_Hp_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(1, NullValue = 0)]
        public int Hp_SO { get { return mHp_SO; } set { mHp_SO = value; } }

        [MysqlReferenceColumn(typeof(Anx_Hp_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(2, NullValue = 0)]
        public int Hp_Ctr { get { return mHp_Ctr; } set { mHp_Ctr = value; } }

        /// <summary>
        /// The two own key columns have no TextBox attribute, unlike O_Desc and the amounts.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(20, NullValue = "")]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(3, NullValue = 0)]
        public int SCtr { get { return mSCtr; } set { mSCtr = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string O_Desc { get { return mO_Desc; } set { mO_Desc = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double O_Amt1 { get { return mO_Amt1; } set { mO_Amt1 = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double O_Amt2 { get { return mO_Amt2; } set { mO_Amt2 = value; } }
    }
    /// <summary>
    /// Holds the lines of one house property.
    /// </summary>
    public class HpOthrCol : List<Anx_Hp_Othr>
    {
        public HpOthrCol(IEnumerable<Anx_Hp_Othr> pItems) : base(pItems) { }

        /// <summary>
        /// The lines with the P_Fix_Cd.
        /// </summary>
        public HpOthrCol this[string pFixCd]
        {
            // Returns a new collection on each call that holds the same line objects, so edits to
            // a line reach the original. The match is an exact, case-sensitive ==, and an unknown
            // code gives an empty collection.
            get { return new HpOthrCol(FindAll(delegate(Anx_Hp_Othr o) { return o.P_Fix_Cd == pFixCd; })); }
        }
    }
}
