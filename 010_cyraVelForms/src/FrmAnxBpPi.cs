/*
 * A fixed-size WinForms editor for presumptive-income rows kept on three grid tabs (44AD, 44AE,
 * 44AF), plus an annexure-notes tab. The constructor wires the client managers, builds the
 * controls and loads the "03" slab table. When the form is shown, RetrieveData fills three lists
 * from PiRetrieve and binds them to the grids. Any edit goes through ControlsChanged, which
 * enables Save. Cell-validation handlers check amounts against slab values and fill a zero deemed
 * income. A modal FrmAnxBpPiAddnDedn edits each row's additions or deductions. DoSave drops empty
 * rows, posts through PiSave, and closing offers to save pending edits.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using abstraction.tattva.winforms;
using abstraction.tattva.sql;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms
{
	/// <summary>
	/// Summary description for FrmAnxBpPi.
	/// </summary>
	public class FrmAnxBpPi : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for ControlsChanged. Setting it directly, as ShownFrmAnxPi does, skips the
		/// property's side effect on btnSave.
		/// </summary>
		private bool mControlsChanged = false;
		/// <summary>
		/// Raised when RetrieveData catches an exception; ShownFrmAnxPi then closes the form.
		/// </summary>
		private bool mCloseThisForm = false;
		/// <summary>
		/// Raised by the validation handlers when they write a computed deemed income into a bound
		/// row. The CellValidated handlers consume it to refresh the grid once and then clear it.
		/// </summary>
		private bool mResetMainGridBindings = false;

		#region Class-level Singletons
		iClientInterface mClientInterface = null;
		iClientGuiManager mGuiMngr = null;
		iClientDataManager mDataMngr = null;
		/// <summary>
		/// Replaced in the constructor by the "03" slab table. The validation handlers index it by
		/// fixed keys, so a missing key throws KeyNotFoundException inside the cell event.
		/// </summary>
		private Dictionary<string, toParamSlab> mDicParamSlabs = new Dictionary<string, toParamSlab>();
		#endregion Singletons

		#region Class-Level Attribs
		// ======================
		// Anx_Bp_Pi
		private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AD = null;
		/// <summary>
		/// Each of these wraps the matching list below, so clearing it through Clear also empties
		/// that list.
		/// </summary>
		private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AE = null;
		private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AF = null;
		/// <summary>
		/// Backing lists that DoSave filters in place; rows it drops also disappear from the bound
		/// grids once ResetBindings runs.
		/// </summary>
		private List<Anx_Bp_Pi_Mn> mPiMn_AD = new List<Anx_Bp_Pi_Mn>();
		private List<Anx_Bp_Pi_Mn> mPiMn_AE = new List<Anx_Bp_Pi_Mn>();
		private List<Anx_Bp_Pi_Mn> mPiMn_AF = new List<Anx_Bp_Pi_Mn>();
		private Anx_Notes mAnxNotes = null;
		/// <summary>
		/// Binds Anx_Notes to this form's controls. CustomInitialize routes its change events to
		/// ControlsChangedHandler.
		/// </summary>
		private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
		/// <summary>
		/// Filled once from the master particulars and handed to every additions/deductions dialog.
		/// </summary>
		private List<string> mParticList = new List<string>();
		#endregion Class-Level Attribs

		#region Controls
		// =========
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabPage tp44AD;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.TabPage tp44AE;
		private System.Windows.Forms.TabPage tp44AF;
		private System.Windows.Forms.Label lbl44AD;
		private System.Windows.Forms.DataGridView dgv44AD;
		private Button btnClear;
		private Label lbl44AF;
		private DataGridView dgv44AF;
		private Label lbl44AE;
		private DataGridView dgv44AE;
		private DataGridViewTextBoxColumn dgvcCo_Name44AD;
		private DataGridViewTextBoxColumn dgvcGross_Amt44AD;
		private DataGridViewTextBoxColumn dgvcDeemd_Incm44AD;
		private DataGridViewButtonColumn dgvcBtn44AD_Add;
		private DataGridViewButtonColumn dgvcBtn44AD_Ded;
		private DataGridViewTextBoxColumn dgvcCo_Name44AF;
		private DataGridViewTextBoxColumn dgvcGross_Amt44AF;
		private DataGridViewTextBoxColumn dgvcDeemd_Incm44AF;
		private DataGridViewButtonColumn dgvcBtn44AF_Add;
		private DataGridViewButtonColumn dgvcBtn44AF_Ded;
		private DataGridViewTextBoxColumn dgvcCo_Name44AE;
		private DataGridViewTextBoxColumn dgvcGross_Amt44AE;
		private DataGridViewTextBoxColumn dgvcNo_Month;
		private DataGridViewTextBoxColumn dgvcDeemd_IncmHvy;
		private DataGridViewTextBoxColumn dgvcGross_Amt2;
		private DataGridViewTextBoxColumn dgvcNo_Month2;
		private DataGridViewTextBoxColumn dgvcDeemd_Incm2;
		private DataGridViewButtonColumn dgvcBtn44AE_Add;
		private DataGridViewButtonColumn dgvcBtn44AE_Ded;
		#endregion Controls

		/// <summary>
		/// The order matters: the managers must be set before CustomInitialize uses mGuiMngr, and
		/// InitializeComponent must create the grids before CustomInitialize touches them.
		/// </summary>
		public FrmAnxBpPi(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
			mDicParamSlabs = ((ParamSlabCollection)ParamSlabMaster.Instance).GetSlabTable("03");
		}

		private void CustomInitialize()
		{
			this.SuspendLayout();
			// With auto-generation off, only the designer columns, matched by DataPropertyName,
			// appear once DataSource is set.
			dgv44AD.AutoGenerateColumns = false;
			dgv44AE.AutoGenerateColumns = false;
			dgv44AF.AutoGenerateColumns = false;
			mGuiMngr.SetFormProperties((Form)this, Constants.KlrForm);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetTabPgKlr(new TabPage [] { tp44AD, tp44AE, tp44AF, tpAnxNote }, Constants.KlrScrn_DE);
			mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
			this.ResumeLayout(false);
		}

		#region RetrieveDataStuff
		/// <summary>
		/// Runs from ShownFrmAnxPi. Each list is copied from PiInfo, wrapped in a BindingList and
		/// set as its grid's DataSource. The CellValueChanged hooks are attached only after all
		/// three grids are bound.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				PiInfo vPiInfo = mDataMngr.PiRetrieve();
				# region Part List
				mParticList.AddRange(Mst_Partic.GetStringArray(vPiInfo.MasterParticNotes));
				#endregion
				# region 44AD
				mPiMn_AD.AddRange(vPiInfo.MnItems_44AD);
				mblPiMn_AD = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AD);
				dgv44AD.DataSource = mblPiMn_AD;
				#endregion
				# region 44AE
				mPiMn_AE.AddRange(vPiInfo.MnItems_44AE);
				mblPiMn_AE = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AE);
				dgv44AE.DataSource = mblPiMn_AE;
				#endregion
				# region 44AF
				mPiMn_AF.AddRange(vPiInfo.MnItems_44AF);
				mblPiMn_AF = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AF);
				dgv44AF.DataSource = mblPiMn_AF;
				#endregion
				# region Divert controls-changed Events
				dgv44AD.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
				dgv44AE.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
				dgv44AF.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
				#endregion
				# region 944 Pi_Notes
				mAnxNotes = vPiInfo.AnxNotes;
				// A client with no stored notes gets a fresh Anx_Notes, so DoSave can always write
				// Anx_Note into it.
				if (mAnxNotes == null)
				{
					mAnxNotes = new Anx_Notes();
				}
				mFormAnxNotes.Bind(this, mAnxNotes);
				#endregion
				// Clears any dirty state raised while binding, including by mFormAnxNotes.Bind.
				// Save is disabled explicitly because setting the property to false leaves the
				// button as it is.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception ex)
			{
				mClientInterface.HandleException(ex);
				// The form cannot close from inside this call, so it only flags the failure; the
				// Shown handler acts on the flag.
				mCloseThisForm = true;
			}
		}// End RetrieveData()
		#endregion RetrieveDataStuff
		#region BORING CONTROLS EVTs
		private void ShownFrmAnxPi(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
			// Written to the field directly, so btnSave keeps the disabled state RetrieveData gave
			// it.
			mControlsChanged = false;
		}

		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			// Toggles the list and its label together, so both are always shown or both hidden.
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
		#endregion
		#region Controls Changed
		/// <summary>
		/// Setting true enables Save. Setting false only clears the flag, so callers that want Save
		/// disabled must do it themselves.
		/// </summary>
		private bool ControlsChanged
		{
			get
			{
				return mControlsChanged;
			}
			set
			{
				mControlsChanged = value;
				if (value == true)
				{
					btnSave.Enabled = true;
				}
			}
		}

		private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}
		#endregion
		#region Save Changes
		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			// e.Cancel is left unset, so the deletion goes ahead and the form is simply marked
			// dirty.
			ControlsChanged = true;
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when there is nothing to save or the save succeeds, and false only when an
		/// exception is caught. FrmClosing uses this result to keep the form open after a failed
		/// save.
		/// </summary>
		private bool DoSave()
		{
			bool vReturn = true;
			if (ControlsChanged)
			{
				try
				{
					// The note text is copied from the textbox by hand before the notes object is
					// packed.
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					PiInfo vPiInfo = new PiInfo();
					// These calls remove rows from mPiMn_* themselves, so the ResetBindings calls
					// below redraw the grids without the dropped rows.
					vPiInfo.MnItems_44AD = FilterBadDataBeforeSaveMn(mPiMn_AD);
					vPiInfo.MnItems_44AE = FilterBadDataBeforeSaveMn(mPiMn_AE);
					vPiInfo.MnItems_44AF = FilterBadDataBeforeSaveMn(mPiMn_AF);
					vPiInfo.AnxNotes = mAnxNotes;
					vPiInfo.SetCustIdCtr(mDataMngr.CurrentClient.Cust_Id);
					mDataMngr.PiSave(vPiInfo);
					mblPiMn_AD.ResetBindings();
					mblPiMn_AE.ResetBindings();
					mblPiMn_AF.ResetBindings();
					string vCustCode = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("PRESUMTIVE INCOME Module for Client  '" + vCustCode + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Save stays enabled after a successful save, because setting the flag to
					// false does not disable the button.
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;
					mClientInterface.RepManager.BpPi(false);
				}
				catch (Exception ex)
				{
					vReturn = false;
					mClientInterface.HandleException(ex);
				}
			}
			return vReturn;
		}// End DoSave()

		/// <summary>
		/// Removes rows without deemed income and filters their additions and deductions.
		/// </summary>
		private Anx_Bp_Pi_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Bp_Pi_Mn> pList)
		{
			// Rows to drop are gathered first and removed after the loop, because a List cannot
			// change while foreach walks it. A row is dropped only when both Deemd_Incm and
			// Deemd_Incm2 are 0. Example: rows with (0,0) and (5000,0) leave only the second,
			// whose additions and deductions are then filtered.
			List<Anx_Bp_Pi_Mn> vRemoveList = new List<Anx_Bp_Pi_Mn>();
			foreach (Anx_Bp_Pi_Mn vMn in pList)
			{
				if ((vMn.Deemd_Incm == 0) && (vMn.Deemd_Incm2 == 0))
				{
					vRemoveList.Add(vMn);
				}
				else
				{
					vMn.IndividualAddns = FilterBadDataBeforeSaveOthr(vMn.IndividualAddns);
					vMn.IndividualDedns = FilterBadDataBeforeSaveOthr(vMn.IndividualDedns);
				}
			}
			foreach (Anx_Bp_Pi_Mn vMn in vRemoveList)
			{
				pList.Remove(vMn);
			}
			return pList.ToArray();
		}// End FilterBadDataBeforeSaveMn()

		private Anx_Bp_Pi_Othr[] FilterBadDataBeforeSaveOthr(Anx_Bp_Pi_Othr[] pAllItems)
		{
			// Keeps only entries with O_Amt > 0, so zero or negative amounts are dropped. Example:
			// amounts {100, 0, -5} leave {100}.
			List<Anx_Bp_Pi_Othr> vList = new List<Anx_Bp_Pi_Othr>();
			foreach (Anx_Bp_Pi_Othr vOthr in pAllItems)
			{
				if (vOthr.O_Amt > 0)
				{
					vList.Add(vOthr);
				}
			}
			return vList.ToArray();
		}// End FilterBadDataBeforeSaveOthr()

		private void ClickBtnClear(object sender, EventArgs e)
		{
			if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Clearing the BindingLists empties the underlying lists too. The annexure note is
				// left untouched.
				mblPiMn_AD.Clear();
				mblPiMn_AE.Clear();
				mblPiMn_AF.Clear();
				ControlsChanged = true;
			}
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// The prompt appears only when there are unsaved edits. Yes saves and cancels the
			// close if DoSave fails; No disposes the form without saving.
			if (ControlsChanged)
			{
				DialogResult vResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (vResult.Equals(DialogResult.Yes))
				{
					e.Cancel = !(DoSave());
				}
				else
				{
					Dispose(true);
				}
			}
		}

		private void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.BpPi(true);
		}
		#endregion
		#region Data Validation
		# region AE Data Validation
		// ========================
		private void CllVldtgDgvAE_Main(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// The cell's FormattedValue is cast to string, and UtilsDouble.GiveDouble turns it
			// into a number.
			string vFormattedVal = (string)e.FormattedValue;
			int vSlabHvy = mDicParamSlabs["03PI_44AEHvy"].IntValue;
			int vSlabCarrg = mDicParamSlabs["03PI_44AECrg"].IntValue;
			// One handler serves the whole 44AE grid. The column decides which of the two vehicle
			// groups is checked.
			DataGridViewRow vRow = dgv44AE.Rows[e.RowIndex];
			DataGridViewColumn vCol = dgv44AE.Columns[e.ColumnIndex];
			if ((vRow != null) && (vRow.DataBoundItem != null))
			{
				Anx_Bp_Pi_Mn vMain = (Anx_Bp_Pi_Mn)vRow.DataBoundItem;
				# region  No_Month i.e. Months
				// Months are checked only when the row's first count is non-zero. A value outside
				// 1–12 shows a warning, and only a non-zero one cancels the edit. Example: 13 is
				// rejected, 0 is accepted with a warning.
				if ((vCol == dgvcNo_Month) && (vMain.Gross_Amt != 0))
				{
					double vMonths = UtilsDouble.GiveDouble(vFormattedVal);
					if ((vMonths < 1) || (vMonths > 12))
					{
						if (vMonths != 0)
						{
							e.Cancel = true;
						}
						MessageBox.Show("Invalid Months !!" + "\n\nPlease Correct . . .", Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					if (vMain.Deemd_Incm == 0)
					{
						// The product is filled in only while Deemd_Incm is still 0, so an amount
						// already typed is kept. Example: count 2, 6 months and a slab of 100 give
						// 1200.
						vMain.Deemd_Incm = vMain.Gross_Amt * vMonths * vSlabHvy;
						mResetMainGridBindings = true;
					}
				}
				# endregion
				# region  No_Month2 i.e. Months
				else if ((vCol == dgvcNo_Month2) && (vMain.Gross_Amt2 != 0))
				{
					double vMonths = UtilsDouble.GiveDouble(vFormattedVal);
					if ((vMonths < 1) || (vMonths > 12))
					{
						if (vMonths != 0)
						{
							e.Cancel = true;
						}
						MessageBox.Show("Invalid Months !!" + "\n\nPlease Correct . . .", Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					if (vMain.Deemd_Incm2 == 0)
					{
						// The same rule applies to the second group, using the carriage slab and
						// Deemd_Incm2.
						vMain.Deemd_Incm2 = vMain.Gross_Amt2 * vMonths * vSlabCarrg;
						mResetMainGridBindings = true;
					}
				}
				#endregion
			}
		}

		/// <summary>
		/// After validation ends, refreshes the 44AE grid once so a deemed income computed during
		/// validation becomes visible.
		/// </summary>
		private void CllVldtdDgvAE_Main(object sender, DataGridViewCellEventArgs e)
		{
			if (mResetMainGridBindings)
			{
				mblPiMn_AE.ResetBindings();
				mResetMainGridBindings = false;
			}
		}
		#endregion AE Data Validation
		# region AD and AF Data Validation
		// ===============================
		private void CllVldtgDgvAD_AF_Main(object sender, DataGridViewCellValidatingEventArgs e)
		{
			string vFormattedVal = (string)e.FormattedValue;
			int vDeemdIncm_Slab = 0;
			double vDeemdIncm_Pc = 0; ;
			DataGridViewRow vRow = null;
			DataGridView vDgv = null;
			DataGridViewColumn vCol = null;

			// The 44AD and 44AF grids share this handler, so the grid and slab keys come from the
			// selected tab. On any other tab vDgv stays null and nothing is checked.
			if (tabControl.SelectedTab == tp44AD)
			{
				vDgv = dgv44AD;
				vDeemdIncm_Slab = mDicParamSlabs["03PI_44ADMax"].IntValue;
				vDeemdIncm_Pc = mDicParamSlabs["03PI_44ADPc"].DblValue;
			}
			else if (tabControl.SelectedTab == tp44AF)
			{
				vDgv = dgv44AF;
				vDeemdIncm_Slab = mDicParamSlabs["03PI_44AFMax"].IntValue;
				vDeemdIncm_Pc = mDicParamSlabs["03PI_44AFPc"].DblValue;
			}
			if (vDgv != null)
			{
				vRow = vDgv.Rows[e.RowIndex];
			}
			if ((vRow != null) && (vRow.DataBoundItem != null))
			{
				vCol = vDgv.Columns[e.ColumnIndex];
				Anx_Bp_Pi_Mn vMain = (Anx_Bp_Pi_Mn)vRow.DataBoundItem;
				# region  Gross Amount
				if ((vCol == dgvcGross_Amt44AD) || (vCol == dgvcGross_Amt44AF))
				{
					// The edit is cancelled when SetDeemedIncm reports that the gross amount
					// exceeds the tab's maximum.
					e.Cancel = !SetDeemedIncm(vMain, vFormattedVal, vDeemdIncm_Slab, vDeemdIncm_Pc);
				}
				#endregion
			}
		}

		/// <summary>
		/// Once a gross or deemed cell validates, a zero Deemd_Incm becomes Gross_Amt × percentage
		/// / 100. Example: gross 1,000,000 at 8 gives 80,000. Typing 0 into the deemed cell
		/// therefore re-derives it from the gross amount.
		/// </summary>
		private void CllVldtdDgv_AD_AF_Main(object sender, DataGridViewCellEventArgs e)
		{
			int vDeemdIncm_Slab = 0;
			double vDeemdIncm_Pc = 0;
			DataGridViewRow vRow = null;
			DataGridView vDgv = null;
			DataGridViewColumn vCol = null;
			BindingList<Anx_Bp_Pi_Mn> vBL = null;
			if (tabControl.SelectedTab == tp44AD)
			{
				vDgv = dgv44AD;
				vDeemdIncm_Slab = mDicParamSlabs["03PI_44ADMax"].IntValue;
				vDeemdIncm_Pc = mDicParamSlabs["03PI_44ADPc"].DblValue;
				vBL = mblPiMn_AD;
			}
			else if (tabControl.SelectedTab == tp44AF)
			{
				vDgv = dgv44AF;
				vDeemdIncm_Slab = mDicParamSlabs["03PI_44AFMax"].IntValue;
				vDeemdIncm_Pc = mDicParamSlabs["03PI_44AFPc"].DblValue;
				vBL = mblPiMn_AF;
			}
			if (vDgv != null)
			{
				vRow = vDgv.Rows[e.RowIndex];
			}
			if ((vRow != null) && (vRow.DataBoundItem != null))
			{
				vCol = vDgv.Columns[e.ColumnIndex];
				Anx_Bp_Pi_Mn vMain = (Anx_Bp_Pi_Mn)vRow.DataBoundItem;
				# region  Gross Amount
				if ((vCol == dgvcGross_Amt44AD) || (vCol == dgvcGross_Amt44AF))
				{
					if (vMain.Deemd_Incm == 0)
					{
						vMain.Deemd_Incm = vMain.Gross_Amt * vDeemdIncm_Pc / 100;
						mResetMainGridBindings = true;
					}
				}
				#endregion
				# region  Deemed Incm
				else if ((vCol == dgvcDeemd_Incm44AD) || (vCol == dgvcDeemd_Incm44AF))
				{
					if (vMain.Deemd_Incm == 0)
					{
						vMain.Deemd_Incm = vMain.Gross_Amt * vDeemdIncm_Pc / 100;
						mResetMainGridBindings = true;
					}
				}
				#endregion
			}
			// vBL is set only when the 44AD or 44AF tab is selected, and this refresh uses it.
			if (mResetMainGridBindings)
			{
				vBL.ResetBindings();
				mResetMainGridBindings = false;
			}
		}
		// ==============================
		private bool SetDeemedIncm(Anx_Bp_Pi_Mn pMain, string pFormattedVal, int pSlab, double pPerC)
		{
			bool vReturn = true;
			double vGrossAmt = UtilsDouble.GiveDouble(pFormattedVal);
			if (vGrossAmt > pSlab)
			{
				vReturn = false;
				string vMsg = "Gross Amount > Rs." + pSlab + "/- !!" + "\n\nFeed this Entry in B & P Module . . .";
				MessageBox.Show(vMsg, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return vReturn;
		}
		#endregion
		#endregion
		#region Feeding Additions & Deductions
		/// <summary>
		/// Opens the additions or deductions dialog for the clicked row. Any tab other than 44AD or
		/// 44AE falls through to the 44AF grid.
		/// </summary>
		private void CccDgvPiMain(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView vDgv = null;
			string itemText = "";

			if (tabControl.SelectedTab == tp44AD)
			{
				vDgv = dgv44AD;
				itemText = " 44AD";
			}
			else if (tabControl.SelectedTab == tp44AE)
			{
				vDgv = dgv44AE;
				itemText = " 44AE";
			}
			else
			{
				vDgv = dgv44AF;
				itemText = " 44AF";
			}
			// Header clicks arrive with RowIndex −1 and are ignored.
			if (e.RowIndex < 0)
			{
				return;
			}
			DataGridViewColumn vCol = vDgv.Columns[e.ColumnIndex];
			DataGridViewRow vRow = vDgv.Rows[e.RowIndex];
			if ((vRow != null) && (vRow.DataBoundItem != null))
			{
				Anx_Bp_Pi_Mn vMain = (Anx_Bp_Pi_Mn)vRow.DataBoundItem;
				# region dgv..Add
				if ((vCol == dgvcBtn44AD_Add) || (vCol == dgvcBtn44AE_Add) || (vCol == dgvcBtn44AF_Add))
				{
					itemText += "  (Additions)";
					// The row's array is copied into a List that the dialog edits through vBL. The
					// array is replaced by the List's contents only after the modal dialog closes.
					// ControlsChangedHandler is passed in so edits inside the dialog mark this
					// form dirty.
					List<Anx_Bp_Pi_Othr> vList = new List<Anx_Bp_Pi_Othr>(vMain.IndividualAddns);
					BindingList<Anx_Bp_Pi_Othr> vBL = new BindingList<Anx_Bp_Pi_Othr>(vList);

					FrmAnxBpPiAddnDedn vFrmAndAdd = new FrmAnxBpPiAddnDedn(vMain, vBL, itemText, mClientInterface, mParticList, new DataGridViewCellEventHandler(ControlsChangedHandler));
					vFrmAndAdd.ShowDialog();
					vMain.IndividualAddns = vList.ToArray();
				}
				#endregion
				# region dgv..Ded
				else if ((vCol == dgvcBtn44AD_Ded) || (vCol == dgvcBtn44AE_Ded) || (vCol == dgvcBtn44AF_Ded))
				{
					itemText += "  (Deductions)";
					List<Anx_Bp_Pi_Othr> vList = new List<Anx_Bp_Pi_Othr>(vMain.IndividualDedns);
					BindingList<Anx_Bp_Pi_Othr> vBL = new BindingList<Anx_Bp_Pi_Othr>(vList);

					FrmAnxBpPiAddnDedn vFrmAndDed = new FrmAnxBpPiAddnDedn(vMain, vBL, itemText, mClientInterface, mParticList, new DataGridViewCellEventHandler(ControlsChangedHandler));
					vFrmAndDed.ShowDialog();
					vMain.IndividualDedns = vList.ToArray();
				}
				#endregion
			}
		}
		#endregion Feeding Additions & Deductions

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer component container, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. Each grid column binds to an Anx_Bp_Pi_Mn property through
		/// DataPropertyName. The 44AD and 44AF grids share one pair of validation handlers, while
		/// 44AE has its own pair. Equal MinimumSize and MaximumSize keep the form at a fixed size.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tp44AF = new System.Windows.Forms.TabPage();
			this.lbl44AF = new System.Windows.Forms.Label();
			this.dgv44AF = new System.Windows.Forms.DataGridView();
			this.dgvcCo_Name44AF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGross_Amt44AF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDeemd_Incm44AF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBtn44AF_Add = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dgvcBtn44AF_Ded = new System.Windows.Forms.DataGridViewButtonColumn();
			this.tp44AE = new System.Windows.Forms.TabPage();
			this.lbl44AE = new System.Windows.Forms.Label();
			this.dgv44AE = new System.Windows.Forms.DataGridView();
			this.dgvcCo_Name44AE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGross_Amt44AE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcNo_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDeemd_IncmHvy = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGross_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcNo_Month2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDeemd_Incm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBtn44AE_Add = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dgvcBtn44AE_Ded = new System.Windows.Forms.DataGridViewButtonColumn();
			this.btnClear = new System.Windows.Forms.Button();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.tp44AD = new System.Windows.Forms.TabPage();
			this.lbl44AD = new System.Windows.Forms.Label();
			this.dgv44AD = new System.Windows.Forms.DataGridView();
			this.dgvcCo_Name44AD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGross_Amt44AD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDeemd_Incm44AD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBtn44AD_Add = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dgvcBtn44AD_Ded = new System.Windows.Forms.DataGridViewButtonColumn();
			this.btnSave = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tp44AF.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AF)).BeginInit();
			this.tp44AE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AE)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.tp44AD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AD)).BeginInit();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tp44AF
			// 
			this.tp44AF.Controls.Add(this.lbl44AF);
			this.tp44AF.Controls.Add(this.dgv44AF);
			this.tp44AF.Location = new System.Drawing.Point(4, 25);
			this.tp44AF.Name = "tp44AF";
			this.tp44AF.Size = new System.Drawing.Size(765, 366);
			this.tp44AF.TabIndex = 2;
			this.tp44AF.Text = "44AF";
			this.tp44AF.ToolTipText = "Business of Retail Trade in any Goods or Merchandise";
			this.tp44AF.UseVisualStyleBackColor = true;
			// 
			// lbl44AF
			// 
			this.lbl44AF.BackColor = System.Drawing.Color.Tan;
			this.lbl44AF.Location = new System.Drawing.Point(47, 27);
			this.lbl44AF.Name = "lbl44AF";
			this.lbl44AF.Size = new System.Drawing.Size(668, 15);
			this.lbl44AF.TabIndex = 4;
			this.lbl44AF.Text = "Presumtive  Income  u/s  44AF";
			this.lbl44AF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgv44AF
			// 
			this.dgv44AF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dgvcCo_Name44AF,
				this.dgvcGross_Amt44AF,
				this.dgvcDeemd_Incm44AF,
				this.dgvcBtn44AF_Add,
				this.dgvcBtn44AF_Ded});
			this.dgv44AF.Location = new System.Drawing.Point(47, 43);
			this.dgv44AF.Name = "dgv44AF";
			this.dgv44AF.RowHeadersWidth = 30;
			this.dgv44AF.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AF.RowTemplate.Height = 18;
			this.dgv44AF.Size = new System.Drawing.Size(668, 217);
			this.dgv44AF.TabIndex = 3;
			this.dgv44AF.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AF.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv_AD_AF_Main);
			this.dgv44AF.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAD_AF_Main);
			this.dgv44AF.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgv44AF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvPiMain);
			// 
			// dgvcCo_Name44AF
			// 
			this.dgvcCo_Name44AF.DataPropertyName = "Co_Name";
			this.dgvcCo_Name44AF.HeaderText = "P a r t i c u l a r s";
			this.dgvcCo_Name44AF.MaxInputLength = 50;
			this.dgvcCo_Name44AF.Name = "dgvcCo_Name44AF";
			this.dgvcCo_Name44AF.Width = 260;
			// 
			// dgvcGross_Amt44AF
			// 
			this.dgvcGross_Amt44AF.DataPropertyName = "Gross_Amt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.Format = "N0";
			dataGridViewCellStyle1.NullValue = null;
			this.dgvcGross_Amt44AF.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcGross_Amt44AF.HeaderText = "Gross-Amount";
			this.dgvcGross_Amt44AF.MaxInputLength = 10;
			this.dgvcGross_Amt44AF.Name = "dgvcGross_Amt44AF";
			this.dgvcGross_Amt44AF.Width = 105;
			// 
			// dgvcDeemd_Incm44AF
			// 
			this.dgvcDeemd_Incm44AF.DataPropertyName = "Deemd_Incm";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcDeemd_Incm44AF.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcDeemd_Incm44AF.HeaderText = "Deemed-Income";
			this.dgvcDeemd_Incm44AF.MaxInputLength = 10;
			this.dgvcDeemd_Incm44AF.Name = "dgvcDeemd_Incm44AF";
			this.dgvcDeemd_Incm44AF.Width = 120;
			// 
			// dgvcBtn44AF_Add
			// 
			this.dgvcBtn44AF_Add.HeaderText = "Additions";
			this.dgvcBtn44AF_Add.Name = "dgvcBtn44AF_Add";
			this.dgvcBtn44AF_Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcBtn44AF_Add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcBtn44AF_Add.Text = "Feed";
			this.dgvcBtn44AF_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
			this.dgvcBtn44AF_Add.UseColumnTextForButtonValue = true;
			this.dgvcBtn44AF_Add.Width = 70;
			// 
			// dgvcBtn44AF_Ded
			// 
			this.dgvcBtn44AF_Ded.HeaderText = "Deductions";
			this.dgvcBtn44AF_Ded.Name = "dgvcBtn44AF_Ded";
			this.dgvcBtn44AF_Ded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcBtn44AF_Ded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcBtn44AF_Ded.Text = "Feed";
			this.dgvcBtn44AF_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
			this.dgvcBtn44AF_Ded.UseColumnTextForButtonValue = true;
			this.dgvcBtn44AF_Ded.Width = 80;
			// 
			// tp44AE
			// 
			this.tp44AE.Controls.Add(this.lbl44AE);
			this.tp44AE.Controls.Add(this.dgv44AE);
			this.tp44AE.Location = new System.Drawing.Point(4, 25);
			this.tp44AE.Name = "tp44AE";
			this.tp44AE.Size = new System.Drawing.Size(765, 366);
			this.tp44AE.TabIndex = 1;
			this.tp44AE.Text = "44AE";
			this.tp44AE.ToolTipText = "Business of Plying, Hiring or Leasing with <= 10 Goods Carriages";
			this.tp44AE.UseVisualStyleBackColor = true;
			// 
			// lbl44AE
			// 
			this.lbl44AE.BackColor = System.Drawing.Color.Tan;
			this.lbl44AE.Location = new System.Drawing.Point(11, 27);
			this.lbl44AE.Name = "lbl44AE";
			this.lbl44AE.Size = new System.Drawing.Size(743, 15);
			this.lbl44AE.TabIndex = 4;
			this.lbl44AE.Text = "Presumtive  Income  u/s  44AE";
			this.lbl44AE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgv44AE
			// 
			this.dgv44AE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dgvcCo_Name44AE,
				this.dgvcGross_Amt44AE,
				this.dgvcNo_Month,
				this.dgvcDeemd_IncmHvy,
				this.dgvcGross_Amt2,
				this.dgvcNo_Month2,
				this.dgvcDeemd_Incm2,
				this.dgvcBtn44AE_Add,
				this.dgvcBtn44AE_Ded});
			this.dgv44AE.Location = new System.Drawing.Point(11, 43);
			this.dgv44AE.Name = "dgv44AE";
			this.dgv44AE.RowHeadersWidth = 30;
			this.dgv44AE.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AE.RowTemplate.Height = 18;
			this.dgv44AE.Size = new System.Drawing.Size(743, 217);
			this.dgv44AE.TabIndex = 3;
			this.dgv44AE.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AE.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvAE_Main);
			this.dgv44AE.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAE_Main);
			this.dgv44AE.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgv44AE.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvPiMain);
			// 
			// dgvcCo_Name44AE
			// 
			this.dgvcCo_Name44AE.DataPropertyName = "Co_Name";
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcCo_Name44AE.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcCo_Name44AE.HeaderText = "P a r t i c u l a r s";
			this.dgvcCo_Name44AE.MaxInputLength = 50;
			this.dgvcCo_Name44AE.Name = "dgvcCo_Name44AE";
			this.dgvcCo_Name44AE.Width = 210;
			// 
			// dgvcGross_Amt44AE
			// 
			this.dgvcGross_Amt44AE.DataPropertyName = "Gross_Amt";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcGross_Amt44AE.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcGross_Amt44AE.HeaderText = "Hvy. Vhcles.";
			this.dgvcGross_Amt44AE.MaxInputLength = 10;
			this.dgvcGross_Amt44AE.Name = "dgvcGross_Amt44AE";
			this.dgvcGross_Amt44AE.Width = 55;
			// 
			// dgvcNo_Month
			// 
			this.dgvcNo_Month.DataPropertyName = "No_Month";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcNo_Month.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcNo_Month.HeaderText = "Months";
			this.dgvcNo_Month.MaxInputLength = 2;
			this.dgvcNo_Month.Name = "dgvcNo_Month";
			this.dgvcNo_Month.Width = 55;
			// 
			// dgvcDeemd_IncmHvy
			// 
			this.dgvcDeemd_IncmHvy.DataPropertyName = "Deemd_Incm";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = null;
			this.dgvcDeemd_IncmHvy.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcDeemd_IncmHvy.HeaderText = "Deemed  Income";
			this.dgvcDeemd_IncmHvy.MaxInputLength = 10;
			this.dgvcDeemd_IncmHvy.Name = "dgvcDeemd_IncmHvy";
			this.dgvcDeemd_IncmHvy.Width = 70;
			// 
			// dgvcGross_Amt2
			// 
			this.dgvcGross_Amt2.DataPropertyName = "Gross_Amt2";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.Format = "N0";
			dataGridViewCellStyle7.NullValue = null;
			this.dgvcGross_Amt2.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcGross_Amt2.HeaderText = "Crrgs.";
			this.dgvcGross_Amt2.MaxInputLength = 2;
			this.dgvcGross_Amt2.Name = "dgvcGross_Amt2";
			this.dgvcGross_Amt2.Width = 45;
			// 
			// dgvcNo_Month2
			// 
			this.dgvcNo_Month2.DataPropertyName = "No_Month2";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = null;
			this.dgvcNo_Month2.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcNo_Month2.HeaderText = "Months";
			this.dgvcNo_Month2.MaxInputLength = 2;
			this.dgvcNo_Month2.Name = "dgvcNo_Month2";
			this.dgvcNo_Month2.Width = 55;
			// 
			// dgvcDeemd_Incm2
			// 
			this.dgvcDeemd_Incm2.DataPropertyName = "Deemd_Incm2";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.Format = "N0";
			dataGridViewCellStyle9.NullValue = null;
			this.dgvcDeemd_Incm2.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcDeemd_Incm2.HeaderText = "Deemed Income";
			this.dgvcDeemd_Incm2.MaxInputLength = 10;
			this.dgvcDeemd_Incm2.Name = "dgvcDeemd_Incm2";
			this.dgvcDeemd_Incm2.Width = 70;
			// 
			// dgvcBtn44AE_Add
			// 
			this.dgvcBtn44AE_Add.HeaderText = "Additions";
			this.dgvcBtn44AE_Add.Name = "dgvcBtn44AE_Add";
			this.dgvcBtn44AE_Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcBtn44AE_Add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcBtn44AE_Add.Text = "Feed";
			this.dgvcBtn44AE_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
			this.dgvcBtn44AE_Add.UseColumnTextForButtonValue = true;
			this.dgvcBtn44AE_Add.Width = 70;
			// 
			// dgvcBtn44AE_Ded
			// 
			this.dgvcBtn44AE_Ded.HeaderText = "Deductions";
			this.dgvcBtn44AE_Ded.Name = "dgvcBtn44AE_Ded";
			this.dgvcBtn44AE_Ded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcBtn44AE_Ded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcBtn44AE_Ded.Text = "Feed";
			this.dgvcBtn44AE_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
			this.dgvcBtn44AE_Ded.UseColumnTextForButtonValue = true;
			this.dgvcBtn44AE_Ded.Width = 80;
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(502, 402);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 26);
			this.btnClear.TabIndex = 4;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// tpAnxNote
			// 
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 3;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "Notes FED in here will be Printed below this Annexure";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(578, 303);
			this.lbxAnnexList.TabIndex = 1;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(384, 5);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(229, 16);
			this.lblAnnexList.TabIndex = 3;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			// 
			// tbAnx_Note
			// 
			this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAnx_Note.Location = new System.Drawing.Point(9, 6);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(605, 355);
			this.tbAnx_Note.TabIndex = 0;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAnnexList.Location = new System.Drawing.Point(640, 328);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(696, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 1;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// tp44AD
			// 
			this.tp44AD.Controls.Add(this.lbl44AD);
			this.tp44AD.Controls.Add(this.dgv44AD);
			this.tp44AD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tp44AD.Location = new System.Drawing.Point(4, 25);
			this.tp44AD.Name = "tp44AD";
			this.tp44AD.Size = new System.Drawing.Size(765, 366);
			this.tp44AD.TabIndex = 0;
			this.tp44AD.Text = "44AD";
			this.tp44AD.ToolTipText = "Business of Civil Construction";
			this.tp44AD.UseVisualStyleBackColor = true;
			// 
			// lbl44AD
			// 
			this.lbl44AD.BackColor = System.Drawing.Color.Tan;
			this.lbl44AD.Location = new System.Drawing.Point(47, 27);
			this.lbl44AD.Name = "lbl44AD";
			this.lbl44AD.Size = new System.Drawing.Size(668, 15);
			this.lbl44AD.TabIndex = 2;
			this.lbl44AD.Text = "Presumtive  Income  u/s  44AD";
			this.lbl44AD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgv44AD
			// 
			this.dgv44AD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dgvcCo_Name44AD,
				this.dgvcGross_Amt44AD,
				this.dgvcDeemd_Incm44AD,
				this.dgvcBtn44AD_Add,
				this.dgvcBtn44AD_Ded});
			this.dgv44AD.Location = new System.Drawing.Point(47, 43);
			this.dgv44AD.Name = "dgv44AD";
			this.dgv44AD.RowHeadersWidth = 30;
			this.dgv44AD.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AD.RowTemplate.Height = 18;
			this.dgv44AD.Size = new System.Drawing.Size(668, 217);
			this.dgv44AD.TabIndex = 1;
			this.dgv44AD.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AD.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv_AD_AF_Main);
			this.dgv44AD.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAD_AF_Main);
			this.dgv44AD.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgv44AD.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvPiMain);
			// 
			// dgvcCo_Name44AD
			// 
			this.dgvcCo_Name44AD.DataPropertyName = "Co_Name";
			this.dgvcCo_Name44AD.HeaderText = "P a r t i c u l a r s";
			this.dgvcCo_Name44AD.MaxInputLength = 50;
			this.dgvcCo_Name44AD.Name = "dgvcCo_Name44AD";
			this.dgvcCo_Name44AD.Width = 260;
			// 
			// dgvcGross_Amt44AD
			// 
			this.dgvcGross_Amt44AD.DataPropertyName = "Gross_Amt";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.Format = "N0";
			dataGridViewCellStyle10.NullValue = null;
			this.dgvcGross_Amt44AD.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcGross_Amt44AD.HeaderText = "Gross-Amount";
			this.dgvcGross_Amt44AD.MaxInputLength = 10;
			this.dgvcGross_Amt44AD.Name = "dgvcGross_Amt44AD";
			this.dgvcGross_Amt44AD.Width = 105;
			// 
			// dgvcDeemd_Incm44AD
			// 
			this.dgvcDeemd_Incm44AD.DataPropertyName = "Deemd_Incm";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.Format = "N0";
			dataGridViewCellStyle11.NullValue = null;
			this.dgvcDeemd_Incm44AD.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcDeemd_Incm44AD.HeaderText = "Deemed-Income";
			this.dgvcDeemd_Incm44AD.MaxInputLength = 10;
			this.dgvcDeemd_Incm44AD.Name = "dgvcDeemd_Incm44AD";
			this.dgvcDeemd_Incm44AD.Width = 120;
			// 
			// dgvcBtn44AD_Add
			// 
			this.dgvcBtn44AD_Add.HeaderText = "Additions";
			this.dgvcBtn44AD_Add.Name = "dgvcBtn44AD_Add";
			this.dgvcBtn44AD_Add.Text = "Feed";
			this.dgvcBtn44AD_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
			this.dgvcBtn44AD_Add.UseColumnTextForButtonValue = true;
			this.dgvcBtn44AD_Add.Width = 70;
			// 
			// dgvcBtn44AD_Ded
			// 
			this.dgvcBtn44AD_Ded.HeaderText = "Deductions";
			this.dgvcBtn44AD_Ded.Name = "dgvcBtn44AD_Ded";
			this.dgvcBtn44AD_Ded.Text = "Feed";
			this.dgvcBtn44AD_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
			this.dgvcBtn44AD_Ded.UseColumnTextForButtonValue = true;
			this.dgvcBtn44AD_Ded.Width = 80;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(600, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tp44AD);
			this.tabControl.Controls.Add(this.tp44AE);
			this.tabControl.Controls.Add(this.tp44AF);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// FrmAnxBpPi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxBpPi";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Presumtive  Incomes";
			this.Shown += new System.EventHandler(this.ShownFrmAnxPi);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tp44AF.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv44AF)).EndInit();
			this.tp44AE.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv44AE)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.tp44AD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgv44AD)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
