/*
 * Defines serializable row types whose attributes bind their properties to MySQL table columns,
 * CSV fields, data widths with null values, and WinForms text boxes that never write back. It also
 * defines holder classes that gather such rows for one customer id. In Mst_Cly_AO, dates are
 * DateTime values with UtilsDate.DateBad as the unset marker, and paired string properties convert
 * them through UtilsDate for display. Most tables key on a Cust_Id that references Mst_Cly_Off,
 * and some add Module and Kiy to the key. The holders first replace or split their row arrays and
 * then stamp the customer id and module names onto them, so the splitting or assignment calls must
 * come before the stamping calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common ;
using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// Row type for the table aliased AssOrder, holding nine amounts and eight dates per customer,
    /// plus a CustCd that has a Csv attribute but no MySQL column attribute. A new instance reads
    /// as empty: Cust_Id is -1, which equals its Data null value, amounts are 0 and dates are
    /// UtilsDate.DateBad.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB, Alias = "AssOrder")]
    public class Mst_Cly_AO
    {
        /// <summary>
        /// Marked InitialData, this returns the array the static constructor built. Each read hands
        /// out the same array instance, so a caller that changes its element changes the seed row
        /// for every later reader.
        /// </summary>
        [InitialData]
        public static Mst_Cly_AO[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }

        /// <summary>
        /// The empty initializer runs before the static constructor body, which then replaces it,
        /// so InitialMstData never returns this empty array once the type is initialized.
        /// </summary>
        private static Mst_Cly_AO[] sMstInitialData = new Mst_Cly_AO[] {};

        /// <summary>
        /// Builds the single seed row: Cust_Id 1, a null A_Cmpltd_Sec rather than the empty string
        /// the field default gives, every amount 0 and every date UtilsDate.DateBad.
        /// </summary>
        static Mst_Cly_AO()
        {
            List<Mst_Cly_AO> lItems = new List<Mst_Cly_AO>();

            Mst_Cly_AO lItem = null;
            // Arguments are positional and follow the constructor's parameter order, where dates
            // and amounts interleave. The integer zeros widen to double, so swapping two amount
            // arguments still compiles while filling the wrong columns.
            lItem = new Mst_Cly_AO(
                1
                , UtilsDate.DateBad
                , null
                , 0
                , 0
                , 0
                , 0
                , UtilsDate.DateBad
                , UtilsDate.DateBad
                , 0
                , 0
                , 0
                , UtilsDate.DateBad
                , UtilsDate.DateBad
                , 0
                , 0
                , UtilsDate.DateBad
                , UtilsDate.DateBad
                );

            lItems.Add(lItem);

            // ToArray copies the list into a new array of length 1, which becomes the shared seed.
            sMstInitialData = lItems.ToArray();

        }

        #region Generated code

        /// <summary>
        /// Amount fields start at 0, the same value their Data attributes declare as null, so an
        /// unset amount and a stored zero can't be told apart.
        /// </summary>
        private double mAssd_Incm;
        private double mTax_Ai;
        private double mInt_Ai;
        private double mTx_Pd_Rglr_A;
        private double mAi_A_Rect;
        private double mAi_Tx_Rect;
        private double mTx_Pd_Rect;
        private double mAi_Aoe;
        private double mTx_Aoe;
        /// <summary>
        /// -1 is also the Data null value on Cust_Id, so a row not yet tied to a customer carries
        /// it.
        /// </summary>
        private long mCust_Id = -1;
        /// <summary>
        /// UtilsDate.DateBad is the unset marker for all eight dates, and the _Str properties pass
        /// it to UtilsDate.DateToString like any other date.
        /// </summary>
        private DateTime mAo_Dt = UtilsDate.DateBad;
        /// <summary>
        /// Starts as an empty string, but both the seed row and the full constructor can store null
        /// here.
        /// </summary>
        private string mA_Cmpltd_Sec = "";
        private DateTime mRect_App_Dt = UtilsDate.DateBad;
        private DateTime mRect_OE_Dt = UtilsDate.DateBad;
        private DateTime mApplt_O_Dt = UtilsDate.DateBad;
        private DateTime mA_B4_Dcit_Dt = UtilsDate.DateBad;
        private DateTime mItat_Ordr_Dt = UtilsDate.DateBad;
        private DateTime mAppl_B4_Itat_Dt = UtilsDate.DateBad;
        /// <summary>
        /// Set only through CustCd, since neither constructor takes it. It carries only a Csv
        /// attribute, so it is not declared as a table column here.
        /// </summary>
        private string mCustCd = string.Empty; 

        /// <summary>
        /// parameterless constructor
        /// </summary>
        public Mst_Cly_AO()
        {

        }

        /// <summary>
        /// constructor
        /// </summary>
        public Mst_Cly_AO(long pCust_Id, DateTime pAo_Dt, string pA_Cmpltd_Sec, double pAssd_Incm, double pTax_Ai, double pInt_Ai, double pTx_Pd_Rglr_A, DateTime pRect_App_Dt, DateTime pRect_OE_Dt, double pAi_A_Rect, double pAi_Tx_Rect, double pTx_Pd_Rect, DateTime pApplt_O_Dt, DateTime pA_B4_Dcit_Dt, double pAi_Aoe, double pTx_Aoe, DateTime pItat_Ordr_Dt, DateTime pAppl_B4_Itat_Dt)
        {
            // Copies every argument as given, with no checks, so a null pA_Cmpltd_Sec is kept as
            // null.
            mCust_Id = pCust_Id;
            mAo_Dt = pAo_Dt;
            mA_Cmpltd_Sec = pA_Cmpltd_Sec;
            mAssd_Incm = pAssd_Incm;
            mTax_Ai = pTax_Ai;
            mInt_Ai = pInt_Ai;
            mTx_Pd_Rglr_A = pTx_Pd_Rglr_A;
            mRect_App_Dt = pRect_App_Dt;
            mRect_OE_Dt = pRect_OE_Dt;
            mAi_A_Rect = pAi_A_Rect;
            mAi_Tx_Rect = pAi_Tx_Rect;
            mTx_Pd_Rect = pTx_Pd_Rect;
            mApplt_O_Dt = pApplt_O_Dt;
            mA_B4_Dcit_Dt = pA_B4_Dcit_Dt;
            mAi_Aoe = pAi_Aoe;
            mTx_Aoe = pTx_Aoe;
            mItat_Ordr_Dt = pItat_Ordr_Dt;
            mAppl_B4_Itat_Dt = pAppl_B4_Itat_Dt;
        }

        /// <summary>
        /// Marked as the primary key and as a reference to Mst_Cly_Off, and no other property in
        /// this class is a key, so each customer id has one row in this table.
        /// DataSourceUpdateMode.Never keeps a bound text box from writing edits back into this
        /// property.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id
        {
            get
            {
                return mCust_Id;
            }
            set
            {
                mCust_Id = value;
            }
        }

        /// <summary>
        /// Client Code
        /// </summary>
        [Csv()]
        public string CustCd
        {
            // Plain pass-through that holds whatever code the caller sets, with no link to
            // Cust_Id.
            get { return mCustCd; }
            set { mCustCd = value; }
        }


        /// <summary>
        /// Date columns use Data width -1 and an empty-string null value, unlike the amount
        /// columns. The raw DateTime has no TextBox attribute, so forms bind to the string twin
        /// below.
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "AO Date")]
        [Csv()]
        [Data(-1, NullValue = "")]
        public DateTime Ao_Dt
        {
            get
            {
                return mAo_Dt;
            }
            set
            {
                mAo_Dt = value;
            }
        }

        /// <summary>
        /// Text view of Ao_Dt for binding. The getter formats through UtilsDate.DateToString, and
        /// the setter parses through UtilsDate.StringToDate and then goes through Ao_Dt, so both
        /// properties share one stored value.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Ao_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(Ao_Dt);
            }
            set
            {
                Ao_Dt = UtilsDate.StringToDate(value);
            }
        }

        /// <summary>
        /// Section text limited to width 8 by its Data attribute, with the empty string as its null
        /// value.
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "AO Cmpltd.Sectn")]
        [Csv()]
        [Data(8, NullValue = "")]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string A_Cmpltd_Sec
        {
            get
            {
                return mA_Cmpltd_Sec;
            }
            set
            {
                mA_Cmpltd_Sec = value;
            }
        }

        /// <summary>
        /// Amounts are doubles declared as 15 digits with 2 decimals. Nothing in this class rounds
        /// to 2 places, so the double keeps whatever precision it is given.
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "Assd.Income")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Assd_Incm
        {
            get
            {
                return mAssd_Incm;
            }
            set
            {
                mAssd_Incm = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Tax On Assd.Incm")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Tax_Ai
        {
            get
            {
                return mTax_Ai;
            }
            set
            {
                mTax_Ai = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Int.On.Assd.Incm")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Int_Ai
        {
            get
            {
                return mInt_Ai;
            }
            set
            {
                mInt_Ai = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Tx.Pd.On Rglr.Ass")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Tx_Pd_Rglr_A
        {
            get
            {
                return mTx_Pd_Rglr_A;
            }
            set
            {
                mTx_Pd_Rglr_A = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Rctfctn.Applctn.Dt")]
        [Csv()]
        [Data(-1, NullValue ="")]
        public DateTime Rect_App_Dt
        {
            get
            {
                return mRect_App_Dt;
            }
            set
            {
                mRect_App_Dt = value;
            }
        }

        /// <summary>
        /// Same pattern as Ao_Dt_Str, bound to Rect_App_Dt. Whatever StringToDate returns for the
        /// text is what gets stored.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Rect_App_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(Rect_App_Dt);
            }
            set
            {
                Rect_App_Dt = UtilsDate.StringToDate(value);
            }
        }

        /// <summary>
        /// Like the other date columns, stored as a DateTime and shown through its Rect_OE_Dt_Str
        /// twin.
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "Rctfctn.Ordr.Effct.Dt")]
        [Csv()]
        [Data(-1, NullValue = "")]
        public DateTime Rect_OE_Dt
        {
            get
            {
                return mRect_OE_Dt;
            }
            set
            {
                mRect_OE_Dt = value;
            }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Rect_OE_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(Rect_OE_Dt);
            }
            set
            {
                Rect_OE_Dt = UtilsDate.StringToDate(value);
            }
        }

        /// <summary>
        /// This amount and the two below share the 15-digit, 2-decimal Data shape and bind to text
        /// boxes that never write back.
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "Assd.Incm.Aftr.Rct")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Ai_A_Rect
        {
            get
            {
                return mAi_A_Rect;
            }
            set
            {
                mAi_A_Rect = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Tax On Rcftfcn")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Ai_Tx_Rect
        {
            get
            {
                return mAi_Tx_Rect;
            }
            set
            {
                mAi_Tx_Rect = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Tx.Pd.On.Rctfctn")]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Tx_Pd_Rect
        {
            get
            {
                return mTx_Pd_Rect;
            }
            set
            {
                mTx_Pd_Rect = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false, Alias = "Applt.Ordr.Dt")]
        [Csv()]
        [Data(-1, NullValue = "")]
        public DateTime Applt_O_Dt
        {
            get
            {
                return mApplt_O_Dt;
            }
            set
            {
                mApplt_O_Dt = value;
            }
        }
        /// <summary>
        /// String twin of Applt_O_Dt. It and the following _Str properties carry the TextBox
        /// attribute, while their DateTime columns do not.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Applt_O_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(Applt_O_Dt);
            }
            set
            {
                Applt_O_Dt = UtilsDate.StringToDate(value);
            }
        }

        /// <summary>
        /// appl. b4 DCIT Dt.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Csv()]
        [Data(-1, NullValue = "")]
        public DateTime A_B4_Dcit_Dt
        {
            get
            {
                return mA_B4_Dcit_Dt;
            }
            set
            {
                mA_B4_Dcit_Dt = value;
            }
        }
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string A_B4_Dcit_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(A_B4_Dcit_Dt);
            }
            set
            {
                A_B4_Dcit_Dt = UtilsDate.StringToDate(value);
            }
        }

        /// <summary>
        /// Ai_Aoe and Tx_Aoe, like A_B4_Dcit_Dt, declare no Alias, unlike the earlier columns of
        /// this table.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Ai_Aoe
        {
            get
            {
                return mAi_Aoe;
            }
            set
            {
                mAi_Aoe = value;
            }
        }
        // #END_DAMG#

        [MysqlColumn(NotNull = false)]
        [Csv()]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public double Tx_Aoe
        {
            get
            {
                return mTx_Aoe;
            }
            set
            {
                mTx_Aoe = value;
            }
        }
        // #END_DAMG#

        /// <summary>
        /// ITAT Ordr. Date
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "ITAT Ordr.Dt")]
        [Csv()]
        [Data(-1, NullValue = "")]
        public DateTime Itat_Ordr_Dt
        {
            get
            {
                return mItat_Ordr_Dt;
            }
            set
            {
                mItat_Ordr_Dt = value;
            }
        }
        /// <summary>
        /// Setting this string rewrites Itat_Ordr_Dt through UtilsDate.StringToDate.
        /// </summary>
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Itat_Ordr_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(Itat_Ordr_Dt);
            }
            set
            {
                Itat_Ordr_Dt = UtilsDate.StringToDate(value);
            }
        }

        /// <summary>
        /// Date of Appl. b4 ITAT
        /// </summary>
        [MysqlColumn(NotNull = false, Alias = "Appl.b4.ITAT Dt")]
        [Csv()]
        [Data(-1, NullValue = "")]
        public DateTime Appl_B4_Itat_Dt
        {
            get
            {
                return mAppl_B4_Itat_Dt;
            }
            set
            {
                mAppl_B4_Itat_Dt = value;
            }
        }
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Appl_B4_Itat_Dt_Str
        {
            get
            {
                return UtilsDate.DateToString(Appl_B4_Itat_Dt);
            }
            set
            {
                Appl_B4_Itat_Dt = UtilsDate.StringToDate(value);
            }
        }
        #endregion Generated code
    }

    /// <summary>
    /// Free-text note per customer and module. Cust_Id and Module together form the key, so a
    /// different Module gives a separate row for the same customer. Cust_Id starts at -1, while its
    /// Data null value is 0L.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Notes
    {
        private long mCust_Id = -1;
        private string mModule = "";
        /// <summary>
        /// Starts as a fresh Text object, so a new note is not null until a caller assigns null.
        /// </summary>
        private Text mAnx_Note = new Text();

        public Anx_Notes() { }
        public Anx_Notes(long pCust_Id, string pModule, Text pAnx_Note)
        {
            mCust_Id = pCust_Id;
            mModule = pModule;
            mAnx_Note = pAnx_Note;
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), PrimaryKey = true)]
        [Data(20, NullValue = 0L)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [MysqlPrimaryKeyColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        public string Module
        {
            get { return mModule; }
            set { mModule = value; }
        }

        /// <summary>
        /// Data width 65535 for the note body, which, unlike the other two properties, is not part
        /// of the key.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Data(65535, NullValue = "")]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public Text Anx_Note
        {
            get { return mAnx_Note; }
            set { mAnx_Note = value; }
        }
    }


    /// <summary>
    /// One amount per customer, module and Kiy. All three are key columns, so the same Kiy can
    /// recur under different modules for one customer. Cust_Id and Module here declare no Data null
    /// value.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Fnl_Vals
    {
        private double mAmt = 0;
        private long mCust_Id = -1;
        private string mModule = "";
        private string mKiy = "";

        public Anx_Fnl_Vals() { }

        /// <summary>
        /// Filters pItems by Cust_Id and indexes the matches by Kiy, ignoring Module. For example,
        /// rows (5, A, x, 1), (5, B, x, 2) and (6, A, x, 3) with pCustId 5 give one entry, x
        /// mapping to the second row, because a later row with the same Kiy replaces the earlier
        /// one. No match gives an empty dictionary, and a null pItems makes the foreach throw.
        /// </summary>
        public static Dictionary<string, Anx_Fnl_Vals> GetRowsForCustId(Anx_Fnl_Vals[] pItems, long pCustId)
        {

            Dictionary<string, Anx_Fnl_Vals> lItems = new Dictionary<string, Anx_Fnl_Vals>();

            foreach (Anx_Fnl_Vals lItem in pItems)
            {

                if (lItem.Cust_Id == pCustId)
                {
                    // The indexer overwrites a repeated key, where Add would throw. A null Kiy
                    // throws ArgumentNullException.
                    lItems[lItem.Kiy] = lItem;
                }

            }

            return lItems;

        }

        public Anx_Fnl_Vals(long pCust_Id, string pModule, string pKiy, double pAmt)
        {
            mCust_Id = pCust_Id;
            mModule = pModule;
            mKiy = pKiy;
            mAmt = pAmt;
        }

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), PrimaryKey = true)]
        [Data(20)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        /// <summary>
        /// Width 5 here, against 20 for Module in Anx_Notes.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(5)]
        public string Module
        {
            get { return mModule; }
            set { mModule = value; }
        }

        /// <summary>
        /// Kiy becomes the dictionary key in GetRowsForCustId and DicFnlVals.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(25)]
        public string Kiy
        {
            get { return mKiy; }
            set { mKiy = value; }
        }

        [MysqlColumn(NotNull = false)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        public double Amt
        {
            get { return mAmt; }
            set { mAmt = value; }
        }
    }


    /// <summary>
    /// Carries one module's final values, optionally for one customer, with a lookup by Kiy that is
    /// built lazily.
    /// </summary>
    [Serializable]
    public class FnlValsInfo
    {
        /// <summary>
        /// Without a customer id, CustId stays -1, the same unset marker the row types use.
        /// </summary>
        public FnlValsInfo(eModules pModule, Anx_Fnl_Vals[] pItems) : this(pModule, -1, pItems) { }

        private eModules mModule = eModules.Module_Income;
        private long mCustId = -1;
        /// <summary>
        /// The constructor replaces this default with pItems, so a null argument is stored as null
        /// and only fails when DicFnlVals enumerates it.
        /// </summary>
        private Anx_Fnl_Vals[] mFnlVals = new Anx_Fnl_Vals[] {};
        public FnlValsInfo(eModules pModule, long pCustId, Anx_Fnl_Vals[] pItems)
        {
            mModule = pModule;
            mCustId = pCustId;
            mFnlVals = pItems;
        }

        public eModules Module { get { return mModule; } }
        public long CustId { get { return mCustId; } }
        /// <summary>
        /// Returns the held array itself. Replacing an element or changing a Kiy after DicFnlVals
        /// has been read leaves the cached dictionary out of step.
        /// </summary>
        public Anx_Fnl_Vals[] FinalValues { get { return mFnlVals; } }
		
        /// <summary>
        /// Null until the first DicFnlVals read, then kept for the life of the object.
        /// </summary>
        private Dictionary<string, Anx_Fnl_Vals> mdicFnlVals = null;
        /// <summary>
        /// Built once from mFnlVals and keyed by Kiy, with later rows replacing earlier ones that
        /// share a Kiy. Unlike GetRowsForCustId, it does not filter by CustId, so rows for other
        /// customers in the array are included.
        /// </summary>
        public Dictionary<string, Anx_Fnl_Vals> DicFnlVals
        {
            get
            {
                if (mdicFnlVals == null)
                {
                    mdicFnlVals = new Dictionary<string, Anx_Fnl_Vals>();
                    foreach (Anx_Fnl_Vals lFnlVal in mFnlVals)
                    {
                        mdicFnlVals[lFnlVal.Kiy] = lFnlVal;
                    }
                }
                return mdicFnlVals;
            }
        }
    }
    /// <summary>
    /// Immutable triple of an item description, a comparison operator and the value to compare
    /// against, kept as the unparsed string it was given.
    /// </summary>
    [Serializable]
    public class IncomeItemCondition
    {
        FnlValsDesc mIncomeItem = null;
        ConditionalOperator mCondition;
        string mValueStr;

        public IncomeItemCondition(FnlValsDesc lDesc, ConditionalOperator lCondition, string lValueStr)
        {
            this.mIncomeItem = lDesc;
            this.mCondition = lCondition;
            this.mValueStr = lValueStr;
        }

        public FnlValsDesc IncomeItem { get { return mIncomeItem; } }
        public ConditionalOperator Condition { get { return mCondition; } }
        public string ValueStr { get { return mValueStr; } }
    }

    /// <summary>
    /// Document counts and three notes for one customer, plus master notes that SetCustId_Module
    /// leaves untouched.
    /// </summary>
    [Serializable]
    public class DocsInfo
    {
        public Anx_Doc_Nos DocNos = new Anx_Doc_Nos();
        public Anx_Notes AnxNoteDoc = new Anx_Notes();
        public Anx_Notes AnxNoteXmpt = new Anx_Notes();
        public Anx_Notes AnxNoteSi = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[] { };


        /// <summary>
        /// Replaces DocNos only when exactly one row is passed. Zero or several rows keep the
        /// current object, and a null array throws on Length.
        /// </summary>
        public void SetDocNo(Anx_Doc_Nos[] pModul)
        {
            if (pModul.Length == 1)
            {
                DocNos = pModul[0];
            }
        }

        /// <summary>
        /// Stamps the same id onto DocNos and all three notes, and names each note's module with
        /// the enum member name, such as Module_Documents. Call it after SetDocNo, because SetDocNo
        /// swaps in a different DocNos object whose Cust_Id this method would otherwise not set.
        /// </summary>
        public void SetCustId_Module(long  pCustId)
        {
            DocNos.Cust_Id = pCustId;

            AnxNoteDoc.Cust_Id = pCustId;
            AnxNoteDoc.Module = eModules.Module_Documents.ToString();

            AnxNoteXmpt.Cust_Id = pCustId;
            AnxNoteXmpt.Module = eModules.Module_Exemption.ToString();

            AnxNoteSi.Cust_Id = pCustId;
            AnxNoteSi.Module = eModules.Module_Issues.ToString();

        }
    }

    /// <summary>
    /// Document counts per customer, keyed by Cust_Id alone so each customer has one row. Every
    /// count has width 2 and null value 0.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Anx_Doc_Nos
    {
        private int mS_Of_I = 0;
        private int mS_Of_Acc = 0;
        private int mTds_Crtfct = 0;
        private int mAudt_Repo = 0;
        private int mChallns = 0;
        private int mOthers = 0;
        private int mForm_16 = 0;
        private long mCustId = -1;

        /// <summary>
        /// The only constructor, so a new row has every count at 0 and Cust_Id at -1 until set.
        /// </summary>
        public Anx_Doc_Nos() { }

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), PrimaryKey = true)]
        [Data(20)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCustId; }
            set { mCustId = value; }
        }

        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int S_Of_I
        {
            get { return mS_Of_I; }
            set { mS_Of_I = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int S_Of_Acc
        {
            get { return mS_Of_Acc; }
            set { mS_Of_Acc = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Tds_Crtfct
        {
            get { return mTds_Crtfct; }
            set { mTds_Crtfct = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Audt_Repo
        {
            get { return mAudt_Repo; }
            set { mAudt_Repo = value; }
        }

        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Challns
        {
            get { return mChallns; }
            set { mChallns = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Others
        {
            get { return mOthers; }
            set { mOthers = value; }
        }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Form_16
        {
            get { return mForm_16; }
            set { mForm_16 = value; }
        }
        /// <summary>
        /// The auto-properties from here on start at int's default of 0, matching the explicit 0 on
        /// the backing fields above.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Audit_10B { get; set; }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Audit_10BB { get; set; }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Audit_44AB { get; set; }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Form_10 { get; set; }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Secn_11 { get; set; }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Form_10DB { get; set; }
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Ie_Bs { get; set; }
    }

    /// <summary>
    /// Holds D6a rows split into three groups by code prefix, plus the notes for the customer.
    /// </summary>
    [Serializable]
    public class D6aInfo
    {
        /// <summary>
        /// Sorts pModul by the first three characters of P_Fix_Cd: 061 into D80cMn, 062 into D6aMn
        /// and 065 into Rlf89, so a code such as 0621A goes to D6aMn. Codes with any other prefix
        /// are logged and dropped. Substring throws for a code shorter than three characters, and a
        /// null code throws too.
        /// </summary>
        public void SplitD6aModules(Anx_D6a_Mn[] pModul)
        {
            List<Anx_D6a_Mn> d80cMn = new List<Anx_D6a_Mn>();
            List<Anx_D6a_Mn> d6aMn = new List<Anx_D6a_Mn>();
            List<Anx_D6a_Mn> rlf89 = new List<Anx_D6a_Mn>();

            foreach (Anx_D6a_Mn lMn in pModul)
            {
                // ## Split The Main Table into Three;
                // ## By-Words 'check from First-Three-Letters of P_Fix_Cd
                string lShortPFixCd = lMn.P_Fix_Cd.Substring(0, 3);
                switch (lShortPFixCd)
                {
                    case "061": d80cMn.Add(lMn); break;
                    case "062": d6aMn.Add(lMn); break;
                    case "065": rlf89.Add(lMn); break;
                    default:
                        // The row is only logged and lands in no array, so HasData and
                        // SetCustId_Ctr ignore it.
                        sLogger.Error("Error : To implement" + lMn.P_Fix_Cd);
                        break;
                }
            }
            // The three arrays are replaced only after the loop. An exception mid-loop leaves the
            // previous arrays in place, and each completed call discards the earlier contents.
            D80cMn = d80cMn.ToArray();
            D6aMn = d6aMn.ToArray();
            Rlf89 = rlf89.ToArray();
        }

        /// <summary>
        /// Stamps pCustId on every row of the three arrays and on AnxNotes. Run it after
        /// SplitD6aModules, since rows are reached only through these arrays.
        /// </summary>
        public void SetCustId_Ctr(long pCustId)
        {
            foreach (Anx_D6a_Mn lD80c in D80cMn)
            {
                lD80c.Cust_Id = pCustId;
            }
            foreach (Anx_D6a_Mn lD6a in D6aMn)
            {
                lD6a.Cust_Id = pCustId;
            }
            // Rlf89 rows get D_Ctr numbered from 1 in array order, so three rows get 1, 2 and 3.
            int lSfx = 1;
            foreach (Anx_D6a_Mn lRlf89 in Rlf89)
            {
                lRlf89.Cust_Id = pCustId;
                // Every Rlf89 row gets the same fixed code. It still starts with 065, so a later
                // SplitD6aModules call puts these rows back into Rlf89.
                lRlf89.P_Fix_Cd = "065_89Rlf";
                lRlf89.D_Ctr = lSfx++;
            }

            // Module becomes the enum member name, Module_D6aNotes.
            this.AnxNotes.Cust_Id = pCustId;
            this.AnxNotes.Module = eModules.Module_D6aNotes.ToString();
        }
        /// <summary>
        /// True when any of the three groups has a row. AnxNotes and the master arrays do not
        /// count.
        /// </summary>
        public bool HasData
        {
            get
            {
                return (D80cMn.Length > 0) || (D6aMn.Length > 0) || (Rlf89.Length > 0);
            }
        }
        /// <summary>
        /// These start as empty arrays, so HasData and SetCustId_Ctr work before any split.
        /// </summary>
        public Anx_D6a_Mn[] D80cMn = new Anx_D6a_Mn[] { };
        public Anx_D6a_Mn[] D6aMn = new Anx_D6a_Mn[] { };
        public Anx_D6a_Mn[] Rlf89 = new Anx_D6a_Mn[] { };
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[] { };
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[] { };
        /// <summary>
        /// Shared logger used by the default branch of SplitD6aModules.
        /// </summary>
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(D6aInfo));
    }
}
