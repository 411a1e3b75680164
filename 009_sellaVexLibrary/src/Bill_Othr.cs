/*
 * Models one line item of a bill, stored as a MySQL row whose key is the parent bill's four key
 * columns plus the counter Bl_Ctr. The four parent columns reference Bill_Mn with cascade rules,
 * and BillMainKey rebuilds the parent's key string so BillInfo.SetBylItems can attach items to
 * bills. ConstructGridDisplayData lays saved items over the master particulars list, giving one
 * row per particular.
 */
using System;
using System.Collections.Generic;
using abstraction.tattva;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;

namespace sellaVex.Library
{
    [Serializable]
    [MysqlTable(typeof(csBilling), DatabaseEngine.InnoDB)]
    public class Bill_Othr
    {
        /// <summary>
        /// Unlike Bill_Mn, the year defaults to 0 and the serial to empty; BillInfo.SetDefaults
        /// copies the parent bill's key into these fields.
        /// </summary>
        private long mCo_Ctr = -1;
        private int mBl_Fin_Yr;
        private string mBl_Srl = "";
        private int mBl_No;
        private int mBl_Ctr;
        private string mBl_Desc = "";
        private int mBl_STx_Yn;
        private double mBl_Amt;
        private string mCateg = "";

        [DataAttribute(20)]
        [MysqlReferenceColumn(typeof(Bill_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

		[DataAttribute(4)]
        [MysqlReferenceColumn(typeof(Bill_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public int Bl_Fin_Yr
        {
            get { return mBl_Fin_Yr; }
            set { mBl_Fin_Yr = value; }
        }
        [DataAttribute(1)]
        [MysqlReferenceColumn(typeof(Bill_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public string Bl_Srl
        {
            get { return mBl_Srl; }
            set { mBl_Srl = value; }
        }
        [DataAttribute(5)]
        [MysqlReferenceColumn(typeof(Bill_Mn), ReferenceRule.Cascade, ReferenceRule.Cascade, PrimaryKey = true)]
        public int Bl_No
        {
            get { return mBl_No; }
            set { mBl_No = value; }
        }

        /// <summary>
        /// Within one bill, Bl_Ctr is the key column that tells items apart, and it is the field
        /// used both to sort items and to match them to Mst_Byl_Partic.Ctr.
        /// </summary>
        [DataAttribute(2)]
		[MysqlPrimaryKeyColumn(NotNull = true)]
        public int Bl_Ctr
        {
            get { return mBl_Ctr; }
            set { mBl_Ctr = value; }
        }

        [DataAttribute(240, NullValue = "")]
		[MysqlColumn(NotNull = true)]
        public string Bl_Desc
        {
            get { return mBl_Desc; }
            set { mBl_Desc = value; }
        }

        [DataAttribute(1, NullValue = 0)]
		[MysqlColumn(NotNull = true)]
        public int Bl_STx_Yn
        {
            get { return mBl_STx_Yn; }
            set { mBl_STx_Yn = value; }
        }

        [DataAttribute(15, Decimals = 2, NullValue = 0d)]
		[MysqlColumn(NotNull = true)]
        public double Bl_Amt
        {
            get { return mBl_Amt; }
            set { mBl_Amt = value; }
        }

        [DataAttribute(7, NullValue = "")]
		[MysqlColumn(NotNull = false)]
        public string Categ
        {
            get { return mCateg; }
            set { mCateg = value; }
        }

        /// <summary>
        /// Returns exactly one row per entry of pMstItms, in master order. For each particular it
        /// takes the first item in pItems with the same Bl_Ctr and returns that same object, not a
        /// copy; otherwise it builds a blank row from the master's counter, description, tax flag
        /// and category, with Bl_Amt 0 and key fields at their defaults. Items whose counter is not
        /// in the master list are left out, and a counter repeated in the master yields the same
        /// item twice. Cost grows with the product of both lengths.
        /// </summary>
        public static Bill_Othr[] ConstructGridDisplayData(Bill_Othr[] pItems, Mst_Byl_Partic[] pMstItms)
        {
            List<Bill_Othr> lItems = new List<Bill_Othr>();
            Bill_Othr lOth = null;
            foreach (Mst_Byl_Partic lFM in pMstItms)
            {
                lOth = null;
                foreach (Bill_Othr lMn in pItems)
                {
                    if (lMn.Bl_Ctr.Equals(lFM.Ctr))
                    {
                        lOth = lMn;
                        break;
                    }
                }

                if (lOth == null)
                {
                    lOth = new Bill_Othr();
                    lOth.Bl_Ctr = lFM.Ctr;
                    lOth.Bl_Desc = lFM.Bl_Desc;
                    lOth.Bl_STx_Yn = lFM.Bl_STx_YN;
                    lOth.Categ = lFM.Bl_Categ;
                }

                lItems.Add(lOth);
            }

            return lItems.ToArray();
        }

        /// <summary>
        /// Must keep the same format as Bill_Mn.BillMainKey, or BillInfo.SetBylItems finds no
        /// matches and drops the items.
        /// </summary>
        public string BillMainKey
        {
            get
            {
                return Co_Ctr + ":" + Bl_Fin_Yr + ":" + Bl_Srl + ":" + Bl_No;
            }
        }
    }
}
