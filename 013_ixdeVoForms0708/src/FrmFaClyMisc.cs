/*
 * Edits one year's miscellaneous record of the current client. When the form is first shown, and
 * again whenever the next-year box is toggled, the row for the chosen year is fetched, or a blank
 * object is made if none comes back, and that object is bound to the controls. Edits to the bound
 * controls mark the form dirty, which turns Save on. Save checks the form, copies the control
 * values back into the same object and sends it with the client and year stamped on it. Delete
 * removes the row and reloads the form. Closing with unsaved edits offers to save first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;

using abstraction.tattva.winforms;

namespace ixdeVo.Forms0708
{
	/// <summary>
	/// FA > Client Miscellaneous: the current client's Fa_Cly_Misc row for a year (the concern's
	/// name, the auditor, the signing details and the P &amp; L heading that the accounts reports
	/// print), loaded and saved through the FA data manager.
	/// </summary>
	public partial class FrmFaClyMisc : Form
	{
		#region variables

		/// <summary>
		/// Set when loading fails; only the Shown handler reads it and closes the form.
		/// </summary>
		bool mCloseThisForm;

		bool mControlsChanged;

		iClientInterface mClientInterface;
		iClientGuiManager mGuiMngr;
		iClientDataManager mDataMngr;
		iFaDataMngr mFaDataMngr;

		/// <summary>
		/// The object the controls are bound to, replaced on each load; Save and Delete both send
		/// this instance.
		/// </summary>
		Fa_Cly_Misc mCurrentMisc;

		BindingForm mFormClyMisc = new BindingForm(typeof(Fa_Cly_Misc));

		#endregion

		#region Constructor

		public FrmFaClyMisc(iClientInterface pClientInterface, iFaClientInterface pFaClient)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			mFaDataMngr = pFaClient.DataMngr;
			InitializeComponent();
			CustomInitialize();
		}

		#endregion

		#region Data Handling

		private void CustomInitialize()
		{
			SuspendLayout();
			this.Text = " FA Miscellaneous For  :  " + mClientInterface.CurrentClient.FullName;

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnDelete, "Delete this Module permanently from Database . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);

			ToolTip lToolTip = new ToolTip();
			lToolTip.SetToolTip(cbxNextYear, "To work for Ass.Year (" + Constants.YearAssNext + ") . . .");

			gbxClyMisc.BackColor = Constants.KlrScrn_DE;

			ListControlItem.AssignListToListControl(cmbPL_Headg, UtilsMain.StringPairs(PL_Hdg.sPL_Hdg, PL_Hdg.iPL_Hdg, false));
			ListControlItem.AssignListToListControl(cmbMisc_Woff_YN, UtilsMain.YesNoList());
			ListControlItem.AssignListToListControl(cmbNote_Line_YN, UtilsMain.YesNoList());
			ResumeLayout(false);
		}

		private int GetYearCN()
		{
			// Year code used for both fetching and stamping: 2 when the next-year box is checked,
			// 1 otherwise.
			return cbxNextYear.Checked ? 2 : 1;
		}

		private void RetrieveData()
		{
			try
			{
				FaMiscInfo lMiscInfo = mFaDataMngr.FaMiscRetrieve(GetYearCN());

				// A client with no row yet gets a new one, saved on the first Save.
				Fa_Cly_Misc lMisc = lMiscInfo.FaClyMisc != null && lMiscInfo.FaClyMisc.Length > 0 ? lMiscInfo.FaClyMisc[0] : new Fa_Cly_Misc();

				// The change handler is detached while binding, so filling the controls does not
				// mark the form dirty; it is attached again afterwards, and the flag is then
				// reset, which turns Save off.
				mFormClyMisc.RemoveControlsChangedEvent(this, this.ControlsChangedHandler);
				mCurrentMisc = lMisc;
				mFormClyMisc.Bind(this, mCurrentMisc);
				mFormClyMisc.AddControlsChangedEvent(this, this.ControlsChangedHandler);

				ControlsChanged = false;
				// A Cust_Id of -1 is what this check treats as a row not yet in the database, so
				// Delete stays off for it.
				btnDelete.Enabled = lMisc.Cust_Id != -1;
				tbCo_Name.Focus();
			}
			catch (Exception lEx)
			{
				mClientInterface.HandleException(lEx);
				// The form is not closed here; the Shown handler closes it after this returns.
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// The row with the current client and year stamped on it, as the data manager takes it.
		/// </summary>
		private FaMiscInfo CurrentInfo()
		{
			FaMiscInfo lMiscInfo = new FaMiscInfo();
			lMiscInfo.FaClyMisc = new Fa_Cly_Misc[] { mCurrentMisc };
			lMiscInfo.SetCustId(mDataMngr.CurrentClient.Cust_Id, GetYearCN());
			return lMiscInfo;
		}

		#endregion

		#region Event Handling

		private void ShownFrmClyMisc(object sender, EventArgs e)
		{
			RetrieveData();

			if (mCloseThisForm)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Keeps the Save button in step with the dirty flag, so Save is enabled only while there
		/// are unsaved edits.
		/// </summary>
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

		private void CheckedChangedCbxNextYear(object sender, EventArgs e)
		{
			// Reloads the row of the chosen year.
			RetrieveData();
		}

		#endregion

		#region Save & Delete

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns false when validation fails or saving throws; FrmClosing uses this to keep the
		/// form open.
		/// </summary>
		private bool DoSave()
		{
			bool lRetVal = true;

			if (FormValidated())
			{
				try
				{
					// Control values must be written into mCurrentMisc before CurrentInfo wraps
					// it, or the old values would be saved.
					mFormClyMisc.WriteValue(this, mCurrentMisc);
					mFaDataMngr.FaMiscSave(CurrentInfo());

					MessageBox.Show("CLIENT MISCELLANEOUS Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					ControlsChanged = false;
					// The row now exists, so it can be deleted.
					btnDelete.Enabled = true;
				}
				catch (Exception lEx)
				{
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

		private bool FormValidated()
		{
			bool lFormValid = true;

			StringBuilder lErrors = new StringBuilder();
			lErrors.Append("Errors :\n");

			// The concern's name is the only required field.
			if (tbCo_Name.Text.Trim().Equals(String.Empty))
			{
				lFormValid = false;
				lErrors.Append("\nName of the Concern Can Not be Empty !!");
			}

			if (!lFormValid)
			{
				MessageBox.Show(lErrors.ToString());
			}
			return lFormValid;
		}

		private void ClickBtnDelete(object sender, EventArgs e)
		{
			DialogResult lRsltMsgBx = MessageBox.Show("Delete the Miscellaneous details of this Client ?", Messages.Gen_HdgWarning, MessageBoxButtons.YesNo,
				MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (lRsltMsgBx.Equals(DialogResult.Yes))
			{
				try
				{
					mFaDataMngr.FaMiscDelete(CurrentInfo());
					ControlsChanged = false;
					// Reloads the chosen year, which shows a blank object if the data manager no
					// longer returns a row.
					RetrieveData();
				}
				catch (Exception lEx)
				{
					mClientInterface.HandleException(lEx);
				}
			}
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult lRsltMsgBx = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
										MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (lRsltMsgBx.Equals(DialogResult.Yes))
				{
					// Answering Yes with a save that fails cancels the close, so the edits stay on
					// screen; answering No closes without saving.
					e.Cancel = !DoSave();
				}
			}
		}

		#endregion
	}
}
