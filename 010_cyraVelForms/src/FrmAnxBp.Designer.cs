using cyraVel.Forms0708;

namespace cyraVel.Forms
{
	partial class FrmAnxBp
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			this.lblGros_Rcpt_44AF = new System.Windows.Forms.Label();
			this.tpICS = new System.Windows.Forms.TabPage();
			this.npcIcs = new NewPrmCtrl();
			this.lblIcs = new System.Windows.Forms.Label();
			this.tbGros_Rcpt_44AD = new System.Windows.Forms.TextBox();
			this.lblTDS = new System.Windows.Forms.Label();
			this.lbl44AEDeemProf = new System.Windows.Forms.Label();
			this.lblGros_Rcpt_44AD = new System.Windows.Forms.Label();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.lblBuk_Profit = new System.Windows.Forms.Label();
			this.lblPLN = new System.Windows.Forms.Label();
			this.cmbST_Bsns_Yn = new System.Windows.Forms.ComboBox();
			this.tbCrg_Nos = new System.Windows.Forms.TextBox();
			this.btnNew = new System.Windows.Forms.Button();
			this.tbPL_Amt = new System.Windows.Forms.TextBox();
			this.lblPrsm_Incm_44AD = new System.Windows.Forms.Label();
			this.tp44AD = new System.Windows.Forms.TabPage();
			this.lbl44ADLess = new System.Windows.Forms.Label();
			this.dgv44ADLess = new System.Windows.Forms.DataGridView();
			this.dgvc44AD_LDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvc44AD_LAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lbl44ADAdd = new System.Windows.Forms.Label();
			this.dgv44ADAdd = new System.Windows.Forms.DataGridView();
			this.dgvc44AD_ADesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvc44AD_AAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tbPrsm_Incm_44AD = new System.Windows.Forms.TextBox();
			this.tbHV_Months = new System.Windows.Forms.TextBox();
			this.lblDprMsg = new System.Windows.Forms.Label();
			this.lbl44AECrgs = new System.Windows.Forms.Label();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.lbl44AEHv = new System.Windows.Forms.Label();
			this.lbl44AENoVhcls = new System.Windows.Forms.Label();
			this.btnFaImport = new System.Windows.Forms.Button();
			this.lbl44AENoMnths = new System.Windows.Forms.Label();
			this.tpDprctn = new System.Windows.Forms.TabPage();
			this.lblDprctn = new System.Windows.Forms.Label();
			this.dgvDprctn = new System.Windows.Forms.DataGridView();
			this.dgvcDpr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBlock_No = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcDpr_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDpr_Opng = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDpr_Dedctn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDpr_DisAllwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMore_Block_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcBtnDprAddn = new System.Windows.Forms.DataGridViewButtonColumn();
			this.lblPrsm_Incm_44AF = new System.Windows.Forms.Label();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.btnSaveCo = new System.Windows.Forms.Button();
			this.lblPL_Amt = new System.Windows.Forms.Label();
			this.tpExp = new System.Windows.Forms.TabPage();
			this.dgvExpns = new System.Windows.Forms.DataGridView();
			this.dgvcExpsDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcExpAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblExps = new System.Windows.Forms.Label();
			this.lblSelectFirm = new System.Windows.Forms.Label();
			this.tpIncome = new System.Windows.Forms.TabPage();
			this.lblAddn = new System.Windows.Forms.Label();
			this.dgvIncms = new System.Windows.Forms.DataGridView();
			this.dgvcAddDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcAddAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpPL = new System.Windows.Forms.TabPage();
			this.lblST_Bsns_Yn = new System.Windows.Forms.Label();
			this.tbTDS = new System.Windows.Forms.TextBox();
			this.tbOthr_Hdg = new System.Windows.Forms.TextBox();
			this.lblOthr_Hdg = new System.Windows.Forms.Label();
			this.tbCo_Name = new System.Windows.Forms.TextBox();
			this.lblCo_Name = new System.Windows.Forms.Label();
			this.cmbPLN = new System.Windows.Forms.ComboBox();
			this.tpDCS = new System.Windows.Forms.TabPage();
			this.npcDcs = new NewPrmCtrl();
			this.lblDcs = new System.Windows.Forms.Label();
			this.tp44AE = new System.Windows.Forms.TabPage();
			this.lbl44AELess = new System.Windows.Forms.Label();
			this.dgv44AELess = new System.Windows.Forms.DataGridView();
			this.dgvc44AE_LDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvc44AE_LAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lbl44AEAdd = new System.Windows.Forms.Label();
			this.dgv44AEAdd = new System.Windows.Forms.DataGridView();
			this.dgvc44AE_ADesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvc44AE_AAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tbPrsm_Incm_44AE2 = new System.Windows.Forms.TextBox();
			this.tbPrsm_Incm_44AE1 = new System.Windows.Forms.TextBox();
			this.tbCrg_Months = new System.Windows.Forms.TextBox();
			this.tbHV_Nos = new System.Windows.Forms.TextBox();
			this.tp44AF = new System.Windows.Forms.TabPage();
			this.lbl44AFLess = new System.Windows.Forms.Label();
			this.dgv44AFLess = new System.Windows.Forms.DataGridView();
			this.dgvc44AF_LDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvc44AF_LAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lbl44AFAdd = new System.Windows.Forms.Label();
			this.dgv44AFAdd = new System.Windows.Forms.DataGridView();
			this.dgvc44AF_ADesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvc44AF_AAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tbPrsm_Incm_44AF = new System.Windows.Forms.TextBox();
			this.tbGros_Rcpt_44AF = new System.Windows.Forms.TextBox();
			this.tpBukProf = new System.Windows.Forms.TabPage();
			this.lblBukPDed = new System.Windows.Forms.Label();
			this.dgvBukPDed = new System.Windows.Forms.DataGridView();
			this.dgvcBukP_LDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBukP_LAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblBukPAdd = new System.Windows.Forms.Label();
			this.dgvBukPAdd = new System.Windows.Forms.DataGridView();
			this.dgvcBukP_ADesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBukP_AAmt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tbBuk_Profit = new System.Windows.Forms.TextBox();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.cbxDpr_Blok_Choys_Chk = new System.Windows.Forms.CheckBox();
			this.cmbSelectCo = new System.Windows.Forms.ComboBox();
			this.tpICS.SuspendLayout();
			this.tp44AD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44ADLess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv44ADAdd)).BeginInit();
			this.tpDprctn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDprctn)).BeginInit();
			this.tpExp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvExpns)).BeginInit();
			this.tpIncome.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvIncms)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tpPL.SuspendLayout();
			this.tpDCS.SuspendLayout();
			this.tp44AE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AELess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AEAdd)).BeginInit();
			this.tp44AF.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AFLess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AFAdd)).BeginInit();
			this.tpBukProf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBukPDed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvBukPAdd)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblGros_Rcpt_44AF
			// 
			this.lblGros_Rcpt_44AF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGros_Rcpt_44AF.Location = new System.Drawing.Point(32, 72);
			this.lblGros_Rcpt_44AF.Name = "lblGros_Rcpt_44AF";
			this.lblGros_Rcpt_44AF.Size = new System.Drawing.Size(140, 26);
			this.lblGros_Rcpt_44AF.TabIndex = 0;
			this.lblGros_Rcpt_44AF.Text = "Gross Turnover from Retail Business";
			this.lblGros_Rcpt_44AF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tpICS
			// 
			this.tpICS.Controls.Add(this.npcIcs);
			this.tpICS.Controls.Add(this.lblIcs);
			this.tpICS.Location = new System.Drawing.Point(4, 25);
			this.tpICS.Name = "tpICS";
			this.tpICS.Size = new System.Drawing.Size(765, 366);
			this.tpICS.TabIndex = 1;
			this.tpICS.Text = "Less : ICS";
			this.tpICS.UseVisualStyleBackColor = true;
			// 
			// npcIcs
			// 
			this.npcIcs.Location = new System.Drawing.Point(117, 22);
			this.npcIcs.MinimumSize = new System.Drawing.Size(350, 200);
			this.npcIcs.Name = "npcIcs";
			this.npcIcs.SectionsColumnVisible = false;
			this.npcIcs.Size = new System.Drawing.Size(528, 309);
			this.npcIcs.TabIndex = 4;
			this.npcIcs.ValidateData += new NewPrmCtrlEventHandler(this.ValidateData_npc);
			// 
			// lblIcs
			// 
			this.lblIcs.BackColor = System.Drawing.Color.Tan;
			this.lblIcs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcs.Location = new System.Drawing.Point(120, 7);
			this.lblIcs.Name = "lblIcs";
			this.lblIcs.Size = new System.Drawing.Size(521, 16);
			this.lblIcs.TabIndex = 3;
			this.lblIcs.Text = "B && P    [ Less : Income Considered Seperately ]";
			this.lblIcs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbGros_Rcpt_44AD
			// 
			this.tbGros_Rcpt_44AD.Location = new System.Drawing.Point(56, 112);
			this.tbGros_Rcpt_44AD.Name = "tbGros_Rcpt_44AD";
			this.tbGros_Rcpt_44AD.Size = new System.Drawing.Size(100, 21);
			this.tbGros_Rcpt_44AD.TabIndex = 1;
			this.tbGros_Rcpt_44AD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGros_Rcpt_44AD.Validated += new System.EventHandler(this.Validtd44AD);
			this.tbGros_Rcpt_44AD.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// lblTDS
			// 
			this.lblTDS.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblTDS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTDS.Location = new System.Drawing.Point(156, 239);
			this.lblTDS.Name = "lblTDS";
			this.lblTDS.Size = new System.Drawing.Size(133, 13);
			this.lblTDS.TabIndex = 8;
			this.lblTDS.Text = "T D S  Amount  Rs.";
			this.lblTDS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl44AEDeemProf
			// 
			this.lbl44AEDeemProf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AEDeemProf.Location = new System.Drawing.Point(15, 216);
			this.lbl44AEDeemProf.Name = "lbl44AEDeemProf";
			this.lbl44AEDeemProf.Size = new System.Drawing.Size(60, 26);
			this.lbl44AEDeemProf.TabIndex = 10;
			this.lbl44AEDeemProf.Text = "Deemed Profit";
			this.lbl44AEDeemProf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblGros_Rcpt_44AD
			// 
			this.lblGros_Rcpt_44AD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGros_Rcpt_44AD.Location = new System.Drawing.Point(40, 72);
			this.lblGros_Rcpt_44AD.Name = "lblGros_Rcpt_44AD";
			this.lblGros_Rcpt_44AD.Size = new System.Drawing.Size(144, 27);
			this.lblGros_Rcpt_44AD.TabIndex = 0;
			this.lblGros_Rcpt_44AD.Text = "Gross Receipts from Civil Construction Rs.";
			this.lblGros_Rcpt_44AD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(532, 398);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 34);
			this.btnDelete.TabIndex = 15;
			this.btnDelete.Text = "Delete   Co.";
			this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelBp);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(700, 398);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(73, 34);
			this.btnReport.TabIndex = 18;
			this.btnReport.Text = "Report";
			this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// lblBuk_Profit
			// 
			this.lblBuk_Profit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBuk_Profit.Location = new System.Drawing.Point(56, 72);
			this.lblBuk_Profit.Name = "lblBuk_Profit";
			this.lblBuk_Profit.Size = new System.Drawing.Size(91, 27);
			this.lblBuk_Profit.TabIndex = 0;
			this.lblBuk_Profit.Text = "Book Profit / Loss ?   Rs.";
			// 
			// lblPLN
			// 
			this.lblPLN.BackColor = System.Drawing.Color.Transparent;
			this.lblPLN.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblPLN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPLN.Location = new System.Drawing.Point(155, 72);
			this.lblPLN.Name = "lblPLN";
			this.lblPLN.Size = new System.Drawing.Size(110, 29);
			this.lblPLN.TabIndex = 2;
			this.lblPLN.Text = "As per Profit  &&  Loss A/c";
			this.lblPLN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbST_Bsns_Yn
			// 
			this.cmbST_Bsns_Yn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbST_Bsns_Yn.Location = new System.Drawing.Point(312, 294);
			this.cmbST_Bsns_Yn.Name = "cmbST_Bsns_Yn";
			this.cmbST_Bsns_Yn.Size = new System.Drawing.Size(108, 21);
			this.cmbST_Bsns_Yn.TabIndex = 14;
			// 
			// tbCrg_Nos
			// 
			this.tbCrg_Nos.Location = new System.Drawing.Point(177, 120);
			this.tbCrg_Nos.MaxLength = 2;
			this.tbCrg_Nos.Name = "tbCrg_Nos";
			this.tbCrg_Nos.Size = new System.Drawing.Size(32, 21);
			this.tbCrg_Nos.TabIndex = 12;
			this.tbCrg_Nos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCrg_Nos.Validated += new System.EventHandler(this.Validtd44AECrg);
			this.tbCrg_Nos.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(369, 399);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(69, 34);
			this.btnNew.TabIndex = 13;
			this.btnNew.Text = "New";
			this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
			// 
			// tbPL_Amt
			// 
			this.tbPL_Amt.Location = new System.Drawing.Point(312, 182);
			this.tbPL_Amt.MaxLength = 15;
			this.tbPL_Amt.Name = "tbPL_Amt";
			this.tbPL_Amt.Size = new System.Drawing.Size(108, 21);
			this.tbPL_Amt.TabIndex = 7;
			this.tbPL_Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPL_Amt.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// lblPrsm_Incm_44AD
			// 
			this.lblPrsm_Incm_44AD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrsm_Incm_44AD.Location = new System.Drawing.Point(40, 192);
			this.lblPrsm_Incm_44AD.Name = "lblPrsm_Incm_44AD";
			this.lblPrsm_Incm_44AD.Size = new System.Drawing.Size(142, 13);
			this.lblPrsm_Incm_44AD.TabIndex = 2;
			this.lblPrsm_Incm_44AD.Text = "Presumptive Income";
			this.lblPrsm_Incm_44AD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tp44AD
			// 
			this.tp44AD.Controls.Add(this.lbl44ADLess);
			this.tp44AD.Controls.Add(this.dgv44ADLess);
			this.tp44AD.Controls.Add(this.lbl44ADAdd);
			this.tp44AD.Controls.Add(this.dgv44ADAdd);
			this.tp44AD.Controls.Add(this.tbPrsm_Incm_44AD);
			this.tp44AD.Controls.Add(this.lblPrsm_Incm_44AD);
			this.tp44AD.Controls.Add(this.tbGros_Rcpt_44AD);
			this.tp44AD.Controls.Add(this.lblGros_Rcpt_44AD);
			this.tp44AD.Location = new System.Drawing.Point(4, 25);
			this.tp44AD.Name = "tp44AD";
			this.tp44AD.Size = new System.Drawing.Size(765, 366);
			this.tp44AD.TabIndex = 6;
			this.tp44AD.Text = "44AD";
			this.tp44AD.UseVisualStyleBackColor = true;
			// 
			// lbl44ADLess
			// 
			this.lbl44ADLess.BackColor = System.Drawing.Color.Tan;
			this.lbl44ADLess.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44ADLess.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl44ADLess.Location = new System.Drawing.Point(227, 175);
			this.lbl44ADLess.Name = "lbl44ADLess";
			this.lbl44ADLess.Size = new System.Drawing.Size(462, 16);
			this.lbl44ADLess.TabIndex = 9;
			this.lbl44ADLess.Text = "B && P - 44AD    [ Deductions ]";
			this.lbl44ADLess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgv44ADLess
			// 
			this.dgv44ADLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44ADLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvc44AD_LDesc,
			this.dgvc44AD_LAmt1});
			this.dgv44ADLess.Location = new System.Drawing.Point(227, 192);
			this.dgv44ADLess.Name = "dgv44ADLess";
			this.dgv44ADLess.RowHeadersWidth = 25;
			this.dgv44ADLess.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44ADLess.Size = new System.Drawing.Size(461, 146);
			this.dgv44ADLess.TabIndex = 8;
			this.dgv44ADLess.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44ADLess.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvc44AD_LDesc
			// 
			this.dgvc44AD_LDesc.DataPropertyName = "O_Desc";
			this.dgvc44AD_LDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvc44AD_LDesc.MaxInputLength = 50;
			this.dgvc44AD_LDesc.Name = "dgvc44AD_LDesc";
			this.dgvc44AD_LDesc.Width = 308;
			// 
			// dgvc44AD_LAmt1
			// 
			this.dgvc44AD_LAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.Format = "N0";
			dataGridViewCellStyle1.NullValue = null;
			this.dgvc44AD_LAmt1.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvc44AD_LAmt1.HeaderText = "A m o u n t";
			this.dgvc44AD_LAmt1.MaxInputLength = 15;
			this.dgvc44AD_LAmt1.Name = "dgvc44AD_LAmt1";
			this.dgvc44AD_LAmt1.Width = 110;
			// 
			// lbl44ADAdd
			// 
			this.lbl44ADAdd.BackColor = System.Drawing.Color.Tan;
			this.lbl44ADAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44ADAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl44ADAdd.Location = new System.Drawing.Point(227, 5);
			this.lbl44ADAdd.Name = "lbl44ADAdd";
			this.lbl44ADAdd.Size = new System.Drawing.Size(462, 16);
			this.lbl44ADAdd.TabIndex = 7;
			this.lbl44ADAdd.Text = "B && P - 44AD    [ Additions ]";
			this.lbl44ADAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgv44ADAdd
			// 
			this.dgv44ADAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44ADAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvc44AD_ADesc,
			this.dgvc44AD_AAmt1});
			this.dgv44ADAdd.Location = new System.Drawing.Point(227, 22);
			this.dgv44ADAdd.Name = "dgv44ADAdd";
			this.dgv44ADAdd.RowHeadersWidth = 25;
			this.dgv44ADAdd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44ADAdd.Size = new System.Drawing.Size(461, 146);
			this.dgv44ADAdd.TabIndex = 6;
			this.dgv44ADAdd.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44ADAdd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvc44AD_ADesc
			// 
			this.dgvc44AD_ADesc.DataPropertyName = "O_Desc";
			this.dgvc44AD_ADesc.HeaderText = "P a r t i c u l a r s";
			this.dgvc44AD_ADesc.MaxInputLength = 50;
			this.dgvc44AD_ADesc.Name = "dgvc44AD_ADesc";
			this.dgvc44AD_ADesc.Width = 308;
			// 
			// dgvc44AD_AAmt1
			// 
			this.dgvc44AD_AAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvc44AD_AAmt1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvc44AD_AAmt1.HeaderText = "A m o u n t";
			this.dgvc44AD_AAmt1.MaxInputLength = 15;
			this.dgvc44AD_AAmt1.Name = "dgvc44AD_AAmt1";
			this.dgvc44AD_AAmt1.Width = 110;
			// 
			// tbPrsm_Incm_44AD
			// 
			this.tbPrsm_Incm_44AD.Location = new System.Drawing.Point(56, 216);
			this.tbPrsm_Incm_44AD.Name = "tbPrsm_Incm_44AD";
			this.tbPrsm_Incm_44AD.Size = new System.Drawing.Size(100, 21);
			this.tbPrsm_Incm_44AD.TabIndex = 3;
			this.tbPrsm_Incm_44AD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPrsm_Incm_44AD.Validated += new System.EventHandler(this.Validtd44AD);
			this.tbPrsm_Incm_44AD.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// tbHV_Months
			// 
			this.tbHV_Months.Location = new System.Drawing.Point(83, 168);
			this.tbHV_Months.MaxLength = 2;
			this.tbHV_Months.Name = "tbHV_Months";
			this.tbHV_Months.Size = new System.Drawing.Size(32, 21);
			this.tbHV_Months.TabIndex = 13;
			this.tbHV_Months.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHV_Months.Validated += new System.EventHandler(this.Validtd44AEHvy);
			this.tbHV_Months.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// lblDprMsg
			// 
			this.lblDprMsg.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblDprMsg.Location = new System.Drawing.Point(6, 307);
			this.lblDprMsg.Name = "lblDprMsg";
			this.lblDprMsg.Size = new System.Drawing.Size(334, 15);
			this.lblDprMsg.TabIndex = 1;
			this.lblDprMsg.Text = "Depreciation  Calculation  Method :";
			// 
			// lbl44AECrgs
			// 
			this.lbl44AECrgs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AECrgs.Location = new System.Drawing.Point(172, 80);
			this.lbl44AECrgs.Name = "lbl44AECrgs";
			this.lbl44AECrgs.Size = new System.Drawing.Size(70, 16);
			this.lbl44AECrgs.TabIndex = 7;
			this.lbl44AECrgs.Text = "Carriages";
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.ItemHeight = 12;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(579, 304);
			this.lbxAnnexList.TabIndex = 3;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// lbl44AEHv
			// 
			this.lbl44AEHv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AEHv.Location = new System.Drawing.Point(76, 72);
			this.lbl44AEHv.Name = "lbl44AEHv";
			this.lbl44AEHv.Size = new System.Drawing.Size(61, 26);
			this.lbl44AEHv.TabIndex = 6;
			this.lbl44AEHv.Text = "Heavy Vehicles";
			this.lbl44AEHv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl44AENoVhcls
			// 
			this.lbl44AENoVhcls.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AENoVhcls.Location = new System.Drawing.Point(16, 120);
			this.lbl44AENoVhcls.Name = "lbl44AENoVhcls";
			this.lbl44AENoVhcls.Size = new System.Drawing.Size(61, 26);
			this.lbl44AENoVhcls.TabIndex = 8;
			this.lbl44AENoVhcls.Text = "No. Of Vehicles";
			this.lbl44AENoVhcls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnFaImport
			// 
			this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFaImport.Location = new System.Drawing.Point(649, 287);
			this.btnFaImport.Name = "btnFaImport";
			this.btnFaImport.Size = new System.Drawing.Size(94, 23);
			this.btnFaImport.TabIndex = 21;
			this.btnFaImport.Text = "FA Import";
			this.btnFaImport.Click += new System.EventHandler(this.ClickBtnFaImport);
			// 
			// lbl44AENoMnths
			// 
			this.lbl44AENoMnths.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AENoMnths.Location = new System.Drawing.Point(21, 159);
			this.lbl44AENoMnths.Name = "lbl44AENoMnths";
			this.lbl44AENoMnths.Size = new System.Drawing.Size(54, 40);
			this.lbl44AENoMnths.TabIndex = 9;
			this.lbl44AENoMnths.Text = "No. Of Months Owned";
			this.lbl44AENoMnths.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tpDprctn
			// 
			this.tpDprctn.Controls.Add(this.lblDprctn);
			this.tpDprctn.Controls.Add(this.dgvDprctn);
			this.tpDprctn.Controls.Add(this.lblDprMsg);
			this.tpDprctn.Location = new System.Drawing.Point(4, 25);
			this.tpDprctn.Name = "tpDprctn";
			this.tpDprctn.Size = new System.Drawing.Size(765, 366);
			this.tpDprctn.TabIndex = 10;
			this.tpDprctn.Text = "Depreciation";
			this.tpDprctn.UseVisualStyleBackColor = true;
			// 
			// lblDprctn
			// 
			this.lblDprctn.BackColor = System.Drawing.Color.Tan;
			this.lblDprctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDprctn.Location = new System.Drawing.Point(12, 8);
			this.lblDprctn.Name = "lblDprctn";
			this.lblDprctn.Size = new System.Drawing.Size(743, 16);
			this.lblDprctn.TabIndex = 3;
			this.lblDprctn.Text = "Depreciation  [ IT - Act ]";
			this.lblDprctn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvDprctn
			// 
			this.dgvDprctn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDprctn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvcDpr_Name,
			this.dgvcBlock_No,
			this.dgvcDpr_Rate,
			this.dgvcDpr_Opng,
			this.dgvcDpr_Dedctn,
			this.dgvcDpr_DisAllwd,
			this.dgvcMore_Block_YN,
			this.dgvcBtnDprAddn});
			this.dgvDprctn.Location = new System.Drawing.Point(12, 25);
			this.dgvDprctn.Name = "dgvDprctn";
			this.dgvDprctn.RowHeadersWidth = 25;
			this.dgvDprctn.RowTemplate.Height = 18;
			this.dgvDprctn.Size = new System.Drawing.Size(743, 258);
			this.dgvDprctn.TabIndex = 2;
			this.dgvDprctn.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvDprctn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgvDprctn.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CcClickDgvDprctn);
			// 
			// dgvcDpr_Name
			// 
			this.dgvcDpr_Name.DataPropertyName = "Dpr_Name";
			this.dgvcDpr_Name.Frozen = true;
			this.dgvcDpr_Name.HeaderText = "P a r t i c u l a r s";
			this.dgvcDpr_Name.MaxInputLength = 50;
			this.dgvcDpr_Name.Name = "dgvcDpr_Name";
			this.dgvcDpr_Name.Width = 200;
			// 
			// dgvcBlock_No
			// 
			this.dgvcBlock_No.DataPropertyName = "Block_No";
			this.dgvcBlock_No.DisplayStyleForCurrentCellOnly = true;
			this.dgvcBlock_No.DropDownWidth = 150;
			this.dgvcBlock_No.Frozen = true;
			this.dgvcBlock_No.HeaderText = "Block";
			this.dgvcBlock_No.Name = "dgvcBlock_No";
			this.dgvcBlock_No.Width = 50;
			// 
			// dgvcDpr_Rate
			// 
			this.dgvcDpr_Rate.DataPropertyName = "Dpr_Rate";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcDpr_Rate.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcDpr_Rate.Frozen = true;
			this.dgvcDpr_Rate.HeaderText = "Rate\u00A0(%)";
			this.dgvcDpr_Rate.MaxInputLength = 6;
			this.dgvcDpr_Rate.Name = "dgvcDpr_Rate";
			this.dgvcDpr_Rate.Width = 60;
			// 
			// dgvcDpr_Opng
			// 
			this.dgvcDpr_Opng.DataPropertyName = "Dpr_Opng";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcDpr_Opng.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcDpr_Opng.Frozen = true;
			this.dgvcDpr_Opng.HeaderText = "Opening\u00A0Bal.";
			this.dgvcDpr_Opng.MaxInputLength = 11;
			this.dgvcDpr_Opng.Name = "dgvcDpr_Opng";
			this.dgvcDpr_Opng.Width = 90;
			// 
			// dgvcDpr_Dedctn
			// 
			this.dgvcDpr_Dedctn.DataPropertyName = "Dpr_Dedctn";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcDpr_Dedctn.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcDpr_Dedctn.HeaderText = "Deductions";
			this.dgvcDpr_Dedctn.MaxInputLength = 11;
			this.dgvcDpr_Dedctn.Name = "dgvcDpr_Dedctn";
			this.dgvcDpr_Dedctn.Width = 80;
			// 
			// dgvcDpr_DisAllwd
			// 
			this.dgvcDpr_DisAllwd.DataPropertyName = "Dpr_DisAllwd";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = null;
			this.dgvcDpr_DisAllwd.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcDpr_DisAllwd.HeaderText = "Dpr.Disallowed";
			this.dgvcDpr_DisAllwd.MaxInputLength = 11;
			this.dgvcDpr_DisAllwd.Name = "dgvcDpr_DisAllwd";
			this.dgvcDpr_DisAllwd.Width = 90;
			// 
			// dgvcMore_Block_YN
			// 
			this.dgvcMore_Block_YN.DataPropertyName = "More_Block_YN";
			this.dgvcMore_Block_YN.DisplayStyleForCurrentCellOnly = true;
			this.dgvcMore_Block_YN.HeaderText = "More\u00A0Block";
			this.dgvcMore_Block_YN.Name = "dgvcMore_Block_YN";
			this.dgvcMore_Block_YN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcMore_Block_YN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcMore_Block_YN.Width = 75;
			// 
			// dgvcBtnDprAddn
			// 
			this.dgvcBtnDprAddn.HeaderText = "Additions";
			this.dgvcBtnDprAddn.Name = "dgvcBtnDprAddn";
			this.dgvcBtnDprAddn.Text = "Feed";
			this.dgvcBtnDprAddn.ToolTipText = "For Feeding Additions for the Depreciation Item, Click here . . .";
			this.dgvcBtnDprAddn.UseColumnTextForButtonValue = true;
			this.dgvcBtnDprAddn.Width = 70;
			// 
			// lblPrsm_Incm_44AF
			// 
			this.lblPrsm_Incm_44AF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrsm_Incm_44AF.Location = new System.Drawing.Point(56, 186);
			this.lblPrsm_Incm_44AF.Name = "lblPrsm_Incm_44AF";
			this.lblPrsm_Incm_44AF.Size = new System.Drawing.Size(89, 28);
			this.lblPrsm_Incm_44AF.TabIndex = 2;
			this.lblPrsm_Incm_44AF.Text = "Presumptive Income";
			this.lblPrsm_Incm_44AF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.Location = new System.Drawing.Point(641, 327);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(114, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// btnSaveCo
			// 
			this.btnSaveCo.Location = new System.Drawing.Point(448, 399);
			this.btnSaveCo.Name = "btnSaveCo";
			this.btnSaveCo.Size = new System.Drawing.Size(75, 34);
			this.btnSaveCo.TabIndex = 14;
			this.btnSaveCo.Text = "S a v  e    Co.";
			this.btnSaveCo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSaveCo.Click += new System.EventHandler(this.ClickBtnSaveBp);
			// 
			// lblPL_Amt
			// 
			this.lblPL_Amt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblPL_Amt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPL_Amt.Location = new System.Drawing.Point(155, 177);
			this.lblPL_Amt.Name = "lblPL_Amt";
			this.lblPL_Amt.Size = new System.Drawing.Size(149, 28);
			this.lblPL_Amt.TabIndex = 6;
			this.lblPL_Amt.Text = "Profit / Loss ?\u00A0\u00A0\u00A0\r\nAs per  P && L A/c  Rs.";
			this.lblPL_Amt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpExp
			// 
			this.tpExp.Controls.Add(this.dgvExpns);
			this.tpExp.Controls.Add(this.lblExps);
			this.tpExp.Location = new System.Drawing.Point(4, 25);
			this.tpExp.Name = "tpExp";
			this.tpExp.Size = new System.Drawing.Size(765, 366);
			this.tpExp.TabIndex = 4;
			this.tpExp.Text = "Less : Expenses";
			this.tpExp.UseVisualStyleBackColor = true;
			// 
			// dgvExpns
			// 
			this.dgvExpns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExpns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvcExpsDesc,
			this.dgvcExpAmt1});
			this.dgvExpns.Location = new System.Drawing.Point(152, 38);
			this.dgvExpns.Name = "dgvExpns";
			this.dgvExpns.RowHeadersWidth = 25;
			this.dgvExpns.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvExpns.Size = new System.Drawing.Size(461, 192);
			this.dgvExpns.TabIndex = 5;
			this.dgvExpns.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvExpns.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcExpsDesc
			// 
			this.dgvcExpsDesc.DataPropertyName = "O_Desc";
			this.dgvcExpsDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcExpsDesc.MaxInputLength = 50;
			this.dgvcExpsDesc.Name = "dgvcExpsDesc";
			this.dgvcExpsDesc.Width = 308;
			// 
			// dgvcExpAmt1
			// 
			this.dgvcExpAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.Format = "N0";
			dataGridViewCellStyle7.NullValue = null;
			this.dgvcExpAmt1.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcExpAmt1.HeaderText = "A m o u n t";
			this.dgvcExpAmt1.MaxInputLength = 15;
			this.dgvcExpAmt1.Name = "dgvcExpAmt1";
			this.dgvcExpAmt1.Width = 110;
			// 
			// lblExps
			// 
			this.lblExps.BackColor = System.Drawing.Color.Tan;
			this.lblExps.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExps.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblExps.Location = new System.Drawing.Point(152, 21);
			this.lblExps.Name = "lblExps";
			this.lblExps.Size = new System.Drawing.Size(462, 16);
			this.lblExps.TabIndex = 4;
			this.lblExps.Text = "B && P    [ Less : Expenditures/Deductions ]";
			this.lblExps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSelectFirm
			// 
			this.lblSelectFirm.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectFirm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelectFirm.ForeColor = System.Drawing.Color.Blue;
			this.lblSelectFirm.Location = new System.Drawing.Point(1, 407);
			this.lblSelectFirm.Name = "lblSelectFirm";
			this.lblSelectFirm.Size = new System.Drawing.Size(85, 14);
			this.lblSelectFirm.TabIndex = 1;
			this.lblSelectFirm.Text = "Select  Firm";
			this.lblSelectFirm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpIncome
			// 
			this.tpIncome.Controls.Add(this.lblAddn);
			this.tpIncome.Controls.Add(this.dgvIncms);
			this.tpIncome.Location = new System.Drawing.Point(4, 25);
			this.tpIncome.Name = "tpIncome";
			this.tpIncome.Size = new System.Drawing.Size(765, 366);
			this.tpIncome.TabIndex = 5;
			this.tpIncome.Text = "Add : Income";
			this.tpIncome.UseVisualStyleBackColor = true;
			// 
			// lblAddn
			// 
			this.lblAddn.BackColor = System.Drawing.Color.Tan;
			this.lblAddn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAddn.Location = new System.Drawing.Point(152, 21);
			this.lblAddn.Name = "lblAddn";
			this.lblAddn.Size = new System.Drawing.Size(462, 16);
			this.lblAddn.TabIndex = 6;
			this.lblAddn.Text = "B && P    [ Add : Income ]";
			this.lblAddn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgvIncms
			// 
			this.dgvIncms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvIncms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvcAddDesc,
			this.dgvcAddAmt1});
			this.dgvIncms.Location = new System.Drawing.Point(152, 38);
			this.dgvIncms.Name = "dgvIncms";
			this.dgvIncms.RowHeadersWidth = 25;
			this.dgvIncms.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvIncms.Size = new System.Drawing.Size(461, 192);
			this.dgvIncms.TabIndex = 5;
			this.dgvIncms.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvIncms.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcAddDesc
			// 
			this.dgvcAddDesc.DataPropertyName = "O_Desc";
			this.dgvcAddDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcAddDesc.MaxInputLength = 50;
			this.dgvcAddDesc.Name = "dgvcAddDesc";
			this.dgvcAddDesc.Width = 308;
			// 
			// dgvcAddAmt1
			// 
			this.dgvcAddAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = null;
			this.dgvcAddAmt1.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcAddAmt1.HeaderText = "A m o u n t";
			this.dgvcAddAmt1.MaxInputLength = 15;
			this.dgvcAddAmt1.Name = "dgvcAddAmt1";
			this.dgvcAddAmt1.Width = 110;
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpPL);
			this.tabControl.Controls.Add(this.tpICS);
			this.tabControl.Controls.Add(this.tpDCS);
			this.tabControl.Controls.Add(this.tpExp);
			this.tabControl.Controls.Add(this.tpIncome);
			this.tabControl.Controls.Add(this.tpDprctn);
			this.tabControl.Controls.Add(this.tp44AD);
			this.tabControl.Controls.Add(this.tp44AE);
			this.tabControl.Controls.Add(this.tp44AF);
			this.tabControl.Controls.Add(this.tpBukProf);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpPL
			// 
			this.tpPL.Controls.Add(this.lblST_Bsns_Yn);
			this.tpPL.Controls.Add(this.btnFaImport);
			this.tpPL.Controls.Add(this.cmbST_Bsns_Yn);
			this.tpPL.Controls.Add(this.tbTDS);
			this.tpPL.Controls.Add(this.lblTDS);
			this.tpPL.Controls.Add(this.tbPL_Amt);
			this.tpPL.Controls.Add(this.lblPL_Amt);
			this.tpPL.Controls.Add(this.tbOthr_Hdg);
			this.tpPL.Controls.Add(this.lblOthr_Hdg);
			this.tpPL.Controls.Add(this.tbCo_Name);
			this.tpPL.Controls.Add(this.lblCo_Name);
			this.tpPL.Controls.Add(this.cmbPLN);
			this.tpPL.Controls.Add(this.lblPLN);
			this.tpPL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tpPL.Location = new System.Drawing.Point(4, 25);
			this.tpPL.Name = "tpPL";
			this.tpPL.Size = new System.Drawing.Size(765, 366);
			this.tpPL.TabIndex = 0;
			this.tpPL.Text = "Profit / Loss";
			this.tpPL.UseVisualStyleBackColor = true;
			// 
			// lblST_Bsns_Yn
			// 
			this.lblST_Bsns_Yn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblST_Bsns_Yn.Location = new System.Drawing.Point(156, 291);
			this.lblST_Bsns_Yn.Name = "lblST_Bsns_Yn";
			this.lblST_Bsns_Yn.Size = new System.Drawing.Size(152, 31);
			this.lblST_Bsns_Yn.TabIndex = 15;
			this.lblST_Bsns_Yn.Text = "Business  is  of  Security  Transaction";
			// 
			// tbTDS
			// 
			this.tbTDS.Location = new System.Drawing.Point(312, 235);
			this.tbTDS.MaxLength = 15;
			this.tbTDS.Name = "tbTDS";
			this.tbTDS.Size = new System.Drawing.Size(108, 21);
			this.tbTDS.TabIndex = 9;
			this.tbTDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTDS.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// tbOthr_Hdg
			// 
			this.tbOthr_Hdg.Location = new System.Drawing.Point(312, 123);
			this.tbOthr_Hdg.MaxLength = 50;
			this.tbOthr_Hdg.Name = "tbOthr_Hdg";
			this.tbOthr_Hdg.Size = new System.Drawing.Size(248, 21);
			this.tbOthr_Hdg.TabIndex = 5;
			// 
			// lblOthr_Hdg
			// 
			this.lblOthr_Hdg.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblOthr_Hdg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOthr_Hdg.Location = new System.Drawing.Point(155, 123);
			this.lblOthr_Hdg.Name = "lblOthr_Hdg";
			this.lblOthr_Hdg.Size = new System.Drawing.Size(115, 14);
			this.lblOthr_Hdg.TabIndex = 4;
			this.lblOthr_Hdg.Text = "Other  Headings";
			this.lblOthr_Hdg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbCo_Name
			// 
			this.tbCo_Name.Location = new System.Drawing.Point(312, 19);
			this.tbCo_Name.MaxLength = 50;
			this.tbCo_Name.Name = "tbCo_Name";
			this.tbCo_Name.Size = new System.Drawing.Size(248, 21);
			this.tbCo_Name.TabIndex = 1;
			// 
			// lblCo_Name
			// 
			this.lblCo_Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblCo_Name.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCo_Name.Location = new System.Drawing.Point(156, 23);
			this.lblCo_Name.Name = "lblCo_Name";
			this.lblCo_Name.Size = new System.Drawing.Size(102, 13);
			this.lblCo_Name.TabIndex = 0;
			this.lblCo_Name.Text = "Firm's  Name";
			this.lblCo_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbPLN
			// 
			this.cmbPLN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPLN.Location = new System.Drawing.Point(312, 75);
			this.cmbPLN.Name = "cmbPLN";
			this.cmbPLN.Size = new System.Drawing.Size(108, 21);
			this.cmbPLN.TabIndex = 3;
			// 
			// tpDCS
			// 
			this.tpDCS.Controls.Add(this.npcDcs);
			this.tpDCS.Controls.Add(this.lblDcs);
			this.tpDCS.Location = new System.Drawing.Point(4, 25);
			this.tpDCS.Name = "tpDCS";
			this.tpDCS.Size = new System.Drawing.Size(765, 366);
			this.tpDCS.TabIndex = 3;
			this.tpDCS.Text = "Add : DCS";
			this.tpDCS.UseVisualStyleBackColor = true;
			// 
			// npcDcs
			// 
			this.npcDcs.Location = new System.Drawing.Point(117, 22);
			this.npcDcs.MinimumSize = new System.Drawing.Size(350, 200);
			this.npcDcs.Name = "npcDcs";
			this.npcDcs.SectionsColumnVisible = true;
			this.npcDcs.Size = new System.Drawing.Size(529, 316);
			this.npcDcs.TabIndex = 6;
			this.npcDcs.ValidateData += new NewPrmCtrlEventHandler(this.ValidateData_npc);
			// 
			// lblDcs
			// 
			this.lblDcs.BackColor = System.Drawing.Color.Tan;
			this.lblDcs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDcs.Location = new System.Drawing.Point(119, 7);
			this.lblDcs.Name = "lblDcs";
			this.lblDcs.Size = new System.Drawing.Size(522, 16);
			this.lblDcs.TabIndex = 5;
			this.lblDcs.Text = "B && P    [ Add : Disallowable Considered Seperately ]";
			this.lblDcs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tp44AE
			// 
			this.tp44AE.Controls.Add(this.lbl44AELess);
			this.tp44AE.Controls.Add(this.dgv44AELess);
			this.tp44AE.Controls.Add(this.lbl44AEAdd);
			this.tp44AE.Controls.Add(this.dgv44AEAdd);
			this.tp44AE.Controls.Add(this.tbPrsm_Incm_44AE2);
			this.tp44AE.Controls.Add(this.tbPrsm_Incm_44AE1);
			this.tp44AE.Controls.Add(this.tbCrg_Months);
			this.tp44AE.Controls.Add(this.tbHV_Months);
			this.tp44AE.Controls.Add(this.tbCrg_Nos);
			this.tp44AE.Controls.Add(this.tbHV_Nos);
			this.tp44AE.Controls.Add(this.lbl44AEDeemProf);
			this.tp44AE.Controls.Add(this.lbl44AENoMnths);
			this.tp44AE.Controls.Add(this.lbl44AENoVhcls);
			this.tp44AE.Controls.Add(this.lbl44AECrgs);
			this.tp44AE.Controls.Add(this.lbl44AEHv);
			this.tp44AE.Location = new System.Drawing.Point(4, 25);
			this.tp44AE.Name = "tp44AE";
			this.tp44AE.Size = new System.Drawing.Size(765, 366);
			this.tp44AE.TabIndex = 7;
			this.tp44AE.Text = "44AE";
			this.tp44AE.UseVisualStyleBackColor = true;
			// 
			// lbl44AELess
			// 
			this.lbl44AELess.BackColor = System.Drawing.Color.Tan;
			this.lbl44AELess.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AELess.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl44AELess.Location = new System.Drawing.Point(274, 175);
			this.lbl44AELess.Name = "lbl44AELess";
			this.lbl44AELess.Size = new System.Drawing.Size(462, 16);
			this.lbl44AELess.TabIndex = 20;
			this.lbl44AELess.Text = "B && P - 44AE    [ Deductions ]";
			this.lbl44AELess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgv44AELess
			// 
			this.dgv44AELess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AELess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvc44AE_LDesc,
			this.dgvc44AE_LAmt1});
			this.dgv44AELess.Location = new System.Drawing.Point(274, 192);
			this.dgv44AELess.Name = "dgv44AELess";
			this.dgv44AELess.RowHeadersWidth = 25;
			this.dgv44AELess.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AELess.Size = new System.Drawing.Size(461, 146);
			this.dgv44AELess.TabIndex = 19;
			this.dgv44AELess.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AELess.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvc44AE_LDesc
			// 
			this.dgvc44AE_LDesc.DataPropertyName = "O_Desc";
			this.dgvc44AE_LDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvc44AE_LDesc.MaxInputLength = 50;
			this.dgvc44AE_LDesc.Name = "dgvc44AE_LDesc";
			this.dgvc44AE_LDesc.Width = 308;
			// 
			// dgvc44AE_LAmt1
			// 
			this.dgvc44AE_LAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.Format = "N0";
			dataGridViewCellStyle9.NullValue = null;
			this.dgvc44AE_LAmt1.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvc44AE_LAmt1.HeaderText = "A m o u n t";
			this.dgvc44AE_LAmt1.MaxInputLength = 15;
			this.dgvc44AE_LAmt1.Name = "dgvc44AE_LAmt1";
			this.dgvc44AE_LAmt1.Width = 110;
			// 
			// lbl44AEAdd
			// 
			this.lbl44AEAdd.BackColor = System.Drawing.Color.Tan;
			this.lbl44AEAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AEAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl44AEAdd.Location = new System.Drawing.Point(274, 5);
			this.lbl44AEAdd.Name = "lbl44AEAdd";
			this.lbl44AEAdd.Size = new System.Drawing.Size(462, 16);
			this.lbl44AEAdd.TabIndex = 18;
			this.lbl44AEAdd.Text = "B && P - 44AE    [ Additions ]";
			this.lbl44AEAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgv44AEAdd
			// 
			this.dgv44AEAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AEAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvc44AE_ADesc,
			this.dgvc44AE_AAmt1});
			this.dgv44AEAdd.Location = new System.Drawing.Point(274, 22);
			this.dgv44AEAdd.Name = "dgv44AEAdd";
			this.dgv44AEAdd.RowHeadersWidth = 25;
			this.dgv44AEAdd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AEAdd.Size = new System.Drawing.Size(461, 146);
			this.dgv44AEAdd.TabIndex = 17;
			this.dgv44AEAdd.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AEAdd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvc44AE_ADesc
			// 
			this.dgvc44AE_ADesc.DataPropertyName = "O_Desc";
			this.dgvc44AE_ADesc.HeaderText = "P a r t i c u l a r s";
			this.dgvc44AE_ADesc.MaxInputLength = 50;
			this.dgvc44AE_ADesc.Name = "dgvc44AE_ADesc";
			this.dgvc44AE_ADesc.Width = 308;
			// 
			// dgvc44AE_AAmt1
			// 
			this.dgvc44AE_AAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.Format = "N0";
			dataGridViewCellStyle10.NullValue = null;
			this.dgvc44AE_AAmt1.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvc44AE_AAmt1.HeaderText = "A m o u n t";
			this.dgvc44AE_AAmt1.MaxInputLength = 15;
			this.dgvc44AE_AAmt1.Name = "dgvc44AE_AAmt1";
			this.dgvc44AE_AAmt1.Width = 110;
			// 
			// tbPrsm_Incm_44AE2
			// 
			this.tbPrsm_Incm_44AE2.Location = new System.Drawing.Point(175, 216);
			this.tbPrsm_Incm_44AE2.MaxLength = 10;
			this.tbPrsm_Incm_44AE2.Name = "tbPrsm_Incm_44AE2";
			this.tbPrsm_Incm_44AE2.Size = new System.Drawing.Size(88, 21);
			this.tbPrsm_Incm_44AE2.TabIndex = 16;
			this.tbPrsm_Incm_44AE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPrsm_Incm_44AE2.Validated += new System.EventHandler(this.Validtd44AECrg);
			this.tbPrsm_Incm_44AE2.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// tbPrsm_Incm_44AE1
			// 
			this.tbPrsm_Incm_44AE1.Location = new System.Drawing.Point(80, 216);
			this.tbPrsm_Incm_44AE1.MaxLength = 10;
			this.tbPrsm_Incm_44AE1.Name = "tbPrsm_Incm_44AE1";
			this.tbPrsm_Incm_44AE1.Size = new System.Drawing.Size(88, 21);
			this.tbPrsm_Incm_44AE1.TabIndex = 15;
			this.tbPrsm_Incm_44AE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPrsm_Incm_44AE1.Validated += new System.EventHandler(this.Validtd44AEHvy);
			this.tbPrsm_Incm_44AE1.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// tbCrg_Months
			// 
			this.tbCrg_Months.Location = new System.Drawing.Point(177, 170);
			this.tbCrg_Months.MaxLength = 2;
			this.tbCrg_Months.Name = "tbCrg_Months";
			this.tbCrg_Months.Size = new System.Drawing.Size(32, 21);
			this.tbCrg_Months.TabIndex = 14;
			this.tbCrg_Months.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCrg_Months.Validated += new System.EventHandler(this.Validtd44AECrg);
			this.tbCrg_Months.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// tbHV_Nos
			// 
			this.tbHV_Nos.Location = new System.Drawing.Point(83, 120);
			this.tbHV_Nos.MaxLength = 2;
			this.tbHV_Nos.Name = "tbHV_Nos";
			this.tbHV_Nos.Size = new System.Drawing.Size(32, 21);
			this.tbHV_Nos.TabIndex = 11;
			this.tbHV_Nos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHV_Nos.Validated += new System.EventHandler(this.Validtd44AEHvy);
			this.tbHV_Nos.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgInteger);
			// 
			// tp44AF
			// 
			this.tp44AF.Controls.Add(this.lbl44AFLess);
			this.tp44AF.Controls.Add(this.dgv44AFLess);
			this.tp44AF.Controls.Add(this.lbl44AFAdd);
			this.tp44AF.Controls.Add(this.dgv44AFAdd);
			this.tp44AF.Controls.Add(this.tbPrsm_Incm_44AF);
			this.tp44AF.Controls.Add(this.lblPrsm_Incm_44AF);
			this.tp44AF.Controls.Add(this.tbGros_Rcpt_44AF);
			this.tp44AF.Controls.Add(this.lblGros_Rcpt_44AF);
			this.tp44AF.Location = new System.Drawing.Point(4, 25);
			this.tp44AF.Name = "tp44AF";
			this.tp44AF.Size = new System.Drawing.Size(765, 366);
			this.tp44AF.TabIndex = 8;
			this.tp44AF.Text = "44AF";
			this.tp44AF.UseVisualStyleBackColor = true;
			// 
			// lbl44AFLess
			// 
			this.lbl44AFLess.BackColor = System.Drawing.Color.Tan;
			this.lbl44AFLess.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AFLess.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl44AFLess.Location = new System.Drawing.Point(227, 175);
			this.lbl44AFLess.Name = "lbl44AFLess";
			this.lbl44AFLess.Size = new System.Drawing.Size(462, 16);
			this.lbl44AFLess.TabIndex = 17;
			this.lbl44AFLess.Text = "B && P - 44AF    [ Deductions ]";
			this.lbl44AFLess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgv44AFLess
			// 
			this.dgv44AFLess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AFLess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvc44AF_LDesc,
			this.dgvc44AF_LAmt1});
			this.dgv44AFLess.Location = new System.Drawing.Point(227, 192);
			this.dgv44AFLess.Name = "dgv44AFLess";
			this.dgv44AFLess.RowHeadersWidth = 25;
			this.dgv44AFLess.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AFLess.Size = new System.Drawing.Size(461, 146);
			this.dgv44AFLess.TabIndex = 16;
			this.dgv44AFLess.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AFLess.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvc44AF_LDesc
			// 
			this.dgvc44AF_LDesc.DataPropertyName = "O_Desc";
			this.dgvc44AF_LDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvc44AF_LDesc.MaxInputLength = 50;
			this.dgvc44AF_LDesc.Name = "dgvc44AF_LDesc";
			this.dgvc44AF_LDesc.Width = 308;
			// 
			// dgvc44AF_LAmt1
			// 
			this.dgvc44AF_LAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.Format = "N0";
			dataGridViewCellStyle11.NullValue = null;
			this.dgvc44AF_LAmt1.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvc44AF_LAmt1.HeaderText = "A m o u n t";
			this.dgvc44AF_LAmt1.MaxInputLength = 15;
			this.dgvc44AF_LAmt1.Name = "dgvc44AF_LAmt1";
			this.dgvc44AF_LAmt1.Width = 110;
			// 
			// lbl44AFAdd
			// 
			this.lbl44AFAdd.BackColor = System.Drawing.Color.Tan;
			this.lbl44AFAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl44AFAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl44AFAdd.Location = new System.Drawing.Point(227, 5);
			this.lbl44AFAdd.Name = "lbl44AFAdd";
			this.lbl44AFAdd.Size = new System.Drawing.Size(462, 16);
			this.lbl44AFAdd.TabIndex = 15;
			this.lbl44AFAdd.Text = "B && P - 44AF    [ Additions ]";
			this.lbl44AFAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgv44AFAdd
			// 
			this.dgv44AFAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv44AFAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvc44AF_ADesc,
			this.dgvc44AF_AAmt1});
			this.dgv44AFAdd.Location = new System.Drawing.Point(227, 22);
			this.dgv44AFAdd.Name = "dgv44AFAdd";
			this.dgv44AFAdd.RowHeadersWidth = 25;
			this.dgv44AFAdd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgv44AFAdd.Size = new System.Drawing.Size(461, 146);
			this.dgv44AFAdd.TabIndex = 14;
			this.dgv44AFAdd.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgv44AFAdd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvc44AF_ADesc
			// 
			this.dgvc44AF_ADesc.DataPropertyName = "O_Desc";
			this.dgvc44AF_ADesc.HeaderText = "P a r t i c u l a r s";
			this.dgvc44AF_ADesc.MaxInputLength = 50;
			this.dgvc44AF_ADesc.Name = "dgvc44AF_ADesc";
			this.dgvc44AF_ADesc.Width = 308;
			// 
			// dgvc44AF_AAmt1
			// 
			this.dgvc44AF_AAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.Format = "N0";
			dataGridViewCellStyle12.NullValue = null;
			this.dgvc44AF_AAmt1.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvc44AF_AAmt1.HeaderText = "A m o u n t";
			this.dgvc44AF_AAmt1.MaxInputLength = 15;
			this.dgvc44AF_AAmt1.Name = "dgvc44AF_AAmt1";
			this.dgvc44AF_AAmt1.Width = 110;
			// 
			// tbPrsm_Incm_44AF
			// 
			this.tbPrsm_Incm_44AF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPrsm_Incm_44AF.Location = new System.Drawing.Point(48, 224);
			this.tbPrsm_Incm_44AF.Name = "tbPrsm_Incm_44AF";
			this.tbPrsm_Incm_44AF.Size = new System.Drawing.Size(100, 21);
			this.tbPrsm_Incm_44AF.TabIndex = 3;
			this.tbPrsm_Incm_44AF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPrsm_Incm_44AF.Validated += new System.EventHandler(this.Validtd44AF);
			this.tbPrsm_Incm_44AF.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// tbGros_Rcpt_44AF
			// 
			this.tbGros_Rcpt_44AF.Location = new System.Drawing.Point(48, 104);
			this.tbGros_Rcpt_44AF.Name = "tbGros_Rcpt_44AF";
			this.tbGros_Rcpt_44AF.Size = new System.Drawing.Size(100, 21);
			this.tbGros_Rcpt_44AF.TabIndex = 1;
			this.tbGros_Rcpt_44AF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGros_Rcpt_44AF.Validated += new System.EventHandler(this.Validtd44AF);
			this.tbGros_Rcpt_44AF.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
			// 
			// tpBukProf
			// 
			this.tpBukProf.Controls.Add(this.lblBukPDed);
			this.tpBukProf.Controls.Add(this.dgvBukPDed);
			this.tpBukProf.Controls.Add(this.lblBukPAdd);
			this.tpBukProf.Controls.Add(this.dgvBukPAdd);
			this.tpBukProf.Controls.Add(this.tbBuk_Profit);
			this.tpBukProf.Controls.Add(this.lblBuk_Profit);
			this.tpBukProf.Location = new System.Drawing.Point(4, 25);
			this.tpBukProf.Name = "tpBukProf";
			this.tpBukProf.Size = new System.Drawing.Size(765, 366);
			this.tpBukProf.TabIndex = 9;
			this.tpBukProf.Text = "Book Profit";
			this.tpBukProf.UseVisualStyleBackColor = true;
			// 
			// lblBukPDed
			// 
			this.lblBukPDed.BackColor = System.Drawing.Color.Tan;
			this.lblBukPDed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBukPDed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBukPDed.Location = new System.Drawing.Point(227, 175);
			this.lblBukPDed.Name = "lblBukPDed";
			this.lblBukPDed.Size = new System.Drawing.Size(462, 16);
			this.lblBukPDed.TabIndex = 17;
			this.lblBukPDed.Text = "B && P - Book Profit    [ Deductions ]";
			this.lblBukPDed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgvBukPDed
			// 
			this.dgvBukPDed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBukPDed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvcBukP_LDesc,
			this.dgvcBukP_LAmt1});
			this.dgvBukPDed.Location = new System.Drawing.Point(227, 192);
			this.dgvBukPDed.Name = "dgvBukPDed";
			this.dgvBukPDed.RowHeadersWidth = 25;
			this.dgvBukPDed.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvBukPDed.Size = new System.Drawing.Size(461, 146);
			this.dgvBukPDed.TabIndex = 16;
			this.dgvBukPDed.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvBukPDed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcBukP_LDesc
			// 
			this.dgvcBukP_LDesc.DataPropertyName = "O_Desc";
			this.dgvcBukP_LDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcBukP_LDesc.MaxInputLength = 50;
			this.dgvcBukP_LDesc.Name = "dgvcBukP_LDesc";
			this.dgvcBukP_LDesc.Width = 308;
			// 
			// dgvcBukP_LAmt1
			// 
			this.dgvcBukP_LAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.Format = "N0";
			dataGridViewCellStyle13.NullValue = null;
			this.dgvcBukP_LAmt1.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcBukP_LAmt1.HeaderText = "A m o u n t";
			this.dgvcBukP_LAmt1.MaxInputLength = 15;
			this.dgvcBukP_LAmt1.Name = "dgvcBukP_LAmt1";
			this.dgvcBukP_LAmt1.Width = 110;
			// 
			// lblBukPAdd
			// 
			this.lblBukPAdd.BackColor = System.Drawing.Color.Tan;
			this.lblBukPAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBukPAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBukPAdd.Location = new System.Drawing.Point(227, 5);
			this.lblBukPAdd.Name = "lblBukPAdd";
			this.lblBukPAdd.Size = new System.Drawing.Size(462, 16);
			this.lblBukPAdd.TabIndex = 15;
			this.lblBukPAdd.Text = "B && P - Book Profit    [ Additions ]";
			this.lblBukPAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgvBukPAdd
			// 
			this.dgvBukPAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBukPAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvcBukP_ADesc,
			this.dgvcBukP_AAmt1});
			this.dgvBukPAdd.Location = new System.Drawing.Point(227, 21);
			this.dgvBukPAdd.Name = "dgvBukPAdd";
			this.dgvBukPAdd.RowHeadersWidth = 25;
			this.dgvBukPAdd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvBukPAdd.Size = new System.Drawing.Size(461, 146);
			this.dgvBukPAdd.TabIndex = 14;
			this.dgvBukPAdd.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvBukPAdd.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcBukP_ADesc
			// 
			this.dgvcBukP_ADesc.DataPropertyName = "O_Desc";
			this.dgvcBukP_ADesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcBukP_ADesc.MaxInputLength = 50;
			this.dgvcBukP_ADesc.Name = "dgvcBukP_ADesc";
			this.dgvcBukP_ADesc.Width = 308;
			// 
			// dgvcBukP_AAmt1
			// 
			this.dgvcBukP_AAmt1.DataPropertyName = "O_Amt1";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.Format = "N0";
			dataGridViewCellStyle14.NullValue = null;
			this.dgvcBukP_AAmt1.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcBukP_AAmt1.HeaderText = "A m o u n t";
			this.dgvcBukP_AAmt1.MaxInputLength = 15;
			this.dgvcBukP_AAmt1.Name = "dgvcBukP_AAmt1";
			this.dgvcBukP_AAmt1.Width = 110;
			// 
			// tbBuk_Profit
			// 
			this.tbBuk_Profit.Location = new System.Drawing.Point(48, 104);
			this.tbBuk_Profit.Name = "tbBuk_Profit";
			this.tbBuk_Profit.Size = new System.Drawing.Size(104, 21);
			this.tbBuk_Profit.TabIndex = 1;
			this.tbBuk_Profit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBuk_Profit.Validating += new System.ComponentModel.CancelEventHandler(this.ValidtgNumeric);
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
			this.tpAnxNote.TabIndex = 2;
			this.tpAnxNote.Text = "Anx-Notes";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.tbAnx_Note.Location = new System.Drawing.Point(8, 7);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(601, 349);
			this.tbAnx_Note.TabIndex = 0;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(616, 398);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 34);
			this.btnSave.TabIndex = 16;
			this.btnSave.Text = "Save Module";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSaveModule);
			// 
			// cbxDpr_Blok_Choys_Chk
			// 
			this.cbxDpr_Blok_Choys_Chk.BackColor = System.Drawing.Color.Transparent;
			this.cbxDpr_Blok_Choys_Chk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbxDpr_Blok_Choys_Chk.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cbxDpr_Blok_Choys_Chk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbxDpr_Blok_Choys_Chk.Location = new System.Drawing.Point(201, 406);
			this.cbxDpr_Blok_Choys_Chk.Name = "cbxDpr_Blok_Choys_Chk";
			this.cbxDpr_Blok_Choys_Chk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbxDpr_Blok_Choys_Chk.Size = new System.Drawing.Size(152, 17);
			this.cbxDpr_Blok_Choys_Chk.TabIndex = 19;
			this.cbxDpr_Blok_Choys_Chk.Tag = "N";
			this.cbxDpr_Blok_Choys_Chk.Text = "Depreciation  Block";
			this.cbxDpr_Blok_Choys_Chk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbxDpr_Blok_Choys_Chk.UseVisualStyleBackColor = false;
			// 
			// cmbSelectCo
			// 
			this.cmbSelectCo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmbSelectCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSelectCo.DropDownWidth = 200;
			this.cmbSelectCo.Location = new System.Drawing.Point(87, 404);
			this.cmbSelectCo.Name = "cmbSelectCo";
			this.cmbSelectCo.Size = new System.Drawing.Size(106, 21);
			this.cmbSelectCo.TabIndex = 2;
			this.cmbSelectCo.SelectedIndexChanged += new System.EventHandler(this.SicCmbBpSel);
			// 
			// FrmAnxBp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.cbxDpr_Blok_Choys_Chk);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnSaveCo);
			this.Controls.Add(this.cmbSelectCo);
			this.Controls.Add(this.lblSelectFirm);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnNew);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxBp";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Business  &  Profession";
			this.Shown += new System.EventHandler(this.ShownFrmAnxBp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tpICS.ResumeLayout(false);
			this.tp44AD.ResumeLayout(false);
			this.tp44AD.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44ADLess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv44ADAdd)).EndInit();
			this.tpDprctn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDprctn)).EndInit();
			this.tpExp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvExpns)).EndInit();
			this.tpIncome.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvIncms)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tpPL.ResumeLayout(false);
			this.tpPL.PerformLayout();
			this.tpDCS.ResumeLayout(false);
			this.tp44AE.ResumeLayout(false);
			this.tp44AE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AELess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AEAdd)).EndInit();
			this.tp44AF.ResumeLayout(false);
			this.tp44AF.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AFLess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv44AFAdd)).EndInit();
			this.tpBukProf.ResumeLayout(false);
			this.tpBukProf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBukPDed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvBukPAdd)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TextBox tbPrsm_Incm_44AE1;
		private System.Windows.Forms.TextBox tbHV_Nos;
		private System.Windows.Forms.TextBox tbPrsm_Incm_44AE2;
		private System.Windows.Forms.TextBox tbOthr_Hdg;
		private System.Windows.Forms.TextBox tbCrg_Months;
		private System.Windows.Forms.TextBox tbTDS;
		private System.Windows.Forms.Label lblOthr_Hdg;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.TextBox tbCo_Name;
		private System.Windows.Forms.ComboBox cmbPLN;
		private System.Windows.Forms.TextBox tbBuk_Profit;
		private System.Windows.Forms.ComboBox cmbSelectCo;
		private System.Windows.Forms.Label lblCo_Name;
		private System.Windows.Forms.TabPage tpPL;
		private System.Windows.Forms.CheckBox cbxDpr_Blok_Choys_Chk;
		private System.Windows.Forms.TabPage tp44AF;
		private System.Windows.Forms.TabPage tpBukProf;
		private System.Windows.Forms.TextBox tbPrsm_Incm_44AF;
		private System.Windows.Forms.TextBox tbGros_Rcpt_44AF;
		private System.Windows.Forms.TextBox tbPrsm_Incm_44AD;
		private System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.Label lblST_Bsns_Yn;
		private System.Windows.Forms.TabPage tpDCS;
		private System.Windows.Forms.TabPage tp44AE;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tpIncome;
		private System.Windows.Forms.Label lblSelectFirm;
		private System.Windows.Forms.TabPage tpExp;
		private System.Windows.Forms.Label lblPL_Amt;
		private System.Windows.Forms.Button btnSaveCo;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.Label lblPrsm_Incm_44AF;
		private System.Windows.Forms.TabPage tpDprctn;
		private System.Windows.Forms.Label lbl44AENoMnths;
		private System.Windows.Forms.Button btnFaImport;
		private System.Windows.Forms.Label lbl44AENoVhcls;
		private System.Windows.Forms.Label lbl44AEHv;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.Label lbl44AECrgs;
		private System.Windows.Forms.Label lblDprMsg;
		private System.Windows.Forms.TextBox tbHV_Months;
		private System.Windows.Forms.TabPage tp44AD;
		private System.Windows.Forms.Label lblPrsm_Incm_44AD;
		private System.Windows.Forms.TextBox tbPL_Amt;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.TextBox tbCrg_Nos;
		private System.Windows.Forms.ComboBox cmbST_Bsns_Yn;
		private System.Windows.Forms.Label lblPLN;
		private System.Windows.Forms.Label lblBuk_Profit;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Label lblGros_Rcpt_44AD;
		private System.Windows.Forms.Label lbl44AEDeemProf;
		private System.Windows.Forms.Label lblTDS;
		private System.Windows.Forms.TextBox tbGros_Rcpt_44AD;
		private System.Windows.Forms.TabPage tpICS;
		private System.Windows.Forms.Label lblGros_Rcpt_44AF;
		private System.Windows.Forms.Label lblExps;
		private System.Windows.Forms.DataGridView dgvExpns;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExpsDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExpAmt1;
		private System.Windows.Forms.Label lblAddn;
		private System.Windows.Forms.DataGridView dgvIncms;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAddDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAddAmt1;
		private System.Windows.Forms.Label lbl44ADAdd;
		private System.Windows.Forms.DataGridView dgv44ADAdd;
		private System.Windows.Forms.Label lbl44ADLess;
		private System.Windows.Forms.DataGridView dgv44ADLess;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AD_LDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AD_LAmt1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AD_ADesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AD_AAmt1;
		private System.Windows.Forms.Label lbl44AFLess;
		private System.Windows.Forms.DataGridView dgv44AFLess;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AF_LDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AF_LAmt1;
		private System.Windows.Forms.Label lbl44AFAdd;
		private System.Windows.Forms.DataGridView dgv44AFAdd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AF_ADesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AF_AAmt1;
		private System.Windows.Forms.Label lbl44AELess;
		private System.Windows.Forms.DataGridView dgv44AELess;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AE_LDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AE_LAmt1;
		private System.Windows.Forms.Label lbl44AEAdd;
		private System.Windows.Forms.DataGridView dgv44AEAdd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AE_ADesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvc44AE_AAmt1;
		private System.Windows.Forms.Label lblBukPDed;
		private System.Windows.Forms.DataGridView dgvBukPDed;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBukP_LDesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBukP_LAmt1;
		private System.Windows.Forms.Label lblBukPAdd;
		private System.Windows.Forms.DataGridView dgvBukPAdd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBukP_ADesc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBukP_AAmt1;
		private System.Windows.Forms.DataGridView dgvDprctn;
		private System.Windows.Forms.Label lblDprctn;
		private System.Windows.Forms.Label lblIcs;
		private System.Windows.Forms.Label lblDcs;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Name;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcBlock_No;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Rate;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Opng;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Dedctn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_DisAllwd;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcMore_Block_YN;
		private System.Windows.Forms.DataGridViewButtonColumn dgvcBtnDprAddn;
		private NewPrmCtrl npcIcs;
		private NewPrmCtrl npcDcs;
	}
}
