/*
 * Groups minor-related income rows into MinorChild entries, one per M_Ctr value. It numbers them,
 * writes them back out as a flat array, and answers whether any child holds a positive amount for
 * a code. Two static parallel arrays translate between the module enum and the "071_" parameter
 * codes. AddMinorData rebuilds the children, SetNumbering assigns serials before SaveItems is
 * used, and HasData scans every income of every child.
 */
using System;
using System.Collections.Generic;
using log4net;
using cyraVel.Common;
using System.Linq;

namespace cyraVel.Library
{
    [Serializable]
    public class MinorInfo
    {
        private MinorChild[] mChildren = new MinorChild[0];

        public MinorChild[] Children
        {
            get { return mChildren; }
            set { mChildren = value; }
        }

        /// <summary>
        /// Position i here pairs with position i in sMinorPFixCds. The two arrays must keep the
        /// same length and order for the lookups to match.
        /// </summary>
        private static eModules[] sMinorModules = new eModules[] { eModules.NAME_TEA, eModules.NAME_COF, eModules.NAME_RU, eModules.NAME_RU_HP, eModules.NAME_SB, 
            eModules.NAME_NSC, eModules.NAME_STAX, eModules.NAME_LTAX, eModules.NAME_BELILIEV};

        private static string[] sMinorPFixCds = new string[] {"071_SOP", "071_OHP", "071_BP", "071_SP", "071_SI",
            "071_STG10", "071_LTG10", "071_IFOS", "071_VIA"};

        public static eModules GetModuleByPFixCd(string pFixCd)
        {
            return GetItemFromParallelArrays(sMinorPFixCds, sMinorModules, pFixCd);
        }

        public static string GetPFixCdByModule(eModules pModule)
        {
            return GetItemFromParallelArrays(sMinorModules, sMinorPFixCds, pModule);
        }

        /// <summary>
        /// Scans every element with Equals and keeps the last match. If nothing matches it returns
        /// default(Y): enum value 0 for modules and null for strings.
        /// </summary>
        private static Y GetItemFromParallelArrays<X, Y>(X[] src, Y[] dst, X srcItem)
        {
            Y returnItem = default(Y);
            for(int lOuter = 0; lOuter < src.Length; lOuter++)
            {
                if (src[lOuter].Equals(srcItem)) returnItem = dst[lOuter];
            }

            return returnItem;
        }

        #region From XML to Program Data

        /// <summary>
        /// Rows are grouped by M_Ctr, so three rows with counters 2, 2 and 5 become two children.
        /// The groups follow the dictionary's enumeration and are not sorted by M_Ctr. Any previous
        /// children are replaced.
        /// </summary>
        public void AddMinorData(Anx_Misc_Prm[] pMinorData)
        {
            Dictionary<int, List<Anx_Misc_Prm>> lPrmWithSameMCtr = new Dictionary<int,List<Anx_Misc_Prm>>();

            foreach (Anx_Misc_Prm lPrm in pMinorData)
            {
                List<Anx_Misc_Prm> lPrmsWithSameMCtr = null;
                if (!lPrmWithSameMCtr.TryGetValue(lPrm.M_Ctr, out lPrmsWithSameMCtr))
                {
                    lPrmsWithSameMCtr = new List<Anx_Misc_Prm>();
                    lPrmWithSameMCtr[lPrm.M_Ctr] = lPrmsWithSameMCtr;
                }

                lPrmsWithSameMCtr.Add(lPrm);
            }

            List<MinorChild> lChildrenList = new List<MinorChild>();
            foreach (List<Anx_Misc_Prm> lBunch in lPrmWithSameMCtr.Values)
            {
                lChildrenList.Add(new MinorChild(lBunch));
            }

            mChildren = lChildrenList.ToArray();
        }

        #endregion

        #region Set Serials

        /// <summary>
        /// Children receive serials 1, 2, 3 and so on in their current array order.
        /// </summary>
        public void SetNumbering(long pCustId)
        {
            int lCounter = 1;
            foreach (MinorChild lChild in mChildren)
            {
                lChild.SetNumbering(pCustId, lCounter++);
            }
        }

        #endregion

        #region From Program Data to Array Generation

        /// <summary>
        /// A child contributes nothing, not even its NameItem, when its own SaveItems returns no
        /// rows. Otherwise its NameItem comes directly before its rows.
        /// </summary>
        public Array SaveItems()
        {
            List<Anx_Misc_Prm> lMinorItems = new List<Anx_Misc_Prm>();
            foreach (MinorChild lChild in mChildren)
            {
                Anx_Misc_Prm[] lItems = lChild.SaveItems();
                if (lItems.Length > 0)
                {
                    lMinorItems.Add(lChild.NameItem);
                    lMinorItems.AddRange(lItems);
                }
            }

            return lMinorItems.ToArray();
        }

        #endregion

        public bool HasData(string pFixCd)
        {
            bool lFound = false;
            foreach (MinorChild lChild in mChildren)
            {
                foreach (Anx_Misc_Prm lItem in lChild.Incomes)
                {
                    // A row counts only if an amount is above zero, so negative amounts are
                    // ignored. The break leaves just this child's loop, and the outer loop keeps
                    // scanning.
                    if ((lItem.M_Amt1 > 0 || lItem.M_Amt2 > 0) && pFixCd.Equals(lItem.P_Fix_Cd))
                    {
                        lFound = true;
                        break;
                    }
                }
            }

            return lFound;
        }
    }
}
