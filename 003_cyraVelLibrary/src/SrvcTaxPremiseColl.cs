/*
 * A list of service-tax rows whose MaxPremiseCtr returns the highest Premise_Ctr, or 0 when empty
 * or all lower.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyraVel.Library
{
    public class SrvcTaxPremiseColl : List<SrvcTax_Mst>
    {
        public int MaxPremiseCtr 
        {
            get 
            {
                int lTmp = 0;
                foreach (SrvcTax_Mst lMst in this)
                    lTmp = Math.Max(lTmp, lMst.Premise_Ctr);
                return lTmp;
            }
        }
    }
}
