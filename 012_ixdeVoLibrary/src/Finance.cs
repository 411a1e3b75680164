/*
 * Defines the data records and code tables for a financial-accounts module. It covers a narration
 * master seeded with fixed rows and per-customer, per-year settings for the printed accounts. It
 * also holds code/description tables for balance-sheet styles, group types, account types,
 * debit/credit sides and P&L headings, plus an item that exports amounts into parameter objects.
 * The record classes carry attributes that map their properties to MySQL columns and form
 * controls. The lookup classes pair a description array with a value array by index.
 * AccountTypeClfn uses AccountTypes.AccTypeVal to decide whether a customer's account list has
 * every required account type.
 */
using System;
using System.Collections.Generic;

using abstraction.tattva;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

using cyraVel.Common;
using cyraVel.Library;

namespace ixdeVo.Library
{
    /// <summary>
    /// Serializable container for a set of narration rows, with a helper that renumbers them.
    /// </summary>
    [Serializable]
    public class FaMstNrrtnInfo
    {
        /// <summary>
        /// Starts as an empty array rather than null, so SetCtr loops zero times on a fresh
        /// instance.
        /// </summary>
        public Fa_Mst_Nrrtn[] MstNrrtnMn = new Fa_Mst_Nrrtn[0];
        /// <summary>
        /// Overwrites every element's Ctr with its position counted from 1, discarding earlier
        /// values; three narrations become 1, 2, 3. A null element in the array throws
        /// NullReferenceException.
        /// </summary>
        public void SetCtr()
        {
            int i = 1;
            foreach (Fa_Mst_Nrrtn lNarr in MstNrrtnMn)
            {
                lNarr.Ctr = i++;
            }
        }
    }

    /// <summary>
    /// One narration master row: an integer key Ctr and a narration text, mapped to a MySQL table.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Fa_Mst_Nrrtn
    {
        /// <summary>
        /// Marked InitialData and returns the array built by the static constructor. It hands out
        /// the same array instance each time, so changes to its elements are seen by every caller.
        /// </summary>
        [InitialData]
        static public Fa_Mst_Nrrtn[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }
        static private Fa_Mst_Nrrtn[] sMstInitialData = new Fa_Mst_Nrrtn[0];

        /// <summary>
        /// Runs once, before the type is first used, and builds the five seed rows with keys 1 to 5
        /// in the order added.
        /// </summary>
        static Fa_Mst_Nrrtn()
        {
            List<Fa_Mst_Nrrtn> lL = new List<Fa_Mst_Nrrtn>();
            Fa_Mst_Nrrtn l = null;

            // The text is stored exactly as written, including its internal spaces and dots.
            l = new Fa_Mst_Nrrtn(1, "Being amount realised for Bill #        Dated ../../.... by Chq. #");
            lL.Add(l);
            l = new Fa_Mst_Nrrtn(2, "Half yearly Bank Interest received");
            lL.Add(l);
            l = new Fa_Mst_Nrrtn(3, "Folio charges deducted by Bank");
            lL.Add(l);
            l = new Fa_Mst_Nrrtn(4, "Cash withdrawn from Bank for various expenses");
            lL.Add(l);
            l = new Fa_Mst_Nrrtn(5, "Bank charges deducted for issuing Cheque Book");
            lL.Add(l);

            // The seed array is replaced only here; before this line it is the empty array from
            // its initializer.
            sMstInitialData = lL.ToArray();
        }

        /// <summary>
        /// Returns the narrations in the same order and count as the input, so index i of the
        /// result matches lItems[i]; an empty input gives an empty array, and a null array or
        /// element throws.
        /// </summary>
        static public string[] GetStringArray(Fa_Mst_Nrrtn[] lItems)
        {
            string[] rStr = new string[lItems.Length];
            for (int lCtr = 0; lCtr < rStr.Length; lCtr++)
            {
                rStr[lCtr] = lItems[lCtr].Narration;
            }
            return rStr;
        }

        /// <summary>
        /// Leaves Ctr at 0 and Narration at the empty string.
        /// </summary>
        public Fa_Mst_Nrrtn()
        {
        }

        public Fa_Mst_Nrrtn(int pCtr, string pNarration)
        {
            mCtr = pCtr;
            mNarration = pNarration;
        }

        private int mCtr;
        /// <summary>
        /// Ctr is the primary key column and is marked not-null; SetCtr and the seed rows are what
        /// assign it.
        /// </summary>
        [Data(2)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }

        private string mNarration = "";
        /// <summary>
        /// Marked unique and not-null in the MySQL mapping, so two rows with identical narration
        /// text conflict under that constraint.
        /// </summary>
        [Data(250)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdateMode = System.Windows.Forms.ControlUpdateMode.Never)]
        [MysqlColumn(Unique = true, NotNull = true)]
        public string Narration
        {
            get { return mNarration; }
            set { mNarration = value; }
        }
    }


    /// <summary>
    /// Balance-sheet style codes 1 to 3. sDesc and iValue are parallel, so sDesc[i] describes
    /// iValue[i]; for example, index 1 pairs "Summarised" with 2.
    /// </summary>
    public class BalSheetStyle
    {
        public const int Detailed = 1;
        public const int Summarised = 2;
        public const int Annexures = 3;

        public static string[] sDesc = { "Detailed", "Summarised", "Annexures" };
        public static int[] iValue = { Detailed, Summarised, Annexures };
    }


    /// <summary>
    /// Eight major group codes, numbered 1 to 8, each the index in the arrays plus one.
    /// GrpTypeDesc, GrpTypeVal and GrpTypeDescShort are parallel. For example, PE = 5 sits at index
    /// 4, which pairs "Profit &amp; Loss A/c - Expenses" with "PE".
    /// </summary>
    public class GroupTypes
    { // MAJOR GROUPS
        public const int BL = 1;
        public const int BA = 2;
        public const int TE = 3;
        public const int TI = 4;
        public const int PE = 5;
        public const int PI = 6;
        public const int AE = 7;
        public const int AI = 8;

        public static string[] GrpTypeDesc =
		{	"Balance Sheet     - Liabilities", 
			"Balance Sheet     - Assets",
			"Trading A/c       - Expenses",
			"Trading A/c       - Incomes",
			"Profit & Loss A/c - Expenses",
			"Profit & Loss A/c - Incomes",
			"Appropriation A/c - Expenses",
			"Appropriation A/c - Incomes" 
		};
        public static int[] GrpTypeVal =
		{	BL,BA,
			TE,TI,
			PE,PI,
			AE,AI
		};

        public static string[] GrpTypeDescShort =
		{	"BL",
		    "BA",
            "TE",
			"TI",
			"PE",
			"PI",
			"AE",
			"AI"
		};
    }


    /// <summary>
    /// Eleven balance-sheet account type codes, 1 to 11. AccTypeDesc and AccTypeVal are parallel;
    /// for example, BNK = 3 sits at index 2 with "Bank Account". AccountTypeClfn.AccountsAreValid
    /// walks AccTypeVal to find the required types.
    /// </summary>
    public class AccountTypes
    { // BALANCE SHEET 
        public const int CAP = 1;
        public const int CSH = 2;
        public const int BNK = 3;
        public const int ECS = 4;
        public const int STX = 5;
        public const int SDR = 6;
        public const int TDS = 7;
        public const int DIS = 8;
        public const int PRF = 9;
        public const int OTH = 10;
        public const int SRP = 11;

        public static string[] AccTypeDesc =
		{	"Capital Account"             ,
            "Cash-in-Hand"                ,
			"Bank Account"                ,
			"Education Cess Payable"      ,
			"Service Tax Payable"         ,
			"Sundry Debtors"              ,
			"TDS Deducted"                ,
			"Discounts"                   ,
			"Professional Fees"           ,
			"Other Accounts"              ,
			"Surplus as per P&L"          
		};
        public static int[] AccTypeVal =
		{	CAP                           ,
		    CSH                           ,
		    BNK                           ,
		    ECS                           ,
		    STX                           ,
		    SDR                           ,
		    TDS                           ,
		    DIS                           ,
		    PRF                           ,
		    OTH                           ,
		    SRP
		};
    }


    /// <summary>
    /// Sorts a list of accounts by Acc_Type into bank accounts and one representative account per
    /// other type, so AccountsAreValid can check coverage.
    /// </summary>
    public class AccountTypeClfn
    {
        /// <summary>
        /// Holds at most one account per type, keyed by Acc_Type; it never holds BNK or OTH
        /// accounts.
        /// </summary>
        public Dictionary<int, Fa_Cly_Acc> mAccounts = new Dictionary<int, Fa_Cly_Acc>();
        /// <summary>
        /// Bank accounts keyed by Acc_Code; a later account with the same code overwrites the
        /// earlier one.
        /// </summary>
        public Dictionary<Int64, Fa_Cly_Acc> mBankAccounts = new Dictionary<long, Fa_Cly_Acc>();
        public AccountTypeClfn(IEnumerable<Fa_Cly_Acc> pAccountsList)
        {
            foreach (Fa_Cly_Acc lItem in pAccountsList)
            {
                switch (lItem.Acc_Type)
                {
                    case AccountTypes.BNK:
                        mBankAccounts[lItem.Acc_Code] = lItem;
                        break;
                    // OTH accounts are not recorded anywhere, so any number of them is accepted
                    // and none is required.
                    case AccountTypes.OTH:
                        break;
                    default:
                        Fa_Cly_Acc lAcc = null;
                        // The first account seen for a type is kept and later ones are ignored. If
                        // two CSH accounts A then B arrive, mAccounts[CSH] stays A.
                        if (!(mAccounts.TryGetValue(lItem.Acc_Type, out lAcc)))
                        {
                            mAccounts[lItem.Acc_Type] = lItem;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// True only when there is at least one bank account and mAccounts has an entry for each
        /// remaining type in AccTypeVal: CAP, CSH, ECS, STX, SDR, TDS, DIS, PRF and SRP. An empty
        /// account list gives false.
        /// </summary>
        public bool AccountsAreValid
        {
            get
            {
                bool lValid = (mBankAccounts.Count > 0);
                if (lValid)
                {
                    Fa_Cly_Acc lItem = null;
                    foreach (int lAccType in AccountTypes.AccTypeVal)
                    {
                        // BNK is already covered by the bank-account count, and OTH is optional,
                        // so neither is looked up in mAccounts.
                        if (lAccType == AccountTypes.BNK || lAccType == AccountTypes.OTH)
                        {
                            continue;
                        }
                        lItem = null;
                        if (!mAccounts.TryGetValue(lAccType, out lItem))
                        {
                            lValid = false;
                            // Stops at the first missing type, since one gap is enough to make the
                            // result false.
                            break;
                        }
                    }
                }
                return lValid;
            }
        }
    }

    /// <summary>
    /// Debit/credit side codes. Dr = 0 and Cr = 1 equal their array indexes, so sDrCr[Cr] is
    /// "Credit" and shortDrCr[Dr] is "Dr".
    /// </summary>
    public static class DrCr
    {
        public const int Dr = 0;
        public const int Cr = 1;

        public static string[] sDrCr = { "Debit", "Credit" };
        public static int[] iCDrCr = { Dr, Cr };
        public static string[] shortDrCr = { "Dr", "Cr" };
    }

    /// <summary>
    /// Heading codes 1 to 3 with parallel description and value arrays. Fa_Cly_Misc.PL_Headg
    /// defaults to 2, which here is PL, "P &amp; L A/c".
    /// </summary>
    public static class PL_Hdg
    {
        public const int TPL = 1;
        public const int PL = 2;
        public const int IE = 3;

        public static string[] sPL_Hdg = { "Trading & PL A/c", "P & L A/c", "Income & Expenditure A/c" };
        public static int[] iPL_Hdg = { TPL, PL, IE };

    }

    /// <summary>
    /// Serializable container for miscellaneous-settings rows, with a helper that stamps the same
    /// key onto all of them.
    /// </summary>
    [Serializable]
    public class FaMiscInfo
    {
        public Fa_Cly_Misc[] FaClyMisc = new Fa_Cly_Misc[0];
        /// <summary>
        /// Sets Cust_Id and Year_CN on every row, overwriting whatever they held, so the whole set
        /// carries one customer and year key.
        /// </summary>
        public void SetCustId(Int64 pCustId, int pYear)
        {
            foreach (Fa_Cly_Misc lMisc in FaClyMisc)
            {
                lMisc.Cust_Id = pCustId;
                lMisc.Year_CN = pYear;
            }
        }
    }

    /// <summary>
    /// Per-customer, per-year settings for the printed accounts. The key combines Cust_Id, which
    /// references Mst_Cly_Off with Cascade rules, and Year_CN.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Fa_Cly_Misc
    {
        public Fa_Cly_Misc()
        {
        }

        /// <summary>
        /// Assigns every field except Sign_Person and Co_Dsgntn, which keep their empty-string
        /// defaults.
        /// </summary>
        public Fa_Cly_Misc(Int64 pCust_Id
                         , int pYear_CN
                         , string pCo_Name
                         , string pCA_Name
                         , string pCA_Addrs
                         , string pCA_Dsgntn
                         , string pCA_MmbrShip_No
                         , int pPL_Headg
                         , int pMisc_Woff_YN
                         , int pNote_Line_YN
                         , DateTime pSign_Date
                         , string pSign_Place
                         , string pAth_Cap1
                         , double pAth_Cap1_Cur
                         , double pAth_Cap1_Prv
                         , string pAth_Cap2
                         , double pAth_Cap2_Cur
                         , double pAth_Cap2_Prv)
        {
            mCust_Id = pCust_Id;
            mYear_CN = pYear_CN;
            mCo_Name = pCo_Name;
            mCA_Name = pCA_Name;
            mCA_Addrs = pCA_Addrs;
            mCA_Dsgntn = pCA_Dsgntn;
            mCA_MmbrShip_No = pCA_MmbrShip_No;
            mPL_Headg = pPL_Headg;
            mMisc_Woff_YN = pMisc_Woff_YN;
            mNote_Line_YN = pNote_Line_YN;
            mSign_Date = pSign_Date;
            mSign_Place = pSign_Place;
            mAth_Cap1 = pAth_Cap1;
            mAth_Cap1_Cur = pAth_Cap1_Cur;
            mAth_Cap1_Prv = pAth_Cap1_Prv;
            mAth_Cap2 = pAth_Cap2;
            mAth_Cap2_Cur = pAth_Cap2_Cur;
            mAth_Cap2_Prv = pAth_Cap2_Prv;
        }

        /// <summary>
        /// Defaults to -1 until a real customer id is assigned, for example through
        /// FaMiscInfo.SetCustId.
        /// </summary>
        private Int64 mCust_Id = -1;
        [Data(20)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public Int64 Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        /// <summary>
        /// Second part of the primary key; it defaults to 1.
        /// </summary>
        private int mYear_CN = (int)1;
        [Data(1)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }

        private string mCo_Name = "";
        [Data(50, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        public string Co_Name
        {
            get { return mCo_Name; }
            set { mCo_Name = value; }
        }

        private string mCA_Name = "";
        [Data(50, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string CA_Name
        {
            get { return mCA_Name; }
            set { mCA_Name = value; }
        }

        private string mCA_Addrs = "";
        [Data(150, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string CA_Addrs
        {
            get { return mCA_Addrs; }
            set { mCA_Addrs = value; }
        }

        private string mCA_Dsgntn = "";
        [Data(25, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string CA_Dsgntn
        {
            get { return mCA_Dsgntn; }
            set { mCA_Dsgntn = value; }
        }

        private string mCA_MmbrShip_No = "";
        [Data(15, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string CA_MmbrShip_No
        {
            get { return mCA_MmbrShip_No; }
            set { mCA_MmbrShip_No = value; }
        }

        /// <summary>
        /// Expected to hold one of the PL_Hdg codes; the default of 2 is PL_Hdg.PL.
        /// </summary>
        private int mPL_Headg = (int)2;
        [Data(1)]
        [ComboBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        public int PL_Headg
        {
            get { return mPL_Headg; }
            set { mPL_Headg = value; }
        }

        /// <summary>
        /// Stored as an integer with a default of 1 rather than as a bool; Note_Line_YN follows the
        /// same pattern.
        /// </summary>
        private int mMisc_Woff_YN = (int)1;
        [Data(1)]
        [ComboBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        public int Misc_Woff_YN
        {
            get { return mMisc_Woff_YN; }
            set { mMisc_Woff_YN = value; }
        }

        private int mNote_Line_YN = (int)1;
        [Data(1)]
        [ComboBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = true)]
        public int Note_Line_YN
        {
            get { return mNote_Line_YN; }
            set { mNote_Line_YN = value; }
        }

        /// <summary>
        /// Starts at UtilsDate.DateBad rather than an actual date, and the column allows null.
        /// </summary>
        private DateTime mSign_Date = UtilsDate.DateBad;
        [Data(-1)]
        [MysqlColumn(NotNull = false)]
        public DateTime Sign_Date
        {
            get
            {
                return mSign_Date;
            }
            set
            {
                mSign_Date = value;
            }
        }
        /// <summary>
        /// String view of Sign_Date, with no backing field and no MySQL column attribute. Reading
        /// formats through UtilsDate.DateToString, and writing parses through
        /// UtilsDate.StringToDate straight into Sign_Date.
        /// </summary>
        [Data(10, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Sign_Date_Str
        {
            get { return UtilsDate.DateToString(Sign_Date); }
            set { Sign_Date = UtilsDate.StringToDate(value); }
        }

        private string mSign_Place = "";
        [Data(20, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn()]
        public string Sign_Place
        {
            get { return mSign_Place; }
            set { mSign_Place = value; }
        }

        private string mSign_Person = "";
        [Data(50, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn()]
        public string Sign_Person
        {
            get { return mSign_Person; }
            set { mSign_Person = value; }
        }

        private string mCo_Dsgntn = "";
        /// <summary>
        /// The capacity in which Sign_Person signs for the concern (Proprietor, Partner ...),
        /// printed under the concern's name at the foot of the accounts.
        /// </summary>
        [Data(25, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string Co_Dsgntn
        {
            get { return mCo_Dsgntn; }
            set { mCo_Dsgntn = value; }
        }

        private string mAth_Cap1 = "";
        [Data(100, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string Ath_Cap1
        {
            get { return mAth_Cap1; }
            set { mAth_Cap1 = value; }
        }

        /// <summary>
        /// Ath_Cap1 and Ath_Cap2 each pair with a _Cur and a _Prv amount. All four amounts are
        /// marked with two decimals, allow null in the column and default to 0.0.
        /// </summary>
        private double mAth_Cap1_Cur = 0.0;
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public double Ath_Cap1_Cur
        {
            get { return mAth_Cap1_Cur; }
            set { mAth_Cap1_Cur = value; }
        }

        private double mAth_Cap1_Prv = 0.0;
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public double Ath_Cap1_Prv
        {
            get { return mAth_Cap1_Prv; }
            set { mAth_Cap1_Prv = value; }
        }

        private string mAth_Cap2 = "";
        [Data(100, NullValue = "")]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public string Ath_Cap2
        {
            get { return mAth_Cap2; }
            set { mAth_Cap2 = value; }
        }

        private double mAth_Cap2_Cur = 0.0;
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public double Ath_Cap2_Cur
        {
            get { return mAth_Cap2_Cur; }
            set { mAth_Cap2_Cur = value; }
        }

        private double mAth_Cap2_Prv = 0.0;
        [Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [MysqlColumn(NotNull = false)]
        public double Ath_Cap2_Prv
        {
            get { return mAth_Cap2_Prv; }
            set { mAth_Cap2_Prv = value; }
        }
    }

    /// <summary>
    /// A single amount line carrying a description, a fix code and a debit/credit side, which can
    /// be copied into any iParameterObject type.
    /// </summary>
    public class FaItItem
    {
        public string Desc = String.Empty;
        public double Amount = 0.0;
        public string PFixCd = String.Empty;
        /// <summary>
        /// The side defaults to debit when not passed explicitly.
        /// </summary>
        public int Dr_Cr = DrCr.Dr;

        public FaItItem(string pDesc, double pAmt, string pFixCd, int pDrCr)
        {
            Desc = pDesc;
            Amount = pAmt;
            PFixCd = pFixCd;
            Dr_Cr = pDrCr;
        }
        /// <summary>
        /// Copies only Amount and PFixCd into the new object; Desc and Dr_Cr are not transferred.
        /// </summary>
        public T Export<T>() where T : iParameterObject, new()
        {
            // For a class T, default(T) is null, so a fresh instance is created with new T(). For
            // a struct T, the default value is already usable and is filled in directly.
            T item = default(T);
            if (item == null)
            {
                item = new T();
            }
            item.P_Amount = Amount;
            item.P_Fix_Cd = PFixCd;
            return item;
        }
    }
}
