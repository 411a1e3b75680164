/*
 * Holds one customer-year's groups and accounts. SetCustIdAndYear stamps both ids onto every
 * account. Dictionary builds a fresh id-to-group lookup on each read, and a later group with the
 * same id replaces an earlier one.
 */
using System.Collections.Generic;

namespace ixdeVo.Library
{
    [System.Serializable]
    public class FaClyAccInfo
    {
        public Fa_Cly_Group[] MstClyGrpMn = new Fa_Cly_Group[0];
        public Fa_Cly_Acc[] MstClyAccMn = new Fa_Cly_Acc[0];

        public Dictionary<long, Fa_Cly_Group> Dictionary
        {
            get
            {
                Dictionary<long, Fa_Cly_Group> lDic = new Dictionary<long, Fa_Cly_Group>();
                foreach (Fa_Cly_Group lGrp in this.MstClyGrpMn)
                    lDic[lGrp.Fa_Grp_Id] = lGrp;

                return lDic;
            }
        }

        public void SetCustIdAndYear(long pCustId, int pYear)
        {
            foreach (Fa_Cly_Acc lAcc in MstClyAccMn)
            {
                lAcc.Cust_Id = pCustId;
                lAcc.Year_CN = pYear;
            }
        }
    }
}
