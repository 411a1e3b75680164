/*
 * Keeps challan types as two index-aligned arrays, so sSaveVals[i] pairs with sShowVals[i]. The It
 * and Fbt pairs pick subsets by index: 0, 1, 2 and 6, then 3 to 5. Reordering the base arrays
 * silently changes both subsets.
 */
namespace cyraVel.Library {
	public static class ChllnTypes {
		public static string[] sSaveVals = new string[]
		{
			"09Chln_AdvNxt",
			"09Chln_TdsCur",
			"09Chln_TdsNxt",
			"09Chln_FbtCur",
			"09Chln_FbtNxt",
			"09Chln_FbtSa",
			"09Chln_SttCur",
		};
		public static string[] sShowVals = new string[]
		{
			"Advance Tax (Next Year)",
			"Tds (Current Year)",
			"Tds (Next Year)",
			"Fringe Benefit Tax (Curr.Yr)",
			"Fringe Benefit Tax (Next Yr)",
			"Fringe Benefit Tax (SA)",
			"Security Transaction Tax",
		};
		/// <summary>The income-tax challans (Challan Entry &amp; Printing) and the FBT ones (Fbt Challans).</summary>
		public static string[] sItSaveVals = new string[] { sSaveVals[0], sSaveVals[1], sSaveVals[2], sSaveVals[6] };
		/// <summary>
		/// Must use the same indexes as sItSaveVals so each key keeps its label.
		/// </summary>
		public static string[] sItShowVals = new string[] { sShowVals[0], sShowVals[1], sShowVals[2], sShowVals[6] };
		public static string[] sFbtSaveVals = new string[] { sSaveVals[3], sSaveVals[4], sSaveVals[5] };
		public static string[] sFbtShowVals = new string[] { sShowVals[3], sShowVals[4], sShowVals[5] };
	}
}
