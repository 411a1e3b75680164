/*
 * One row of a general-purpose MySQL table. The row is identified by customer, module, parameter
 * code, counter and sub-counter, and carries a description, two amounts, a type and a sections
 * string. The iParameterObject members map P_Amount and P_Ctr onto the stored M_Amt1 and M_Ctr, so
 * code working through that interface reads and writes the same columns. Clone gives a shallow
 * copy and CreateBlankItem seeds a new row from a Parameter.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;
using log4net;

namespace cyraVel.Library
{
    /// <summary>
    /// The attributes form the primary key from Cust_Id, Module, P_Fix_Cd, M_Ctr and M_SCtr.
    /// Cust_Id and P_Fix_Cd are also foreign keys that cascade on update and delete.
    /// </summary>
    [Serializable]
    [global::abstraction.tattva.sql.mysql5.MysqlTableAttribute(typeof(cs0607), DatabaseEngine.INNODB)]
    public class Anx_Misc_Prm : iParameterObject, ICloneable
    {
        /// <summary>
        /// Equals the property name Module, so it can be used wherever that column is named as
        /// text.
        /// </summary>
        public const string col_Misc_Module = "Module";
        private long mCust_Id = -1;
        private string mModule = "";
        private string mP_Fix_Cd = "";
        private int mM_Ctr = 0;
        private int mM_SCtr = 0;
        /// <summary>
        /// Starts at -1, the same value the Data attribute declares as this column's null value.
        /// </summary>
        private long mMCust_Id = -1;
        private string mM_Desc = "";
        private double mM_Amt1 = 0;
        /// <summary>
        /// Has no initializer, so it starts at 0 like the other amount.
        /// </summary>
        private double mM_Amt2;
        private int mM_Type = 0;
        private string mP_Sections = "";

        public Anx_Misc_Prm()
        {
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [Data(20)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(5)]
        public string Module
        {
            get { return mModule; }
            set { mModule = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [Data(20)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(4)]
        public int M_Ctr
        {
            get { return mM_Ctr; }
            set { mM_Ctr = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn]
        [Data(4)]
        public int M_SCtr
        {
            get { return mM_SCtr; }
            set { mM_SCtr = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn]
        [Data(20, NullValue = -1L)]
        public long MCust_Id
        {
            get { return mMCust_Id; }
            set { mMCust_Id = value; }
        }

        /// <summary>
        /// The NpcCol and ParamDataColumn attributes repeat the same header, width and particulars
        /// setting for "dt2".
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [NpcCol("dt2", Header = "D e s c r i p t i o n", Width = 330, ShowParticList = true)]
        [ParamDataColumn(new string[] { "dt2" }, Header = "D e s c r i p t i o n", Width = 330, ShowParticList = true)]
        [Data(50, NullValue = "")]
        public string M_Desc
        {
            get { return mM_Desc; }
            set { mM_Desc = value; }
        }

        /// <summary>
        /// Displayed with format N2 and right aligned. Stored with two decimals, and a null reads
        /// back as 0.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [NpcCol("dt2", Header = "A m o u n t", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
        [ParamDataColumn(new string[] { "dt2" }, Header = "A m o u n t", Width = 100, Format = "N2", Alignment = "MiddleRight")]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double M_Amt1
        {
            get { return mM_Amt1; }
            set { mM_Amt1 = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double M_Amt2
        {
            get { return mM_Amt2; }
            set { mM_Amt2 = value; }
        }

        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(1, NullValue = 0)]
        public int M_Type
        {
            get { return mM_Type; }
            set { mM_Type = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(10, NullValue = "")]
        public string P_Sections
        {
            get { return mP_Sections; }
            set { mP_Sections = value; }
        }

        #region iParameterObject Members

        /// <summary>
        /// Carries no Mysql or Data attribute. It is filled from a Parameter by CreateBlankItem
        /// rather than from a column.
        /// </summary>
        private string mP_Items = string.Empty;
        public string P_Items
        {
            get { return mP_Items; }
            set { mP_Items = value; }
        }

        /// <summary>
        /// This is not a separate value. Setting it overwrites M_Amt1.
        /// </summary>
        public double P_Amount
        {
            get { return M_Amt1; }
            set { M_Amt1 = value; }
        }

        /// <summary>
        /// Writing through this alias changes M_Ctr, which is part of the primary key.
        /// </summary>
        public int P_Ctr
        {
            get { return M_Ctr; }
            set { M_Ctr = value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies every field. All fields are value types or immutable strings, so
        /// changing the copy's properties does not affect the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// Only the code and items are copied. Cust_Id stays -1, Module stays empty, and the
        /// counters and amounts stay 0 until a caller sets them.
        /// </summary>
        public static Anx_Misc_Prm CreateBlankItem(Parameter lParam)
        {
            Anx_Misc_Prm lItem = new Anx_Misc_Prm();
            lItem.P_Fix_Cd = lParam.P_Fix_Cd;
            lItem.P_Items = lParam.P_Items;
            return lItem;
        }
    }
}
