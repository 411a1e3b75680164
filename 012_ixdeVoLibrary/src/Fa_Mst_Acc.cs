using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace ixdeVo.Library
{
    /// <summary>
    /// One standard account under a standard group. FaMstAccInfo carries these rows, and a client's
    /// account (Fa_Cly_Acc) copies name, order, type, total flag and ITax link from one of them.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Fa_Mst_Acc
    {
        private long mAcc_Code = -1;
        private long mFa_Grp_Id = -1;
        private string mAcc_Name = "";
        private int mAcc_Order;
        private int mAcc_Type = AccountTypes.OTH;
        private int mAcc_Tot = 1;
        private string mP_Fix_Cd = "";

        public Fa_Mst_Acc() { }

        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
        [Data(20, NullValue = -1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Acc_Code
        {
            get { return mAcc_Code; }
            set { mAcc_Code = value; }
        }

        [Data(20, NullValue = -1L)]
        [MysqlReferenceColumn(typeof(Fa_Mst_Group), ReferenceRule.Cascade, ReferenceRule.Cascade, NotNull = true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Fa_Grp_Id
        {
            get { return mFa_Grp_Id; }
            set { mFa_Grp_Id = value; }
        }

        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Acc_Name
        {
            get { return mAcc_Name; }
            set { mAcc_Name = value; }
        }

        [Data(11, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int Acc_Order
        {
            get { return mAcc_Order; }
            set { mAcc_Order = value; }
        }

        [Data(2, NullValue = 0)]
        [MysqlColumn(NotNull = true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Acc_Type
        {
            get { return mAcc_Type; }
            set { mAcc_Type = value; }
        }

        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Acc_Tot
        {
            get { return mAcc_Tot; }
            set { mAcc_Tot = value; }
        }

        [Data(20, NullValue = "")]
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.Cascade, ReferenceRule.None)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }
    }
}
