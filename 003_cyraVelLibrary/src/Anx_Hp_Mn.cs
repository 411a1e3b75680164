using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// One house property of a client. Hp_SO is 1 for self-occupied and 2 for other property
    /// (HpInfo); the key is Cust_Id, Hp_SO and Hp_Ctr.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Hp_Mn
    {
        private long mCust_Id = -1;
        private int mHp_SO = 0;
        private int mHp_Ctr = 0;
        private string mHp_Name = "";
        private string mHp_Addrs = "";
        private double mHp_NRV = 0;
        private double mHp_MuncplTax = 0;
        private int mHp_Repairs = 1;
        private double mTds = 0;
        private double mRent_UnRealised = 0;
        private double mHp_Arr_25A = 0;
        private double mHp_Arr_25B = 0;
        private Anx_Hp_Othr[] mOthersDedn = new Anx_Hp_Othr[0];

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(1, NullValue = 0)]
        public int Hp_SO { get { return mHp_SO; } set { mHp_SO = value; } }

        /// <summary>
        /// The property's kind as the return forms' keys name it: 1 self-occupied, 2 other.
        /// </summary>
        public string ItCd_SO { get { return mHp_SO.ToString(); } }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        public int Hp_Ctr { get { return mHp_Ctr; } set { mHp_Ctr = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Hp_Name { get { return mHp_Name; } set { mHp_Name = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(140, NullValue = "")]
        public string Hp_Addrs { get { return mHp_Addrs; } set { mHp_Addrs = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Hp_NRV { get { return mHp_NRV; } set { mHp_NRV = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Hp_MuncplTax { get { return mHp_MuncplTax; } set { mHp_MuncplTax = value; } }

        [MysqlColumn(NotNull = false)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        public int Hp_Repairs { get { return mHp_Repairs; } set { mHp_Repairs = value; } }

        /// <summary>
        /// A view of Hp_Repairs: checked means 2, unchecked writes 1.
        /// </summary>
        [CheckBox()]
        public bool Hp_Repairs_Chk { get { return Hp_Repairs == 2; } set { Hp_Repairs = value ? 2 : 1; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Tds { get { return mTds; } set { mTds = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Rent_UnRealised { get { return mRent_UnRealised; } set { mRent_UnRealised = value; } }

        /// <summary>
        /// Arrears of rent received (section 25A) and unrealised rent realised later (25B).
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Hp_Arr_25A { get { return mHp_Arr_25A; } set { mHp_Arr_25A = value; } }

        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Hp_Arr_25B { get { return mHp_Arr_25B; } set { mHp_Arr_25B = value; } }

        /// <summary>
        /// Rent receivable less rent not realised and municipal taxes.
        /// </summary>
        public double Annual_Val { get { return Hp_NRV - Rent_UnRealised - Hp_MuncplTax; } }

        /// <summary>
        /// The standard deduction on the annual value, at the "02SopPc2" rate.
        /// </summary>
        public double Annual_Val_30 { get { return Math.Max(Annual_Val, 0) * ParamSlabMaster.Instance.GetSlabTable("02")["02SopPc2"].DblValue / 100; } }

        public Anx_Hp_Othr[] OthersDedn { get { return mOthersDedn; } set { mOthersDedn = value; } }

        /// <summary>
        /// Gives this property and its deduction lines the same keys; the lines are numbered from
        /// 1 in array order.
        /// </summary>
        public void SetKeys(long pCustId, int pHpCtr, int pSorO)
        {
            Cust_Id = pCustId;
            Hp_Ctr = pHpCtr;
            Hp_SO = pSorO;
            int i = 1;
            foreach (Anx_Hp_Othr lOthr in mOthersDedn)
            {
                lOthr.Cust_Id = pCustId;
                lOthr.Hp_Ctr = pHpCtr;
                lOthr.Hp_SO = pSorO;
                lOthr.SCtr = i++;
            }
        }
    }
}
