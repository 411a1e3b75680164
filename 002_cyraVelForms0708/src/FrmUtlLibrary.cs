/*
 * Shows library records in an editable grid, loaded from the data manager when the form is first
 * shown, and saves them back on request. Grid edits and row deletions set a changed flag that
 * enables the Save button. Closing with unsaved changes asks whether to save, and a failed save
 * cancels the close. Before saving, rows lacking a book code or title are dropped. Code and
 * category cells are upper-cased after validation. If loading fails, the exception goes to the
 * client interface and the form closes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using cyraVel.Library;
using cyraVel.Common;
namespace cyraVel.Forms0708 {
	public partial class FrmUtlLibrary : Form {
		/// <summary>
		/// Set when loading fails, so the Shown handler closes the form once RetrieveData returns.
		/// </summary>
		private bool mCloseThisForm;
		private bool mControlsChanged;
		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		/// <summary>
		/// Backing list wrapped by mblLibrry; rows edited, added or deleted through the grid change
		/// this list, so DoSave reads it rather than the grid.
		/// </summary>
		private List<Misc_Library> mlLibrry = new List<Misc_Library>();
		private BindingList<Misc_Library> mblLibrry;
		public FrmUtlLibrary(iClientInterface pClientInterface) {
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}
		private void CustomInitialize() {
			SuspendLayout();
			dgvLibrry.AutoGenerateColumns = false;
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			ResumeLayout(false);
		}
		private void ShownFrmMstLibrry(object sender, EventArgs e) {
			RetrieveData();
			if (mCloseThisForm) {
				Close();
			}
			// Reset after loading so the form opens with nothing marked changed and Save disabled.
			mControlsChanged = false;
			btnSave.Enabled = false;
		}
		private void RetrieveData() {
			try {
				LibrryInfo mLibrryInfo = mDataMngr.LibrryRetrieve();
				mlLibrry.AddRange(mLibrryInfo.Librry);
				mblLibrry = new BindingList<Misc_Library>(mlLibrry);
				dgvLibrry.DataSource = mblLibrry;
				// Both events route to ControlsChangedHandler, which marks the form changed.
				dgvLibrry.CellValueChanged += ControlsChangedHandler;
				dgvLibrry.UserDeletedRow += ControlsChangedHandler;
			} catch (Exception mException) {
				mClientInterface.HandleException(mException);
				mCloseThisForm = true;
			}
		}
		private bool ControlsChanged {
			get { return mControlsChanged; }
			// Setting true enables Save; setting false leaves the button as it is.
			set {
				mControlsChanged = value;
				if (value)
					btnSave.Enabled = true;
			}
		}
		private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
			ControlsChanged = true;
		}
		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
			DataGridView currentGridView = (DataGridView)sender;
			UtilsErrors.DgvDataErrorEvent(currentGridView, e);
		}
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
			ControlsChanged = true;
		}
		private void ClickBtnSave(object sender, EventArgs e) {
			// Close runs even if the save failed; the flag then stays set, so FrmClosing prompts
			// again.
			DoSave();
			Close();
		}
		private bool DoSave() {
			bool mSaved = true;
			try {
				LibrryInfo mLibrryInfo = new LibrryInfo();
				mLibrryInfo.Librry = FilterBadDataBeforeSave(mlLibrry);
				mDataMngr.LibrrySave(mLibrryInfo);
				MessageBox.Show("LIBRARY Module  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				ControlsChanged = false;
			} catch (Exception mException) {
				mSaved = false;
				mClientInterface.HandleException(mException);
			}
			return mSaved;
		}
		/// <summary>
		/// Keeps only records whose code and title both pass UtilsString.HasContent; of three rows
		/// where one has an empty title, two are saved. Dropped rows stay in the grid's list.
		/// </summary>
		private Misc_Library[] FilterBadDataBeforeSave(List<Misc_Library> pList) {
			List<Misc_Library> mLibrryList = new List<Misc_Library>();
			foreach (Misc_Library mMisc_Library in pList) {
				if (UtilsString.HasContent(mMisc_Library.Book_Cd) && UtilsString.HasContent(mMisc_Library.Book_Title)) {
					mLibrryList.Add(mMisc_Library);
				}
			}
			return mLibrryList.ToArray();
		}
		private void FrmClosing(object sender, FormClosingEventArgs e) {
			if (ControlsChanged) {
				DialogResult mDialogResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
				 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (mDialogResult.Equals(DialogResult.Yes)) {
					// A failed save returns false, which cancels the close and keeps the form
					// open.
					e.Cancel = !DoSave();
				} else {
					Dispose(true);
				}
			}
		}
		private void CllVldtdDgvLibrry(object sender, DataGridViewCellEventArgs e) {
			DataGridViewRow mDataGridViewRow = dgvLibrry.Rows[e.RowIndex];
			DataGridViewColumn mDataGridViewColumn = dgvLibrry.Columns[e.ColumnIndex];
			// Rows with no bound record are skipped.
			if (mDataGridViewRow != null && mDataGridViewRow.DataBoundItem != null) {
				Misc_Library mMisc_Library = (Misc_Library)mDataGridViewRow.DataBoundItem;
				if (mDataGridViewColumn == dgvcBook_Cd) {
					if (mMisc_Library.Book_Cd != null)
						mMisc_Library.Book_Cd = mMisc_Library.Book_Cd.ToUpper();
					// Changing the bound object does not repaint the cell by itself, so it is
					// invalidated to show the upper-cased value.
					dgvLibrry.InvalidateCell(e.ColumnIndex, e.RowIndex);
				} else if (mDataGridViewColumn == dgvcCategory) {
					if (mMisc_Library.Category != null)
						mMisc_Library.Category = mMisc_Library.Category.ToUpper();
					dgvLibrry.InvalidateCell(e.ColumnIndex, e.RowIndex);
				}
			}
		}
	}
}
