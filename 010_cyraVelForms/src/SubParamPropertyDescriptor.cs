/*
 * Presents one sub-parameter of a Parameter as a PropertyDescriptor for a property grid. The
 * constructor stores the target object and fetches its sub-parameter details once. Reads and
 * writes then call the details' ValueProperty by reflection on that stored object. When the values
 * are fixed, a SubParamConverter built from the fixed and display values supplies the choices.
 */
using System;
using System.ComponentModel;
using cyraVel.Library;
using System.Reflection;

namespace cyraVel.Forms
{
	internal class SubParamPropertyDescriptor : PropertyDescriptor
	{
		private cyraVel.Library.Parameter mSubParam;
		private cyraVel.Library.SubParamDetails mSubParamData;
		private Object mObj;

		#region " Constructors "

		/// <summary>
		/// The descriptor's name is the parameter's P_Items, and it carries no attributes.
		/// </summary>
		public SubParamPropertyDescriptor(cyraVel.Library.Parameter pSubParam, Object pObj) : base(pSubParam.P_Items, new Attribute[0])
		{
			mSubParam = pSubParam;
			mObj = pObj;
			// These details are fetched only here and are reused by every later member.
			mSubParamData = pSubParam.GetSubParamData(mObj);
		}

		#endregion

		#region " Overridden Properties "

		public override System.ComponentModel.TypeConverter Converter {
			get {
				TypeConverter converter = null;
				if (mSubParamData.ValuesAreFixed) {
					converter = new SubParamConverter(mSubParamData.FixedValues, mSubParamData.DisplayValues, mSubParamData.ValueType);
				} else {
					converter = base.Converter;
				}
				return converter;
			}
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override Type ComponentType {
			get {
				return mSubParam.GetType();
			}
		}

		public override object GetValue(object component)
		{
			// The component argument is ignored, so the value is always read from the object
			// passed to the constructor.
			return mSubParamData.ValueProperty.GetGetMethod().Invoke(mObj, null);
		}

		public override bool IsReadOnly {
			get {
				return false;
			}
		}

		public override Type PropertyType {
			get {
				return mSubParamData.ValueType;
			}
		}

		public override void ResetValue(object component)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void SetValue(object component, object value)
		{
			mSubParamData.ValueProperty.GetSetMethod().Invoke(mObj, new object[] {value});
		}

		public override bool ShouldSerializeValue(object component)
		{
			return true;
		}

		#endregion

	}
}
