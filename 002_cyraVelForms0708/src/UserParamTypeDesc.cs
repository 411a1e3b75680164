/*
 * Exposes user parameter rows to a property grid. The constructor pairs each master Parameter with
 * its stored UserParam by P_Fix_Cd and builds one descriptor for each pair. Each descriptor reads
 * and writes the row's U_Value directly, so edits made in the grid land in the objects held by the
 * caller's dictionary. A parameter whose option layout marks fixed values gets a converter limited
 * to those values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
	/// <summary>
	/// Shows the user parameters in a property grid: one property per "UP" master parameter that
	/// has a stored row, named by its P_Items, grouped by its P_Sections, holding the row's U_Value.
	/// A layout with F (S;F;Y|N) offers only its values.
	/// </summary>
	internal class UserParamTypeDesc : CustomTypeDescriptor
	{
		/// <summary>
		/// Filled once in the constructor. Both GetProperties overloads return it unchanged and
		/// ignore any attribute filter.
		/// </summary>
		private readonly PropertyDescriptorCollection mProperties = new PropertyDescriptorCollection(null);

		public UserParamTypeDesc(Parameter[] pParams, Dictionary<string, UserParam> pValues)
		{
			UserParam lRow;
			foreach (Parameter lParam in pParams)
			{
				// A parameter with no stored row gets no property. The properties follow the order
				// of pParams.
				if (pValues.TryGetValue(lParam.P_Fix_Cd, out lRow))
					mProperties.Add(new UserParamDescriptor(lParam, lRow));
			}
		}

		public override PropertyDescriptorCollection GetProperties()
		{
			return mProperties;
		}

		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			return mProperties;
		}

		public override object GetPropertyOwner(PropertyDescriptor pd)
		{
			// The descriptors ignore the component they are given and always use their own row.
			return this;
		}

		private class UserParamDescriptor : PropertyDescriptor
		{
			private readonly UserParam mRow;
			private readonly TypeConverter mConverter;

			public UserParamDescriptor(Parameter pParam, UserParam pRow)
				: base(pParam.P_Fix_Cd, new Attribute[] { new DisplayNameAttribute(pParam.P_Items), new CategoryAttribute(pParam.P_Sections ?? "") })
			{
				mRow = pRow;
				// A null P_Option_Desc becomes an empty string, which splits into one part, so
				// that parameter gets no converter.
				string[] lLayout = (pParam.P_Option_Desc ?? "").Split(Parameter.SubParamConfigSeparatorArray);
				// Fixed values apply only when the layout has at least three parts and the second
				// equals SubParamFixedValues. The third part is then split into the allowed
				// values.
				if (lLayout.Length > 2 && lLayout[1] == Parameter.SubParamFixedValues)
				{
					string[] lValues = lLayout[2].Split(Parameter.SubParamValuesSeparatorArray);
					// The same array is passed as both lists, so each allowed value stands for
					// itself.
					mConverter = new cyraVel.Forms.SubParamConverter(lValues, lValues, typeof(string));
				}
			}

			public override TypeConverter Converter
			{
				// Without fixed values, the base converter for string applies.
				get { return mConverter ?? base.Converter; }
			}

			public override Type ComponentType { get { return typeof(UserParamTypeDesc); } }
			public override bool IsReadOnly { get { return false; } }
			public override Type PropertyType { get { return typeof(string); } }
			public override bool CanResetValue(object component) { return false; }
			public override void ResetValue(object component) { }
			public override bool ShouldSerializeValue(object component) { return false; }

			public override object GetValue(object component)
			{
				return mRow.U_Value;
			}

			public override void SetValue(object component, object value)
			{
				// Convert.ToString turns a null value into an empty string.
				mRow.U_Value = Convert.ToString(value);
				OnValueChanged(component, EventArgs.Empty);
			}
		}
	}
}
