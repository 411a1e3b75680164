using System.Globalization;

namespace cyraVel.Common
{
	/// <summary>
	/// Checks the entry screens share.
	/// </summary>
	public static class CommonLib
	{
		/// <summary>
		/// True when the text is a number, such as "2007" or "12.5".
		/// </summary>
		public static bool ValidatingNumeric(string pText)
		{
			double lValue;
			return double.TryParse(pText, NumberStyles.Number, CultureInfo.InvariantCulture, out lValue);
		}
	}
}
