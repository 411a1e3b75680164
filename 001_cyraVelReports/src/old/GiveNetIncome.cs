/*
 * Computes two income totals once, in the constructor, and exposes them as public fields. Entries
 * 0, 1, 2, 3 and 5 of the result array are read, so it must hold at least six values; each is
 * clamped at zero. Entry 3 is reduced by the stored ST_10pcTot amount and is added only to
 * dNetIwoLtWthStN.
 */
using System.Collections.Generic;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    public class GiveNetIncome
    {
        Dictionary<string, Anx_Fnl_Vals> htStoredFnlVals;
        double[] daFnlRslt; 
        public double dNetIwoLtSt, dNetIwoLtWthStN;

        public GiveNetIncome(
            Dictionary<string, Anx_Fnl_Vals> htStordFnlVal, double[] FnlRslt)
        {
            htStoredFnlVals = htStordFnlVal;
            daFnlRslt = FnlRslt;

            dNetIwoLtSt = 0;
            dNetIwoLtWthStN = 0;
            Cal_NetIncm();
        }

        private void Cal_NetIncm()
        {
            double ST_10pcTot =  (double) TaxUtils.Pick1StoredFnlValue(htStoredFnlVals, "ST_10pcTot");

            double dSal, dHP, dBP, dStG, dCapG;
            double dNetN = 0;
            dSal = (!(daFnlRslt[0] <= 0)) ? daFnlRslt[0] : 0;
            dHP = (!(daFnlRslt[1] <= 0)) ? daFnlRslt[1] : 0;
            dBP = (!(daFnlRslt[2] <= 0)) ? daFnlRslt[2] : 0;

            dCapG = (!(daFnlRslt[3] <= 0)) ? daFnlRslt[3] : 0;
            if (dCapG > 0)
            {
                dNetN = dCapG;
                if(ST_10pcTot>0) {// there is stcg in 10
                    // Example: entry 3 = 5000 and ST_10pcTot = 1500 give dNetN 3500; with
                    // ST_10pcTot = 6000, dNetN becomes 0 rather than negative.
                    double dTemp = dCapG - ST_10pcTot;
                    dNetN = (dTemp <= 0)? 0:dTemp;
                }
            }

            dStG = (!(daFnlRslt[5] <= 0)) ? daFnlRslt[5] : 0;
            
            dNetIwoLtSt = dSal + dHP + dBP + dStG;
            dNetIwoLtWthStN = dSal + dHP + dBP + dStG + dNetN;
        }
    }
}
