/*
 * Edits a client's deemed-income rows and an annexure note, loading them when the form is first
 * shown and saving them through the data manager. The constructor takes the managers from the
 * client interface before building controls. Shown calls RetrieveData, which wraps the row list in
 * a BindingList for the grid and binds the note object to the form's controls. Grid edits, row
 * deletions and bound-control changes set ControlsChanged, which enables Save. DoSave drops
 * invalid rows, sends rows and note together, and clears the flag. Closing with unsaved changes
 * asks whether to save, and the close is cancelled if that save fails.
 */
namespace cyraVel.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;

	using abstraction.tattva.winforms;

	using cyraVel.Common;
	using cyraVel.Library;

	public partial class FrmAnxCgDeemdI : Form
	{
		/// <summary>
		/// Checked by DoSave and FrmClosing to decide whether there is anything to save.
		/// </summary>
		private bool mControlsChanged;
		/// <summary>
		/// Set when loading fails, so the Shown handler closes the form right after the error is
		/// reported.
		/// </summary>
		private bool mCloseThisForm;

		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		/// <summary>
		/// mblDiData wraps this same list, so rows removed here before saving also leave the grid
		/// once its bindings are reset.
		/// </summary>
		private List<Anx_CG_Deem> mDiData = new List<Anx_CG_Deem>();
		private BindingList<Anx_CG_Deem> mblDiData;
		private Anx_Notes mAnxNotes;
		private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
		private List<string> mParticList = new List<string>();

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="pClientInterface">Client Interface</param>
		public FrmAnxCgDeemdI(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;

			// The managers must be set first, because CustomInitialize styles the controls through
			// mGuiMngr.
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			this.SuspendLayout();
			// Only the three designer columns should show, and they map to properties through
			// DataPropertyName.
			dgvDeemdIncm.AutoGenerateColumns = false;
			mGuiMngr.SetFormProperties(this, Constants.KlrForm);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			ToolTip fToolTip = new ToolTip();
			fToolTip.SetToolTip(btnReLoad, "Pick up All unpicked DATA from Depreciation Module");
			mGuiMngr.SetTabPgKlr(new TabPage[] { tpDeemdIncm, tpAnxNote }, Constants.KlrScrn_DE);
			mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);
			this.ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				CgDiInfo fCgDiInfo = mDataMngr.CgDiRetrieve();
				// AddRange appends; Shown fires once per form, so the list starts empty here.
				mDiData.AddRange(fCgDiInfo.DiMn);
				BindCgDi();

				lbxAnnexList.DataSource = fCgDiInfo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";

				// A client with no stored note gets a blank one, so binding and saving have an
				// object to write into.
				mAnxNotes = fCgDiInfo.AnxNotes;
				if (mAnxNotes == null)
				{
					mAnxNotes = new Anx_Notes();
				}

				mFormAnxNotes.Bind(this, mAnxNotes);
				// Binding may raise change events, so the flag is cleared afterwards; the setter
				// never disables Save, hence the explicit line below.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception fException)
			{
				mClientInterface.HandleException(fException);
				mCloseThisForm = true;
			}
		}

		private void BindCgDi()
		{
			mblDiData = new BindingList<Anx_CG_Deem>(mDiData);
			dgvDeemdIncm.DataSource = mblDiData;

			ControlsChanged = false;
			tabControl.SelectedTab = tpDeemdIncm;
			// Subscribing after the data source is set keeps the initial fill from marking the
			// form as changed.
			dgvDeemdIncm.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
		}

		private void ShownFrmAnxDi(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();

			if (mCloseThisForm)
			{
				Close();
			}

			ControlsChanged = false;
		}

		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		private void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		private void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		/// <summary>
		/// Setting true enables Save, while setting false leaves Save as it is, so callers that
		/// need Save disabled do that themselves.
		/// </summary>
		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set
			{
				mControlsChanged = value;
				if (value)
				{
					btnSave.Enabled = true;
				}
			}
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}

		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// Deleting a row counts as a change even though no cell value changes.
		/// </summary>
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when nothing changed or the save succeeded, and false only when saving
		/// threw; FrmClosing uses this to cancel the close.
		/// </summary>
		private bool DoSave()
		{
			bool fSaved = true;
			if (ControlsChanged)
			{
				try
				{
					// The note object takes the text box's current text before it is sent.
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					CgDiInfo fCgDi = new CgDiInfo();
					fCgDi.DiMn = FilterBadDataBeforeSave(mDiData);
					fCgDi.AnxNotes = mAnxNotes;
					fCgDi.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.CgDiSave(fCgDi);

					string fClientCd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("DEEMED INCOME Module for Client  '" + fClientCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;
					mClientInterface.RepManager.CgDeemIncm(false);
				}
				catch (Exception fException)
				{
					fSaved = false;
					mClientInterface.HandleException(fException);
				}
			}

			return fSaved;
		}

		/// <summary>
		/// Invalid rows are gathered first and removed in a second pass, since removing from a List
		/// inside its own foreach throws. Example: rows A, B (invalid), C leave [A, C] in the list
		/// and in the grid.
		/// </summary>
		private Anx_CG_Deem[] FilterBadDataBeforeSave(List<Anx_CG_Deem> pList)
		{
			List<Anx_CG_Deem> fBadToRemove = new List<Anx_CG_Deem>();
			foreach (Anx_CG_Deem fDeem in pList)
			{
				if (! fDeem.IsValidEntry)
				{
					fBadToRemove.Add(fDeem);
				}
			}

			foreach (Anx_CG_Deem fDeem in fBadToRemove)
			{
				pList.Remove(fDeem);
			}

			// The BindingList is not told of removals made directly on the wrapped list, so the
			// grid is refreshed explicitly.
			mblDiData.ResetBindings();

			return pList.ToArray();
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult fResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				// Answering Yes saves first, and the form stays open if that save fails.
				if (fResult.Equals(DialogResult.Yes))
				{
					e.Cancel = ! DoSave();
				}
				else
				{
					Dispose(true);
				}
			}
		}

		private void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.CgDeemIncm(true);
		}

		private void ClickBtnReloadDprctn(object sender, EventArgs e)
		{
			MessageBox.Show("Mira - To Implement");
		}
	}
}
