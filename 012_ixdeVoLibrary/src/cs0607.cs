/*
 * Declares the depreciation row type and the cs0607 schema class that the MysqlTable attributes in
 * these files point to. A Fa_Cly_DprMn row is keyed by Cust_Id and Year_CN, which both reference
 * Fa_Cly_Misc with cascading rules, plus its own counter Ctr_Dpr. Acc_Code links the row to a
 * Fa_Cly_Acc account. The amount columns are doubles with two decimals that read as 0.0 when null.
 * IsValidRow tells whether a row has an account and some amount, and DprKey joins the three key
 * columns into text.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace ixdeVo.Library
{
    #region DprctnMn
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Fa_Cly_DprMn
    {
        #region local members
        private long mCust_Id = -1;
        private int mYear_CN = 1;
        private int mCtr_Dpr;
        /// <summary>
        /// A new row starts with method 1, although the column's null value is 0.
        /// </summary>
        private int mDpr_Method = 1;
        private long mAcc_Code = -1;
        private double mDpr_Rate;
        private double mDpr_Opng;
        private double mDpr_Add_B4S;
        private double mDpr_Add_AfS;
        private double mDpr_Dedtns;
        private double mDpr_UpTo31_3;
        private double mDpr_WrtnBakInYr;
        private double mNet_PrvsYr;
        private string mNrrtns = "";

        #endregion
        [Data(20)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Misc), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        [Data(1)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Misc), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }
        /// <summary>
        /// Completes the three-part key together with Cust_Id and Year_CN, so a counter need only
        /// be unique within one customer and year.
        /// </summary>
        [MysqlPrimaryKeyColumn]
        [Data(3)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Ctr_Dpr
        {
            get { return mCtr_Dpr; }
            set { mCtr_Dpr = value; }
        }

        [Data(1,NullValue=0)]
        [MysqlColumn(NotNull=true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Dpr_Method
        {
            get { return mDpr_Method; }
            set { mDpr_Method = value; }
        }
        /// <summary>
        /// A new row starts at -1, which IsValidRow rejects. The Data attribute's null value for
        /// this column is 0 instead.
        /// </summary>
        [Data(20,NullValue=0)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Acc), ReferenceRule.Cascade, ReferenceRule.Cascade)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Acc_Code
        {
            get { return mAcc_Code; }
            set { mAcc_Code = value; }
        }
        [Data(250, NullValue = "")]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Nrrtns
        {
            get { return mNrrtns; }
            set { mNrrtns = value; }
        }
        [Data(5, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_Rate
        {
            get { return mDpr_Rate; }
            set { mDpr_Rate = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_Opng
        {
            get { return mDpr_Opng; }
            set { mDpr_Opng = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_Add_B4S
        {
            get { return mDpr_Add_B4S; }
            set { mDpr_Add_B4S = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_Add_AfS
        {
            get { return mDpr_Add_AfS; }
            set { mDpr_Add_AfS = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_Dedtns
        {
            get { return mDpr_Dedtns; }
            set { mDpr_Dedtns = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_UpTo31_3
        {
            get { return mDpr_UpTo31_3; }
            set { mDpr_UpTo31_3 = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Dpr_WrtnBakInYr
        {
            get { return mDpr_WrtnBakInYr; }
            set { mDpr_WrtnBakInYr = value; }
        }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Net_PrvsYr
        {
            get { return mNet_PrvsYr; }
            set { mNet_PrvsYr = value; }
        }
        #region dial: to check data
        /// <summary>
        /// True only when Acc_Code is not -1 and at least one of Dpr_Opng, Dpr_Add_AfS, Dpr_Add_B4S
        /// or Dpr_Dedtns is above zero; negative amounts do not count. Dpr_Rate, Dpr_WrtnBakInYr
        /// and Net_PrvsYr are not checked. For example, Acc_Code 12 with only Dpr_Dedtns 500.0
        /// passes, but the same row with all four amounts at 0.0 fails.
        /// </summary>
        public bool IsValidRow
        {
            get
            {
                return Acc_Code != -1 && 
                    (Dpr_Opng > 0.0 || Dpr_Add_AfS>0.0 ||Dpr_Add_B4S >0.0 ||Dpr_Dedtns > 0.0);
            }
        }
        #endregion
        #region dial: to get a particular instance key
        /// <summary>
        /// Example: Cust_Id 7, Year_CN 1 and Ctr_Dpr 3 give "7,1,3". The commas keep keys such as
        /// (71,1,3) and (7,11,3) from producing the same text.
        /// </summary>
        public string DprKey
        {
            get
            {
                return Cust_Id + "," + Year_CN + "," + Ctr_Dpr;
            }
        }
        #endregion
    }
    #endregion
    #region DataSchema
    /// <summary>
    /// Lists the table types that form this schema, one per member, and matches the typeof(cs0607)
    /// in each MysqlTable attribute.
    /// </summary>
    [MysqlSchema()]
    public class cs0607
    {
        /// <summary>
        /// None of these fields is assigned in this class, so every property below returns null.
        /// </summary>
        private Fa_Mst_Group mFa_Mst_Group ;
        private Fa_Mst_Acc mFa_Mst_Acc ;
        private Fa_Mst_Nrrtn mFaMst_Nrrtn;
        private Fa_Cly_Misc mFa_Cly_Misc ;
        private Fa_Cly_Tran_Mn mFa_Cly_Tran_Mn;
        private Fa_Cly_Group mFa_Cly_Group;
        private Fa_Cly_Acc mFa_Cly_Acc;
        private Fa_Cly_Tran_Othr mFa_Cly_Tran_Othr;
        private Fa_Cly_DprMn mFa_Cly_Dprn_Mn;
        public Fa_Mst_Group Fa_Mst_Group { get { return mFa_Mst_Group ; } }
        public Fa_Mst_Acc Fa_Mst_Acc { get { return mFa_Mst_Acc ; } }
        public Fa_Mst_Nrrtn FaMst_Nrrtn { get{return mFaMst_Nrrtn;} }
        public Fa_Cly_Misc Fa_Cly_Misc { get { return mFa_Cly_Misc ; } }
        public Fa_Cly_Tran_Mn Fa_Cly_Tran_Mn { get { return mFa_Cly_Tran_Mn; } }
        public Fa_Cly_Group Fa_Cly_Group { get { return mFa_Cly_Group; } }
        public Fa_Cly_Acc Fa_Cly_Acc { get { return mFa_Cly_Acc; }}
        public Fa_Cly_Tran_Othr Fa_Cly_Tran_Othr{get{return mFa_Cly_Tran_Othr; }}
        public Fa_Cly_DprMn Fa_Cly_Dprn_Mn{get{return mFa_Cly_Dprn_Mn; }}
    }
    #endregion
}
