/*
 * Shows one client's salary TDS rows in an editable grid and lets the user import rows from a CSV
 * file, clear them or save them. The constructor takes the data and GUI managers from the client
 * interface, and the Shown event loads the rows into mCurrTdsS. BindTdsS wraps that list in
 * mblCurrTdsS and binds it to the grid. Grid edits, deletes, imports and clears set the
 * ControlsChanged flag, which DoSave and FrmClosing read to decide whether to save or prompt. A
 * successful save closes the form.
 */
namespace cyraVel.Forms0708 {
	using System;
	using System.IO;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;

	using cyraVel.Common;
	using cyraVel.Library;
	using cyraVel.Reports;

	using abstraction.tattva.csv;
	using abstraction.tattva.winforms;
	using log4net;

	public class FrmAnxTdsSal : System.Windows.Forms.Form {
		
		/// <summary>
		/// Set when retrieval fails, so ShownFormTdsS closes the form straight after loading.
		/// </summary>
		private			bool							mCloseThisForm;
		private			bool							mControlsChanged;

		private			iClientInterface				mClientInterface;
		private			iClientGuiManager				mGuiMngr;
		private			iClientDataManager				mDataMngr;
		
		/// <summary>
		/// Backing store shared by load, import, clear and save. mblCurrTdsS wraps this same list,
		/// so rows added here directly only reach the grid after ResetBindings.
		/// </summary>
		private			List<Anx_Tax_Pd_Ast>			mCurrTdsS															= new List<Anx_Tax_Pd_Ast>();			
		private			BindingList<Anx_Tax_Pd_Ast>		mblCurrTdsS;

		private			System.ComponentModel.IContainer components;
		private			System.Windows.Forms.Button btnClear;
		private			System.Windows.Forms.Button btnSave;
		private			System.Windows.Forms.TabControl tabControl;
		private			System.Windows.Forms.TabPage tpTdsS;
		private			System.Windows.Forms.DataGridView dgvTdsS;
		private			System.Windows.Forms.Button btnImportCsvTcs;
		private			System.Windows.Forms.OpenFileDialog ofdCsvImport;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_Name;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_Addrs;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_City;
		private			System.Windows.Forms.DataGridViewComboBoxColumn dgvcDedctr_State;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcDedctr_Pin;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Acc_No;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Int;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcTax_Rate;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_SurC;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Pd_Rcvd;
		private			System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Allwd_Cr;

		private			static	ILog					sLogger																= LogManager.GetLogger(typeof(FrmAnxTdsSal).FullName);
		
		/// <summary>
		/// Managers are assigned before CustomInitialize because it styles controls through
		/// mGuiMngr, and InitializeComponent must create those controls first.
		/// </summary>
		public FrmAnxTdsSal(iClientInterface pClientInterface) {
			mClientInterface			= pClientInterface;
			mDataMngr					= mClientInterface.DataManager;
			mGuiMngr					= mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize() {
			SuspendLayout();
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties (btnSave, Messages.Gui_ToolTip_BtnSave,						false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			mGuiMngr.SetButtonProperties (btnClear, Messages.Gui_ToolTip_BtnClear,						false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			mGuiMngr.SetButtonProperties (btnImportCsvTcs, Messages.FrmAnxTdsS_TTipErrImportXcelFile,	false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			
			ListControlItem.AssignListToDgvcCombo(
				dgvcDedctr_State,			(IList)States.Names()						);

			mGuiMngr.SetTabPgKlr(new TabPage[] {tpTdsS				}, Constants.KlrScrn_DE, "");
			// With auto-generation off, the grid shows only the designer columns, each bound
			// through its DataPropertyName.
			dgvTdsS.AutoGenerateColumns		= false;
			ResumeLayout(false);					
		}
		
		private void RetrieveData() {
			try {
				sLogger.Debug("retrieving Tds Salary");
				TdsSalInfo				lTdsSInfo				= mDataMngr.TdsSal_Retrieve(6);
				// Appends to whatever the list already holds rather than replacing it.
				mCurrTdsS.AddRange(lTdsSInfo.TxTdsS);
				BindTdsS();
				btnSave.Enabled		= false;
				ControlsChanged		= false;
			} catch (Exception lExcp) {
				// After a failure the flag makes ShownFormTdsS close the form.
				mClientInterface.HandleException(lExcp);
				mCloseThisForm		= true;
			}
		}

		private void BindTdsS() {
			mblCurrTdsS = new BindingList<Anx_Tax_Pd_Ast>(mCurrTdsS);
			dgvTdsS.DataSource		= mblCurrTdsS;
			ControlsChanged			= false;
			tabControl.SelectedTab	= tpTdsS;
			// Subscribed after DataSource is set, so the edit handler only reacts to changes made
			// after binding.
			dgvTdsS.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
		}

		private void ShownFormTdsS(object sender, System.EventArgs e) {
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			if (mCloseThisForm) Close();
		}

		private bool ControlsChanged {
			get { return mControlsChanged;				}
			set { mControlsChanged		= value;		}
		}

		/// <summary>
		/// Any cell edit, import or clear comes through here, marking the form dirty and enabling
		/// Save.
		/// </summary>
		private void ControlsChangedHandler(Object pSender, System.EventArgs pEvent) {
			ControlsChanged				= true;
			btnSave.Enabled				= true;
		}

		/// <summary>
		/// Only sets the flag, so closing will still prompt after a row is deleted.
		/// </summary>
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
			ControlsChanged				= true;
		}


		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// Answering Yes cancels the close when DoSave returns false, so a failed save keeps the
		/// form open. Answering No disposes the form and discards the edits.
		/// </summary>
		private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (ControlsChanged) {
				DialogResult			lResult;
				lResult =	MessageBox.Show(Messages.Gui_MsgSaveChanges,
											Messages.Gui_HdgSaveChanges,
											MessageBoxButtons.YesNo,
											MessageBoxIcon.Question,
											MessageBoxDefaultButton.Button1
										);
				if (lResult.Equals(DialogResult.Yes))	e.Cancel	= !DoSave();
				else									Dispose(true);
			}
		}

		private void ClickBtnSave(object sender, System.EventArgs e) {
			DoSave();
		}

		/// <summary>
		/// Returns true both when nothing changed and after a successful save. It returns false
		/// only when saving throws.
		/// </summary>
		private bool DoSave() {
			bool					lFlag						= true;
			if (!ControlsChanged) {
				MessageBox.Show("No more changes to Save . . .");
				return lFlag;
			}

			try {
				TdsSalInfo				lTdsSInfo				= new TdsSalInfo();
				// Filtering removes rows from mCurrTdsS itself, so the dropped rows also disappear
				// from the grid once ResetBindings runs.
				lTdsSInfo.TxTdsS									= FilterBadDataBeforeSave(mCurrTdsS, dgvTdsS);
				lTdsSInfo.SetCustId_Ctr								(mClientInterface.CurrentClient.Cust_Id);
				mDataMngr.TdsSal_Save								(lTdsSInfo);
				mblCurrTdsS.ResetBindings();

				string					lVar						= mClientInterface.CurrentClient.Cust_Cd;
				MessageBox.Show ("Salary TDS Module for Client  '" + lVar + "'  Saved . . .",
					Messages.Gen_HdgModuleSaved,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
				);
				// Cleared before Close so FrmClosing does not ask to save again.
				ControlsChanged         = false;
				this.Close();
			} catch (Exception lExcp) {
				lFlag						= false;
				mClientInterface.HandleException(lExcp);
			}
			return	lFlag;
		}

		/// <summary>
		/// Collects rows first and removes them afterwards, because removing from a List while
		/// enumerating it throws. Example: Tot_Amt values 500, 0 and -20 leave only the 500 row.
		/// </summary>
		private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList, DataGridView dgv) {
			List<Anx_Tax_Pd_Ast>			lListRemove					= new List<Anx_Tax_Pd_Ast>();
			foreach (Anx_Tax_Pd_Ast lInfo in pList) {
				if (lInfo.Tot_Amt <= 0)		lListRemove.Add(lInfo);
			}
			foreach (Anx_Tax_Pd_Ast lInfo in lListRemove) {
				pList.Remove(lInfo);
			}
			dgv.Refresh();
			return	pList.ToArray();
		}

		private void ClickBtnClear(object sender, System.EventArgs e) {
			DialogResult				lResult						= MessageBox.Show(Messages.Gen_MsgClear_Start,
																										Messages.Gen_HdgClearStartFresh,
																										MessageBoxButtons.YesNo,
																										MessageBoxIcon.Exclamation,
																										MessageBoxDefaultButton.Button2
																					);
			if (lResult == DialogResult.Yes) {
				// Clearing through the binding list empties mCurrTdsS and the grid together.
				// Marking the form dirty then lets the empty list be saved.
				mblCurrTdsS.Clear();
				ControlsChangedHandler(sender, e);
				tabControl.SelectedIndex	= 0;
			}
		}

		private void ClickBtnImportTdsSal(object sender, System.EventArgs e) {
			if (DialogResult.OK == ofdCsvImport.ShowDialog()) {
				CsvSerializer<Anx_TPA_Csv_TdsSal>	lCsvSlzr				= new CsvSerializer<Anx_TPA_Csv_TdsSal>();
				lCsvSlzr.HeaderLine											= true;

				FileStream						lFileStream				= null;
				try {
					lFileStream						= new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
					// The count shown is taken before RefineData drops the zero-amount rows.
					Anx_Tax_Pd_Ast[]				lArrTxSal				= Anx_TPA_Csv_TdsSal.AllData(lCsvSlzr.Deserialize(lFileStream));
					MessageBox.Show (	"FOUND Entries : " + lArrTxSal.Length,
										"Imported Entries . . .",
										MessageBoxButtons.OK,
										MessageBoxIcon.Asterisk
					);
					lArrTxSal				= RefineData(lArrTxSal);
					if (lArrTxSal.Length > 0) {
						// Every imported row gets the same P_Fix_Cd value, whatever the file held.
						foreach (Anx_Tax_Pd_Ast lRowSal in lArrTxSal) lRowSal.P_Fix_Cd	= "081_Others";
						ControlsChangedHandler(sender, e);
						// Added to the backing list directly, so ResetBindings is needed to show
						// the new rows.
						mCurrTdsS.AddRange(lArrTxSal);
						mblCurrTdsS.ResetBindings();
					} else {
						MessageBox.Show (	Messages.Csv_Msg_NoData,
										"Imported Entries . . .",
										MessageBoxButtons.OK,
										MessageBoxIcon.Asterisk
						);
					}
				} catch (Exception lExcp)			{ mClientInterface.HandleException(lExcp);
				} finally {
					if (lFileStream != null)		{
						// Errors from closing the stream are ignored so they cannot replace the
						// import result or its exception.
						try { lFileStream.Close(); } catch {}
					}
				}
			}
		}

		/// <summary>
		/// Keeps rows whose Amt_Pd_Rcvd is non-zero, negatives included. Example: ten rows with
		/// three zeros return seven. Saving later drops rows with Tot_Amt at or below zero as well.
		/// </summary>
		private Anx_Tax_Pd_Ast[] RefineData(Anx_Tax_Pd_Ast[] pImportedRows) {
			List<Anx_Tax_Pd_Ast>		lList														= new List<Anx_Tax_Pd_Ast>();
			foreach (Anx_Tax_Pd_Ast lInfo in pImportedRows) {
				if (lInfo.Amt_Pd_Rcvd != 0) lList.Add(lInfo);
			}
			return lList.ToArray();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// FrmClosing calls this directly when the user declines to save.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each grid column binds to an Anx_Tax_Pd_Ast property named by its DataPropertyName. The
		/// numeric columns use the N0 format. The Shown and FormClosing handlers that drive loading
		/// and the save prompt are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpTdsS = new System.Windows.Forms.TabPage();
            this.btnImportCsvTcs = new System.Windows.Forms.Button();
            this.dgvTdsS = new System.Windows.Forms.DataGridView();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.dgvcDedctr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDedctr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTax_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Pd_Rcvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Allwd_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpTdsS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsS)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(592, 403);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(694, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpTdsS);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl.HotTrack = true;
            this.tabControl.ItemSize = new System.Drawing.Size(48, 21);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpTdsS
            // 
            this.tpTdsS.Controls.Add(this.btnImportCsvTcs);
            this.tpTdsS.Controls.Add(this.dgvTdsS);
            this.tpTdsS.Location = new System.Drawing.Point(4, 25);
            this.tpTdsS.Name = "tpTdsS";
            this.tpTdsS.Padding = new System.Windows.Forms.Padding(3);
            this.tpTdsS.Size = new System.Drawing.Size(765, 366);
            this.tpTdsS.TabIndex = 0;
            this.tpTdsS.Text = "Salary Tds";
            this.tpTdsS.UseVisualStyleBackColor = true;
            // 
            // btnImportCsvTcs
            // 
            this.btnImportCsvTcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsvTcs.Location = new System.Drawing.Point(7, 330);
            this.btnImportCsvTcs.Name = "btnImportCsvTcs";
            this.btnImportCsvTcs.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsvTcs.TabIndex = 18;
            this.btnImportCsvTcs.Text = "Import  \'*.csv\'";
            this.btnImportCsvTcs.Click += new System.EventHandler(this.ClickBtnImportTdsSal);
            // 
            // dgvTdsS
            // 
            this.dgvTdsS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTdsS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDedctr_Name,
            this.dgvcDedctr_Addrs,
            this.dgvcDedctr_City,
            this.dgvcDedctr_State,
            this.dgvcDedctr_Pin,
            this.dgvcTds_Acc_No,
            this.dgvcRs_Int,
            this.dgvcTax_Rate,
            this.dgvcRs_SurC,
            this.dgvcAmt_Pd_Rcvd,
            this.dgvcAmt_Allwd_Cr});
            this.dgvTdsS.Location = new System.Drawing.Point(7, 49);
            this.dgvTdsS.Name = "dgvTdsS";
            this.dgvTdsS.RowHeadersWidth = 30;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            this.dgvTdsS.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTdsS.RowTemplate.Height = 18;
            this.dgvTdsS.Size = new System.Drawing.Size(751, 268);
            this.dgvTdsS.TabIndex = 14;
            this.dgvTdsS.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTdsS.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // dgvcDedctr_Name
            // 
            this.dgvcDedctr_Name.DataPropertyName = "Dedctr_Name";
            this.dgvcDedctr_Name.Frozen = true;
            this.dgvcDedctr_Name.HeaderText = "Employer Name";
            this.dgvcDedctr_Name.MaxInputLength = 50;
            this.dgvcDedctr_Name.Name = "dgvcDedctr_Name";
            this.dgvcDedctr_Name.Width = 150;
            // 
            // dgvcDedctr_Addrs
            // 
            this.dgvcDedctr_Addrs.DataPropertyName = "Dedctr_Addrs";
            this.dgvcDedctr_Addrs.HeaderText = "Employer\'s\u00A0Address";
            this.dgvcDedctr_Addrs.MaxInputLength = 100;
            this.dgvcDedctr_Addrs.Name = "dgvcDedctr_Addrs";
            this.dgvcDedctr_Addrs.Width = 150;
            // 
            // dgvcDedctr_City
            // 
            this.dgvcDedctr_City.DataPropertyName = "Dedctr_City";
            this.dgvcDedctr_City.HeaderText = "City";
            this.dgvcDedctr_City.MaxInputLength = 25;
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
            this.dgvcDedctr_Pin.HeaderText = "Pin";
            this.dgvcDedctr_Pin.MaxInputLength = 6;
            this.dgvcDedctr_Pin.Name = "dgvcDedctr_Pin";
            this.dgvcDedctr_Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDedctr_Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTds_Acc_No
            // 
            this.dgvcTds_Acc_No.DataPropertyName = "Tds_Acc_No";
            this.dgvcTds_Acc_No.HeaderText = "TDS\u00A0A/c\u00A0No.";
            this.dgvcTds_Acc_No.MaxInputLength = 10;
            this.dgvcTds_Acc_No.Name = "dgvcTds_Acc_No";
            // 
            // dgvcRs_Int
            // 
            this.dgvcRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcRs_Int.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcRs_Int.HeaderText = "Salary";
            this.dgvcRs_Int.MaxInputLength = 12;
            this.dgvcRs_Int.Name = "dgvcRs_Int";
            this.dgvcRs_Int.Width = 80;
            // 
            // dgvcTax_Rate
            // 
            this.dgvcTax_Rate.DataPropertyName = "Tax_Rate";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcTax_Rate.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTax_Rate.HeaderText = "Dedn. u/VI-A";
            this.dgvcTax_Rate.MaxInputLength = 12;
            this.dgvcTax_Rate.Name = "dgvcTax_Rate";
            this.dgvcTax_Rate.Width = 70;
            // 
            // dgvcRs_SurC
            // 
            this.dgvcRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcRs_SurC.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcRs_SurC.HeaderText = "Tax Payable";
            this.dgvcRs_SurC.MaxInputLength = 12;
            this.dgvcRs_SurC.Name = "dgvcRs_SurC";
            this.dgvcRs_SurC.Width = 70;
            // 
            // dgvcAmt_Pd_Rcvd
            // 
            this.dgvcAmt_Pd_Rcvd.DataPropertyName = "Amt_Pd_Rcvd";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAmt_Pd_Rcvd.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAmt_Pd_Rcvd.HeaderText = "Tax Deposited";
            this.dgvcAmt_Pd_Rcvd.MaxInputLength = 12;
            this.dgvcAmt_Pd_Rcvd.Name = "dgvcAmt_Pd_Rcvd";
            this.dgvcAmt_Pd_Rcvd.Width = 80;
            // 
            // dgvcAmt_Allwd_Cr
            // 
            this.dgvcAmt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle6.Format = "N0";
            this.dgvcAmt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_Allwd_Cr.HeaderText = "Tax Pybl/Rfndbl";
            this.dgvcAmt_Allwd_Cr.MaxInputLength = 12;
            this.dgvcAmt_Allwd_Cr.Name = "dgvcAmt_Allwd_Cr";
            // 
            // FrmAnxTdsSal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxTdsSal";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tds  from  Salary  for  Return  Forms";
            this.Shown += new System.EventHandler(this.ShownFormTdsS);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpTdsS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTdsS)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
