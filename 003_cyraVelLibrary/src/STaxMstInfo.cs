/*
 * Carries the service-tax rows STxMstMn and the rows queued for deletion; SetCustId stamps a
 * customer id on the main rows only.
 */
using System;

namespace cyraVel.Library
{
    [Serializable]
    public class STaxMstInfo
    {
        public void SetCustId(long pCustId)
        {
            foreach (SrvcTax_Mst lStxMst in this.STxMstMn)
                lStxMst.Cust_Id = pCustId;
        }
        public SrvcTax_Mst[] STxMstMn = new SrvcTax_Mst[]{};
        public SrvcTax_Mst[] DelStxMstMn = new SrvcTax_Mst[] { };
    }
}
