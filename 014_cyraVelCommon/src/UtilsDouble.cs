using System;
using System.Globalization;

namespace cyraVel.Common
{
	public static class UtilsDouble
	{
		/// <summary>The value as a number; 0 when it is null, empty or no number.</summary>
		public static double GiveDouble(this object pValue) {
			double lValue;
			return pValue != null && double.TryParse(pValue.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out lValue) ? lValue : 0;
		}

		/// <summary>True when the value, to the paisa, is pExpected (0 unless given).</summary>
		public static bool CheckExactValue(double pValue, double pExpected = 0) {
			return Math.Round(pValue - pExpected, 2) == 0;
		}

		/// <summary>True when the two amounts, to the paisa, are the same.</summary>
		public static bool IsDiffZero(double pFirst, double pSecond) {
			return CheckExactValue(pFirst, pSecond);
		}
	}
}
