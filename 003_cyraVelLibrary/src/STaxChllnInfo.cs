/*
 * Groups SrvcTax_Chlln records with Mst_Partic entries, and stamps each record with a given id, a
 * code and a counter.
 */
using System;

using abstraction.tattva;
using abstraction.tattva.sql.mysql5;

using cyraVel.Common;

namespace cyraVel.Library
{
	[Serializable]
	public class STaxChllnInfo
	{
		public SrvcTax_Chlln[] STxChln = new SrvcTax_Chlln[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

		/// <summary>
		/// Numbers records 1, 2, 3 in array order.
		/// </summary>
		public void SetCustId_Ctr(long pCustId)
		{
			int i=1;
			foreach(SrvcTax_Chlln st in STxChln)
			{
				st.Cust_Id = pCustId;
				st.P_Fix_Cd = "09Chln_STaxCur";
				st.Ctr = i++;
			}
		}

	}
}
