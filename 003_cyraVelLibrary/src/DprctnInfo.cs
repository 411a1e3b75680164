/*
 * Models one row of a depreciation schedule as a record that maps to a MySQL table and binds to a
 * form, and adds a list type that orders such rows. Each property carries a table column
 * attribute, a TextBox or ComboBox binding attribute, and a Data attribute giving width, decimals
 * and a null value. Beside its column values, a row holds an array of Anx_Bp_Dpr_Othr items. Clone
 * copies the row and gives the copy its own array built from that one. DprctnColln sorts the rows
 * by block number, then rate, then counter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

using cyraVel.Common;

namespace cyraVel.Library
{
    # region -- Anx_Bp_Dpr_Mn --

    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_Bp_Dpr_Mn : ICloneable
    {
        #region -- public properties --

        /// <summary>
        /// Cust_Id and Co_Ctr both reference Anx_BP_Mn with CASCADE rules and are marked as primary
        /// key, so with Dpr_Ctr they form the row's key. The Data null value of -1 matches the
        /// field's starting value, so a new row reads as having no customer until one is set.
        /// </summary>
        [MysqlReferenceColumn(typeof(Anx_BP_Mn), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey=true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20 , NullValue = -1L)]
        public long Cust_Id
        {
            get { return mCustId; }
            set { mCustId = value; }
        }

        [MysqlReferenceColumn(typeof(Anx_BP_Mn), ReferenceRule.CASCADE, ReferenceRule.CASCADE, PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2 , NullValue = 0)]
        public int Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }
        
        
        /// <summary>
        /// Dpr_Ctr is the only key part declared on this table rather than taken from Anx_BP_Mn. It
        /// is also the last tie-breaker in SortByBlockRateCtr.
        /// </summary>
        [MysqlPrimaryKeyColumn(NotNull=true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2 , NullValue = 0)]
        public int Dpr_Ctr
        {
            get { return mDpr_Ctr; }
            set { mDpr_Ctr = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(50 , NullValue = "")]
        public string Dpr_Name
        {
            get { return mDpr_Name; }
            set { mDpr_Name = value; }
        }
        
        /// <summary>
        /// A new row starts at block 1 from its field default, while the Data null value is 0.
        /// Block_No is the first sort key in DprctnColln.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2 , NullValue = 0)]
        public int Block_No
        {
            get { return mBlock_No; }
            set { mBlock_No = value; }
        }

        /// <summary>
        /// Rates are bound with width 5 and 2 decimals, against width 15 for the money amounts
        /// below.
        /// </summary>
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(5 , Decimals=2 , NullValue = 0.0)]
        public double Dpr_Rate
        {
            get { return mDpr_Rate; }
            set { mDpr_Rate = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(5 , Decimals=2 , NullValue = 0.0)]
        public double Dpr_Rate2
        {
            get { return mDpr_Rate2; }
            set { mDpr_Rate2 = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals=2 , NullValue = 0.0)]
        public double Dpr_Opng
        {
            get { return mDpr_Opng; }
            set { mDpr_Opng = value; }
        }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals=2 , NullValue = 0.0)]
        public double Dpr_Dedctn
        {
            get { return mDpr_Dedctn; }
            set { mDpr_Dedctn = value; }
        }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals=2 , NullValue = 0.0)]
        public double Dpr_DisAllwd
        {
            get { return mDpr_DisAllwd; }
            set { mDpr_DisAllwd = value; }
        }

        /// <summary>
        /// A new row starts at 2 from its field default, not at the Data null value of 0. It is
        /// picked through a ComboBox.
        /// </summary>
        [MysqlColumn(NotNull=false)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(1 , NullValue = 0)]
        public int More_Block_YN
        {
            get { return mMore_Block_YN; }
            set { mMore_Block_YN = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals=2 , NullValue = 0.0)]
        public double Addn_Tot_BSept
        {
            get { return mAddn_Tot_BSept; }
            set { mAddn_Tot_BSept = value; }
        }
        
        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals=2 , NullValue = 0.0)]
        public double Addn_Tot_ASept
        {
            get { return mAddn_Tot_ASept; }
            set { mAddn_Tot_ASept = value; }
        }
        
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals = 2 , NullValue = 0.0)]
        public double Dprctn_Amt
        {
            get { return mDprctn_Amt; }
            set { mDprctn_Amt = value; }
        }

        [MysqlColumn(NotNull=false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(15 , Decimals = 2 , NullValue = 0.0)]
        public double Dpr_Clsng
        {
            get { return mDpr_Clsng; }
            set { mDpr_Clsng = value; }
        }

        /// <summary>
        /// Starts as an empty array rather than null, so a new row can be iterated and cloned at
        /// once. It has no column attribute, so it is not a column in this table's attribute
        /// mapping.
        /// </summary>
        Anx_Bp_Dpr_Othr[] mIndvdlDprAddtns = new Anx_Bp_Dpr_Othr[]{};
        public Anx_Bp_Dpr_Othr[] IndvdlDprAddtns
        {
            get { return mIndvdlDprAddtns; }
            set { mIndvdlDprAddtns = value; }
        }

        /// <summary>
        /// Joins the three key parts with commas: Cust_Id 15, Co_Ctr 1 and Dpr_Ctr 3 give "15,1,3".
        /// It is read-only and carries no column or binding attribute.
        /// </summary>
        public string DprKey
        {
            get
            {
                return this.Cust_Id + "," + Co_Ctr + ","+Dpr_Ctr;
            }
        }

        #endregion


        #region -- private Members --

        /// <summary>
        /// The defaults set here are -1 for the customer, an empty name rather than null, and block
        /// 1; the rest take the language defaults.
        /// </summary>
        private long mCustId=-1L;
        private int mCo_Ctr;
        private int mDpr_Ctr;
        private string mDpr_Name="";
        private int mBlock_No = 1;
        private double mDpr_Rate;
        private int mMore_Block_YN = 2;
        private double mDpr_Rate2;
        private double mDpr_Opng;
        private double mDpr_Dedctn;
        private double mDpr_DisAllwd;
        private double mAddn_Tot_BSept;
        private double mAddn_Tot_ASept;
        private double mDprctn_Amt;
        private double mDpr_Clsng;

        #endregion

        #region -- constructors --

        public Anx_Bp_Dpr_Mn()
        { 
        
        }

        #endregion


        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies the value fields and the references, so on its own it would leave
        /// the copy pointing at the same IndvdlDprAddtns array. The next steps fill a new list
        /// through UtilsGeneral.CopyArrayItemClonesToList and store it as a new array on the copy,
        /// so replacing an element in one row's array does not touch the other.
        /// </summary>
        public object Clone()
        {
            Anx_Bp_Dpr_Mn x = (Anx_Bp_Dpr_Mn)this.MemberwiseClone();
            List<Anx_Bp_Dpr_Othr> OtherAdddns = new List<Anx_Bp_Dpr_Othr>();
            UtilsGeneral.CopyArrayItemClonesToList(OtherAdddns, IndvdlDprAddtns);
            x.IndvdlDprAddtns = OtherAdddns.ToArray();
            return x;
        }

        #endregion
    }
    #endregion

    #region -- DprctnColln --

    /// <summary>
    /// For getting schedule of depreciation from database
    /// </summary>
    public class DprctnColln : List<Anx_Bp_Dpr_Mn>
    {
        public DprctnColln(): base()
        { 
        }

        public DprctnColln(IEnumerable<Anx_Bp_Dpr_Mn> pItems)
            : base(pItems)
        {
        }

        /// <summary>
        /// Sorts in place with List.Sort, which is not stable, so rows equal on all three keys keep
        /// no set order.
        /// </summary>
        public void SortByBlockRateCtr()
        {
            Sort(SortByBlockRateCtr);
        }
        /// <summary>
        /// Compares by block, then rate, then Dpr_Ctr. Take rows (block 1, rate 15, ctr 2), (block
        /// 1, rate 10, ctr 5) and (block 2, rate 10, ctr 1): they order as ctr 5, ctr 2, ctr 1,
        /// because block decides first and rate decides within block 1.
        /// </summary>
        private int SortByBlockRateCtr( Anx_Bp_Dpr_Mn pFirst, Anx_Bp_Dpr_Mn pSecond)
        {
            int result;
            result = pFirst.Block_No.CompareTo(pSecond.Block_No);

            if (result == 0)
            {
                result = pFirst.Dpr_Rate.CompareTo(pSecond.Dpr_Rate);
                if (result == 0)
                {
                    result = pFirst.Dpr_Ctr.CompareTo(pSecond.Dpr_Ctr);
                }
            }
            return result;
        }
    }

    #endregion
}
