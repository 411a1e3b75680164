using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;

namespace cyraVel.Forms0708
{
	public partial class FrmAnxBpSpf : Form
	{
		// init
		List<Anx_Spf_Urf_Mn> mSpfData = new List<Anx_Spf_Urf_Mn>();
		List<Anx_Spf_Urf_Othr> mDedn = new List<Anx_Spf_Urf_Othr>();
		BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
		List<string> mParticList = new List<string>();
		private bool mControlsChanged;
		private bool mCloseThisForm;
		//
		private FrmFileNoList mFNoList;
		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		private BindingList<Anx_Spf_Urf_Mn> mblSpf;
		private BindingList<Anx_Spf_Urf_Othr> mblDedn;
		private Anx_Notes mAnxNotes;
		//

		public FrmAnxBpSpf(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			//
			InitializeComponent();
			CustomInitialize();
		}

		void CustomInitialize()
		{
			SuspendLayout();
			dgvSpf.AutoGenerateColumns = false; //** Must b4 'mblSpf = new BindingList'
			dgvSpfDed.AutoGenerateColumns = false; //** Must b4 'mblSpf = new BindingList'
			//#
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnLoadDbInfo, "Pick up All Data from Partner / Beneficiary Details", false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			//#
			mGuiMngr.SetTabPgKlr( new TabPage[] { tpSpf, tpSpfDed, tpAnxNote }, Constants.KlrScrn_DE, "");

			mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);

			ResumeLayout(false);
		}
		void ShownFrmAnxSpf(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			// RetrieveData sets this flag when loading throws, and the form is then closed.
			if(mCloseThisForm) { Close(); }
			// Reset after loading, so that loading the data does not count as a user change.
			ControlsChanged = false;
		}
		void RetrieveData()
		{
			try {
				mFNoList = new FrmFileNoList(mClientInterface, false);
				var lSpfInfo = mDataMngr.SpfRetrieve();
				mParticList.AddRange(Mst_Partic.GetStringArray(lSpfInfo.MasterParticNotes));
				mSpfData.AddRange(lSpfInfo.SpfMn);
				mDedn.AddRange(lSpfInfo.SpfDedn);
				lbxAnnexList.DataSource = lSpfInfo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";
				BindSpf();
				mAnxNotes = lSpfInfo.AnxNotes;
				if(mAnxNotes == null){ mAnxNotes = new Anx_Notes(); }
				mFormAnxNotes.Bind(this, mAnxNotes);
				ControlsChanged = false;
				btnSave.Enabled = false; //** Need to DEACTIVATE 'Save', when loading the previously saved data.
			} catch (Exception exc) {
				mClientInterface.HandleException(exc);
				mCloseThisForm = true;
			}
		}
		void BindSpf()
		{
			// The BindingList wraps mSpfData, so grid edits and Clear reach that list. Direct
			// changes to the list need ResetBindings to show on the grid.
			mblSpf = new BindingList<Anx_Spf_Urf_Mn>(mSpfData);
			dgvSpf.DataSource = mblSpf;
			//
			mblDedn = new BindingList<Anx_Spf_Urf_Othr>(mDedn);
			dgvSpfDed.DataSource = mblDedn;
			//
			ControlsChanged = false;
			dgvSpf.Focus();
			tabControl.SelectedTab = tpSpf;
			// The handlers are attached after binding, so the initial load does not mark the form
			// as changed.
			dgvSpf.CellValueChanged += ControlsChangedHandler;
			dgvSpfDed.CellValueChanged += ControlsChangedHandler;
		}
		void ClickBtnAnnexList(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		bool ControlsChanged
		{
			get { return mControlsChanged; }
			set {
				this.mControlsChanged = value;
				// The setter only ever enables Save. Setting it false leaves the button as it is,
				// so loading has to disable Save on its own.
				if(value) { btnSave.Enabled = true; }
			}
		}

		void ControlsChangedHandler(Object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}
		void EcsDgvDedn(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcO_Desc, e, mParticList.ToArray(), true);
		}
		void CvcDgvDedn(object sender, DataGridViewCellEventArgs e)
		{
			Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvSpfDed, e, dgvcO_Desc, mParticList, 4);
		}
		void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		bool DoSave()
		{
			bool isOK = true;
			if(ControlsChanged) {
				try {
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					SpfInfo lSpfInfo = new SpfInfo(eModules.BpSPF.ToString());
					lSpfInfo.AnxNotes = mAnxNotes;
					// Filtering removes rows from mSpfData itself, so dropped rows leave the
					// screen even if the save then fails.
					lSpfInfo.SpfMn = FilterBadDataBeforeSaveMn(mSpfData);
					// The filtered main rows go in, not mSpfData, so deductions are judged against
					// the rows that will actually be saved.
					lSpfInfo.SpfDedn = FilterBadDataBeforeSaveOthr(lSpfInfo.SpfMn, mDedn);
					lSpfInfo.SetCustIdModule(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.SpfSave(lSpfInfo);
					//
					string lCust_Cd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("SP of Firm Module for Client  '" + lCust_Cd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;
					//#
					mClientInterface.RepManager.BpSpf(false);
				} catch (Exception exc) {
					isOK = false;
					mClientInterface.HandleException(exc);
				}
			}
			return isOK;
		}

		/// <summary>
		/// A row is dropped only when profit, interest and salary are all zero and it has no
		/// description. The list is edited in place and the grid is refreshed.
		/// </summary>
		Anx_Spf_Urf_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Spf_Urf_Mn> pList)
		{
			List<Anx_Spf_Urf_Mn> lBadDataList = new List<Anx_Spf_Urf_Mn>();
			foreach (Anx_Spf_Urf_Mn lSpf in pList) {
				if (lSpf.Prof_Amt == 0 && lSpf.Int_Amt == 0 && lSpf.Sal_Rem_Amt == 0 && (UtilsString.HasContent(lSpf.Descrptn) == false)) { lBadDataList.Add(lSpf); } //** The Collection to be deleted, needs to be stored here coz the Collection in  'pList'  gets changed when we do  'pList.Remove(lSpf)'
			}
			foreach (Anx_Spf_Urf_Mn lSpf in lBadDataList) { pList.Remove(lSpf); }
			mblSpf.ResetBindings();
			return pList.ToArray();	//** For Visual Feedback on the screen even before saving it to the Database.
		}

		Anx_Spf_Urf_Othr[] FilterBadDataBeforeSaveOthr(Anx_Spf_Urf_Mn[] pMains, List<Anx_Spf_Urf_Othr> pList)
		{
			// With no main rows left after filtering, every deduction row is dropped, including
			// the exempt row.
			if (pMains.Length > 0) {	//** Otherwise All items, of  'mDedn'  are to b deleted.
				List<Anx_Spf_Urf_Othr> lBadDataList = new List<Anx_Spf_Urf_Othr>();
				foreach (Anx_Spf_Urf_Othr lDedn in pList) {
					if (lDedn.O_Amt == 0) { lBadDataList.Add(lDedn); } //** The Collection to be deleted, needs to be stored here coz the Collection in  'pList'  gets changed when we do  'pList.Remove(lSpf)'
				}
				foreach (Anx_Spf_Urf_Othr lDedn in lBadDataList) { pList.Remove(lDedn); }
			} else {
				pList.Clear();
			}
			mblDedn.ResetBindings();
			return pList.ToArray();	//** For Visual Feedback on the screen even before saving it to the Database.
		}

		void ClickBtnClear(object sender, EventArgs e)
		{
			if(MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes)) {
				mblSpf.Clear();
				mblDedn.Clear();
				//
				ControlsChanged = true;
				tabControl.SelectedIndex = 0;
			}
		}

		void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if(ControlsChanged) {
				DialogResult lRslt = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if(lRslt.Equals(DialogResult.Yes)) {
					e.Cancel = !DoSave();	//**We don't want our Form to close, if it crashes while trying to save.
				} else {
					Dispose(true);
				}
			}
		}
		void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.BpSpf(true);
		}

		void ClickBtnLoad(object sender, EventArgs e)
		{
			PtnrBInfo lPbInfo = mDataMngr.PbPartnerData(mClientInterface.CurrentClient.Cust_Id);
			if (lPbInfo.PbdMn.Length > 0) {
				Anx_Spf_Urf_Mn lSpfMn;
				foreach (Anx_Ptnr_Benf_Mn lPb in lPbInfo.PbdMn) {
					lSpfMn = new Anx_Spf_Urf_Mn();
					// mFNoList is set up in RetrieveData and indexed by Cust_Id, so Load depends
					// on that retrieval having succeeded.
					lSpfMn.Descrptn = mFNoList[lPb.Cust_Id].Cust_Nm;
					lSpfMn.Prof_Amt = lPb.Prof_Amt;
					lSpfMn.Int_Amt = lPb.Int_Amt;
					lSpfMn.Sal_Rem_Amt = lPb.Sal_Rem_Amt;
					lSpfMn.Prof_Pc = lPb.Prof_Pc;
					lSpfMn.PAN = mFNoList[lPb.Cust_Id].Pan_No;
					mSpfData.Add(lSpfMn);
					// The row went into mSpfData directly, so the grid has to be told to refresh.
					mblSpf.ResetBindings();
					ControlsChanged = true;
				}
				// Runs once, after all partner rows are added, so the exempt amount includes them.
				CalculateProfitDedn();
			}
		}

		void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true; //** To Activate the 'Save' button, when the user manually deletes the Row(s) in the DataGrid, in the current session, so as to 'Save' the deleted row. If this is not done, the deleted row will stil come on the Screen when 'Loaded' again.
		}

		void CalculateProfitDedn()
		{
			double lProfDedCollec = 0;
			//
			foreach (Anx_Spf_Urf_Mn l in mSpfData) {
				// Losses count as zero. For profits of 50,000, -20,000 and 30,000, the exempt
				// amount is 80,000.
				lProfDedCollec += (l.Prof_Amt > 0 ? l.Prof_Amt : 0);	//** Only +ve, as -ve is a loss which should not be added.
			}
			// Nothing changes unless the total is above zero, so a deduction row that already
			// exists keeps its amount when every profit is zero or a loss.
			if (lProfDedCollec > 0) {		//** -VE check required, else will replace the earlier addition of IFR e.g. 'NumFmtSalaryAnx' to ZERO, coz IT'S INITIALISED.
				Anx_Spf_Urf_Othr lSpfUrfOthr = null;
				foreach (Anx_Spf_Urf_Othr lD in mDedn) {
					if (lD.P_Fix_Cd == "03Spf_10_2A") {
						lD.O_Amt = lProfDedCollec;
						lSpfUrfOthr = lD;
						break;
					}
				}
				if (lSpfUrfOthr == null) {
					lSpfUrfOthr = new Anx_Spf_Urf_Othr();
					lSpfUrfOthr.P_Fix_Cd = "03Spf_10_2A";
					lSpfUrfOthr.O_Desc = "Exempt u/s 10(2A)";
				}
				lSpfUrfOthr.O_Amt = lProfDedCollec;
				// A row found in the loop is already in mDedn. Only a newly created row gets
				// added.
				if (!mDedn.Contains(lSpfUrfOthr)) { mDedn.Add(lSpfUrfOthr); }
				mblDedn.ResetBindings();
			}//; if (lProfDedCollec > 0) {
		}

		/// <summary>
		/// Validated fires for the whole grid when focus leaves it, not for each cell.
		/// </summary>
		void VldtdDgvSpfMn(object sender, EventArgs e)
		{
			CalculateProfitDedn();
		}

		void CllVldtdDgvDed(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow lRow = dgvSpfDed.Rows[e.RowIndex];
			DataGridViewColumn lColRef = dgvSpfDed.Columns[e.ColumnIndex];
			//
			if(lRow != null && lRow.DataBoundItem != null) {
				Anx_Spf_Urf_Othr lDedn = (Anx_Spf_Urf_Othr) lRow.DataBoundItem; // Exctact the Corresponding Object
				// Recalculates only when the user zeroes the amount of the exempt row, which puts
				// the computed total back.
				if (lColRef == dgvcO_Amt && lDedn.P_Fix_Cd == "03Spf_10_2A" && lDedn.O_Amt == 0) {
					CalculateProfitDedn();
				}
			}
		}
	} //** public partial class FrmAnxBpSpf : Form
} //** namespace cyraVel.Forms0708
