/*
 * A list of Anx_Cg_Mn rows that can be filtered by module and sorted in place by counter or by
 * name.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;

namespace cyraVel.Library
{
    public class CgMainCol : List<Anx_Cg_Mn>
    {
        public CgMainCol() { }
        public CgMainCol(IEnumerable<Anx_Cg_Mn> pMains)
            : base(pMains)
        {
        }
        /// <summary>
        /// Turns the module into a number through iCGMode.GetCgMode, then returns a new list of the
        /// rows whose Cg_Module equals it. The source list stays unchanged, and both lists share
        /// the row objects.
        /// </summary>
        public CgMainCol this[eModules pModule]
        {
            get
            {
                CgMainCol lRetVal = new CgMainCol();
                int lCgMode = iCGMode.GetCgMode(pModule);
                foreach (Anx_Cg_Mn p in this)
                {
                    if (p.Cg_Module == lCgMode)
                        lRetVal.Add(p);
                }
                return lRetVal;
            }
        }
        public void SortByCounter()
        {
            // The Comparison delegate binds to the private two-argument overload of the same name,
            // not to this method.
            this.Sort(new Comparison<Anx_Cg_Mn>(SortByCounter));
        }
        private int SortByCounter(Anx_Cg_Mn lFirst, Anx_Cg_Mn lSecond)
        {
            return lFirst.Cg_Ctr.CompareTo(lSecond.Cg_Ctr);
        }
        public void SortByName()
        {
            this.Sort(new Comparison<Anx_Cg_Mn>(SortByName));
        }
        private int SortByName(Anx_Cg_Mn pFirst, Anx_Cg_Mn pSecond)
        {
            return pFirst.Cg_Name.CompareTo(pSecond.Cg_Name);
        }

    }
}
