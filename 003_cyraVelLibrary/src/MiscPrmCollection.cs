/*
 * A list of Anx_Misc_Prm rows that can be sorted in place by M_Ctr, and by M_SCtr within equal
 * counters.
 */
using System.Collections.Generic;

namespace cyraVel.Library
{
    #region MiscPrmCollection
    public class MiscPrmCollection : List<Anx_Misc_Prm>
    {
        public MiscPrmCollection() : base() { }
        public MiscPrmCollection(IEnumerable<Anx_Misc_Prm> pList) : base(pList) { }

        public void SortByCounter()
        {
            Sort(CompareCounter);
        }

        /// <summary>
        /// Uses differences as the comparison result. For (2,1) against (2,3) it returns -2, so the
        /// first row sorts earlier.
        /// </summary>
        private int CompareCounter(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
        {
            if (lFirst.M_Ctr == lSecond.M_Ctr) return lFirst.M_SCtr - lSecond.M_SCtr;
            return lFirst.M_Ctr - lSecond.M_Ctr;
        }
    }
    #endregion
}
