/*
 * Static WinForms helpers. They provide save shortcuts and a log4net logger, and append a list
 * selection to a notes text box. They switch text box autocompletion on or off for grid editing
 * controls and offer new cell text to a data manager. They also show every tab page once and
 * range-check DataGridView indices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;

namespace cyraVel.Library
{
    public static class Utils_Gui
    {
        /// <summary>
        /// Ctrl+S for KeysSaveFnl and Ctrl+Shift+S for KeysSaveCtr, built by OR-ing Keys flags.
        /// </summary>
        public const Keys KeysSaveFnl = (Keys.S | Keys.Control);
        public const Keys KeysSaveCtr = (Keys.S | Keys.Shift | Keys.Control);
        /// <summary>
        /// Logger named "GUI WARNING"; the methods in this class do not write to it.
        /// </summary>
        public static log4net.ILog WARNLOGGER = log4net.LogManager.GetLogger("GUI WARNING");

        #region AddAnexNotes

        /// <summary>
        /// Replaces the box's selection with the selected list value plus a line break, then
        /// returns the box's text with every leading and trailing CRLF removed. Exactly one CRLF is
        /// added back, or an empty string is returned when nothing remains. The box itself is not
        /// set to that result. Example: "\r\nA\r\n\r\n" returns "A\r\n".
        /// </summary>
        public static string AddAnexNotes(TextBox tbAnxNotes, ListBox lbxAnnexList)
        {
            // A null SelectedValue concatenates as empty, so only a line break is inserted.
            tbAnxNotes.SelectedText = ((string)lbxAnnexList.SelectedValue) + "\r\n";
            string lTxt = tbAnxNotes.Text;
            while (lTxt.EndsWith("\r\n"))
                lTxt = lTxt.Substring(0, lTxt.Length - 2);
            while (lTxt.StartsWith("\r\n"))
                lTxt = lTxt.Substring(2, lTxt.Length - 2);

            return (lTxt + (lTxt.Length == 0 ? "" : "\r\n"));
        }

        /// <summary>
        /// Returns null when the grid or its current cell is null.
        /// </summary>
        public static DataGridViewColumn GetCurrentColumnInDgv(DataGridView dgv)
        {
            DataGridViewColumn lRes = null;
            if ((dgv != null) && (dgv.CurrentCell != null))
                lRes = dgv.Columns[dgv.CurrentCell.ColumnIndex];
            return lRes;
        }

        /// <summary>
        /// Intended for the EditingControlShowing event, where the grid may hand the same text box
        /// editor to other columns. The box gets autocompletion only when the current cell is in
        /// pColumn and has it switched off otherwise, so the setting does not carry over.
        /// Non-text-box editors are left alone.
        /// </summary>
        public static void SetAutoCompleteItemsInTextBox(DataGridViewColumn pColumn,
            DataGridViewEditingControlShowingEventArgs e,
            string[] lItems,
            bool pSetAutoComplete)
        {
            if (pColumn != null)
            {
                DataGridView lDgv = pColumn.DataGridView;
                if ((lDgv != null) && (lDgv.CurrentCell != null))
                {
                    DataGridViewColumn lCol = lDgv.Columns[lDgv.CurrentCell.ColumnIndex];
                    if (e.Control is DataGridViewTextBoxEditingControl)
                    {
                        DataGridViewTextBoxEditingControl lBox = ((DataGridViewTextBoxEditingControl)e.Control);
                        if (lCol == pColumn)
                        {
                            SetAutoCompleteItemsInTextBox(lBox, lItems, pSetAutoComplete);
                        }
                        else
                            SetAutoCompleteItemsInTextBox(lBox, lItems, false);

                    }
                }
            }
        }

        /// <summary>
        /// As above for several columns: the editor of any of pColumns gets the items.
        /// </summary>
        public static void SetAutoCompleteItemsInTextBox(DataGridViewColumn[] pColumns,
            DataGridViewEditingControlShowingEventArgs e,
            string[] lItems,
            bool pSetAutoComplete)
        {
            // Only pColumns[0] supplies the grid, so all columns are taken to belong to it, and an
            // empty array throws.
            DataGridView lDgv = pColumns[0].DataGridView;
            TextBox lBox = e.Control as DataGridViewTextBoxEditingControl;
            if ((lDgv != null) && (lDgv.CurrentCell != null) && (lBox != null))
                SetAutoCompleteItemsInTextBox(lBox, lItems, pSetAutoComplete && Array.IndexOf(pColumns, lDgv.Columns[lDgv.CurrentCell.ColumnIndex]) >= 0);
        }

        public static void SetAutoCompleteItemsInTextBox(TextBox lBox, string[] lItems)
        {
            SetAutoCompleteItemsInTextBox(lBox, lItems, true);
        }


        public static void SetAutoCompleteItemsInTextBox(TextBox lBox, string[] lItems, bool pSetAutoComplete)
        {
            if (pSetAutoComplete)
            {
                lBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                lBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                // AddRange appends, so calling this again on the same box adds the items again;
                // nothing is cleared here.
                lBox.AutoCompleteCustomSource.AddRange(lItems);
            }
            else
                lBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        }


        #endregion AddAnexNotes

        #region Auto Complete for Particular Columns

        /// <summary>
        /// For an edited cell in particColumn, passes the cell text, pCategPartic and the current
        /// list to pDataMgr.AddNewParticItem. The text is appended to pParticList only when that
        /// call returns true. Out-of-range indices, a null manager or any other column do nothing.
        /// </summary>
        public static void AddAutoCompleteItem( iClientDataManager pDataMgr, 
            DataGridView dgv,
            DataGridViewCellEventArgs e,
            DataGridViewColumn particColumn, 
            List<string> pParticList,
            int pCategPartic)
        {
            int lColIndx = e.ColumnIndex;
            int lRowIndx = e.RowIndex;
            if ((lColIndx >= 0) && (lColIndx < dgv.Columns.Count) &&
                (lRowIndx >= 0) && (lRowIndx < dgv.Rows.Count))
            {
                DataGridViewColumn lColumn = dgv.Columns[lColIndx];
                if ((pDataMgr != null) && (lColumn != null) && (lColumn == particColumn))
                {
                    DataGridViewRow lRow = dgv.Rows[lRowIndx];
                    if (lRow != null)
                    {
                        DataGridViewCell lCell = dgv[lColIndx, lRowIndx];
                        if (lColumn == particColumn)
                        {
                            // The cell value must be a string or null; any other type makes this
                            // cast throw.
                            string lParticNm = (string)lCell.Value;
                            if (pDataMgr.AddNewParticItem(
                                lParticNm,
                                pCategPartic,
                                pParticList.ToArray()))
                                pParticList.Add(lParticNm);
                        }

                    }
                }
            }
        }

        #endregion

        #region TabPages Related Events/Fns

        /// <summary>
        /// Calls Show on each page from last to first while layout is suspended.
        /// ResumeLayout(false) then resumes without forcing an immediate layout pass.
        /// </summary>
        public static void CycleThroughTabPages(TabControl tabControl)
        {
            tabControl.SuspendLayout();
            int NoOfTabs = tabControl.TabPages.Count;
            for (int i = NoOfTabs - 1; i >= 0; i--)
            {
                TabPage tp = tabControl.TabPages[i];
                tp.Show();
            }

            tabControl.ResumeLayout(false);
            // Windows draws the selected page alone; Mono draws every page shown, the first over
            // the others, so a page picked later stayed under it. There the others are hidden again.
            if (UtilsGrid.IsMono)
                foreach (TabPage tp in tabControl.TabPages)
                    if (tp != tabControl.SelectedTab) tp.Hide();
        }

        #endregion TabPages

        #region Indexing for DataGridView

        /// <summary>
        /// True only for 0 to Count - 1, so the -1 that grid events use for header cells fails.
        /// </summary>
        public static bool IsValidDgvColumnIndex(DataGridView dgv, int colIndex)
        {
            return (colIndex >= 0) && (colIndex < dgv.Columns.Count);
        }

        public static bool IsValidDgvRowIndex(DataGridView dgv, int rowIndex)
        {
            return (rowIndex >= 0) && (rowIndex < dgv.Rows.Count);
        }
        #endregion
    }
}
