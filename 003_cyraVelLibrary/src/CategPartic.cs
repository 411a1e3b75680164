/*
 * Numbers the particulars categories from 1 (Common) up to 8 (Challans), each one more than the
 * last. iCategPartic and sCategPartic are index-aligned, so sCategPartic[i] labels
 * iCategPartic[i].
 */
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Library {
	public static class CategPartic {
		public const int 
			Common = 1,
			Salary = Common+1,
			HProp = Salary+1,
			BProf = HProp+1,
			CGains = BProf+1,
			Ifos = CGains+1,
			Duc6A = Ifos+1,
			Challans = Duc6A+1;

		public static int[] iCategPartic = new int[] {
			Common,
			Salary,
			HProp,
			BProf,
			CGains,
			Ifos,
			Duc6A,
			Challans
		};
		public static string[] sCategPartic = new string[]
		{
			"Common",
			"Salary",
			"House Property",
			"B & Profession",
			"Capital Gains",
			"Ifos",
			"Duc VIA",
			"Challans",
		};
	}
}
