/*
 * Defines the billing company master. Mst_Byl_Co holds one company's letterhead text, bill and
 * reminder headings, tax numbers, and prefix and suffix strings, and seeds a single starting row
 * built from the public constants. MstBylCoCol looks a company up by Co_Ctr, and MstBylCoInfo
 * carries the company list and uses that lookup to pick one. AllBillingInfo bundles companies with
 * bills, receipts and adjustments so the whole set moves as one serializable object.
 */
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace sellaVex.Library
{
    [Serializable]
    [MysqlTable(typeof(csBilling), DatabaseEngine.InnoDB)]
    public class Mst_Byl_Co
    {
        /// <summary>
        /// The static constructor builds the seed row from these constants. The heading fields
        /// below repeat the same texts as their defaults, so a row made with the parameterless
        /// constructor starts with them too.
        /// </summary>
        public const string co_Name = "NORTHWIND TAX SERVICES";
        public const string co_Addrs = "12, Sample Plaza, Station Road, Example City - 100 001";
        public const string co_Tel = "(011) 55501234";
        public const string co_Prof = "Tax Consultants";
        public const string coByl_Head = "We submit below a Fee for our Services rendered as under :";
        public const string coRem_Subj = "As per our records the following Bills remain unpaid :";
        public const string coRem_Head = "We request you to clear the same at the earliest. In case you have paid the above amount, please ignore the reminder and inform us of the same.";
        public const string coSign_Head = "Authorised Signatory";

        /// <summary>
        /// -1 here and in mCust_Id equals the Data NullValue of those columns.
        /// </summary>
        private long mCo_Ctr = -1;
        private string mCo_Name = string.Empty;
        private string mCo_Addr = string.Empty;
        private string mCo_Tel = string.Empty;
        private string mProfession = "Tax Consultants";
        private string mByl_Head = "We submit below a Fee for our Services rendered as under :";
        private string mRem_Subj = "As per our records the following Bills remain unpaid :";
        private string mRem_Head = "We request you to clear the same at the earliest. In case you have paid the above amount, please ignore the reminder and inform us of the same.";
        /// <summary>
        /// The full constructor has no Srvc_Tax_Code parameter, so this empty default holds there
        /// as well.
        /// </summary>
        private string mSrvc_Tax_Code = "";
        private string mSrvc_Tax_No = "";
        private string mSign_Head = "Authorised Signatory";
        private string mPan_No = "";
        private string mPrefix = "";
        private string mSufix = "";
        private long mCust_Id = -1;
        private int mCash_Merc = 0;
        private static Mst_Byl_Co[]
             sMstInitialData = new Mst_Byl_Co[0];
        /// <summary>
        /// Runs once before the type is first used and stores a one-element array: Co_Ctr 1, the
        /// constant texts, Cust_Id -1 and Cash_Merc 0.
        /// </summary>
        static Mst_Byl_Co()
        {
            List<Mst_Byl_Co> lList = new List<Mst_Byl_Co>();
            Mst_Byl_Co lItem = null;

            // Passes null for Srvc_Tax_No, Pan_No, Prefix and Sufix. This replaces the
            // empty-string defaults, so these properties return null for the seed row rather than
            // an empty string.
            lItem = new Mst_Byl_Co ( 1, co_Name
                                  , co_Addrs
                                  , co_Tel
                                  , co_Prof
                                  , coByl_Head
                                  , coRem_Subj
                                  , coRem_Head
                                  , null
                                  , coSign_Head
                                  , null
                                  , null
                                  , null
                                  , -1
                                  , 0);

            lList.Add(lItem);
            
            sMstInitialData = lList.ToArray();
        }

        /// <summary>
        /// Hands out the shared static array itself rather than a copy, so edits to its row are
        /// visible to every caller.
        /// </summary>
        [InitialData]
        public static Mst_Byl_Co[] InitialMstData
        {
            get { return sMstInitialData; }
        }
        public Mst_Byl_Co() { }
        /// <summary>
        /// Assigns every field except mSrvc_Tax_Code. Keep the order of the string parameters: they
        /// all share one type, so a swap compiles without warning.
        /// </summary>
        public Mst_Byl_Co ( long pCo_Ctr, string  pCo_Name, string  pCo_Addr, string  pCo_Tel, string  pProfession, string  pByl_Head, string  pRem_Subj, string  pRem_Head, string  pSrvc_Tax_No, string pSign_Head, string  pPan_No, string  pPrefix, string  pSufix, long  pCust_Id, int pCash_Merc)
        {
            mCo_Ctr = pCo_Ctr;
            mCo_Name = pCo_Name;
            mCo_Addr = pCo_Addr;
            mCo_Tel = pCo_Tel;
            mProfession = pProfession;
            mByl_Head = pByl_Head;
            mRem_Subj = pRem_Subj;
            mRem_Head = pRem_Head;
            mSrvc_Tax_No = pSrvc_Tax_No;
            mSign_Head = pSign_Head;
            mPan_No = pPan_No;
            mPrefix = pPrefix;
            mSufix = pSufix;
            mCust_Id = pCust_Id;
            mCash_Merc = pCash_Merc;
        }
        /// <summary>
        /// AutoGenerate key; the parameterless constructor leaves it at -1 until a value is
        /// assigned.
        /// </summary>
        [Data(20, NullValue = -1)]
        [MysqlPrimaryKeyColumn(AutoGenerate=true)]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = true)]
        public string Co_Name
        {
            get { return mCo_Name; }
            set { mCo_Name = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(240, NullValue = "")]
        public string Co_Addr
        {
            get { return mCo_Addr; }
            set { mCo_Addr = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(70, NullValue = "")]
        public string Co_Tel
        {
            get { return mCo_Tel; }
            set { mCo_Tel = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(40, NullValue = "")]
        public string Profession
        {
            get { return mProfession; }
            set { mProfession = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(240, NullValue = "")]
        public string Byl_Head
        {
            get { return mByl_Head; }
            set { mByl_Head = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(140, NullValue = "")]
        public string Rem_Subj
        {
            get { return mRem_Subj; }
            set { mRem_Subj = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(240, NullValue = "")]
        public string Rem_Head
        {
            get { return mRem_Head; }
            set { mRem_Head = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        public string Srvc_Tax_Code
        {
            get { return mSrvc_Tax_Code; }
            set { mSrvc_Tax_Code = value; }
        }
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Srvc_Tax_No
        {
            get { return mSrvc_Tax_No; }
            set { mSrvc_Tax_No = value; }
        }
        [Data(30, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Sign_Head
        {
            get { return mSign_Head; }
            set { mSign_Head = value; }
        }
        [Data(15, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Pan_No
        {
            get { return mPan_No; }
            set { mPan_No = value; }
        }
        /// <summary>
        /// Prefix and Sufix are each limited to 6 characters by their Data attributes.
        /// </summary>
        [Data(6, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Prefix
        {
            get { return mPrefix; }
            set { mPrefix = value; }
        }
        [Data(6, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Sufix
        {
            get { return mSufix; }
            set { mSufix = value; }
        }
        [Data(20, NullValue = -1)]
        [MysqlColumn(NotNull = false)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(1, NullValue = 0)]
        public int Cash_Merc
        {
            get { return mCash_Merc; }
            set { mCash_Merc = value; }
        }
    }
    public class MstBylCoCol : List<Mst_Byl_Co>
    {
        /// <summary>
        /// Scans the whole list without stopping, so with duplicate Co_Ctr values the last match
        /// wins; no match, or an empty list, returns null rather than throwing.
        /// </summary>
        public Mst_Byl_Co this[long pCoCtr]
        {
            get
            {
                Mst_Byl_Co lMain = null;

                foreach (Mst_Byl_Co l in this)
                {
                    if (l.Co_Ctr == pCoCtr)
                        lMain = l;
                }

                return lMain;
            }
        }
    }
    [Serializable]
    public class MstBylCoInfo
    {
        public Mst_Byl_Co[] MstCo = new Mst_Byl_Co[0];

        /// <summary>
        /// Replaces the array reference, so the caller's array is shared, not copied.
        /// </summary>
        public void SetCos(Mst_Byl_Co[] pModul)
        {
            MstCo = pModul;
        }

        /// <summary>
        /// The company of pCos with Co_Ctr pCoCtr, null when there is none.
        /// </summary>
        public Mst_Byl_Co GiveRqrdCo(Mst_Byl_Co[] pCos, long pCoCtr)
        {
            // Builds a fresh collection only to reuse the Co_Ctr lookup. MstCo is not consulted,
            // and a null pCos throws ArgumentNullException from AddRange.
            MstBylCoCol lCos = new MstBylCoCol();
            lCos.AddRange(pCos);
            return lCos[pCoCtr];
        }
    }
    [Serializable]
    public class AllBillingInfo
    {
        /// <summary>
        /// All four arrays start empty rather than null, so an instance can be serialized or
        /// iterated before anything is assigned.
        /// </summary>
        public Mst_Byl_Co[] MstCo = new Mst_Byl_Co[0];
        public Bill_Mn[] mBillMns = new Bill_Mn[0];
        public Rcpt_Mn[] mRcpts = new Rcpt_Mn[0];
        public BylRcpt_Adj[] mAdjs = new BylRcpt_Adj[0];

        /// <summary>
        /// Hands this object's own bills and the given items to BillInfo.SetBylItems, so whatever
        /// that call changes lands on the Bill_Mn objects in mBillMns.
        /// </summary>
        public void SetBylItems(Bill_Othr[] pOthr)
        {
            BillInfo.SetBylItems(mBillMns, pOthr);
        }
    }
}
