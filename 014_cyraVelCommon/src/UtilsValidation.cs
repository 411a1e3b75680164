namespace cyraVel.Common
{
	/// <summary>Checks on what the screens take in.</summary>
	public static class UtilsValidation
	{
		/// <summary>A name is valid when it holds something other than white space.</summary>
		public static bool IsNameValid(string pName) {
			return UtilsString.HasContent(pName);
		}
	}
}
