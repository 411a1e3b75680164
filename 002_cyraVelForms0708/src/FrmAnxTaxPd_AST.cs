/*
 * Data-entry form for a client's taxes paid, laid out as four tabbed grids (TDS, advance tax,
 * self-assessment tax, TCS) plus the section 234 A/B dates, the 234C interest boxes and a
 * prepared-by field. When the form is first shown, RetrieveData loads everything from the data
 * manager into four lists that back the grids through BindingLists. It then binds the 234 and
 * prepared-by objects, and FetchTds merges TDS totals from the salary, Ohp and Ifos records. Every
 * edit, row deletion, import or fetched amount sets ControlsChanged, which enables Save and makes
 * closing ask whether to save. DoSave drops rows with no amounts, writes the text-box values back
 * to their objects, decides whether the 234 and prepared-by records go along, and saves everything
 * as one AstPdInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using abstraction.tattva.csv;
using abstraction.tattva.winforms;
using log4net;

using cyraVel.Library;
using cyraVel.Common;
using cyraVel.Reports;

namespace cyraVel.Forms0708
{
	public class FrmAnxTaxPd_AST : Form
	{
		/// <summary>
		/// Caches the data and GUI managers before InitializeComponent, because CustomInitialize,
		/// called right after, uses mGuiMngr to style the controls that InitializeComponent
		/// creates.
		/// </summary>
		public FrmAnxTaxPd_AST(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr        = mClientInterface.DataManager;
			mGuiMngr         = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Applies the shared colours, tooltips and cursors, fills the two State combo columns and
		/// turns off column generation. It runs once, after the designer controls exist and before
		/// any data is bound.
		/// </summary>
		private void CustomInitialize()
		{
			SuspendLayout();
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
															 ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false,
															 ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReloadTds, Messages.FrmAnxTaxPdAst_TTipReloadTds, false,
															 ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnPrint, Messages.FrmAnxTaxPdAst_TTipPrint, false,
															 ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnImportCsvTds, Messages.FrmAnxAst_TTipBtnPickFile, false,
															 ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnImportCsvTcs, Messages.FrmAnxAst_TTipBtnPickFile, false,
															 ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			
			// One ToolTip instance serves the 234 date boxes and the 234C group. Each text box and
			// its label get the same text, so hovering over either one shows it.
			ToolTip lTTip = new ToolTip();
			lTTip.SetToolTip(tbChq_Dt_Str, Messages.FrmAnxTaxPdAst_TTip234A);
			lTTip.SetToolTip(lbl234ADt   , Messages.FrmAnxTaxPdAst_TTip234A);
			lTTip.SetToolTip(tbChln_Dt_Str, Messages.FrmAnxTaxPdAst_TTip234B);
			lTTip.SetToolTip(lbl234BDt    , Messages.FrmAnxTaxPdAst_TTip234B);
			const string lS234C = "Feed your own calculated 234C Interest, if required . . .";
			lTTip.SetToolTip(gbxInt234C  , lS234C);
			lTTip.SetToolTip(lbl234C_Jun	, lS234C);
			lTTip.SetToolTip(lbl234C_Sep	, lS234C);
			lTTip.SetToolTip(lbl234C_Dec	, lS234C);
			lTTip.SetToolTip(lbl234C_Mar	, lS234C);
			lTTip.SetToolTip(tbRs_Tax			, lS234C);
			lTTip.SetToolTip(tbRs_EduCss	, lS234C);
			lTTip.SetToolTip(tbRs_SurC		, lS234C);
			lTTip.SetToolTip(tbRs_Int			, lS234C);
			
			// Both State combo columns take their items from States.Names(). A bound Dedctr_State
			// value outside this list raises the grid's DataError, which DataErrDgv handles.
			ListControlItem.AssignListToDgvcCombo(dgvcTds_Dedctr_State, States.Names());
			ListControlItem.AssignListToDgvcCombo(dgvcDedctr_State    , States.Names());
			mGuiMngr.SetTabPgKlr(new TabPage[] { tpTds, 
																					 tpAdvTax,
																					 tpSa,
																					 tpTcs }, 
													 Constants.KlrScrn_DE,
				                   "");
			// With generation off, each grid shows only its designer columns, which are matched to
			// Anx_Tax_Pd_Ast properties through DataPropertyName.
			dgvTds    .AutoGenerateColumns = false;
			dgvAdvTax .AutoGenerateColumns = false;
			dgvSaTax  .AutoGenerateColumns = false;
			dgvTcs    .AutoGenerateColumns = false;

			// mFormAstPd receives the form and ControlsChangedHandler here, before RetrieveData
			// binds any data through it.
			mFormAstPd.AddControlsChangedEvent(this, ControlsChangedHandler);
			ResumeLayout(false);
		}

		/// <summary>
		/// Binding helper for Anx_Tax_Pd_Ast. RetrieveData binds it to mSec234, and DoSave writes
		/// the form's values back through it.
		/// </summary>
		private BindingForm mFormAstPd = new BindingForm(typeof(Anx_Tax_Pd_Ast));
		
		/// <summary>
		/// Live row lists for the four grids. The BindingLists built in BindAst wrap these same
		/// lists, so a change on either side changes both. Changes made directly to a list need
		/// ResetBindings before the grid shows them.
		/// </summary>
		private List<Anx_Tax_Pd_Ast> mCurrTds = new List<Anx_Tax_Pd_Ast>();
		private List<Anx_Tax_Pd_Ast> mCurrAdv = new List<Anx_Tax_Pd_Ast>();
		private List<Anx_Tax_Pd_Ast> mCurrSa  = new List<Anx_Tax_Pd_Ast>();
		private List<Anx_Tax_Pd_Ast> mCurrTcs = new List<Anx_Tax_Pd_Ast>();
		private List<string> mParticList = new List<string>(); // Particulars List for Auto-Complete

		/// <summary>
		/// Set when RetrieveData fails, so that ShownFrmAnxTaxPdAst closes the form right after
		/// loading.
		/// </summary>
		private bool mCloseThisForm;
		/// <summary>
		/// Backing field for ControlsChanged.
		/// </summary>
		private bool mControlsChanged;
		private iClientInterface mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		private BindingList<Anx_Tax_Pd_Ast> mCurrTdsBindList;
		private BindingList<Anx_Tax_Pd_Ast> mCurrAdvBindList;
		private BindingList<Anx_Tax_Pd_Ast> mCurrSaBindList;
		private BindingList<Anx_Tax_Pd_Ast> mCurrTcsBindList;
		/// <summary>
		/// mSec234 holds the 234 A/B dates and 234C amounts shown in text boxes. mPrepBy carries
		/// the prepared-by text in its Drawn_On property.
		/// </summary>
		private Anx_Tax_Pd_Ast mSec234;
		private Anx_Tax_Pd_Ast mPrepBy;

		/// <summary>
		/// Loads the module once, from the Shown event. The order matters: the lists are filled
		/// before BindAst wraps them, and the bindings are added before the flag is cleared.
		/// FetchTds runs last, so any TDS totals it adds set ControlsChanged again and enable Save.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				AstPdInfo lAstInfo = mDataMngr.AstPdRetrieve();
				
				// The particular notes feed the autocomplete lists in the advance and
				// self-assessment grids.
				mParticList.AddRange(Mst_Partic.GetStringArray(lAstInfo.MasterParticNotes));
				
				mCurrTds .AddRange(lAstInfo.TxTds);
				mCurrAdv .AddRange(lAstInfo.TxAdv);
				mCurrSa  .AddRange(lAstInfo.TxSa );
				mCurrTcs .AddRange(lAstInfo.TxTcs);
				
				mSec234 = lAstInfo.TxSec234_AB;
				mFormAstPd.Bind(this, lAstInfo.TxSec234_AB); // binding 
				
				mPrepBy = lAstInfo.PreprdBy;
				// This binding is one-way. With DataSourceUpdateMode.Never, typing in tbPreprdBy
				// does not reach mPrepBy until DoSave calls WriteValue explicitly.
				Binding lBindingPreprdBy = new Binding("Text", mPrepBy, "Drawn_On"); 
				lBindingPreprdBy.DataSourceUpdateMode = DataSourceUpdateMode.Never;
				tbPreprdBy.DataBindings.Add(lBindingPreprdBy);			// binding 
				// Typing in the prepared-by box marks the form as changed.
				tbPreprdBy.TextChanged += ControlsChangedHandler;
				
				BindAst();

				// Save starts disabled. The ControlsChanged setter enables it on the first change,
				// but setting the flag false does not disable it, so this line does that here.
				btnSave.Enabled = false;
				ControlsChanged = false;
				FetchTds();
			}
			catch (Exception lExc)
			{
				// Any load failure is reported and flags the form to close instead of showing
				// partial data.
				mClientInterface.HandleException(lExc);
				mCloseThisForm = true;
			}
		} //--RetrieveData()
		
		/// <summary>
		/// Wraps each row list in a BindingList and sets it as its grid's DataSource, then attaches
		/// change tracking. CellValueChanged is hooked only after the data sources are set. This
		/// gives dgvAdvTax and dgvSaTax a second handler beside the designer's CvcDgv.
		/// </summary>
		private void BindAst()
		{
			sLogger.Debug("binding Ast");
			mCurrTdsBindList = new BindingList<Anx_Tax_Pd_Ast>(mCurrTds);
			dgvTds     .DataSource = mCurrTdsBindList;
			mCurrAdvBindList = new BindingList<Anx_Tax_Pd_Ast>(mCurrAdv);
			dgvAdvTax  .DataSource = mCurrAdvBindList;
			mCurrSaBindList  = new BindingList<Anx_Tax_Pd_Ast>(mCurrSa);
			dgvSaTax   .DataSource = mCurrSaBindList;
			mCurrTcsBindList = new BindingList<Anx_Tax_Pd_Ast>(mCurrTcs);
			dgvTcs     .DataSource = mCurrTcsBindList;

			ControlsChanged = false;

			// The form opens on the TDS tab.
			tabControl.SelectedTab = tpTds;
			
			dgvTds    .CellValueChanged += ControlsChangedHandler; 
			dgvAdvTax .CellValueChanged += ControlsChangedHandler; 
			dgvSaTax  .CellValueChanged += ControlsChangedHandler;
			dgvTcs    .CellValueChanged += ControlsChangedHandler; 
		}
		
		/// <summary>
		/// Shown handler, wired in InitializeComponent. It cycles through the tab pages, loads the
		/// data, and closes the form at once if loading failed.
		/// </summary>
		private void ShownFrmAnxTaxPdAst(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			if (mCloseThisForm) Close();
		}
		
		/// <summary>
		/// Dirty flag for the whole form. Setting it true also enables Save; setting it false
		/// leaves Save as it is, so callers that need Save off set btnSave.Enabled themselves.
		/// </summary>
		private bool ControlsChanged
		{
			get {return mControlsChanged;}
			set 
			{
				mControlsChanged = value; 
				if (value)
				{
					btnSave.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Shared handler for text changes, grid cell changes and imports. It ignores its
		/// arguments.
		/// </summary>
		private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}

		/// <summary>
		/// When an editing control opens in the advance tax grid, supplies mParticList as
		/// autocomplete items for the bank-name and receiving-bank columns. The list is copied to
		/// an array on each call, so particulars added since then appear on the next edit.
		/// </summary>
		private void EcsDgvAdvTx(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Utils_Gui.SetAutoCompleteItemsInTextBox(new DataGridViewColumn[] { dgvcAtDrawn_On,
			                                                                   dgvcAtPymnt_Rcvd_Bnk },
			                                        e, mParticList.ToArray(), true);
		}

		private void EcsDgvSaTx(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Utils_Gui.SetAutoCompleteItemsInTextBox(new DataGridViewColumn[] { dgvcSaDrawn_On,
			                                                                   dgvcSaPymnt_Rcvd_Bnk },
			                                        e, mParticList.ToArray(), true);
		}

		/// <summary>
		/// CellValueChanged handler for both dgvAdvTax and dgvSaTax. It picks the grid from the
		/// selected tab rather than from sender, then offers the edited bank-name and
		/// receiving-bank cells to mParticList through Utils_Gui.AddAutoCompleteItem.
		/// </summary>
		private void CvcDgv(object sender, DataGridViewCellEventArgs e)
		{
			if (tabControl.SelectedTab == tpAdvTax)
			{
				Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvAdvTax, e, dgvcAtDrawn_On, mParticList, 8);
				Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvAdvTax, e, dgvcAtPymnt_Rcvd_Bnk, mParticList, 8);
				return;
			}
			if (tabControl.SelectedTab == tpSa)
			{
				Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvSaTax, e, dgvcSaDrawn_On, mParticList, 8);
				Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvSaTax, e, dgvcSaPymnt_Rcvd_Bnk, mParticList, 8);
			}
		}

		/// <summary>
		/// When the form closes with unsaved changes, asks whether to save, with Yes as the
		/// default. Yes runs DoSave and cancels the close only if saving failed. No releases the
		/// form's resources and lets the close go on. With no changes the form closes without
		/// asking.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult lMrslt = MessageBox.Show(Messages.Gui_MsgSaveChanges,
				                                      Messages.Gui_HdgSaveChanges,
				                                      MessageBoxButtons.YesNo,
				                                      MessageBoxIcon.Question,
				                                      MessageBoxDefaultButton.Button1);
				if (lMrslt == DialogResult.Yes)
				{
					e.Cancel = !DoSave();
					return;
				}
				Dispose(true);
			}
		}
		
		/// <summary>
		/// Deleting a row in any grid marks the form as changed; the grid itself removes the row
		/// from the bound list.
		/// </summary>
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

		//--ValidatingDate234----------------------
		private void ValidatingDate234(object sender, CancelEventArgs e)
		{
			// Validating handler for the two 234 date boxes. The shared date check runs first, and
			// its cancel wins. The placeholder 'dd/mm/yyyy' counts as empty and passes. Any other
			// date earlier than 1 April of Constants.SYr is refused and keeps focus in the box:
			// with SYr 2008, 31/03/2008 is refused and 01/04/2008 is accepted.
			UtilsDate.ValidatingDate(sender, e);
			if (e.Cancel) return;
			DateTime lDateStart = new DateTime(Constants.SYr, 04, 01);
			string lDtStr = ((TextBox)sender).Text;
			if (!lDtStr.Equals("dd/mm/yyyy"))
			{
				DateTime lDate = DateTime.Parse(lDtStr);
				if (lDate < lDateStart)
				{
					string lS = "Wrong Date for Section 234 A/B  !!" +
										  "\n\nShould be After  " +
										  UtilsDate.CurrFinEnd.AddDays(1).ToString("dd/MM/yyyy")
										  + "  . . .";
					MessageBox.Show(lS, Messages.Gen_HdgInvalidDate,
				                	MessageBoxButtons.OK, MessageBoxIcon.Error);
					e.Cancel = true;
				}
			}
		} // ValidatingDate234--
		
		//--EnterDate234--------------------------------------------------
		private void EnterDate234(object sender, EventArgs e)
		{
			// Enter and Leave only forward to the shared UtilsDate handlers for the 234 date
			// boxes.
			UtilsDate.EnterDate(sender, e);
		} // EnterDate234--

		//--LeaveDate234--------------------------------------------------
		private void LeaveDate234(object sender, EventArgs e)
		{
			UtilsDate.LeaveDate(sender, e);
		} // LeaveDate234--


		//--CllVlgDgvAdv---------------------------------------
		private void CllVlgDgvAdv(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Checks only the challan date column of the advance tax grid, and skips rows with no
			// bound item, such as the new-row placeholder. A value that parses to
			// UtilsDate.DateBad passes, and any exception is swallowed, so the cell is accepted.
			// Only a good date outside what UtilsDate.DateInFinYearRange allows is refused, with a
			// message.
			DataGridViewRow lR = dgvAdvTax.Rows[e.RowIndex];
			DataGridViewColumn lC = dgvAdvTax.Columns[e.ColumnIndex];
			if (lR.DataBoundItem == null) return;
			Anx_Tax_Pd_Ast lRow = (Anx_Tax_Pd_Ast)lR.DataBoundItem;
			if (lC == dgvcAtChln_Dt)
			{
				try 
				{
					DateTime lDate = UtilsDate.StringToDate((string)e.FormattedValue);
					if ((lDate != UtilsDate.DateBad) && !UtilsDate.DateInFinYearRange(lDate, 1))
					{
						string lS = "Wrong Advance Tax Date !!" +
													"\n\nShould be between  [" +
													UtilsDate.CurrFinStart.ToString("dd/MM/yyyy") +
													"  &  " +
													UtilsDate.CurrFinEnd.ToString("dd/MM/yyyy")
													+ "]  . . .";
						MessageBox.Show(lS, Messages.Gen_HdgInvalidDate,
					                	MessageBoxButtons.OK, MessageBoxIcon.Error);
						e.Cancel = true;
					}
				}
				catch {}
			}
		}	// CllVlgDgvAdv----
		
		//--CllVlgDgvTds---------------------------------------------------
		private void CllVlgDgvTds(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Same check as CllVlgDgvAdv, applied to the TDS payment/credit date column.
			DataGridViewRow lR = dgvTds.Rows[e.RowIndex];
			DataGridViewColumn lC = dgvTds.Columns[e.ColumnIndex];
			if (lR.DataBoundItem == null) return;
			Anx_Tax_Pd_Ast lRow = (Anx_Tax_Pd_Ast)lR.DataBoundItem;
			if (lC == dgvcTds_Pymnt_Date_Str)
			{
				try 
				{
					DateTime lDate = UtilsDate.StringToDate((string)e.FormattedValue);
					if ((lDate != UtilsDate.DateBad) && !UtilsDate.DateInFinYearRange(lDate, 1))
					{
						string lS = "Wrong TDS Payment/Credit Date !!" +
													"\n\nShould be between  [" +
													UtilsDate.CurrFinStart.ToString("dd/MM/yyyy") +
													"  &  " +
													UtilsDate.CurrFinEnd.ToString("dd/MM/yyyy")
													+ "]  . . .";
						MessageBox.Show(lS, Messages.Gen_HdgInvalidDate,
					                	MessageBoxButtons.OK, MessageBoxIcon.Error);
						e.Cancel = true;
					}
				}
				catch {}
			}
		}	// CllVlgDgvTds----

		//--CllVlgDgvTcs---------------------------------------------------
		private void CllVlgDgvTcs(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Same check again, applied to the TCS receipt/debit date column. dgvSaTax has no such
			// handler.
			DataGridViewRow lR = dgvTcs.Rows[e.RowIndex];
			DataGridViewColumn lC = dgvTcs.Columns[e.ColumnIndex];
			if (lR.DataBoundItem == null) return;
			Anx_Tax_Pd_Ast lRow = (Anx_Tax_Pd_Ast)lR.DataBoundItem;
			if (lC == dgvcPymnt_Date_Str)
			{
				try 
				{
					DateTime lDate = UtilsDate.StringToDate((string)e.FormattedValue);
					if ((lDate != UtilsDate.DateBad) && !UtilsDate.DateInFinYearRange(lDate, 1))
					{
						string lS = "Wrong TCS Payment/Credit Date !!" +
													"\n\nShould be between  [" +
													UtilsDate.CurrFinStart.ToString("dd/MM/yyyy") +
													"  &  " +
													UtilsDate.CurrFinEnd.ToString("dd/MM/yyyy")
													+ "]  . . .";
						MessageBox.Show(lS, Messages.Gen_HdgInvalidDate,
					                	MessageBoxButtons.OK, MessageBoxIcon.Error);
						e.Cancel = true;
					}
				}
				catch {}
			}
		}	// CllVlgDgvTcs----

		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Data errors from all four grids go to this one shared handler.
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}
		
		//--VldtgAmt-------------------------------------------
		private void VldtgAmt(object sender, CancelEventArgs e)
		{
			// Valid_Amt returns true to cancel, so its result goes straight into e.Cancel.
			e.Cancel = Valid_Amt((TextBox)sender);
		}
		
		//--Valid_Amt ------------------------------------
		// Returns True if canceling need only . . .
		private bool Valid_Amt(TextBox tbx)
		{
			// Validates one 234C amount box and returns true when focus should stay there. A blank
			// box is rewritten to '0' and accepted. Text that fails CommonLib.ValidatingNumeric,
			// or throws while parsing, cancels without a message; a negative number shows a
			// message and cancels. For example, '' becomes '0' and passes, '-50' is refused with a
			// message, and 'abc' is refused without one.
			bool lRet = false;
			tbx.Text = (tbx.Text.Trim().Equals(string.Empty)) ? "0" : tbx.Text;
			try
			{
				if (CommonLib.ValidatingNumeric(tbx.Text))
				{
					double lAmt = Double.Parse(tbx.Text);
					if (lAmt < 0)
					{
						MessageBox.Show("Sure !!  Interest Amount i < 0  ??", " Please Correct . . .",
					                	MessageBoxButtons.OK, MessageBoxIcon.Question);
						lRet = true;
					}
				}
				else
				{
					lRet = true;
				}
			} catch {lRet = true;}
			return lRet;
		}	// Valid_Amt()--

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Saves all four lists and the 234 and prepared-by records as one AstPdInfo for the
		/// current client, then closes the form. Returns false only when the save throws. With
		/// nothing changed it just says so and returns true, which lets FrmClosing go on.
		/// </summary>
		private bool DoSave()
		{
			bool lRet = true;
			if (ControlsChanged)
			{
				try
				{
					AstPdInfo lAstInfo = new AstPdInfo();
					// Filtering removes empty rows from the live lists themselves, so discarded
					// rows also disappear from the grids.
					lAstInfo.TxTds = FilterBadDataBeforeSave(mCurrTds, dgvTds,		false);
					lAstInfo.TxAdv = FilterBadDataBeforeSave(mCurrAdv, dgvAdvTax, false);
					lAstInfo.TxSa  = FilterBadDataBeforeSave(mCurrSa , dgvSaTax , false);
					lAstInfo.TxTcs = FilterBadDataBeforeSave(mCurrTcs, dgvTcs		 , true);

					// Pushes the bound text-box values, including the 234 dates and 234C amounts,
					// into mSec234 before the test below reads them.
					mFormAstPd.WriteValue(this, mSec234);
					
					// This is needed because the prepared-by binding never updates its source on
					// its own (see RetrieveData). Without it, mPrepBy would keep the text it was
					// loaded with.
					tbPreprdBy.DataBindings[0].WriteValue();			// IMPORTANT !!! . . .

					lAstInfo.TxSec234_AB = null;
					// The 234 record is sent only if either date box holds a date or the four 234C
					// amounts add up to more than zero; the sum is compared before the ORs apply.
					// For example, with no dates and amounts of 0, 0, 0 and Rs_Int 150, the sum is
					// 150 > 0, so the record is sent. With all zeros and no dates, null is sent.
					if (UtilsString.HasDate(tbChln_Dt_Str.Text) ||
							UtilsString.HasDate(tbChq_Dt_Str .Text) ||
							mSec234.Rs_Tax    +
							mSec234.Rs_EduCss +
			        mSec234.Rs_SurC   +
			        mSec234.Rs_Int     > 0)
					{
						lAstInfo.TxSec234_AB = mSec234;
					}
					
					// The prepared-by record is sent only when the box has content; otherwise
					// PreprdBy goes as null.
					lAstInfo.PreprdBy = null;
					if (UtilsString.HasContent(tbPreprdBy.Text))
					{
						lAstInfo.PreprdBy = mPrepBy;
					}
						
					lAstInfo.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.AstPdSave(lAstInfo);
					// Refreshes the grids, since the filtering changed the lists directly.
					mCurrTdsBindList.ResetBindings();
					mCurrAdvBindList.ResetBindings();
					mCurrSaBindList .ResetBindings();
					mCurrTcsBindList.ResetBindings();
						
					string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("TAX PAID Module for Client  '" + lCustCd +
			                	"'  Saved . . .", Messages.Gen_HdgModuleSaved,
			                	MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					mClientInterface.RepManager.Tds(false);

					// Clearing the flag before Close stops FrmClosing from asking to save again.
					ControlsChanged = false;
					Close();
				}
				catch (Exception lExc)
				{
					lRet = false;
					mClientInterface.HandleException(lExc);
				}
			}
			else
			{
				MessageBox.Show("No more changes to Save . . .");
			}
			return lRet;
		}
		
		/// <summary>
		/// Removes rows that carry no amount and returns the rest as an array. For the TDS, advance
		/// and self-assessment lists, a row goes when both Tot_Amt and Amt_Allwd_Cr are zero or
		/// less; for TCS, Tot_TdsTcs must also be zero or less. For example, a TCS row with Tot_Amt
		/// 0, Tot_TdsTcs 500 and Amt_Allwd_Cr 0 stays, while the same row in the TDS list is
		/// removed.
		/// </summary>
		private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList,
		                                          DataGridView pDgv,
		                                          bool pChkTcs)
		{
			List<Anx_Tax_Pd_Ast> lDiscardThis = new List<Anx_Tax_Pd_Ast>();
			foreach (Anx_Tax_Pd_Ast lRow in pList)
			{
				if ((lRow.Tot_Amt       <= 0 &&
				     lRow.Amt_Allwd_Cr  <= 0 &&
				     !pChkTcs) ||
				    (pChkTcs && 								// TCS Chk . . .
				     lRow.Tot_Amt       <= 0 &&
				     lRow.Tot_TdsTcs    <= 0 &&
				     lRow.Amt_Allwd_Cr  <= 0))
				{
					lDiscardThis.Add(lRow);
				}
			}
			// Removal happens in a second pass because a List cannot change while foreach walks
			// over it.
			foreach (Anx_Tax_Pd_Ast lRow in lDiscardThis)
			{
				pList.Remove(lRow);
			}
			pDgv.Refresh();
			return pList.ToArray();
		}
		
		// --ClickBtnClear--
		private void ClickBtnClear(object sender, EventArgs e)
		{
			// Asks first, with No as the default. Yes empties all four grids through their
			// BindingLists, resets the two 234 date boxes to the placeholder, and marks the form
			// as changed so the empty state can be saved.
			DialogResult lMrslt = MessageBox.Show(Messages.Gen_MsgClear_Start,
			                                      Messages.Gen_HdgClearStartFresh,
			                                      MessageBoxButtons.YesNo,
			                                      MessageBoxIcon.Exclamation,
			                                      MessageBoxDefaultButton.Button2);
			if (lMrslt == DialogResult.Yes)
			{
				mCurrTdsBindList.Clear();
				mCurrAdvBindList.Clear();
				mCurrSaBindList .Clear();
				mCurrTcsBindList.Clear();
				ControlsChanged = true;
				tbChln_Dt_Str.Text = "dd/mm/yyyy";
				tbChq_Dt_Str .Text = "dd/mm/yyyy";

				tabControl.SelectedIndex = 0;
			}
		} // ClickBtnClear--
		
		private void ClickBtnPrint(object sender, EventArgs e)
		{
			// Prints a challan for the current self-assessment row only. Nothing happens when no
			// row is current or the current row has no bound item.
			if (dgvSaTax.CurrentRow != null)
			{
				Anx_Tax_Pd_Ast lRow = (Anx_Tax_Pd_Ast)dgvSaTax.CurrentRow.DataBoundItem;
				if (lRow != null)
				{
					mClientInterface.RepManager.Challan(lRow);
				}
			}
		}

		// ClickBtnPrint--
		
		// Reload TDS Values--
		private void ClickBtnReloadTds(object sender, EventArgs e)
		{
			FetchTds();
		}
		
		// Reload TDS Values--
		private void FetchTds()
		{
			// Pulls TDS totals from other modules into the TDS grid: salary TDS summed over
			// SalariesMn, Ohp TDS summed over HpsMn, and one total per Ifos parameter, skipping
			// '051Lic'. The grid is refreshed only if the row count changed. For example, salaries
			// with TDS of 1000 and 2000 give one AddTdsRow call with 3000 for the '081_Salary'
			// parameter.
			int lInitRowCount = mCurrTds.Count;
			// TDS Salary--
			SalaryInfo lSalInfo = mDataMngr.SalaryRetrieve();
			double lSalTds = 0;
			foreach(Anx_Sal_Mn lRow in lSalInfo.SalariesMn)
			{
				lSalTds += lRow.TDS;
			}
			AddTdsRow(MasterParams.Instance.GetByPFixCd("081_Salary"), lSalTds);
			// TDS OHP--
			HpInfo lHpInfo = mDataMngr.OhpRetrieve();
			double lHpTds = 0;
			foreach(Anx_Hp_Mn lRow in lHpInfo.HpsMn)
			{
				lHpTds += lRow.Tds;
			}
			AddTdsRow(MasterParams.Instance.GetByPFixCd("081_HPO"), lHpTds);
			// TDS IFOS--
			IfosInfo lIfosInfo = mDataMngr.IfosRetrieve();
			IfosCollection lIfosColl = new IfosCollection(lIfosInfo.IfosMn);

			// The second index is 5, the length of '051' plus two. Each parameter returned then
			// looks up its Ifos record by P_Fix_Cd.
			ParamColl lParseParams = MasterParams.Instance["051", "051".Length + 2];
			foreach (Parameter lParam in lParseParams)
			{
				if (lParam.P_Fix_Cd != "051Lic")
				{
					Anx_Ifos_Mn lIOs = lIfosColl[lParam.P_Fix_Cd];
					AddTdsRow(lParam, lIOs.TotalTds);
				}
			}
			if (lInitRowCount != mCurrTds.Count)
			{
				mCurrTdsBindList.ResetBindings();
			}
		} // FetchTds()--
		
		/// <summary>
		/// Adds or fills the TDS row for one parameter, matching on P_Fix_Cd, and does nothing for
		/// zero or negative amounts. A missing row is created with the parameter's P_Items as its
		/// text, and an existing non-zero amount is never overwritten. For example, a fetched 1200
		/// sets a row at Rs_Tax 0 to 1200, but a row at 900 stays at 900.
		/// </summary>
		private void AddTdsRow(Parameter pParam, double pTds)
		{
			if (pTds > 0)
			{
				Anx_Tax_Pd_Ast lRow = null;
				foreach (Anx_Tax_Pd_Ast lRowS in mCurrTds)
				{
					if (lRowS.P_Fix_Cd.Equals(pParam.P_Fix_Cd))
					{
						lRow = lRowS;
						break;
					}
				}
				if (lRow == null)
				{
					// AddNew goes through the BindingList so the grid sees the row, and the row is
					// appended to mCurrTds as well.
					lRow = mCurrTdsBindList.AddNew();
					lRow.Drawn_On = pParam.P_Items;
					lRow.P_Fix_Cd = pParam.P_Fix_Cd;
					ControlsChanged = true;
				}
				if (lRow.Rs_Tax == 0)
				{
					lRow.Rs_Tax = pTds;
					ControlsChanged = true;
				}
			}
		} // AddTdsRow()--

		/// <summary>
		/// Imports TCS rows from a CSV file that has a header line. The count shown is taken before
		/// refinement. RefineData then drops rows with no amount paid/received; the rest get
		/// P_Fix_Cd '086_Tcs' and are appended to mCurrTcs. Errors are reported, and the finally
		/// block closes the stream whenever it was opened.
		/// </summary>
		private void ClickBtnImportTcs(object sender, EventArgs e)
		{
			if (ofdCsvImport.ShowDialog() == DialogResult.OK)
			{
				CsvSerializer<Anx_TPA_Csv_Tcs> lSz = new CsvSerializer<Anx_TPA_Csv_Tcs>();
			  lSz.HeaderLine = true;
				FileStream lFS = null;
				try
				{
					lFS = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
					Anx_Tax_Pd_Ast[] lImports = Anx_TPA_Csv_Tcs.AllData(lSz.Deserialize(lFS));
					MessageBox.Show("FOUND Entries : " + lImports.Length,
													"Imported Entries . . .",
													MessageBoxButtons.OK, MessageBoxIcon.Information);
					Anx_Tax_Pd_Ast[] lRefined = RefineData(lImports);
					if (lRefined.Length > 0)
					{
						foreach(Anx_Tax_Pd_Ast lR in lRefined)
						{
							lR.P_Fix_Cd = "086_Tcs";
						}
						ControlsChangedHandler(sender, e);
						// The rows are added to the raw list, bypassing BindingList notifications,
						// so ResetBindings is needed to show them.
						mCurrTcs.AddRange(lRefined);
						mCurrTcsBindList.ResetBindings();
					}
					else
					{
						MessageBox.Show(Messages.Csv_Msg_NoData,
													"Imported Entries . . .",
													MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				catch (Exception lExc)
				{
          mClientInterface.HandleException(lExc);
				}
				finally
				{
					if (lFS != null)
					{
						try
						{
							lFS.Close();
						}
						catch{}
					}
				}
			}
		} // ClickBtnImportTcs()
		
		/// <summary>
		/// Same flow as ClickBtnImportTcs, for TDS rows, which are tagged '081_Others' and appended
		/// to mCurrTds.
		/// </summary>
		private void ClickBtnImportTds(object sender, EventArgs e)
		{
			if (ofdCsvImport.ShowDialog() == DialogResult.OK)
			{
				CsvSerializer<Anx_TPA_Csv_Tds> lSz = new CsvSerializer<Anx_TPA_Csv_Tds>();
			  lSz.HeaderLine = true;
				FileStream lFS = null;
				try
				{
					lFS = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
					Anx_Tax_Pd_Ast[] lImports = Anx_TPA_Csv_Tds.AllData(lSz.Deserialize(lFS));
					MessageBox.Show("FOUND Entries : " + lImports.Length,
													"Imported Entries . . .",
													MessageBoxButtons.OK, MessageBoxIcon.Information);
					Anx_Tax_Pd_Ast[] lRefined = RefineData(lImports);
					if (lRefined.Length > 0)
					{
						foreach(Anx_Tax_Pd_Ast lR in lRefined)
						{
							lR.P_Fix_Cd = "081_Others";
						}
						ControlsChangedHandler(sender, e);
						mCurrTds.AddRange(lRefined);
						mCurrTdsBindList.ResetBindings();
					}
					else
					{
						MessageBox.Show(Messages.Csv_Msg_NoData,
													"Imported Entries . . .",
													MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				catch (Exception lExc)
				{
          mClientInterface.HandleException(lExc);
				}
				finally
				{
					if (lFS != null)
					{
						try
						{
							lFS.Close();
						}
						catch{}
					}
				}
			}
		} // ClickBtnImportTds()
		
		/// <summary>
		/// Keeps imported rows whose Amt_Pd_Rcvd is not zero, negatives included, in their original
		/// order. For example, amounts of 0, 500 and -20 give two rows. An empty input gives an
		/// empty array, which the callers report as no data.
		/// </summary>
		Anx_Tax_Pd_Ast[] RefineData(Anx_Tax_Pd_Ast[] pImportedRows)
		{
			List<Anx_Tax_Pd_Ast> lFinal = new List<Anx_Tax_Pd_Ast>();
			foreach (Anx_Tax_Pd_Ast lRow in pImportedRows)
			{
				if (lRow.Amt_Pd_Rcvd != 0)
				{
					lFinal.Add(lRow);
				}
			}
			return lFinal.ToArray();
		} // RefineData()
		
		/// <summary>
		/// Logger for this form; BindAst writes a debug line through it.
		/// </summary>
		private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxTaxPd_AST).FullName);
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer components only on explicit disposal, then lets the base Form
            // release the rest.
            if( disposing ) 
            {
                if(components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout that also wires the handlers used above: UserDeletingRow and
        /// DataError on all four grids, and CellValidating on every grid except dgvSaTax. It hooks
        /// CvcDgv and the editing-control handlers on the advance and self-assessment grids, button
        /// clicks, Enter/Leave/Validating on the 234 date boxes, VldtgAmt on the 234C boxes, and
        /// Shown and FormClosing. Minimum and maximum size are equal, so the window cannot be
        /// resized.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpTds = new System.Windows.Forms.TabPage();
            this.btnImportCsvTds = new System.Windows.Forms.Button();
            this.dgvTds = new System.Windows.Forms.DataGridView();
            this.lblTds = new System.Windows.Forms.Label();
            this.btnReloadTds = new System.Windows.Forms.Button();
            this.tpAdvTax = new System.Windows.Forms.TabPage();
            this.dgvAdvTax = new System.Windows.Forms.DataGridView();
            this.dgvcAtChln_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtPymnt_Rcvd_Bnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtPymnt_Rcvd_BnkBr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtChq_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdvTax = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tpSa = new System.Windows.Forms.TabPage();
            this.gbxInt234C = new System.Windows.Forms.GroupBox();
            this.tbRs_Int = new System.Windows.Forms.TextBox();
            this.tbRs_SurC = new System.Windows.Forms.TextBox();
            this.tbRs_EduCss = new System.Windows.Forms.TextBox();
            this.tbRs_Tax = new System.Windows.Forms.TextBox();
            this.lbl234C_Mar = new System.Windows.Forms.Label();
            this.lbl234C_Dec = new System.Windows.Forms.Label();
            this.lbl234C_Sep = new System.Windows.Forms.Label();
            this.lbl234C_Jun = new System.Windows.Forms.Label();
            this.tbPreprdBy = new System.Windows.Forms.TextBox();
            this.lblPreprdBy = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblSaTax = new System.Windows.Forms.Label();
            this.dgvSaTax = new System.Windows.Forms.DataGridView();
            this.dgvcSaChln_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaPymnt_Rcvd_Bnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaPymnt_Rcvd_BnkBr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaChq_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbChln_Dt_Str = new System.Windows.Forms.TextBox();
            this.lbl234BDt = new System.Windows.Forms.Label();
            this.tbChq_Dt_Str = new System.Windows.Forms.TextBox();
            this.lbl234ADt = new System.Windows.Forms.Label();
            this.tpTcs = new System.Windows.Forms.TabPage();
            this.btnImportCsvTcs = new System.Windows.Forms.Button();
            this.dgvTcs = new System.Windows.Forms.DataGridView();
            this.lblTcs = new System.Windows.Forms.Label();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.dgvcTds_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTds_Dedctr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Tds_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Pymnt_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Amt_Pd_Rcvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Surc_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_ECss_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Amt_Allwd_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDedctr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTcs_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPymnt_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Pd_Rcvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSurc_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcECss_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Allwd_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpTds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTds)).BeginInit();
            this.tpAdvTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvTax)).BeginInit();
            this.tpSa.SuspendLayout();
            this.gbxInt234C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaTax)).BeginInit();
            this.tpTcs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTcs)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpTds);
            this.tabControl.Controls.Add(this.tpAdvTax);
            this.tabControl.Controls.Add(this.tpSa);
            this.tabControl.Controls.Add(this.tpTcs);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpTds
            // 
            this.tpTds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpTds.Controls.Add(this.btnImportCsvTds);
            this.tpTds.Controls.Add(this.dgvTds);
            this.tpTds.Controls.Add(this.lblTds);
            this.tpTds.Controls.Add(this.btnReloadTds);
            this.tpTds.Location = new System.Drawing.Point(4, 25);
            this.tpTds.Name = "tpTds";
            this.tpTds.Size = new System.Drawing.Size(765, 366);
            this.tpTds.TabIndex = 0;
            this.tpTds.Text = "TDS";
            this.tpTds.ToolTipText = "Tax Deducted at Source";
            this.tpTds.UseVisualStyleBackColor = true;
            // 
            // btnImportCsvTds
            // 
            this.btnImportCsvTds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsvTds.Location = new System.Drawing.Point(11, 333);
            this.btnImportCsvTds.Name = "btnImportCsvTds";
            this.btnImportCsvTds.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsvTds.TabIndex = 16;
            this.btnImportCsvTds.Text = "Import  \'*.csv\'";
            this.btnImportCsvTds.Click += new System.EventHandler(this.ClickBtnImportTds);
            // 
            // dgvTds
            // 
            this.dgvTds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTds_Desc,
            this.dgvcTds_Amt,
            this.dgvcTds_Dedctr_Name,
            this.dgvcTds_Dedctr_Addrs,
            this.dgvcTds_Dedctr_City,
            this.dgvcTds_Dedctr_State,
            this.dgvcTds_Dedctr_Pin,
            this.dgvcTds_Tds_Acc_No,
            this.dgvcTds_Pymnt_Date_Str,
            this.dgvcTds_Amt_Pd_Rcvd,
            this.dgvcTds_Surc_Amt,
            this.dgvcTds_ECss_Amt,
            this.dgvcTds_Amt_Allwd_Cr});
            this.dgvTds.Location = new System.Drawing.Point(11, 33);
            this.dgvTds.Name = "dgvTds";
            this.dgvTds.RowHeadersWidth = 30;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.dgvTds.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTds.RowTemplate.Height = 18;
            this.dgvTds.Size = new System.Drawing.Size(743, 290);
            this.dgvTds.TabIndex = 15;
            this.dgvTds.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTds.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvTds);
            this.dgvTds.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // lblTds
            // 
            this.lblTds.BackColor = System.Drawing.Color.Tan;
            this.lblTds.Location = new System.Drawing.Point(10, 17);
            this.lblTds.Name = "lblTds";
            this.lblTds.Size = new System.Drawing.Size(744, 15);
            this.lblTds.TabIndex = 3;
            this.lblTds.Text = "Tax  Deducted  at  Source";
            this.lblTds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReloadTds
            // 
            this.btnReloadTds.BackColor = System.Drawing.Color.Tan;
            this.btnReloadTds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReloadTds.Location = new System.Drawing.Point(578, 333);
            this.btnReloadTds.Name = "btnReloadTds";
            this.btnReloadTds.Size = new System.Drawing.Size(179, 26);
            this.btnReloadTds.TabIndex = 1;
            this.btnReloadTds.Text = "      Reload  TDS    Values";
            this.btnReloadTds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReloadTds.UseVisualStyleBackColor = false;
            this.btnReloadTds.Click += new System.EventHandler(this.ClickBtnReloadTds);
            // 
            // tpAdvTax
            // 
            this.tpAdvTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAdvTax.Controls.Add(this.dgvAdvTax);
            this.tpAdvTax.Controls.Add(this.lblAdvTax);
            this.tpAdvTax.Location = new System.Drawing.Point(4, 25);
            this.tpAdvTax.Name = "tpAdvTax";
            this.tpAdvTax.Size = new System.Drawing.Size(765, 366);
            this.tpAdvTax.TabIndex = 1;
            this.tpAdvTax.Text = "Advance Tax";
            this.tpAdvTax.ToolTipText = "Entries for Advance Tax Paid";
            this.tpAdvTax.UseVisualStyleBackColor = true;
            // 
            // dgvAdvTax
            // 
            this.dgvAdvTax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAtChln_Dt,
            this.dgvcAtRs_Tax,
            this.dgvcAtDrawn_On,
            this.dgvcAtBnk_BSR_Cd,
            this.dgvcAtChln_SrlNo,
            this.dgvcAtPymnt_Rcvd_Bnk,
            this.dgvcAtPymnt_Rcvd_BnkBr,
            this.dgvcAtRs_EduCss,
            this.dgvcAtRs_SurC,
            this.dgvcAtRs_Int,
            this.dgvcAtRs_Pnlty,
            this.dgvcAtRs_Othrs,
            this.dgvcAtChq_No,
            this.dgvcAtChq_Dt});
            this.dgvAdvTax.Location = new System.Drawing.Point(6, 33);
            this.dgvAdvTax.Name = "dgvAdvTax";
            this.dgvAdvTax.RowHeadersWidth = 30;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.dgvAdvTax.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAdvTax.RowTemplate.Height = 18;
            this.dgvAdvTax.Size = new System.Drawing.Size(751, 227);
            this.dgvAdvTax.TabIndex = 11;
            this.dgvAdvTax.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvAdvTax.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvAdv);
            this.dgvAdvTax.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvAdvTax.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvAdvTax.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvAdvTx);
            // 
            // dgvcAtChln_Dt
            // 
            this.dgvcAtChln_Dt.DataPropertyName = "Chln_Dt_Str";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
            this.dgvcAtChln_Dt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAtChln_Dt.Frozen = true;
            this.dgvcAtChln_Dt.HeaderText = "Date";
            this.dgvcAtChln_Dt.MaxInputLength = 11;
            this.dgvcAtChln_Dt.Name = "dgvcAtChln_Dt";
            this.dgvcAtChln_Dt.Width = 80;
            // 
            // dgvcAtRs_Tax
            // 
            this.dgvcAtRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAtRs_Tax.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAtRs_Tax.Frozen = true;
            this.dgvcAtRs_Tax.HeaderText = "T a x";
            this.dgvcAtRs_Tax.MaxInputLength = 12;
            this.dgvcAtRs_Tax.Name = "dgvcAtRs_Tax";
            this.dgvcAtRs_Tax.Width = 80;
            // 
            // dgvcAtDrawn_On
            // 
            this.dgvcAtDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcAtDrawn_On.Frozen = true;
            this.dgvcAtDrawn_On.HeaderText = "Name of Bank & Branch";
            this.dgvcAtDrawn_On.MaxInputLength = 50;
            this.dgvcAtDrawn_On.Name = "dgvcAtDrawn_On";
            this.dgvcAtDrawn_On.Width = 200;
            // 
            // dgvcAtBnk_BSR_Cd
            // 
            this.dgvcAtBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcAtBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcAtBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcAtBnk_BSR_Cd.Name = "dgvcAtBnk_BSR_Cd";
            this.dgvcAtBnk_BSR_Cd.Width = 80;
            // 
            // dgvcAtChln_SrlNo
            // 
            this.dgvcAtChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcAtChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcAtChln_SrlNo.MaxInputLength = 12;
            this.dgvcAtChln_SrlNo.Name = "dgvcAtChln_SrlNo";
            this.dgvcAtChln_SrlNo.Width = 80;
            // 
            // dgvcAtPymnt_Rcvd_Bnk
            // 
            this.dgvcAtPymnt_Rcvd_Bnk.DataPropertyName = "Pymnt_Rcvd_Bnk";
            this.dgvcAtPymnt_Rcvd_Bnk.HeaderText = "Payment Receiving Bank";
            this.dgvcAtPymnt_Rcvd_Bnk.MaxInputLength = 25;
            this.dgvcAtPymnt_Rcvd_Bnk.Name = "dgvcAtPymnt_Rcvd_Bnk";
            this.dgvcAtPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcAtPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcAtPymnt_Rcvd_BnkBr
            // 
            this.dgvcAtPymnt_Rcvd_BnkBr.DataPropertyName = "Pymnt_Rcvd_BnkBr";
            this.dgvcAtPymnt_Rcvd_BnkBr.HeaderText = "Payment Receiving Branch";
            this.dgvcAtPymnt_Rcvd_BnkBr.MaxInputLength = 25;
            this.dgvcAtPymnt_Rcvd_BnkBr.Name = "dgvcAtPymnt_Rcvd_BnkBr";
            this.dgvcAtPymnt_Rcvd_BnkBr.ToolTipText = "Bank Branch where Challan Payment is paid . . .";
            this.dgvcAtPymnt_Rcvd_BnkBr.Width = 150;
            // 
            // dgvcAtRs_EduCss
            // 
            this.dgvcAtRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAtRs_EduCss.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAtRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcAtRs_EduCss.MaxInputLength = 9;
            this.dgvcAtRs_EduCss.Name = "dgvcAtRs_EduCss";
            this.dgvcAtRs_EduCss.Width = 80;
            // 
            // dgvcAtRs_SurC
            // 
            this.dgvcAtRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcAtRs_SurC.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAtRs_SurC.HeaderText = "Surcharge";
            this.dgvcAtRs_SurC.MaxInputLength = 9;
            this.dgvcAtRs_SurC.Name = "dgvcAtRs_SurC";
            this.dgvcAtRs_SurC.Width = 80;
            // 
            // dgvcAtRs_Int
            // 
            this.dgvcAtRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcAtRs_Int.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAtRs_Int.HeaderText = "Interest";
            this.dgvcAtRs_Int.MaxInputLength = 9;
            this.dgvcAtRs_Int.Name = "dgvcAtRs_Int";
            this.dgvcAtRs_Int.Width = 70;
            // 
            // dgvcAtRs_Pnlty
            // 
            this.dgvcAtRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcAtRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAtRs_Pnlty.HeaderText = "Penalty";
            this.dgvcAtRs_Pnlty.MaxInputLength = 9;
            this.dgvcAtRs_Pnlty.Name = "dgvcAtRs_Pnlty";
            this.dgvcAtRs_Pnlty.Width = 70;
            // 
            // dgvcAtRs_Othrs
            // 
            this.dgvcAtRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcAtRs_Othrs.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAtRs_Othrs.HeaderText = "Others";
            this.dgvcAtRs_Othrs.MaxInputLength = 9;
            this.dgvcAtRs_Othrs.Name = "dgvcAtRs_Othrs";
            this.dgvcAtRs_Othrs.Width = 70;
            // 
            // dgvcAtChq_No
            // 
            this.dgvcAtChq_No.DataPropertyName = "Chq_No";
            this.dgvcAtChq_No.HeaderText = "Cheque.#";
            this.dgvcAtChq_No.MaxInputLength = 7;
            this.dgvcAtChq_No.Name = "dgvcAtChq_No";
            this.dgvcAtChq_No.Width = 80;
            // 
            // dgvcAtChq_Dt
            // 
            this.dgvcAtChq_Dt.DataPropertyName = "Chq_Dt_Str";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = "dd/mm/yyyy";
            this.dgvcAtChq_Dt.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcAtChq_Dt.HeaderText = "Chq.Date";
            this.dgvcAtChq_Dt.MaxInputLength = 11;
            this.dgvcAtChq_Dt.Name = "dgvcAtChq_Dt";
            this.dgvcAtChq_Dt.Width = 80;
            // 
            // lblAdvTax
            // 
            this.lblAdvTax.AllowDrop = true;
            this.lblAdvTax.BackColor = System.Drawing.Color.Tan;
            this.lblAdvTax.Location = new System.Drawing.Point(6, 16);
            this.lblAdvTax.Name = "lblAdvTax";
            this.lblAdvTax.Size = new System.Drawing.Size(751, 15);
            this.lblAdvTax.TabIndex = 3;
            this.lblAdvTax.Text = "Advance  Tax  Paid";
            this.lblAdvTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(587, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(689, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tpSa
            // 
            this.tpSa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpSa.Controls.Add(this.gbxInt234C);
            this.tpSa.Controls.Add(this.tbPreprdBy);
            this.tpSa.Controls.Add(this.lblPreprdBy);
            this.tpSa.Controls.Add(this.btnPrint);
            this.tpSa.Controls.Add(this.lblSaTax);
            this.tpSa.Controls.Add(this.dgvSaTax);
            this.tpSa.Controls.Add(this.tbChln_Dt_Str);
            this.tpSa.Controls.Add(this.lbl234BDt);
            this.tpSa.Controls.Add(this.tbChq_Dt_Str);
            this.tpSa.Controls.Add(this.lbl234ADt);
            this.tpSa.Location = new System.Drawing.Point(4, 25);
            this.tpSa.Name = "tpSa";
            this.tpSa.Size = new System.Drawing.Size(765, 366);
            this.tpSa.TabIndex = 2;
            this.tpSa.Text = "Self Assessment";
            this.tpSa.ToolTipText = "Entries for Self-Assessment Tax paid";
            this.tpSa.UseVisualStyleBackColor = true;
            // 
            // gbxInt234C
            // 
            this.gbxInt234C.Controls.Add(this.tbRs_Int);
            this.gbxInt234C.Controls.Add(this.tbRs_SurC);
            this.gbxInt234C.Controls.Add(this.tbRs_EduCss);
            this.gbxInt234C.Controls.Add(this.tbRs_Tax);
            this.gbxInt234C.Controls.Add(this.lbl234C_Mar);
            this.gbxInt234C.Controls.Add(this.lbl234C_Dec);
            this.gbxInt234C.Controls.Add(this.lbl234C_Sep);
            this.gbxInt234C.Controls.Add(this.lbl234C_Jun);
            this.gbxInt234C.Location = new System.Drawing.Point(355, 230);
            this.gbxInt234C.Name = "gbxInt234C";
            this.gbxInt234C.Size = new System.Drawing.Size(198, 129);
            this.gbxInt234C.TabIndex = 16;
            this.gbxInt234C.TabStop = false;
            this.gbxInt234C.Text = "Interest  u/s  234C";
            // 
            // tbRs_Int
            // 
            this.tbRs_Int.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbRs_Int.Location = new System.Drawing.Point(81, 102);
            this.tbRs_Int.Name = "tbRs_Int";
            this.tbRs_Int.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_Int.Size = new System.Drawing.Size(100, 21);
            this.tbRs_Int.TabIndex = 24;
            this.tbRs_Int.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_Int.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // tbRs_SurC
            // 
            this.tbRs_SurC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbRs_SurC.Location = new System.Drawing.Point(81, 74);
            this.tbRs_SurC.Name = "tbRs_SurC";
            this.tbRs_SurC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_SurC.Size = new System.Drawing.Size(100, 21);
            this.tbRs_SurC.TabIndex = 22;
            this.tbRs_SurC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_SurC.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // tbRs_EduCss
            // 
            this.tbRs_EduCss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbRs_EduCss.Location = new System.Drawing.Point(81, 46);
            this.tbRs_EduCss.Name = "tbRs_EduCss";
            this.tbRs_EduCss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_EduCss.Size = new System.Drawing.Size(100, 21);
            this.tbRs_EduCss.TabIndex = 20;
            this.tbRs_EduCss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_EduCss.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // tbRs_Tax
            // 
            this.tbRs_Tax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbRs_Tax.Location = new System.Drawing.Point(81, 18);
            this.tbRs_Tax.Name = "tbRs_Tax";
            this.tbRs_Tax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_Tax.Size = new System.Drawing.Size(100, 21);
            this.tbRs_Tax.TabIndex = 18;
            this.tbRs_Tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_Tax.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // lbl234C_Mar
            // 
            this.lbl234C_Mar.AutoSize = true;
            this.lbl234C_Mar.Location = new System.Drawing.Point(12, 106);
            this.lbl234C_Mar.Name = "lbl234C_Mar";
            this.lbl234C_Mar.Size = new System.Drawing.Size(64, 13);
            this.lbl234C_Mar.TabIndex = 23;
            this.lbl234C_Mar.Text = "15th Mar";
            // 
            // lbl234C_Dec
            // 
            this.lbl234C_Dec.AutoSize = true;
            this.lbl234C_Dec.Location = new System.Drawing.Point(11, 77);
            this.lbl234C_Dec.Name = "lbl234C_Dec";
            this.lbl234C_Dec.Size = new System.Drawing.Size(64, 13);
            this.lbl234C_Dec.TabIndex = 21;
            this.lbl234C_Dec.Text = "15th Dec";
            // 
            // lbl234C_Sep
            // 
            this.lbl234C_Sep.AutoSize = true;
            this.lbl234C_Sep.Location = new System.Drawing.Point(11, 50);
            this.lbl234C_Sep.Name = "lbl234C_Sep";
            this.lbl234C_Sep.Size = new System.Drawing.Size(64, 13);
            this.lbl234C_Sep.TabIndex = 19;
            this.lbl234C_Sep.Text = "15th Sep";
            // 
            // lbl234C_Jun
            // 
            this.lbl234C_Jun.AutoSize = true;
            this.lbl234C_Jun.Location = new System.Drawing.Point(10, 23);
            this.lbl234C_Jun.Name = "lbl234C_Jun";
            this.lbl234C_Jun.Size = new System.Drawing.Size(62, 13);
            this.lbl234C_Jun.TabIndex = 17;
            this.lbl234C_Jun.Text = "15th Jun";
            // 
            // tbPreprdBy
            // 
            this.tbPreprdBy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbPreprdBy.Location = new System.Drawing.Point(118, 333);
            this.tbPreprdBy.MaxLength = 25;
            this.tbPreprdBy.Name = "tbPreprdBy";
            this.tbPreprdBy.Size = new System.Drawing.Size(193, 21);
            this.tbPreprdBy.TabIndex = 15;
            // 
            // lblPreprdBy
            // 
            this.lblPreprdBy.AutoSize = true;
            this.lblPreprdBy.Location = new System.Drawing.Point(17, 336);
            this.lblPreprdBy.Name = "lblPreprdBy";
            this.lblPreprdBy.Size = new System.Drawing.Size(91, 13);
            this.lblPreprdBy.TabIndex = 14;
            this.lblPreprdBy.Text = "Prepared  By";
            // 
            // btnPrint
            // 
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(668, 230);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 37);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "Print  SA Challan";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // lblSaTax
            // 
            this.lblSaTax.BackColor = System.Drawing.Color.Tan;
            this.lblSaTax.Location = new System.Drawing.Point(6, 16);
            this.lblSaTax.Name = "lblSaTax";
            this.lblSaTax.Size = new System.Drawing.Size(751, 16);
            this.lblSaTax.TabIndex = 10;
            this.lblSaTax.Text = "Self-Assessment  Tax  Paid";
            this.lblSaTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSaTax
            // 
            this.dgvSaTax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSaChln_Dt,
            this.dgvcSaRs_Tax,
            this.dgvcSaDrawn_On,
            this.dgvcSaBnk_BSR_Cd,
            this.dgvcSaChln_SrlNo,
            this.dgvcSaPymnt_Rcvd_Bnk,
            this.dgvcSaPymnt_Rcvd_BnkBr,
            this.dgvcSaRs_EduCss,
            this.dgvcSaRs_SurC,
            this.dgvcSaRs_Int,
            this.dgvcSaRs_Pnlty,
            this.dgvcSaRs_Othrs,
            this.dgvcSaChq_No,
            this.dgvcSaChq_Dt});
            this.dgvSaTax.Location = new System.Drawing.Point(6, 33);
            this.dgvSaTax.Name = "dgvSaTax";
            this.dgvSaTax.RowHeadersWidth = 30;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.dgvSaTax.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSaTax.RowTemplate.Height = 18;
            this.dgvSaTax.Size = new System.Drawing.Size(751, 186);
            this.dgvSaTax.TabIndex = 9;
            this.dgvSaTax.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSaTax.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvSaTax.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvSaTax.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvSaTx);
            // 
            // dgvcSaChln_Dt
            // 
            this.dgvcSaChln_Dt.DataPropertyName = "Chln_Dt_Str";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = "dd/mm/yyyy";
            this.dgvcSaChln_Dt.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcSaChln_Dt.Frozen = true;
            this.dgvcSaChln_Dt.HeaderText = "Date";
            this.dgvcSaChln_Dt.MaxInputLength = 11;
            this.dgvcSaChln_Dt.Name = "dgvcSaChln_Dt";
            this.dgvcSaChln_Dt.Width = 80;
            // 
            // dgvcSaRs_Tax
            // 
            this.dgvcSaRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dgvcSaRs_Tax.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcSaRs_Tax.Frozen = true;
            this.dgvcSaRs_Tax.HeaderText = "T a x";
            this.dgvcSaRs_Tax.MaxInputLength = 12;
            this.dgvcSaRs_Tax.Name = "dgvcSaRs_Tax";
            this.dgvcSaRs_Tax.Width = 80;
            // 
            // dgvcSaDrawn_On
            // 
            this.dgvcSaDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcSaDrawn_On.Frozen = true;
            this.dgvcSaDrawn_On.HeaderText = "Name of Bank & Branch";
            this.dgvcSaDrawn_On.MaxInputLength = 50;
            this.dgvcSaDrawn_On.Name = "dgvcSaDrawn_On";
            this.dgvcSaDrawn_On.Width = 200;
            // 
            // dgvcSaBnk_BSR_Cd
            // 
            this.dgvcSaBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcSaBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcSaBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcSaBnk_BSR_Cd.Name = "dgvcSaBnk_BSR_Cd";
            this.dgvcSaBnk_BSR_Cd.Width = 80;
            // 
            // dgvcSaChln_SrlNo
            // 
            this.dgvcSaChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcSaChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcSaChln_SrlNo.MaxInputLength = 12;
            this.dgvcSaChln_SrlNo.Name = "dgvcSaChln_SrlNo";
            this.dgvcSaChln_SrlNo.Width = 80;
            // 
            // dgvcSaPymnt_Rcvd_Bnk
            // 
            this.dgvcSaPymnt_Rcvd_Bnk.DataPropertyName = "Pymnt_Rcvd_Bnk";
            this.dgvcSaPymnt_Rcvd_Bnk.HeaderText = "Payment Receiving Bank";
            this.dgvcSaPymnt_Rcvd_Bnk.MaxInputLength = 25;
            this.dgvcSaPymnt_Rcvd_Bnk.Name = "dgvcSaPymnt_Rcvd_Bnk";
            this.dgvcSaPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcSaPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcSaPymnt_Rcvd_BnkBr
            // 
            this.dgvcSaPymnt_Rcvd_BnkBr.DataPropertyName = "Pymnt_Rcvd_BnkBr";
            this.dgvcSaPymnt_Rcvd_BnkBr.HeaderText = "Payment Receiving Branch";
            this.dgvcSaPymnt_Rcvd_BnkBr.MaxInputLength = 25;
            this.dgvcSaPymnt_Rcvd_BnkBr.Name = "dgvcSaPymnt_Rcvd_BnkBr";
            this.dgvcSaPymnt_Rcvd_BnkBr.ToolTipText = "Bank Branch where Challan Payment is paid . . .";
            this.dgvcSaPymnt_Rcvd_BnkBr.Width = 150;
            // 
            // dgvcSaRs_EduCss
            // 
            this.dgvcSaRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.dgvcSaRs_EduCss.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcSaRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcSaRs_EduCss.MaxInputLength = 9;
            this.dgvcSaRs_EduCss.Name = "dgvcSaRs_EduCss";
            this.dgvcSaRs_EduCss.Width = 80;
            // 
            // dgvcSaRs_SurC
            // 
            this.dgvcSaRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.dgvcSaRs_SurC.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcSaRs_SurC.HeaderText = "Surcharge";
            this.dgvcSaRs_SurC.MaxInputLength = 9;
            this.dgvcSaRs_SurC.Name = "dgvcSaRs_SurC";
            this.dgvcSaRs_SurC.Width = 80;
            // 
            // dgvcSaRs_Int
            // 
            this.dgvcSaRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.dgvcSaRs_Int.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcSaRs_Int.HeaderText = "Interest";
            this.dgvcSaRs_Int.MaxInputLength = 9;
            this.dgvcSaRs_Int.Name = "dgvcSaRs_Int";
            this.dgvcSaRs_Int.Width = 70;
            // 
            // dgvcSaRs_Pnlty
            // 
            this.dgvcSaRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = null;
            this.dgvcSaRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcSaRs_Pnlty.HeaderText = "Penalty";
            this.dgvcSaRs_Pnlty.MaxInputLength = 9;
            this.dgvcSaRs_Pnlty.Name = "dgvcSaRs_Pnlty";
            this.dgvcSaRs_Pnlty.Width = 70;
            // 
            // dgvcSaRs_Othrs
            // 
            this.dgvcSaRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.dgvcSaRs_Othrs.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcSaRs_Othrs.HeaderText = "Others";
            this.dgvcSaRs_Othrs.MaxInputLength = 9;
            this.dgvcSaRs_Othrs.Name = "dgvcSaRs_Othrs";
            this.dgvcSaRs_Othrs.Width = 70;
            // 
            // dgvcSaChq_No
            // 
            this.dgvcSaChq_No.DataPropertyName = "Chq_No";
            this.dgvcSaChq_No.HeaderText = "Cheque.#";
            this.dgvcSaChq_No.MaxInputLength = 7;
            this.dgvcSaChq_No.Name = "dgvcSaChq_No";
            this.dgvcSaChq_No.Width = 80;
            // 
            // dgvcSaChq_Dt
            // 
            this.dgvcSaChq_Dt.DataPropertyName = "Chq_Dt_Str";
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = "dd/mm/yyyy";
            this.dgvcSaChq_Dt.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcSaChq_Dt.HeaderText = "Chq.Date";
            this.dgvcSaChq_Dt.MaxInputLength = 11;
            this.dgvcSaChq_Dt.Name = "dgvcSaChq_Dt";
            this.dgvcSaChq_Dt.Width = 80;
            // 
            // tbChln_Dt_Str
            // 
            this.tbChln_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbChln_Dt_Str.Location = new System.Drawing.Point(218, 277);
            this.tbChln_Dt_Str.Name = "tbChln_Dt_Str";
            this.tbChln_Dt_Str.Size = new System.Drawing.Size(94, 21);
            this.tbChln_Dt_Str.TabIndex = 13;
            this.tbChln_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChln_Dt_Str.Enter += new System.EventHandler(this.EnterDate234);
            this.tbChln_Dt_Str.Leave += new System.EventHandler(this.LeaveDate234);
            this.tbChln_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate234);
            // 
            // lbl234BDt
            // 
            this.lbl234BDt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl234BDt.Location = new System.Drawing.Point(17, 279);
            this.lbl234BDt.Name = "lbl234BDt";
            this.lbl234BDt.Size = new System.Drawing.Size(199, 16);
            this.lbl234BDt.TabIndex = 12;
            this.lbl234BDt.Text = "Return Filed Date For 234 (B)";
            this.lbl234BDt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbChq_Dt_Str
            // 
            this.tbChq_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.tbChq_Dt_Str.Location = new System.Drawing.Point(217, 240);
            this.tbChq_Dt_Str.Name = "tbChq_Dt_Str";
            this.tbChq_Dt_Str.Size = new System.Drawing.Size(94, 21);
            this.tbChq_Dt_Str.TabIndex = 11;
            this.tbChq_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChq_Dt_Str.Enter += new System.EventHandler(this.EnterDate234);
            this.tbChq_Dt_Str.Leave += new System.EventHandler(this.LeaveDate234);
            this.tbChq_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate234);
            // 
            // lbl234ADt
            // 
            this.lbl234ADt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl234ADt.Location = new System.Drawing.Point(16, 242);
            this.lbl234ADt.Name = "lbl234ADt";
            this.lbl234ADt.Size = new System.Drawing.Size(200, 16);
            this.lbl234ADt.TabIndex = 10;
            this.lbl234ADt.Text = "Return Filed Date For 234 (A)";
            this.lbl234ADt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpTcs
            // 
            this.tpTcs.Controls.Add(this.btnImportCsvTcs);
            this.tpTcs.Controls.Add(this.dgvTcs);
            this.tpTcs.Controls.Add(this.lblTcs);
            this.tpTcs.Location = new System.Drawing.Point(4, 25);
            this.tpTcs.Name = "tpTcs";
            this.tpTcs.Size = new System.Drawing.Size(765, 366);
            this.tpTcs.TabIndex = 3;
            this.tpTcs.Text = "TCS";
            this.tpTcs.UseVisualStyleBackColor = true;
            // 
            // btnImportCsvTcs
            // 
            this.btnImportCsvTcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsvTcs.Location = new System.Drawing.Point(11, 333);
            this.btnImportCsvTcs.Name = "btnImportCsvTcs";
            this.btnImportCsvTcs.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsvTcs.TabIndex = 17;
            this.btnImportCsvTcs.Text = "Import  \'*.csv\'";
            this.btnImportCsvTcs.Click += new System.EventHandler(this.ClickBtnImportTcs);
            // 
            // dgvTcs
            // 
            this.dgvTcs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTcs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDedctr_Name,
            this.dgvcDedctr_Addrs,
            this.dgvcDedctr_City,
            this.dgvcDedctr_State,
            this.dgvcDedctr_Pin,
            this.dgvcTds_Acc_No,
            this.dgvcTcs_Acc_No,
            this.dgvcPymnt_Date_Str,
            this.dgvcAmt_Pd_Rcvd,
            this.dgvcRs_Tax,
            this.dgvcSurc_Amt,
            this.dgvcECss_Amt,
            this.dgvcAmt_Allwd_Cr});
            this.dgvTcs.Location = new System.Drawing.Point(7, 38);
            this.dgvTcs.Name = "dgvTcs";
            this.dgvTcs.RowHeadersWidth = 30;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.dgvTcs.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvTcs.RowTemplate.Height = 18;
            this.dgvTcs.Size = new System.Drawing.Size(751, 227);
            this.dgvTcs.TabIndex = 13;
            this.dgvTcs.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTcs.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvTcs);
            this.dgvTcs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // lblTcs
            // 
            this.lblTcs.AllowDrop = true;
            this.lblTcs.BackColor = System.Drawing.Color.Tan;
            this.lblTcs.Location = new System.Drawing.Point(7, 21);
            this.lblTcs.Name = "lblTcs";
            this.lblTcs.Size = new System.Drawing.Size(751, 15);
            this.lblTcs.TabIndex = 12;
            this.lblTcs.Text = "Tax  Collected  At  Source";
            this.lblTcs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // dgvcTds_Desc
            // 
            this.dgvcTds_Desc.DataPropertyName = "Drawn_On";
            this.dgvcTds_Desc.Frozen = true;
            this.dgvcTds_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcTds_Desc.MaxInputLength = 50;
            this.dgvcTds_Desc.Name = "dgvcTds_Desc";
            this.dgvcTds_Desc.Width = 300;
            // 
            // dgvcTds_Amt
            // 
            this.dgvcTds_Amt.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle21.Format = "N0";
            this.dgvcTds_Amt.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcTds_Amt.HeaderText = "Tds\u00A0Amount";
            this.dgvcTds_Amt.MaxInputLength = 15;
            this.dgvcTds_Amt.Name = "dgvcTds_Amt";
            this.dgvcTds_Amt.Width = 110;
            // 
            // dgvcTds_Dedctr_Name
            // 
            this.dgvcTds_Dedctr_Name.DataPropertyName = "Dedctr_Name";
            this.dgvcTds_Dedctr_Name.HeaderText = "Name of Person who Deducted Tax";
            this.dgvcTds_Dedctr_Name.MaxInputLength = 50;
            this.dgvcTds_Dedctr_Name.Name = "dgvcTds_Dedctr_Name";
            this.dgvcTds_Dedctr_Name.Width = 150;
            // 
            // dgvcTds_Dedctr_Addrs
            // 
            this.dgvcTds_Dedctr_Addrs.DataPropertyName = "Dedctr_Addrs";
            this.dgvcTds_Dedctr_Addrs.HeaderText = "Address\u00A0of\u00A0Person who\u00A0Deducted Tax";
            this.dgvcTds_Dedctr_Addrs.MaxInputLength = 100;
            this.dgvcTds_Dedctr_Addrs.Name = "dgvcTds_Dedctr_Addrs";
            this.dgvcTds_Dedctr_Addrs.Width = 150;
            // 
            // dgvcTds_Dedctr_City
            // 
            this.dgvcTds_Dedctr_City.DataPropertyName = "Dedctr_City";
            this.dgvcTds_Dedctr_City.HeaderText = "City";
            this.dgvcTds_Dedctr_City.MaxInputLength = 25;
            this.dgvcTds_Dedctr_City.Name = "dgvcTds_Dedctr_City";
            this.dgvcTds_Dedctr_City.Width = 90;
            // 
            // dgvcTds_Dedctr_State
            // 
            this.dgvcTds_Dedctr_State.DataPropertyName = "Dedctr_State";
            this.dgvcTds_Dedctr_State.DisplayStyleForCurrentCellOnly = true;
            this.dgvcTds_Dedctr_State.HeaderText = "State";
            this.dgvcTds_Dedctr_State.Name = "dgvcTds_Dedctr_State";
            this.dgvcTds_Dedctr_State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Dedctr_State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcTds_Dedctr_Pin
            // 
            this.dgvcTds_Dedctr_Pin.DataPropertyName = "Dedctr_Pin";
            this.dgvcTds_Dedctr_Pin.HeaderText = "Pin";
            this.dgvcTds_Dedctr_Pin.MaxInputLength = 6;
            this.dgvcTds_Dedctr_Pin.Name = "dgvcTds_Dedctr_Pin";
            this.dgvcTds_Dedctr_Pin.Width = 80;
            // 
            // dgvcTds_Tds_Acc_No
            // 
            this.dgvcTds_Tds_Acc_No.DataPropertyName = "Tds_Acc_No";
            this.dgvcTds_Tds_Acc_No.HeaderText = "Tax Deduction A/c No.";
            this.dgvcTds_Tds_Acc_No.MaxInputLength = 10;
            this.dgvcTds_Tds_Acc_No.Name = "dgvcTds_Tds_Acc_No";
            this.dgvcTds_Tds_Acc_No.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcTds_Tds_Acc_No.Width = 130;
            // 
            // dgvcTds_Pymnt_Date_Str
            // 
            this.dgvcTds_Pymnt_Date_Str.DataPropertyName = "Pymnt_Date_Str";
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = "dd/mm/yyyy";
            this.dgvcTds_Pymnt_Date_Str.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcTds_Pymnt_Date_Str.HeaderText = "Date-Pymnt. /Credit";
            this.dgvcTds_Pymnt_Date_Str.MaxInputLength = 10;
            this.dgvcTds_Pymnt_Date_Str.Name = "dgvcTds_Pymnt_Date_Str";
            this.dgvcTds_Pymnt_Date_Str.Width = 90;
            // 
            // dgvcTds_Amt_Pd_Rcvd
            // 
            this.dgvcTds_Amt_Pd_Rcvd.DataPropertyName = "Amt_Pd_Rcvd";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.dgvcTds_Amt_Pd_Rcvd.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcTds_Amt_Pd_Rcvd.HeaderText = "Amount Paid/Cr";
            this.dgvcTds_Amt_Pd_Rcvd.MaxInputLength = 12;
            this.dgvcTds_Amt_Pd_Rcvd.Name = "dgvcTds_Amt_Pd_Rcvd";
            this.dgvcTds_Amt_Pd_Rcvd.Width = 80;
            // 
            // dgvcTds_Surc_Amt
            // 
            this.dgvcTds_Surc_Amt.DataPropertyName = "Surc_Amt";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = null;
            this.dgvcTds_Surc_Amt.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcTds_Surc_Amt.HeaderText = "Surcharge";
            this.dgvcTds_Surc_Amt.MaxInputLength = 10;
            this.dgvcTds_Surc_Amt.Name = "dgvcTds_Surc_Amt";
            this.dgvcTds_Surc_Amt.Width = 80;
            // 
            // dgvcTds_ECss_Amt
            // 
            this.dgvcTds_ECss_Amt.DataPropertyName = "ECss_Amt";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = null;
            this.dgvcTds_ECss_Amt.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcTds_ECss_Amt.HeaderText = "Edu.Cess";
            this.dgvcTds_ECss_Amt.MaxInputLength = 9;
            this.dgvcTds_ECss_Amt.Name = "dgvcTds_ECss_Amt";
            this.dgvcTds_ECss_Amt.Width = 70;
            // 
            // dgvcTds_Amt_Allwd_Cr
            // 
            this.dgvcTds_Amt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle26.Format = "N0";
            dataGridViewCellStyle26.NullValue = null;
            this.dgvcTds_Amt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcTds_Amt_Allwd_Cr.HeaderText = "Cr.Amount Allowed";
            this.dgvcTds_Amt_Allwd_Cr.MaxInputLength = 12;
            this.dgvcTds_Amt_Allwd_Cr.Name = "dgvcTds_Amt_Allwd_Cr";
            this.dgvcTds_Amt_Allwd_Cr.Width = 75;
            // 
            // dgvcDedctr_Name
            // 
            this.dgvcDedctr_Name.DataPropertyName = "Dedctr_Name";
            this.dgvcDedctr_Name.Frozen = true;
            this.dgvcDedctr_Name.HeaderText = "Name of Person who Collected Tax";
            this.dgvcDedctr_Name.MaxInputLength = 50;
            this.dgvcDedctr_Name.Name = "dgvcDedctr_Name";
            this.dgvcDedctr_Name.Width = 150;
            // 
            // dgvcDedctr_Addrs
            // 
            this.dgvcDedctr_Addrs.DataPropertyName = "Dedctr_Addrs";
            this.dgvcDedctr_Addrs.HeaderText = "Address\u00A0of\u00A0Person who\u00A0Collected Tax";
            this.dgvcDedctr_Addrs.MaxInputLength = 100;
            this.dgvcDedctr_Addrs.Name = "dgvcDedctr_Addrs";
            this.dgvcDedctr_Addrs.Width = 150;
            // 
            // dgvcDedctr_City
            // 
            this.dgvcDedctr_City.DataPropertyName = "Dedctr_City";
            this.dgvcDedctr_City.HeaderText = "City";
            this.dgvcDedctr_City.MaxInputLength = 20;
            this.dgvcDedctr_City.Name = "dgvcDedctr_City";
            // 
            // dgvcDedctr_State
            // 
            this.dgvcDedctr_State.DataPropertyName = "Dedctr_State";
            this.dgvcDedctr_State.DisplayStyleForCurrentCellOnly = true;
            this.dgvcDedctr_State.HeaderText = "State";
            this.dgvcDedctr_State.Name = "dgvcDedctr_State";
            // 
            // dgvcDedctr_Pin
            // 
            this.dgvcDedctr_Pin.DataPropertyName = "Dedctr_Pin";
            this.dgvcDedctr_Pin.HeaderText = "Pincode";
            this.dgvcDedctr_Pin.MaxInputLength = 6;
            this.dgvcDedctr_Pin.Name = "dgvcDedctr_Pin";
            this.dgvcDedctr_Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDedctr_Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTds_Acc_No
            // 
            this.dgvcTds_Acc_No.DataPropertyName = "Tds_Acc_No";
            this.dgvcTds_Acc_No.HeaderText = "Tax Deduction A/c No.";
            this.dgvcTds_Acc_No.MaxInputLength = 10;
            this.dgvcTds_Acc_No.Name = "dgvcTds_Acc_No";
            this.dgvcTds_Acc_No.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcTds_Acc_No.Width = 150;
            // 
            // dgvcTcs_Acc_No
            // 
            this.dgvcTcs_Acc_No.DataPropertyName = "Tcs_Acc_No";
            this.dgvcTcs_Acc_No.HeaderText = "Tax Collection A/c No.";
            this.dgvcTcs_Acc_No.MaxInputLength = 10;
            this.dgvcTcs_Acc_No.Name = "dgvcTcs_Acc_No";
            this.dgvcTcs_Acc_No.Width = 150;
            // 
            // dgvcPymnt_Date_Str
            // 
            this.dgvcPymnt_Date_Str.DataPropertyName = "Pymnt_Date_Str";
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle27.Format = "d";
            dataGridViewCellStyle27.NullValue = "dd/mm/yyyy";
            this.dgvcPymnt_Date_Str.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcPymnt_Date_Str.HeaderText = "Date-Rcpt. /Debit";
            this.dgvcPymnt_Date_Str.MaxInputLength = 10;
            this.dgvcPymnt_Date_Str.Name = "dgvcPymnt_Date_Str";
            this.dgvcPymnt_Date_Str.Width = 80;
            // 
            // dgvcAmt_Pd_Rcvd
            // 
            this.dgvcAmt_Pd_Rcvd.DataPropertyName = "Amt_Pd_Rcvd";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.dgvcAmt_Pd_Rcvd.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcAmt_Pd_Rcvd.HeaderText = "Amount Received";
            this.dgvcAmt_Pd_Rcvd.MaxInputLength = 12;
            this.dgvcAmt_Pd_Rcvd.Name = "dgvcAmt_Pd_Rcvd";
            this.dgvcAmt_Pd_Rcvd.Width = 80;
            // 
            // dgvcRs_Tax
            // 
            this.dgvcRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle29.Format = "N0";
            dataGridViewCellStyle29.NullValue = null;
            this.dgvcRs_Tax.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcRs_Tax.HeaderText = "Tax Collected";
            this.dgvcRs_Tax.MaxInputLength = 12;
            this.dgvcRs_Tax.Name = "dgvcRs_Tax";
            this.dgvcRs_Tax.Width = 70;
            // 
            // dgvcSurc_Amt
            // 
            this.dgvcSurc_Amt.DataPropertyName = "Surc_Amt";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.dgvcSurc_Amt.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcSurc_Amt.HeaderText = "Surcharge";
            this.dgvcSurc_Amt.MaxInputLength = 10;
            this.dgvcSurc_Amt.Name = "dgvcSurc_Amt";
            this.dgvcSurc_Amt.Width = 80;
            // 
            // dgvcECss_Amt
            // 
            this.dgvcECss_Amt.DataPropertyName = "ECss_Amt";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = null;
            this.dgvcECss_Amt.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcECss_Amt.HeaderText = "Edu.Cess";
            this.dgvcECss_Amt.MaxInputLength = 9;
            this.dgvcECss_Amt.Name = "dgvcECss_Amt";
            this.dgvcECss_Amt.Width = 70;
            // 
            // dgvcAmt_Allwd_Cr
            // 
            this.dgvcAmt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle32.Format = "N0";
            dataGridViewCellStyle32.NullValue = null;
            this.dgvcAmt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcAmt_Allwd_Cr.HeaderText = "Cr.Amount Allowed";
            this.dgvcAmt_Allwd_Cr.MaxInputLength = 12;
            this.dgvcAmt_Allwd_Cr.Name = "dgvcAmt_Allwd_Cr";
            this.dgvcAmt_Allwd_Cr.Width = 75;
            // 
            // FrmAnxTaxPd_AST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxTaxPd_AST";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data  Entry  For  Tds,  Advance Tax,  Self Assessment Tax, Tcs";
            this.Shown += new System.EventHandler(this.ShownFrmAnxTaxPdAst);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpTds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTds)).EndInit();
            this.tpAdvTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvTax)).EndInit();
            this.tpSa.ResumeLayout(false);
            this.tpSa.PerformLayout();
            this.gbxInt234C.ResumeLayout(false);
            this.gbxInt234C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaTax)).EndInit();
            this.tpTcs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTcs)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lbl234BDt;
        /// <summary>
        /// tbChq_Dt_Str is labelled as the 234(A) date and tbChln_Dt_Str as the 234(B) date. DoSave
        /// checks both for a date before sending mSec234.
        /// </summary>
        private System.Windows.Forms.TextBox tbChq_Dt_Str;
        private System.Windows.Forms.Button btnReloadTds;
        private System.Windows.Forms.TextBox tbChln_Dt_Str;
        private System.Windows.Forms.TabPage tpSa;
        private System.Windows.Forms.TabPage tpTds;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TabPage tpAdvTax;
        private System.Windows.Forms.Label lbl234ADt;
        private System.Windows.Forms.Label lblTds;
        private System.Windows.Forms.Label lblAdvTax;
        private System.Windows.Forms.Label lblSaTax;
        private System.Windows.Forms.DataGridView dgvSaTax;
        private System.Windows.Forms.DataGridView dgvAdvTax;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox tbPreprdBy;
        private System.Windows.Forms.Label lblPreprdBy;
        private System.Windows.Forms.GroupBox gbxInt234C;
        private System.Windows.Forms.Label lbl234C_Mar;
        private System.Windows.Forms.Label lbl234C_Dec;
        private System.Windows.Forms.Label lbl234C_Sep;
        private System.Windows.Forms.Label lbl234C_Jun;
        private System.Windows.Forms.TextBox tbRs_Int;
        private System.Windows.Forms.TextBox tbRs_SurC;
        private System.Windows.Forms.TextBox tbRs_EduCss;
        private System.Windows.Forms.TextBox tbRs_Tax;
        private System.Windows.Forms.TabPage tpTcs;
        private System.Windows.Forms.DataGridView dgvTcs;
        private System.Windows.Forms.Label lblTcs;
        private System.Windows.Forms.DataGridView dgvTds;
        private System.Windows.Forms.Button btnImportCsvTds;
        private System.Windows.Forms.OpenFileDialog ofdCsvImport;
        private System.Windows.Forms.Button btnImportCsvTcs;
        /// <summary>
        /// Challan date column, the only one CllVlgDgvAdv checks.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtChln_Dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtRs_Tax;
        /// <summary>
        /// dgvcAtDrawn_On and dgvcAtPymnt_Rcvd_Bnk take their autocomplete items from mParticList.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtBnk_BSR_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtChln_SrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtPymnt_Rcvd_Bnk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtPymnt_Rcvd_BnkBr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtRs_EduCss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtRs_SurC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtRs_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtRs_Pnlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtRs_Othrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtChq_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAtChq_Dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaChln_Dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaRs_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaBnk_BSR_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaChln_SrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaPymnt_Rcvd_Bnk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaPymnt_Rcvd_BnkBr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaRs_EduCss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaRs_SurC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaRs_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaRs_Pnlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaRs_Othrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaChq_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaChq_Dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Dedctr_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Dedctr_Addrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Dedctr_City;
        /// <summary>
        /// Filled with States.Names() in CustomInitialize, like dgvcDedctr_State.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcTds_Dedctr_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Dedctr_Pin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Tds_Acc_No;
        /// <summary>
        /// Date column checked by CllVlgDgvTds.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Pymnt_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Amt_Pd_Rcvd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Surc_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_ECss_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Amt_Allwd_Cr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_Addrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_City;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcDedctr_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_Pin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Acc_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTcs_Acc_No;
        /// <summary>
        /// Date column checked by CllVlgDgvTcs.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPymnt_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Pd_Rcvd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSurc_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcECss_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Allwd_Cr;
    }
} // cyraVel.Forms0708
