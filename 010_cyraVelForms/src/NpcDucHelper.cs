/*
 * Validation handler for Anx_D6a_Mn rows. Two fix codes use a looser rule that keeps a row if
 * either amount or its date is filled. Every other code falls back to the inherited zero-amount
 * filter.
 */
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
    class NpcDucHelper : NewPrmCtrlHelper<Anx_D6a_Mn>
    {
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            switch (pEvent.Param.P_Fix_Cd)
            {
                case "062_88E":
                case "062_80P":
                    SaveIfAnyItemNotZero(pEvent);
                    break;
                default:
                    base.HandleValidateDataEvent(pEvent);
                    break;
            }
        }

        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent)
        {
            int tempCtr = 1;
            SaveIfAnyItemNotZero(pEvent, ref tempCtr);
        }
        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            double finalAmt = 0;
            D6aCollection finalData = new D6aCollection();
            foreach (Anx_D6a_Mn currdata in pEvent.Npc.CurrData<Anx_D6a_Mn>())
            {
                // A row is dropped only when both amounts are zero and D_Date1 holds no date, so a
                // row with zero amounts but a date is still kept and counted.
                if (currdata.D_Amt1 == 0 && currdata.D_Amt2 == 0 && false == UtilsDate.HasDate(currdata.D_Date1))
                {
                    //skip it
                }
                else
                {
                    AssignValuesToParamObject(pEvent, ref pCtr, currdata);
                    // The total sums P_Amount, not D_Amt1 or D_Amt2, even though those two decide
                    // which rows are kept.
                    finalAmt += currdata.P_Amount;
                    finalData.Add(currdata);
                    pCtr++;
                }
            }
            pEvent.CurrFinal = finalData;
            pEvent.Param.P_Amount = finalAmt;
        }


    }
}
