/*
 * Defines record classes whose properties carry attributes that map them to MySQL columns, declare
 * composite primary keys and CASCADE references to parent tables, and bind them to text boxes with
 * DataSourceUpdateMode.Never. Container classes (SpfInfo, UrfInfo, SrvcTaxRetInfo, GiClyInfo) hold
 * arrays of these records. Before saving, their key-setting methods stamp each child with the
 * owning customer id, a module string and a counter running from 1. Those methods must therefore
 * run after the arrays are filled. SrvcTaxRetInfo distributes flat return rows onto the premise
 * objects it already holds. ReportOptionsBasic carries output settings and a generated temporary
 * file path to the reporting engine through a Hashtable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using cyraVel.Common;
using log4net;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using System.Windows.Forms;

namespace cyraVel.Library {
    #region -- Anx_Cg_Othr  --
    
    
    /// <summary>
    /// Its primary key combines four columns referenced from Anx_Cg_Mn (Cust_Id, Year_CN,
    /// Cg_Module, Cg_Ctr) with two key columns declared here (Cg_SubModule, Cg_SCtr).
    /// </summary>
    [MysqlTable(typeof(cs0607))]
    [Serializable]
    public class Anx_Cg_Othr
    {
        /// <summary>
        /// -1 equals the NullValue declared on Cust_Id, so a newly built record starts in that
        /// column's null state until a real customer id is assigned.
        /// </summary>
        private long mCust_Id = -1;
        /// <summary>
        /// Year_CN and Cg_Module start at 1. Cg_Module declares NullValue 0, so a fresh record is
        /// not in the null state for that column.
        /// </summary>
        private int mYear_CN = 1;
        private int mCg_Module = 1;
        private int mCg_Ctr;
        private int mCg_SubModule;
        private int mCg_SCtr;
        private String mP_Fix_Cd = "";
        private String mCg_Sectn = "";
        private String mCg_Desc = "";
        private double mCg_Amt;

        
        [Data(20,NullValue=-1L)]
        [MysqlReferenceColumn(typeof(Anx_Cg_Mn), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        
        [Data(1)]
        [MysqlReferenceColumn(typeof(Anx_Cg_Mn), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }

        
        [Data(1,NullValue=0)]
        [MysqlReferenceColumn(typeof(Anx_Cg_Mn), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Cg_Module
        {
            get { return mCg_Module; }
            set { mCg_Module = value; }
        }

        
        [Data(5)]
        [MysqlReferenceColumn(typeof(Anx_Cg_Mn), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Cg_Ctr
        {
            get { return mCg_Ctr; }
            set { mCg_Ctr = value; }
        }

        
        /// <summary>
        /// Unlike the four columns above, this key column and Cg_SCtr are not tied to the parent
        /// table.
        /// </summary>
        [Data(1,NullValue=0)]
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Cg_SubModule
        {
            get { return mCg_SubModule; }
            set { mCg_SubModule = value; }
        }

        
        [Data(4,NullValue=0)]
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Cg_SCtr
        {
            get { return mCg_SCtr; }
            set { mCg_SCtr = value; }
        }

        
        [MysqlColumn]
        [Data(20,NullValue="")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        
        [Data(10, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Cg_Sectn
        {
            get { return mCg_Sectn; }
            set { mCg_Sectn = value; }
        }
        
        
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Cg_Desc
        {
            get { return mCg_Desc; }
            set { mCg_Desc = value; }
        }

        
        /// <summary>
        /// Fifteen digits with two decimals; 0 is the declared null value, so an amount never set
        /// reads the same as a stored null.
        /// </summary>
        [Data(15,Decimals=2,NullValue=0d)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Cg_Amt
        {
            get { return mCg_Amt; }
            set { mCg_Amt = value; }
        }

        /// <summary>
        /// Returns exactly one record per parameter in MasterParams.Instance["04LD", 6], in
        /// parameter order. Records are matched to pDataItems by P_Fix_Cd, so the result length
        /// always equals the parameter count. Items whose code has no parameter are left out.
        /// Example: parameters A, B, C and data items B, X give [new A, stored B, new C], and X is
        /// dropped.
        /// </summary>
        public static Anx_Cg_Othr[] IndivDdns(Anx_Cg_Othr[] pDataItems)
        {
            Parameter[] lParams = MasterParams.Instance["04LD", 6];
            Anx_Cg_Othr[] lArray = new Anx_Cg_Othr[lParams.Length];
            for (int i = 0; i < lParams.Length; i++)
            {
                // Linear scan per parameter. The first item with an equal code is taken and any
                // later duplicate is ignored. pDataItems must not be null, since foreach over null
                // throws.
                foreach (Anx_Cg_Othr lCgOthr in pDataItems)
                {
                    if (lParams[i].P_Fix_Cd.Equals(lCgOthr.P_Fix_Cd))
                    {
                        lArray[i] = lCgOthr;
                        break;
                    }
                }
                // No stored item matched this parameter. A blank record is created carrying the
                // parameter's code, section and item text. Its keys and amount keep their
                // defaults: Cust_Id -1, Year_CN 1, Cg_Module 1, Cg_Amt 0.
                if (lArray[i] == null)
                {
                    lArray[i] = new Anx_Cg_Othr();
                    lArray[i].P_Fix_Cd = lParams[i].P_Fix_Cd;
                    lArray[i].Cg_Sectn = lParams[i].P_Sections;
                    lArray[i].Cg_Desc = lParams[i].P_Items;
                }
            }
            return lArray;
        }

    }
    
    #endregion


    #region -- Anx_Spf_Urf_Mn  --
    
    
    /// <summary>
    /// Its key is Cust_Id (referenced from Mst_Cly_Off) plus Module and Ctr. SpfInfo and UrfInfo
    /// both hold arrays of this type and set Module differently, which keeps their rows apart under
    /// the same customer.
    /// </summary>
    [MysqlTable(typeof(cs0607))]
    [Serializable]
    public class Anx_Spf_Urf_Mn
    {
        private long mCust_Id = -1;
        private string mModule = "";
        private int mCtr;
        private double mProf_Amt;
        private double mInt_Amt;
        private double mSal_Rem_Amt;
        private string mDescrptn = "";
        private double mProf_Pc;
        private string mPAN = "";
      
        
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(20,NullValue=-1L)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(5)]
        [MysqlPrimaryKeyColumn(NotNull=true)]
        public string Module
        {
            get { return mModule; }
            set { mModule = value; }
        }

        
        /// <summary>
        /// Ctr is reassigned 1, 2, 3… in array order by SetCustIdModule in SpfInfo and UrfInfo, so
        /// values set elsewhere are overwritten before saving.
        /// </summary>
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [Data(2)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }
        
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Descrptn
        {
            get { return mDescrptn; }
            set { mDescrptn = value; }
        }

        
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        [Data(15,Decimals=2,NullValue=0d)]
        public double Prof_Amt
        {
            get { return mProf_Amt; }
            set { mProf_Amt = value; }
        }

        
        [Data(15, Decimals = 2, NullValue = 0d)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Int_Amt
        {
            get { return mInt_Amt; }
            set { mInt_Amt = value; }
        }

        
        [MysqlColumn(NotNull=false)]
        [Data(15,Decimals=2,NullValue=0d)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Sal_Rem_Amt
        {
            get { return mSal_Rem_Amt; }
            set { mSal_Rem_Amt = value; }
        }

        /// <summary>The partner's share of profit in per cent.</summary>
        [MysqlColumn(NotNull = false)]
        [Data(6, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Prof_Pc
        {
            get { return mProf_Pc; }
            set { mProf_Pc = value; }
        }

        [MysqlColumn(NotNull = false)]
        [Data(10, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string PAN
        {
            get { return mPAN; }
            set { mPAN = value; }
        }
    }
    
    #endregion

    #region  -- SpfInfo--

    [Serializable]    
    public class SpfInfo
    {
        /// <summary>
        /// The only constructor overwrites this initializer value, so Module is always whatever
        /// string the caller passes, including null.
        /// </summary>
        private string mModule = eModules.Anx_Spf.ToString();
        public Anx_Spf_Urf_Mn[] SpfMn=new Anx_Spf_Urf_Mn[0];
        public Anx_Spf_Urf_Othr[] SpfDedn=new Anx_Spf_Urf_Othr[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        private static ILog sLogger = LogManager.GetLogger(typeof(SpfInfo));

        public SpfInfo(String pModule)
        {
            mModule=pModule;
        }
        public string Module
        {
            get { return mModule; }
        }

        /// <summary>
        /// Replaces SpfDedn with the caller's array rather than appending, so records held before
        /// are discarded.
        /// </summary>
        public void AddSpfOthr(Anx_Spf_Urf_Othr[] pOthr)
        {
            SpfDedn = pOthr;
        }

        /// <summary>
        /// Assigns keys to every held record in array order. SpfMn gets Ctr and SpfDedn gets SCtr,
        /// each restarting at 1. With three main rows and two deduction rows the result is Ctr
        /// 1,2,3 and SCtr 1,2. Arrays assigned after this call get no keys, so it must run last,
        /// just before saving.
        /// </summary>
        public void SetCustIdModule(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_Spf_Urf_Mn lMn in SpfMn)
            {
                lMn.Cust_Id = pCustId;
                lMn.Module = Module;
                lMn.Ctr = lCtr++;
            }
            lCtr = 1;
            foreach (Anx_Spf_Urf_Othr lDedn in SpfDedn)
            {
                lDedn.Cust_Id = pCustId;
                lDedn.Module = Module;
                lDedn.SCtr = lCtr++;
            }
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = Module;
        }

        /// <summary>
        /// Only the two record arrays count. AnxNotes and the master arrays do not make HasData
        /// true.
        /// </summary>
        public bool HasData { get { return (SpfMn.Length + SpfDedn.Length) > 0; } }
    }

    #endregion -- AnnSpf --

    #region  -- UrfInfo--

    /// <summary>
    /// Same layout as SpfInfo, but the module string is fixed to eModules.Anx_Urf.ToString() inside
    /// SetCustIdModule instead of coming from a constructor argument.
    /// </summary>
    [Serializable]
    public class UrfInfo
    {
        public Anx_Spf_Urf_Mn[] UrfMn = new Anx_Spf_Urf_Mn[0];
        public Anx_Spf_Urf_Othr[] UrfDedn=new Anx_Spf_Urf_Othr[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        private static ILog sLogger = LogManager.GetLogger(typeof(UrfInfo));
        public void AddUrfOthr(Anx_Spf_Urf_Othr[] pOthr)
        {
            UrfDedn = pOthr;
        }
        /// <summary>
        /// Numbers UrfMn by Ctr and UrfDedn by SCtr, each starting from 1 in array order, and
        /// stamps the customer id and the Anx_Urf module string on every record and on AnxNotes.
        /// </summary>
        public void SetCustIdModule(long pCustId)
        {
            int lCtr = 1;
            foreach (Anx_Spf_Urf_Mn lMn in UrfMn)
            {
                lMn.Cust_Id = pCustId;
                lMn.Module = eModules.Anx_Urf.ToString();
                lMn.Ctr = lCtr++;
            }
            lCtr = 1;
            foreach (Anx_Spf_Urf_Othr lDedn in UrfDedn)
            {
                lDedn.Cust_Id = pCustId;
                lDedn.Module = eModules.Anx_Urf.ToString();
                lDedn.SCtr = lCtr++;
            }
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.Anx_Urf.ToString();
        }

        public bool HasData { get { return (UrfMn.Length + UrfDedn.Length) >  0; } }
    }

    #endregion -- AnnUrf --

    #region -- SrvcTaxRetInfo --
    [Serializable]
    public class SrvcTaxRetInfo
    {
        public SrvcTax_Mst[] Premises=new SrvcTax_Mst[0];

        /// <summary>
        /// Premises must already be filled. Each SrvcTax_Ret_Mn row is routed to the premise with
        /// its Premise_Ctr. A Premise_Ctr missing from Premises makes the dictionary indexer throw
        /// KeyNotFoundException. Then each premise gets its sorted rows and extracts its share of
        /// pRetOthrs.
        /// </summary>
        public void SetPremisesData(SrvcTax_Ret_Mn[] pRetMns, SrvcTax_Ret_Othr[] pRetOthrs)
        {
            Dictionary<int, SrvcTaxRetMnColl> lDict = new Dictionary<int, SrvcTaxRetMnColl>();
            Dictionary<int, SrvcTax_Mst> lMainPremise = new Dictionary<int, SrvcTax_Mst>();
            // A later premise with the same Premise_Ctr replaces the earlier one in both
            // dictionaries.
            foreach (SrvcTax_Mst lPremise in Premises)
            {
                lDict[lPremise.Premise_Ctr] = new SrvcTaxRetMnColl();
                lMainPremise[lPremise.Premise_Ctr] = lPremise;
            }
            foreach (SrvcTax_Ret_Mn lRetMn in pRetMns)
            {
                // Rows coded "100" are not listed with the others. The last such row for a premise
                // becomes that premise's BlankCategory, replacing any earlier one.
                if (lRetMn.P_Fix_Cd.Equals("100"))
                {
                    lMainPremise[lRetMn.Premise_Ctr].BlankCategory = lRetMn;
                }
                else
                {
                    lDict[lRetMn.Premise_Ctr].Add(lRetMn);
                }
            }
            SrvcTaxRetMnColl lCheckData;
            foreach (SrvcTax_Mst lPremise in Premises)
            {
                lCheckData = lDict[lPremise.Premise_Ctr];
                // String.CompareTo compares culture-sensitively as text, not numerically: "10"
                // sorts before "9" because '1' precedes '9'.
                lCheckData.SortByPFixCd();
                lPremise.STxRetMn = lCheckData.ToArray();
                lPremise.ExtractOtherData(pRetOthrs);
            }
        }

        /// <summary>
        /// Delegates to each premise, passing that premise's own Premise_Ctr together with the
        /// customer id.
        /// </summary>
        public void SetNumbering(long pCustId)
        {
            foreach (SrvcTax_Mst lPremise in Premises)
            {
                lPremise.SetNumbering(pCustId, lPremise.Premise_Ctr);
            }
        }
    }
    /// <summary>
    /// A List of return rows with an extra string indexer that looks rows up by P_Fix_Cd. The
    /// inherited integer indexer still works.
    /// </summary>
    public class SrvcTaxRetMnColl:List<SrvcTax_Ret_Mn>
    {
        /// <summary>
        /// Linear scan that returns the first row whose code equals pIndex, or null when none
        /// matches.
        /// </summary>
        public SrvcTax_Ret_Mn this[String pIndex]
        {
            get
            {
                SrvcTax_Ret_Mn lItem = null;
                foreach (SrvcTax_Ret_Mn lRes in this)
                {
                    if (lRes.P_Fix_Cd.Equals(pIndex))
                    {
                        lItem = lRes;
                        break;
                    }
                }
                return lItem;
            }
        }
        /// <summary>
        /// List.Sort is not stable, so rows with equal codes may change their relative order.
        /// </summary>
        public void SortByPFixCd()
        {
            this.Sort(this.SortByPFixCd);
        }
        private Int32 SortByPFixCd(SrvcTax_Ret_Mn lFirst, SrvcTax_Ret_Mn pSecond)
        {
            return lFirst.P_Fix_Cd.CompareTo(pSecond.P_Fix_Cd);
        }
    }

        #endregion

    #region -- SrvcTax_Ret_Mn --
    /// <summary>
    /// Its key is Cust_Id and Premise_Ctr, referenced from SrvcTax_Mst, plus P_Fix_Cd, referenced
    /// from Parameter, all with CASCADE rules.
    /// </summary>
    [MysqlTable(typeof(cs0607))]
    [Serializable]
    public class SrvcTax_Ret_Mn
    {
        private long mCust_Id = -1;
        private int mPremiseCtr;
        private int mCo_Ctr;
        private String mP_Fix_Cd = "";
        private String mI_Srvc_Cr = "";
        private String mNotPd_Dtls = "";
        /// <summary>
        /// Starts at UtilsDate.DateBad until a date is assigned directly or through Return_Dt_Str.
        /// </summary>
        private DateTime mReturn_Dt = UtilsDate.DateBad;
        private String mPlace = "";

        /// <summary>
        /// The two payment arrays carry no column attributes. They travel with the row in memory
        /// and receive their keys through SetKeys.
        /// </summary>
        private SrvcTax_Ret_Othr[] mOthrPymntMn = new SrvcTax_Ret_Othr[0];
        private SrvcTax_Ret_Othr[] mOthrPymntOthr = new SrvcTax_Ret_Othr[0];

        [Data(20)]
        [MysqlReferenceColumn(typeof(SrvcTax_Mst), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        
        [MysqlReferenceColumn(typeof(SrvcTax_Mst), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [Data(2)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Premise_Ctr
        {
            get { return mPremiseCtr; }
            set { mPremiseCtr = value; }
        }
        
        
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [Data(20)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        
        [Data(300, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string I_Srvc_Cr
        {
            get { return mI_Srvc_Cr; }
            set { mI_Srvc_Cr = value; }
        }
        
        
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(150, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string NotPd_Dtls
        {
            get { return mNotPd_Dtls; }
            set { mNotPd_Dtls = value; }
        }

        
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(25, NullValue = "")]
        public string Place
        {
            get { return mPlace; }
            set { mPlace = value; }
        }
        /// <summary>
        /// To be used only by Tattva framework
        /// </summary>
        [Data(-1)]
        [MysqlColumn(NotNull = false)]
        public DateTime Return_Dt
        {
            get { return mReturn_Dt; }
            set { mReturn_Dt = value; }
        }
        /// <summary>
        /// To be used by all other code (except Tattva framework)
        /// </summary>
        [Data( 10, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Return_Dt_Str
        {
            // Both accessors go through Return_Dt, so the two properties always reflect one stored
            // DateTime, converted by UtilsDate.
            get { return UtilsDate.DateToString(Return_Dt); }
            set { Return_Dt = UtilsDate.StringToDate(value); }
        }
        

        public SrvcTax_Ret_Othr[] OthrPymntMn
        {
            get { return mOthrPymntMn; }
            set { mOthrPymntMn = value; }
        }
        public SrvcTax_Ret_Othr[] OthrPymntOthr
        {
            get{ return mOthrPymntOthr; }
            set{ mOthrPymntOthr = value; }
        }

        /// <summary>
        /// Sets this row's keys first and then its children's. OthrPymntMn rows get R_Module "4A"
        /// and OthrPymntOthr rows get "4B", and each array numbers Ctr from 1 independently.
        /// </summary>
        public void SetKeys(long pCustId, int pPremiseCtr)
        {
            Cust_Id = pCustId;
            Premise_Ctr = pPremiseCtr;
            SetCustIdInOtherArray(mOthrPymntMn, pCustId, pPremiseCtr,"4A");
            SetCustIdInOtherArray(mOthrPymntOthr, pCustId, pPremiseCtr,"4B");
        }

        /// <summary>
        /// A null or empty array is left untouched. Otherwise every element is overwritten with the
        /// given keys and a fresh 1-based counter.
        /// </summary>
        private void SetCustIdInOtherArray(SrvcTax_Ret_Othr[] pOthers, long pCustId,int pPremiseCtr, String pModule)
        {
            if (pOthers != null && pOthers.Length > 0)
            {
                int lCtr = 1;
                foreach (SrvcTax_Ret_Othr lOthr in pOthers)
                {
                    lOthr.Cust_Id = pCustId;
                    lOthr.Premise_Ctr = pPremiseCtr;
                    lOthr.R_Module = pModule;
                    lOthr.Ctr = lCtr++;
                }
            }
        }
    }
    #endregion

    #region -- Report Options Basic --
    public class ReportOptionsBasic
    {
        private Mst_Cly_Off mClyOffInfo;
        private UserParams mUserParams = new UserParams();
        private Anx_Fnl_Vals[] mSaveFinalValues = new Anx_Fnl_Vals[0];
        private String mUserId = "";
        private eModules mReportModule= eModules.Reports;
        private String mReportFile = string.Empty;
        private bool mDisplayReport;
        private bool mShowBtnSofI;
        private eReportOutputFormat mOutputFormat;
        private bool mPrintSpecialCharacters;
        
        /// <summary>
        /// Every instance gets a generated temporary path. The overload that takes a file name then
        /// replaces it.
        /// </summary>
        public ReportOptionsBasic(Mst_Cly_Off pClyOff, eModules pRepModule, bool pDisplayReport)
        {
            mClyOffInfo = pClyOff;
            mReportModule = pRepModule;
            mDisplayReport = pDisplayReport;
            mReportFile = GenerateTempFileName();
        }

        /// <summary>
        /// The ".odt" check ignores case through ToLower and switches OutputFormat to ODT. Any
        /// other extension leaves OutputFormat at the enum's default. pFilename must not be null.
        /// </summary>
        public ReportOptionsBasic(Mst_Cly_Off pClyOff, eModules pRepModule, bool pDisplayReport,String pFilename)
            : this(pClyOff, pRepModule, pDisplayReport)
        {
            mReportFile = pFilename;
            if (mReportFile.ToLower().EndsWith(".odt"))
            {
                mOutputFormat = eReportOutputFormat.ODT;
            }
        }
        
        public UserParams UserParams
        {
            get { return mUserParams; }
        }
        /// <summary>
        /// Builds the settings Hashtable passed to the reporting engine: the output file name and
        /// the special-character flag.
        /// </summary>
        public Hashtable GetAbstractionHt()
        {
            Hashtable lHt = new Hashtable();
            lHt[abstraction.reporting.engines.ReportEngine.OUTPUT_FILENAME] = ReportFile;
            lHt[abstraction.reporting.engines.ReportEngine.PRINT_SP_TEXT_CHARS] = PrintSpecialCharacters;
            return lHt;
        }

        /// <summary>
        /// Reads back only the output file name. A missing key yields null from Hashtable, and
        /// ReportFile becomes null.
        /// </summary>
        public void SetAbstractionHt(Hashtable htAbs)
        {
            mReportFile = (String)htAbs[abstraction.reporting.engines.ReportEngine.OUTPUT_FILENAME];
        }

        /// <summary>
        /// Returns -1 when no office record was supplied, matching the -1 used elsewhere for an
        /// unset customer id.
        /// </summary>
        [Browsable(false)]
        public long CustId
        {
            get
            {
                if (mClyOffInfo == null)
                    return -1;
                return ClyOffInfo.Cust_Id;
            }
        }

        [Browsable(false)]
        public Mst_Cly_Off ClyOffInfo
        {
            get { return mClyOffInfo; }
        }
        public Anx_Fnl_Vals[] SaveFinalValues
        {
            get { return mSaveFinalValues; }
            set { mSaveFinalValues = value; }
        }
        [Browsable(false)]
        public String UserId
        {
            get { return mUserId; }
            set { mUserId = value; }
        }
        [Browsable(false)]
        public eModules ReportModule
        {
            get { return mReportModule; }
        }
        [Browsable(false)]
        public bool DisplayReport
        {
            get { return mDisplayReport; }
        }
        [Browsable(false)]
        public bool ShowBtnSofI
        {
            get { return mShowBtnSofI; }
            set { mShowBtnSofI = value; }

        }
        [Browsable(false)]
        public String ReportFile
        {
            get { return mReportFile; }
        }

        [CategoryAttribute("Basic Options")]
        [Browsable(true)]
        [RadioButtonAttribute()]
        public eReportOutputFormat OutputFormat
        {
            get { return mOutputFormat; }
            set { mOutputFormat = value; }
        }
        /// <summary>
        /// Maps OutputFormat to a file extension. Excel_Csv gives ".csv", ODT gives ".odt", and
        /// every other format falls back to ".txt". ReportFile itself is not changed.
        /// </summary>
        public String ExtensionByFormat()
        {
            String lExtension = ".txt";
            if (mOutputFormat == eReportOutputFormat.Excel_Csv)
            {
                lExtension = ".csv";
            }
            else if (mOutputFormat == eReportOutputFormat.ODT)
            {
                lExtension = ".odt";
            }
            return lExtension;
        }

        [CategoryAttribute("Text Report Options")]
        [CheckBoxAttribute()]
        [Browsable(true)]
        public bool PrintSpecialCharacters
        {
            get { return mPrintSpecialCharacters; }
            set { mPrintSpecialCharacters = value; }
        }

        /// <summary>
        /// Builds PathRepoTemp, a separator, "R" and the current DateTime.Now.Ticks, with no
        /// extension. Two calls get distinct names only if the tick value differs between them.
        /// </summary>
        private static String GenerateTempFileName()
        {
            String lFilename = Constants.PathRepoTemp + Path.DirectorySeparatorChar + "R" + DateTime.Now.Ticks.ToString();
            return lFilename;
        }
    }
    #endregion -- Report Options Basic --

    #region -- GI info --
    /// <summary>
    /// HasData looks only at GiMn. MasterParticNotes alone does not make it true.
    /// </summary>
    [Serializable]    
    public class GiClyInfo
    {
        public Mst_Cly_Gi[] GiMn = new Mst_Cly_Gi[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        public bool HasData { get { return GiMn.Length > 0 ; } }
    }

    #endregion -- GI info --
}
