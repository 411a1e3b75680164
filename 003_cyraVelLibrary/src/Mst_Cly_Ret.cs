/*
 * Defines a customer's return details row, keyed by a Cust_Id that refers to Mst_Cly_Off, mixing
 * dates, small integer choice codes and short text fields. Attributes bind the properties to
 * database columns, to CSV and to text boxes or combo boxes. Each of the three DateTime properties
 * has a string twin that converts through UtilsDate. A static constructor builds a one-row seed
 * set from the positional constructor and exposes it through InitialMstData. Every field starts
 * with a fixed default, and the fields the constructor does not take keep that default.
 */
using System;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;

namespace cyraVel.Library
{
    [Serializable, MysqlTable(typeof(cs0607), Alias = "Return")]
    public class Mst_Cly_Ret
    {
        /// <summary>
        /// This stays empty only until the static constructor runs, which replaces it before
        /// InitialMstData can be read.
        /// </summary>
        private static Mst_Cly_Ret[] sMstInitialData = new Mst_Cly_Ret[0];
        static Mst_Cly_Ret()
        {
            System.Collections.Generic.List<Mst_Cly_Ret> objs = new System.Collections.Generic.List<Mst_Cly_Ret>();
            Mst_Cly_Ret r = null;
            // Arguments bind by position in constructor order, which differs from the property
            // order below: Audit_Accs and Rep_Frnshd come before DT_Contry_Nme here. FA_DueDt and
            // the four Cfd_CurLoss fields are not passed, so the seed row keeps DateBad and 2 for
            // them.
            r = new Mst_Cly_Ret(1, new DateTime(2006, 7, 31), new DateTime(2006, 7, 31), "Software Development", 1, 1, 2, 2, 1, 2, 0, 1, 3, 2, 0, 0, 0, null, null, "Suresh N.", "Proprietor"); objs.Add(r);
            sMstInitialData = objs.ToArray();
        }
        [InitialData]
        public static Mst_Cly_Ret[] InitialMstData
        {
            get { return sMstInitialData; }
        }

        public Mst_Cly_Ret()
        {
        }
        /// <summary>
        /// Fields are assigned straight from the arguments with no checks. To seed a further field,
        /// extend this signature and the call in the static constructor.
        /// </summary>
        public Mst_Cly_Ret(long pCust_Id, DateTime pR_DueDt, DateTime pA_DueDt, string pNature_Bp, int pIndn_Ctzn, int pIndn_Orign, int pFirst_Assmt, int pAss2Wlth_Tax, int pSocty_Type, int pNri_12A, int pMrgnl_Rate, int pHuf_TI_AY, int pStk_V_Mthd, int pDbl_Txn_W, int pDbl_Txn_Wo, int pAudit_Accs, int pRep_Frnshd, string pDT_Contry_Nme, string pPDeed_Crtfd, string pI_Name, string pCapacity)
        {
            mCust_Id = pCust_Id;
            mR_DueDt = pR_DueDt;
            mA_DueDt = pA_DueDt;
            mNature_Bp = pNature_Bp;
            mIndn_Ctzn = pIndn_Ctzn;
            mIndn_Orign = pIndn_Orign;
            mFirst_Assmt = pFirst_Assmt;
            mAss2Wlth_Tax = pAss2Wlth_Tax;
            mSocty_Type = pSocty_Type;
            mNri_12A = pNri_12A;
            mMrgnl_Rate = pMrgnl_Rate;
            mHuf_TI_AY = pHuf_TI_AY;
            mStk_V_Mthd = pStk_V_Mthd;
            mDbl_Txn_W = pDbl_Txn_W;
            mDbl_Txn_Wo = pDbl_Txn_Wo;
            mAudit_Accs = pAudit_Accs;
            mRep_Frnshd = pRep_Frnshd;
            mDT_Contry_Nme = pDT_Contry_Nme;
            mPDeed_Crtfd = pPDeed_Crtfd;
            mI_Name = pI_Name;
            mCapacity = pCapacity;
        }

        /// <summary>
        /// The default -1 equals the NullValue declared on the Data attribute. The same column is
        /// the primary key and the reference to Mst_Cly_Off, so there is one return row per
        /// customer key.
        /// </summary>
        private long mCust_Id = -1;
        [Data(20, NullValue = -1L)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.NoAction, ReferenceRule.NoAction, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        /// <summary>
        /// CustCd has only the Csv attribute, unlike Cust_Id, so no database column is declared for
        /// it here.
        /// </summary>
        private string mCustCd = string.Empty;
        [Csv]
        public string CustCd
        {
            get { return mCustCd; }
            set { mCustCd = value; }
        }

        /// <summary>
        /// The date starts at UtilsDate.DateBad until it is set. Its column is declared NotNull but
        /// is kept out of query building, unlike A_DueDt.
        /// </summary>
        private DateTime mR_DueDt = UtilsDate.DateBad;
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = true, IncludeInQueryBuilding = false)]
        [Csv]
        public DateTime R_DueDt
        {
            get { return mR_DueDt; }
            set { mR_DueDt = value; }
        }
        /// <summary>
        /// This is the string form for the combo box. Both directions go through UtilsDate, so a
        /// default row shows whatever DateToString gives for DateBad.
        /// </summary>
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string R_DueDt_Str
        {
            get { return UtilsDate.DateToString(this.R_DueDt); }
            set { this.R_DueDt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Like R_DueDt, this column is NotNull, but it stays in query building and has its own
        /// alias.
        /// </summary>
        private DateTime mA_DueDt = UtilsDate.DateBad;
        [Csv]
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = true, Alias = "Applcbl. Due Date")]
        public DateTime A_DueDt
        {
            get { return mA_DueDt; }
            set { mA_DueDt = value; }
        }
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string A_DueDt_Str
        {
            get { return UtilsDate.DateToString(this.A_DueDt); }
            set { this.A_DueDt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// This date is not in the constructor or in CSV and is nullable in the table, so seed rows
        /// and new rows keep DateBad until it is set through this property or FA_DueDt_Str.
        /// </summary>
        private DateTime mFA_DueDt = UtilsDate.DateBad;
        [MysqlColumn(NotNull = false, Alias = "Fbt Due Date")]
        [Data(-1, NullValue = "")]
        public DateTime FA_DueDt
        {
            get { return mFA_DueDt; }
            set { mFA_DueDt = value; }
        }
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string FA_DueDt_Str
        {
            get { return UtilsDate.DateToString(this.FA_DueDt); }
            set { this.FA_DueDt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// The Data attribute caps this free text at 50, as it does I_Name. Capacity, DT_Contry_Nme
        /// and PDeed_Crtfd get 20.
        /// </summary>
        private string mNature_Bp = "";
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias = "Nature of B & P")]
        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Nature_Bp
        {
            get { return mNature_Bp; }
            set { mNature_Bp = value; }
        }

        /// <summary>
        /// The integer choice fields from here on have width 1 in their Data attribute and use 0 as
        /// NullValue. All of their defaults except Dbl_Txn_Wo's are nonzero, so a new row starts
        /// with a nonzero code.
        /// </summary>
        private int mIndn_Ctzn = 2;
        [MysqlColumn(NotNull = false, Alias = "IndnCtzn")]
        [Data(1, NullValue = 0, RepoWidth = 5)]
        [Csv]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Indn_Ctzn
        {
            get { return mIndn_Ctzn; }
            set { mIndn_Ctzn = value; }
        }

        /// <summary>
        /// This is the only field here with a Decode attribute, and it names iYesNo as the code set
        /// for its values.
        /// </summary>
        private int mIndn_Orign = 2;
        [Decode(typeof(iYesNo))]
        [Data(1, NullValue = 0, RepoWidth = 6)]
        [MysqlColumn(NotNull = false, Alias = "IndianOrigin")]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Csv]
        public int Indn_Orign
        {
            get { return mIndn_Orign; }
            set { mIndn_Orign = value; }
        }

        /// <summary>
        /// RepoWidth 5 appears on this field, Indn_Ctzn and Mrgnl_Rate, while Indn_Orign uses 6 and
        /// the other choice fields set none.
        /// </summary>
        private int mFirst_Assmt = 1;
        [Data(1, NullValue = 0, RepoWidth = 5)]
        [Csv]
        [MysqlColumn(NotNull = false, Alias = "1st Assmt")]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int First_Assmt
        {
            get { return mFirst_Assmt; }
            set { mFirst_Assmt = value; }
        }

        private int mAss2Wlth_Tax = 1;
        [Csv]
        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = false, Alias = "Wlth.Tax")]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Ass2Wlth_Tax
        {
            get { return mAss2Wlth_Tax; }
            set { mAss2Wlth_Tax = value; }
        }

        private int mSocty_Type = 1;
        [MysqlColumn(NotNull = false, Alias = "SoctyType")]
        [Data(1, NullValue = 0)]
        [Csv]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Socty_Type
        {
            get { return mSocty_Type; }
            set { mSocty_Type = value; }
        }

        /// <summary>
        /// Nri_12A, Huf_TI_AY, Dbl_Txn_W, Dbl_Txn_Wo, Audit_Accs, Rep_Frnshd, DT_Contry_Nme,
        /// PDeed_Crtfd and the Cfd_CurLoss fields are all kept out of query building and have no
        /// alias. The other columns from here on each name an alias.
        /// </summary>
        private int mNri_12A = 1;
        [Data(1, NullValue = 0)]
        [Csv]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Nri_12A
        {
            get { return mNri_12A; }
            set { mNri_12A = value; }
        }

        /// <summary>
        /// The seed row passes 0 here, equal to the NullValue, while a new row defaults to 2.
        /// </summary>
        private int mMrgnl_Rate = 2;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false, Alias = "Mrgnl Rate")]
        [Csv]
        [Data(1, NullValue = 0, RepoWidth = 5)]
        public int Mrgnl_Rate
        {
            get { return mMrgnl_Rate; }
            set { mMrgnl_Rate = value; }
        }

        private int mHuf_TI_AY = 1;
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Csv]
        [Data(1, NullValue = 0)]
        public int Huf_TI_AY
        {
            get { return mHuf_TI_AY; }
            set { mHuf_TI_AY = value; }
        }

        private int mStk_V_Mthd = 3;
        [MysqlColumn(NotNull = false, Alias = "Stck.Valn.Mthd")]
        [Data(1, NullValue = 0)]
        [Csv]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Stk_V_Mthd
        {
            get { return mStk_V_Mthd; }
            set { mStk_V_Mthd = value; }
        }

        private int mDbl_Txn_W = 2;
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Csv]
        [Data(1, NullValue = 0)]
        public int Dbl_Txn_W
        {
            get { return mDbl_Txn_W; }
            set { mDbl_Txn_W = value; }
        }

        /// <summary>
        /// This is the one choice field whose default of 0 already equals its NullValue.
        /// </summary>
        private int mDbl_Txn_Wo = 0;
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        [Csv]
        [Data(1, NullValue = 0)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Dbl_Txn_Wo
        {
            get { return mDbl_Txn_Wo; }
            set { mDbl_Txn_Wo = value; }
        }

        /// <summary>
        /// The field defaults to an empty string, but the seed row passes null here and for
        /// PDeed_Crtfd, so a reader can meet either null or an empty string.
        /// </summary>
        private string mDT_Contry_Nme = "";
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        [Csv]
        [Data(20, NullValue = "")]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string DT_Contry_Nme
        {
            get { return mDT_Contry_Nme; }
            set { mDT_Contry_Nme = value; }
        }

        /// <summary>
        /// This comes after DT_Contry_Nme in property order but before it in the constructor's
        /// parameters. The seed row gives 0 here and for Rep_Frnshd, matching their NullValue.
        /// </summary>
        private int mAudit_Accs = 2;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        [Csv]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Audit_Accs
        {
            get { return mAudit_Accs; }
            set { mAudit_Accs = value; }
        }

        private int mRep_Frnshd = 2;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        [Csv]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Rep_Frnshd
        {
            get { return mRep_Frnshd; }
            set { mRep_Frnshd = value; }
        }

        private string mPDeed_Crtfd = "";
        [Data(20, NullValue = "")]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string PDeed_Crtfd
        {
            get { return mPDeed_Crtfd; }
            set { mPDeed_Crtfd = value; }
        }

        /// <summary>
        /// The seed row's last two arguments fill this field and Capacity.
        /// </summary>
        private string mI_Name = "";
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false, Alias = "I (Name)")]
        [Data(50, NullValue = "")]
        [Csv]
        public string I_Name
        {
            get { return mI_Name; }
            set { mI_Name = value; }
        }

        private string mCapacity = "";
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Csv]
        [MysqlColumn(NotNull = false, Alias = "Capacity")]
        [Data(20, NullValue = "")]
        public string Capacity
        {
            get { return mCapacity; }
            set { mCapacity = value; }
        }

        /// <summary>
        /// This field and the three Cfd_CurLoss fields below are not in the constructor and carry
        /// no Csv attribute, so only property writes change them from 2.
        /// </summary>
        private int mCfd_CurLoss_Hp = 2;
        [Data(1, NullValue = 0)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Cfd_CurLoss_Hp
        {
            get { return mCfd_CurLoss_Hp; }
            set { mCfd_CurLoss_Hp = value; }
        }

        private int mCfd_CurLoss_Bp = 2;
        [Data(1, NullValue = 0)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Cfd_CurLoss_Bp
        {
            get { return mCfd_CurLoss_Bp; }
            set { mCfd_CurLoss_Bp = value; }
        }

        private int mCfd_CurLoss_St = 2;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Cfd_CurLoss_St
        {
            get { return mCfd_CurLoss_St; }
            set { mCfd_CurLoss_St = value; }
        }

        private int mCfd_CurLoss_Os = 2;
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Cfd_CurLoss_Os
        {
            get { return mCfd_CurLoss_Os; }
            set { mCfd_CurLoss_Os = value; }
        }
    }
}
