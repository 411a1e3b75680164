using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Common;
namespace cyraVel.Forms {
	public class FrmAnxAdvTxCal : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btn15_9;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabPage tpAdvIncm;
		private System.Windows.Forms.Button btn15_6;
		private System.Windows.Forms.GroupBox gbxAtc1;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Button btn15_12;
		private System.Windows.Forms.Label lblAdvTxCal;
		private System.Windows.Forms.DataGridView dgvAdvTxCal;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcP_Items;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcC_Q1Amt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcC_Q2Amt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcC_Q3Amt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcC_Q4Amt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCurrIncm;
		#region Variables  ......
		private bool mCloseThisForm;
		private bool mControlsChanged;
		private	iClientInterface  mClientInterface;
		private iClientGuiManager mGuiMngr;
		private iClientDataManager mDataMngr;
		private List<Anx_AdvTax_Cal> mAtcData = new List<Anx_AdvTax_Cal>();
		private BindingList<Anx_AdvTax_Cal> mblAtcData;
		#endregion	Variables .................................

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		 }

		#region Windows Designer Code
		private void InitializeComponent()
{
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btn15_12 = new System.Windows.Forms.Button();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpAdvIncm = new System.Windows.Forms.TabPage();
      this.lblAdvTxCal = new System.Windows.Forms.Label();
      this.dgvAdvTxCal = new System.Windows.Forms.DataGridView();
      this.dgvcP_Items = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcC_Q1Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcC_Q2Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcC_Q3Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcC_Q4Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcCurrIncm = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.gbxAtc1 = new System.Windows.Forms.GroupBox();
      this.btn15_9 = new System.Windows.Forms.Button();
      this.btn15_6 = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnReport = new System.Windows.Forms.Button();
      this.tabControl.SuspendLayout();
      this.tpAdvIncm.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvAdvTxCal)).BeginInit();
      this.gbxAtc1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn15_12
      // 
      this.btn15_12.BackColor = System.Drawing.Color.PeachPuff;
      this.btn15_12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn15_12.Location = new System.Drawing.Point(11, 120);
      this.btn15_12.Name = "btn15_12";
      this.btn15_12.Size = new System.Drawing.Size(75, 23);
      this.btn15_12.TabIndex = 2;
      this.btn15_12.Text = "(15/12)";
      this.btn15_12.UseVisualStyleBackColor = false;
      this.btn15_12.Click += new System.EventHandler(this.ClickBtnCopyQtr);
      // 
      // tabControl
      // 
      this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.tabControl.Controls.Add(this.tpAdvIncm);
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
      // tpAdvIncm
      // 
      this.tpAdvIncm.Controls.Add(this.lblAdvTxCal);
      this.tpAdvIncm.Controls.Add(this.dgvAdvTxCal);
      this.tpAdvIncm.Controls.Add(this.gbxAtc1);
      this.tpAdvIncm.Location = new System.Drawing.Point(4, 25);
      this.tpAdvIncm.Name = "tpAdvIncm";
      this.tpAdvIncm.Size = new System.Drawing.Size(765, 366);
      this.tpAdvIncm.TabIndex = 0;
      this.tpAdvIncm.Text = "Income Details";
      this.tpAdvIncm.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
      // 
      // lblAdvTxCal
      // 
      this.lblAdvTxCal.BackColor = System.Drawing.Color.Tan;
      this.lblAdvTxCal.Location = new System.Drawing.Point(11, 10);
      this.lblAdvTxCal.Name = "lblAdvTxCal";
      this.lblAdvTxCal.Size = new System.Drawing.Size(621, 16);
      this.lblAdvTxCal.TabIndex = 3;
      this.lblAdvTxCal.Text = "Modules  For  Advance  Tax  Calculation";
      this.lblAdvTxCal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvAdvTxCal
      // 
      this.dgvAdvTxCal.AllowUserToAddRows = false;
      this.dgvAdvTxCal.AllowUserToDeleteRows = false;
      this.dgvAdvTxCal.AllowUserToResizeColumns = false;
      this.dgvAdvTxCal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvAdvTxCal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcP_Items,
            this.dgvcC_Q1Amt,
            this.dgvcC_Q2Amt,
            this.dgvcC_Q3Amt,
            this.dgvcC_Q4Amt,
            this.dgvcCurrIncm});
      this.dgvAdvTxCal.Location = new System.Drawing.Point(12, 27);
      this.dgvAdvTxCal.Name = "dgvAdvTxCal";
      this.dgvAdvTxCal.RowHeadersVisible = false;
      this.dgvAdvTxCal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvAdvTxCal.RowTemplate.Height = 18;
      this.dgvAdvTxCal.Size = new System.Drawing.Size(620, 331);
      this.dgvAdvTxCal.TabIndex = 2;
      this.dgvAdvTxCal.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      this.dgvAdvTxCal.CurrentCellChanged += new System.EventHandler(this.CccDgvAdvTxCal);
      // 
      // dgvcP_Items
      // 
      this.dgvcP_Items.DataPropertyName = "C_Desc";
      this.dgvcP_Items.HeaderText = "P a r t i c u l a r s";
      this.dgvcP_Items.Name = "dgvcP_Items";
      this.dgvcP_Items.ReadOnly = true;
      this.dgvcP_Items.Width = 200;
      // 
      // dgvcC_Q1Amt
      // 
      this.dgvcC_Q1Amt.DataPropertyName = "C_Q1Amt";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.Format = "N0";
      dataGridViewCellStyle1.NullValue = null;
      this.dgvcC_Q1Amt.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvcC_Q1Amt.HeaderText = "  ( 15/06 )";
      this.dgvcC_Q1Amt.MaxInputLength = 10;
      this.dgvcC_Q1Amt.Name = "dgvcC_Q1Amt";
      // 
      // dgvcC_Q2Amt
      // 
      this.dgvcC_Q2Amt.DataPropertyName = "C_Q2Amt";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.Format = "N0";
      dataGridViewCellStyle2.NullValue = null;
      this.dgvcC_Q2Amt.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvcC_Q2Amt.HeaderText = "  ( 15/09 )";
      this.dgvcC_Q2Amt.MaxInputLength = 10;
      this.dgvcC_Q2Amt.Name = "dgvcC_Q2Amt";
      // 
      // dgvcC_Q3Amt
      // 
      this.dgvcC_Q3Amt.DataPropertyName = "C_Q3Amt";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.Format = "N0";
      dataGridViewCellStyle3.NullValue = null;
      this.dgvcC_Q3Amt.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvcC_Q3Amt.HeaderText = "  ( 15/12 )";
      this.dgvcC_Q3Amt.MaxInputLength = 10;
      this.dgvcC_Q3Amt.Name = "dgvcC_Q3Amt";
      // 
      // dgvcC_Q4Amt
      // 
      this.dgvcC_Q4Amt.DataPropertyName = "C_Q4Amt";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.Format = "N0";
      dataGridViewCellStyle4.NullValue = null;
      this.dgvcC_Q4Amt.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvcC_Q4Amt.HeaderText = "  ( 15/03 )";
      this.dgvcC_Q4Amt.MaxInputLength = 10;
      this.dgvcC_Q4Amt.Name = "dgvcC_Q4Amt";
      // 
      // dgvcCurrIncm
      // 
      this.dgvcCurrIncm.DataPropertyName = "CurrIncm";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.Format = "N0";
      dataGridViewCellStyle5.NullValue = "0";
      this.dgvcCurrIncm.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvcCurrIncm.HeaderText = "Curr-Income";
      this.dgvcCurrIncm.MaxInputLength = 15;
      this.dgvcCurrIncm.Name = "dgvcCurrIncm";
      this.dgvcCurrIncm.ReadOnly = true;
      // 
      // gbxAtc1
      // 
      this.gbxAtc1.BackColor = System.Drawing.SystemColors.Info;
      this.gbxAtc1.Controls.Add(this.btn15_12);
      this.gbxAtc1.Controls.Add(this.btn15_9);
      this.gbxAtc1.Controls.Add(this.btn15_6);
      this.gbxAtc1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gbxAtc1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gbxAtc1.Location = new System.Drawing.Point(648, 112);
      this.gbxAtc1.Name = "gbxAtc1";
      this.gbxAtc1.Size = new System.Drawing.Size(96, 160);
      this.gbxAtc1.TabIndex = 1;
      this.gbxAtc1.TabStop = false;
      this.gbxAtc1.Text = "Copy From";
      // 
      // btn15_9
      // 
      this.btn15_9.BackColor = System.Drawing.Color.PeachPuff;
      this.btn15_9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn15_9.Location = new System.Drawing.Point(11, 80);
      this.btn15_9.Name = "btn15_9";
      this.btn15_9.Size = new System.Drawing.Size(75, 23);
      this.btn15_9.TabIndex = 1;
      this.btn15_9.Text = "(15/09)";
      this.btn15_9.UseVisualStyleBackColor = false;
      this.btn15_9.Click += new System.EventHandler(this.ClickBtnCopyQtr);
      // 
      // btn15_6
      // 
      this.btn15_6.BackColor = System.Drawing.Color.PeachPuff;
      this.btn15_6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn15_6.Location = new System.Drawing.Point(11, 40);
      this.btn15_6.Name = "btn15_6";
      this.btn15_6.Size = new System.Drawing.Size(75, 23);
      this.btn15_6.TabIndex = 0;
      this.btn15_6.Text = "(15/06)";
      this.btn15_6.UseVisualStyleBackColor = false;
      this.btn15_6.Click += new System.EventHandler(this.ClickBtnCopyQtr);
      // 
      // btnSave
      // 
      this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(575, 403);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 4;
      this.btnSave.Text = "Save";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // btnReport
      // 
      this.btnReport.Location = new System.Drawing.Point(677, 403);
      this.btnReport.Name = "btnReport";
      this.btnReport.Size = new System.Drawing.Size(75, 26);
      this.btnReport.TabIndex = 6;
      this.btnReport.Text = "Report";
      this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
      // 
      // FrmAnxAdvTxCal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Gray;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tabControl);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(787, 468);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(787, 468);
      this.Name = "FrmAnxAdvTxCal";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Advance  Tax  Calculation";
      this.Shown += new System.EventHandler(this.ShownFrmAnxAdvTxC);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      this.tabControl.ResumeLayout(false);
      this.tpAdvIncm.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvAdvTxCal)).EndInit();
      this.gbxAtc1.ResumeLayout(false);
      this.ResumeLayout(false);

}
		#endregion Windows Designer Code
		#region Methods  ...........................................

		/// <summary>
		/// Constructor: hook up to Application's instance of the Database ..
		/// </summary>
		public FrmAnxAdvTxCal(iClientInterface pClientInterface) {
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.DataManager;
			mGuiMngr  = mClientInterface.GuiManager;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize() {
			SuspendLayout();
			dgvAdvTxCal.AutoGenerateColumns = false;
			mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
			mGuiMngr.SetButtonProperties(btnSave,   Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave",   Cursors.Hand);
			mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			mGuiMngr.SetTabPgKlr(new TabPage[] { tpAdvIncm }, Constants.KlrScrn_DE, "");

			if("LTO".IndexOf(mDataMngr.CurrentClient.Status)==-1) {
				dgvcC_Q1Amt.Visible = false;
				btn15_6.Visible = false;
			}
			ResumeLayout(false);
		}

		private void RetrieveData() {
			try {
				AdvTxCalInfo atci = mDataMngr.AdvTxCalRetrieve();
				Anx_AdvTax_Cal[] atcArr = Anx_AdvTax_Cal.ConstructGridDisplayData( atci.AtcMn, atci.FnlVals);
				Dictionary<string, Anx_Fnl_Vals> fvDict = new Dictionary<string, Anx_Fnl_Vals>();
				foreach (Anx_Fnl_Vals fv in atci.FnlVals) 	fvDict[fv.Kiy] = fv;
				string[] currcyr4fixcd;
				foreach (Anx_AdvTax_Cal atc in atcArr) {
					currcyr4fixcd = new string[0] ;
					switch (atc.P_Fix_Cd) {
					case "ATC_SAL":		currcyr4fixcd = new string[] { "FnlOrg_Sal"};				break;
					case "ATC_HP":		currcyr4fixcd = new string[] { "FnlOrg_HpS", "FnlOrg_HpO"};	break;
					case "ATC_BP":		currcyr4fixcd = new string[] { "FnlOrg_BP" };				break;
					case "ATC_ST_Nrml":	currcyr4fixcd = new string[] { "ST_NrmlTot" };				break;
					case "ATC_ST_Spcl":	currcyr4fixcd = new string[] { "ST_10pcTot"};				break;
					case "ATC_LT10":									break;
					case "ATC_LT20":	currcyr4fixcd = new string[] { "FnlOrg_LTIndxGn"};			break;
					case "ATC_OS":		currcyr4fixcd = new string[] { "FnlOrg_OS"};				break;
					case "ATC_EI":										break;
					}

					if(currcyr4fixcd.Length > 0 )	atc.CurrIncm = GetCurrYrIncome(fvDict, currcyr4fixcd);
				}
				mAtcData.AddRange(atcArr);
				mblAtcData = new BindingList<Anx_AdvTax_Cal>(mAtcData);
				dgvAdvTxCal.DataSource = mblAtcData;
				dgvAdvTxCal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
				ControlsChanged = false;
				btnSave.Enabled=false;
			} catch (Exception ex) {
				mClientInterface.HandleException(ex);
				mCloseThisForm = true;
			}
		}
		private double GetCurrYrIncome(Dictionary<string, Anx_Fnl_Vals> pdicFnlVals, string[] pFixCd) {
			double vCurrAmt = 0;
			Anx_Fnl_Vals fv;
			foreach (string fnl in pFixCd) {
				fv = null;
				if (pdicFnlVals.TryGetValue(fnl,out fv) ) vCurrAmt += fv.Amt;
			}
			return vCurrAmt;
		}
		private void ShownFrmAnxAdvTxC(object sender, EventArgs e) {
			RetrieveData();
			if(mCloseThisForm) Close();
			ControlsChanged = false;
		}
		#endregion Methods ........................................

		#region Properties  ........................................
		private bool ControlsChanged {
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		}
		#endregion Properties .....................................

		#region Events  ............................................
		private void ControlsChangedHandler(Object pSender, EventArgs pEvent) {
			ControlsChanged = true;
			btnSave.Enabled=true;
		}
		private void ClickBtnSave(object sender, EventArgs e) {
			    DoSave();
		}

		private bool DoSave() {
			bool blnSaveOk = true;
			if(ControlsChanged) {
				try {
					AdvTxCalInfo atci = new AdvTxCalInfo();
					atci.AtcMn = FilterBadDataBeforeSaveMn( mAtcData ) ;
					atci.SetDefaults(mClientInterface.CurrentClient.Cust_Id);
					mDataMngr.AdvTxCalSave( atci );
					string strCustCd = mClientInterface.CurrentClient.Cust_Cd;
					MessageBox.Show("ADVANCE TAX CALCULATION Module for Client  '" + strCustCd + "'  Saved . . ." ,Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					ControlsChanged = false;
				} catch(Exception excp) {
					blnSaveOk = false;
					mClientInterface.HandleException(excp);
				}
			}
			return blnSaveOk;
		}
		private Anx_AdvTax_Cal[] FilterBadDataBeforeSaveMn(List<Anx_AdvTax_Cal> pList) {
			List<Anx_AdvTax_Cal> savList = new List<Anx_AdvTax_Cal>();
			foreach(Anx_AdvTax_Cal atc in pList) {
				if(atc.RowHasValue)	savList.Add(atc);
			}
			return savList.ToArray();
		}
		private void FrmClosing(object sender, FormClosingEventArgs e) {
			if(ControlsChanged) {
				DialogResult dlgRslt = MessageBox.Show( Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if(dlgRslt.Equals(DialogResult.Yes) ) {
					e.Cancel = !DoSave();
				}else {
					Dispose(true);
				}
			}
		}
		#endregion Events .........................................
		#region 	Button's  Click's  ......................................
		private void ClickBtnReport(object sender, EventArgs e) {
			MessageBox.Show("To Implement . . .");
		}
		private void ClickBtnCopyQtr(object sender, EventArgs e) {
			DataGridViewColumn copyToCol = dgvcC_Q3Amt;
			DataGridViewColumn copyFromCol = dgvcC_Q4Amt;
			if(sender==btn15_6) {
				copyToCol = dgvcC_Q1Amt;
				copyFromCol = dgvcC_Q2Amt;
			}else if(sender == btn15_9){
				copyToCol = dgvcC_Q2Amt;
				copyFromCol = dgvcC_Q3Amt;
			}
			foreach( DataGridViewRow dgvr in dgvAdvTxCal.Rows) {
				dgvr.Cells[copyFromCol.Name].Value = dgvr.Cells[copyToCol.Name].Value;
			}
		}
		#endregion Button's  Click's .............................................

		private void CccDgvAdvTxCal(object sender, EventArgs e) {
			if(dgvAdvTxCal.CurrentRow!=null && dgvAdvTxCal.CurrentRow.DataBoundItem!=null	) {
				Anx_AdvTax_Cal atc = (Anx_AdvTax_Cal)dgvAdvTxCal.CurrentRow.DataBoundItem;
				switch (atc.P_Fix_Cd) {
				case "ATC_SAL":case "ATC_HP":case "ATC_BP":case "ATC_ST_Nrml":
				case "ATC_ST_Spcl":case "ATC_LT10":case "ATC_LT20":case "ATC_OS":
					dgvcP_Items.ReadOnly = true;																			break;
				case "ATC_EI":
					dgvAdvTxCal.CurrentRow.ReadOnly = true;
					break;
				default:
					dgvcP_Items.ReadOnly = false;
					break;
				}
			}
		}

		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}
	}
}
