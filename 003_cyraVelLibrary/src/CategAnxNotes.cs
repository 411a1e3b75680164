/*
 * Reuses the CategPartic numbers 1 to 7 and adds SofI as 8, the same value as
 * CategPartic.Challans. The int and string arrays are index-aligned, so entry i of one labels
 * entry i of the other.
 */
using cyraVel.Library;

namespace cyraVel.Library {
	public static class CategAnxNotes {
		public const int
			Common = CategPartic.Common,
			Salary = CategPartic.Salary,
			HProp = CategPartic.HProp,
			BProf = CategPartic.BProf,
			CGains = CategPartic.CGains,
			Ifos = CategPartic.Ifos,
			Duc6A = CategPartic.Duc6A,
			SofI = Duc6A+1;

		public static int[] iCategAnxNotes = new int[] {
			Common,
			Salary,
			HProp,
			BProf,
			CGains,
			Ifos,
			Duc6A,
			SofI,
		};
		public static string[] sCategAnxNotes = new string[]
		{
			"Common",
			"Salary",
			"House Property",
			"B & Profession",
			"Capital Gains",
			"Ifos",
			"Duc VIA",
			"S of I",
		};
	}
}
