/*
 * Client-year copies of account groups, stored as a MySQL InnoDB table that belongs to schema
 * cs0607. FaClyGrpInfo holds a batch of these groups. It can stamp every group with one customer,
 * one year and a 1-based order, or reset their ids to -1. Fa_Cly_Group can be built from a master
 * group plus FaClyAccOptions, split into buckets by category, keyed by id, and compared by
 * category then order. It can also be shown as a ListView row whose Tag holds the group itself,
 * and Classify(ListView) relies on that Tag to get the groups back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva;
using abstraction.tattva.winforms;

namespace ixdeVo.Library
{
    [Serializable]
    public class FaClyGrpInfo
    {
        #region // Common
        public Fa_Cly_Group[] MstClyGrpMn = new Fa_Cly_Group[0];
        /// <summary>
        /// Overwrites Cust_Id and Year_CN on every group and numbers Grp_Order from array position.
        /// For example, three groups with orders 5, 9 and 12 become 1, 2 and 3.
        /// </summary>
        public void SetCtr(long pCustId, int pYear)
        {
            int ctr = 1;
            foreach (Fa_Cly_Group cly_Group in MstClyGrpMn)
            {
                cly_Group.Cust_Id = pCustId;
                cly_Group.Year_CN = pYear;
                cly_Group.Grp_Order = ctr++;
            }
        }
        /// <summary>
        /// -1 is the NullValue declared on Fa_Grp_Id, so after this call every id reads as null to
        /// the data layer.
        /// </summary>
        public void SetEmptyGrpId()
        {
            foreach (Fa_Cly_Group cly_Group in MstClyGrpMn)
            {
                cly_Group.Fa_Grp_Id = -1;
            }
        }
        #endregion
    }

    public class FaClyGroupColl : List<Fa_Cly_Group>
    {
        public FaClyGroupColl() : base() { }
        public FaClyGroupColl(IEnumerable<Fa_Cly_Group> pGroups) : base(pGroups) { }
        /// <summary>
        /// Sorts ascending by Grp_Order only and ignores category, unlike CompareTo. List.Sort is
        /// not stable, so groups with equal orders may swap places.
        /// </summary>
        public void SortByGroupOrder()
        {
            Sort(SortByGroupOrder);
        }
        private int SortByGroupOrder(Fa_Cly_Group pFirst, Fa_Cly_Group pSecond)
        {
            return pFirst.Grp_Order.CompareTo(pSecond.Grp_Order);
        }
    }

    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Fa_Cly_Group : IComparable
    {
        #region local members
        private long mFa_Grp_Id=-1;
        private long mCust_Id = -1;
        private int mYear_CN = 1;
        private int mGrp_Catgory=1;
        private string mGrp_Name="";
        private int mGrp_Order;
        /// <summary>
        /// Excluded from binary serialization, so after deserializing this field is null; the
        /// FaClyAccColl getter then creates an empty collection on first access.
        /// </summary>
        [NonSerialized]
        private FaClyAccColl mFaClyAccColl = new FaClyAccColl();
        #endregion
        #region MethodsClassifications
        /// <summary>
        /// Returns one collection for each entry of GroupTypes.GrpTypeVal. A group with Grp_Catgory
        /// c goes into slot c-1, so category 1 lands at index 0. A category below 1 or past the
        /// array length throws IndexOutOfRangeException. Input order is kept within each slot.
        /// </summary>
        public static FaClyGroupColl[] Classify(IEnumerable<Fa_Cly_Group> pGroups)
        {
            FaClyGroupColl[] groups = new FaClyGroupColl[GroupTypes.GrpTypeVal.Length];
            for (int i = 0; i < groups.Length; i++)
                groups[i] = new FaClyGroupColl();
            foreach (Fa_Cly_Group group in pGroups)
                groups[group.Grp_Catgory - 1].Add(group);
            return groups;
        }
        /// <summary>
        /// Every item's Tag must hold a Fa_Cly_Group, as Lvi sets it; any other Tag makes the cast
        /// throw.
        /// </summary>
        public static FaClyGroupColl[] Classify(ListView lv)
        {
            List<Fa_Cly_Group> lst = new List<Fa_Cly_Group>();
            foreach (ListViewItem lvi in lv.Items)
                lst.Add((Fa_Cly_Group)lvi.Tag);
            return Classify(lst);
        }
        /// <summary>
        /// A later group with the same Fa_Grp_Id replaces an earlier one. So a batch whose ids were
        /// all reset to -1 by SetEmptyGrpId collapses to a single entry.
        /// </summary>
        public static Dictionary<long, Fa_Cly_Group> Dictionary(Fa_Cly_Group[] mGroups)
        {
            Dictionary<long, Fa_Cly_Group> groups = new Dictionary<long, Fa_Cly_Group>();
            foreach (Fa_Cly_Group group in mGroups)
                groups[group.Fa_Grp_Id] = group;
            return groups;
        }
        #endregion
        
        public Fa_Cly_Group() { }
        /// <summary>
        /// Takes category, name and order from the master group, and customer and year from the
        /// options. Fa_Grp_Id keeps its default of -1, so the master group's id is not carried
        /// over.
        /// </summary>
        public Fa_Cly_Group(Fa_Mst_Group pMasterGroup, FaClyAccOptions pOpts)
        {
            mGrp_Catgory = pMasterGroup.Grp_Catgory;
            mGrp_Name = pMasterGroup.Grp_Name;
            mGrp_Order = pMasterGroup.Grp_Order;
            mCust_Id = pOpts.CustId;
            mYear_CN = pOpts.YearCN;
        }
 
        /// <summary>
        /// pGrp_Code is stored straight into Fa_Grp_Id.
        /// </summary>
        public Fa_Cly_Group(long pCust_Id, int pYear_CN, long pGrp_Code, int pGrp_Catgory, string pGrp_Name, int pGrp_Order)
        {
            mCust_Id = pCust_Id;
            mYear_CN = pYear_CN;
            mFa_Grp_Id = pGrp_Code;
            mGrp_Catgory = pGrp_Catgory;
            mGrp_Name = pGrp_Name;
            mGrp_Order = pGrp_Order;
        }
     
        [MysqlPrimaryKeyColumn(AutoGenerate=true)]
        [Data(20, NullValue = -1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never, ControlUpdateMode=ControlUpdateMode.Never)]
        public long Fa_Grp_Id
        {
            get { return mFa_Grp_Id; }
            set { mFa_Grp_Id = value; }
        }
        [Data(20,NullValue=-1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never, ControlUpdateMode = ControlUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Misc), ReferenceRule.Cascade, ReferenceRule.Cascade)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        [Data(1)]
        [TextBox(DataSourceUpdateMode=DataSourceUpdateMode.Never)]
        [MysqlReferenceColumn(typeof(Fa_Cly_Misc), ReferenceRule.Cascade, ReferenceRule.Cascade)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }

        [Data(1,NullValue=0)]
        [MysqlColumn(NotNull=true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never, ControlUpdateMode = ControlUpdateMode.Never)]
        public int Grp_Catgory
        {
            get { return mGrp_Catgory; }
            set { mGrp_Catgory = value; }
        }

        [Data(50,NullValue="")]
        [MysqlColumn(NotNull=true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never, ControlUpdateMode = ControlUpdateMode.Never)]
        public string Grp_Name
        {
            get { return mGrp_Name; }
            set { mGrp_Name = value; }
        }
        [Data(6, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never, ControlUpdateMode = ControlUpdateMode.Never)]
        public int Grp_Order
        {
            get { return mGrp_Order; }
            set { mGrp_Order = value; }
        }

      #region functions
        /// <summary>
        /// Orders by Grp_Catgory, then by Grp_Order. Any object that is not a Fa_Cly_Group compares
        /// equal, returning 0.
        /// </summary>
        public int CompareTo(object other)
        {
            int c = 0;
            if (other is Fa_Cly_Group)
            {
                Fa_Cly_Group otherAcc = (Fa_Cly_Group)other;
                c = this.Grp_Catgory.CompareTo(otherAcc.Grp_Catgory);
                if (c == 0)
                    c = this.Grp_Order.CompareTo(otherAcc.Grp_Order);
            }
            return c;
        }

        /// <summary>
        /// Columns are order, name, long category description, short category description, category
        /// number and customer id. Both descriptions are looked up at Grp_Catgory-1, so the
        /// category must be within the GroupTypes arrays.
        /// </summary>
        public ListViewItem Lvi()
        {
            ListViewItem lvi = new ListViewItem(new string[] {  
                 Grp_Order.ToString()
               , Grp_Name
               , GroupTypes.GrpTypeDesc[Grp_Catgory-1]
               , GroupTypes.GrpTypeDescShort[Grp_Catgory-1]
               , Grp_Catgory.ToString()
               , Cust_Id.ToString()
             });
            lvi.Tag = this;
            return lvi;
        }
      #endregion
        public FaClyAccColl FaClyAccColl
        {
            get
            {
                if (mFaClyAccColl == null)
                    mFaClyAccColl = new FaClyAccColl();
                return mFaClyAccColl;
            }
        }
    }

}
