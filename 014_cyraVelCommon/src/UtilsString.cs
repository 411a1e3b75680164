using System;
using System.Globalization;

namespace cyraVel.Common
{
	public static class UtilsString
	{
		/// <summary>True when the text holds something other than white space.</summary>
		public static bool HasContent(this string pText) {
			return pText != null && pText.Trim().Length > 0;
		}

		/// <summary>True when the text is a date in the program's dd/MM/yyyy form.</summary>
		public static bool HasDate(this string pText) {
			return UtilsDate.HasDate(UtilsDate.StringToDate(pText));
		}

		public static bool IsDouble(string pText) {
			double lValue;
			return HasContent(pText) && double.TryParse(pText, NumberStyles.Any, CultureInfo.CurrentCulture, out lValue);
		}

		/// <summary>The DOS wild cards * and ? as SQL's % and _.</summary>
		public static string ReplaceDosWithSqlWildCardChars(string pText) {
			return pText == null ? null : pText.Replace('*', '%').Replace('?', '_');
		}

		/// <summary>Every line break (\r\n, \r or \n) as Environment.NewLine, for Windows controls.</summary>
		public static string CorrectNewLineChars(string pText) {
			if (pText == null)
				return null;
			return pText.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", Environment.NewLine);
		}
	}
}
