// Stand-in for the framework's form helpers (abstraction.tattva.winforms): finding controls by
// name, enum radio groups (radio buttons named "rb" + group + member name), and grid columns from
// DataGridViewColumnAttribute.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace abstraction.tattva.winforms
{
	public static class WinFormsUtils
	{
		/// <summary>The control named pName anywhere under pParent, or null.</summary>
		public static Control FindControl(string pName, Control pParent) {
			Control[] lFound = pParent.Controls.Find(pName, true);
			return lFound.Length > 0 ? lFound[0] : null;
		}

		/// <summary>Gives each radio button "rb" + pGroup + pNames[i] the tag pValues[i].</summary>
		public static void AssignRadioTags(Control pParent, string pGroup, string[] pNames, Array pValues) {
			for (int i = 0; i < pNames.Length; i++) {
				RadioButton lRadio = FindControl("rb" + pGroup + pNames[i], pParent) as RadioButton;
				if (lRadio != null) lRadio.Tag = pValues.GetValue(i);
			}
		}

		/// <summary>The value of the checked radio button of the group: its tag, else its member name; default(T) when none is checked.</summary>
		public static T GetCheckedRadioValue<T>(Control pParent, string pGroup, string[] pNames) {
			foreach (string lName in pNames) {
				RadioButton lRadio = FindControl("rb" + pGroup + lName, pParent) as RadioButton;
				if (lRadio != null && lRadio.Checked)
					return lRadio.Tag is T ? (T)lRadio.Tag : (T)Enum.Parse(typeof(T), lName);
			}
			return default(T);
		}

		/// <summary>Text box columns, in Order, for the properties of pType that have a column in pTableStyle.</summary>
		public static DataGridViewColumn[] CreateGridViewColumns(Type pType, string pTableStyle) {
			List<KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>> lColumns = ColumnsOf(pType, pTableStyle);
			return lColumns.OrderBy(c => c.Value.Order).Select(c => {
				DataGridViewTextBoxColumn lColumn = new DataGridViewTextBoxColumn();
				lColumn.Name = "dgvc" + c.Key.Name;
				lColumn.DataPropertyName = c.Key.Name;
				lColumn.HeaderText = c.Value.Header;
				if (c.Value.Width > 0) lColumn.Width = c.Value.Width;
				if (c.Value.InputLength > 0) lColumn.MaxInputLength = c.Value.InputLength;
				return (DataGridViewColumn)lColumn;
			}).ToArray();
		}

		/// <summary>
		/// The rows whose validated columns of pTableStyle hold a valid value (not InvalidValue):
		/// all of them when pAllColumns, else at least one.
		/// </summary>
		public static T[] ValidateGridViewData<T>(IEnumerable<T> pRows, string pTableStyle, bool pAllColumns) {
			List<KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>> lColumns =
				ColumnsOf(typeof(T), pTableStyle).Where(c => c.Value.Validate).ToList();
			return pRows.Where(r => {
				Func<KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>, bool> lValid = c => {
					object lValue = c.Key.GetValue(r, null);
					string lText = lValue == null ? string.Empty : Convert.ToString(lValue, CultureInfo.InvariantCulture).Trim();
					return lValue != null && lText != (c.Value.InvalidValue ?? string.Empty);
				};
				return pAllColumns ? lColumns.All(lValid) : lColumns.Any(lValid);
			}).ToArray();
		}

		private static List<KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>> ColumnsOf(Type pType, string pTableStyle) {
			List<KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>> lColumns = new List<KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>>();
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
				foreach (DataGridViewColumnAttribute lAttr in Attribute.GetCustomAttributes(lProp, typeof(DataGridViewColumnAttribute)))
					if (lAttr.TableStyle == pTableStyle)
						lColumns.Add(new KeyValuePair<PropertyInfo, DataGridViewColumnAttribute>(lProp, lAttr));
			return lColumns;
		}
	}
}
