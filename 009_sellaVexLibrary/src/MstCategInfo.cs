/*
 * Defines the billing category master. Each Mst_Byl_Catgory pairs a short code with a counter and
 * a description, and the static constructor seeds seven categories exposed through InitialMstData.
 * MstCategInfo carries the categories as one serializable array and can renumber them, and
 * MstCatgryColl finds a category by its code.
 */
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;


using System;
using System.Collections.Generic;
using System.Linq;

namespace sellaVex.Library
{
    [Serializable]
    public class MstCategInfo
    {
        public Mst_Byl_Catgory[] MstCtgMn = new Mst_Byl_Catgory[0];

        /// <summary>
        /// Sets Ctr to 1, 2, 3 … in array order. Ctr is part of the primary key, so renumbering
        /// changes the key of every row whose position moved.
        /// </summary>
        public void SetCtr()
        {
            int i = 1;
            foreach (Mst_Byl_Catgory item in MstCtgMn)
            {
                item.Ctr = i++;
            }
        }

    }
    [Serializable]
    [MysqlTable(typeof(csBilling), DatabaseEngine.InnoDB)]
    public class Mst_Byl_Catgory
    {
        private string mCatgory_Code = "";
        private int mCtr;
        private string mCatgory_Desc = "";
        public Mst_Byl_Catgory() { }
        public Mst_Byl_Catgory(string pCatgory_Code, int pCtr, string pCatgory_Desc)
        {
            mCatgory_Code = pCatgory_Code;
            mCtr = pCtr;
            mCatgory_Desc = pCatgory_Desc;
        }
        [MysqlPrimaryKeyColumn(NotNull = true)]
        [Data(10, NullValue = "")]
        public string Catgory_Code
        {
            get { return mCatgory_Code; }
            set { mCatgory_Code = value; }
        }
        /// <summary>
        /// Ctr and Catgory_Code together form the primary key, so the same code may appear under
        /// different counters.
        /// </summary>
        [Data(2, NullValue = 0)]
        [MysqlPrimaryKeyColumn(NotNull = true)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }
        [Data(50, NullValue = "")]
        [MysqlColumn(NotNull = true)]
        public string Catgory_Desc
        {
            get { return mCatgory_Desc; }
            set { mCatgory_Desc = value; }
        }
        private static Mst_Byl_Catgory[]
                     sMstInitialData = new Mst_Byl_Catgory[0];
        /// <summary>
        /// Seeds the codes IT, GT, ST, SRVTX, TDS, WT and OTH with counters 1 to 7; the Bl_Categ
        /// values in the particulars seed refer to these codes.
        /// </summary>
        static Mst_Byl_Catgory()
        {
            List<Mst_Byl_Catgory> lList = new List<Mst_Byl_Catgory>();
            Mst_Byl_Catgory lItem = null;

            lItem = new Mst_Byl_Catgory("IT", 1, "Income Tax");
            lList.Add(lItem);
            lItem = new Mst_Byl_Catgory("GT", 2, "Gift Tax");
            lList.Add(lItem);
            lItem = new Mst_Byl_Catgory("ST", 3, "Sales Tax");
            lList.Add(lItem);
            lItem = new Mst_Byl_Catgory("SRVTX", 4, "Service Tax");
            lList.Add(lItem);
            lItem = new Mst_Byl_Catgory("TDS", 5, "T. D. S.");
            lList.Add(lItem);
            lItem = new Mst_Byl_Catgory("WT", 6, "Wealth Tax");
            lList.Add(lItem);
            lItem = new Mst_Byl_Catgory("OTH", 7, "Others");
            lList.Add(lItem);
            sMstInitialData = lList.ToArray();
        }
        [InitialData]
        public static Mst_Byl_Catgory[] InitialMstData
        {
            get { return sMstInitialData; }
        }
    }
    public class MstCatgryColl : List <Mst_Byl_Catgory >
    {
        /// <summary>
        /// Compares codes with ==, an exact case-sensitive match, and stops at the first hit, so
        /// with duplicates the earliest wins; no match returns null.
        /// </summary>
        public Mst_Byl_Catgory this[string pCtgCd]
        {
            get
            {
                Mst_Byl_Catgory lMain = null;

                foreach (Mst_Byl_Catgory l in this)
                {
                    if (l.Catgory_Code == pCtgCd)
                    {
                        lMain = l;
                        break;
                    }
                }

                return lMain;
            }
        }
    }
}
