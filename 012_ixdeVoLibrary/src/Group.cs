/*
 * Master chart of account groups, persisted under schema cs0607, where each group has an id, a
 * category number, a name and a display order. A static constructor builds a fixed list of 25
 * default groups, which InitialMstData exposes under the InitialData attribute. Groups can be
 * split into buckets by category, either from a list or from a ListView whose rows were built by
 * Lvi. They compare by category, then order. Each group holds its master accounts in
 * GroupAccounts, which FaMstAccInfo.Classify fills. FaMstGrpInfo carries a batch of groups and
 * renumbers their Grp_Order from 1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;


namespace ixdeVo.Library
{
    [Serializable]
    public class FaMstGrpInfo
    {
        public Fa_Mst_Group[] MstGrpMn = new Fa_Mst_Group[0];

        /// <summary>
        /// Orders follow array position. For example, the default list's orders 1, 4, 5, 6 would
        /// become 1, 2, 3, 4.
        /// </summary>
        public void SetCtr()
        {
            int ctr = 1;
            foreach (Fa_Mst_Group mst_Group in MstGrpMn)
            {
                mst_Group.Grp_Order = ctr++;
            }
        }
    }

    [Serializable]
    [MysqlTable(typeof(cs0607), DatabaseEngine.InnoDB)]
    public class Fa_Mst_Group : IComparable
    {
       

        #region StaticInitialData
        /// <summary>
        /// Filled once by the static constructor. Every reader of InitialMstData gets this same
        /// array and the same group objects.
        /// </summary>
        private static Fa_Mst_Group[] sMstInitialData = new Fa_Mst_Group[0];
        private long mGrp_Code=-1;
        private int mGrp_Catgory=1;
        private string mGrp_Name="";
        private int mGrp_Order;
        private Fa_Mst_Acc[] mGroupAccounts = new Fa_Mst_Acc[0];

         /// <summary>
         /// Categories used: 1 for the nine groups from capital to other liabilities, 2 for the ten
         /// groups from fixed assets to miscellaneous expenditure, and 3 to 8 for one group each.
         /// Classify puts category c at index c-1, so these defaults need at least 8 entries in
         /// GroupTypes.GrpTypeVal. Neither the ids nor the orders run in steps of one; orders go 1,
         /// then 4 to 27.
         /// </summary>
         static Fa_Mst_Group() 
        { 
            List<Fa_Mst_Group> grps = new List<Fa_Mst_Group>();
            Fa_Mst_Group thisGrp = null;
            thisGrp = new Fa_Mst_Group(1, 1, "CAPITAL A/c", 1);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(3, 1, "RESERVES & SURPLUS", 4);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(6, 1, "SECURED LOANS", 5);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(8, 1, "UNSECURED LOANS", 6);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(10, 1, "SUNDRY CREDITORS", 7);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(12, 1, "PROVISIONS", 8);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(14, 1, "ADVANCES RECEIVED", 9);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(16, 1, "OUTSTANDING LIABILITIES", 10);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(18, 1, "OTHER LIABILITIES", 11);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(20, 2, "FIXED ASSETS", 12);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(22, 2, "INVESTMENTS", 13);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(24, 2, "CASH BALANCES", 14);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(26, 2, "BANK BALANCES", 15);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(28, 2, "SUNDRY DEBTORS", 16);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(30, 2, "DEPOSITS", 17);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(32, 2, "LOANS & ADVANCES", 18);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(35, 2, "STOCK", 19);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(37, 2, "OTHER ASSETS", 20);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(40, 2, "MISCELLANEOUS EXPENDITURE", 21);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(42, 3, "Trading A/c (Expenses)", 22);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(44, 4, "Trading A/c (Income)", 23);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(46, 5, "Profit & Loss A/c (Expenses)", 24);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(48, 6, "Profit & Loss A/c (Income)", 25);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(50, 7, "Appropriation A/c (Expenses)", 26);
            grps.Add(thisGrp);
            thisGrp = new Fa_Mst_Group(52, 8, "Appropriation A/c (Income)", 27);
            grps.Add(thisGrp);
            sMstInitialData = grps.ToArray();
        }

        /// <summary>
        /// Returns the shared array itself rather than a copy, so a change to one of its groups is
        /// seen by every later reader.
        /// </summary>
        [InitialData]
        public static Fa_Mst_Group[] InitialMstData
        {
            get { return sMstInitialData; }
        }
        #endregion 

        #region Methods
        
        /// <summary>
        /// Returns one list for each entry of GroupTypes.GrpTypeVal, with a group of category c
        /// placed in slot c-1 in input order. A category outside that range throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static List<Fa_Mst_Group>[] Classify(List<Fa_Mst_Group> pGroups)
        {
            List<Fa_Mst_Group>[] groups = new List<Fa_Mst_Group>[GroupTypes.GrpTypeVal.Length];
            for (int i = 0; i < groups.Length; i++)
                groups[i] = new List<Fa_Mst_Group>();
            foreach (Fa_Mst_Group group in pGroups)
                groups[group.Grp_Catgory - 1].Add(group);
            return groups;
        }

        /// <summary>
        /// Every item's Tag must hold a Fa_Mst_Group, as Lvi sets it; any other Tag makes the cast
        /// throw.
        /// </summary>
        public static List<Fa_Mst_Group>[] Classify(ListView lv)
        {
            List<Fa_Mst_Group> lst = new List<Fa_Mst_Group>();
            foreach (ListViewItem lvi in lv.Items)
            {
                lst.Add((Fa_Mst_Group)lvi.Tag);
            }
            return Classify(lst);
        }



        #endregion 

        public Fa_Mst_Group() { }
         /// <summary>
         /// Fa_Grp_Id reads and writes mGrp_Code, so pGrp_Code becomes this group's primary key
         /// value.
         /// </summary>
         public Fa_Mst_Group(long pGrp_Code, int pGrp_Catgory, string pGrp_Name, int pGrp_Order)
        {
            mGrp_Code = pGrp_Code;
            mGrp_Catgory = pGrp_Catgory;
            mGrp_Name = pGrp_Name;
            mGrp_Order = pGrp_Order;
        }
        #region Public Properties

        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
        [Data(20, NullValue = -1L)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public long Fa_Grp_Id
        {
            get { return mGrp_Code; }
            set { mGrp_Code = value; }
        }

        [Data(1)]
        [MysqlColumn(NotNull = true)]
        [ComboBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Grp_Catgory
        {
            get { return mGrp_Catgory; }
            set { mGrp_Catgory = value; }
        }
        [Data(50)]
        [MysqlColumn(NotNull = true)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public string Grp_Name
        {
            get { return mGrp_Name; }
            set { mGrp_Name = value; }
        }
        [Data(6, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        [TextBox(DataSourceUpdateMode = DataSourceUpdateMode.Never)]
        public int Grp_Order
        {
            get { return mGrp_Order; }
            set { mGrp_Order = value; }
        }

        /// <summary>
        /// Columns are order, name, category description, id and category number. The description
        /// is looked up at Grp_Catgory-1, and the Tag lets Classify(ListView) recover the group.
        /// </summary>
        public ListViewItem Lvi()
        {
             ListViewItem lvi = new ListViewItem(
             new string[] {  Grp_Order.ToString()
                          ,   Grp_Name
                          ,GroupTypes.GrpTypeDesc[Grp_Catgory-1]
                          ,Fa_Grp_Id.ToString()
                          ,Grp_Catgory.ToString()
                         });
            lvi.Tag = this;
            return lvi;
        }

        #endregion


        #region IComparable Members

        /// <summary>
        /// Orders by Grp_Catgory, then by Grp_Order. Any object that is not a Fa_Mst_Group compares
        /// equal, returning 0.
        /// </summary>
        public int CompareTo(object other)
        {
            int c = 0;
            if (other is Fa_Mst_Group)
            {
                Fa_Mst_Group otherAcc = (Fa_Mst_Group)other;
                c = this.Grp_Catgory.CompareTo(otherAcc.Grp_Catgory);
                if (c == 0)
                    c = this.Grp_Order.CompareTo(otherAcc.Grp_Order);
            }
            return c;
        }

        #endregion

        /// <summary>
        /// Starts as an empty array; FaMstAccInfo.Classify replaces it with the accounts whose
        /// Fa_Grp_Id matches this group.
        /// </summary>
        public Fa_Mst_Acc[] GroupAccounts
        {
            get { return mGroupAccounts; }
            set { mGroupAccounts = value; }
        }

    }
}
