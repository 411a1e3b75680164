// Stand-in for the framework's list item (abstraction.tattva.winforms): a text and the value it
// stands for, and the helpers that fill list controls and grid combo columns with such items.
using System.Collections;
using System.Windows.Forms;

namespace abstraction.tattva.winforms
{
	public class ListControlItem : System.IComparable
	{
		public ListControlItem(string pDisplay, object pValue) {
			ListDisplay = pDisplay;
			ListValue = pValue;
		}

		public string ListDisplay { get; set; }
		public object ListValue { get; set; }

		public override string ToString() {
			return ListDisplay;
		}

		/// <summary>Items sort by their text, as the screens' Sort of their lists orders them.</summary>
		public int CompareTo(object pOther) {
			return string.Compare(ListDisplay, pOther == null ? null : ((ListControlItem)pOther).ListDisplay, System.StringComparison.CurrentCulture);
		}

		/// <summary>Shows pItems (ListControlItems) in pControl: the text is shown, the value is SelectedValue.</summary>
		public static void AssignListToListControl(ListControl pControl, IList pItems) {
			pControl.DataSource = null;
			pControl.DisplayMember = "ListDisplay";
			pControl.ValueMember = "ListValue";
			pControl.DataSource = pItems;
		}

		public static void AssignListToDgvcCombo(DataGridViewComboBoxColumn pColumn, IList pItems) {
			pColumn.DataSource = null;
			pColumn.DisplayMember = "ListDisplay";
			pColumn.ValueMember = "ListValue";
			pColumn.DataSource = pItems;
		}

		public static void ClearListFromListControl(ListControl pControl) {
			pControl.DataSource = null;
			ListBox lList = pControl as ListBox;
			if (lList != null) lList.Items.Clear();
			ComboBox lCombo = pControl as ComboBox;
			if (lCombo != null) lCombo.Items.Clear();
		}
	}
}
