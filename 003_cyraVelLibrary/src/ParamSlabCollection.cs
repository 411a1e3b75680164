/*
 * A list of toParamSlab entries with lookups used by the tax slab classes. The indexer returns a
 * new collection of slabs whose category code starts with a prefix. Other members find a slab by
 * category counter, build a dictionary keyed by tax code, or sort by category counter.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;

namespace cyraVel.Library
{
    public class ParamSlabCollection : List<toParamSlab>
    {
        /// <summary>
        /// Builds a fresh collection on every access, so adding to the result does not change this
        /// list. An empty prefix matches every slab.
        /// </summary>
        public ParamSlabCollection this[string pPrefix]
        {
            get
            {
                ParamSlabCollection lFound = new ParamSlabCollection();
                foreach (toParamSlab lSlab in this)
                {
                    if (lSlab.Catgory_Code.StartsWith(pPrefix)) lFound.Add(lSlab);
                }
                return lFound;
            }
        }

        /// <summary>
        /// Returns the first slab in list order with that counter, or null if none has it.
        /// </summary>
        public toParamSlab FindByCategoryCounter(int pCtrValue)
        {
            toParamSlab lFound = null;
            foreach (toParamSlab lSlab in this)
            {
                if (lSlab.Catgory_Ctr == pCtrValue)
                {
                    lFound = lSlab;
                    break;
                }
            }

            return lFound;
        }

        /// <summary>
        /// Keyed by Tax_Code. When two matching slabs share a code, the later one overwrites the
        /// earlier.
        /// </summary>
        public Dictionary<string, toParamSlab> GetSlabTable(string pPrefix)
        {
            Dictionary<string, toParamSlab> lSlabTable = new Dictionary<string, toParamSlab>();
            foreach (toParamSlab lSlab in this[pPrefix])
            {
                lSlabTable[lSlab.Tax_Code] = lSlab;
            }

            return lSlabTable;
        }

        public void SortByCategoryCounter()
        {
            Sort(CompareCategoryCtr);
        }

        /// <summary>
        /// Ascending by counter, computed as a difference.
        /// </summary>
        private int CompareCategoryCtr(toParamSlab lFirst, toParamSlab lSecond)
        {
            return lFirst.Catgory_Ctr - lSecond.Catgory_Ctr;
        }
    }
}
