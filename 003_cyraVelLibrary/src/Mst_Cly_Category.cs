using System;
using System.Windows.Forms;
using cyraVel.Common;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using abstraction.tattva.sql.mysql5;

namespace cyraVel.Library
{
    /// <summary>
    /// Places a client in a group. The key is Cust_Id with Grp_Id; code and name fields are
    /// filled by AssignCustDetails and AssignGrpDetails, not stored.
    /// </summary>
    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Mst_Cly_Category : iCustDetails, iGrpDetails
    {
        private long mCust_Id = -1;
        private long mGrp_Id = -1;
        private string mCust_Cd = "";
        private string mCust_Nm = "";
        private string mGrp_Code = "";
        private string mGrp_Name = "";

        public Mst_Cly_Category()
        {
        }

        public Mst_Cly_Category(long pCust_Id, long pGrp_Id)
        {
            mCust_Id = pCust_Id;
            mGrp_Id = pGrp_Id;
        }

        [MysqlReferenceColumn(typeof(Mst_Cly_Off), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [MysqlReferenceColumn(typeof(Mst_Cly_Group), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        [Data(20, NullValue = -1L)]
        public long Grp_Id
        {
            get { return mGrp_Id; }
            set { mGrp_Id = value; }
        }

        public string Cust_Cd { get { return mCust_Cd; } set { mCust_Cd = value; } }
        public string Cust_Nm { get { return mCust_Nm; } set { mCust_Nm = value; } }
        public string Grp_Code { get { return mGrp_Code; } set { mGrp_Code = value; } }
        public string Grp_Name { get { return mGrp_Name; } set { mGrp_Name = value; } }

        /// <summary>
        /// Orders by group code, then by client code.
        /// </summary>
        public static int SortByCodes(Mst_Cly_Category pFirst, Mst_Cly_Category pSecond)
        {
            int lRes = string.Compare(pFirst.Grp_Code, pSecond.Grp_Code);
            if (lRes == 0) lRes = string.Compare(pFirst.Cust_Cd, pSecond.Cust_Cd);
            return lRes;
        }
    }

    /// <summary>
    /// A list of client categories.
    /// </summary>
    public class ClyCatgryColl : System.Collections.Generic.List<Mst_Cly_Category>
    {
        public ClyCatgryColl() { }

        public ClyCatgryColl(System.Collections.Generic.IEnumerable<Mst_Cly_Category> pItems) : base(pItems) { }

        /// <summary>
        /// The categories of one group, in list order.
        /// </summary>
        public ClyCatgryColl FilterByGroupId(long pGrpId)
        {
            return new ClyCatgryColl(FindAll(delegate(Mst_Cly_Category c) { return c.Grp_Id == pGrpId; }));
        }
    }
}
