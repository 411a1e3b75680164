/*
 * Computes interest on an NSC holding from the "052NSCAcc" slabs of the master list. Each slab's
 * Tax_Code is read as the date from which it applies. Interest keeps the slabs that started on or
 * before the holding's date, derives a category counter from how many applied and the holding's
 * age, and applies that slab's rate to the amount.
 */
using System;
using cyraVel.Common;
using System.Windows.Forms;

using log4net;

namespace cyraVel.Library
{
    public class ParamSlabNsc : ParamSlabCollection
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(ParamSlabNsc));
        public ParamSlabNsc()
        {
            AddRange(ParamSlabMaster.Instance["052NSCAcc"]);
        }

        public double Interest(Anx_Ifos_Mn pNscItem)
        {
            double lInterest = 0;

            // Years from the holding's date to Constants.SYr, less one when the month is April or
            // later. For example, if SYr is 10 above the holding's year and the month is June, the
            // result is 9.
            int lActualEntityDiffrence = cyraVel.Common.Constants.SYr - pNscItem.Os_Date.Year - (pNscItem.Os_Date.Month < 4 ? 0 : 1);

            ParamSlabCollection lApplicableSlabsList = FilterByDate(pNscItem.Os_Date);

            sLogger.Debug("applicable slabs count: " + lApplicableSlabsList.Count);
            sLogger.Debug("diff: " + lActualEntityDiffrence);

            if (lApplicableSlabsList.Count > 0) 
            {
                // Integer arithmetic evaluates (10 * count) / 6. With 6 applicable slabs and a
                // difference of 3, this gives 10 + 3 = 13.
                int lActualCounter = 10 * lApplicableSlabsList.Count / 6 + lActualEntityDiffrence;
                sLogger.Debug("counter: " + lActualCounter);

                toParamSlab lAppSlab = lApplicableSlabsList.FindByCategoryCounter(lActualCounter);
                if (lAppSlab != null)
                {
                    sLogger.Debug("found nsc slab int rate: " + lAppSlab.DblValue);
                    // Rate is a percentage, so 1000 at a rate of 8 yields 80. If no slab has the
                    // counter, the result stays 0.
                    lInterest = pNscItem.Os_Nsc_Amt * lAppSlab.DblValue / 100;
                }
            }

            return lInterest;
        }

        /// <summary>
        /// Each slab's Tax_Code is parsed as a start date. Slabs starting on or before the
        /// holding's date are kept and sorted by category counter.
        /// </summary>
        private ParamSlabCollection FilterByDate(DateTime pNscItemDate)
        {
            ParamSlabCollection lCollection = new ParamSlabCollection();
            foreach (toParamSlab lSlab in this)
            {
                DateTime lStart = UtilsDate.StringToDate(lSlab.Tax_Code);
                if (lStart <= pNscItemDate) lCollection.Add(lSlab);
            }

            lCollection.SortByCategoryCounter();
            return lCollection;
        }
    }
}
