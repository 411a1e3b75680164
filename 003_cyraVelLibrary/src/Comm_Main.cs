/*
 * Defines stored master records for two things: per-customer registration, refund and return
 * receipt details, and customer groups. It also has helpers that copy group code and name onto
 * other records. Each record class keeps its values in private fields behind properties. The
 * attributes on those properties carry column widths, null markers, aliases and binding options
 * for the framework in the abstraction namespaces. Both record classes build a one-row seed array
 * in a static constructor and expose it through an InitialData property. Group codes are validated
 * in three ordered steps, ordered by code for sorting, and looked up by code in the Groups binding
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.csv;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// Holds one row of per-customer registration numbers, refund data and return receipt data,
    /// keyed by Cust_Id, which also references Mst_Cly_Off with cascade rules on both reference
    /// actions.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.INNODB, Alias = "Misc")]
    public class Mst_Cly_Misc
    {
        /// <summary>
        /// Starts as an empty array so InitialMstData never returns null; field initializers run
        /// before the static constructor body, which then replaces this with the seed array.
        /// </summary>
        private static Mst_Cly_Misc[] sMstInitialData = new Mst_Cly_Misc[0];

        /// <summary>
        /// Returns the same array instance on every call, so a caller that changes an element
        /// changes the seed row seen by every later caller.
        /// </summary>
        [InitialData]
        public static Mst_Cly_Misc[] InitialMstData
        {
            get { return sMstInitialData; }
        }

        /// <summary>
        /// Builds a single seed row for customer id 1 through the internal constructor. Every
        /// string argument is null, the audit flag is 0, the status is 1, the refund amount is 0
        /// and every date is UtilsDate.DateBad. Those string fields therefore hold null in the seed
        /// row rather than the empty strings a new instance gets. Vat_Tin_No is the exception: it
        /// is empty because the internal constructor forwards string.Empty for it.
        /// </summary>
        static Mst_Cly_Misc()
        {
            List<Mst_Cly_Misc> l = new List<Mst_Cly_Misc>();
            Mst_Cly_Misc aMisc = null;
            aMisc = new Mst_Cly_Misc(1, null, null, null, null, null, null, null,
                0, 1, UtilsDate.DateBad, 0,
                UtilsDate.DateBad, null, UtilsDate.DateBad, null, null, null, UtilsDate.DateBad);
            
            l.Add(aMisc);
            sMstInitialData = l.ToArray();


        }

        #region Variables & Constructors
        /// <summary>
        /// -1 is the unset customer id and matches the NullValue given in the Data attribute on
        /// Cust_Id.
        /// </summary>
        private long mCust_Id = -1;
        private string mBst_No = "";
        private string mCst_No = "";
        private string mPte_No = "";
        private string mPtr_No = "";
        private string mRof_Roc_No = "";
        /// <summary>
        /// Cin_No, Din_No and the two service tax fields are set by neither constructor, so they
        /// keep these empty defaults until assigned through their properties.
        /// </summary>
        private string mCin_No = "";
        private string mDin_No = "";
        private string mSrvcTx_Code = "";
        private string mSrvcTx_Regn = "";
        private string mTrust_Soc_No = "";
        private string mAuthrstn_No = "";
        private string mVat_Tin_No = "";
        private int mByl_Audit_Yn = 0;
        private int mByl_Status = 0;
        /// <summary>
        /// Every date field starts at UtilsDate.DateBad, the same value the seed row passes for an
        /// absent date.
        /// </summary>
        private DateTime mDtls_Given_Dt = UtilsDate.DateBad;
        private double mRfnd_Rcvd_Amt = 0.0;
        private DateTime mRfnd_Rcvd_Dt = UtilsDate.DateBad;
        private string mRet_Rcpt_No = "";
        private DateTime mRet_Rcpt_Dt = UtilsDate.DateBad;
        private string mRet_Sectn = "";
        private string mRet_Area = "";
        private string mRvsd_Rcpt_No = "";
        private DateTime mRvsd_Rcpt_Dt = UtilsDate.DateBad;

        /// <summary>
        /// The 12A pair is set only through the Reg_No_12A and Reg_Dt_12A properties; neither
        /// constructor takes it.
        /// </summary>
        private string mReg_No_12A = "";
        private DateTime mReg_Dt_12A = UtilsDate.DateBad;

        private string mFRet_Rcpt_No = "";
        private DateTime mFRet_Rcpt_Dt = UtilsDate.DateBad;

        private string mFRet_Sectn = ""; 
        private string FRet_Fyld_Ward = "";

        /// <summary>
        /// CustCd has a property but is not a constructor argument, so it stays empty until
        /// assigned.
        /// </summary>
        private string mCustCd = string.Empty;

        /// <summary>
        /// Leaves every field at its declared default: Cust_Id -1, empty strings, zero numbers and
        /// DateBad dates.
        /// </summary>
        public Mst_Cly_Misc() { }

        /// <summary>
        /// Takes the public constructor's arguments minus the VAT TIN number and forwards
        /// string.Empty in that position, so rows built here, the seed row included, have an empty
        /// Vat_Tin_No.
        /// </summary>
        internal Mst_Cly_Misc(long pCust_Id,
            string pBst_No,
            string pCst_No,
            string pPte_No,
            string pPtr_No,
            string pRof_Roc_No,
            string pTrust_Soc_No,
            string pAuthrstn_No,
            int pByl_Audit_Yn,
            int pByl_Status,
            DateTime pDtls_Given_Dt,
            double pRfnd_Rcvd_Amt,
            DateTime pRfnd_Rcvd_Dt,
            string pRet_Rcpt_No,
            DateTime pRet_Rcpt_Dt,
            string pRet_Sectn,
            string pRet_Area,
            string pRvsd_Rcpt_No,
            DateTime pRvsd_Rcpt_Dt) : this(pCust_Id, pBst_No, pCst_No, pPte_No, pPtr_No, pRof_Roc_No, pTrust_Soc_No, pAuthrstn_No,
            string.Empty, pByl_Audit_Yn, pByl_Status, pDtls_Given_Dt, pRfnd_Rcvd_Amt, pRfnd_Rcvd_Dt, pRet_Rcpt_No, pRet_Rcpt_Dt,
            pRet_Sectn, pRet_Area, pRvsd_Rcpt_No, pRvsd_Rcpt_Dt) 
         {
        }

        /// <summary>
        /// Copies each argument into its field as given, with no trimming and no null replacement,
        /// so a null string argument leaves that field null.
        /// </summary>
        public Mst_Cly_Misc(long pCust_Id,
            string pBst_No,
            string pCst_No,
            string pPte_No,
            string pPtr_No,
            string pRof_Roc_No,
            string pTrust_Soc_No,
            string pAuthrstn_No,
            string pVat_Tin_No,
            int pByl_Audit_Yn,
            int pByl_Status,
            DateTime pDtls_Given_Dt,
            double pRfnd_Rcvd_Amt,
            DateTime pRfnd_Rcvd_Dt,
            string pRet_Rcpt_No,
            DateTime pRet_Rcpt_Dt,
            string pRet_Sectn,
            string pRet_Area,
            string pRvsd_Rcpt_No,
            DateTime pRvsd_Rcpt_Dt)
        {
            mCust_Id = pCust_Id;
            mBst_No = pBst_No;
            mCst_No = pCst_No;
            mPte_No = pPte_No;
            mPtr_No = pPtr_No;
            mRof_Roc_No = pRof_Roc_No;
            mTrust_Soc_No = pTrust_Soc_No;
            mAuthrstn_No = pAuthrstn_No;
            mVat_Tin_No = pVat_Tin_No;
            mByl_Audit_Yn = pByl_Audit_Yn;
            mByl_Status = pByl_Status;
            mDtls_Given_Dt = pDtls_Given_Dt;
            mRfnd_Rcvd_Amt = pRfnd_Rcvd_Amt;
            mRfnd_Rcvd_Dt = pRfnd_Rcvd_Dt;
            mRet_Rcpt_No = pRet_Rcpt_No;
            mRet_Rcpt_Dt = pRet_Rcpt_Dt;
            mRet_Sectn = pRet_Sectn;
            mRet_Area = pRet_Area;
            mRvsd_Rcpt_No = pRvsd_Rcpt_No;
            mRvsd_Rcpt_Dt = pRvsd_Rcpt_Dt;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Marked both as the primary key and as a reference to Mst_Cly_Off, so one customer id
        /// identifies one row of this table.
        /// </summary>
        [Data(20, NullValue= (long)-1)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        /// <summary>
        /// Marked for CSV but carries no Data or MysqlColumn attribute, unlike the stored columns
        /// that follow it.
        /// </summary>
        [Csv]
        public string CustCd
        {
            get { return mCustCd; }
            set { mCustCd = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="VAT TIN #")]
        public string Bst_No
        {
            get { return mBst_No; }
            set { mBst_No = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(30, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="CST TIN #")]
        public string Cst_No
        {
            get { return mCst_No; }
            set { mCst_No = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Pte #")]
        public string Pte_No
        {
            get { return mPte_No; }
            set { mPte_No = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Ptr #")]
        public string Ptr_No
        {
            get { return mPtr_No; }
            set { mPtr_No = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Rof #")]
        public string Rof_Roc_No
        {
            get { return mRof_Roc_No; }
            set { mRof_Roc_No = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="CIN #")]
        public string Cin_No
        {
            get { return mCin_No; }
            set { mCin_No = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="DIN #")]
        public string Din_No
        {
            get { return mDin_No; }
            set { mDin_No = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Service Tax Code")]
        public string SrvcTx_Code
        {
            get { return mSrvcTx_Code; }
            set { mSrvcTx_Code = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(32, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Service Tax Regn.#")]
        public string SrvcTx_Regn
        {
            get { return mSrvcTx_Regn; }
            set { mSrvcTx_Regn = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Trust/Socty #")]
        public string Trust_Soc_No
        {
            get { return mTrust_Soc_No; }
            set { mTrust_Soc_No = value; }
        }
        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Authorisation #")]
        public string Authrstn_No
        {
            get { return mAuthrstn_No; }
            set { mAuthrstn_No = value; }
        }

        /// <summary>
        /// Sets IncludeInQueryBuilding to false, as Byl_Audit_Yn does, and has no Csv attribute.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue="")]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding=false)]
        public string Vat_Tin_No
        {
            get {
                return mVat_Tin_No;
            }
            set { mVat_Tin_No = value; }
        }

        /// <summary>
        /// Width-1 int with NullValue 0, bound to a combo box; the seed row sets it to 0.
        /// </summary>
        [Csv]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue=0)]
        [MysqlColumn(NotNull = false, IncludeInQueryBuilding = false)]
        public int Byl_Audit_Yn
        {
            get { return mByl_Audit_Yn; }
            set { mByl_Audit_Yn = value; }
        }

        /// <summary>
        /// Width-1 int status bound to a combo box; the seed row sets it to 1.
        /// </summary>
        [Csv]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1, NullValue=0)]
        [MysqlColumn(NotNull = false, Alias="Byl.Status")]
        public int Byl_Status
        {
            get { return mByl_Status; }
            set { mByl_Status = value; }
        }

        /// <summary>
        /// Date columns pass -1 as the Data width and an empty string as NullValue; the matching
        /// _Str property supplies the text form for the text box.
        /// </summary>
        [Csv]
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias="Dtl.Given Dt")]
        public DateTime Dtls_Given_Dt
        {
            get { return mDtls_Given_Dt; }
            set { mDtls_Given_Dt = value; }
        }

        /// <summary>
        /// Text view of Dtls_Given_Dt. Reading formats through UtilsDate.DateToString and writing
        /// parses through UtilsDate.StringToDate, so both properties read and write one stored
        /// DateTime.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Dtls_Given_Dt_Str
        {
            get { return UtilsDate.DateToString(Dtls_Given_Dt); }
            set { Dtls_Given_Dt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Decimals = 2 declares two decimal places for this amount, which is held here as a
        /// double.
        /// </summary>
        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumn(NotNull = false, Alias="Rfnd.Rcvd.Amt")]
        public double Rfnd_Rcvd_Amt
        {
            get { return mRfnd_Rcvd_Amt; }
            set { mRfnd_Rcvd_Amt = value; }
        }

        [Csv]
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias = "Rfnd.Rcvd.Dt")]
        public DateTime Rfnd_Rcvd_Dt
        {
            get { return mRfnd_Rcvd_Dt; }
            set { mRfnd_Rcvd_Dt = value; }
        }

        /// <summary>
        /// Same string round trip as Dtls_Given_Dt_Str, applied to Rfnd_Rcvd_Dt.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Rfnd_Rcvd_Dt_Str
        {
            get { return UtilsDate.DateToString(Rfnd_Rcvd_Dt); }
            set { Rfnd_Rcvd_Dt = UtilsDate.StringToDate(value); }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Rtrn.Rcpt #")]
        public string Ret_Rcpt_No
        {
            get { return mRet_Rcpt_No; }
            set { mRet_Rcpt_No = value; }
        }

        [Csv]
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias="Rtrn.Rcpt.Dt")]
        public DateTime Ret_Rcpt_Dt
        {
            get { return mRet_Rcpt_Dt; }
            set { mRet_Rcpt_Dt = value; }
        }

        /// <summary>
        /// Same string round trip as Dtls_Given_Dt_Str, applied to Ret_Rcpt_Dt.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Ret_Rcpt_Dt_Str
        {
            get { return UtilsDate.DateToString(Ret_Rcpt_Dt); }
            set { Ret_Rcpt_Dt = UtilsDate.StringToDate(value); }
        }

        [Csv]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(8, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Rtrn.Sectn")]
        public string Ret_Sectn
        {
            get { return mRet_Sectn; }
            set { mRet_Sectn = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Rtrn.Area")]
        public string Ret_Area
        {
            get { return mRet_Area; }
            set { mRet_Area = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Rvsd.Rcpt.#")]
        public string Rvsd_Rcpt_No
        {
            get { return mRvsd_Rcpt_No; }
            set { mRvsd_Rcpt_No = value; }
        }

        [Csv]
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias="Rvsd.Rcpt.Dt")]
        public DateTime Rvsd_Rcpt_Dt
        {
            get { return mRvsd_Rcpt_Dt; }
            set { mRvsd_Rcpt_Dt = value; }
        }

        /// <summary>
        /// Same string round trip as Dtls_Given_Dt_Str, applied to Rvsd_Rcpt_Dt.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Rvsd_Rcpt_Dt_Str
        {
            get { return UtilsDate.DateToString(Rvsd_Rcpt_Dt); }
            set { Rvsd_Rcpt_Dt = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Computed only, with no setter and no attributes. It returns Revised when
        /// UtilsString.HasContent finds content in Ret_Rcpt_No, and Original otherwise. Example: a
        /// row whose Ret_Rcpt_No is R-15 reads Revised, and a row with an empty Ret_Rcpt_No reads
        /// Original.
        /// </summary>
        public string Rvsd_Orgnl
        {
            get {
                if (UtilsString.HasContent(this.Ret_Rcpt_No))
                    return "Revised";

                return "Original";
               }
          }
        #region 12A information
     
        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(25, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias = "Rtrn.Rcpt #")]
        public string Reg_No_12A
        {
            get { return mReg_No_12A; }
            set { mReg_No_12A = value; }
        }

        [Csv]
        [Data(-1, NullValue = "")]
        [MysqlColumn(NotNull = false, Alias = "Rtrn.Rcpt.Dt")]
        public DateTime Reg_Dt_12A
        {
            get { return mReg_Dt_12A; }
            set { mReg_Dt_12A = value; }
        }

        /// <summary>
        /// Same string round trip as Dtls_Given_Dt_Str, applied to Reg_Dt_12A.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Reg_Dt_12A_Str
        {
            get { return UtilsDate.DateToString(Reg_Dt_12A); }
            set { Reg_Dt_12A = UtilsDate.StringToDate(value); }
        }


        #endregion

        #endregion

        #region Methods
        #endregion
    }

    /// <summary>
    /// Serializable holder for an array of groups; the array starts empty rather than null.
    /// </summary>
    [Serializable]
    public class GroupInfo
    {
        public Mst_Cly_Group[] Groups = new Mst_Cly_Group[0];
    }

    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.INNODB, Alias = "Group")]
    public class Mst_Cly_Group : IComparable
    {
        /// <summary>
        /// Returns the same seed array instance on every call, so changes to its elements are
        /// shared by all callers.
        /// </summary>
        [InitialData]
        public static Mst_Cly_Group[] InitialMstData
        {
            get { return sMstInitialData; }
        }

        /// <summary>
        /// Declared after the property, but initialized before the static constructor body runs;
        /// that body then overwrites it with the seed array.
        /// </summary>
        private static Mst_Cly_Group[] sMstInitialData = new Mst_Cly_Group[0];

        /// <summary>
        /// Seeds one group with id 1, code GENRL and name General Group, leaving the address, both
        /// telephones and the fax null.
        /// </summary>
        static Mst_Cly_Group()
        {
            List<Mst_Cly_Group> l = new List<Mst_Cly_Group>();
            Mst_Cly_Group aGroup = null;
            aGroup = new Mst_Cly_Group(1, "GENRL", "General Group", null, null, null, null);

            l.Add(aGroup);
            sMstInitialData = l.ToArray();
        }

        /// <summary>
        /// For each item, looks its Grp_Id up in dic and, when found, overwrites the item's
        /// Grp_Code and Grp_Name with the group's values. Items whose id is not a key keep their
        /// current values, and no error is raised. Example: an item with Grp_Id 1, given a dic
        /// holding the seed group, gets code GENRL and name General Group.
        /// </summary>
        public static void AssignGrpDetails<T>(Dictionary<long, Mst_Cly_Group> dic, T[] pGrps) where T : iGrpDetails
        {
            Mst_Cly_Group aGroup = null;
            iGrpDetails aGrp;
            foreach (T aHasGrp in pGrps)
            {
                aGrp = (iGrpDetails)aHasGrp;
                if (dic.TryGetValue(aGrp.Grp_Id, out aGroup))
                {
                    aGrp.Grp_Code = aGroup.Grp_Code;
                    aGrp.Grp_Name = aGroup.Grp_Name;
                }
            }
        }

        /// <summary>
        /// Fills each item's group id, name and code from its customer's group in two lookups:
        /// Cust_Id into dicClients, then that client's Grp_Id into dic. Items with Cust_Id -1 and
        /// clients with Grp_Id -1 are skipped unchanged. Both lookups use the dictionary indexer,
        /// so a missing key throws KeyNotFoundException partway, leaving earlier items already
        /// updated.
        /// </summary>
        public static void AssignCustDetails(Dictionary<long, Mst_Cly_Group> dic, Dictionary<long, Mst_Cly_Off> dicClients, IEnumerable<iGrpDetails> pCusts)
        {
            Mst_Cly_Off aClient;
            Mst_Cly_Group aGroup;
            foreach (iGrpDetails aInvoice in pCusts)
            {
                if (aInvoice.Cust_Id != -1)
                {
                    aClient = dicClients[aInvoice.Cust_Id];
                    if (aClient.Grp_Id != -1)
                    {
                        aGroup = dic[aClient.Grp_Id];
                        // Grp_Id is taken from the client, so the item ends up on the client's
                        // current group even if it held a different group id before.
                        aInvoice.Grp_Id = aClient.Grp_Id;
                        aInvoice.Grp_Name = aGroup.Grp_Name;
                        aInvoice.Grp_Code = aGroup.Grp_Code;
                    }
                }
            }
        }

        #region Constructors & Variables
        /// <summary>
        /// -1 is the unsaved id and matches the NullValue on Grp_Id; the key column is marked
        /// AutoGenerate.
        /// </summary>
        private long mGrp_Id = -1;
        private string mGrp_Code = "";
        private string mGrp_Name = "";
        private string mGrp_Addrs = "";
        private string mGrp_Tel1 = "";
        private string mGrp_Tel2 = "";
        private string mGrp_Fax = "";

        /// <summary>
        /// Starts empty and is set by neither constructor, so categories arrive only through the
        /// Categories property.
        /// </summary>
        private Mst_Cly_Category[] mCategories = new Mst_Cly_Category[0];
        

        public Mst_Cly_Group() : base() { }
        /// <summary>
        /// Assigns each argument unchanged, so null strings stay null, as they do in the seed
        /// group.
        /// </summary>
        public Mst_Cly_Group(long pGrp_Id,
                    string pGrp_Code,
                    string pGrp_Name,
                    string pGrp_Addrs,
                    string pGrp_Tel1,
                    string pGrp_Tel2,
                    string pGrp_Fax)
        {
            mGrp_Id = pGrp_Id;
            mGrp_Code = pGrp_Code;
            mGrp_Name = pGrp_Name;
            mGrp_Addrs = pGrp_Addrs;
            mGrp_Tel1 = pGrp_Tel1;
            mGrp_Tel2 = pGrp_Tel2;
            mGrp_Fax = pGrp_Fax;
        }

        #endregion
        #region Properties & Indexer

        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate=true)]
        [Data(20, NullValue = (long)-1)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Grp_Id
        {
            get { return mGrp_Id; }
            set { mGrp_Id = value; }
        }

        /// <summary>
        /// Required and unique at column level, with width 6, the same width CodeName pads to;
        /// IsGrp_CodeValid checks content, characters and uniqueness in code.
        /// </summary>
        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(6, NullValue="")]
        [MysqlColumn(NotNull = true, Unique=true, Alias="Code")]
        public string Grp_Code
        {
            get { return mGrp_Code; }
            set { mGrp_Code = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(40, NullValue="")]
        [MysqlColumn(NotNull = true, Alias="N a m e")]
        public string Grp_Name
        {
            get { return mGrp_Name; }
            set { mGrp_Name = value; }
        }


        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(140, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Address")]
        public string Grp_Addrs
        {
            get { return mGrp_Addrs; }
            set { mGrp_Addrs = value; }
        }


        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Telephone-1")]
        public string Grp_Tel1
        {
            get { return mGrp_Tel1; }
            set { mGrp_Tel1 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="Telephone-2")]
        public string Grp_Tel2
        {
            get { return mGrp_Tel2; }
            set { mGrp_Tel2 = value; }
        }

        [Csv]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15, NullValue="")]
        [MysqlColumn(NotNull = false, Alias="F a x")]
        public string Grp_Fax
        {
            get { return mGrp_Fax; }
            set { mGrp_Fax = value; }
        }


        /// <summary>
        /// Pads the code to six characters, so for codes up to six long the names start at the same
        /// column; a longer code is not cut. Example: GENRL becomes GENRL plus one space, giving
        /// "GENRL  - General Group". A null Grp_Code throws here.
        /// </summary>
        public string CodeName
        {
            get { return Grp_Code.PadRight(6) + " - " + Grp_Name; }
        }

        

        public Mst_Cly_Category[] Categories
        {
            get { return mCategories; }
            set { mCategories = value; }
        }

        #endregion

        #region Methods
        #region IComparable Members
        /// <summary>
        /// Orders groups by Grp_Code using culture-sensitive string.CompareTo. Example: ABC against
        /// ABD gives a negative result. Any object that is not a Mst_Cly_Group, null included,
        /// yields 1, so this group sorts after it. A null Grp_Code on this group throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            int cmp = 1;
            if (obj is Mst_Cly_Group)
            {
                Mst_Cly_Group aGroup = (Mst_Cly_Group)obj;
                cmp = Grp_Code.CompareTo(aGroup.Grp_Code);
            }
            return cmp;
        }

        /// <summary>
        /// Runs the checks below into a new list and returns it; an empty list means the code
        /// passed every check.
        /// </summary>
        public static List<String> IsGrp_CodeValid(string pNewValue, long pCurrGrpId, Mst_Cly_Group[] pGroups)
        {
            List<string> listErrors = new List<string>();
            IsGrp_CodeValid(pNewValue, pCurrGrpId, pGroups, listErrors);
            return listErrors;
        }
     
        /// <summary>
        /// Runs three checks in order, each only if every earlier one passed, so a call adds at
        /// most one error key. First it checks for content with FormatHelper.hasContent, then for
        /// characters with FormatHelper.isValidString and the alphaNumeric set, then for uniqueness
        /// against pGroups. Keys are appended to pErrors, so passing a null list throws as soon as
        /// an error is found.
        /// </summary>
        public static void IsGrp_CodeValid(string pNewValue,long pCurrGrpId,Mst_Cly_Group[] pGroups, List<string> pErrors  )
        {

            bool bvalid = true;
            if (bvalid)
            {
                //check if the value has content 
                // - check to handle the empty spaces 
                if (!FormatHelper.hasContent(pNewValue))
                {
                    bvalid = false;      // false 
                    pErrors.Add("Err.Group.GrpCodeIsEmpty");
                }

            }
            if (bvalid)
            {
                //check for the invalid chars 
                if (!FormatHelper.isValidString(pNewValue, FormatHelper.alphaNumeric))
                {
                    bvalid = false;      // false 
                    pErrors.Add("Err.Group.GrpCodeHasInvalidChars");
                }
            }
            // check if the code is unique in case of new data, check that it doesnt match with any of the existing ones 
            // if its an update operation than check that it doesnt match with any other code  
            if (bvalid)
            {
                // A null pGroups skips the uniqueness check, so the code then passes on the first
                // two checks alone.
                if (pGroups != null )
                {
                    foreach (Mst_Cly_Group aGrp in pGroups)
                    {
                        // The group whose id equals pCurrGrpId is ignored, so an update can keep
                        // its own code, while a new group with id -1 is compared against every
                        // group with another id. Equals is ordinal and case-sensitive, so genrl
                        // does not clash with GENRL.
                        if (aGrp.Grp_Id != pCurrGrpId && aGrp.Grp_Code.Equals(pNewValue))
                        {
                            bvalid = false;      // false 
                            pErrors.Add("Err.Group.GrpCodeIsNotUnique");
                            // Stops at the first clash so the uniqueness error key is added only
                            // once.
                            break;
                        }

                    }
                }
            }

        }

        public static bool IsGroupCodeDuplicate(string pNewCode)
        {
            bool bFound = false;
            return bFound;

        } 
        #endregion
        #endregion
    }

    /// <summary>
    /// Binding list of groups that adds a lookup by code next to the inherited lookup by position.
    /// </summary>
    public class Groups : System.ComponentModel.BindingList<Mst_Cly_Group>
    {
        #region Indexer
        /// <summary>
        /// Linear search returning the first group whose Grp_Code equals pGrp_Code exactly, case
        /// included. It returns null when the key is null or nothing matches, and with duplicate
        /// codes the earlier list entry wins.
        /// </summary>
        public Mst_Cly_Group this[string pGrp_Code]
        {
            get
            {
                Mst_Cly_Group aGrp = null;
                if (pGrp_Code != null)
                    foreach (Mst_Cly_Group grp in this)
                    {
                        if (pGrp_Code.Equals(grp.Grp_Code))
                        {
                            aGrp = grp;
                            break;
                        }
                    }
                return aGrp;
            }
        }
        #endregion
    }
    
    #region Initial Data

    #endregion

    #region Merge Data

    #endregion
}
