using System;
using System.Globalization;

namespace cyraVel.Common
{
	public static class UtilsDouble
	{
		/// <summary>The value as a number; 0 when it is null, empty or no number.</summary>
		public static double GiveDouble(object pValue) {
			double lValue;
			return pValue != null && double.TryParse(pValue.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out lValue) ? lValue : 0;
		}
	}
}
