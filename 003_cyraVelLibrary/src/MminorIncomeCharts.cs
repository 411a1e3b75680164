/*
 * Two list types over Anx_Misc_Prm rows that filter by fixed code, sort and total amounts. Each
 * string indexer builds a new collection of the rows whose P_Fix_Cd equals the key. As it scans,
 * Xmpt11Collection's indexer also copies the amounts of the rows coded "073_AS_CT" and
 * "073_ADS_EYr" into AmtSpent and AmtDmdSpent, so those values depend on a lookup having run.
 */
using System;
using System.Collections.Generic;

using abstraction.tattva;
using cyraVel.Common;

namespace cyraVel.Library
{
    # region -- XmptIncmCollection --    

    ///<summary> 
    /// This is a collection of Anx_Misc_Prm class items
    ///</summary>
    public class XmptIncmCollection : List<Anx_Misc_Prm>
    {
        #region -- constructors --

        public XmptIncmCollection()
        { 

        }
        public XmptIncmCollection(IList<Anx_Misc_Prm> pItems)
            : base(pItems)
        { 
        }

        #endregion

        # region -- methods --

        /// <summary>
        /// Returns a new collection and leaves this one unchanged, but both hold the same row
        /// objects. With no match it returns an empty collection.
        /// </summary>
        public new XmptIncmCollection this [string pFixCd]
        {
            get
            {
                XmptIncmCollection x = new XmptIncmCollection();
                foreach (Anx_Misc_Prm z in this)
                {
                    if (pFixCd.Equals(z.P_Fix_Cd)) x.Add(z);
                }
                return x;
            }
        }

        public void SortBySubCtr()
        { 
            Sort(CompareSubCtr);
        }
        /// <summary>
        /// Subtracts the sub-counters: 3 against 5 gives -2, so the first row sorts before the
        /// second.
        /// </summary>
        private int CompareSubCtr(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
        {
            return lFirst.M_SCtr - lSecond.M_SCtr;
        }

        public void SortByDescription()
        {
            Sort(CompareDescription);
        }
        private int CompareDescription(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
        {
            return lFirst.M_Desc.CompareTo(lSecond.M_Desc);
        }
        
        # endregion

        #region -- properties --

        /// <summary>
        /// Sums M_Amt1 over all rows and gives 0 for an empty collection.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                double tamt=0;
                foreach (Anx_Misc_Prm x in this) tamt += x.M_Amt1;
                return tamt;
            }
        }

        #endregion
    }

    # endregion

    # region -- Xmpt11Collection --

    /// <summary>
    /// Collection containing '11' type items
    /// </summary>
    public class Xmpt11Collection: List<Anx_Misc_Prm>
    {
        #region -- constructors --

        public Xmpt11Collection()
        { 
        }
        public Xmpt11Collection(IList<Anx_Misc_Prm> pItems)
            : base(pItems)
        {
        }

        #endregion

        # region -- methods --

        /// <summary>
        /// Every lookup scans all rows, whatever the key, and sets the two spent amounts from the
        /// last row found with each code. If no row has a code, its amount keeps its earlier value.
        /// </summary>
        public new Xmpt11Collection this[string pFixCd]
        {
            get
            {
                Xmpt11Collection x = new Xmpt11Collection();
                foreach (Anx_Misc_Prm z in this)
                {
                    if (pFixCd.Equals(z.P_Fix_Cd)) x.Add(z);
                    if (z.P_Fix_Cd.Equals("073_AS_CT"))
                    {
                        mAmtSpent = z.M_Amt1;
                    }
                    if (z.P_Fix_Cd.Equals("073_ADS_EYr"))
                    {
                        mAmtDmdSpent = z.M_Amt1;
                    }
                }
                return x;
            }
        }

        public void SortBySubCtr()
        {
            Sort(CompareSubCtr);
        }
        private int CompareSubCtr(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
        {
            return lFirst.M_SCtr - lSecond.M_SCtr;
        }
        

        # endregion

        #region -- properties --

        public double TotalAmount
        {
            get
            {
                double tamt = 0;
                foreach (Anx_Misc_Prm x in this) tamt += x.M_Amt1;
                return tamt;
            }
        }

        #region -- amt spent --

        /// <summary>
        /// Starts at 0. It can be set directly or by the indexer, and the next lookup overwrites it
        /// only if a "073_AS_CT" row is present.
        /// </summary>
        private double mAmtSpent;
        public double AmtSpent
        {
            get
            {
                return mAmtSpent;
            }
            set
            {
                mAmtSpent = value;
            }
        }

        #endregion

        #region -- amt dmd spent --

        /// <summary>
        /// Works like AmtSpent, but is fed from the "073_ADS_EYr" row.
        /// </summary>
        private double mAmtDmdSpent;
        public double AmtDmdSpent
        {
            get
            {
                return mAmtDmdSpent;
            }
            set
            {
                mAmtDmdSpent = value;
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
