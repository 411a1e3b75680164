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
	}
}
