/*
 * A list of bill line items with a positive-amount filter and in-place sorts by counter, by
 * category, or by company and then category. Each sort hands its compare method to List.Sort, so
 * equal items keep no fixed order.
 */
using System.Collections.Generic;

namespace sellaVex.Library
{
    public class BillOthrColln : List<Bill_Othr>
    {
        public Bill_Othr[] Filter()
        {
            List<Bill_Othr> llist = new List<Bill_Othr>();
            foreach(Bill_Othr lOth in this)
            {
                // Zero and negative amounts are left out; the result is a new array holding the
                // same item objects.
                if(lOth.Bl_Amt > 0)
                {
                    llist.Add(lOth);
                }
            }

            return llist.ToArray();
        }

        public void SortByCounter()
        {
            Sort(CompareByCounter);
        }

        public int CompareByCounter(Bill_Othr lFirst, Bill_Othr lSecond)
        {
            // Difference of counters: 3 and 7 give -4, so lower counters come first.
            return lFirst.Bl_Ctr - lSecond.Bl_Ctr;
        }

        public void SortByCoCtrCateg()
        {
            Sort(SortByCoCtrCateg);
        }

        public int SortByCoCtrCateg(Bill_Othr lFirst, Bill_Othr lSecond)
        {
            int liRet = lFirst.Co_Ctr.CompareTo(lSecond.Co_Ctr);
            if (liRet == 0)
            {
                liRet = lFirst.Categ.CompareTo(lSecond.Categ);
            }

            return liRet;
        }

        public void SortByCateg()
        {
            Sort(SortByCateg);
        }

        public int SortByCateg(Bill_Othr lFirst, Bill_Othr lSecond)
        {
            return lFirst.Categ.CompareTo(lSecond.Categ);
        }
    }
}
