/*
 * Lets the user edit a client's income from other sources. The form has four tabs: a
 * parameter-driven incomes grid (npcIfos), free-form grids for expenses and for interest paid, and
 * an annexure note. The constructor only wires controls and fetches the master parameters; the
 * data is loaded when the form is shown. Any edit sets ControlsChanged, which enables Save. DoSave
 * drops zero-amount rows, hands one IfosInfo to the data manager and refreshes the dependent
 * reports. FA import merges accounting items into the incomes list and rebinds it, and closing
 * with unsaved edits offers to save first, staying open if that save fails.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using log4net;

using abstraction.tattva.winforms;
using abstraction.tattva.sql;

using ixdeVo.Library;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

using ListString = System.Collections.Generic.List<string>;
using ListIfosMn = System.Collections.Generic.List<cyraVel.Library.Anx_Ifos_Mn>;

namespace cyraVel.Forms
{
	//===================================================================
	// Public Class  :   FrmAnxIfos
	/// <summary>
	/// Implements the Income From Other Sources Module 
	/// </summary>
	//===================================================================
	public class FrmAnxIfos : Form
	{
		/// <summary>
		/// One logger per class, named by the full type name; used only for debug traces of
		/// loading, binding and NSC interest.
		/// </summary>
		private static ILog	sLogger = LogManager.GetLogger(typeof(FrmAnxIfos).FullName);

		/// <summary>
		/// Slab table that computes NSC interest for a row in PcIfosNscVldtd.
		/// </summary>
		private ParamSlabNsc		mNscSlabs = new ParamSlabNsc();
		/// <summary>
		/// Filled from the retrieved incomes at load and later handed to Parameter.SetAmounts
		/// during FA import; the incomes grid itself is bound to the retrieved array, not to this
		/// list.
		/// </summary>
		private ListIfosMn			mIfosData = new ListIfosMn();
		/// <summary>
		/// Backing list for the expenses grid; BindingList wraps it, so grid edits land here and
		/// DoSave reads it directly.
		/// </summary>
		private ListIfosMn			mCurrExps = new ListIfosMn();
		/// <summary>
		/// Backing list for the interest-paid grid, shared with its BindingList in the same way as
		/// mCurrExps.
		/// </summary>
		private ListIfosMn			mCurrIntPd = new ListIfosMn();
		private BindingForm			mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
		/// <summary>
		/// Particular names used as autocomplete items in the expenses description column;
		/// CvcDgvExpns may add to it as the user types.
		/// </summary>
		private ListString			mParticList = new ListString();
		/// <summary>
		/// Set when loading fails so that the Shown handler closes the form instead of showing an
		/// empty editor.
		/// </summary>
		private bool				mCloseThisForm;
		private bool				mControlsChanged;
		private iClientInterface	mClientInterface;
		private iClientGuiManager	mGuiMngr;
		private iClientDataManager	mDataMngr;
		private iFaClientInterface	mFaClient;
		private iFaDataMngr			mFaDataMgr;
		/// <summary>
		/// Master parameter rows for form "051", particulars type 5; used by Clear and FA import.
		/// </summary>
		private Parameter[]			mParams;
		private BindingList<Anx_Ifos_Mn>	mCurrExpsBindList;
		private BindingList<Anx_Ifos_Mn>	mCurrIntPdBindList;
		private Anx_Notes			mAnxNotes;
		/// <summary>
		/// Handles the incomes control's ValidateData event for rows of type Anx_Ifos_Mn.
		/// </summary>
		private NewPrmCtrlHelper<Anx_Ifos_Mn>	npch_Ifos = new NewPrmCtrlHelper<Anx_Ifos_Mn>();
		//===============================================================
		// Constructor   :   FrmAnxIfos		
		/// <summary>
		/// creates an instance of FrmAnxIfos
		/// </summary>
		//===============================================================
		public FrmAnxIfos(iClientInterface pClientInterface, iFaClientInterface pFaClient)
		{
			// Managers are taken before InitializeComponent and CustomInitialize because
			// CustomInitialize styles controls through mGuiMngr.
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr = mClientInterface.GuiManager;
			mFaClient = pFaClient;
			mFaDataMgr = mFaClient.DataMngr;
			InitializeComponent();
			CustomInitialize();
		}
		//========================================================================================
		// Method        :   CustomInitialize
		/// <summary>
		/// PArt of the constructor 
		/// </summary>
		//========================================================================================
		private void CustomInitialize()
		{
			SuspendLayout();
			// These two handlers apply NSC date checks and the interest calculation on the incomes
			// data grid.
			npcIfos.DgvData.CellValidating +=new DataGridViewCellValidatingEventHandler(PcIfosNscVldtg);
			npcIfos.DgvData.CellValidated +=new DataGridViewCellEventHandler(PcIfosNscVldtd);
			npcIfos.ParticConfig = 6; // Masters
			npcIfos.ParamDescCol.Width = 370;
			npcIfos.Splitter.SplitterDistance = 180;
			dgvExp.AutoGenerateColumns = false;
			dgvIntPd.AutoGenerateColumns = false;
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave,  "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxIfos_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
			mGuiMngr.SetTabPgKlr(new TabPage[] {tpIfosMn, tpIfosExp, tpIfosIntPd, tpAnxNote}, Constants.KlrScrn_DE, "");
			// Edits in controls bound to the annexure notes raise ControlsChangedHandler, which
			// enables Save.
			mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
			RetrieveParams();
			npcIfos.NpcChanged += new EventHandler(ControlsChangedHandler);
			ResumeLayout(false);
		}
		//========================================================================================
		// Method        :   RetrieveParams
		/// <summary>
		/// Reytriebs masters for this form from DB
		/// </summary>
		//========================================================================================
		private void RetrieveParams()
		{
			// Uses the same key ("051", 5) that BindIfos and ClickBtnFaImport pass when binding
			// the incomes control.
			mParams = MasterParams.Instance["051" /*form*/, 5 /*particulars type*/];
		}

		//========================================================================================
		// Method        :   RetrieveData
		/// <summary>
		/// Retireves Date from DB
		/// </summary>
		//========================================================================================
		private void RetrieveData()
		{
			// On any failure the exception is reported and mCloseThisForm is set; ShownFrmAnxIfos
			// then closes the form.
			try
			{
				sLogger.Debug(@"retrieving ifos");
				IfosInfo ifo = mDataMngr.IfosRetrieve();
				// The same particular names feed both the incomes control's item list and the
				// expense autocomplete list.
				string[] pAr = Mst_Partic.GetStringArray(ifo.MasterParticNotes);
				npcIfos.ParticItems.AddRange(pAr);
				mParticList.AddRange(pAr);
				mIfosData.AddRange(ifo.IfosMn);
				mCurrExps.AddRange(ifo.IfosExp);
				mCurrIntPd.AddRange(ifo.IfosIntPd);
				// Each master note is shown and valued by its Anx_Note text; a double click
				// appends the selection to the note text box.
				lbxAnnexList.DataSource = ifo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = @"Anx_Note";
				lbxAnnexList.ValueMember = @"Anx_Note";
				BindIfos(ifo);
				mAnxNotes = ifo.AnxNotes;
				// No notes saved yet for this client: a blank Anx_Notes is used so DoSave can
				// always assign Anx_Note.
				if(null == mAnxNotes)
				{
					mAnxNotes = new Anx_Notes();
				}
				mFormAnxNotes.Bind(this, mAnxNotes);
				// Binding can raise change events, so the flag is cleared once loading is done.
				ControlsChanged = false;
			}
			catch(Exception exc)
			{
				mClientInterface.HandleException(exc);
				mCloseThisForm = true;
			}
		}
		//========================================================================================
		// Method        :   BindIfos
		/// <summary>
		/// Binds the Ifos data
		/// </summary>
		/// <param name="pInfo">IfosInfo</param>
		//========================================================================================
		private void BindIfos(IfosInfo pInfo)
		{
			sLogger.Debug(@"binding ifos");
			// The BindingList wraps mCurrExps rather than copying it, so rows the user adds or
			// deletes change mCurrExps itself.
			mCurrExpsBindList = new BindingList<Anx_Ifos_Mn>(mCurrExps);
			dgvExp.DataSource = mCurrExpsBindList;
			mCurrIntPdBindList = new BindingList<Anx_Ifos_Mn>(mCurrIntPd);
			dgvIntPd.DataSource = mCurrIntPdBindList;
			// The incomes control is bound to the retrieved array, with the master parameters for
			// form "051", type 5.
			npcIfos.Bind(mClientInterface, pInfo.IfosMn, MasterParams.Instance[@"051", 5]);
			ControlsChanged = false;
			tabControl.SelectedTab = tpIfosMn;
			// these we cant bind - but are just de's
			dgvExp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
			dgvIntPd.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
		}

		#region Event Handlers

		private void ShownFrmAnxIfos(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			// RetrieveData sets mCloseThisForm on failure; the form then closes right after being
			// shown.
			if(mCloseThisForm)
			{
				Close();
			}
			// Cleared after loading so that events raised while binding do not count as user
			// edits.
			ControlsChanged = false;
		}
		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			// The list and its caption toggle together; both start hidden in the designer.
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}
		private void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			// Entering the note text box hides the picker so it does not cover the text.
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}
		private void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			// The helper's result replaces the whole text of the note box.
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			// Setting true enables Save; setting false leaves the button as it is, so Save stays
			// enabled after a successful save.
			set
			{
				mControlsChanged = value;
				if(value)
				{
					btnSave.Enabled = true;
				}
			}
		}
		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}
		//================================================================
		// Event Handler :   DataErrDgv
		/// <summary>
		/// Invoked when datagridview has a data error
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">DataGridViewDataErrorEventArgs</param>
		//================================================================
		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Data errors from both free grids go to one shared handler.
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}
		//================================================================
		// Event Handler :   UsrDeletgRowDgv
		/// <summary>
		/// Invoked when a row is about to be deleted
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">DataGridViewRowCancelEventArgs</param>
		//================================================================
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			// Marks the form changed; e.Cancel is left unset, so the deletion goes ahead.
			ControlsChanged = true;
		}
		//================================================================
		// Event Handler :   EcsDgvExpns
		/// <summary>
		/// Invoked when an editing control is being shown
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">DataGridViewEditingControlShowingEventArgs</param>
		//================================================================
		private void EcsDgvExpns(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Offers the current particular names as autocomplete in the expense description
			// editor; a copy is passed via ToArray.
			Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcExpDesc, e, mParticList.ToArray(), true);
		}
		//================================================================
		// Event Handler :   CvcDgvExpns
		/// <summary>
		/// Invoked when cell value is changed
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">DataGridViewCellEventArgs</param>
		//================================================================
		private void CvcDgvExpns(object sender, DataGridViewCellEventArgs e)
		{
			// Lets the helper record a newly typed expense description in mParticList so later
			// rows can autocomplete it.
			Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvExp, e, dgvcExpDesc, mParticList, 6);
		}
		//================================================================
		// Event Handler :   PcIfosNscVldtd
		/// <summary>
		/// Invoked after validation of Os_Date_Str column is done
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">DataGridViewCellEventArgs</param>
		//================================================================
		private void PcIfosNscVldtd(object sender, DataGridViewCellEventArgs e)
		{
			// Acts only while the selected parameter is the NSC account row; other incomes rows
			// are untouched.
			if(npcIfos.CurrentParam.P_Fix_Cd.Equals(@"051NscAcc"))
			{
				sLogger.Debug(@"validating an nsc item");
				DataGridView dgv = npcIfos.DgvData;
				if(Utils_Gui.IsValidDgvColumnIndex(dgv, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgv, e.RowIndex))
				{
					DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
					DataGridViewRow row = dgv.Rows[e.RowIndex];
					if(null != row.DataBoundItem)
					{
						sLogger.Debug(@"found an nsc item");
						Anx_Ifos_Mn ios = (Anx_Ifos_Mn)row.DataBoundItem;
						// NSC
						DateTime date = UtilsDate.DateBad;
						// Interest is filled in only when the date parsed, the stored interest is
						// still 0 and the amount is positive, so an interest figure already
						// entered is kept. For example, a dated row with amount 10000 and interest
						// 0 gets the slab interest written into its Os_Nsc_Int cell.
						if(!date.Equals(ios.Os_Date)
							// int is not zero
							&& 0 == ios.Os_Nsc_Int
							// amt is not zero
							&& ios.Os_Nsc_Amt > 0)
						{
							// Interest is computed once for the trace and again for the cell.
							sLogger.Debug(@"calculating interest:" + mNscSlabs.Interest(ios));
							row.Cells["Os_Nsc_Int"].Value = mNscSlabs.Interest(ios);
						}
					}
				}
			}
		}
		//================================================================
		// Event Handler :   PcIfosNscVldtg
		/// <summary>
		/// Invoked during the validation of the Os_Date_Str column
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">DataGridViewCellValidatingEventArgs</param>
		//================================================================
		private void PcIfosNscVldtg(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Rejects only an Os_Date_Str value that parses to a date earlier than NscMinDate;
			// text that fails to parse (DateBad) passes this check.
			if(npcIfos.CurrentParam.P_Fix_Cd.Equals(@"051NscAcc"))
			{
				DataGridView dgv = npcIfos.DgvData;
				if(Utils_Gui.IsValidDgvColumnIndex(dgv, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgv, e.RowIndex))
				{
					DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
					DataGridViewRow row = dgv.Rows[e.RowIndex];
					if(col.DataPropertyName.Equals("Os_Date_Str") && null!=row.DataBoundItem)
					{
						Anx_Ifos_Mn		ios = (Anx_Ifos_Mn)row.DataBoundItem;
						DateTime		date = UtilsDate.StringToDate((string)e.FormattedValue);
						if(!UtilsDate.DateBad.Equals(date) && date < UtilsDate.NscMinDate)
						{
							// Cancelling keeps the user in the cell until a valid date is entered.
							e.Cancel = true;
							MessageBox.Show(@"NSC Date is Not Valid !!" + "\n\n"
								+ @"Valid only, if Purchased After: " + UtilsDate.NscMinDate.ToString("dd/MM/yyyy"),
								Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Stop);
						}
					}
				}
			}
		}
		//================================================================
		// Event Handler :   npcOs_ValidateData
		/// <summary>
		/// Invoked during the validate data event is raised in newprmctrl
		/// </summary>
		/// <param name="pEvent">NewPrmCtrlEventArgs</param>
		//================================================================
		private void npcOs_ValidateData(NewPrmCtrlEventArgs pEvent)
		{
			// Validation logic for the incomes control lives in the shared helper.
			npch_Ifos.HandleValidateDataEvent(pEvent);
		}
		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}
		//================================================================
		// Method        :   DoSave
		/// <summary>
		/// Saves data to DB
		/// </summary>
		/// <returns>bool</returns>
		//================================================================
		private bool DoSave()
		{
			// Returns true when there is nothing to save, so FrmClosing lets the form close.
			bool isSuccessful = true;
			if(ControlsChanged)
			{
				try
				{
					// The note text is copied in by hand before the notes object is sent.
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					IfosInfo ifo = new IfosInfo();
					// The filter removes zero-amount rows from the lists themselves; ResetBindings
					// then redraws the bound grids so the removed rows disappear.
					ifo.IfosMn = FilterBadDataBeforeSaveMn(npcIfos.Data<Anx_Ifos_Mn>());
					ifo.IfosExp = FilterBadDataBeforeSaveMn(mCurrExps);
					mCurrExpsBindList.ResetBindings();
					ifo.IfosIntPd = FilterBadDataBeforeSaveMn(mCurrIntPd);
					mCurrIntPdBindList.ResetBindings();
					ifo.AnxNotes = this.mAnxNotes;
					// Stamps the current client's Cust_Id onto the data before it is sent to
					// IfosSave.
					ifo.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.IfosSave(ifo);
					string cc = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show(@"IFOS Module for Client  '" + cc + @"'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Cleared only after IfosSave returned without throwing; on failure the flag
					// stays set and the catch reports the error.
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;
					// After a save the IFOS, TDS and 6a reports are refreshed, each called with
					// false.
					mClientInterface.RepManager.Ifos(false);
					// TDS - Loan based
					mClientInterface.RepManager.Tds(false);
					// 6a ~ savings
					mClientInterface.RepManager.Duc6a(false);
				}
				catch(Exception exc)
				{
					// A failed save returns false, which FrmClosing uses to cancel the close.
					isSuccessful = false;
					mClientInterface.HandleException(exc);
				}
			}
            return isSuccessful;
		}

		/// <summary>
		/// Removal is done in a second pass because removing from a List inside its own foreach
		/// throws. For amounts [100, 0, 50] the list becomes [100, 50] and that array is returned.
		/// The caller's list is changed.
		/// </summary>
		private Anx_Ifos_Mn[] FilterBadDataBeforeSaveMn(ListIfosMn pList)
		{
			ListIfosMn del = new ListIfosMn();
			foreach(Anx_Ifos_Mn m in pList)
			{
				if(0 == m.Os_Amt)
				{
					del.Add(m);
				}
			}
			foreach(Anx_Ifos_Mn m in del)
			{
				pList.Remove(m);
			}
			return pList.ToArray();
		}
		// =============================================
		// Method      :   ClickBtnClear
		/// <summary>
		/// Invoked when Clear button is clicked
		/// </summary>
		// =============================================
		private void ClickBtnClear(object sender, EventArgs e)
		{
			// No is the default button, so pressing Enter does not wipe the data.
			if(DialogResult.Yes == MessageBox.Show(Messages.Gen_MsgClear_Start,
				Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
			{
				// Clearing the binding lists also empties mCurrExps and mCurrIntPd; the form is
				// then marked changed so the empty state can be saved.
				npcIfos.ClearParamAmounts(mParams);
				mCurrExpsBindList.Clear();
				mCurrIntPdBindList.Clear();
				ControlsChanged = true;
			}
		}
		// =============================================
		// Event Handler: FrmClosing
		/// <summary>
		/// Invoked when the form is closed
		/// </summary>
		// =============================================
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// Without unsaved edits the form closes with no prompt.
			if(ControlsChanged)
			{
				DialogResult res = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if(DialogResult.Yes.Equals(res))
				{
					// The close is cancelled when DoSave reports failure, so the user can retry.
					e.Cancel = !DoSave();
				}
				else
				{
					// Answering No disposes the form directly and lets the close proceed without
					// saving.
					Dispose(true);
				}
			}
		}
		// =============================================
		// Method      : ClickBtnReport
		/// <summary>
		/// Invoked when the Reprot button is clicked
		/// </summary>
		// =============================================
		private void ClickBtnReport(object sender, EventArgs e)
		{
			// Report for this module, called with true; DoSave calls the same report with false.
			mClientInterface.RepManager.Ifos(true);
		}
		// ==================================================
		// Method      : ClickBtnFaImport
		/// <summary>
		/// Invoked when the Import Financial Accounts button is clicked
		/// </summary>
		// ==================================================
		private void ClickBtnFaImport(object sender, EventArgs e)
		{
			try
			{
				// The parameter grid is detached while the incomes list is rebuilt and is rebound
				// at the end.
				npcIfos.DgvParam.DataSource = null;
				ListIfosMn list = npcIfos.Data<Anx_Ifos_Mn>();
				FaHelper helper = new FaHelper(mDataMngr.CurrentClient, mFaDataMgr, 1);
				FaClyAccColl faClyAccs = new FaClyAccColl(helper.FaClyAccs);
				// Accounting items are mapped into the tax layout with code "05"; each carries a
				// PFixCd that is matched below.
				List<FaItItem> itaxItems = faClyAccs.ImportIntoITax("05");

				foreach(FaItItem itaxItem in itaxItems)
				{ // setting the form fields according to the P_CTR object's property
					// Codes in the first group merge into an existing row with the same P_Fix_Cd,
					// or create one if none exists. Codes in the second group always append a new
					// row. Any other code is skipped.
					switch(itaxItem.PFixCd)
					{
						case @"051Lotry":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051HRace":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051Lic":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051UtiMF":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051FPnsn":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051Gift56_2v":
							SetInExistingRow(itaxItem, list);
							break;
						case @"05VolCon12":
							SetInExistingRow(itaxItem, list);
							break;
						case @"05VcCorpusTrust":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051NscEnc":
							SetInExistingRow(itaxItem, list);
							break;
						case @"051DebInt":
							AddNewRow(itaxItem, list);
							break;
						case @"051SecInt":
							AddNewRow(itaxItem, list);
							break;
						case @"051LoanInt":
							AddNewRow(itaxItem, list);
							break;
						case @"051FDInt":
							AddNewRow(itaxItem, list);
							break;
						case @"051HsgFinInt":
							AddNewRow(itaxItem, list);
							break;
						case @"051GovtSec":
							AddNewRow(itaxItem, list);
							break;
						case @"051BnkInt":
							AddNewRow(itaxItem, list);
							break;
						case @"051InfraB":
							AddNewRow(itaxItem, list);
							break;
						case @"051Others":
							AddNewRow(itaxItem, list);
							break;
						default:
							break;
					}
				}
				// Master parameter amounts are set from mIfosData, the list filled at load, before
				// the control is rebound.
				Parameter.SetAmounts(mParams, mIfosData);
				// Rebinding with the merged list shows imported rows and replaces the earlier
				// binding.
				npcIfos.Bind(mClientInterface, list.ToArray(), MasterParams.Instance[@"051", 5]);
			}
			catch(Exception exc)
			{
				mClientInterface.HandleException(exc);
			}
		}
		private void AddNewRow(FaItItem pItaxItem, ListIfosMn pIfosData)
		{
			Anx_Ifos_Mn row = pItaxItem.Export<Anx_Ifos_Mn>();
			row.Os_Desc = pItaxItem.Desc;
			// Offsets the exported counter by the list size so appended rows do not reuse a
			// counter. For example, an exported P_Ctr of 1 with 4 rows already present becomes 5.
			row.P_Ctr += pIfosData.Count;
			pIfosData.Add(row);
		}
		private Anx_Ifos_Mn SetInExistingRow(FaItItem itaxItem, ListIfosMn pIfosData)
		{
			// Only the first row with a matching P_Fix_Cd is used. If none is found, a new row
			// with P_Ctr 1 is added. Otherwise the amount is accumulated: an existing 1000 plus an
			// imported 250 gives 1250.
			Anx_Ifos_Mn ios = null;
			foreach(Anx_Ifos_Mn m in pIfosData)
			{
				if(m.P_Fix_Cd.Equals(itaxItem.PFixCd))
				{
					ios = m;
					break;
				}
			}
			if(null == ios)
			{
				ios = itaxItem.Export<Anx_Ifos_Mn>();
				ios.P_Ctr = 1;
				pIfosData.Add(ios);
			}
			else
			{
				ios.P_Amount += itaxItem.Amount;
			}
			return ios;
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Button btnFaImport;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.TabPage tpIfosExp;
		private System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.TabPage tpIfosIntPd;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label lblExp;
		private System.Windows.Forms.DataGridView dgvExp;
		private System.Windows.Forms.Label lblIntPd;
		private System.Windows.Forms.DataGridView dgvIntPd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIntDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIntAmt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExpDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExpAmt;
		private System.Windows.Forms.TabPage tpIfosMn;
		private NewPrmCtrl npcIfos;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components, then the base form; FrmClosing also calls this
			// directly when the user declines to save.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnClear = new System.Windows.Forms.Button();
			this.tpIfosIntPd = new System.Windows.Forms.TabPage();
			this.lblIntPd = new System.Windows.Forms.Label();
			this.dgvIntPd = new System.Windows.Forms.DataGridView();
			this.dgvcIntDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIntAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.tpIfosExp = new System.Windows.Forms.TabPage();
			this.lblExp = new System.Windows.Forms.Label();
			this.dgvExp = new System.Windows.Forms.DataGridView();
			this.dgvcExpDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcExpAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnFaImport = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpIfosMn = new System.Windows.Forms.TabPage();
			this.npcIfos = new cyraVel.Forms0708.NewPrmCtrl();
			this.btnSave = new System.Windows.Forms.Button();
			this.tpIfosIntPd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvIntPd)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.tpIfosExp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvExp)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tpIfosMn.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(506, 401);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 26);
			this.btnClear.TabIndex = 6;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// tpIfosIntPd
			// 
			this.tpIfosIntPd.Controls.Add(this.lblIntPd);
			this.tpIfosIntPd.Controls.Add(this.dgvIntPd);
			this.tpIfosIntPd.Location = new System.Drawing.Point(4, 25);
			this.tpIfosIntPd.Name = "tpIfosIntPd";
			this.tpIfosIntPd.Size = new System.Drawing.Size(765, 366);
			this.tpIfosIntPd.TabIndex = 2;
			this.tpIfosIntPd.Text = "Interest Paid";
			this.tpIfosIntPd.ToolTipText = "All Entries Of Interest Paid - will be Deducted from Other Sources Income";
			this.tpIfosIntPd.UseVisualStyleBackColor = true;
			// 
			// lblIntPd
			// 
			this.lblIntPd.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.lblIntPd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIntPd.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblIntPd.Location = new System.Drawing.Point(153, 13);
			this.lblIntPd.Name = "lblIntPd";
			this.lblIntPd.Size = new System.Drawing.Size(462, 16);
			this.lblIntPd.TabIndex = 4;
			this.lblIntPd.Text = "All  Interest  Paid";
			this.lblIntPd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgvIntPd
			// 
			this.dgvIntPd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvIntPd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIntDesc,
            this.dgvcIntAmt});
			this.dgvIntPd.Location = new System.Drawing.Point(153, 29);
			this.dgvIntPd.Name = "dgvIntPd";
			this.dgvIntPd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvIntPd.Size = new System.Drawing.Size(461, 192);
			this.dgvIntPd.TabIndex = 3;
			this.dgvIntPd.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvIntPd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcIntDesc
			// 
			this.dgvcIntDesc.DataPropertyName = "Os_Desc";
			this.dgvcIntDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcIntDesc.MaxInputLength = 50;
			this.dgvcIntDesc.Name = "dgvcIntDesc";
			this.dgvcIntDesc.Width = 308;
			// 
			// dgvcIntAmt
			// 
			this.dgvcIntAmt.DataPropertyName = "Os_Amt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.Format = "N0";
			dataGridViewCellStyle1.NullValue = null;
			this.dgvcIntAmt.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcIntAmt.HeaderText = "A m o u n t";
			this.dgvcIntAmt.MaxInputLength = 15;
			this.dgvcIntAmt.Name = "dgvcIntAmt";
			this.dgvcIntAmt.Width = 110;
			// 
			// tpAnxNote
			// 
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 4;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "All the Notes of Income From Other Sources Module - Will be printed below IFOS A" +
				"nnexure";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(384, 5);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(231, 16);
			this.lblAnnexList.TabIndex = 3;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.Location = new System.Drawing.Point(644, 328);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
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
			// tpIfosExp
			// 
			this.tpIfosExp.Controls.Add(this.lblExp);
			this.tpIfosExp.Controls.Add(this.dgvExp);
			this.tpIfosExp.Location = new System.Drawing.Point(4, 25);
			this.tpIfosExp.Name = "tpIfosExp";
			this.tpIfosExp.Size = new System.Drawing.Size(765, 366);
			this.tpIfosExp.TabIndex = 3;
			this.tpIfosExp.Text = "Expenses";
			this.tpIfosExp.ToolTipText = "All Entries Of Expenses incured - will be Deducted from Other Sources Income";
			this.tpIfosExp.UseVisualStyleBackColor = true;
			// 
			// lblExp
			// 
			this.lblExp.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.lblExp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExp.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblExp.Location = new System.Drawing.Point(153, 13);
			this.lblExp.Name = "lblExp";
			this.lblExp.Size = new System.Drawing.Size(462, 16);
			this.lblExp.TabIndex = 2;
			this.lblExp.Text = "All  Expenses  Incurred";
			this.lblExp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgvExp
			// 
			this.dgvExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcExpDesc,
            this.dgvcExpAmt});
			this.dgvExp.Location = new System.Drawing.Point(153, 29);
			this.dgvExp.Name = "dgvExp";
			this.dgvExp.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvExp.Size = new System.Drawing.Size(461, 192);
			this.dgvExp.TabIndex = 1;
			this.dgvExp.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvExp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvExpns);
			this.dgvExp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgvExp.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvExpns);
			// 
			// dgvcExpDesc
			// 
			this.dgvcExpDesc.DataPropertyName = "Os_Desc";
			this.dgvcExpDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcExpDesc.MaxInputLength = 50;
			this.dgvcExpDesc.Name = "dgvcExpDesc";
			this.dgvcExpDesc.Width = 308;
			// 
			// dgvcExpAmt
			// 
			this.dgvcExpAmt.DataPropertyName = "Os_Amt";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcExpAmt.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcExpAmt.HeaderText = "A m o u n t";
			this.dgvcExpAmt.MaxInputLength = 15;
			this.dgvcExpAmt.Name = "dgvcExpAmt";
			this.dgvcExpAmt.Width = 110;
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(694, 401);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 5;
			this.btnReport.Text = "Reports";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnFaImport
			// 
			this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFaImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFaImport.Location = new System.Drawing.Point(8, 401);
			this.btnFaImport.Name = "btnFaImport";
			this.btnFaImport.Size = new System.Drawing.Size(96, 26);
			this.btnFaImport.TabIndex = 7;
			this.btnFaImport.Text = "FA Import";
			this.btnFaImport.Click += new System.EventHandler(this.ClickBtnFaImport);
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpIfosMn);
			this.tabControl.Controls.Add(this.tpIfosIntPd);
			this.tabControl.Controls.Add(this.tpIfosExp);
			this.tabControl.Controls.Add(this.tpAnxNote);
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
			// tpIfosMn
			// 
			this.tpIfosMn.Controls.Add(this.npcIfos);
			this.tpIfosMn.Location = new System.Drawing.Point(4, 25);
			this.tpIfosMn.Name = "tpIfosMn";
			this.tpIfosMn.Padding = new System.Windows.Forms.Padding(3);
			this.tpIfosMn.Size = new System.Drawing.Size(765, 366);
			this.tpIfosMn.TabIndex = 6;
			this.tpIfosMn.Text = "Incomes";
			this.tpIfosMn.UseVisualStyleBackColor = true;
			// 
			// npcIfos
			// 
			this.npcIfos.Location = new System.Drawing.Point(143, 18);
			this.npcIfos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.npcIfos.MinimumSize = new System.Drawing.Size(400, 200);
			this.npcIfos.Name = "npcIfos";
			this.npcIfos.SectionsColumnVisible = false;
			this.npcIfos.Size = new System.Drawing.Size(499, 342);
			this.npcIfos.TabIndex = 1;
			this.npcIfos.ValidateData += new cyraVel.Forms0708.NewPrmCtrlEventHandler(this.npcOs_ValidateData);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(600, 401);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// FrmAnxIfos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnFaImport);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxIfos";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Income From Other Sources";
			this.Shown += new System.EventHandler(this.ShownFrmAnxIfos);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tpIfosIntPd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvIntPd)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.tpIfosExp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvExp)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tpIfosMn.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
