/*
 * Edits the business-and-profession annexure of the current client: a list of firms (Anx_BP_Mn),
 * each with detail rows per tab, plus one shared annexure note. RetrieveData loads a BpInfo into
 * mblBPs, which feeds cmbSelectCo. Picking a firm goes through the CurrentBp setter, which calls
 * UnbindBp and then BindBp to move the firm's arrays into working lists bound to the grids.
 * SaveCurrentBp writes controls and filtered lists back into the firm, and DoSave sends every firm
 * and the note to BpSave. ControlsChanged tracks unsaved edits to the current firm and FormChanged
 * tracks an unsaved module; setting the first to true also sets the second.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;

using abstraction.tattva;
using abstraction.tattva.winforms;

using ixdeVo.Library;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;


namespace cyraVel.Forms
{
	public partial class FrmAnxBp : Form
	{

		/// <summary>
		/// True once anything in the module differs from the last module save; DoSave and
		/// FrmClosing test it, and a successful DoSave clears it.
		/// </summary>
		bool mFormChanged;
		/// <summary>
		/// True while edits to the current firm have not yet been written into it by SaveCurrentBp.
		/// </summary>
		bool mControlsChanged;
		/// <summary>
		/// Set by RetrieveData when loading fails, so that ShownFrmAnxBp closes the form.
		/// </summary>
		bool mCloseThisForm;

		iClientInterface mClientInterface;
		iClientGuiManager mGuiMngr;
		iClientDataManager mDataMngr;

		iFaClientInterface mFaClient;
		iFaDataMngr mFaDataMgr;

		/// <summary>
		/// Parameter sets that rebind npcIcs and npcDcs after an FA import; BindBp fetches its own
		/// sets from MasterParams with the same keys.
		/// </summary>
		Parameter[] mParamsIcs;
		Parameter[] mParamsDcs;

		/// <summary>
		/// Lets ResetCmbBpSelToCurrentBp move the combo selection without SicCmbBpSel setting
		/// CurrentBp again.
		/// </summary>
		bool mFireSicCmbBpSelEvent = true;
		/// <summary>
		/// Slab values looked up by key (for example "03PI_44ADPc") in the Validtd44* handlers; the
		/// constructor replaces this empty dictionary.
		/// </summary>
		Dictionary<string, toParamSlab> mDicParamSlabs = new Dictionary<string, toParamSlab>();


		/// <summary>
		/// Every firm of the client and the data source of cmbSelectCo; DoSave sends exactly these.
		/// </summary>
		BindingList<Anx_BP_Mn> mblBPs = new BindingList<Anx_BP_Mn>();
		BindingForm mFormBpMain = new BindingForm(typeof(Anx_BP_Mn));
		/// <summary>
		/// Working lists for the current firm. The grids bind to BindingLists that wrap these
		/// lists, so grid edits land here. UnbindBp clears them, and SaveCurrentBp filters them in
		/// place before storing arrays.
		/// </summary>
		List<Anx_BP_Othr> mlCurrIcs = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrDcs = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrExpns = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrIncms = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrAddAD = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrDedAD = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrAddAE = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrDedAE = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrAddAF = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrDedAF = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrAddBukP = new List<Anx_BP_Othr>();
		List<Anx_BP_Othr> mlCurrDedBukP = new List<Anx_BP_Othr>();
		List<Anx_Bp_Dpr_Mn> mlCurrDprMn = new List<Anx_Bp_Dpr_Mn>();
		List<string> mParticList = new List<string>();
		BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));

		Anx_BP_Mn mCurrentBp;
		Anx_Notes mAnxNotes;

		/// <summary>
		/// Handles the ValidateData events raised by both parameter controls.
		/// </summary>
		NewPrmCtrlHelper<Anx_BP_Othr> npcBpOthr = new NewPrmCtrlHelper<Anx_BP_Othr>();

		/// <summary>
		/// The slab table is read before InitializeComponent, and CustomInitialize runs after it
		/// because it configures the controls the designer creates.
		/// </summary>
		public FrmAnxBp(iClientInterface pClientInterface, iFaClientInterface pFaClient)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;

			mFaClient = pFaClient;
			mFaDataMgr = mFaClient.DataMngr;

			mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("03");

			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Finishes setup the designer cannot do: it fills the combo lists, styles the form, and
		/// hides the Book Profit tab for some clients.
		/// </summary>
		void CustomInitialize()
		{
			this.SuspendLayout();

			npcIcs.ParamDescCol.Width = 400;
			npcIcs.Splitter.SplitterDistance = 180;

			npcDcs.ParamDescCol.Width = 330;
			npcDcs.Splitter.SplitterDistance = 200;

			// With column generation off, the grids show only the designer columns, which bind
			// through DataPropertyName (O_Desc, O_Amt1, Dpr_Name and so on).
			dgvExpns.AutoGenerateColumns = false;
			dgvIncms.AutoGenerateColumns = false;

			dgv44ADAdd.AutoGenerateColumns = false;
			dgv44ADLess.AutoGenerateColumns = false;

			dgv44AEAdd.AutoGenerateColumns = false;
			dgv44AELess.AutoGenerateColumns = false;

			dgv44AFAdd.AutoGenerateColumns = false;
			dgv44AFLess.AutoGenerateColumns = false;

			dgvBukPAdd.AutoGenerateColumns = false;
			dgvBukPDed.AutoGenerateColumns = false;

			dgvDprctn.AutoGenerateColumns = false;

			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnNew, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxBp_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmAnxSal_TTipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);

			mGuiMngr.SetButtonProperties(btnSaveCo, Messages.FrmAnxSal_TTipSaveCtr, false, ConstBttn.KlrSaveCtr, "btnSaveCtr", Cursors.Hand);

			ToolTip tToolTip = new ToolTip();
			tToolTip.SetToolTip(cmbSelectCo, "Select the B & P COMPANY to work with . . .");
			tToolTip.SetToolTip(cbxDpr_Blok_Choys_Chk, "Keep this Ticked for Calculating DEPRECIATION in BLOCK Method . . .");

			mGuiMngr.SetTabPgKlr(
				new TabPage[] {
					tpPL, tpICS, tpDCS, tpExp, tpIncome,tpDprctn, tp44AD, tp44AE, tp44AF, tpBukProf, tpAnxNote }
			, Constants.KlrScrn_DE, "");


			ListControlItem.AssignListToListControl(cmbST_Bsns_Yn, UtilsMain.YesNoList());
			ListControlItem.AssignListToListControl(cmbPLN, UtilsMain.StringPairs(iBpPLN.sBp_PLN, iBpPLN.iBp_PLN, false));
			ListControlItem.AssignListToDgvcCombo(dgvcMore_Block_YN, UtilsMain.YesNoList());
			ListControlItem.AssignListToDgvcCombo(dgvcBlock_No, UtilsMain.StringPairs(DprctnCateg.sDesc, DprctnCateg.iValue, false));

			// The tab stays only when the client status is a substring of "LTO", for example "T";
			// any other status removes the Book Profit page.
			if ("LTO".IndexOf(mDataMngr.CurrentClient.Status) == -1)
			{
				tabControl.Controls.Remove(tpBukProf);
			}

			// Prepares mFormBpMain against this form's controls before any Bind or WriteValue call
			// uses it.
			mFormBpMain.SetDataAttributes(this);

			RetrieveParams();

			this.ResumeLayout(false);
		}

		void RetrieveParams()
		{
			mParamsIcs = MasterParams.Instance["0302", 9];
			mParamsDcs = MasterParams.Instance["0303", 9];
		}


		void ShownFrmAnxBp(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			// RetrieveData sets mCloseThisForm on failure, so a form that could not load is closed
			// at once.
			if (mCloseThisForm)
			{
				this.Close();
			}

			// The flag is reset after loading, so that filling the controls does not count as a
			// user edit.
			mControlsChanged = false;
		}
		
		void RetrieveData()
		{
			try
			{
				BpInfo lBpInfo = this.mDataMngr.BpRetrieve();

				string[] lParticulars = Mst_Partic.GetStringArray(lBpInfo.MasterParticNotes);
				
				// Both parameter controls offer the same list of master particulars.
				npcIcs.ParticItems.AddRange(lParticulars);
				npcDcs.ParticItems.AddRange(lParticulars);

				lbxAnnexList.DataSource = lBpInfo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";

				// With no saved firms, an empty firm is bound so the user can start typing; it
				// joins mblBPs only when SaveCurrentBp runs.
				if (lBpInfo.BpsMn.Length != 0)
				{
					foreach (Anx_BP_Mn lBp in lBpInfo.BpsMn)
					{
						this.mblBPs.Add(lBp);
					} //end of foreach

				}
				else
				{
					CurrentBp = new Anx_BP_Mn();
				}

				this.mAnxNotes = lBpInfo.AnxNotes;
				if (this.mAnxNotes == null)
				{
					// A missing note is replaced by an empty one, so the binding and DoSave always
					// have an object to write to.
					this.mAnxNotes = new Anx_Notes();
				}
				this.mFormAnxNotes.Bind(this, this.mAnxNotes);

				// The handler is detached while DataSource is assigned, so the selection change
				// this causes does not bind a firm. With saved firms, CurrentBp stays null until
				// the user picks one.
				cmbSelectCo.SelectedIndexChanged -= new EventHandler(SicCmbBpSel);
				cmbSelectCo.DataSource = mblBPs;
				cmbSelectCo.SelectedIndexChanged += new EventHandler(SicCmbBpSel);
				cmbSelectCo.DisplayMember = "Co_Name";
				
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch (Exception lE)
			{
				mClientInterface.HandleException(lE);
				// The failure is only recorded here; ShownFrmAnxBp does the closing after
				// RetrieveData returns.
				mCloseThisForm = true;
			}
		}


		public Anx_BP_Mn CurrentBp
		{
			get { return mCurrentBp; }

			// Switching does nothing when old and new are the same, including both null. If the
			// current firm has unsaved edits, the user is asked, with No as the default. On No the
			// combo is put back. On Yes the edits are dropped, because SaveCurrentBp never wrote
			// them into the firm and UnbindBp clears the working lists.
			set
			{

				if (null != mCurrentBp ||
					null != value)
				{

					if (mCurrentBp != value)
					{
						bool lProceed = true;

						if (null != mCurrentBp && ControlsChanged)
						{
							DialogResult lDlgRes = MessageBox.Show(
								Messages.Gen_DataNotSaved
								, Messages.Gen_HdgWarning
								, MessageBoxButtons.YesNo
								, MessageBoxIcon.Warning
								, MessageBoxDefaultButton.Button2);
							lProceed = (lDlgRes == DialogResult.Yes);
						}
						if (lProceed)
						{
							UnbindBp();
							this.mCurrentBp = value;
							BindBp();
						}
						else
						{
							ResetCmbBpSelToCurrentBp();
						}
					}
				}

			}

		}

		/// <summary>
		/// Fills the working lists from the firm's arrays and binds the grids and main controls.
		/// Change handlers are attached only after the data is in place, so the binding itself does
		/// not mark the firm as changed.
		/// </summary>
		void BindBp()
		{
			if (mCurrentBp != null)
			{
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrIcs, mCurrentBp.Ics);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrDcs, mCurrentBp.Dcs);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrExpns, mCurrentBp.Expenses);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrIncms, mCurrentBp.Incomes);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrAddAD, mCurrentBp.Addn44AD);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrDedAD, mCurrentBp.Dedn44AD);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrAddAE, mCurrentBp.Addn44AE);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrDedAE, mCurrentBp.Dedn44AE);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrAddAF, mCurrentBp.Addn44AF);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrDedAF, mCurrentBp.Dedn44AF);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrAddBukP, mCurrentBp.AddnBukP);
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrDedBukP, mCurrentBp.DednBukP);
				
				UtilsGeneral.CopyArrayItemClonesToList(mlCurrDprMn, mCurrentBp.DprMn);

				mFormBpMain.Bind(this, mCurrentBp);

				//binding the other lists to their respective containers
				dgvExpns.DataSource = new BindingList<Anx_BP_Othr>(mlCurrExpns);
				dgvIncms.DataSource = new BindingList<Anx_BP_Othr>(mlCurrIncms);
				dgv44ADAdd.DataSource = new BindingList<Anx_BP_Othr>(mlCurrAddAD);
				dgv44ADLess.DataSource = new BindingList<Anx_BP_Othr>(mlCurrDedAD);
				dgv44AEAdd.DataSource = new BindingList<Anx_BP_Othr>(mlCurrAddAE);
				dgv44AELess.DataSource = new BindingList<Anx_BP_Othr>(mlCurrDedAE);
				dgv44AFAdd.DataSource = new BindingList<Anx_BP_Othr>(mlCurrAddAF);
				dgv44AFLess.DataSource = new BindingList<Anx_BP_Othr>(mlCurrDedAF);
				dgvBukPAdd.DataSource = new BindingList<Anx_BP_Othr>(mlCurrAddBukP);
				dgvBukPDed.DataSource = new BindingList<Anx_BP_Othr>(mlCurrDedBukP);
				dgvDprctn.DataSource = new BindingList<Anx_Bp_Dpr_Mn>(mlCurrDprMn);

				// The parameter controls bind straight to the firm's Ics and Dcs arrays, not to
				// mlCurrIcs and mlCurrDcs; SaveCurrentBp reads their rows back through Data.
				npcIcs.Bind(mClientInterface, mCurrentBp.Ics, MasterParams.Instance["0302", 9]);
				npcDcs.Bind(mClientInterface, mCurrentBp.Dcs, MasterParams.Instance["0303", 9]);
			}

			mFormAnxNotes.AddControlsChangedEvent(this, new System.EventHandler(ControlsChangedHandler));

			mFormBpMain.AddControlsChangedEvent(this, new System.EventHandler(ControlsChangedHandler));
			npcIcs.NpcChanged += new EventHandler(ControlsChangedHandler);
			npcDcs.NpcChanged += new EventHandler(ControlsChangedHandler);
			dgvExpns.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvIncms.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44ADAdd.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44ADLess.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AEAdd.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AELess.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AFAdd.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AFLess.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvBukPAdd.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvBukPDed.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvDprctn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

			// The field is set directly rather than through ControlsChanged, so the Save buttons
			// are left as they are.
			mControlsChanged = false;
			tbCo_Name.Focus();
			tabControl.SelectedTab = tpPL;
		}

		/// <summary>
		/// Handlers come off first, so that clearing the data sources does not raise change events.
		/// The working lists are cleared even when no firm was bound.
		/// </summary>
		void UnbindBp()
		{
			mFormBpMain.RemoveControlsChangedEvent(this, new System.EventHandler(ControlsChangedHandler));
			npcIcs.NpcChanged -= new EventHandler(ControlsChangedHandler);
			npcDcs.NpcChanged -= new EventHandler(ControlsChangedHandler);
			dgvExpns.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvIncms.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44ADAdd.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44ADLess.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AEAdd.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AELess.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AFAdd.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgv44AFLess.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvBukPAdd.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvBukPDed.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvDprctn.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);

			if (mCurrentBp != null)
			{
				npcIcs.Unbind();
				npcDcs.Unbind();
				dgvExpns.DataSource = null;
				dgvIncms.DataSource = null;
				dgv44ADAdd.DataSource = null;
				dgv44ADLess.DataSource = null;
				dgv44AEAdd.DataSource = null;
				dgv44AELess.DataSource = null;
				dgv44AFAdd.DataSource = null;
				dgv44AFLess.DataSource = null;
				dgvBukPAdd.DataSource = null;
				dgvBukPDed.DataSource = null;
				dgvDprctn.DataSource = null;
			}

				mlCurrIcs.Clear();
				mlCurrDcs.Clear();
				mlCurrExpns.Clear();
				mlCurrIncms.Clear();
				mlCurrAddAD.Clear();
				mlCurrDedAD.Clear();
				mlCurrAddAE.Clear();
				mlCurrDedAE.Clear();
				mlCurrAddAF.Clear();
				mlCurrDedAF.Clear();
				mlCurrAddBukP.Clear();
				mlCurrDedBukP.Clear();
				mlCurrDprMn.Clear();
			}

		void ResetCmbBpSelToCurrentBp()
		{
			mFireSicCmbBpSelEvent = false;

			// IndexOf gives -1 for a new firm that is not yet in mblBPs, which clears the
			// selection.
			cmbSelectCo.SelectedIndex = mblBPs.IndexOf(CurrentBp);

			mFireSicCmbBpSelEvent = true;
			tbCo_Name.Focus();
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

		/// <summary>
		/// The text box content is replaced by whatever AddAnexNotes builds from the box and the
		/// selected list entry.
		/// </summary>
		void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

			
		/// <summary>
		/// Setting true enables btnSaveCo and marks the module as changed. Setting false leaves the
		/// buttons enabled.
		/// </summary>
		bool ControlsChanged
		{
			get { return mControlsChanged; }
			set
			{
				mControlsChanged = value;
				if (value)
				{
					btnSaveCo.Enabled = true;
					this.FormChanged = true;
				}
			}
		}

		/// <summary>
		/// Setting true enables btnSave; setting false does not disable it.
		/// </summary>
		bool FormChanged
		{
			get { return mFormChanged; }
			set
			{
				if (value)
				{
					btnSave.Enabled = true;
				}
				mFormChanged = value;
			}
		}


		/// <summary>
		/// The (object, EventArgs) signature fits both EventHandler and
		/// DataGridViewCellEventHandler through delegate contravariance, so one method serves every
		/// control.
		/// </summary>
		void ControlsChangedHandler(Object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}

		void CvcDgvDeductns(object sender, DataGridViewCellEventArgs e)
		{

		}

			
		/// <summary>
		/// When validation fails, the event is cancelled and focus stays in the box. When it
		/// passes, the text is rewritten in the form FormatHelper gives for a double.
		/// </summary>
		void ValidtgNumeric(object sender, CancelEventArgs e)
		{
			Control lControl = (Control)sender;
			if (CommonLib.ValidatingNumeric(lControl.Text))
			{
				lControl.Text = FormatHelper.GiveDblAsStr(lControl.Text);
			}
			else
			{
				e.Cancel = true;
			}
		}	

		/// <summary>
		/// Uses the same numeric check as ValidtgNumeric, but the text is then rewritten by
		/// GiveIntAsStr.
		/// </summary>
		void ValidtgInteger(object sender, CancelEventArgs e)
		{
			Control lControl = (Control)sender;
			if (CommonLib.ValidatingNumeric(lControl.Text))
			{
				lControl.Text = FormatHelper.GiveIntAsStr(lControl.Text);
			}
			else
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Fills the presumptive income only while it is zero, so a value the user typed is never
		/// overwritten. With a slab value of 8 and gross receipts of 500000, the box gets 40000. A
		/// key missing from the slab table throws here.
		/// </summary>
		void Validtd44AD(object sender, EventArgs e)
		{
			double lGrossRcpt = UtilsDouble.GiveDouble(tbGros_Rcpt_44AD.Text);
			double lIncome = UtilsDouble.GiveDouble(tbPrsm_Incm_44AD.Text);
			double lIncomePc = mDicParamSlabs["03PI_44ADPc"].DblValue;

			if (lIncome == 0)
			{
				tbPrsm_Incm_44AD.Text = ((lIncomePc / 100) * lGrossRcpt).ToString();
			}
		}

		/// <summary>
		/// Income is the slab's IntValue times the two boxes, and only when the income box is zero.
		/// With 5000, 2 and 12, that is 120000. Because the income box runs this same handler,
		/// clearing it to 0 recomputes the value.
		/// </summary>
		void Validtd44AEHvy(object sender, EventArgs e)
		{
			double lNoVehic = UtilsDouble.GiveDouble(tbHV_Months.Text);
			double lNoMonths = UtilsDouble.GiveDouble(tbHV_Nos.Text);
			double lDeduc = mDicParamSlabs["03PI_44AEHvy"].IntValue;

			double lIncome = UtilsDouble.GiveDouble(tbPrsm_Incm_44AE1.Text);

			if (lIncome == 0)
			{
				tbPrsm_Incm_44AE1.Text = (lDeduc * lNoVehic * lNoMonths).ToString();
			}
		}

		/// <summary>
		/// Same rule as Validtd44AEHvy for carriages: the slab value times both boxes fills
		/// tbPrsm_Incm_44AE2, and only when that box is zero.
		/// </summary>
		void Validtd44AECrg(object sender, EventArgs e)
		{
			double lNoCarrg = UtilsDouble.GiveDouble(tbCrg_Months.Text);
			double lNoMonths = UtilsDouble.GiveDouble(tbCrg_Nos.Text);
			double lDeduc = mDicParamSlabs["03PI_44AECrg"].IntValue;

			double lIncome = UtilsDouble.GiveDouble(tbPrsm_Incm_44AE2.Text);

			if (lIncome == 0)
			{
				tbPrsm_Incm_44AE2.Text = (lDeduc * lNoCarrg * lNoMonths).ToString();
			}
		}

		/// <summary>
		/// Same percentage rule as Validtd44AD, using the 44AF slab and the retail turnover box.
		/// </summary>
		void Validtd44AF(object sender, EventArgs e)
		{
			double lGrossRcpt = UtilsDouble.GiveDouble(tbGros_Rcpt_44AF.Text);
			double lIncome = UtilsDouble.GiveDouble(tbPrsm_Incm_44AF.Text);
			double lIncomePc = mDicParamSlabs["03PI_44AFPc"].DblValue;

			if (lIncome == 0)
			{
				tbPrsm_Incm_44AF.Text = ((lIncomePc / 100) * lGrossRcpt).ToString();
			}
		}
	
		/// <summary>
		/// After a save, ResetBindings refreshes the combo text in case the name changed. Because
		/// ControlsChanged is now false, the switch to a new blank firm raises no prompt.
		/// </summary>
		void ClickBtnSaveBp(object sender, EventArgs e)
		{
			if (SaveCurrentBp())
			{
				mblBPs.ResetBindings();
				cmbSelectCo.SelectedIndex = -1;
				CurrentBp = new Anx_BP_Mn();
			}
		}

		/// <summary>
		/// Changes only the in-memory firm and mblBPs; nothing is persisted until DoSave. Returns
		/// false, leaving the firm untouched, when validation fails.
		/// </summary>
		bool SaveCurrentBp()
		{
			bool lSaved = false;
			if (IsDataEntryValid())
			{
				this.mFormBpMain.WriteValue(this, mCurrentBp);

				//for the list which are created at the load time , the current list are to be updated from
				//refined data of the databound lists
				CurrentBp.Ics = FilterBadDataBeforeSaveOthr(npcIcs.Data<Anx_BP_Othr>());
				CurrentBp.Dcs = FilterBadDataBeforeSaveOthr(npcDcs.Data<Anx_BP_Othr>());
				CurrentBp.Expenses = FilterBadDataBeforeSaveOthr(mlCurrExpns);
				CurrentBp.Incomes = FilterBadDataBeforeSaveOthr(mlCurrIncms);
				CurrentBp.Addn44AD = FilterBadDataBeforeSaveOthr(mlCurrAddAD);
				CurrentBp.Dedn44AD = FilterBadDataBeforeSaveOthr(mlCurrDedAD);
				CurrentBp.Addn44AE = FilterBadDataBeforeSaveOthr(mlCurrAddAE);
				CurrentBp.Dedn44AE = FilterBadDataBeforeSaveOthr(mlCurrDedAE);
				CurrentBp.Addn44AF = FilterBadDataBeforeSaveOthr(mlCurrAddAF);
				CurrentBp.Dedn44AF = FilterBadDataBeforeSaveOthr(mlCurrDedAF);
				CurrentBp.AddnBukP = FilterBadDataBeforeSaveOthr(mlCurrAddBukP);
				CurrentBp.DednBukP = FilterBadDataBeforeSaveOthr(mlCurrDedBukP);
				CurrentBp.DprMn = FilterBadDataBeforeSaveDprMn(mlCurrDprMn);

				ControlsChanged = false;

				if (!mblBPs.Contains(CurrentBp))
				{
					mblBPs.Add(CurrentBp);
				}

				lSaved = true;
			}
			return lSaved;
		}

		bool IsDataEntryValid()
		{
			bool lIsValid = true;
			StringBuilder lSB = new StringBuilder("Validation Errors :\n\n");

			if (!UtilsValidation.IsNameValid(tbCo_Name.Text))
			{
				tbCo_Name.Select();
				lIsValid = false;
				lSB.Append(Messages.Err_BpCoName);
			}
			double lPLAmt = UtilsDouble.GiveDouble(tbPL_Amt.Text);
			// Value 1 means nil profit, which is the value the FA import picks for zero profit, so
			// the amount must be zero. Any other choice needs a non-zero amount; a blank box
			// counts as zero.
			if ((Int32)cmbPLN.SelectedValue == 1)
			{
				if (lPLAmt != 0)
				{
					tbPL_Amt.Select();
					lIsValid = false;
					lSB.Append("\nNIL Profit as per P & L A/c, but Amount is Not NIL ??");
				}
			}
			else
			{
				if (lPLAmt == 0)
				{
					tbPL_Amt.Select();
					lIsValid = false;
					lSB.Append("\nProfit / Loss as per P & L A/c, but Amount is Zero ??");
				}
			}

			if (!lIsValid)
			{
				MessageBox.Show(
					lSB.ToString(),
					Messages.Gui_HdgValidationError,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}

			return lIsValid;
		}

		void SicCmbBpSel(object sender, EventArgs e)
		{
			// Ignores a cleared selection (-1) and programmatic moves made while the guard is off.
			if (mFireSicCmbBpSelEvent 
				&& cmbSelectCo.SelectedIndex != -1)
				CurrentBp = (Anx_BP_Mn)cmbSelectCo.SelectedValue;
		}

		void ClickBtnNew(object sender, EventArgs e)
		{
			bool lCanContinue = true;

			// Yes saves first and proceeds only if validation passes. No cancels the New entirely
			// rather than discarding the edits.
			if (ControlsChanged)
			{
				DialogResult lDRes = MessageBox.Show(
					Messages.FrmAnxSal_UnsavedInfo ,
					Messages.Gen_HdgWarning ,
					MessageBoxButtons.YesNo ,
					MessageBoxIcon.Warning ,
					MessageBoxDefaultButton.Button2) ;

				if (lDRes == DialogResult.Yes)
				{
					lCanContinue = SaveCurrentBp();
				}
				else
				{
					lCanContinue = false;
				}
			}
			if (lCanContinue)
			{
				// CurrentBp is set before the combo is cleared; SicCmbBpSel ignores -1, so
				// clearing does not rebind anything.
				CurrentBp = new Anx_BP_Mn();
				cmbSelectCo.SelectedIndex = -1;
			}
		}

		void ClickBtnSaveModule(object sender, EventArgs e)
		{
			this.DoSave();
		}


		/// <summary>
		/// Returns true without doing anything when the module is unchanged. Pending firm edits are
		/// saved first, and a validation failure aborts the whole save.
		/// </summary>
		bool DoSave()
		{
			bool lSaved = true;
			if (mFormChanged)
			{
				bool lProceed = true;
				if (ControlsChanged)
				{
					lProceed = SaveCurrentBp();
				}
				if (lProceed)
				{
					try
					{
						// The note text is copied by hand before the container is built.
						this.mAnxNotes.Anx_Note = tbAnx_Note.Text ;
						//creating the container with the current state
						BpInfo lBpInfo = new BpInfo();
						lBpInfo.AnxNotes = this.mAnxNotes;
						lBpInfo.BpsMn = new List<Anx_BP_Mn>(this.mblBPs).ToArray();

						// SetNumbering receives the client's Cust_Id before the container is
						// passed to BpSave.
						lBpInfo.SetNumbering(this.mClientInterface.CurrentClient.Cust_Id);

						mDataMngr.BpSave(lBpInfo);

						string lNow = mClientInterface.CurrentClient.Cust_Cd;
						MessageBox.Show("B & P  Module for Client  '" + lNow + "'  Saved . . .",
							Messages.Gen_HdgModuleSaved,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);

						tabControl.SelectedIndex = 0;

						ControlsChanged = false;
						mFormChanged = false;

						mClientInterface.RepManager.Bp(false);
						mClientInterface.RepManager.Tds(false);
					}
					catch (Exception lE)
					{
						// A failure returns false, so FrmClosing keeps the form open.
						lSaved = false;
						mClientInterface.HandleException(lE);
					}

				}
				else
				{
					lSaved = false;
				}
			}
			return lSaved;
		}

		/// <summary>
		/// Removes rows with a zero amount from the passed list itself, so the bound grid loses
		/// them too, and returns what remains; for example, rows of 100, 0 and 250 give an array of
		/// two. Removal happens in a second loop because changing a List during foreach throws.
		/// </summary>
		Anx_BP_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_BP_Othr> pList)
		{
			List<Anx_BP_Othr> lListRemove = new List<Anx_BP_Othr>();

			foreach (Anx_BP_Othr lInfo in pList)
			{
				if (lInfo.O_Amt1 == 0 )
				{
					lListRemove.Add(lInfo);
				}
			}

			foreach (Anx_BP_Othr lInfo in lListRemove)
			{
				pList.Remove(lInfo);
			}

			return pList.ToArray();
		}

		/// <summary>
		/// Drops depreciation rows whose Dpr_Name has no content according to
		/// UtilsString.HasContent, using the same two-pass removal.
		/// </summary>
		Anx_Bp_Dpr_Mn[] FilterBadDataBeforeSaveDprMn(List<Anx_Bp_Dpr_Mn> pList)
		{
			List<Anx_Bp_Dpr_Mn> lList = new List<Anx_Bp_Dpr_Mn>();

			foreach (Anx_Bp_Dpr_Mn lInfo in pList)
			{
				if (UtilsString.HasContent(lInfo.Dpr_Name) == false)
				{
					lList.Add(lInfo);
				}
			}

			foreach (Anx_Bp_Dpr_Mn lInfo in lList)
			{
				pList.Remove(lInfo);
			}

			return pList.ToArray();
		}

		void ClickBtnDelBp(object sender, EventArgs e)
		{
			if (cmbSelectCo.SelectedIndex != -1)
			{
				try
				{

					string lMsg = "Delete Selected Company : " + tbCo_Name.Text + "\n\nAre You Sure  ??";

					DialogResult lDlgResult = MessageBox.Show(
						lMsg,
						Messages.Gen_HdgWarning,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button2);

					if (lDlgResult == DialogResult.Yes)
					{
						// The combo index matches mblBPs because that list is the combo's data
						// source.
						this.mblBPs.RemoveAt(cmbSelectCo.SelectedIndex);
						mblBPs.ResetBindings();

						// ControlsChanged is cleared before switching, so the CurrentBp setter
						// does not ask about the deleted firm. FormChanged is set so that the
						// deletion is kept only after a module save.
						ControlsChanged = false;
						this.FormChanged = true;
						CurrentBp = new Anx_BP_Mn() ;
						cmbSelectCo.SelectedIndex = -1;
					}
				}
				catch (Exception lE)
				{
					mClientInterface.HandleException(lE);
				}
			}
			else
			{
				MessageBox.Show(Messages.Gen_InvalidSelection, Messages.Gen_HdgInvalidSelection, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}


		void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// Yes saves and cancels the close if DoSave fails; No disposes the form without
			// saving.
			if (this.FormChanged)
			{
				DialogResult lRes = MessageBox.Show(
					Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);

				if (lRes.Equals(DialogResult.Yes))
				{
					e.Cancel = !DoSave();
				}
				else
				{
					Dispose(true);
				}

			}
		}

		void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.Bp(true);
		}

		void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

		private void ValidateData_npc(NewPrmCtrlEventArgs pEvent)
		{
			npcBpOthr.HandleValidateDataEvent(pEvent);
		}

		private void CcClickDgvDprctn(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report negative indices and are ignored.
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
			{
				return;
			}

			DataGridView lDgv = (DataGridView)sender;
			DataGridViewColumn lDgvcClicked = lDgv.Columns[e.ColumnIndex];
			DataGridViewRow lDgvr = lDgv.Rows[e.RowIndex];

			if (lDgvr != null && lDgvr.DataBoundItem != null)
			{
				Anx_Bp_Dpr_Mn lDpr = (Anx_Bp_Dpr_Mn)lDgvr.DataBoundItem;

				if (lDgvcClicked == dgvcBtnDprAddn)
				{
					string lRowHeading = " Depreciation Additions For : " + lDpr.Dpr_Name;

					// The dialog edits a BindingList wrapping lListDpr, so its changes land in
					// that list. The handler passed in flags the firm as changed, and after the
					// modal dialog closes, rows with a zero amount are dropped before the array is
					// stored back.
					List<Anx_Bp_Dpr_Othr> lListDpr = new List<Anx_Bp_Dpr_Othr>(lDpr.IndvdlDprAddtns);
					BindingList<Anx_Bp_Dpr_Othr> lBLDpr = new BindingList<Anx_Bp_Dpr_Othr>(lListDpr);

					FrmAnxBpDprAddn lFrm = new FrmAnxBpDprAddn(
						lDpr,
						lBLDpr,
						lRowHeading,
						this.mClientInterface,
						new DataGridViewCellEventHandler(this.ControlsChangedHandler));

					lFrm.ShowDialog();
					lDpr.IndvdlDprAddtns = FilterBadDataBeforeSaveDprOthr(lListDpr);
				}
			}
		}


		/// <summary>
		/// Removes additions whose Addn_Amt is zero, in two passes, and returns the rest as an
		/// array.
		/// </summary>
		Anx_Bp_Dpr_Othr[] FilterBadDataBeforeSaveDprOthr(List<Anx_Bp_Dpr_Othr> pList)
		{
			List<Anx_Bp_Dpr_Othr> lList = new List<Anx_Bp_Dpr_Othr>();

			foreach (Anx_Bp_Dpr_Othr lInfo in pList)
			{
				if (lInfo.Addn_Amt == 0)
				{
					lList.Add(lInfo);
				}
			}

			foreach (Anx_Bp_Dpr_Othr lInfo in lList)
			{
				pList.Remove(lInfo);
			}

			return pList.ToArray();
		}

		#region FA Import

		/// <summary>
		/// Fills the current firm from FA data: it sets the P&amp;L choice from the sign of the
		/// profit and routes each imported item by PFixCd into a working list. Codes without a
		/// case, including Book Profit and depreciation, are skipped.
		/// </summary>
		private void ClickBtnFaImport(object sender, EventArgs e)
		{
			if (CurrentBp == null)
			{
				return;
			}

			try
			{
				FaHelper lFaHelper = new FaHelper(mDataMngr.CurrentClient, mFaDataMgr, 1);
				FaClyAccColl lFaClyAccColl = new FaClyAccColl(lFaHelper.FaClyAccs);
				List<FaItItem> lImportedItems = lFaClyAccColl.ImportIntoITax("03");

				MessageBox.Show("import count: " + lImportedItems.Count);

				if (lFaHelper.CurrYrProfit == 0)
				{
					cmbPLN.SelectedValue = 1;
				}
				else if (lFaHelper.CurrYrProfit > 0)
				{
					cmbPLN.SelectedValue = 2;
				}
				else
				{
					cmbPLN.SelectedValue = 3;
				}
				// The amount is stored without its sign because cmbPLN already carries the sign;
				// Convert.ToInt32 rounds, so -12345.6 becomes 12346.
				tbPL_Amt.Text = Convert.ToInt32( Math.Abs( lFaHelper.CurrYrProfit) ).ToString();

				tbCo_Name.Text = lFaHelper.FaClyMisc.Co_Name;

				foreach (FaItItem lTranBalInfo in lImportedItems)
				{
					switch (lTranBalInfo.PFixCd)
					{
						case "0302IcsOthers":
							AddNewRowOthr(lTranBalInfo, mlCurrIcs);
							break;

						case "0303_Others":
							AddNewRowOthr(lTranBalInfo, mlCurrDcs);
							break;

						case "0304_Expenses":
							AddNewRowOthr(lTranBalInfo, mlCurrExpns);
							break;

						case "0305_Incomes":
							AddNewRowOthr(lTranBalInfo, mlCurrIncms);
							break;

						case "0306_Addn44AD":
							AddNewRowOthr(lTranBalInfo, mlCurrAddAD);
							break;

						case "0307_Dedn44AD":
							AddNewRowOthr(lTranBalInfo, mlCurrDedAD);
							break;

						case "0308_Addn44AE":
							AddNewRowOthr(lTranBalInfo, mlCurrAddAE);
							break;

						case "0309_Dedn44AE":
							AddNewRowOthr(lTranBalInfo, mlCurrDedAE);
							break;

						case "0310_Addn44AF":
							AddNewRowOthr(lTranBalInfo, mlCurrAddAF);
							break;

						case "0311_Dedn44AF":
							AddNewRowOthr(lTranBalInfo, mlCurrDedAF);
							break;
					}
				}

				// Rows were added to the lists underneath the grids' BindingLists, which raise no
				// change notice for them, so the grids have to be told to refresh.
				ResetDgvBindings(dgvExpns, dgvIncms, dgv44ADAdd, dgv44ADLess, dgv44AEAdd, dgv44AELess, dgv44AFAdd, dgv44AFLess);

				this.npcIcs.Unbind();
				this.npcDcs.Unbind();
				// The parameter controls are rebound to the working lists that now hold the
				// imported rows, instead of to the firm's arrays.
				npcIcs.Bind(mClientInterface, mlCurrIcs, mParamsIcs);
				npcDcs.Bind(mClientInterface, mlCurrDcs, mParamsDcs);
			}
			catch (Exception lE)
			{
				mClientInterface.HandleException(lE);
			}
		}

		private void ResetDgvBindings(params DataGridView[] pDgvs)
		{
			foreach (DataGridView lDgv in pDgvs)
			{
				// A grid whose source is not a BindingList<Anx_BP_Othr> is skipped.
				BindingList<Anx_BP_Othr> lBl = lDgv.DataSource as BindingList<Anx_BP_Othr>;
				if (lBl != null)
				{
					lBl.ResetBindings();
				}
			}
		}

		void AddNewRowOthr(FaItItem pItaxItem, List<Anx_BP_Othr> pData)
		{
			Anx_BP_Othr lNewDrow = pItaxItem.Export<Anx_BP_Othr>();
			lNewDrow.O_Desc = pItaxItem.Desc;

			// The counter is shifted by the rows already in the list; if Export gives 1 and the
			// list holds 3 rows, the new row gets 4.
			lNewDrow.SCtr += pData.Count;

			pData.Add(lNewDrow);
		} 
		#endregion
	} //end of class
} //end of NameSpace
