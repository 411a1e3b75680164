/*
 * A list of bills with lookups, filters and sorts. Each filter walks the list once and returns a
 * new BillsColl holding the same bill objects, never null and possibly empty, so filters can be
 * chained. The sorts reorder this list in place with List.Sort, whose order for equal items is not
 * fixed; SortByClientCd and SortByBillDate break ties with the full bill key.
 */
using System.Collections.Generic;
using cyraVel.Library;

namespace sellaVex.Library
{
    public class BillsColl : List<Bill_Mn>
    {
        public BillsColl()
        {

        }

        public BillsColl(IEnumerable<Bill_Mn> pBills)
            : base(pBills)
        {
        }

        /// <summary>
        /// Linear search for the first bill the adjustment BelongsTo by year, number, serial and
        /// company; null when none matches.
        /// </summary>
        public Bill_Mn this[BylRcpt_Adj pAdj]
        {
            get
            {
                Bill_Mn lRet = null;
                foreach (Bill_Mn lMn in this)
                {
                    if (pAdj.BelongsTo(lMn))
                    {
                        lRet = lMn;
                        break;
                    }
                }

                return lRet;
            }
        }

        public BillsColl FilterByCoCtrCustId(long pCoCtr, long pCustId)
        {
            BillsColl lColl = new BillsColl();

            foreach (Bill_Mn lMn in this)
            {
                if (lMn.Co_Ctr == pCoCtr && lMn.Cust_Id == pCustId)
                {
                    lColl.Add(lMn);
                }
            }

            return lColl;
        }

        public BillsColl FilterByCoCtr(long pCoCtr)
        {
            BillsColl lColl = new BillsColl();

            foreach (Bill_Mn lMn in this)
            {
                if (lMn.Co_Ctr == pCoCtr)
                {
                    lColl.Add(lMn);
                }
            }

            return lColl;
        }

        public BillsColl FilterByCustId(long pCustId)
        {
            BillsColl lColl = new BillsColl();

            foreach (Bill_Mn lMn in this)
            {
                if (lMn.Cust_Id == pCustId)
                {
                    lColl.Add(lMn);
                }
            }

            return lColl;
        }

        /// <summary>
        /// Both ends are inclusive and compare full DateTime values, so a pTo at midnight leaves
        /// out bills later on that day.
        /// </summary>
        public BillsColl FilterByFromToDate(System.DateTime pFrom, System.DateTime pTo)
		{
			BillsColl lColl = new BillsColl();
            foreach(Bill_Mn lMn in this)
            {
                if (lMn.Bl_Dt >= pFrom && lMn.Bl_Dt <= pTo)
                {
                    lColl.Add(lMn);
                }
            }

			return lColl;
		}

        /// <summary>
        /// An empty pSrl means no filter and copies every bill; otherwise the match is an exact,
        /// case-sensitive string Equals. pSrl must not be null.
        /// </summary>
        public BillsColl FilterBySrl(string pSrl)
        {
            BillsColl lRet = new BillsColl();
            if (!pSrl.Equals(string.Empty))
            {
                foreach (Bill_Mn lMn in this)
                {
                    if (lMn.Bl_Srl.Equals(pSrl))
                    {
                        lRet.Add(lMn);
                    }
                }
            }
            else
            {
                lRet.AddRange(this);
            }

            return lRet;
        }

        /// <summary>
        /// Mst_Cly_Off.AssignCustDetails receives a new array holding the same bill objects, and it
        /// runs before the sort that compares Cust_Cd.
        /// </summary>
        public void SortByClientCd(Dictionary<long, Mst_Cly_Off> pDicClients)
        {
            Mst_Cly_Off.AssignCustDetails(pDicClients, this.ToArray());
            Sort(SortByClientCd);
        }

        private int SortByClientCd(Bill_Mn lFirst, Bill_Mn lSecond)
        {
            // Culture-sensitive string compare on Cust_Cd, then the bill key when codes are equal;
            // the result is reduced to -1, 0 or 1.
            int liRet = lFirst.Cust_Cd.CompareTo(lSecond.Cust_Cd);
            if(liRet == 0)
            {
                liRet = SortByBillNumbering(lFirst, lSecond);
            }

            if (liRet == 0)
            {
                return 0;
            }

            return (liRet > 0) ? 1 : -1;
        }

        public void SortByBillNumbering()
        {
            Sort(SortByBillNumbering);
        }

        /// <summary>
        /// Orders by company counter, then financial year, serial and bill number, so company 1,
        /// 2023, A-5 sorts before company 1, 2023, A-12, and both before company 2.
        /// </summary>
        private int SortByBillNumbering(Bill_Mn lFirst, Bill_Mn lSecond)
        {
            int liRet = lFirst.Co_Ctr.CompareTo(lSecond.Co_Ctr);
            if (liRet == 0)
            {
                liRet = lFirst.Bl_Fin_Yr.CompareTo(lSecond.Bl_Fin_Yr);
                if (liRet == 0)
                {
                    liRet = lFirst.Bl_Srl.CompareTo(lSecond.Bl_Srl);
                    if (liRet == 0)
                    {
                        liRet = lFirst.Bl_No.CompareTo(lSecond.Bl_No);
                    }
                }
            }

            return liRet;
        }

        public void SortByBillDate()
        {
            Sort(SortByBillDate);
        }

        /// <summary>
        /// Earliest date first; bills with the same DateTime fall back to the key order.
        /// </summary>
        public int SortByBillDate(Bill_Mn lFirst, Bill_Mn lSecond)
        {
            int liRet = lFirst.Bl_Dt.CompareTo(lSecond.Bl_Dt);
            if(liRet == 0)
            {
                liRet = SortByBillNumbering(lFirst, lSecond);
            }

            return liRet;
        }

        public void SortByCoCtr()
        {
            Sort(SortByCoCtr);
        }

        /// <summary>
        /// Company counter only; bills of one company keep no fixed order among themselves.
        /// </summary>
        public int SortByCoCtr(Bill_Mn lFirst, Bill_Mn lSecond)
        {
            return lFirst.Co_Ctr.CompareTo(lSecond.Co_Ctr);
        }
    }
}
