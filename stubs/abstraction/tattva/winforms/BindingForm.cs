// Stand-in for the framework's form binding (abstraction.tattva.winforms): binds the controls of a
// form to the properties of a data object of one type. A property with a control attribute is
// shown in the control named Prefix + property name (tb, cmb, cbx; an enum with [RadioButton] in
// radio buttons named rb + property + member name). A class that gives no control attribute at all
// has each property shown in the text box, combo box or check box named tb, cmb or cbx + its name.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace abstraction.tattva.winforms
{
	public class BindingForm
	{
		private readonly Type mType;
		private object mData;
		/// <summary>Controls already hooked to write their value into mData by themselves.</summary>
		private readonly HashSet<Control> mAutoWrite = new HashSet<Control>();
		/// <summary>The forms of the contained objects, when Bind was asked to take them.</summary>
		private List<KeyValuePair<PropertyInfo, BindingForm>> mContained;

		public BindingForm(Type pType) {
			mType = pType;
		}

		public static BindingForm Instantiate(Type pType) {
			return new BindingForm(pType);
		}

		/// <summary>Shows pData in the controls of pForm and keeps it as the object the controls write to.</summary>
		public void Bind(Control pForm, object pData) {
			mData = pData;
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties()) {
				if (lPair.Value.ControlUpdateMode != ControlUpdateMode.Never)
					ReadProperty(pForm, lPair.Key, lPair.Value, pData);
				if (lPair.Value.DataSourceUpdateMode != DataSourceUpdateMode.Never)
					foreach (Control lControl in ControlsOf(pForm, lPair.Key, lPair.Value))
						HookAutoWrite(pForm, lControl, lPair.Key, lPair.Value);
			}
		}

		/// <summary>
		/// As Bind; with pContained the objects of pData's [Contains] properties are bound too, each
		/// to the controls of its own properties, and read, written and watched with pData from then on.
		/// </summary>
		public void Bind(Control pForm, object pData, bool pContained) {
			mContained = pContained ? new List<KeyValuePair<PropertyInfo, BindingForm>>() : null;
			if (pContained)
				foreach (PropertyInfo lProp in mType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
					if (Attribute.IsDefined(lProp, typeof(ContainsAttribute)) && !lProp.PropertyType.IsArray)
						mContained.Add(new KeyValuePair<PropertyInfo, BindingForm>(lProp, new BindingForm(lProp.PropertyType)));
			Bind(pForm, pData);
			ForContained(pData, (lChild, lValue) => lChild.Bind(pForm, lValue));
		}

		private void ForContained(object pData, Action<BindingForm, object> pAction) {
			if (mContained == null) return;
			foreach (KeyValuePair<PropertyInfo, BindingForm> lPair in mContained) {
				object lValue = pData == null ? null : lPair.Key.GetValue(pData, null);
				if (pData == null || lValue != null) pAction(lPair.Value, lValue);
			}
		}

		/// <summary>Leaves the bound object; pClear empties the controls.</summary>
		public void UnBind(Control pForm, bool pClear = true) {
			mData = null;
			if (!pClear) return;
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties())
				foreach (Control lControl in ControlsOf(pForm, lPair.Key, lPair.Value)) {
					if (lControl is CheckBox) ((CheckBox)lControl).Checked = false;
					else if (lControl is RadioButton) ((RadioButton)lControl).Checked = false;
					else if (lControl is ListControl) ((ListControl)lControl).SelectedIndex = -1;
					else lControl.Text = string.Empty;
				}
		}

		/// <summary>Fills the controls of pForm from pData.</summary>
		public void ReadValue(Control pForm, object pData) {
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties())
				ReadProperty(pForm, lPair.Key, lPair.Value, pData);
			ForContained(pData, (lChild, lValue) => lChild.ReadValue(pForm, lValue));
		}

		/// <summary>Writes the values of the controls of pForm into pData.</summary>
		public void WriteValue(Control pForm, object pData) {
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties())
				WriteProperty(pForm, lPair.Key, lPair.Value, pData);
			ForContained(pData, (lChild, lValue) => lChild.WriteValue(pForm, lValue));
		}

		/// <summary>Gives each bound text box the width of its property's DataAttribute; numbers align right.</summary>
		public void SetDataAttributes(Control pForm) {
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties()) {
				TextBox lText = WinFormsUtils.FindControl(lPair.Value.Prefix + lPair.Key.Name, pForm) as TextBox;
				DataAttribute lData = (DataAttribute)Attribute.GetCustomAttribute(lPair.Key, typeof(DataAttribute));
				if (lText == null || lData == null) continue;
				bool lNumber = lData.DataType == TheDataType.Number || (lData.DataType == TheDataType.Auto && IsNumber(lPair.Key.PropertyType));
				if (lData.Length > 0)
					lText.MaxLength = lData.Length + (lNumber && lData.Decimals > 0 ? 1 : 0);
				if (lNumber) lText.TextAlign = HorizontalAlignment.Right;
			}
		}

		public void AddControlsChangedEvent(Control pForm, EventHandler pHandler) {
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties())
				if (lPair.Value.AddControlChangedEventHandler)
					foreach (Control lControl in ControlsOf(pForm, lPair.Key, lPair.Value))
						ChangedEvent(lControl, pHandler, true);
			ForContained(null, (lChild, lValue) => lChild.AddControlsChangedEvent(pForm, pHandler));
		}

		public void RemoveControlsChangedEvent(Control pForm, EventHandler pHandler) {
			foreach (KeyValuePair<PropertyInfo, ControlAttribute> lPair in Properties())
				foreach (Control lControl in ControlsOf(pForm, lPair.Key, lPair.Value))
					ChangedEvent(lControl, pHandler, false);
			ForContained(null, (lChild, lValue) => lChild.RemoveControlsChangedEvent(pForm, pHandler));
		}

		/// <summary>The attributes a class without control attributes implies, each with the kind of control its prefix names.</summary>
		private static readonly ControlAttribute[] sImplied = { new TextBoxAttribute(), new ComboBoxAttribute(), new CheckBoxAttribute() };
		private static readonly Type[] sImpliedKinds = { typeof(TextBox), typeof(ComboBox), typeof(CheckBox) };

		private IEnumerable<KeyValuePair<PropertyInfo, ControlAttribute>> Properties() {
			PropertyInfo[] lProps = mType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
			bool lNone = Array.TrueForAll(lProps, p => !Attribute.IsDefined(p, typeof(ControlAttribute)));
			foreach (PropertyInfo lProp in lProps) {
				ControlAttribute lAttr = (ControlAttribute)Attribute.GetCustomAttribute(lProp, typeof(ControlAttribute));
				if (lAttr != null)
					yield return new KeyValuePair<PropertyInfo, ControlAttribute>(lProp, lAttr);
				else if (lNone && lProp.GetIndexParameters().Length == 0)
					foreach (ControlAttribute lImplied in sImplied)
						yield return new KeyValuePair<PropertyInfo, ControlAttribute>(lProp, lImplied);
			}
		}

		/// <summary>The control of the property, or for a radio group each of its radio buttons.</summary>
		private static List<Control> ControlsOf(Control pForm, PropertyInfo pProp, ControlAttribute pAttr) {
			List<Control> lControls = new List<Control>();
			if (pAttr is RadioButtonAttribute) {
				if (pProp.PropertyType.IsEnum)
					foreach (string lName in Enum.GetNames(pProp.PropertyType))
						AddFound(lControls, WinFormsUtils.FindControl(pAttr.Prefix + pProp.Name + lName, pForm));
			} else {
				int lImplied = Array.IndexOf(sImplied, pAttr);
				AddFound(lControls, lImplied < 0 ? WinFormsUtils.FindControl(pAttr.Prefix + pProp.Name, pForm) : Implied(pForm, pProp, lImplied));
			}
			return lControls;
		}

		/// <summary>
		/// The control of the implied kind pKind, when it is of that kind and no earlier kind (tb, then
		/// cmb, then cbx) names a control for the property: a property has one control attribute.
		/// </summary>
		private static Control Implied(Control pForm, PropertyInfo pProp, int pKind) {
			for (int i = 0; i <= pKind; i++) {
				Control lFound = WinFormsUtils.FindControl(sImplied[i].Prefix + pProp.Name, pForm);
				if (sImpliedKinds[i].IsInstanceOfType(lFound)) return i == pKind ? lFound : null;
			}
			return null;
		}

		private static void AddFound(List<Control> pControls, Control pControl) {
			if (pControl != null) pControls.Add(pControl);
		}

		private static void ReadProperty(Control pForm, PropertyInfo pProp, ControlAttribute pAttr, object pData) {
			List<Control> lControls = ControlsOf(pForm, pProp, pAttr);
			if (pData == null || !pProp.CanRead || lControls.Count == 0) return;
			object lValue = pProp.GetValue(pData, null);
			foreach (Control lControl in lControls) {
				if (lControl is RadioButton)
					((RadioButton)lControl).Checked = lControl.Name == pAttr.Prefix + pProp.Name + Convert.ToString(lValue);
				else if (lControl is CheckBox)
					((CheckBox)lControl).Checked = lValue is bool && (bool)lValue;
				else if (lControl is ListControl && ((ListControl)lControl).DataSource != null) {
					ListControl lList = (ListControl)lControl;
					lList.SelectedValue = lValue;
					if (!Equals(lList.SelectedValue, lValue)) lList.SelectedIndex = -1;
				} else
					lControl.Text = ValueText.ToText(pProp, lValue);
			}
		}

		private static void WriteProperty(Control pForm, PropertyInfo pProp, ControlAttribute pAttr, object pData) {
			if (pData == null || !pProp.CanWrite) return;
			foreach (Control lControl in ControlsOf(pForm, pProp, pAttr)) {
				object lValue;
				if (lControl is RadioButton) {
					if (!((RadioButton)lControl).Checked) continue;
					lValue = lControl.Tag ?? Enum.Parse(pProp.PropertyType, lControl.Name.Substring((pAttr.Prefix + pProp.Name).Length));
				} else if (lControl is CheckBox)
					lValue = ((CheckBox)lControl).Checked;
				else if (lControl is ListControl && ((ListControl)lControl).DataSource != null) {
					lValue = ((ListControl)lControl).SelectedValue;
					if (lValue == null) continue;
				} else {
					// Text that is no value of the property's type leaves the property as it was.
					try { lValue = ValueText.FromText(pProp, lControl.Text); }
					catch (FormatException) { continue; }
					catch (OverflowException) { continue; }
					catch (ArgumentException) { continue; }
				}
				pProp.SetValue(pData, ValueText.ChangeType(lValue, pProp.PropertyType), null);
			}
		}

		/// <summary>Writes the control's value into the bound object on validation or on each change, as pAttr asks.</summary>
		private void HookAutoWrite(Control pForm, Control pControl, PropertyInfo pProp, ControlAttribute pAttr) {
			if (!mAutoWrite.Add(pControl)) return;
			EventHandler lWrite = (s, e) => {
				if (mData != null) WriteProperty(pForm, pProp, pAttr, mData);
			};
			if (pAttr.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
				pControl.Validated += lWrite;
			else
				ChangedEvent(pControl, lWrite, true);
		}

		private static void ChangedEvent(Control pControl, EventHandler pHandler, bool pAdd) {
			if (pControl is RadioButton) {
				if (pAdd) ((RadioButton)pControl).CheckedChanged += pHandler; else ((RadioButton)pControl).CheckedChanged -= pHandler;
			} else if (pControl is CheckBox) {
				if (pAdd) ((CheckBox)pControl).CheckedChanged += pHandler; else ((CheckBox)pControl).CheckedChanged -= pHandler;
			} else if (pControl is ListControl) {
				if (pAdd) ((ListControl)pControl).SelectedValueChanged += pHandler; else ((ListControl)pControl).SelectedValueChanged -= pHandler;
			} else {
				if (pAdd) pControl.TextChanged += pHandler; else pControl.TextChanged -= pHandler;
			}
		}

		private static bool IsNumber(Type pType) {
			return pType == typeof(int) || pType == typeof(long) || pType == typeof(double) || pType == typeof(decimal) || pType == typeof(float) || pType == typeof(short);
		}
	}
}
