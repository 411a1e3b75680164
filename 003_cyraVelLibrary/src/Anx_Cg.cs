/*
 * Holds capital-gains annexure data for one customer and year. Anx_Cg_Mn is a row mapped to a
 * MySQL table, to form controls and to CSV, and carries sale and cost figures plus arrays of
 * Anx_Cg_Othr child items. CgInfo and SpecInfo bundle a year's main items with common expenses and
 * notes. After loading, SetOtherItems or SetExp_CommnItems takes a flat list of child items and
 * attaches each one to the main item that has the same module and counter, so MainItems must
 * already be filled. Before saving, SetNumbering or SetDefaults works the other way: it copies
 * customer, year, counters and sub-counters from each main item down to its children, so those
 * keys match again on the next load.
 */
using System;
using System.Text;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using System.Windows.Forms;
using System.Collections.Generic;
using abstraction.tattva.csv;

namespace cyraVel.Library
{
    /// <summary>
    /// Row for one main item. Cust_Id, Year_CN, Cg_Module and Cg_Ctr are marked as primary key
    /// columns, so rows for one customer and year differ by module and counter. It has no Equals
    /// override, so the CgInfo and SpecInfo maps that use instances as keys compare them by
    /// reference.
    /// </summary>
    [Serializable]
    [MysqlTableAttribute(typeof(cs0607))]
    public class Anx_Cg_Mn : iParameterObject
    {
        /// <summary>
        /// Builds one placeholder main row per module found among the expenses, each with counter
        /// 0, which is the counter SetNumbering gives common expenses. Only modules 1 to 4 are
        /// recognised and other values are ignored. Rows always come out in module order 1, 2, 3,
        /// 4, whatever the input order. Example: expenses with modules 3, 1, 3 give two rows,
        /// module 1 then module 3. Null or empty input gives an empty array.
        /// </summary>
        public static Anx_Cg_Mn[] GetCommonExpZeroRow(Anx_Cg_Othr[] pExps, long pCustId, int pYear_CN)
        {
            List<Anx_Cg_Mn> lRow = new List<Anx_Cg_Mn>();
            if ((pExps != null) && (pExps.Length > 0))
            {
                // One flag per module, so each module yields at most one row however many expenses
                // carry it.
                Boolean lHP = false, lSTCG = false, lLTCG = false, lSI = false;
                foreach (Anx_Cg_Othr lExp in pExps)
                {
                    switch (lExp.Cg_Module)
                    {
                        case 2:
                            lHP = true;
                            break;
                        case 1:
                            lLTCG = true;
                            break;
                        case 3:
                            lSTCG = true;
                            break;
                        case 4:
                            lSI = true;
                            break;
                        default:
                            break;
                    }
                }
                if (lLTCG)
                {
                    lRow.Add(new Anx_Cg_Mn(pCustId, pYear_CN, 1, 0, "common expenses", 1));
                }
                if (lHP)
                {
                    lRow.Add(new Anx_Cg_Mn(pCustId, pYear_CN, 2, 0, "common expenses", 1));
                }
                if (lSTCG)
                {
                    lRow.Add(new Anx_Cg_Mn(pCustId, pYear_CN, 3, 0, "common expenses", 1));
                }
                if (lSI)
                {
                    lRow.Add(new Anx_Cg_Mn(pCustId, pYear_CN, 4, 0, "Common expenses", 1));
                }
            }
            return (lRow.ToArray());
        }

        public const string col_Cg_Module = "Cg_Module";
        public Anx_Cg_Mn() { }
        /// <summary>
        /// Within this class only GetCommonExpZeroRow calls this constructor; outside code uses the
        /// public constructor and the setters.
        /// </summary>
        private Anx_Cg_Mn(long pCust_Id, int pYear_CN, int pCg_Module, int pCg_Ctr, string pCg_Name, int pCg_Spd)
        {
            mCust_Id = pCust_Id;
            mYear_CN = pYear_CN;
            mCg_Module = pCg_Module;
            mCg_Ctr = pCg_Ctr;
            mCg_Name = pCg_Name;
            mCg_Spd = pCg_Spd;
        }
        #region Properties
        /// <summary>
        /// Starts at -1, the same value given as NullValue in its DataAttribute; SetNumbering,
        /// SetDefaults and the private constructor overwrite it.
        /// </summary>
        private long mCust_Id = -1;
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlReferenceColumnAttribute(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade,PrimaryKey=true)]
        [DataAttribute(20, NullValue = (long)-1)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        private int mYear_CN = 1;
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn]
        [DataAttribute(1)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }
        private int mCg_Module = 1;        
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [DataAttribute(1, NullValue = 0)]
        public int Cg_Module
        {
            get { return mCg_Module; }
            set { mCg_Module = value; }
        }
        /// <summary>
        /// Numbers main items within a customer and year. SetNumbering and SetDefaults renumber
        /// them from 1 in array order, and common-expense placeholder rows use 0.
        /// </summary>
        private int mCg_Ctr;
        [DataAttribute(5)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Cg_Ctr
        {
            get { return mCg_Ctr; }
            set { mCg_Ctr = value; }
        }        

        private string mCg_Name = "";
        [CsvAttribute]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(50, NullValue = "")]
        [MysqlColumnAttribute(NotNull = true)]
        public string Cg_Name
        {
            get { return mCg_Name; }
            set { mCg_Name = value; }
        }

        /// <summary>
        /// Stored code that is read and written as text through SPD_Str. It must stay between 1 and
        /// the length of iCgSpdTypes.sCgSpdTypes, because the getter indexes that array with Cg_Spd
        /// - 1.
        /// </summary>
        private int mCg_Spd = 1;
        [DataAttribute(1, NullValue = 0)]
        [MysqlColumnAttribute(NotNull = true)]
        [ComboBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Cg_Spd
        {
            get { return mCg_Spd; }
            set { mCg_Spd = value; }
        }
        [CsvAttribute]
        public string SPD_Str
        {
            // Shifts the 1-based code to a 0-based index: Cg_Spd 3 reads element 2.
            get { return (iCgSpdType.sCgSpdTypes[mCg_Spd - 1]); }
            set
            {
                // Maps letters to codes: S to 1, P to 2, D to 3. Any other text, including null,
                // falls back to 1, so an unrecognised CSV value still leaves a code the getter can
                // index.
                switch (value)
                {
                    case "S":
                        mCg_Spd = 1;
                        break;
                    case "D":
                        mCg_Spd = 3;
                        break;
                    case "P":
                        mCg_Spd = 2;
                        break;
                    default:
                        mCg_Spd = 1;
                        break;
                }
            }
        }

        private int mLstd_Yn = 2;
        [DataAttribute(1, NullValue = 0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never, ControlUpdateMode = ControlUpdateMode.Never)]
        public int Lstd_Yn
        {
            get { return mLstd_Yn; }
            set { mLstd_Yn = value; }
        }

        private int mStt_Pd_Yn = 2;
        [DataAttribute(1, NullValue = 0)]
        [MysqlColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public int Stt_Pd_Yn
        {
            get { return mStt_Pd_Yn; }
            set { mStt_Pd_Yn = value; }
        }       

        private double mQty;
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Qty
        {
            get { return mQty; }
            set { mQty = value; }
        }
        private double mSale_Rate;
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        public double Sale_Rate
        {
            get { return mSale_Rate; }
            set { mSale_Rate = value; }
        }
        private double mSale_Value;
        [CsvAttribute]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Sale_Value
        {
            get { return mSale_Value; }
            set { mSale_Value = value; }
        }
        /// <summary>
        /// Starts at UtilsDate.DateBad until a real date is assigned directly or through
        /// Sale_Date_Str.
        /// </summary>
        private DateTime mSale_Date = UtilsDate.DateBad;
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [DataAttribute(-1)]
        [MysqlColumnAttribute(NotNull = false)]
        public DateTime Sale_Date
        {
            get { return mSale_Date; }
            set { mSale_Date = value; }
        }
        /// <summary>
        /// Text view of Sale_Date for CSV. It keeps no state of its own; reading formats and
        /// writing parses through UtilsDate, so the DateTime field is the only stored value.
        /// </summary>
        [CsvAttribute]
        public string Sale_Date_Str
        {
            get { return UtilsDate.DateToString(Sale_Date); }
            set { Sale_Date = UtilsDate.StringToDate(value); }
        }
        private double mCost_Rate;
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)] 
        public double Cost_Rate
        {
            get { return mCost_Rate; }
            set { mCost_Rate = value; }
        }
        private double mCost_Value;
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        [CsvAttribute]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlColumnAttribute(NotNull = false)]
        public double Cost_Value
        {
            get { return mCost_Value; }
            set { mCost_Value = value; }
        }
        private DateTime mCost_Date = UtilsDate.DateBad;
        [DataAttribute(-1)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public DateTime Cost_Date
        {
            get { return mCost_Date; }
            set { mCost_Date = value; }
        }
        [CsvAttribute]
        public string Cost_Date_Str
        {
            get { return UtilsDate.DateToString(Cost_Date); }
            set { Cost_Date = UtilsDate.StringToDate(value); }
        }
        /// <summary>
        /// Cost_Year is its own value; nothing in this class derives it from Cost_Date.
        /// </summary>
        private int mCost_Year;
        [DataAttribute(4, NullValue = 0)]
        [CsvAttribute]
        [MysqlColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public int Cost_Year
        {
            get { return mCost_Year; }
            set { mCost_Year= value; }
        }
        /// <summary>
        /// A second name over the same mQty field as Qty, so a CSV import that writes CsvQty
        /// changes Qty as well.
        /// </summary>
        [CsvAttribute]
        public double CsvQty
        {
            get { return mQty; }
            set { mQty = value; }
        }
        private double mCg_Net;
        [MysqlColumnAttribute(NotNull = false)]
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        [TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public double Cg_Net
        {
            get { return mCg_Net; }
            set { mCg_Net = value; }
        }

        private double mDiv_Strpd;
        [DataAttribute(15, Decimals = 2, NullValue = 0.0)]
        [MysqlColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        public double Div_Strpd
        {
            get { return mDiv_Strpd; }
            set { mDiv_Strpd = value; }
        }
        /// <summary>
        /// The child arrays start empty, so the loops in SetNumbering and SetDefaults can run on a
        /// fresh row. SetOtherItems replaces them with arrays built from its lookup.
        /// </summary>
        private Anx_Cg_Othr[] mIndivExpenses = new Anx_Cg_Othr[0];
        public Anx_Cg_Othr[] IndividualExpenses
        {
            get { return mIndivExpenses; }
            set { mIndivExpenses = value; }
        }
        /// <summary>
        /// Filled by CgInfo.SetOtherItems; SpecInfo never assigns it.
        /// </summary>
        private Anx_Cg_Othr[] mDeductions = new Anx_Cg_Othr[0];
        public Anx_Cg_Othr[] Deductions
        {
            get { return mDeductions;}
            set { mDeductions = value; }
        }
        #endregion
        
        #region NONUSED-DATABASE MEMBERS
        /// <summary>
        /// The setters drop the value and the getters return zero or an empty string, so nothing
        /// set here is kept.
        /// </summary>
        public double P_Amount { get { return 0; } set { } }
        public int P_Ctr { get { return 0; } set { } }
        public string P_Sections { get { return string.Empty; } set { } }
        public string P_Fix_Cd { get { return string.Empty; } set { } }
        #endregion
	}
    /// <summary>
    /// Capital-gains data for one year: main items, common expenses, three notes objects and master
    /// note lists. Year_CN is fixed at construction, and SetNumbering copies it onto every row.
    /// </summary>
    [Serializable]
    public class CgInfo
    {
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(CgInfo));
        
        private int mYear_CN = 1;
        public Anx_Cg_Mn[] MainItems = new Anx_Cg_Mn[0];
        public Anx_Cg_Othr[] CommonExp = new Anx_Cg_Othr[0];
        public Anx_Notes AnxNotesLt = new Anx_Notes();
        public Anx_Notes AnxNotesSt = new Anx_Notes();
        public Anx_Notes AnxNotesXi = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        public CgInfo(int pYear_CN)
        {
            mYear_CN = pYear_CN;
        }

        public int Year_CN { get { return mYear_CN; } }

        /// <summary>
        /// Rebuilds child links from a flat list. It builds a lookup keyed on each main item's
        /// module and counter, then sorts each child by Cg_SubModule into that main item's
        /// deduction list, its indexed-expense list, or the common list. Finally it writes the
        /// lists back as arrays. Null or empty input leaves everything as it was.
        /// </summary>
        public void SetOtherItems(Anx_Cg_Othr[] pOtherItems)
        {
            if ((pOtherItems != null) && (pOtherItems.Length > 0))
            {

                Dictionary<CgMainItemClassifier, Anx_Cg_Mn> lMains = new Dictionary<CgMainItemClassifier, Anx_Cg_Mn>();
                Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>> lDedsMap = new Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>>();
                Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>> lIndxpsMap = new Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>>();
                List<Anx_Cg_Othr> lComondxps = new List<Anx_Cg_Othr>();

                // Every main item gets empty lists first, so a main item the lookup can reach ends
                // with empty arrays when no child matches it. If two main items share module and
                // counter, the later one wins the lookup and the earlier one keeps its old arrays.
                foreach (Anx_Cg_Mn lMain in this.MainItems)
                {
                    CgMainItemClassifier.Add(lMains, lMain);
                    lDedsMap[lMain] = new List<Anx_Cg_Othr>();
                    lIndxpsMap[lMain] = new List<Anx_Cg_Othr>();
                }
                Anx_Cg_Mn lmn;
                foreach (Anx_Cg_Othr lit in pOtherItems)
                {
                    lmn = null;
                    // A child with no matching main item leaves lmn null. Deductions and indexed
                    // expenses are therefore expected to carry the module and counter of an
                    // existing main item; common expenses never use lmn.
                    lMains.TryGetValue(new CgMainItemClassifier(lit), out lmn);
                    switch (lit.Cg_SubModule)
                    {
                        case 2:// deductions
                            lDedsMap[lmn].Add(lit);
                            break;
                        case 1:// indexed expense
                            lIndxpsMap[lmn].Add(lit);
                            break;
                        case 3:// common expenses
                            lComondxps.Add(lit);
                            break;
                        // Children with any other sub-module value land in neither CommonExp nor a
                        // main item.
                        default:
                            break;
                    }
                }
                // CommonExp is replaced, not appended to.
                CommonExp = lComondxps.ToArray();
                foreach (Anx_Cg_Mn lMain in lMains.Values)
                {
                    lMain.IndividualExpenses = lIndxpsMap[lMain].ToArray();
                    lMain.Deductions = lDedsMap[lMain].ToArray();
                }
            }
        }

        /// <summary>
        /// Stamps keys before saving. Main counters restart at 1 in array order, and each child
        /// list restarts its sub-counter at 1. Example: with two main items, where the first has
        /// two indexed expenses and one deduction, the mains get counters 1 and 2. The expenses get
        /// counter 1 with sub-counters 1 and 2 and sub-module 1. The deduction gets counter 1,
        /// sub-counter 1 and sub-module 2.
        /// </summary>
        public void SetNumbering(long pCustId)
        {
            int lctr = 1;
            int lsctr = 1;
            //Cap gains Main items
            foreach (Anx_Cg_Mn lMain in this.MainItems)
            {
                lMain.Cust_Id = pCustId;
                lMain.Cg_Ctr = lctr++;
                lMain.Year_CN = this.Year_CN;
                //individual capital gains
                lsctr = 1;// reset sub counter
                foreach (Anx_Cg_Othr lIxep in lMain.IndividualExpenses)
                {
                    lIxep.Cust_Id = pCustId;
                    // Children copy the parent's module and counter, which are the fields
                    // SetOtherItems matches on when it relinks them.
                    lIxep.Cg_Module = lMain.Cg_Module;
                    lIxep.Cg_Ctr = lMain.Cg_Ctr;
                    lIxep.Year_CN = this.Year_CN;
                    lIxep.Cg_SubModule = 1;// indexed expense
                    lIxep.Cg_SCtr = lsctr++;
                }
                lsctr = 1;
                foreach (Anx_Cg_Othr lDed in lMain.Deductions)
                {
                    lDed.Cust_Id = pCustId;
                    lDed.Cg_Module = lMain.Cg_Module;
                    lDed.Cg_Ctr = lMain.Cg_Ctr;
                    lDed.Year_CN = this.Year_CN;
                    lDed.Cg_SubModule = 2;//deductions
                    lDed.Cg_SCtr = lsctr++;
                }
            }
            // Common expenses keep their own Cg_Module. They get counter 0 and one sub-counter
            // sequence that runs across all modules.
            lsctr = 1;// reset sub counter
            //common expenses
            foreach (Anx_Cg_Othr lOth in this.CommonExp)
            {
                lOth.Cust_Id = pCustId;
                lOth.Cg_Ctr = 0;
                lOth.Year_CN = this.Year_CN;
                lOth.Cg_SCtr = lsctr++;
                lOth.Cg_SubModule = 3;// common expenses
            }
            // Each notes object gets the name of its eModules member as its Module.
            AnxNotesSt.Cust_Id = pCustId;
            AnxNotesSt.Module = eModules.ANX_CG_STCG.ToString();
            AnxNotesLt.Cust_Id = pCustId;
            AnxNotesLt.Module = eModules.ANX_CG_LTCG.ToString();
            AnxNotesXi.Cust_Id = pCustId;
            AnxNotesXi.Module = eModules.ANX_CG_SI.ToString();
        }
        /// <summary>
        /// Indexes a CgMainCol built over MainItems with pModule and reports whether the result has
        /// any entries.
        /// </summary>
        public bool HasData(eModules pModule)
        {
            CgMainCol lCol = new CgMainCol(this.MainItems);
            CgMainCol lZDCol = lCol[pModule];
            return (lZDCol.Count > 0);
        }
        /// <summary>
        /// Dictionary key made of module and counter, the pair a child shares with its parent. It
        /// can be built from either a main item or a child, so both sides produce keys that compare
        /// equal.
        /// </summary>
        private class CgMainItemClassifier
        {
            public int Counter;//spl. counter for counter ,subcounter
            public int Module;
            public CgMainItemClassifier(Anx_Cg_Mn lMain)
            {
                Counter = lMain.Cg_Ctr;
                Module = lMain.Cg_Module;
            }
            public CgMainItemClassifier(Anx_Cg_Othr lOther)
            {
                Counter = lOther.Cg_Ctr;
                Module = lOther.Cg_Module;
            }
            public static void Add(Dictionary<CgMainItemClassifier, Anx_Cg_Mn> lMains, Anx_Cg_Mn lMain)
            {
                lMains[new CgMainItemClassifier(lMain)] = lMain;
            }
            /// <summary>
            /// Equal only to another instance of exactly this type with the same counter and
            /// module. A subclass or a SiMainItemClassifier never compares equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                Boolean lequals = false;
                if (typeof(CgMainItemClassifier).Equals(obj.GetType()))
                {
                    CgMainItemClassifier lcast = (CgMainItemClassifier)obj;
                    lequals = (this.Counter.Equals(lcast.Counter)) && (this.Module.Equals(lcast.Module));
                }
                return lequals;
            }
            /// <summary>
            /// Hashes the text "type name:module:counter", so keys that are equal also hash alike.
            /// Example: module 1 with counter 3 hashes the type name followed by :1:3.
            /// </summary>
            public override int GetHashCode()
            {
                StringBuilder lsb = new StringBuilder();
                lsb.Append(typeof(CgMainItemClassifier).FullName);
                lsb.Append(":");
                lsb.Append(this.Module);
                lsb.Append(":");
                lsb.Append(this.Counter);
                return (lsb.ToString().GetHashCode());
            }
        }
    }
    /// <summary>
    /// Same scheme as CgInfo for a single module: every row is forced to module 4, there are no
    /// deductions, and there is one notes object.
    /// </summary>
    [Serializable]
    public class SpecInfo
    {
        private int mYear_CN = 1;
        public Anx_Cg_Mn[] MainItems = new Anx_Cg_Mn[0];
        public Anx_Cg_Othr[] CommonExp = new Anx_Cg_Othr[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        public SpecInfo(int pYear_CN)
        {
            mYear_CN = pYear_CN;
        }

        public int Year_CN { get { return mYear_CN; } }
        /// <summary>
        /// Works like CgInfo.SetOtherItems, except that only sub-module 1 goes to main items and
        /// sub-module 3 goes to CommonExp; sub-module 2 and any other value are dropped. Null or
        /// empty input changes nothing.
        /// </summary>
        public void SetExp_CommnItems(Anx_Cg_Othr[] pOtherItems)
        {
            if ((pOtherItems != null) && (pOtherItems.Length > 0))
            {
                Dictionary<SiMainItemClassifier, Anx_Cg_Mn> lMains = new Dictionary<SiMainItemClassifier, Anx_Cg_Mn>();
                Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>> lIndxpsMap = new Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>>();
                List<Anx_Cg_Othr> lComondxps = new List<Anx_Cg_Othr>();
                foreach (Anx_Cg_Mn lMain in this.MainItems)
                {
                    SiMainItemClassifier.Add(lMains, lMain);
                    lIndxpsMap[lMain] = new List<Anx_Cg_Othr>();
                }
                Anx_Cg_Mn lmn;
                foreach (Anx_Cg_Othr lit in pOtherItems)
                {
                    lmn = null;
                    lMains.TryGetValue(new SiMainItemClassifier(lit), out lmn);
                    switch (lit.Cg_SubModule)
                    {
                        case 1:// individual expense
                            lIndxpsMap[lmn].Add(lit);
                            break;
                        case 3:// common expenses
                            lComondxps.Add(lit);
                            break;
                        default:
                            break;
                    }
                }
                this.CommonExp = lComondxps.ToArray();
                foreach (Anx_Cg_Mn lMain in lMains.Values)
                {
                    lMain.IndividualExpenses = lIndxpsMap[lMain].ToArray();
                }
            }
        }

        /// <summary>
        /// Sets module 4 on the main items, their expenses and the common expenses, then numbers
        /// them as SetNumbering does. Main counters start from 1, sub-counters restart at 1 per
        /// list, and common expenses get counter 0 with sub-module 3.
        /// </summary>
        public void SetDefaults(long pCustId)
        {
            int lctr = 1;
            int lsctr = 1;
            //Spec-capital gains Main items
            foreach (Anx_Cg_Mn lMain in this.MainItems)
            {
                lMain.Cust_Id = pCustId;
                lMain.Year_CN = this.Year_CN;
                lMain.Cg_Module = 4;
                lMain.Cg_Ctr = lctr++;
                //individual capital gains
                lsctr = 1;//reset sub counter
                foreach (Anx_Cg_Othr lIxep in lMain.IndividualExpenses)
                {
                    lIxep.Cust_Id = pCustId;
                    lIxep.Year_CN = this.Year_CN;
                    lIxep.Cg_Module = 4;
                    lIxep.Cg_Ctr = lMain.Cg_Ctr;
                    lIxep.Cg_SubModule = 1;
                    lIxep.Cg_SCtr = lsctr++;
                }
            }
            lsctr = 1; //reset sub counter
            //common expenses
            foreach (Anx_Cg_Othr lOth in this.CommonExp)
            {
                lOth.Cust_Id = pCustId;
                lOth.Year_CN = this.Year_CN;
                lOth.Cg_Module = 4;
                lOth.Cg_Ctr = 0;
                lOth.Cg_SCtr = lsctr++;
                lOth.Cg_SubModule = 3;// common expenses submodule
            }
            this.AnxNotes.Cust_Id = pCustId;
            this.AnxNotes.Module = eModules.ANX_CG_SPCL.ToString();
        }

        public bool HasData(eModules pModule)
        {
            CgMainCol lCol = new CgMainCol(this.MainItems);
            CgMainCol lZDCol = lCol[pModule];
            return (lZDCol.Count > 0);
        }

        /// <summary>
        /// Same key logic as CgMainItemClassifier. Because it is a separate type, its keys never
        /// equal keys of that class.
        /// </summary>
        private class SiMainItemClassifier
        {
            public int Counter;//spl. counter for counter ,subcounter
            public int Module;
            public SiMainItemClassifier(Anx_Cg_Mn lMain)
            {
                Counter = lMain.Cg_Ctr;
                Module = lMain.Cg_Module;
            }
            public SiMainItemClassifier(Anx_Cg_Othr lOther)
            {
                Counter = lOther.Cg_Ctr;
                Module = lOther.Cg_Module;
            }
            public static void Add(Dictionary<SiMainItemClassifier, Anx_Cg_Mn> lMains, Anx_Cg_Mn lMain)
            {
                lMains[new SiMainItemClassifier(lMain)] = lMain;
            }
            public override bool Equals(object obj)
            {
                Boolean lequals = false;
                if (typeof(SiMainItemClassifier).Equals(obj.GetType()))
                {
                    SiMainItemClassifier lcast = (SiMainItemClassifier)obj;
                    lequals = (this.Counter.Equals(lcast.Counter)) && (this.Module.Equals(lcast.Module));
                }
                return lequals;
            }

            public override int GetHashCode()
            {
                StringBuilder lsb = new StringBuilder();
                lsb.Append(typeof(SiMainItemClassifier).FullName);
                lsb.Append(":");
                lsb.Append(this.Module);
                lsb.Append(":");
                lsb.Append(this.Counter);
                return (lsb.ToString().GetHashCode());
            }
        }
    }
}
