/*
 * Holds the two income records identified by the fixed codes "074_AgrIncm" and "074_AopIncm".
 * SplitAgrAopIncm picks them out of a loaded array. SetCustIdModule then stamps the customer id,
 * those codes and the ITR2 module onto both records.
 */
using System;
using cyraVel.Common;

namespace cyraVel.Library
{
    [Serializable]
    public class AgrAopInfo
    {
        public Anx_Misc_Prm AgrIncm = new Anx_Misc_Prm();
        public Anx_Misc_Prm AopIncm = new Anx_Misc_Prm();

        #region From DB to Module

        /// <summary>
        /// Records whose code matches neither case are ignored. If a code appears twice, the later
        /// record replaces the earlier one. If a code is absent, the existing instance is kept.
        /// </summary>
        public void SplitAgrAopIncm(Anx_Misc_Prm[] pModul)
        {
            foreach (Anx_Misc_Prm lIncm in pModul)
            {
                switch (lIncm.P_Fix_Cd)
                {
                    case "074_AgrIncm":
                        AgrIncm = lIncm;
                        break;
                    case "074_AopIncm":
                        AopIncm = lIncm;
                        break;
                }
            }
        }

        public void SetCustIdModule(long pCustId)
        {
            AgrIncm.Cust_Id = pCustId;
            AgrIncm.P_Fix_Cd = "074_AgrIncm";
            AgrIncm.Module = eModules.ITR2.ToString();

            AopIncm.Cust_Id = pCustId;
            AopIncm.P_Fix_Cd = "074_AopIncm";
            AopIncm.Module = eModules.ITR2.ToString();
        }

        #endregion
    }
}
