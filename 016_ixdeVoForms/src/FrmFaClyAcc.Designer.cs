using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;
namespace ixdeVo.Forms {
    partial class FrmFaClyAcc {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }

        private void InitializeComponent() {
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
            btnClearOpng = new System.Windows.Forms.Button();
            lblAccountName = new System.Windows.Forms.Label();
            tpImportData = new System.Windows.Forms.TabPage();
            lblImportData = new System.Windows.Forms.Label();
            dgvImportData = new System.Windows.Forms.DataGridView();
            dgvcFa_Grp_IdImport = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dgvcAcc_NameImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcOpng_BalImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrvs_BalImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcAcc_TypeImpo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            btnImportCsv = new System.Windows.Forms.Button();
            btnSaveImport = new System.Windows.Forms.Button();
            lblGroupCode = new System.Windows.Forms.Label();
            btnDelete = new System.Windows.Forms.Button();
            tbAcc_Addrs = new System.Windows.Forms.TextBox();
            btnNew = new System.Windows.Forms.Button();
            lblP_Fix_Cd = new System.Windows.Forms.Label();
            cmbP_Fix_Cd = new System.Windows.Forms.ComboBox();
            tbPrvs_Bal = new System.Windows.Forms.TextBox();
            cmbAcc_Type = new System.Windows.Forms.ComboBox();
            tpFaClyAcc = new System.Windows.Forms.TabPage();
            cmbAcc_Tot = new System.Windows.Forms.ComboBox();
            lblAcc_Tot = new System.Windows.Forms.Label();
            lblOpenBalMssg = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            lblAccType = new System.Windows.Forms.Label();
            lblAcc_Pan = new System.Windows.Forms.Label();
            tbAcc_Pan = new System.Windows.Forms.TextBox();
            lblAcc_Addrs = new System.Windows.Forms.Label();
            cbxNextYear = new System.Windows.Forms.CheckBox();
            lblPrvs_Bal = new System.Windows.Forms.Label();
            lblOpng_Bal = new System.Windows.Forms.Label();
            tbOpng_Bal = new System.Windows.Forms.TextBox();
            lblAccountList = new System.Windows.Forms.Label();
            tvAccountList = new System.Windows.Forms.TreeView();
            tbAcc_Name = new System.Windows.Forms.TextBox();
            cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
            tpFaClyOpngB = new System.Windows.Forms.TabPage();
            dgvOpngBal = new System.Windows.Forms.DataGridView();
            dgvcFa_Grp_Id = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dgvcAcc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcAcc_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dgvcOpng_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcPrvs_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblOpngBal = new System.Windows.Forms.Label();
            btnSaveOpng = new System.Windows.Forms.Button();
            btnSavePRatio = new System.Windows.Forms.Button();
            tabControl = new System.Windows.Forms.TabControl();
            tpProfitRatio = new System.Windows.Forms.TabPage();
            lblProfitRatio = new System.Windows.Forms.Label();
            dgvProfitRatio = new System.Windows.Forms.DataGridView();
            dgvcAcc_NamePRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcProfit_Ratio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            tpImportData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvImportData)).BeginInit();
            tpFaClyAcc.SuspendLayout();
            tpFaClyOpngB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvOpngBal)).BeginInit();
            tabControl.SuspendLayout();
            tpProfitRatio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvProfitRatio)).BeginInit();
            SuspendLayout();
            // 
            // btnClearOpng
            // 
            btnClearOpng.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnClearOpng.Location = new System.Drawing.Point(680, 374);
            btnClearOpng.Name = "btnClearOpng";
            btnClearOpng.Size = new System.Drawing.Size(75, 23);
            btnClearOpng.TabIndex = 2;
            btnClearOpng.Text = "Clear";
            btnClearOpng.Click += new System.EventHandler(ClickBtnClearOpng);
            // 
            // lblAccountName
            // 
            lblAccountName.Location = new System.Drawing.Point(329, 50);
            lblAccountName.Name = "lblAccountName";
            lblAccountName.Size = new System.Drawing.Size(121, 15);
            lblAccountName.TabIndex = 17;
            lblAccountName.Text = "Account  Name   :";
            lblAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpImportData
            // 
            tpImportData.Controls.Add(lblImportData);
            tpImportData.Controls.Add(dgvImportData);
            tpImportData.Controls.Add(btnImportCsv);
            tpImportData.Controls.Add(btnSaveImport);
            tpImportData.Location = new System.Drawing.Point(4, 22);
            tpImportData.Name = "tpImportData";
            tpImportData.Size = new System.Drawing.Size(765, 404);
            tpImportData.TabIndex = 3;
            tpImportData.Text = "Import  Data";
            tpImportData.ToolTipText = @"Import  Data  (Account Names && Figures)  From  Excel's  '.csv' format . . .";
            // 
            // lblImportData
            // 
            lblImportData.BackColor = System.Drawing.Color.Tan;
            lblImportData.Location = new System.Drawing.Point(10, 8);
            lblImportData.Name = "lblImportData";
            lblImportData.Size = new System.Drawing.Size(744, 16);
            lblImportData.TabIndex = 5;
            lblImportData.Text = "Import  Data  From Excel's  '.csv'  Format";
            lblImportData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvImportData
            // 
            dgvImportData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvImportData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcFa_Grp_IdImport, dgvcAcc_NameImport, dgvcOpng_BalImport, dgvcPrvs_BalImport, dgvcAcc_TypeImpo });
            dgvImportData.Location = new System.Drawing.Point(10, 25);
            dgvImportData.Name = "dgvImportData";
            dgvImportData.RowHeadersWidth = 25;
            dgvImportData.RowTemplate.Height = 18;
            dgvImportData.Size = new System.Drawing.Size(744, 339);
            dgvImportData.TabIndex = 4;
            // 
            // dgvcFa_Grp_IdImport
            // 
            dgvcFa_Grp_IdImport.DataPropertyName = "Fa_Grp_Id";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvcFa_Grp_IdImport.DefaultCellStyle = dataGridViewCellStyle1;
            dgvcFa_Grp_IdImport.DisplayStyleForCurrentCellOnly = true;
            dgvcFa_Grp_IdImport.HeaderText = "Group  Names";
            dgvcFa_Grp_IdImport.Name = "dgvcFa_Grp_IdImport";
            dgvcFa_Grp_IdImport.Width = 150;
            // 
            // dgvcAcc_NameImport
            // 
            dgvcAcc_NameImport.DataPropertyName = "Acc_Name";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvcAcc_NameImport.DefaultCellStyle = dataGridViewCellStyle2;
            dgvcAcc_NameImport.HeaderText = "Account  Names";
            dgvcAcc_NameImport.MaxInputLength = 50;
            dgvcAcc_NameImport.Name = "dgvcAcc_NameImport";
            dgvcAcc_NameImport.Width = 260;
            // 
            // dgvcOpng_BalImport
            // 
            dgvcOpng_BalImport.DataPropertyName = "Opng_Bal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dgvcOpng_BalImport.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcOpng_BalImport.HeaderText = "Curr.Yr.Amt.";
            dgvcOpng_BalImport.MaxInputLength = 15;
            dgvcOpng_BalImport.Name = "dgvcOpng_BalImport";
            // 
            // dgvcPrvs_BalImport
            // 
            dgvcPrvs_BalImport.DataPropertyName = "Prvs_Bal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dgvcPrvs_BalImport.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcPrvs_BalImport.HeaderText = "Prvs.Yr.Amt.";
            dgvcPrvs_BalImport.MaxInputLength = 15;
            dgvcPrvs_BalImport.Name = "dgvcPrvs_BalImport";
            dgvcPrvs_BalImport.Width = 95;
            // 
            // dgvcAcc_TypeImpo
            // 
            dgvcAcc_TypeImpo.DataPropertyName = "Acc_Type";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvcAcc_TypeImpo.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcAcc_TypeImpo.DisplayStyleForCurrentCellOnly = true;
            dgvcAcc_TypeImpo.DropDownWidth = 200;
            dgvcAcc_TypeImpo.HeaderText = "A/c\u00A0Type";
            dgvcAcc_TypeImpo.Name = "dgvcAcc_TypeImpo";
            dgvcAcc_TypeImpo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcAcc_TypeImpo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgvcAcc_TypeImpo.Width = 95;
            // 
            // btnImportCsv
            // 
            btnImportCsv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnImportCsv.Location = new System.Drawing.Point(10, 373);
            btnImportCsv.Name = "btnImportCsv";
            btnImportCsv.Size = new System.Drawing.Size(75, 23);
            btnImportCsv.TabIndex = 3;
            btnImportCsv.Text = "Import";
            btnImportCsv.Click += new System.EventHandler(ClickBtnImport);
            // 
            // btnSaveImport
            // 
            btnSaveImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSaveImport.Location = new System.Drawing.Point(676, 373);
            btnSaveImport.Name = "btnSaveImport";
            btnSaveImport.Size = new System.Drawing.Size(75, 23);
            btnSaveImport.TabIndex = 1;
            btnSaveImport.Text = "Save";
            btnSaveImport.Click += new System.EventHandler(ClickBtnSaveImportData);
            // 
            // lblGroupCode
            // 
            lblGroupCode.Location = new System.Drawing.Point(331, 82);
            lblGroupCode.Name = "lblGroupCode";
            lblGroupCode.Size = new System.Drawing.Size(120, 14);
            lblGroupCode.TabIndex = 18;
            lblGroupCode.Text = "Group  Name      :";
            lblGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDelete.Location = new System.Drawing.Point(11, 371);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(75, 23);
            btnDelete.TabIndex = 11;
            btnDelete.Text = "Delete";
            btnDelete.Click += new System.EventHandler(ClickBtnDelete);
            // 
            // tbAcc_Addrs
            // 
            tbAcc_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbAcc_Addrs.Location = new System.Drawing.Point(456, 143);
            tbAcc_Addrs.MaxLength = 150;
            tbAcc_Addrs.Multiline = true;
            tbAcc_Addrs.Name = "tbAcc_Addrs";
            tbAcc_Addrs.Size = new System.Drawing.Size(256, 48);
            tbAcc_Addrs.TabIndex = 3;
            // 
            // btnNew
            // 
            btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnNew.Location = new System.Drawing.Point(665, 364);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(75, 26);
            btnNew.TabIndex = 9;
            btnNew.Text = "New";
            btnNew.Click += new System.EventHandler(ClickBtnNew);
            // 
            // lblP_Fix_Cd
            // 
            lblP_Fix_Cd.Location = new System.Drawing.Point(328, 237);
            lblP_Fix_Cd.Name = "lblP_Fix_Cd";
            lblP_Fix_Cd.Size = new System.Drawing.Size(123, 15);
            lblP_Fix_Cd.TabIndex = 19;
            lblP_Fix_Cd.Text = "Income Tax Link :";
            lblP_Fix_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbP_Fix_Cd
            // 
            cmbP_Fix_Cd.BackColor = System.Drawing.SystemColors.Info;
            cmbP_Fix_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbP_Fix_Cd.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbP_Fix_Cd.Location = new System.Drawing.Point(456, 233);
            cmbP_Fix_Cd.MaxDropDownItems = 12;
            cmbP_Fix_Cd.Name = "cmbP_Fix_Cd";
            cmbP_Fix_Cd.Size = new System.Drawing.Size(256, 22);
            cmbP_Fix_Cd.TabIndex = 5;
            // 
            // tbPrvs_Bal
            // 
            tbPrvs_Bal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbPrvs_Bal.Location = new System.Drawing.Point(456, 297);
            tbPrvs_Bal.MaxLength = 15;
            tbPrvs_Bal.Name = "tbPrvs_Bal";
            tbPrvs_Bal.Size = new System.Drawing.Size(120, 21);
            tbPrvs_Bal.TabIndex = 7;
            tbPrvs_Bal.Text = "0.00";
            tbPrvs_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbAcc_Type
            // 
            cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAcc_Type.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbAcc_Type.Location = new System.Drawing.Point(456, 111);
            cmbAcc_Type.MaxDropDownItems = 12;
            cmbAcc_Type.Name = "cmbAcc_Type";
            cmbAcc_Type.Size = new System.Drawing.Size(256, 22);
            cmbAcc_Type.TabIndex = 2;
            // 
            // tpFaClyAcc
            // 
            tpFaClyAcc.Controls.Add(cmbAcc_Tot);
            tpFaClyAcc.Controls.Add(lblAcc_Tot);
            tpFaClyAcc.Controls.Add(lblOpenBalMssg);
            tpFaClyAcc.Controls.Add(btnNew);
            tpFaClyAcc.Controls.Add(btnSave);
            tpFaClyAcc.Controls.Add(btnDelete);
            tpFaClyAcc.Controls.Add(cmbAcc_Type);
            tpFaClyAcc.Controls.Add(lblAccType);
            tpFaClyAcc.Controls.Add(lblAcc_Pan);
            tpFaClyAcc.Controls.Add(tbAcc_Pan);
            tpFaClyAcc.Controls.Add(tbAcc_Addrs);
            tpFaClyAcc.Controls.Add(lblAcc_Addrs);
            tpFaClyAcc.Controls.Add(cbxNextYear);
            tpFaClyAcc.Controls.Add(lblPrvs_Bal);
            tpFaClyAcc.Controls.Add(lblOpng_Bal);
            tpFaClyAcc.Controls.Add(lblP_Fix_Cd);
            tpFaClyAcc.Controls.Add(lblGroupCode);
            tpFaClyAcc.Controls.Add(lblAccountName);
            tpFaClyAcc.Controls.Add(tbPrvs_Bal);
            tpFaClyAcc.Controls.Add(tbOpng_Bal);
            tpFaClyAcc.Controls.Add(lblAccountList);
            tpFaClyAcc.Controls.Add(tvAccountList);
            tpFaClyAcc.Controls.Add(tbAcc_Name);
            tpFaClyAcc.Controls.Add(cmbFa_Grp_Id);
            tpFaClyAcc.Controls.Add(cmbP_Fix_Cd);
            tpFaClyAcc.Location = new System.Drawing.Point(4, 22);
            tpFaClyAcc.Name = "tpFaClyAcc";
            tpFaClyAcc.Size = new System.Drawing.Size(765, 404);
            tpFaClyAcc.TabIndex = 0;
            tpFaClyAcc.Text = "Account  Master";
            tpFaClyAcc.ToolTipText = @"Maintenance of all Account Names for the Selected LicensedClient . . . ";
            // 
            // cmbAcc_Tot
            // 
            cmbAcc_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAcc_Tot.FormattingEnabled = true;
            cmbAcc_Tot.Location = new System.Drawing.Point(455, 330);
            cmbAcc_Tot.Name = "cmbAcc_Tot";
            cmbAcc_Tot.Size = new System.Drawing.Size(75, 21);
            cmbAcc_Tot.TabIndex = 34;
            // 
            // lblAcc_Tot
            // 
            lblAcc_Tot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAcc_Tot.Location = new System.Drawing.Point(331, 334);
            lblAcc_Tot.Name = "lblAcc_Tot";
            lblAcc_Tot.Size = new System.Drawing.Size(123, 13);
            lblAcc_Tot.TabIndex = 33;
            lblAcc_Tot.Text = "A/c Total  in ITax";
            lblAcc_Tot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpenBalMssg
            // 
            lblOpenBalMssg.BackColor = System.Drawing.Color.Transparent;
            lblOpenBalMssg.ForeColor = System.Drawing.Color.DodgerBlue;
            lblOpenBalMssg.Location = new System.Drawing.Point(586, 268);
            lblOpenBalMssg.Name = "lblOpenBalMssg";
            lblOpenBalMssg.Size = new System.Drawing.Size(129, 15);
            lblOpenBalMssg.TabIndex = 28;
            lblOpenBalMssg.Text = "(- For Cr. Balance)";
            lblOpenBalMssg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSave.Location = new System.Drawing.Point(564, 364);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 26);
            btnSave.TabIndex = 8;
            btnSave.Text = "Save";
            btnSave.Click += new System.EventHandler(ClickBtnSave);
            // 
            // lblAccType
            // 
            lblAccType.Location = new System.Drawing.Point(330, 117);
            lblAccType.Name = "lblAccType";
            lblAccType.Size = new System.Drawing.Size(120, 13);
            lblAccType.TabIndex = 27;
            lblAccType.Text = "Account  Type    :";
            lblAccType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcc_Pan
            // 
            lblAcc_Pan.Location = new System.Drawing.Point(330, 203);
            lblAcc_Pan.Name = "lblAcc_Pan";
            lblAcc_Pan.Size = new System.Drawing.Size(121, 15);
            lblAcc_Pan.TabIndex = 26;
            lblAcc_Pan.Text = "P A N  Number    :";
            // 
            // tbAcc_Pan
            // 
            tbAcc_Pan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbAcc_Pan.Location = new System.Drawing.Point(456, 201);
            tbAcc_Pan.MaxLength = 11;
            tbAcc_Pan.Name = "tbAcc_Pan";
            tbAcc_Pan.Size = new System.Drawing.Size(120, 21);
            tbAcc_Pan.TabIndex = 4;
            // 
            // lblAcc_Addrs
            // 
            lblAcc_Addrs.Location = new System.Drawing.Point(330, 150);
            lblAcc_Addrs.Name = "lblAcc_Addrs";
            lblAcc_Addrs.Size = new System.Drawing.Size(121, 15);
            lblAcc_Addrs.TabIndex = 23;
            lblAcc_Addrs.Text = "A d d r e s s        :";
            lblAcc_Addrs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxNextYear
            // 
            cbxNextYear.BackColor = System.Drawing.Color.DeepSkyBlue;
            cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            cbxNextYear.Location = new System.Drawing.Point(456, 16);
            cbxNextYear.Name = "cbxNextYear";
            cbxNextYear.Size = new System.Drawing.Size(256, 16);
            cbxNextYear.TabIndex = 10;
            cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
            cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            cbxNextYear.UseVisualStyleBackColor = false;
            cbxNextYear.CheckedChanged+=new System.EventHandler(ccCbxNextYr);
            // 
            // lblPrvs_Bal
            // 
            lblPrvs_Bal.Location = new System.Drawing.Point(327, 300);
            lblPrvs_Bal.Name = "lblPrvs_Bal";
            lblPrvs_Bal.Size = new System.Drawing.Size(124, 15);
            lblPrvs_Bal.TabIndex = 21;
            lblPrvs_Bal.Text = "Previous Yr. Bal. :";
            lblPrvs_Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpng_Bal
            // 
            lblOpng_Bal.Location = new System.Drawing.Point(328, 269);
            lblOpng_Bal.Name = "lblOpng_Bal";
            lblOpng_Bal.Size = new System.Drawing.Size(124, 15);
            lblOpng_Bal.TabIndex = 20;
            lblOpng_Bal.Text = "Opening Balance :";
            // 
            // tbOpng_Bal
            // 
            tbOpng_Bal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbOpng_Bal.Location = new System.Drawing.Point(456, 265);
            tbOpng_Bal.MaxLength = 15;
            tbOpng_Bal.Name = "tbOpng_Bal";
            tbOpng_Bal.Size = new System.Drawing.Size(120, 21);
            tbOpng_Bal.TabIndex = 6;
            tbOpng_Bal.Text = "0.00";
            tbOpng_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAccountList
            // 
            lblAccountList.BackColor = System.Drawing.Color.Tan;
            lblAccountList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAccountList.Location = new System.Drawing.Point(11, 10);
            lblAccountList.Name = "lblAccountList";
            lblAccountList.Size = new System.Drawing.Size(264, 15);
            lblAccountList.TabIndex = 1;
            lblAccountList.Text = "A c c o u n t    L i s t";
            lblAccountList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tvAccountList
            // 
            tvAccountList.AllowDrop = true;
            tvAccountList.BackColor = System.Drawing.SystemColors.Info;
            tvAccountList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tvAccountList.ForeColor = System.Drawing.SystemColors.WindowText;
            tvAccountList.FullRowSelect = true;
            tvAccountList.HideSelection = false;
            tvAccountList.Location = new System.Drawing.Point(11, 26);
            tvAccountList.Name = "tvAccountList";
            tvAccountList.Size = new System.Drawing.Size(264, 333);
            tvAccountList.TabIndex = 0;
            tvAccountList.DragDrop += new System.Windows.Forms.DragEventHandler(DragDropTreeView);
            tvAccountList.DragOver += new System.Windows.Forms.DragEventHandler(DragOverTreeView);
            tvAccountList.DoubleClick += new System.EventHandler(DblClickTreeView);
            tvAccountList.DragEnter += new System.Windows.Forms.DragEventHandler(DragEnterTreeView);
            tvAccountList.KeyUp += new System.Windows.Forms.KeyEventHandler(KeyUpTreeView);
            tvAccountList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(ItemDragTreeView);
            // 
            // tbAcc_Name
            // 
            tbAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbAcc_Name.Location = new System.Drawing.Point(456, 47);
            tbAcc_Name.MaxLength = 40;
            tbAcc_Name.Name = "tbAcc_Name";
            tbAcc_Name.Size = new System.Drawing.Size(256, 21);
            tbAcc_Name.TabIndex = 0;
            // 
            // cmbFa_Grp_Id
            // 
            cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFa_Grp_Id.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmbFa_Grp_Id.Location = new System.Drawing.Point(456, 79);
            cmbFa_Grp_Id.MaxDropDownItems = 12;
            cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
            cmbFa_Grp_Id.Size = new System.Drawing.Size(256, 22);
            cmbFa_Grp_Id.TabIndex = 1;
            // 
            // tpFaClyOpngB
            // 
            tpFaClyOpngB.Controls.Add(dgvOpngBal);
            tpFaClyOpngB.Controls.Add(lblOpngBal);
            tpFaClyOpngB.Controls.Add(btnClearOpng);
            tpFaClyOpngB.Controls.Add(btnSaveOpng);
            tpFaClyOpngB.Location = new System.Drawing.Point(4, 22);
            tpFaClyOpngB.Name = "tpFaClyOpngB";
            tpFaClyOpngB.Size = new System.Drawing.Size(765, 404);
            tpFaClyOpngB.TabIndex = 1;
            tpFaClyOpngB.Text = "Opening  Balances";
            tpFaClyOpngB.ToolTipText = @"Opening Balances of all Accounts for the Selected LicensedClient . . .";
            // 
            // dgvOpngBal
            // 
            dgvOpngBal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOpngBal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcFa_Grp_Id, dgvcAcc_Name, dgvcAcc_Type, dgvcOpng_Bal, dgvcPrvs_Bal });
            dgvOpngBal.Location = new System.Drawing.Point(9, 29);
            dgvOpngBal.Name = "dgvOpngBal";
            dgvOpngBal.RowHeadersWidth = 25;
            dgvOpngBal.RowTemplate.Height = 18;
            dgvOpngBal.Size = new System.Drawing.Size(747, 339);
            dgvOpngBal.TabIndex = 3;
            dgvOpngBal.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataErrDgv);
            // 
            // dgvcFa_Grp_Id
            // 
            dgvcFa_Grp_Id.DataPropertyName = "Fa_Grp_Id";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvcFa_Grp_Id.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcFa_Grp_Id.DisplayStyleForCurrentCellOnly = true;
            dgvcFa_Grp_Id.HeaderText = "Group";
            dgvcFa_Grp_Id.Name = "dgvcFa_Grp_Id";
            dgvcFa_Grp_Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcFa_Grp_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgvcFa_Grp_Id.Width = 143;
            // 
            // dgvcAcc_Name
            // 
            dgvcAcc_Name.DataPropertyName = "Acc_Name";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvcAcc_Name.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcAcc_Name.HeaderText = "Account Name";
            dgvcAcc_Name.MaxInputLength = 50;
            dgvcAcc_Name.Name = "dgvcAcc_Name";
            dgvcAcc_Name.Width = 280;
            // 
            // dgvcAcc_Type
            // 
            dgvcAcc_Type.DataPropertyName = "Acc_Type";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvcAcc_Type.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcAcc_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            dgvcAcc_Type.DisplayStyleForCurrentCellOnly = true;
            dgvcAcc_Type.DropDownWidth = 200;
            dgvcAcc_Type.HeaderText = @"A/c.Type";
            dgvcAcc_Type.Name = "dgvcAcc_Type";
            dgvcAcc_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcAcc_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcOpng_Bal
            // 
            dgvcOpng_Bal.DataPropertyName = "Opng_Bal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dgvcOpng_Bal.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcOpng_Bal.HeaderText = "Curr.Year";
            dgvcOpng_Bal.Name = "dgvcOpng_Bal";
            dgvcOpng_Bal.Width = 90;
            // 
            // dgvcPrvs_Bal
            // 
            dgvcPrvs_Bal.DataPropertyName = "Prvs_Bal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            dgvcPrvs_Bal.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcPrvs_Bal.HeaderText = "Prvs.Year";
            dgvcPrvs_Bal.Name = "dgvcPrvs_Bal";
            dgvcPrvs_Bal.Width = 90;
            // 
            // lblOpngBal
            // 
            lblOpngBal.BackColor = System.Drawing.Color.Tan;
            lblOpngBal.Location = new System.Drawing.Point(8, 13);
            lblOpngBal.Name = "lblOpngBal";
            lblOpngBal.Size = new System.Drawing.Size(748, 15);
            lblOpngBal.TabIndex = 4;
            lblOpngBal.Text = "Accounts  with  Opening  Balances";
            lblOpngBal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveOpng
            // 
            btnSaveOpng.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSaveOpng.Location = new System.Drawing.Point(575, 374);
            btnSaveOpng.Name = "btnSaveOpng";
            btnSaveOpng.Size = new System.Drawing.Size(75, 23);
            btnSaveOpng.TabIndex = 1;
            btnSaveOpng.Text = "Save";
            btnSaveOpng.Click += new System.EventHandler(ClickBtnSaveOpng);
            // 
            // btnSavePRatio
            // 
            btnSavePRatio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSavePRatio.Location = new System.Drawing.Point(664, 177);
            btnSavePRatio.Name = "btnSavePRatio";
            btnSavePRatio.Size = new System.Drawing.Size(75, 23);
            btnSavePRatio.TabIndex = 1;
            btnSavePRatio.Text = "Save";
            btnSavePRatio.Click += new System.EventHandler(ClickBtnSaveProfitRatio);
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tpFaClyAcc);
            tabControl.Controls.Add(tpFaClyOpngB);
            tabControl.Controls.Add(tpProfitRatio);
            tabControl.Controls.Add(tpImportData);
            tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabControl.HotTrack = true;
            tabControl.Location = new System.Drawing.Point(3, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.ShowToolTips = true;
            tabControl.Size = new System.Drawing.Size(773, 430);
            tabControl.TabIndex = 12;
            tabControl.SelectedIndexChanged += new System.EventHandler(sicTabControl);
            // 
            // tpProfitRatio
            // 
            tpProfitRatio.Controls.Add(lblProfitRatio);
            tpProfitRatio.Controls.Add(dgvProfitRatio);
            tpProfitRatio.Controls.Add(btnSavePRatio);
            tpProfitRatio.Location = new System.Drawing.Point(4, 22);
            tpProfitRatio.Name = "tpProfitRatio";
            tpProfitRatio.Size = new System.Drawing.Size(765, 404);
            tpProfitRatio.TabIndex = 2;
            tpProfitRatio.Text = "Profit  Ratio";
            tpProfitRatio.ToolTipText = @"Profit Sharing Ratios for Partner /  Proprietor . . . ";
            // 
            // lblProfitRatio
            // 
            lblProfitRatio.BackColor = System.Drawing.Color.Tan;
            lblProfitRatio.Location = new System.Drawing.Point(165, 34);
            lblProfitRatio.Name = "lblProfitRatio";
            lblProfitRatio.Size = new System.Drawing.Size(441, 15);
            lblProfitRatio.TabIndex = 3;
            lblProfitRatio.Text = "Partner  /  Proprietor's  Profit  Sharing  Ratios";
            lblProfitRatio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvProfitRatio
            // 
            dgvProfitRatio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProfitRatio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvcAcc_NamePRatio, dgvcProfit_Ratio });
            dgvProfitRatio.Location = new System.Drawing.Point(166, 50);
            dgvProfitRatio.Name = "dgvProfitRatio";
            dgvProfitRatio.Size = new System.Drawing.Size(439, 150);
            dgvProfitRatio.TabIndex = 2;
            dgvProfitRatio.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataErrDgv);
            // 
            // dgvcAcc_NamePRatio
            // 
            dgvcAcc_NamePRatio.DataPropertyName = "Acc_Name";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.NullValue = null;
            dgvcAcc_NamePRatio.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcAcc_NamePRatio.HeaderText = "A c c o u n t      N a m e";
            dgvcAcc_NamePRatio.MaxInputLength = 50;
            dgvcAcc_NamePRatio.Name = "dgvcAcc_NamePRatio";
            dgvcAcc_NamePRatio.Width = 275;
            // 
            // dgvcProfit_Ratio
            // 
            dgvcProfit_Ratio.DataPropertyName = "Profit_Ratio";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            dgvcProfit_Ratio.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcProfit_Ratio.HeaderText = "Profit-Ratio(%)";
            dgvcProfit_Ratio.MaxInputLength = 6;
            dgvcProfit_Ratio.Name = "dgvcProfit_Ratio";
            dgvcProfit_Ratio.Width = 120;
            // 
            // ofdCsvImport
            // 
            ofdCsvImport.Filter = "CSV Files|*.csv";
            ofdCsvImport.Title = "Import CSV File";
            // 
            // FrmFaClyAcc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(779, 434);
            Controls.Add(tabControl);
            Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            HelpButton = true;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(787, 468);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(787, 468);
            Name = "FrmFaClyAcc";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Account  Master : ";
            Shown += new System.EventHandler(ShownFrmClyAcc);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmClosing);
            tpImportData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvImportData)).EndInit();
            tpFaClyAcc.ResumeLayout(false);
            tpFaClyAcc.PerformLayout();
            tpFaClyOpngB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvOpngBal)).EndInit();
            tabControl.ResumeLayout(false);
            tpProfitRatio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvProfitRatio)).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAccountList;
        private System.Windows.Forms.Button btnImportCsv;
        private System.Windows.Forms.Label lblAcc_Addrs;
        private System.Windows.Forms.TabPage tpProfitRatio;
        private System.Windows.Forms.TextBox tbAcc_Name;
        private System.Windows.Forms.TextBox tbAcc_Pan;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblOpng_Bal;
        private System.Windows.Forms.ComboBox cmbFa_Grp_Id;
        private System.Windows.Forms.Button btnSavePRatio;
        private System.Windows.Forms.Label lblAccType;
        private System.Windows.Forms.CheckBox cbxNextYear;
        private System.Windows.Forms.Button btnSaveOpng;
        private System.Windows.Forms.TabPage tpFaClyOpngB;
        private System.Windows.Forms.Label lblOpenBalMssg;
        private System.Windows.Forms.TextBox tbOpng_Bal;
        private System.Windows.Forms.Label lblPrvs_Bal;
        private System.Windows.Forms.Label lblAcc_Pan;
        private System.Windows.Forms.TreeView tvAccountList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabPage tpFaClyAcc;
        private System.Windows.Forms.ComboBox cmbAcc_Type;
        private System.Windows.Forms.TextBox tbPrvs_Bal;
        private System.Windows.Forms.ComboBox cmbP_Fix_Cd;
        private System.Windows.Forms.Label lblP_Fix_Cd;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSaveImport;
        private System.Windows.Forms.TextBox tbAcc_Addrs;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblGroupCode;
        private System.Windows.Forms.TabPage tpImportData;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.Button btnClearOpng;
        private System.Windows.Forms.Label lblOpngBal;
        private System.Windows.Forms.DataGridView dgvOpngBal;
        private System.Windows.Forms.Label lblProfitRatio;
        private System.Windows.Forms.DataGridView dgvProfitRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_NamePRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProfit_Ratio;
        private System.Windows.Forms.Label lblImportData;
        private System.Windows.Forms.DataGridView dgvImportData;
        private System.Windows.Forms.ComboBox cmbAcc_Tot;
        private System.Windows.Forms.Label lblAcc_Tot;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcFa_Grp_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_Name;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOpng_Bal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrvs_Bal;
        private System.Windows.Forms.OpenFileDialog ofdCsvImport;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcFa_Grp_IdImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_NameImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOpng_BalImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrvs_BalImport;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_TypeImpo;
    }
}
