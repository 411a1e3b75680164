/*
 * Holds the inputs for building a client's accounts. FaClyAccOptions packs a customer id, a
 * customer name, a year code and a create-all flag. FaMstAccInfo carries master groups and master
 * accounts. Its SetCtr numbers the accounts by their position in the array. Its Classify attaches
 * each account to its group's GroupAccounts array, matching on Fa_Grp_Id.
 */
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using abstraction.tattva;
using System.Windows.Forms;
using System;
using System.Collections.Generic;

namespace ixdeVo.Library
{
    [Serializable]
    public class FaClyAccOptions
    {
        public int YearCN = 1;
        public long CustId = -1;
        public string CustNm = string.Empty;
        public bool CreateAll = true;
        /// <summary>
        /// Copies the four arguments into a new options object without checking them.
        /// </summary>
        public static FaClyAccOptions OptionsForFaAccTemplate(long pCustId, string pCustNm, int pYearCN, bool pCreateAll)
        {
            FaClyAccOptions acOpts = new FaClyAccOptions();
            acOpts.YearCN = pYearCN;
            acOpts.CustId = pCustId;
            acOpts.CreateAll = pCreateAll;
            acOpts.CustNm = pCustNm;
            return acOpts;
        }
    }
  
    [Serializable]
    public class FaMstAccInfo
    {
        #region // Common
        public Fa_Mst_Group[] MstGrpMn = new Fa_Mst_Group[0];
        public Fa_Mst_Acc[] MstAccMn = new Fa_Mst_Acc[0];
        public void SetCtr()
        {
            int ctr = 1;
            foreach (Fa_Mst_Acc mst_Acc in MstAccMn)
            {
                // Numbering follows array position, so three accounts get Acc_Order 1, 2 and 3
                // whatever their previous values.
                mst_Acc.Acc_Order = ctr++;
            }
        }
        public void Classify()
        {
            // key=groupcode,list=accounts list
            Dictionary<long, List<Fa_Mst_Acc>> acgrpclly = new Dictionary<long, List<Fa_Mst_Acc>>();
            foreach (Fa_Mst_Group mst_Group in MstGrpMn)
            {
                acgrpclly[mst_Group.Fa_Grp_Id] = new List<Fa_Mst_Acc>();
            }
            foreach (Fa_Mst_Acc mst_Acc in MstAccMn)
            {
                // Every account's Fa_Grp_Id must match a group in MstGrpMn, or the indexer throws
                // KeyNotFoundException. A group with no accounts ends up with an empty array.
                acgrpclly[mst_Acc.Fa_Grp_Id].Add(mst_Acc);
            }
            foreach (Fa_Mst_Group mst_Group in MstGrpMn)
            {
                mst_Group.GroupAccounts = acgrpclly[mst_Group.Fa_Grp_Id].ToArray();
            }
        }
        #endregion
    }
}
