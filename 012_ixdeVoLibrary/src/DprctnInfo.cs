/*
 * Holds arrays of groups, accounts, misc entries and DprMns rows as serializable data. SetDefaults
 * stamps every DprMns row with a customer id, a year and a running counter, and one overload also
 * sets Dpr_Method.
 */
using System;

namespace ixdeVo.Library
{
    [Serializable]
    public class DprctnInfo
    {
        public void SetDefaults(long pCustId, int pYear, int pDprMethod)
        {
            // The counter starts at 1 and rises per row, so three rows get Ctr_Dpr 1, 2 and 3. An
            // empty DprMns leaves everything unchanged.
            int i = 1;
            foreach (Fa_Cly_DprMn lMn in DprMns)
            {
                lMn.Cust_Id = pCustId;
                lMn.Year_CN = pYear;
                lMn.Ctr_Dpr = i++;
                lMn.Dpr_Method = pDprMethod;
            }
        }

        /// <summary>
        /// Stamps rows the same way as the overload above but leaves each row's Dpr_Method
        /// untouched.
        /// </summary>
        public void SetDefaults(long pCustId, int pYear)
        {
            int i = 1;
            foreach (Fa_Cly_DprMn lMn in DprMns)
            {
                lMn.Cust_Id = pCustId;
                lMn.Year_CN = pYear;
                lMn.Ctr_Dpr = i++;
            }
        }

        public Fa_Cly_Group[] MstClyGrp = new Fa_Cly_Group[0];
        public Fa_Cly_Acc[] MstClyAcc = new Fa_Cly_Acc[0];
        public Fa_Cly_Misc[] FaClyMisc = new Fa_Cly_Misc[0];
        public Fa_Cly_DprMn[] DprMns = new Fa_Cly_DprMn[0];

    }
}
