// Part of the abstraction stand-in: turns property values to text and back, for the form binding
// and the CSV reader. Dates are dd/MM/yyyy; DateTime.MinValue and a property's NullValue show as "".
using System;
using System.Globalization;
using System.Reflection;

namespace abstraction.tattva
{
	internal static class ValueText
	{
		private const string DateFormat = "dd/MM/yyyy";

		public static string ToText(PropertyInfo pProp, object pValue) {
			DataAttribute lData = (DataAttribute)Attribute.GetCustomAttribute(pProp, typeof(DataAttribute));
			if (pValue == null || pValue.Equals(NullOf(pProp)))
				return string.Empty;
			if (pValue is DateTime)
				return (DateTime)pValue == DateTime.MinValue ? string.Empty : ((DateTime)pValue).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (lData != null && lData.Decimals > 0 && (pValue is double || pValue is decimal || pValue is float))
				return ((IFormattable)pValue).ToString("F" + lData.Decimals, CultureInfo.InvariantCulture);
			return Convert.ToString(pValue, CultureInfo.InvariantCulture);
		}

		/// <summary>The text as a value of the property's type; empty text gives the NullValue (or the type's default).</summary>
		public static object FromText(PropertyInfo pProp, string pText) {
			Type lType = pProp.PropertyType;
			pText = pText == null ? string.Empty : pText;
			if (lType == typeof(string))
				return pText;
			if (pText.Trim().Length == 0)
				return NullOf(pProp) ?? (lType.IsValueType ? Activator.CreateInstance(lType) : null);
			if (lType == typeof(DateTime)) {
				DateTime lDate;
				return DateTime.TryParseExact(pText.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out lDate)
					? lDate : DateTime.Parse(pText.Trim(), CultureInfo.InvariantCulture);
			}
			if (lType.IsEnum)
				return Enum.Parse(lType, pText.Trim(), true);
			return Convert.ChangeType(pText.Trim(), lType, CultureInfo.InvariantCulture);
		}

		/// <summary>The property's NullValue as its own type; null when none is given or it is of another kind.</summary>
		private static object NullOf(PropertyInfo pProp) {
			DataAttribute lData = (DataAttribute)Attribute.GetCustomAttribute(pProp, typeof(DataAttribute));
			if (lData == null || lData.NullValue == null || (lData.NullValue is string) != (pProp.PropertyType == typeof(string)))
				return null;
			return ChangeType(lData.NullValue, pProp.PropertyType);
		}

		public static object ChangeType(object pValue, Type pType) {
			if (pValue == null || pType.IsInstanceOfType(pValue))
				return pValue;
			if (pType.IsEnum)
				return Enum.ToObject(pType, pValue);
			return Convert.ChangeType(pValue, pType, CultureInfo.InvariantCulture);
		}
	}
}
