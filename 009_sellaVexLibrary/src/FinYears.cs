/*
 * Wraps a financial year number for display and sorting, with 0 standing for all years. Ordering,
 * equality and hashing all use the year alone, so List.Sort and List.Contains treat two instances
 * of the same year as one. Add keeps a plain list unique and sorted, then resets a binding list so
 * bound controls refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace sellaVex.Library
{
    public class FinYears : IComparable
    {
        public const int ZeroYear = 0;

        private int mYear;

        /// <summary>
        /// Leaves the year at 0, which YearStr shows as "All Years".
        /// </summary>
        public FinYears()
        {

        }

        public FinYears(int pYear)
        {
            mYear = pYear;
        }

        public int Year
        {
            get { return mYear; }
        }

        public string YearStr
        {
            get
            {
                if (mYear == ZeroYear)
                {
                    return "All Years";
                }
                // 2023 gives "2023-24"; the next year needs four or more digits for Substring(2,
                // 2).
                return mYear + "-" + (mYear + 1).ToString().Substring(2, 2);
            }
        }

        public int CompareTo(object obj)
        {
            int liRet = 0;
            if (obj is FinYears)
            {
                // Difference of years, so earlier years sort first.
                liRet = Year - ((FinYears)obj).Year;
            }

            return liRet;
        }

        public override bool Equals(object obj)
        {
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return mYear.GetHashCode();
        }

        /// <summary>
        /// Adds pYear to pList only when no entry has that year, then sorts pList ascending and
        /// calls ResetBindings on pblList; nothing is ever added to pblList, and nothing is reset
        /// when the year is already present.
        /// </summary>
        public static void Add(BindingList<FinYears> pblList, List<FinYears> pList, int pYear)
        {
            FinYears lYr = new FinYears(pYear);
            if (!pList.Contains(lYr))
            {
                pList.Add(lYr);
                pList.Sort();
                pblList.ResetBindings();
            }
        }
    }
}
