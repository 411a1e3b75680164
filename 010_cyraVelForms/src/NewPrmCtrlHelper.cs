/*
 * Filters the rows a parameter control currently holds and stamps each kept row with the
 * parameter's fix code, a counter and, when that column is visible, its sections. It then hands
 * the kept rows and their summed amount back on the event argument. Subclasses override
 * HandleValidateDataEvent and reuse SaveIfNotZero and AssignValuesToParamObject for their own
 * rules.
 */
using System.Collections.Generic;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    class NewPrmCtrlHelper<T> where T : iParameterObject
    {
        /// <summary>
        /// When true, rows whose P_Amount is exactly zero are dropped; when false, every row is
        /// kept.
        /// </summary>
        bool mIgnoreAmountZero = true;
        public bool IgnoreAmountZero
        {
            get { return mIgnoreAmountZero; }
            set { mIgnoreAmountZero = value; }
        }

        public virtual void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            int tempCtr = 1;
            HandleValidateDataEvent(pEvent, tempCtr);
        }

        public virtual void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent, int pCtr)
        {
            SaveIfNotZero(pEvent, ref pCtr);
        }

        protected void SaveIfNotZero(NewPrmCtrlEventArgs pEvent)
        {
            int tempCtr = 1;
            tempCtr = SaveIfNotZero(pEvent, ref tempCtr);
        }
        /// <summary>
        /// With amounts 100, 0 and 50 and zeros ignored, two rows are kept and Param.P_Amount
        /// becomes 150; the counter after the last kept row is returned.
        /// </summary>
        private int SaveIfNotZero(NewPrmCtrlEventArgs pEvent, ref int lCtr)
        {
            double finalAmt = 0;
            List<T> finalData = new List<T>();
            foreach (T currdata in pEvent.Npc.CurrData<T>())
            {
                if (IgnoreAmountZero && currdata.P_Amount == 0)
                {
                    //skip it
                }
                else
                {
                    AssignValuesToParamObject(pEvent, ref lCtr, currdata);
                    finalAmt += currdata.P_Amount;
                    finalData.Add(currdata);
                    lCtr++;
                }
            }
            pEvent.CurrFinal = finalData;
            pEvent.Param.P_Amount = finalAmt;
            return lCtr;
        }

        protected void AssignValuesToParamObject(NewPrmCtrlEventArgs pEvent, ref int pCtr, T pNewDatum)
        {
            pNewDatum.P_Fix_Cd = pEvent.Param.P_Fix_Cd;
            // Assigns the counter and then advances the caller's variable through the ref.
            pNewDatum.P_Ctr = pCtr++;
            if (pEvent.Npc.SectionsColumnVisible)
            {
                pNewDatum.P_Sections = pEvent.Param.P_Sections;
            }
        }

    }
}
