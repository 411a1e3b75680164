/*
 * Holds two row arrays, AtcMn and FnlVals, both empty by default. HasData looks only at AtcMn, and
 * SetDefaults writes one customer id into every AtcMn row.
 */
using System;

namespace cyraVel.Library
{
    [Serializable()]
    public class AdvTxCalInfo
    {
        public Anx_AdvTax_Cal[] AtcMn = new Anx_AdvTax_Cal[0];
        public Anx_Fnl_Vals[] FnlVals = new Anx_Fnl_Vals[0];
        public bool HasData { get { return AtcMn.Length > 0; } }

        public void SetDefaults(long pCustId)
        {
            foreach (Anx_AdvTax_Cal lAdv in AtcMn)
            {
                lAdv.Cust_Id = pCustId;
            }
        }
    }
}
