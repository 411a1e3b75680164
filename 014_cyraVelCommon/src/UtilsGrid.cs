using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace cyraVel.Common
{
	/// <summary>
	/// Makes the grids of a screen behave under Mono as they do on Windows; on Windows it does
	/// nothing. Mono's DataGridView ends the program when a row is typed into its new-row line,
	/// never raises RowValidating, shows and parses drop-down cells by their stored value instead
	/// of DisplayMember/ValueMember, and validates a cell again when a grid event re-binds it.
	/// The screen's tab pages keep their controls within them, as on Windows.
	/// </summary>
	public static class UtilsGrid
	{
		public static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
		private static readonly MethodInfo sOnRowValidating = typeof(DataGridView).GetMethod("OnRowValidating", BindingFlags.NonPublic | BindingFlags.Instance);
		private static readonly FieldInfo sListChanged = typeof(CurrencyManager).GetField("ListChanged", BindingFlags.NonPublic | BindingFlags.Instance);

		/// <summary>Every grid on pControl and its children, and every tab page.</summary>
		public static void Prepare(Control pControl) {
			if (!IsMono) return;
			DataGridView lGrid = pControl as DataGridView;
			if (lGrid != null) PrepareGrid(lGrid);
			else foreach (Control lChild in pControl.Controls) Prepare(lChild);
			// A tab control whose Font is set after its pages are added, while it is still 200x100,
			// shrinks its pages to fit; Mono's ResumeLayout(false) then takes the anchors of a page's
			// controls against the shrunken page, where Windows keeps those laid out, and the controls
			// grow past the page by the difference once it gets its size. Before the screen is shown, a
			// page whose controls run past it takes its tab control's size, its controls unmoved, and
			// their anchors are taken anew.
			TabPage lPage = pControl as TabPage;
			if (lPage == null || lPage.Parent == null || !lPage.Controls.Cast<Control>().Any(c => c.Right > lPage.Width || c.Bottom > lPage.Height)) return;
			lPage.SuspendLayout();
			lPage.Bounds = lPage.Parent.DisplayRectangle;
			lPage.ResumeLayout(false);
		}

		private static void PrepareGrid(DataGridView pGrid) {
			EventHandlerList lEvents = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pGrid, null);
			Func<string, object> lKey = pEvent => typeof(DataGridView).GetField(pEvent, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			Func<string, Delegate> lTake = pEvent => {
				Delegate lHandlers = lEvents[lKey(pEvent)];
				lEvents.RemoveHandler(lKey(pEvent), lHandlers);
				return lHandlers;
			};
			// The new-row line: Mono's is kept off; while the grid holds the focus the bound list
			// ends with one blank item instead, and a new one follows once that item is typed into.
			// Untouched, it leaves the list with the focus, as Windows' new-row line holds no item.
			bool lAddRows = false, lPending = false, lFocused = false;
			IBindingList lList = null;
			object lBlank = null;
			MethodInvoker lLineOff = () => {
				if (!pGrid.AllowUserToAddRows) return;
				// Taking the line away is no row of the screen's removed.
				Delegate lRowsRemoved = lTake("RowsRemovedEvent");
				lAddRows = true;
				pGrid.AllowUserToAddRows = false;
				lEvents.AddHandler(lKey("RowsRemovedEvent"), lRowsRemoved);
			};
			// A row the screen adds to a list just bound, before the line is taken away again,
			// would meet Mono's line, which fails on it (the salary's TDS row in Tax Paid).
			AddingNewEventHandler lBeforeAdd = (s, e) => lLineOff();
			MethodInvoker lAddBlank = () => {
				lPending = false;
				lLineOff();
				lList = pGrid.DataSource == null ? null : ((CurrencyManager)pGrid.BindingContext[pGrid.DataSource, pGrid.DataMember]).List as IBindingList;
				// A grid hidden or without columns (a parameter's detail grid for a head with no
				// details) shows no row for the item, so the grid could not take it away again.
				if (!lAddRows || !lFocused || !pGrid.Visible || pGrid.ColumnCount == 0 || lList == null || !lList.AllowNew || pGrid.ReadOnly || lList.Contains(lBlank)) return;
				lBlank = lList.AddNew();
				ICancelAddNew lCancel = lList as ICancelAddNew;
				if (lCancel != null) lCancel.EndNew(lList.IndexOf(lBlank));
			};
			EventHandler lLater = (s, e) => {
				if (lPending || !pGrid.IsHandleCreated) return;
				lPending = true;
				pGrid.BeginInvoke(lAddBlank);
			};
			pGrid.HandleCreated += lLater;
			pGrid.AllowUserToAddRowsChanged += lLater;
			pGrid.DataBindingComplete += (s, e) => lLater(s, e);
			pGrid.RowsAdded += (s, e) => lLater(s, e);
			pGrid.RowsRemoved += (s, e) => lLater(s, e);
			EventHandler lEnter = (s, e) => {
				lFocused = true;
				lAddBlank();
			};
			pGrid.Enter += lEnter;
			pGrid.GotFocus += lEnter;
			pGrid.Leave += (s, e) => {
				lFocused = false;
				if (lList != null && lBlank != null) lList.Remove(lBlank);
				lBlank = null;
			};
			pGrid.CellValueChanged += (s, e) => {
				if (e.RowIndex >= 0 && lBlank != null && pGrid.Rows[e.RowIndex].DataBoundItem == lBlank) lBlank = null;
				lLater(s, e);
			};
			// An untouched blank item leaves the list once the grid is unbound from it, as when the
			// screen closes; with another list the screen's own AllowUserToAddRows decides again.
			Form lForm = pGrid.FindForm();
			if (lForm != null) lForm.FormClosed += (s, e) => pGrid.DataSource = null;
			pGrid.DataSourceChanged += (s, e) => {
				if (lList != null && lBlank != null) lList.Remove(lBlank);
				lBlank = null;
				if (lAddRows) pGrid.AllowUserToAddRows = true;
				lAddRows = false;
				object lNewList = pGrid.DataSource == null ? null : ((CurrencyManager)pGrid.BindingContext[pGrid.DataSource, pGrid.DataMember]).List;
				EventInfo lAdding = lNewList == null ? null : lNewList.GetType().GetEvent("AddingNew");
				if (lAdding == null) return;
				lAdding.RemoveEventHandler(lNewList, lBeforeAdd);
				lAdding.AddEventHandler(lNewList, lBeforeAdd);
			};

			// RowValidating when the current row is left (Mono raises RowLeave for every cell
			// left: a click or key that stays in the row raises none) or the grid is left; a
			// cancel returns to the row.
			bool lSameRow = false, lBack = false;
			Func<int, bool> lRowValid = pRow => {
				// The blank line, untouched, is no row to check, as Windows' new-row line is not.
				if (pRow < 0 || pRow >= pGrid.Rows.Count || (lBlank != null && pGrid.Rows[pRow].DataBoundItem == lBlank)) return true;
				DataGridViewCellCancelEventArgs lArgs = new DataGridViewCellCancelEventArgs(Math.Max(pGrid.CurrentCellAddress.X, 0), pRow);
				sOnRowValidating.Invoke(pGrid, new object[] { lArgs });
				return !lArgs.Cancel;
			};
			pGrid.MouseDown += (s, e) => lSameRow = pGrid.HitTest(e.X, e.Y).RowIndex == pGrid.CurrentCellAddress.Y;
			PreviewKeyDownEventHandler lKeyDown = (s, e) => {
				DataGridViewColumn lEdge = e.Shift ? pGrid.Columns.GetFirstColumn(DataGridViewElementStates.Visible) : pGrid.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				lSameRow = e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || (e.KeyCode == Keys.Tab && lEdge != null && lEdge.Index != pGrid.CurrentCellAddress.X);
			};
			pGrid.PreviewKeyDown += lKeyDown;
			pGrid.EditingControlShowing += (s, e) => { e.Control.PreviewKeyDown -= lKeyDown; e.Control.PreviewKeyDown += lKeyDown; };
			pGrid.RowLeave += (s, e) => {
				int lCol = e.ColumnIndex, lRow = e.RowIndex;
				if (lBack || lSameRow || lRowValid(lRow)) return;
				pGrid.BeginInvoke((MethodInvoker)(() => {
					lBack = true;
					try { pGrid.CurrentCell = pGrid[lCol, lRow]; } finally { lBack = false; }
				}));
			};
			pGrid.CurrentCellChanged += (s, e) => lSameRow = false;
			pGrid.Validating += (s, e) => { if (!lRowValid(pGrid.CurrentCellAddress.Y)) e.Cancel = true; };

			// A screen that re-binds its list (ResetBindings) in a cell event: Mono's grid rebuilds
			// its rows at once, so while the edit is being stored it ends that edit again, which
			// raises the same CellValueChanged without end, and it puts the current cell in the
			// first column. The rows are rebuilt once the edit is over, no row being left, and the
			// current cell stays where it was, as on Windows.
			CurrencyManager lBound = null;
			ListChangedEventHandler lRebuild = null;
			bool lResetLater = false;
			Action lBind = () => {
				CurrencyManager lNow = pGrid.DataSource == null || pGrid.BindingContext == null ? null : (CurrencyManager)pGrid.BindingContext[pGrid.DataSource, pGrid.DataMember];
				Delegate lAll = lNow == null ? null : (Delegate)sListChanged.GetValue(lNow);
				ListChangedEventHandler lGridRows = lAll == null ? null : (ListChangedEventHandler)Array.Find(lAll.GetInvocationList(), d => d.Target == pGrid);
				if (lGridRows == null) return;
				if (lBound != null) lBound.ListChanged -= lRebuild;
				CurrencyManager lCm = lBound = lNow;
				lCm.ListChanged -= lGridRows;
				lRebuild = (s, e) => {
					// A list the grid no longer shows.
					if (pGrid.DataSource == null || pGrid.BindingContext[pGrid.DataSource, pGrid.DataMember] != lCm) return;
					if (e.ListChangedType != ListChangedType.Reset) lGridRows(s, e);
					else if (pGrid.IsCurrentCellInEditMode) lResetLater = true;
					else {
						Point lAt = pGrid.CurrentCellAddress;
						lBack = true;
						try {
							lGridRows(s, e);
							if (lAt.X >= 0 && lAt.Y >= 0 && lAt.Y < pGrid.Rows.Count && lAt != pGrid.CurrentCellAddress) pGrid.CurrentCell = pGrid[lAt.X, lAt.Y];
						} finally { lBack = false; }
					}
				};
				lCm.ListChanged += lRebuild;
			};
			pGrid.DataBindingComplete += (s, e) => lBind();
			pGrid.CellEndEdit += (s, e) => {
				if (lResetLater) pGrid.BeginInvoke((MethodInvoker)(() => {
					if (!lResetLater || pGrid.IsCurrentCellInEditMode) return;
					lResetLater = false;
					lRebuild(lBound, new ListChangedEventArgs(ListChangedType.Reset, -1));
				}));
			};
			lBind();

			// The screen's cell checks: Mono hands CellValidating the parsed value where Windows
			// hands the text typed, and raises CellValidated before it stores the value, so a grid
			// re-bound there validates the cell again and again. CellValidating gets the text, a
			// cell validated while its own validation is under way is left alone, and CellValidated
			// runs once the edit is over.
			Delegate lCellValidating = lTake("CellValidatingEvent"), lCellValidated = lTake("CellValidatedEvent");
			bool lValidating = false;
			pGrid.CellValidating += (s, e) => {
				if (lValidating) {
					e.Cancel = true;
					return;
				}
				if (lCellValidating != null) {
					DataGridViewCellValidatingEventArgs lArgs = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { e.ColumnIndex, e.RowIndex, pGrid.CurrentCell.EditedFormattedValue }, null);
					lCellValidating.DynamicInvoke(s, lArgs);
					e.Cancel = lArgs.Cancel;
				}
				if (e.Cancel) return;
				lValidating = true;
				pGrid.BeginInvoke((MethodInvoker)(() => lValidating = false));
			};
			pGrid.CellValidated += (s, e) => {
				lValidating = false;
				if (lCellValidated != null) pGrid.BeginInvoke(lCellValidated, s, e);
			};
			pGrid.DataError += (s, e) => lValidating = false;

			// Without column heads Mono draws a line above the first row inside its cells, and the
			// text, a pixel short of room, is not drawn at all (a parameter grid's first head).
			// Mono draws a "&" in a text cell or a column head as a mnemonic, that is not at all
			// ("From owning & maintaining Race Horses", a typed "Larsen & Toubro", the head "Name of
			// Bank & Branch"); the cell is drawn with it doubled, which draws one, and its value and
			// the text an edit starts from stay as they are.
			pGrid.CellPainting += (s, e) => {
				if (!pGrid.ColumnHeadersVisible && e.RowIndex >= 0 && e.RowIndex == pGrid.FirstDisplayedScrollingRowIndex) e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
				string lText = e.FormattedValue as string;
				if (e.Handled || lText == null || !lText.Contains("&") || e.ColumnIndex < 0 || e.RowIndex >= 0 && !(pGrid[e.ColumnIndex, e.RowIndex] is DataGridViewTextBoxCell)) return;
				new DataGridViewCellPaintingEventArgs(pGrid, e.Graphics, e.ClipBounds, e.CellBounds, e.RowIndex, e.ColumnIndex, e.State, e.Value, lText.Replace("&", "&&"), e.ErrorText, e.CellStyle, e.AdvancedBorderStyle, e.PaintParts).Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;
			};

			// Mono scrolls a grid by whole columns, to the column under the bar's value, so at the bar's
			// end the last columns could stay cut or out of sight (House Property's Repairs, which runs
			// past by less than the first column's width). There the grid starts at the column that leaves
			// room for the rest, which Windows shows at the bar's end.
			ScrollBar lBar = (ScrollBar)typeof(DataGridView).GetField("horizontalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pGrid);
			ScrollBar lVBar = (ScrollBar)typeof(DataGridView).GetField("verticalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pGrid);
			lBar.Scroll += (s, e) => {
				if (e.NewValue < lBar.Maximum - lBar.LargeChange + 1) return;
				DataGridViewColumn[] lColumns = pGrid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToArray();
				int lRoom = pGrid.ClientSize.Width - (pGrid.RowHeadersVisible ? pGrid.RowHeadersWidth : 0) - (lVBar.Visible ? lVBar.Width : 0), lFirst = lColumns.Length;
				while (lFirst > 0 && (!lColumns[lFirst - 1].Visible || lColumns[lFirst - 1].Width <= lRoom))
					if (lColumns[--lFirst].Visible) lRoom -= lColumns[lFirst].Width;
				typeof(DataGridView).GetField("first_col_index", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pGrid, lFirst);
				pGrid.Invalidate();
			};

			foreach (DataGridViewColumn lColumn in pGrid.Columns) ValueCombo(lColumn);
			pGrid.Columns.CollectionChanged += (s, e) => ValueCombo(e.Element as DataGridViewColumn);
			lLater(pGrid, EventArgs.Empty);
		}

		private static void ValueCombo(DataGridViewColumn pColumn) {
			DataGridViewComboBoxColumn lColumn = pColumn as DataGridViewComboBoxColumn;
			if (lColumn == null || lColumn.CellTemplate is ValueComboCell) return;
			DataGridViewComboBoxCell lOld = (DataGridViewComboBoxCell)lColumn.CellTemplate;
			ValueComboCell lNew = new ValueComboCell();
			lNew.DisplayStyle = lOld.DisplayStyle;
			lNew.FlatStyle = lOld.FlatStyle;
			lNew.DropDownWidth = lOld.DropDownWidth;
			lNew.MaxDropDownItems = lOld.MaxDropDownItems;
			lNew.DisplayMember = lOld.DisplayMember;
			lNew.ValueMember = lOld.ValueMember;
			if (lOld.DataSource != null) lNew.DataSource = lOld.DataSource;
			else foreach (object lItem in lOld.Items) lNew.Items.Add(lItem);
			lColumn.CellTemplate = lNew;
			if (lColumn.DataGridView != null)
				foreach (DataGridViewRow lRow in lColumn.DataGridView.Rows) lRow.Cells[lColumn.Index] = (DataGridViewCell)lNew.Clone();
		}

		/// <summary>A drop-down cell that shows the DisplayMember of the item whose ValueMember
		/// it holds, and stores the ValueMember of the item picked (parsing keeps the text picked,
		/// which the cell's value becomes the item's ValueMember of).</summary>
		private class ValueComboCell : DataGridViewComboBoxCell
		{
			protected override object GetFormattedValue(object pValue, int pRow, ref DataGridViewCellStyle pStyle, TypeConverter pValueConverter, TypeConverter pFormattedConverter, DataGridViewDataErrorContexts pContext) {
				object lItem = Find(ValueMember, pValue);
				return base.GetFormattedValue(lItem == null ? pValue : Member(lItem, DisplayMember), pRow, ref pStyle, pValueConverter, pFormattedConverter, pContext);
			}

			public override object ParseFormattedValue(object pFormatted, DataGridViewCellStyle pStyle, TypeConverter pFormattedConverter, TypeConverter pValueConverter) {
				return Find(DisplayMember, pFormatted) != null ? pFormatted : base.ParseFormattedValue(pFormatted, pStyle, pFormattedConverter, pValueConverter);
			}

			protected override bool SetValue(int pRow, object pValue) {
				object lItem = pValue is string ? Find(DisplayMember, pValue) : null;
				return base.SetValue(pRow, lItem == null ? pValue : Member(lItem, ValueMember));
			}

			private object Find(string pMember, object pValue) {
				if (string.IsNullOrEmpty(pMember) || pValue == null) return null;
				foreach (object lItem in DataSource as IList ?? new object[0])
					if (Equals(Convert.ToString(Member(lItem, pMember)), Convert.ToString(pValue))) return lItem;
				return null;
			}

			private static object Member(object pItem, string pMember) {
				return string.IsNullOrEmpty(pMember) ? pItem : TypeDescriptor.GetProperties(pItem)[pMember].GetValue(pItem);
			}
		}
	}
}
