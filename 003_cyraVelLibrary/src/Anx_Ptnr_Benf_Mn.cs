/*
 * One partner's share for a customer, stored in a MySQL table keyed by customer id and partner
 * counter. Each partner has a percentage and an amount for profit, interest and
 * salary/remuneration. The rows are set up to cascade with their Mst_Cly_Off customer.
 * IsValidEntry decides whether a row holds anything worth keeping.
 */
using System;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using System.Windows.Forms;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Ptnr_Benf_Mn
    {
        /// <summary>
        /// A value of -1 means no customer has been assigned yet. This matches the NullValue
        /// declared on the property.
        /// </summary>
        private long mCust_Id = -1;
        private int mPCtr = 0;

        private long mPCust_Id = -1;
        private string mPCust_Cd = "";
        private string mPName = "";
        private double mProf_Pc = 0;
        private double mProf_Amt = 0;
        private double mInt_Pc = 0;
        private double mInt_Amt = 0;
        private double mSal_Rem_Pc = 0;
        private double mSal_Rem_Amt = 0;

        public Anx_Ptnr_Benf_Mn()
        {
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        /// <summary>
        /// Together with Cust_Id this forms the key. PtnrBInfo.SetCustId_Ctr numbers these 1, 2, 3
        /// and so on in array order.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2)]
        [MysqlPrimaryKeyColumn(NotNull = false)]
        public int PCtr
        {
            get { return mPCtr; }
            set { mPCtr = value; }
        }

        /// <summary>
        /// Like Cust_Id, -1 marks an empty reference and round-trips as a database null.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        [MysqlColumn(NotNull = false)]
        public long PCust_Id
        {
            get { return mPCust_Id; }
            set { mPCust_Id = value; }
        }

        /// <summary>
        /// Unlike its neighbours, this property has a Data attribute but no Mysql column attribute.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(7, NullValue = "")]
        public string PCust_Cd
        {
            get { return mPCust_Cd; }
            set { mPCust_Cd = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string PName
        {
            get { return mPName; }
            set { mPName = value; }
        }

        /// <summary>
        /// Percentages use width 5 and amounts use width 15. Both keep two decimals, and a null
        /// reads back as 0.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(5, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Prof_Pc
        {
            get { return mProf_Pc; }
            set { mProf_Pc = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Prof_Amt
        {
            get { return mProf_Amt; }
            set { mProf_Amt = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(5, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Int_Pc
        {
            get { return mInt_Pc; }
            set { mInt_Pc = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Int_Amt
        {
            get { return mInt_Amt; }
            set { mInt_Amt = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(5, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Sal_Rem_Pc
        {
            get { return mSal_Rem_Pc; }
            set { mSal_Rem_Pc = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        public double Sal_Rem_Amt
        {
            get { return mSal_Rem_Amt; }
            set { mSal_Rem_Amt = value; }
        }

        /// <summary>
        /// True if the name has content, any percentage is above zero, or any amount is nonzero.
        /// Because percentages are tested with &gt; 0 and amounts with != 0, a row whose only value
        /// is Prof_Pc = -5 is invalid, while a row whose only value is Prof_Amt = -100 is valid.
        /// </summary>
        public bool IsValidEntry { get {
            return UtilsString.HasContent(PName) || 
                Prof_Pc > 0 || Prof_Amt != 0 ||
                Int_Pc > 0 || Int_Amt != 0 ||
                Sal_Rem_Pc > 0 || Sal_Rem_Amt != 0;
        }}
    }
}
