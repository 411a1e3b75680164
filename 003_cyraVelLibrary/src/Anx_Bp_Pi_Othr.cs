/*
 * Holds one row of named other amounts under an Anx_Bp_Pi_Mn parent. Attributes map it to a MySQL
 * InnoDB table and to WinForms text boxes that never push edits back to the object. Cust_Id,
 * PI_Modu and PI_Ctr reference the parent with cascading update and delete. PI_IE and PI_SCtr
 * extend the primary key, so one parent can own several rows. The class has no logic beyond plain
 * field access.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    [Serializable]
    [MysqlTableAttribute(typeof(cs0607), DatabaseEngine.InnoDb)]
    public class Anx_Bp_Pi_Othr
    {
        /// <summary>
        /// -1 marks an unset customer; unlike Anx_Bp_Dpr_Othr.Cust_Id, no NullValue is declared for
        /// it here.
        /// </summary>
        private long mCustId = -1;
        private int mPI_Modu = 0;
        private int mPI_Ctr = 0;
        private int mPI_IE = 0;
        private int mPI_SCtr = 0;
        private string mO_Name = "";
        private double mO_Amt = 0.0;

        public Anx_Bp_Pi_Othr()
        { 
        }

        [MysqlReferenceColumnAttribute(typeof(Anx_Bp_Pi_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public Int64 Cust_Id { get { return mCustId; } set { mCustId = value; } }

        [Data(1)]
        [MysqlReferenceColumnAttribute(typeof(Anx_Bp_Pi_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int PI_Modu { get { return mPI_Modu; } set { mPI_Modu = value; } }

        [Data(2)]
        [MysqlReferenceColumnAttribute(typeof(Anx_Bp_Pi_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int PI_Ctr { get { return mPI_Ctr; } set { mPI_Ctr = value; } }

        /// <summary>
        /// PI_IE and PI_SCtr are key columns of this table only, declared NotNull, and take no part
        /// in the parent reference.
        /// </summary>
        [Data(1)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int PI_IE { get { return mPI_IE; } set { mPI_IE = value; } }

        [Data(3)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int PI_SCtr { get { return mPI_SCtr; } set { mPI_SCtr = value; } }


        [Data(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string O_Name { get { return mO_Name; } set { mO_Name = value; } }


        /// <summary>
        /// Unlike the key columns, O_Amt is nullable in the table and falls back to 0.0 through its
        /// NullValue.
        /// </summary>
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double O_Amt { get { return mO_Amt; } set { mO_Amt = value; } }

    }
}
