/*
 * Defines the billing particulars master. Mst_Byl_Partic is one stored line description with a
 * counter, a Bl_STx_YN flag and a category code, and its static constructor seeds fifteen starting
 * rows that InitialMstData exposes. MstBParticInfo carries particulars and categories together as
 * one serializable object and can renumber the particulars' counters. MstBParticColl sorts
 * particulars by description, and the static helpers turn an array into its descriptions or test a
 * list for one.
 */
using abstraction.tattva;
using abstraction.tattva.sql.mysql5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace sellaVex.Library

{
    [Serializable]
    public class MstBParticInfo
    {
        /// <summary>
        /// Both arrays start empty rather than null, so a fresh object can be serialized or
        /// iterated without checks.
        /// </summary>
        public Mst_Byl_Partic[] MstParticMn = new Mst_Byl_Partic[0];
        public Mst_Byl_Catgory[] MstCtgMn = new Mst_Byl_Catgory[0];

        /// <summary>
        /// Renumbers Ctr as 1, 2, 3 … in array order, so the counters are dense again after rows
        /// are reordered or removed; MstCtgMn is left untouched.
        /// </summary>
        public void SetCtr()
        {
            int i = 1;
            foreach (Mst_Byl_Partic item in MstParticMn)
            {
                item.Ctr = i++;
            }
        }
    }
    [Serializable]
    [MysqlTable (typeof (csBilling), DatabaseEngine.InnoDB)]
    public class Mst_Byl_Partic 
    {
        /// <summary>
        /// -1 is the default and equals the Data NullValue for this column.
        /// </summary>
        private long mRow_Id = -1;
        private int mCtr;
        private string mBlDesc = "";
        private int mBlSTxYN = 1;
        /// <summary>
        /// Defaults to "IT", one of the Catgory_Code values seeded in Mst_Byl_Catgory; Data caps
        /// the column at 7 characters, enough for the longest seeded code "SRVTX".
        /// </summary>
        private string mBlCateg = "IT";
        public Mst_Byl_Partic() { }
        public Mst_Byl_Partic(long pRow_Id, int pCtr, string pBlDesc, int pBlSTxYN, string pBlCateg)
        {
            mCtr = pCtr;
            mBlDesc = pBlDesc;
            mBlSTxYN = pBlSTxYN;
            mBlCateg = pBlCateg;
        }
        [MysqlPrimaryKeyColumn(NotNull = true, AutoGenerate = true)]
        [Data(20, NullValue = -1)]
        public long Row_Id
        {
            get { return mRow_Id; }
            set { mRow_Id = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(3)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }
        [MysqlColumn(NotNull = true)]
        [Data(240, NullValue = "")]
        public string Bl_Desc
        {
            get { return mBlDesc; }
            set { mBlDesc = value; }
        }
        [Data(1, NullValue = 0)]
        [MysqlColumn(NotNull = false)]
        public int Bl_STx_YN
        {
            get { return mBlSTxYN; }
            set { mBlSTxYN = value; }
        }
        [Data(7, NullValue = "")]
        [MysqlColumn(NotNull = false)]
        public string Bl_Categ
        {
            get { return mBlCateg; }
            set { mBlCateg = value; }
        }

        /// <summary>
        /// Returns the Bl_Desc of each item at the same index. An empty array gives an empty array,
        /// and a null element throws NullReferenceException.
        /// </summary>
        public static string[] GetStringArray(Mst_Byl_Partic[] lItems)
        {
            string[] lArr = new string[lItems.Length];

            for (int i = 0; i < lArr.Length; i++)
            {
                lArr[i] = lItems[i].Bl_Desc;
            }

            return lArr;
        }

        /// <summary>
        /// Builds the same index-for-index description array as GetStringArray.
        /// </summary>
        public static string[] GetParticArray(Mst_Byl_Partic[] lItems)
        {
            string[] lArr = new string[lItems.Length];

            for (int i = 0; i < lArr.Length; i++)
            {
                lArr[i] = lItems[i].Bl_Desc;
            }

            return lArr;
        }
        private static Mst_Byl_Partic[]
              sMstInitialData = new Mst_Byl_Partic[0];
        /// <summary>
        /// Copies the list to descriptions and stops at the first exact, case-sensitive match. An
        /// empty list returns false, and an item whose Bl_Desc is null throws on Equals.
        /// </summary>
        public static bool ParticListHasItem(List<Mst_Byl_Partic> pList, string pItem)
        {
            bool lRetval = false;
            string[] lList = GetStringArray(pList.ToArray());

            for (int i = 0; i < lList.Length; i++)
            {
                if (lList[i].Equals(pItem))
                {
                    lRetval = true;
                    break;
                }
            }

            return lRetval;
        }
        /// <summary>
        /// Runs once before the type is first used. It fills sMstInitialData with fifteen rows
        /// whose counters run 1 to 15 and whose category codes (IT, WT, OTH, ST) all exist in the
        /// category seed.
        /// </summary>
        static Mst_Byl_Partic()
        {
            List<Mst_Byl_Partic> lList = new List<Mst_Byl_Partic>();
            Mst_Byl_Partic lItem = null;

            lItem = new Mst_Byl_Partic(1, 1, "Preparing & Filing the Income-Tax Return for the Year ended 2006-2007", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(2, 2, "Internal Audit Fees for the month of ...`2006.", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(3, 3, "Tax Audit Fees for the Year ended 2006-2007 & Audit Report u/s 44AB in Form 3CA & 3CD", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(4, 4, "Audit Fees for the Year ended 2006-2007", 2, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(5, 5, "Attending to Income Tax matters for the Year ended 2006-2007", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(6, 6, "Attending to Wealth Tax matters for the Year ended 2006-2007", 1, "WT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(7, 7, "Drafting & Engrossing the Partnership deed and attending the Registeration matters", 1, "OTH"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(8, 8, "Cost of Stamp Paper", 1, "OTH"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(9, 9, "Registeration fees", 1, "OTH"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(10, 10, "Account writing Charges for the period 01/04/2005 to 31/03/2006", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(11, 11, "Account writing Charges for the period 01/04/2005 to 31/03/2006 & Filing Income Tax Return for Ass.Yr.2006-2007", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(12, 12, "Filing Sales Tax (BST & CST) & Annual Return for the period 01/04/2005 to 31/03/2006", 1, "ST"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(13, 13, "Statutory Audit Fees for Audit under Companies Act for the year ended 31/03/2005", 2, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(14, 14, "Compilation & Procurement of Income Tax clearence certificate for the Financial Year 2005-06", 1, "IT"); lList.Add(lItem);
            lItem = new Mst_Byl_Partic(15, 15, "Drafting & Compilation of Project Report & Complettion of Bank documentation & Followup Work for procurement of Loan", 1, "OTH"); lList.Add(lItem);

            sMstInitialData = lList.ToArray();
        }
        /// <summary>
        /// Returns the shared seed array itself, so changes a caller makes to its elements are seen
        /// by every later reader.
        /// </summary>
        [InitialData]
        public static Mst_Byl_Partic[] InitialMstData
        {
            get { return sMstInitialData; }
        }

    }
    public class MstBParticColl : List <Mst_Byl_Partic >
    {
        public MstBParticColl ()
        {}
        public MstBParticColl(IEnumerable<Mst_Byl_Partic> pMains) : base(pMains)
        { }
        public void SortByDesc()
        {
            Sort(SortByDesc);
        }

        /// <summary>
        /// Orders by Bl_Desc with string.CompareTo, which is culture-sensitive. List.Sort is not
        /// stable, so equal descriptions may swap, and a null Bl_Desc in the first argument throws.
        /// </summary>
        private int SortByDesc(Mst_Byl_Partic pFirst, Mst_Byl_Partic pSecond)
        {
            return pFirst.Bl_Desc.CompareTo(pSecond.Bl_Desc);
        }
    }
}
