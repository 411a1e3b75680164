/*
 * Maintains the master list of annexure notes in a grid, where each row pairs a module picked from
 * a fixed combo list with note text. Rows load from the data manager when the form is first shown.
 * Cell edits and user deletions are tracked in two lists, and Save sends both to the data manager
 * in one call. Any change sets a flag that enables Save and makes closing the form ask whether to
 * save, and a failed load closes the form at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{

	public partial class FrmMstAnxNotes : Form
	{
		// Fields
		private bool mCloseThisForm;

		/// <summary>
		/// Set through ControlsChanged by edits and deletions, and read by FrmClosing to decide
		/// whether to prompt.
		/// </summary>
		private bool mControlsChanged;

		private List<Mst_Anx_Notes> mDeletedItems = new List<Mst_Anx_Notes>();

		private List<Mst_Anx_Notes> mModifiedItems = new List<Mst_Anx_Notes>();

		private iClientInterface mClientInterface;

		private iClientGuiManager mGuiMngr;

		private iClientDataManager mDataMngr;

		private BindingList<Mst_Anx_Notes> mListItems;

		// Constructors
		public FrmMstAnxNotes ( iClientInterface pClientInterface )
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			// InitializeComponent must run first, because CustomInitialize configures btnSave and
			// fills the module column that it creates.
			InitializeComponent ();
			CustomInitialize ();
		}

		// Methods
		private void CustomInitialize ()
		{
			SuspendLayout ();
			mGuiMngr.SetFormProperties ( this, Constants.KlrForm, null, null );
			mGuiMngr.SetButtonProperties ( btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );
			ListControlItem.AssignListToDgvcCombo ( dgvcAnx_Module, UtilsMain.StringPairs ( CategAnxNotes.sCategAnxNotes, CategAnxNotes.iCategAnxNotes, false ) );
			dgvMstAnxNotes.AutoGenerateColumns = false;
			ResumeLayout ( false );
		}

		private void ShownFrmMstAnxNotes ( object sender, EventArgs e )
		{
			RetrieveData ();
			if ( mCloseThisForm ) { Close (); }
			// Writes the field directly, bypassing the setter, so btnSave is left untouched.
			this.mControlsChanged = false;
		}

		private void RetrieveData ()
		{
			try
			{
				mListItems = new BindingList<Mst_Anx_Notes> ( new List<Mst_Anx_Notes> ( mDataMngr.MstAnxNotesRetrieve () ) );
				dgvMstAnxNotes.DataSource = mListItems;
				// Attached only after binding, so events raised while binding are not counted as
				// edits.
				dgvMstAnxNotes.CellValueChanged += ControlsChangedHandler;
			}
			catch ( Exception ex )
			{
				mClientInterface.HandleException ( ex );
				// Makes ShownFrmMstAnxNotes close the form once loading returns.
				mCloseThisForm = true;
			}
		}

		private bool ControlsChanged
		{
			get { return this.mControlsChanged; }
			set
			{
				this.mControlsChanged = value;
				// Setting false leaves the button's enabled state unchanged.
				if ( value ) { btnSave.Enabled = true; }
			}
		}

		private void ControlsChangedHandler ( Object pSender, EventArgs pEvent )
		{
			ControlsChanged = true;
		}

		private void DataErrDgv ( object sender, DataGridViewDataErrorEventArgs e )
		{
			UtilsErrors.DgvDataErrorEvent ( ( DataGridView ) sender, e );
		}

		private void UsrDeletgRowDgvMstAnxNotes ( object sender, DataGridViewRowCancelEventArgs e )
		{
			ControlsChanged = true;
			Mst_Anx_Notes anxNotes = ( Mst_Anx_Notes ) e.Row.DataBoundItem;
			// Items whose Row_Id is -1 are not sent for deletion, and the removal keeps a deleted
			// row out of the save list.
			if ( anxNotes.Row_Id != -1 ) mDeletedItems.Add ( anxNotes );
			if ( mModifiedItems.Contains ( anxNotes ) ) mModifiedItems.Remove ( anxNotes );
		}

		private void CvcDgvMstAnxNotes ( object sender, DataGridViewCellEventArgs e )
		{
			// RowIndex -1 is the header row, and Contains adds each bound item at most once.
			if ( e.RowIndex != -1 )
			{
				Mst_Anx_Notes anxNotes = ( Mst_Anx_Notes ) dgvMstAnxNotes.Rows[e.RowIndex].DataBoundItem;
				if ( !mModifiedItems.Contains ( anxNotes ) ) mModifiedItems.Add ( anxNotes );
			}
		}

		private void ClickBtnSave ( object sender, EventArgs e )
		{
			DoSave ( true );
		}

		private bool DoSave ( bool bShowMsg )
		{
			bool blnSaveOk = true;
			if ( mModifiedItems.Count != 0 || mDeletedItems.Count != 0 )
			{
				try
				{
					mDataMngr.MstAnxNotesSave ( mDeletedItems.ToArray (), mModifiedItems.ToArray () );
					MessageBox.Show ( "STANDARD ANNEXURE NOTES Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					// Cleared before Close so FrmClosing does not prompt again.
					ControlsChanged = false;
					Close ();
				}
				catch ( Exception ex )
				{
					blnSaveOk = false;
					mClientInterface.HandleException ( ex );
				}
			}
			else if ( bShowMsg )
			{
				MessageBox.Show ( "No modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			}
			// False only when the data manager call throws, and true when nothing was pending.
			return blnSaveOk;
		}

		private void FrmClosing ( object sender, FormClosingEventArgs e )
		{
			if ( ControlsChanged )
			{
				DialogResult ans = MessageBox.Show ( Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
				// A failed save cancels the close, and answering No disposes without saving.
				if ( ans.Equals ( DialogResult.Yes ) ) { e.Cancel = !DoSave ( false ); }
				else { Dispose ( true ); }
			}
		}
	}
}
