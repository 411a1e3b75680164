/*
 * Holds one row of a parameter-style table keyed by customer id, Co_Ctr, fix code and Sub_Ctr,
 * with a description, four amounts and three integers. Attributes map the row to a MySQL table and
 * to grid and text-box columns. The row implements iParameterObject: P_Amount reads and writes
 * Amt1, P_Ctr reads and writes Sub_Ctr, and P_Sections always reads empty and ignores writes.
 * SalOthrCol is a list of these rows whose string indexer returns a new collection holding only
 * the rows with a given fix code.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using System.Windows.Forms;

namespace cyraVel. Library {
    /// <summary>
    /// Every field is a number or a string, so binary serialization and the memberwise Clone below
    /// have nothing else to handle.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607))]
    public class Anx_Sal_Othr : iParameterObject, ICloneable {

        /// <summary>
        /// Each field starts at the same value its property declares as NullValue in its Data
        /// attribute: 0 for numbers and an empty string for text.
        /// </summary>
        private long mCust_Id = 0;
        private int mCo_Ctr = 0;
        private int mSub_Ctr = 0;
        private double mAmt1 = 0;
        private double mAmt2 = 0;
        private double mAmt3 = 0;
        private double mAmt4 = 0;
        private int mInt1 = 0;
        private int mInt2 = 0;
        private int mInt3 = 0;
        private string mP_Fix_Cd = "";
        private string mO_Desc = "";

        /// <summary>
        /// Cust_Id, Co_Ctr, P_Fix_Cd and Sub_Ctr are all marked as primary key, so a row is
        /// identified by all four together. The first two reference Anx_Sal_Mn with both reference
        /// rules set to Cascade.
        /// </summary>
        [MysqlReferenceColumn(typeof(Anx_Sal_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade,PrimaryKey = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = ((long) 0))]
        public long Cust_Id {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = ((int) 0))]
        [MysqlReferenceColumn(typeof(Anx_Sal_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade,PrimaryKey=true)]
        public int Co_Ctr {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

        /// <summary>
        /// The code sits in the key and references Parameter. It is also the value the SalOthrCol
        /// indexer filters on, with case-sensitive string equality.
        /// </summary>
        [Data(20, NullValue = "")]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Parameter), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public string P_Fix_Cd {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        [Data(2, NullValue = 0)]
        [MysqlPrimaryKeyColumn()]
        public int Sub_Ctr {
            get { return mSub_Ctr; }
            set { mSub_Ctr = value; }
        }

        /// <summary>
        /// The description is the only column declared with NotNull = false. It appears in the
        /// "dt2" grid as a 290-wide column.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        [NpcCol("dt2", Header = "D e s c r i p t i o n", Width = 290, ShowParticList = false)]
        [ParamDataColumn("dt2", Header = "D e s c r i p t i o n", Width = 290)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string O_Desc {
            get { return mO_Desc; }
            set { mO_Desc = value; }
        }

        /// <summary>
        /// Amt1 is the only amount with grid attributes, formatted N2 and right-aligned. The two
        /// grid attributes give different widths, 100 and 110. It is also what P_Amount exposes.
        /// </summary>
        [NpcCol("dt2",Header="A m o u n t", Width=100,Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
        [ParamDataColumn("dt2", Header = "A m o u n t", Width = 110, Format = "N2", Alignment = "MiddleRight")]
        [Data(15, Decimals = 2, NullValue = ((double)0))]
        [MysqlColumn()]
        public double Amt1 {
            get { return mAmt1; }
            set { mAmt1 = value; }
        }
        /// <summary>
        /// Amt2 to Amt4 and Int_1 to Int_3 are stored columns that have no grid or text-box
        /// attributes.
        /// </summary>
        [Data(15, Decimals = 2, NullValue = ((double)0))]
        [MysqlColumn()]
        public double Amt2 {
            get { return mAmt2; }
            set { mAmt2 = value; }
        }
        [Data(15, Decimals = 2, NullValue = ((double)0))]
        [MysqlColumn()]
        public double Amt3 {
            get { return mAmt3; }
            set { mAmt3 = value; }
        }
        [Data(15, Decimals = 2, NullValue = ((double)0))]
        [MysqlColumn()]
        public double Amt4 {
            get { return mAmt4; }
            set { mAmt4 = value; }
        }
        [MysqlColumn()]
        [Data(10, NullValue = ((int)0))]
        public int Int_1 {
            get { return mInt1; }
            set { mInt1 = value; }
        }
        [MysqlColumn()]
        [Data(10, NullValue = ((int)0))]
        public int Int_2 {
            get { return mInt2; }
            set { mInt2 = value; }
        }
        [MysqlColumn()]
        [Data(10, NullValue = ((int)0))]
        public int Int_3 {
            get { return mInt3; }
            set { mInt3 = value; }
        }

        #region iParameterObject Members

        /// <summary>
        /// Always returns an empty string, and the setter discards its value, so sections never
        /// round-trip through this type.
        /// </summary>
        public string P_Sections { get { return string.Empty; } set { } }

        /// <summary>
        /// Reading and writing P_Amount goes straight to Amt1. For example, P_Amount = 12.5 makes
        /// Amt1 equal 12.5.
        /// </summary>
        public double P_Amount {
            get {
                return Amt1;
            }
            set { Amt1 = value;}
        }

        /// <summary>
        /// P_Ctr is Sub_Ctr under the interface name, so changing it changes part of the primary
        /// key.
        /// </summary>
        public int P_Ctr {
            get {
                return Sub_Ctr;
            }
            set { Sub_Ctr = value; }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone copies every field. Strings are immutable, so the copy and the original
        /// share nothing that can change.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
    /// <summary>
    /// A list of these rows that can also be read by fix code.
    /// </summary>
    public class SalOthrCol : List<Anx_Sal_Othr> {
        public SalOthrCol() {
        }
        /// <summary>
        /// Fills the new list from pItems in their enumeration order.
        /// </summary>
        public SalOthrCol(IEnumerable<Anx_Sal_Othr> pItems) : base(pItems) { }
        /// <summary>
        /// Builds a fresh collection on every read, so adding to the result never changes this
        /// list. For example, rows with codes "A", "B", "A" and the key "A" return the first and
        /// third rows. An unmatched or null key returns an empty collection. Each row's own
        /// P_Fix_Cd must be non-null, because Equals is called on it.
        /// </summary>
        public SalOthrCol this[string pFixCd] {
            get {
                SalOthrCol vSelectedFixCol = new SalOthrCol();
                foreach (Anx_Sal_Othr vParam in this) {
                    if (vParam.P_Fix_Cd.Equals(pFixCd))
                        vSelectedFixCol.Add(vParam);
                }
                return vSelectedFixCol;
            }
        }
    }
}
