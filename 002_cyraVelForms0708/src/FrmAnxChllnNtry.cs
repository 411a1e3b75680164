/*
 * A data-entry form that loads one client's challan rows for a given mode into an editable grid,
 * then saves them or prints one. The constructor sets up the combo lists for that mode, and the
 * Shown event loads the data through RetrieveData and BindChlln. mChllnItems is the list the grid
 * edits through mblChllnItems. Cell, row and save checks enforce the challan type, TDS code and
 * date rules. ControlsChanged records any edit, turns on Save and makes the closing handler offer
 * to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;

namespace cyraVel.Forms0708
{
	public class FrmAnxChllnNtry : Form
	{
		#region ~ Local Variables :
			/// <summary>
			/// Set when RetrieveData fails, so that ShownFrmAnxChlln closes the form instead of
			/// showing an empty grid.
			/// </summary>
			private bool mCloseThisForm;
			/// <summary>
			/// Backing field for ControlsChanged. It is read on close to decide whether to prompt
			/// for saving.
			/// </summary>
			private bool mControlsChanged;

			/// <summary>
			/// Passed to the data manager on retrieve and save. The value 2 selects the sIt combo
			/// lists, and any other value selects the FBT lists and hides the TDS code column.
			/// </summary>
			private int mChllnMode = 2;								// Default

			private iClientInterface mClientInterface;
			private iClientGuiManager mGuiMngr;
			private iClientDataManager mDataMngr;

			/// <summary>
			/// Wraps mChllnItems, so rows added or deleted in the grid change that same list, and
			/// removals made straight on the list need ResetBindings before the grid shows them.
			/// </summary>
			private BindingList<Anx_Tax_Pd_Ast> mblChllnItems;

			private BindingForm mFormAstPd = new BindingForm(typeof(Anx_Tax_Pd_Ast));

			private List<Anx_Tax_Pd_Ast> mChllnItems = new List<Anx_Tax_Pd_Ast>();
			/// <summary>
			/// Source for auto-completion in the two bank-name columns. It is filled from the
			/// master notes and grows through CvcDgv.
			/// </summary>
			private List<string> mParticList = new List<string>();

		#endregion

		#region ~ Constructor & Finalizer :

			/// <summary>
			/// The managers are taken before CustomInitialize because that method already uses
			/// mGuiMngr. Data is not loaded here but when the form is first shown.
			/// </summary>
			public FrmAnxChllnNtry(iClientInterface pClientInterface, int pChllnMode)	// Constructor
			{
				mClientInterface = pClientInterface;
				mDataMngr = mClientInterface.DataManager;
				mGuiMngr = mClientInterface.GuiManager;

				mChllnMode = pChllnMode;

				InitializeComponent();
				CustomInitialize();
			}

		#endregion

		#region ~ Private Functions for Initialization :

			private void CustomInitialize()
			{
				SuspendLayout();

				// With auto-generation off, only the designer columns appear, each bound through
				// its DataPropertyName.
				dgvChallan.AutoGenerateColumns = false;
				dgvcTds_Code.DropDownWidth = 300;
				dgvcP_Fix_Cd.DropDownWidth = 200;

				mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

				mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
				mGuiMngr.SetButtonProperties(btnPrint, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

				mGuiMngr.SetTabPgKlr(new TabPage[] { tpChlnDtls }, Constants.KlrScrn_DE, "");

				// The mode picks which pair of display and save lists fills the Type combo.
				if(mChllnMode == 2)
				{
					ListControlItem.AssignListToDgvcCombo(dgvcP_Fix_Cd, UtilsMain.StringPairs(ChllnTypes.sItShowVals, ChllnTypes.sItSaveVals, false));
				}
				else
				{
					Text = " FBT  Challan  Entry  &  Printing";
					ListControlItem.AssignListToDgvcCombo(dgvcP_Fix_Cd, UtilsMain.StringPairs(ChllnTypes.sFbtShowVals, ChllnTypes.sFbtSaveVals, false));
					// Outside mode 2 the TDS code column leaves the grid, though the column object
					// is still filled below and still tested in the handlers.
					dgvChallan.Columns.Remove(dgvcTds_Code);
				}

				List<string> lItems = new List<string>();
				List<string> lStatus = new List<string>();

				// Builds the TDS code choices from master parameters: P_Items is shown and
				// P_Status is the value stored.
				foreach(Parameter lParameter in MasterParams.Instance["TdsCd", 8])
				{
					lItems.Add(lParameter.P_Items);
					lStatus.Add(lParameter.P_Status);
				}
				ListControlItem.AssignListToDgvcCombo(dgvcTds_Code, UtilsMain.StringPairs(lItems.ToArray(), lStatus.ToArray(), true));

				ResumeLayout(false);
			}

			/// <summary>
			/// Appends to both lists, so it relies on being run once, from the Shown handler. Any
			/// failure is reported, and the close flag is set instead of rethrowing.
			/// </summary>
			private void RetrieveData()
			{
				try
				{
					ChllnInfo lChllnInfo = mDataMngr.ChllnRetrieve(mChllnMode);
					mParticList.AddRange(Mst_Partic.GetStringArray(lChllnInfo.MasterParticNotes));
					mChllnItems.AddRange(lChllnInfo.TxChln);
					BindChlln();
					ControlsChanged = false;
					btnSave.Enabled = false;
				}
				catch(Exception ex)
				{
					mClientInterface.HandleException(ex);
					mCloseThisForm = true;
				}
			}

			/// <summary>
			/// The handlers are attached only after DataSource is set, so the initial bind itself
			/// does not reach ControlsChangedHandler and mark the form changed.
			/// </summary>
			private void BindChlln()
			{
				mblChllnItems = new BindingList<Anx_Tax_Pd_Ast>(mChllnItems);

				dgvChallan.DataSource = mblChllnItems;
				ControlsChanged = false;

				dgvChallan.RowEnter += new DataGridViewCellEventHandler(RwEntDgvChallan);
				dgvChallan.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
				dgvChallan.KeyDown += new KeyEventHandler(KeyDownDgv);
			}

		#endregion

		#region ~ Private Event-Handling Functions :

			private void ShownFrmAnxChlln(object sender, System.EventArgs e)
			{
				RetrieveData();
				if(mCloseThisForm)
					Close();

				ControlsChanged = false;
			}
			/// <summary>
			/// Setting true turns on Save, but setting false leaves the button alone, which is why
			/// the load and save paths turn btnSave off themselves.
			/// </summary>
			private bool ControlsChanged					// Only Setting Property is Sufficient :
			{
				get { return mControlsChanged; }
				set
				{
					mControlsChanged = value;
					if(value)
						btnSave.Enabled = true;
				}
			}
			private void ControlsChangedHandler(object pSender, EventArgs pEvent)
			{
				ControlsChanged = true;
			}

			/// <summary>
			/// Gives the editing text box of the two bank columns the current mParticList as its
			/// auto-complete items.
			/// </summary>
			private void EcsDgv(object sender, DataGridViewEditingControlShowingEventArgs e)
			{
				Utils_Gui.SetAutoCompleteItemsInTextBox(new DataGridViewColumn[] { dgvcDrawn_On, dgvcPymnt_Rcvd_Bnk }, e, mParticList.ToArray(), true);
			}

			/// <summary>
			/// After any cell edit, both bank columns are offered to Utils_Gui so that new text can
			/// be added to mParticList.
			/// </summary>
			private void CvcDgv(object sender, DataGridViewCellEventArgs e)
			{
				Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvChallan, e, dgvcDrawn_On, mParticList, 8);
				Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvChallan, e, dgvcPymnt_Rcvd_Bnk, mParticList, 8);
			}

			/// <summary>
			/// Date rule: only for type 09Chln_AdvNxt, a parsed date outside DateInFinYearRange(…,
			/// 2) is refused and the message shows NextFinStart to NextFinEnd. A date that fails to
			/// parse (DateBad) passes this check.
			/// </summary>
			private void CllVldtgDgv(object sender, DataGridViewCellValidatingEventArgs e)
			{
				string lValue = Convert.ToString(e.FormattedValue);		// Not a string for every column under Mono

				DataGridViewRow lRow = dgvChallan.Rows[e.RowIndex];
				DataGridViewColumn lColumn = dgvChallan.Columns[e.ColumnIndex];

				if(lRow != null)
				{
					if(lRow.DataBoundItem != null)
					{
						Anx_Tax_Pd_Ast lChallan = ((Anx_Tax_Pd_Ast)lRow.DataBoundItem);

						bool lIsValid = true;
						string lErrMessage = String.Empty;

						if(lColumn == dgvcChln_Dt_Str)
						{
							try
							{
								DateTime lDate;
								
								if(lChallan.P_Fix_Cd.Equals("09Chln_AdvNxt"))
								{
									lDate = UtilsDate.StringToDate((string)e.FormattedValue);
									if(lDate != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(lDate, 2))
									{
										lErrMessage = "Wrong Challan Date !!\n\nShould be between  [" + UtilsDate.NextFinStart.ToString("dd/MM/yyyy") + "  &  " + UtilsDate.NextFinEnd.ToString("dd/MM/yyyy") + "]  . . .";
										lIsValid = false;
									}
								}
								if(!lIsValid)
								{
									MessageBox.Show(lErrMessage, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Stop);
									e.Cancel = true;
								}
							}
							catch {}
						}
						else if(lColumn == dgvcTds_Code)
						{
							// For the two TDS types, the combo value "-" is refused, which keeps
							// the user in the cell.
							if(lChallan.P_Fix_Cd == "09Chln_TdsCur" || lChallan.P_Fix_Cd == "09Chln_TdsNxt")
							{
								if(lValue.Equals("-"))
								{
									lErrMessage = "TDS Challan Entry cannot be without TDS Code !!\n\nPlease Recheck . . .";
									e.Cancel = true;
									MessageBox.Show(lErrMessage, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// Once the Type cell is committed, the TDS code column becomes read-only for non-TDS
			/// types. Any code already stored on the row is cleared and the grid is rebound so the
			/// cleared cell is shown.
			/// </summary>
			private void CllVldtdDgv(object sender, DataGridViewCellEventArgs e)
			{
				bool lRefresh = false;

				DataGridViewRow lRow = dgvChallan.Rows[e.RowIndex];
				DataGridViewColumn lColumn = dgvChallan.Columns[e.ColumnIndex];

				if(lRow != null)
				{
					if(lRow.DataBoundItem != null)
					{
						Anx_Tax_Pd_Ast lChallan = ((Anx_Tax_Pd_Ast)lRow.DataBoundItem);
                        
						if(lColumn == dgvcP_Fix_Cd)
						{
							// ReadOnly applies to the whole column, so it reflects the current row
							// only; RwEntDgvChallan sets it again whenever another row is entered.
							dgvcTds_Code.ReadOnly = (lChallan.P_Fix_Cd == "09Chln_TdsCur" || lChallan.P_Fix_Cd == "09Chln_TdsNxt") ? false : true;		// Only for TDS
							if(dgvcTds_Code.ReadOnly && UtilsString.HasContent(lChallan.Tds_Code))
							{
								lChallan.Tds_Code = String.Empty;
								mblChllnItems.ResetBindings();
							}
						}
					}
				}

				if(lRefresh)
				{
					dgvChallan.ResetBindings();		// Only to Refresh - ReadOnly etc. Changes :
				}
			}

			private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
			{
				UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
			}

			/// <summary>
			/// Fires before the grid removes a row, so the deletion alone is enough to enable Save.
			/// </summary>
			private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
			{
				ControlsChanged = true;
			}

			/// <summary>
			/// Mono's grid removes the selected rows on Delete without raising UserDeletingRow, so
			/// the key marks the form changed here.
			/// </summary>
			private void KeyDownDgv(object sender, KeyEventArgs e)
			{
				if(e.KeyCode == Keys.Delete && dgvChallan.SelectedRows.Count > 0)
					ControlsChanged = true;
			}

			private void ClickBtnSave(object sender, EventArgs e)
			{
				DoSave();
			}
			/// <summary>
			/// Returns true only when validation passed and ChllnSave did not throw. FrmClosing
			/// uses this result to decide whether to cancel the close.
			/// </summary>
			private bool DoSave()
			{
				Utils_Gui.WARNLOGGER.Debug("CHALLAN ENTRY ~ SAVE");

				bool lSaved = false;

				if(DataEntryIsValid())		// Overall Dgv Check - Only Once :
				{
					try
					{
						// Row validation is detached while the list is filtered and rebound, so
						// its TDS prompt cannot fire or cancel in the middle of the save.
						dgvChallan.RowValidating -= RwVlgDgvChallan;

						ChllnInfo lChllnInfo = new ChllnInfo(mChllnMode);
						// Removes blank-type rows from mChllnItems itself, not from a copy, so the
						// grid loses them too.
						lChllnInfo.TxChln = FilterBadDataBeforeSave(mChllnItems);
						lChllnInfo.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id, mChllnMode);

						mDataMngr.ChllnSave(lChllnInfo);

						string lClientCode = mClientInterface.CurrentClient.Cust_Cd;

						MessageBox.Show("CHALLAN Module for Client  '" + lClientCode + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

						// After a successful save, the form goes back to the first tab and returns
						// to the unchanged state.
						tabControl.SelectedIndex = 0;
						ControlsChanged = false;
						btnSave.Enabled = false;

						lSaved = true;

						dgvChallan.RowValidating += RwVlgDgvChallan;
					}
					catch(Exception lError)
					{
						lSaved = false;
						mClientInterface.HandleException(lError);
					}
				}
				return lSaved;
			}
			/// <summary>
			/// Scans the rows in order. With rows (blank type, amount 0) and (blank type, amount
			/// 500), the first passes and the second stops the scan with false.
			/// </summary>
			private bool DataEntryIsValid()
			{
				bool lIsValid = true;

				foreach(Anx_Tax_Pd_Ast lAnx_TP_Pd_Ast in mChllnItems)
				{
					// The first blank type with an amount blocks the whole save and shows a single
					// message; a row with neither is dropped on save.
					if(lAnx_TP_Pd_Ast.P_Fix_Cd.Equals(string.Empty) && lAnx_TP_Pd_Ast.Tot_Amt != 0)
					{
						MessageBox.Show("Challan Type Cannot be Blank !!  Please Correct . . .", Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
						lIsValid = false;
						break;
					}
				}
				return lIsValid;
			}
			/// <summary>
			/// Blank-type rows are collected first and removed afterwards, because removing them
			/// inside a loop over the same list would break the enumeration. With three rows where
			/// only the middle one is blank, two rows are returned and pList is left with two.
			/// </summary>
			private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList)
			{
				List<Anx_Tax_Pd_Ast> lBadItems = pList.FindAll(lChln => lChln.P_Fix_Cd.Equals(string.Empty));
				foreach (Anx_Tax_Pd_Ast lAnx_TP_Pd_Ast in lBadItems)
				{
					pList.Remove(lAnx_TP_Pd_Ast);
				}
				// Taken before the grid is reset: under Mono the reset gives a grid standing on its
				// new-row line a blank item again.
				Anx_Tax_Pd_Ast[] lItems = pList.ToArray();
				mblChllnItems.ResetBindings();

				return lItems;
			}

			/// <summary>
			/// Prints only the current row. A row with no bound item prints nothing.
			/// </summary>
			private void ClickBtnPrint(object sender, EventArgs e)
			{
				if(dgvChallan.CurrentRow != null)
				{
					Anx_Tax_Pd_Ast lChallan = ((Anx_Tax_Pd_Ast)dgvChallan.CurrentRow.DataBoundItem);
					if(lChallan != null)
						mClientInterface.RepManager.Challan(lChallan);
				}
			}

			/// <summary>
			/// With unsaved edits, Yes saves and cancels the close if the save fails, while No
			/// disposes the form and lets it close. With no edits, the form closes without asking.
			/// </summary>
			private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
			{
				if(ControlsChanged)
				{
					DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if(lResult.Equals(DialogResult.Yes))
						e.Cancel = !DoSave();
					else
						Dispose(true);
				}
			}

			/// <summary>
			/// When a row is entered, the TDS code column is made editable only for the two TDS
			/// types. The property is written only when it actually changes, and a row with no
			/// bound item leaves the column editable.
			/// </summary>
			private void RwEntDgvChallan(object Sender, DataGridViewCellEventArgs e)
			{
				if(Utils_Gui.IsValidDgvColumnIndex(dgvChallan, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvChallan, e.RowIndex))	// FOR REMOVAL OF STUPID ERROR :
				{
					Anx_Tax_Pd_Ast lChln = ((Anx_Tax_Pd_Ast)dgvChallan.Rows[e.RowIndex].DataBoundItem);
					if(lChln != null)
					{
						bool lTdsCode = (lChln.P_Fix_Cd == "09Chln_TdsCur" || lChln.P_Fix_Cd == "09Chln_TdsNxt") ? false : true;
						if(dgvcTds_Code.ReadOnly != lTdsCode)
							dgvcTds_Code.ReadOnly = lTdsCode;
					}
					else
						dgvcTds_Code.ReadOnly = false;
				}
			}
			/// <summary>
			/// Stops the user leaving a TDS-type row whose Tds_Code is empty. This adds to the cell
			/// check, which only catches the "-" value. The debug log records the indexes and
			/// counts on every call.
			/// </summary>
			private void RwVlgDgvChallan(object Sender, DataGridViewCellCancelEventArgs e)
			{
				Utils_Gui.WARNLOGGER.Debug(	"CHALLAN ENTRY - DGV ROW VALIDATING CALLED:" + "\r\n" +
											"Col Index: " + e.ColumnIndex + " ~ Row Index: " + e.RowIndex +
											"Row Count: " + dgvChallan.Rows.Count + " ~ List Count: " + mChllnItems.Count);
				

				if(Utils_Gui.IsValidDgvColumnIndex(dgvChallan, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvChallan, e.RowIndex))	// FOR REMOVAL OF STUPID ERROR :
				{
					Anx_Tax_Pd_Ast lChln = ((Anx_Tax_Pd_Ast)dgvChallan.Rows[e.RowIndex].DataBoundItem);
					if(lChln != null)
					{
						if(lChln.P_Fix_Cd.Equals("09Chln_TdsCur") || lChln.P_Fix_Cd.Equals("09Chln_TdsNxt"))
						{
							if(lChln.Tds_Code.Equals(string.Empty))
							{
								string lErrMessage = "TDS Challan Entry cannot be without TDS Code !!\n\nPlease Recheck . . .";
								e.Cancel = true;
								MessageBox.Show(lErrMessage, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
							}
						}
					}
				}
			}

		#endregion

		#region ~ Windows Auto-Generated Stuff :

			#region ~ Windows Form Designer generated code :

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				// Child components are disposed only when disposing and when the container exists;
				// the base class always releases the form.
				if (disposing && (components != null))
					components.Dispose();
				
				base.Dispose(disposing);
			}

			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
				DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
				this.tabControl = new System.Windows.Forms.TabControl();
				this.tpChlnDtls = new System.Windows.Forms.TabPage();
				this.lblChallan = new System.Windows.Forms.Label();
				this.dgvChallan = new System.Windows.Forms.DataGridView();
				this.btnSave = new System.Windows.Forms.Button();
				this.btnPrint = new System.Windows.Forms.Button();
				this.dgvcP_Fix_Cd = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcPymnt_Rcvd_Bnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcPymnt_Rcvd_BnkBr = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcRs_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcChq_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.dgvcTds_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
				this.tabControl.SuspendLayout();
				this.tpChlnDtls.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).BeginInit();
				this.SuspendLayout();
				// 
				// tabControl
				// 
				this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
				this.tabControl.Controls.Add(this.tpChlnDtls);
				this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
				this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
				this.tabControl.HotTrack = true;
				this.tabControl.Location = new System.Drawing.Point(3, 3);
				this.tabControl.Name = "tabControl";
				this.tabControl.SelectedIndex = 0;
				this.tabControl.ShowToolTips = true;
				this.tabControl.Size = new System.Drawing.Size(773, 395);
				this.tabControl.TabIndex = 0;
				this.tabControl.TabStop = false;
				// 
				// tpChlnDtls
				// 
				this.tpChlnDtls.Controls.Add(this.lblChallan);
				this.tpChlnDtls.Controls.Add(this.dgvChallan);
				this.tpChlnDtls.Location = new System.Drawing.Point(4, 25);
				this.tpChlnDtls.Name = "tpChlnDtls";
				this.tpChlnDtls.Size = new System.Drawing.Size(765, 366);
				this.tpChlnDtls.TabIndex = 0;
				this.tpChlnDtls.Text = "Challan Details";
				this.tpChlnDtls.ToolTipText = "Feed Advance Tax / Self-Assessment & T.D.S Challans here  OR  Select any Challan F" +
    "or Printing  . . .";
				// 
				// lblChallan
				// 
				this.lblChallan.BackColor = System.Drawing.Color.Tan;
				this.lblChallan.Location = new System.Drawing.Point(5, 19);
				this.lblChallan.Name = "lblChallan";
				this.lblChallan.Size = new System.Drawing.Size(752, 16);
				this.lblChallan.TabIndex = 12;
				this.lblChallan.Text = "Challan  Entries   (Advance Tax, TDS etc. )";
				this.lblChallan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// dgvChallan
				// 
				this.dgvChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.dgvChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcP_Fix_Cd,
            this.dgvcDrawn_On,
            this.dgvcBnk_BSR_Cd,
            this.dgvcChln_SrlNo,
            this.dgvcPymnt_Rcvd_Bnk,
            this.dgvcPymnt_Rcvd_BnkBr,
            this.dgvcChln_Dt_Str,
            this.dgvcRs_Tax,
            this.dgvcRs_SurC,
            this.dgvcRs_EduCss,
            this.dgvcRs_Int,
            this.dgvcRs_Pnlty,
            this.dgvcRs_Othrs,
            this.dgvcChq_No,
            this.dgvcChq_Dt_Str,
            this.dgvcTds_Code});
				this.dgvChallan.Location = new System.Drawing.Point(6, 36);
				this.dgvChallan.Name = "dgvChallan";
				this.dgvChallan.RowHeadersWidth = 25;
				this.dgvChallan.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
				this.dgvChallan.Size = new System.Drawing.Size(751, 287);
				this.dgvChallan.TabIndex = 11;
				this.dgvChallan.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
				this.dgvChallan.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvChallan);
				this.dgvChallan.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv);
				this.dgvChallan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgv);
				this.dgvChallan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
				this.dgvChallan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
				this.dgvChallan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgv);
				// 
				// btnSave
				// 
				this.btnSave.Location = new System.Drawing.Point(600, 402);
				this.btnSave.Name = "btnSave";
				this.btnSave.Size = new System.Drawing.Size(75, 26);
				this.btnSave.TabIndex = 2;
				this.btnSave.Text = "Save";
				this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
				// 
				// btnPrint
				// 
				this.btnPrint.Location = new System.Drawing.Point(697, 402);
				this.btnPrint.Name = "btnPrint";
				this.btnPrint.Size = new System.Drawing.Size(75, 26);
				this.btnPrint.TabIndex = 3;
				this.btnPrint.Text = "Print";
				this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
				// 
				// dgvcP_Fix_Cd
				// 
				this.dgvcP_Fix_Cd.DataPropertyName = "P_Fix_Cd";
				this.dgvcP_Fix_Cd.DisplayStyleForCurrentCellOnly = true;
				this.dgvcP_Fix_Cd.HeaderText = "Type";
				this.dgvcP_Fix_Cd.Name = "dgvcP_Fix_Cd";
				// 
				// dgvcDrawn_On
				// 
				this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
				this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch";
				this.dgvcDrawn_On.MaxInputLength = 50;
				this.dgvcDrawn_On.Name = "dgvcDrawn_On";
				this.dgvcDrawn_On.Width = 200;
				// 
				// dgvcBnk_BSR_Cd
				// 
				this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
				this.dgvcBnk_BSR_Cd.HeaderText = "BSR-Code";
				this.dgvcBnk_BSR_Cd.MaxInputLength = 10;
				this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
				this.dgvcBnk_BSR_Cd.Width = 80;
				// 
				// dgvcChln_SrlNo
				// 
				this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
				this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
				this.dgvcChln_SrlNo.MaxInputLength = 12;
				this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
				this.dgvcChln_SrlNo.Width = 75;
				// 
				// dgvcPymnt_Rcvd_Bnk
				// 
				this.dgvcPymnt_Rcvd_Bnk.DataPropertyName = "Pymnt_Rcvd_Bnk";
				this.dgvcPymnt_Rcvd_Bnk.HeaderText = "Payment Receiving Bank";
				this.dgvcPymnt_Rcvd_Bnk.MaxInputLength = 25;
				this.dgvcPymnt_Rcvd_Bnk.Name = "dgvcPymnt_Rcvd_Bnk";
				this.dgvcPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Amount is paid . . .";
				this.dgvcPymnt_Rcvd_Bnk.Width = 150;
				// 
				// dgvcPymnt_Rcvd_BnkBr
				// 
				this.dgvcPymnt_Rcvd_BnkBr.DataPropertyName = "Pymnt_Rcvd_BnkBr";
				this.dgvcPymnt_Rcvd_BnkBr.HeaderText = "Payment Receiving Branch";
				this.dgvcPymnt_Rcvd_BnkBr.MaxInputLength = 25;
				this.dgvcPymnt_Rcvd_BnkBr.Name = "dgvcPymnt_Rcvd_BnkBr";
				this.dgvcPymnt_Rcvd_BnkBr.ToolTipText = "Branch Name where Challan Amount is paid . . .";
				this.dgvcPymnt_Rcvd_BnkBr.Width = 150;
				// 
				// dgvcChln_Dt_Str
				// 
				this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
				this.dgvcChln_Dt_Str.HeaderText = "Date";
				this.dgvcChln_Dt_Str.MaxInputLength = 11;
				this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
				this.dgvcChln_Dt_Str.Width = 85;
				// 
				// dgvcRs_Tax
				// 
				this.dgvcRs_Tax.DataPropertyName = "Rs_Tax";
				dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
				dataGridViewCellStyle1.Format = "N0";
				dataGridViewCellStyle1.NullValue = null;
				this.dgvcRs_Tax.DefaultCellStyle = dataGridViewCellStyle1;
				this.dgvcRs_Tax.HeaderText = "T a x";
				this.dgvcRs_Tax.MaxInputLength = 12;
				this.dgvcRs_Tax.Name = "dgvcRs_Tax";
				this.dgvcRs_Tax.Width = 80;
				// 
				// dgvcRs_SurC
				// 
				this.dgvcRs_SurC.DataPropertyName = "Rs_SurC";
				dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
				dataGridViewCellStyle2.Format = "N0";
				dataGridViewCellStyle2.NullValue = null;
				this.dgvcRs_SurC.DefaultCellStyle = dataGridViewCellStyle2;
				this.dgvcRs_SurC.HeaderText = "Surcharge";
				this.dgvcRs_SurC.MaxInputLength = 9;
				this.dgvcRs_SurC.Name = "dgvcRs_SurC";
				this.dgvcRs_SurC.Width = 80;
				// 
				// dgvcRs_EduCss
				// 
				this.dgvcRs_EduCss.DataPropertyName = "Rs_EduCss";
				dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
				dataGridViewCellStyle3.Format = "N0";
				dataGridViewCellStyle3.NullValue = null;
				this.dgvcRs_EduCss.DefaultCellStyle = dataGridViewCellStyle3;
				this.dgvcRs_EduCss.HeaderText = "Educ.Cess";
				this.dgvcRs_EduCss.MaxInputLength = 9;
				this.dgvcRs_EduCss.Name = "dgvcRs_EduCss";
				this.dgvcRs_EduCss.Width = 80;
				// 
				// dgvcRs_Int
				// 
				this.dgvcRs_Int.DataPropertyName = "Rs_Int";
				dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
				dataGridViewCellStyle4.Format = "N0";
				dataGridViewCellStyle4.NullValue = null;
				this.dgvcRs_Int.DefaultCellStyle = dataGridViewCellStyle4;
				this.dgvcRs_Int.HeaderText = "Interest";
				this.dgvcRs_Int.MaxInputLength = 9;
				this.dgvcRs_Int.Name = "dgvcRs_Int";
				this.dgvcRs_Int.Width = 65;
				// 
				// dgvcRs_Pnlty
				// 
				this.dgvcRs_Pnlty.DataPropertyName = "Rs_Pnlty";
				dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
				dataGridViewCellStyle5.Format = "N0";
				dataGridViewCellStyle5.NullValue = null;
				this.dgvcRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle5;
				this.dgvcRs_Pnlty.HeaderText = "Penalty";
				this.dgvcRs_Pnlty.MaxInputLength = 9;
				this.dgvcRs_Pnlty.Name = "dgvcRs_Pnlty";
				this.dgvcRs_Pnlty.Width = 65;
				// 
				// dgvcRs_Othrs
				// 
				this.dgvcRs_Othrs.DataPropertyName = "Rs_Othrs";
				dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
				dataGridViewCellStyle6.Format = "N0";
				dataGridViewCellStyle6.NullValue = null;
				this.dgvcRs_Othrs.DefaultCellStyle = dataGridViewCellStyle6;
				this.dgvcRs_Othrs.HeaderText = "Others";
				this.dgvcRs_Othrs.MaxInputLength = 9;
				this.dgvcRs_Othrs.Name = "dgvcRs_Othrs";
				this.dgvcRs_Othrs.Width = 65;
				// 
				// dgvcChq_No
				// 
				this.dgvcChq_No.DataPropertyName = "Chq_No";
				this.dgvcChq_No.HeaderText = "Cheque.#";
				this.dgvcChq_No.MaxInputLength = 7;
				this.dgvcChq_No.Name = "dgvcChq_No";
				this.dgvcChq_No.Width = 75;
				// 
				// dgvcChq_Dt_Str
				// 
				this.dgvcChq_Dt_Str.DataPropertyName = "Chq_Dt_Str";
				this.dgvcChq_Dt_Str.HeaderText = "Chq.Date";
				this.dgvcChq_Dt_Str.MaxInputLength = 11;
				this.dgvcChq_Dt_Str.Name = "dgvcChq_Dt_Str";
				this.dgvcChq_Dt_Str.Width = 85;
				// 
				// dgvcTds_Code
				// 
				this.dgvcTds_Code.DataPropertyName = "Tds_Code";
				this.dgvcTds_Code.DisplayStyleForCurrentCellOnly = true;
				this.dgvcTds_Code.HeaderText = "Tds.Code";
				this.dgvcTds_Code.Name = "dgvcTds_Code";
				this.dgvcTds_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				this.dgvcTds_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				// 
				// FrmAnxChllnNtry
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.Color.PapayaWhip;
				this.ClientSize = new System.Drawing.Size(779, 434);
				this.Controls.Add(this.btnPrint);
				this.Controls.Add(this.btnSave);
				this.Controls.Add(this.tabControl);
				this.Font = new System.Drawing.Font("Verdana", 8.25F);
				this.HelpButton = true;
				this.MaximizeBox = false;
				this.MaximumSize = new System.Drawing.Size(787, 468);
				this.MinimizeBox = false;
				this.MinimumSize = new System.Drawing.Size(787, 468);
				this.Name = "FrmAnxChllnNtry";
				this.ShowIcon = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = " Challan  Entry  &  Printing  of  Advance-Tax, Tds  &  only  Printing  of  SA";
				this.Shown += new System.EventHandler(this.ShownFrmAnxChlln);
				this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
				this.tabControl.ResumeLayout(false);
				this.tpChlnDtls.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).EndInit();
				this.ResumeLayout(false);
			}
			#endregion
			private TabControl tabControl;
			private TabPage tpChlnDtls;
        private Label lblChallan;
        private Button btnPrint;
        private Button btnSave;
        private DataGridView dgvChallan;
			
        /// <summary>
        /// The Type combo, bound to P_Fix_Cd. Its items are set per mode in CustomInitialize, and
        /// its value drives the TDS and date rules.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcP_Fix_Cd;
        private IContainer components;
        private DataGridViewTextBoxColumn dgvcDrawn_On;
        private DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcChln_SrlNo;
        private DataGridViewTextBoxColumn dgvcPymnt_Rcvd_Bnk;
        private DataGridViewTextBoxColumn dgvcPymnt_Rcvd_BnkBr;
        private DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private DataGridViewTextBoxColumn dgvcRs_Tax;
        private DataGridViewTextBoxColumn dgvcRs_SurC;
        private DataGridViewTextBoxColumn dgvcRs_EduCss;
        private DataGridViewTextBoxColumn dgvcRs_Int;
        private DataGridViewTextBoxColumn dgvcRs_Pnlty;
        private DataGridViewTextBoxColumn dgvcRs_Othrs;
        private DataGridViewTextBoxColumn dgvcChq_No;
        private DataGridViewTextBoxColumn dgvcChq_Dt_Str;
        /// <summary>
        /// Bound to Tds_Code. It is removed from the grid outside mode 2, and its ReadOnly state
        /// follows the type of the current row.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcTds_Code;
		#endregion
	}
}
