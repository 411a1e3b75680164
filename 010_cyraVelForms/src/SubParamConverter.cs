using System;
using System.ComponentModel;
using System.Globalization;

namespace cyraVel.Forms
{
	/// <summary>
	/// The converter of a sub-parameter with a fixed list of values: a property grid offers only
	/// those values, each shown by its label (the label at the same position).
	/// </summary>
	internal class SubParamConverter : TypeConverter
	{
		private object[] mValues;
		private string[] mLabels;
		private Type mValueType;

		public SubParamConverter(object[] pValues, string[] pLabels, Type pValueType)
		{
			mValues = pValues;
			mLabels = pLabels;
			mValueType = pValueType;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(mValues);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		/// <summary>A label gives its value; any other text is read as a value of the value type.</summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string lText = value as string;
			if (lText == null)
				return base.ConvertFrom(context, culture, value);
			int lIndex = Array.IndexOf(mLabels, lText);
			if (lIndex >= 0 && lIndex < mValues.Length)
				return mValues[lIndex];
			return Convert.ChangeType(lText, mValueType, culture);
		}

		/// <summary>A value gives its label, or its own text where it has none.</summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				int lIndex = Array.IndexOf(mValues, value);
				if (lIndex >= 0 && lIndex < mLabels.Length)
					return mLabels[lIndex];
				return Convert.ToString(value, culture);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
