/*
 * Describes a client as the deductor of its eTds statements and maps it to a MySQL InnoDB table
 * keyed by Cust_Id. Tds_MstDdctrInfo wraps a single Tds_MstDdctr, created empty with Cust_Id -1,
 * and SetCustId writes the client's key into it. DdctrType supplies the choices for the Ddctr_Type
 * combo box as two parallel arrays, and Tds_MstDdctr defaults to the second of them. The remaining
 * fields hold the deductor's account details and the responsible person's contact data, each a
 * plain text or combo value that starts empty or at 0.
 */
using System;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;

namespace cyraVel.Library
{
    /// <summary>
    /// The client's deductor master of the eTds statements, as FrmTds_MstDdctr shows it.
    /// </summary>
    [Serializable]
    public class Tds_MstDdctrInfo
    {
        /// <summary>
        /// Never null: a new Info already carries a blank deductor, so SetCustId can write into it
        /// straight away.
        /// </summary>
        public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();

        /// <summary>Ties the deductor to the client.</summary>
        public void SetCustId(long pCustId)
        {
            MstDedctr.Cust_Id = pCustId;
        }
    }

    /// <summary>
    /// Deductor types of the eTds statements; sDesc and iValue are parallel.
    /// </summary>
    public static class DdctrType
    {
        /// <summary>
        /// Index i pairs sDesc[i] with iValue[i], so "Government" is 1 and "Others" is 2; both
        /// arrays must keep the same length and order.
        /// </summary>
        public static string[] sDesc = new string[] { "Government", "Others" };
        public static int[] iValue = new int[] { 1, 2 };
    }

    /// <summary>
    /// One client as deductor: its type, its TCS account number, branch and TDS circle, and the
    /// person responsible for deducting, each shown in the control named tb or cmb plus its name.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Tds_MstDdctr
    {
        private long mCust_Id = -1;
        /// <summary>
        /// 2 matches DdctrType.iValue for "Others", so an unsaved deductor shows as Others.
        /// </summary>
        private int mDdctr_Type = 2;
        private string mDdctr_Tcs_AN = "";
        private string mDdctr_Brnch_Div = "";
        private string mDdctr_Tds_Circle = "";
        private string mRspnsblDdctr_Nm = "";
        private string mRDdctr_Dsgntn = "";
        private string mRDdctr_Addrs = "";
        private string mRDdctr_City = "";
        private int mRDdctr_State = 0;
        private string mRDdctr_Pin = "";
        private string mRDdctr_Tel1 = "";
        private string mRDdctr_Tel2 = "";
        private string mRDdctr_Fax = "";
        private string mRDdctr_Email1 = "";
        private string mRDdctr_Email2 = "";

        /// <summary>
        /// Cust_Id alone is the primary key, so each client has at most one deductor row; it
        /// references Mst_Cly_Off with both rules set to Cascade.
        /// </summary>
        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        /// <summary>
        /// Stored as a non-null integer and edited in a combo box; the values DdctrType offers are
        /// 1 and 2.
        /// </summary>
        [MysqlColumn(NotNull = true)]
        [Data(1, NullValue = 0)]
        [ComboBox]
        public int Ddctr_Type { get { return mDdctr_Type; } set { mDdctr_Type = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(20, NullValue = "")]
        [TextBox]
        public string Ddctr_Tcs_AN { get { return mDdctr_Tcs_AN; } set { mDdctr_Tcs_AN = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(75, NullValue = "")]
        [TextBox]
        public string Ddctr_Brnch_Div { get { return mDdctr_Brnch_Div; } set { mDdctr_Brnch_Div = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(40, NullValue = "")]
        [TextBox]
        public string Ddctr_Tds_Circle { get { return mDdctr_Tds_Circle; } set { mDdctr_Tds_Circle = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(75, NullValue = "")]
        [TextBox]
        public string RspnsblDdctr_Nm { get { return mRspnsblDdctr_Nm; } set { mRspnsblDdctr_Nm = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(40, NullValue = "")]
        [TextBox]
        public string RDdctr_Dsgntn { get { return mRDdctr_Dsgntn; } set { mRDdctr_Dsgntn = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(140, NullValue = "")]
        [TextBox]
        public string RDdctr_Addrs { get { return mRDdctr_Addrs; } set { mRDdctr_Addrs = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox]
        public string RDdctr_City { get { return mRDdctr_City; } set { mRDdctr_City = value; } }

        /// <summary>
        /// The only other integer field, a combo-box value that starts at 0.
        /// </summary>
        [MysqlColumn(NotNull = false)]
        [Data(2, NullValue = 0)]
        [ComboBox]
        public int RDdctr_State { get { return mRDdctr_State; } set { mRDdctr_State = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(7, NullValue = "")]
        [TextBox]
        public string RDdctr_Pin { get { return mRDdctr_Pin; } set { mRDdctr_Pin = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox]
        public string RDdctr_Tel1 { get { return mRDdctr_Tel1; } set { mRDdctr_Tel1 = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox]
        public string RDdctr_Tel2 { get { return mRDdctr_Tel2; } set { mRDdctr_Tel2 = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(15, NullValue = "")]
        [TextBox]
        public string RDdctr_Fax { get { return mRDdctr_Fax; } set { mRDdctr_Fax = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        [TextBox]
        public string RDdctr_Email1 { get { return mRDdctr_Email1; } set { mRDdctr_Email1 = value; } }

        [MysqlColumn(NotNull = false)]
        [Data(50, NullValue = "")]
        [TextBox]
        public string RDdctr_Email2 { get { return mRDdctr_Email2; } set { mRDdctr_Email2 = value; } }
    }
}
