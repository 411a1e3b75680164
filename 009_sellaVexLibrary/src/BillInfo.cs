/*
 * Holds bills with their company and particulars masters, and attaches stored line items to their
 * bills. SetBylItems groups items under the bill whose BillMainKey matches theirs, sorts each
 * group by Bl_Ctr and writes it to that bill's OtherItems. SetDefaults then copies each bill's key
 * fields down into its items. The instance forms of both work on BylMn.
 */
using System;
using System.Collections.Generic;

namespace sellaVex.Library
{
    [Serializable]
    public class BillInfo
    {
        public Bill_Mn[] BylMn = new Bill_Mn[0];
        public Mst_Byl_Co[] MasterBillCo = new Mst_Byl_Co[0];
        public Mst_Byl_Partic[] MasterBillPartic = new Mst_Byl_Partic[0];

        public static void SetBylItems(Bill_Mn[] pMn, Bill_Othr[] pOthr)
        {
            // Two maps: key string to bill, and bill object to its growing item list; the second
            // uses Bill_Mn's reference equality, as that class defines no Equals of its own.
            Dictionary<string, Bill_Mn> ldic = new Dictionary<string, Bill_Mn>();
            Dictionary<Bill_Mn, BillOthrColln> ldicOthr = new Dictionary<Bill_Mn, BillOthrColln>();
            foreach (Bill_Mn lMn in pMn)
            {
                // With two bills of the same key, the later one wins here, so it gets all matching
                // items and the earlier keeps an empty array.
                ldic[lMn.BillMainKey] = lMn;

                ldicOthr[lMn] = new BillOthrColln();
            }

            Bill_Mn lMnMtch = null;
            foreach (Bill_Othr lOth in pOthr)
            {
                lMnMtch = null;
                // Items whose key matches no bill are dropped without notice.
                if (ldic.TryGetValue(lOth.BillMainKey, out lMnMtch))
                {
                    ldicOthr[lMnMtch].Add(lOth);
                }
            }

            BillOthrColln llist = null;
            // Every bill gets a new array, empty when it has no items, which replaces whatever
            // OtherItems held before.
            foreach (Bill_Mn lMn in pMn)
            {
                llist = ldicOthr[lMn];
                llist.SortByCounter();

                lMn.OtherItems = llist.ToArray();
            }
        }

        public void SetBylItems(Bill_Othr[] pOthr)
        {
            SetBylItems(this.BylMn, pOthr);
        }

        /// <summary>
        /// Run after SetBylItems: it only reaches items already in OtherItems, and overwrites their
        /// four key fields with the parent bill's values.
        /// </summary>
        public void SetDefaults()
        {
            foreach (Bill_Mn lMn in this.BylMn)
            {
                foreach (Bill_Othr lOth in lMn.OtherItems)
                {
                    lOth.Co_Ctr = lMn.Co_Ctr;
                    lOth.Bl_Fin_Yr = lMn.Bl_Fin_Yr;
                    lOth.Bl_Srl = lMn.Bl_Srl;
                    lOth.Bl_No = lMn.Bl_No;
                }
            }
        }
    }
}
