/*
 * Loads the whole narration list when the form is first shown and binds it to the grid through
 * mblNrrtns, which wraps mNrrtns. Grid edits and row deletions set ControlsChanged, which also
 * enables Save. Saving commits the open cell, drops blank trailing rows, validates, sends the full
 * list and reloads it. Closing with unsaved edits offers to save, and a failed save keeps the form
 * open; a failed first load closes the form once it has been shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;

namespace ixdeVo.Forms0708
{
	/// <summary>
	/// FA > Master Narrations: the standard narrations that the voucher screen offers as it is
	/// typed. The whole list is saved at once, renumbered 1..n in grid order.
	/// </summary>
	public partial class FrmFaMstNrrtn : Form
	{
		#region variables

		/// <summary>
		/// Set when RetrieveData fails; only the Shown handler reads it, so a failed reload after a
		/// save leaves the form open.
		/// </summary>
		bool mCloseThisForm;

		/// <summary>
		/// Backing field for ControlsChanged; always assign through the property so the Save button
		/// stays in step.
		/// </summary>
		bool mControlsChanged;

		iClientInterface mClientInterface;
		iClientGuiManager mGuiMngr;
		iFaDataMngr mFaDataMngr;

		/// <summary>
		/// mblNrrtns wraps this exact list, so grid edits land here; refill it in place and never
		/// assign a new list, or the grid would stop seeing the data.
		/// </summary>
		List<Fa_Mst_Nrrtn> mNrrtns = new List<Fa_Mst_Nrrtn>();
		BindingList<Fa_Mst_Nrrtn> mblNrrtns;

		#endregion

		#region Constructor

		public FrmFaMstNrrtn(iClientInterface pClientInterface, iFaClientInterface pFaClient)
		{
			mClientInterface = pClientInterface;
			mGuiMngr = mClientInterface.GuiManager;
			mFaDataMngr = pFaClient.DataMngr;
			// InitializeComponent must run first, because CustomInitialize sets properties on the
			// controls it creates.
			InitializeComponent();
			CustomInitialize();
		}

		#endregion

		#region Data Handling

		private void CustomInitialize()
		{
			SuspendLayout();

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

			gbxMstNrrtn.BackColor = Constants.KlrScrn_DE;

			// Keeps only the designer's Narration column, which binds to the property of that name
			// through DataPropertyName.
			dgvNrrtn.AutoGenerateColumns = false;
			mblNrrtns = new BindingList<Fa_Mst_Nrrtn>(mNrrtns);
			mblNrrtns.AllowNew = true;
			dgvNrrtn.DataSource = mblNrrtns;

			// Typing into the grid's new row also raises CellValueChanged, so adding a row marks
			// the form as changed too.
			dgvNrrtn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvNrrtn.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
			ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				FaMstNrrtnInfo lNrrtnInfo = mFaDataMngr.MstNrrtnRetrieve();

				// Refilled in place rather than replaced, to keep the binding list pointing at
				// mNrrtns.
				mNrrtns.Clear();
				mNrrtns.AddRange(lNrrtnInfo.MstNrrtnMn);
				// The grid takes the list anew: resetting the bindings under the grid's new-row
				// line throws on Mono.
				dgvNrrtn.DataSource = null;
				dgvNrrtn.DataSource = mblNrrtns;

				// Set after rebinding, so loading does not count as an edit and Save stays
				// disabled until the user changes something.
				ControlsChanged = false;
			}
			catch (Exception lEx)
			{
				mClientInterface.HandleException(lEx);
				mCloseThisForm = true;
			}
		}

		#endregion

		#region Event Handling

		private void ShownFrmMstNrrtn(object sender, EventArgs e)
		{
			RetrieveData();

			// The close happens here and not inside RetrieveData, because the form has to be shown
			// before it can close itself.
			if (mCloseThisForm)
			{
				this.Close();
			}
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set
			{
				mControlsChanged = value;
				btnSave.Enabled = value;
			}
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}

		#endregion

		#region Save Data

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		private bool DoSave()
		{
			bool lRetVal = true;

			// Pushes the cell still being edited into its bound object, so validation and the save
			// both see the latest text.
			dgvNrrtn.EndEdit();
			// The blank line at the grid's end (UtilsGrid.Prepare, under Mono) is no narration.
			while (mblNrrtns.Count > 0 && !mblNrrtns[mblNrrtns.Count - 1].Narration.HasContent()) mblNrrtns.RemoveAt(mblNrrtns.Count - 1);
			// The removals above also shorten mNrrtns, because mblNrrtns wraps it, so
			// FormValidated checks only what will be saved.
			if (FormValidated())
			{
				try
				{
					FaMstNrrtnInfo lNrrtnInfo = new FaMstNrrtnInfo();
					lNrrtnInfo.MstNrrtnMn = mNrrtns.ToArray();
					lNrrtnInfo.SetCtr();

					mFaDataMngr.MstNrrtnSave(lNrrtnInfo);

					MessageBox.Show("NARRATIONS Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					// Reloads so the grid shows what was stored and ControlsChanged becomes false.
					// A failure here is handled inside RetrieveData, so DoSave still returns true.
					RetrieveData();
				}
				catch (Exception lEx)
				{
					// A false result makes FrmClosing cancel the close, so unsaved edits stay on
					// screen.
					lRetVal = false;
					mClientInterface.HandleException(lEx);
				}
			}
			else
			{
				lRetVal = false;
			}
			return lRetVal;
		}

		/// <summary>
		/// Narration is a unique column: every narration must be filled in and differ from the
		/// others, letter case aside.
		/// </summary>
		private bool FormValidated()
		{
			bool lFormValid = true;

			StringBuilder lErrors = new StringBuilder();
			lErrors.Append("Errors :\n");

			// Ignoring case on trimmed text means "Rent" and " rent " count as duplicates.
			Dictionary<string, Fa_Mst_Nrrtn> lSeen = new Dictionary<string, Fa_Mst_Nrrtn>(StringComparer.OrdinalIgnoreCase);
			foreach (Fa_Mst_Nrrtn lNrrtn in mNrrtns)
			{
				string lText = lNrrtn.Narration == null ? String.Empty : lNrrtn.Narration.Trim();
				if (lText.Equals(String.Empty))
				{
					lFormValid = false;
					lErrors.Append("\nNarration Can Not be Empty !!");
					// Stops at the first error, so only one message is shown at a time.
					break;
				}
				if (lSeen.ContainsKey(lText))
				{
					lFormValid = false;
					lErrors.Append("\nDuplicate Narration : " + lText + " !!");
					break;
				}
				lSeen[lText] = lNrrtn;
			}

			if (!lFormValid)
			{
				MessageBox.Show(lErrors.ToString());
			}
			return lFormValid;
		}

		#endregion

		#region Close

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// Asks only when there are unsaved edits; answering No closes the form and discards
			// them.
			if (ControlsChanged)
			{
				DialogResult lRsltMsgBx = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
										MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (lRsltMsgBx.Equals(DialogResult.Yes))
				{
					// Closing is cancelled when validation or the save fails.
					e.Cancel = !DoSave();
				}
			}
		}

		#endregion
	}
}
