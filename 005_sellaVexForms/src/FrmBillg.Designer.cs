namespace sellaVex.Forms
{
    partial class FrmBillg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbEduCs_Pc = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblCust_Cd = new System.Windows.Forms.Label();
            this.tbTot_Bl = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblTot_EduCs = new System.Windows.Forms.Label();
            this.lblFin_Yr = new System.Windows.Forms.Label();
            this.lblEduCs_Pc = new System.Windows.Forms.Label();
            this.tbTot_STx = new System.Windows.Forms.TextBox();
            this.lblSTx_Pc = new System.Windows.Forms.Label();
            this.lblBl_Srl = new System.Windows.Forms.Label();
            this.tbSTx_Pc = new System.Windows.Forms.TextBox();
            this.lblBl_Fin_Yr = new System.Windows.Forms.Label();
            this.lblCo_Ctr = new System.Windows.Forms.Label();
            this.tbBl_Fin_Yr = new System.Windows.Forms.TextBox();
            this.lblTot_Bl = new System.Windows.Forms.Label();
            this.lblBl_Dt = new System.Windows.Forms.Label();
            this.cmbFin_Yr = new System.Windows.Forms.ComboBox();
            this.tbBl_No = new System.Windows.Forms.TextBox();
            this.cmbCo_Ctr = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbCust_Cd = new System.Windows.Forms.TextBox();
            this.tbBl_Dt_Str = new System.Windows.Forms.TextBox();
            this.gbxBillInfo = new System.Windows.Forms.GroupBox();
            this.lblTot_EduCs2 = new System.Windows.Forms.Label();
            this.tbTot_EduCs2 = new System.Windows.Forms.TextBox();
            this.tbEduCs_Pc2 = new System.Windows.Forms.TextBox();
            this.lblEduCs_Pc2 = new System.Windows.Forms.Label();
            this.btnMaxBillNo = new System.Windows.Forms.Button();
            this.lblBillItems = new System.Windows.Forms.Label();
            this.dgvBillItems = new System.Windows.Forms.DataGridView();
            this.dgvcBl_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_STx_Yn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCateg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbTot_EduCs = new System.Windows.Forms.TextBox();
            this.lblTot_STx = new System.Windows.Forms.Label();
            this.tbBl_Srl = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvBillMains = new System.Windows.Forms.DataGridView();
            this.dgvcPrintItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcCo_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_Fin_Yr_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_Srl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTot_Bl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGroup_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGroup_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTickSelection = new System.Windows.Forms.Button();
            this.gbxBillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillMains)).BeginInit();
            this.SuspendLayout();
            // 
            // tbEduCs_Pc
            // 
            this.tbEduCs_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEduCs_Pc.Location = new System.Drawing.Point(131, 142);
            this.tbEduCs_Pc.MaxLength = 5;
            this.tbEduCs_Pc.Name = "tbEduCs_Pc";
            this.tbEduCs_Pc.Size = new System.Drawing.Size(84, 21);
            this.tbEduCs_Pc.TabIndex = 17;
            this.tbEduCs_Pc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEduCs_Pc.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgEduCess);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNew.Location = new System.Drawing.Point(495, 263);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 26);
            this.btnNew.TabIndex = 30;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // lblCust_Cd
            // 
            this.lblCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Cd.ForeColor = System.Drawing.Color.Blue;
            this.lblCust_Cd.Location = new System.Drawing.Point(8, 71);
            this.lblCust_Cd.Name = "lblCust_Cd";
            this.lblCust_Cd.Size = new System.Drawing.Size(106, 14);
            this.lblCust_Cd.TabIndex = 10;
            this.lblCust_Cd.Text = "File Number";
            this.lblCust_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTot_Bl
            // 
            this.tbTot_Bl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTot_Bl.Location = new System.Drawing.Point(131, 195);
            this.tbTot_Bl.MaxLength = 10;
            this.tbTot_Bl.Name = "tbTot_Bl";
            this.tbTot_Bl.ReadOnly = true;
            this.tbTot_Bl.Size = new System.Drawing.Size(84, 21);
            this.tbTot_Bl.TabIndex = 21;
            this.tbTot_Bl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.Location = new System.Drawing.Point(688, 263);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 26);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // lblTot_EduCs
            // 
            this.lblTot_EduCs.AutoSize = true;
            this.lblTot_EduCs.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTot_EduCs.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_EduCs.Location = new System.Drawing.Point(3, 248);
            this.lblTot_EduCs.Name = "lblTot_EduCs";
            this.lblTot_EduCs.Size = new System.Drawing.Size(127, 13);
            this.lblTot_EduCs.TabIndex = 24;
            this.lblTot_EduCs.Text = "Eductn.Cess On Rs.";
            this.lblTot_EduCs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFin_Yr
            // 
            this.lblFin_Yr.BackColor = System.Drawing.Color.Transparent;
            this.lblFin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFin_Yr.Location = new System.Drawing.Point(5, 47);
            this.lblFin_Yr.Name = "lblFin_Yr";
            this.lblFin_Yr.Size = new System.Drawing.Size(67, 26);
            this.lblFin_Yr.TabIndex = 3;
            this.lblFin_Yr.Text = "Financial Year";
            this.lblFin_Yr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEduCs_Pc
            // 
            this.lblEduCs_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEduCs_Pc.ForeColor = System.Drawing.Color.Blue;
            this.lblEduCs_Pc.Location = new System.Drawing.Point(7, 146);
            this.lblEduCs_Pc.Name = "lblEduCs_Pc";
            this.lblEduCs_Pc.Size = new System.Drawing.Size(123, 13);
            this.lblEduCs_Pc.TabIndex = 16;
            this.lblEduCs_Pc.Text = "Education Cess %";
            this.lblEduCs_Pc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTot_STx
            // 
            this.tbTot_STx.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTot_STx.Location = new System.Drawing.Point(131, 219);
            this.tbTot_STx.MaxLength = 7;
            this.tbTot_STx.Name = "tbTot_STx";
            this.tbTot_STx.ReadOnly = true;
            this.tbTot_STx.Size = new System.Drawing.Size(84, 21);
            this.tbTot_STx.TabIndex = 23;
            this.tbTot_STx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSTx_Pc
            // 
            this.lblSTx_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTx_Pc.ForeColor = System.Drawing.Color.Blue;
            this.lblSTx_Pc.Location = new System.Drawing.Point(8, 121);
            this.lblSTx_Pc.Name = "lblSTx_Pc";
            this.lblSTx_Pc.Size = new System.Drawing.Size(106, 12);
            this.lblSTx_Pc.TabIndex = 14;
            this.lblSTx_Pc.Text = "Service Tax %";
            this.lblSTx_Pc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBl_Srl
            // 
            this.lblBl_Srl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Srl.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Srl.Location = new System.Drawing.Point(8, 45);
            this.lblBl_Srl.Name = "lblBl_Srl";
            this.lblBl_Srl.Size = new System.Drawing.Size(117, 14);
            this.lblBl_Srl.TabIndex = 7;
            this.lblBl_Srl.Text = "Serial && Bill  No.";
            this.lblBl_Srl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSTx_Pc
            // 
            this.tbSTx_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSTx_Pc.Location = new System.Drawing.Point(131, 117);
            this.tbSTx_Pc.MaxLength = 5;
            this.tbSTx_Pc.Name = "tbSTx_Pc";
            this.tbSTx_Pc.Size = new System.Drawing.Size(84, 21);
            this.tbSTx_Pc.TabIndex = 15;
            this.tbSTx_Pc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSTx_Pc.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgSrvcTax);
            // 
            // lblBl_Fin_Yr
            // 
            this.lblBl_Fin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Fin_Yr.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Fin_Yr.Location = new System.Drawing.Point(8, 22);
            this.lblBl_Fin_Yr.Name = "lblBl_Fin_Yr";
            this.lblBl_Fin_Yr.Size = new System.Drawing.Size(106, 14);
            this.lblBl_Fin_Yr.TabIndex = 5;
            this.lblBl_Fin_Yr.Text = "Financial Year";
            this.lblBl_Fin_Yr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCo_Ctr
            // 
            this.lblCo_Ctr.BackColor = System.Drawing.Color.Transparent;
            this.lblCo_Ctr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Ctr.Location = new System.Drawing.Point(5, 10);
            this.lblCo_Ctr.Name = "lblCo_Ctr";
            this.lblCo_Ctr.Size = new System.Drawing.Size(67, 14);
            this.lblCo_Ctr.TabIndex = 4;
            this.lblCo_Ctr.Text = "Company";
            this.lblCo_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBl_Fin_Yr
            // 
            this.tbBl_Fin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Fin_Yr.Location = new System.Drawing.Point(131, 18);
            this.tbBl_Fin_Yr.MaxLength = 4;
            this.tbBl_Fin_Yr.Name = "tbBl_Fin_Yr";
            this.tbBl_Fin_Yr.Size = new System.Drawing.Size(84, 21);
            this.tbBl_Fin_Yr.TabIndex = 6;
            this.tbBl_Fin_Yr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBl_Fin_Yr.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgFinYear);
            // 
            // lblTot_Bl
            // 
            this.lblTot_Bl.AutoSize = true;
            this.lblTot_Bl.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTot_Bl.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_Bl.Location = new System.Drawing.Point(3, 200);
            this.lblTot_Bl.Name = "lblTot_Bl";
            this.lblTot_Bl.Size = new System.Drawing.Size(124, 13);
            this.lblTot_Bl.TabIndex = 20;
            this.lblTot_Bl.Text = "Bill Amt. wo S-Tax";
            this.lblTot_Bl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBl_Dt
            // 
            this.lblBl_Dt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Dt.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Dt.Location = new System.Drawing.Point(8, 97);
            this.lblBl_Dt.Name = "lblBl_Dt";
            this.lblBl_Dt.Size = new System.Drawing.Size(106, 12);
            this.lblBl_Dt.TabIndex = 12;
            this.lblBl_Dt.Text = "Bill Date";
            this.lblBl_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFin_Yr
            // 
            this.cmbFin_Yr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbFin_Yr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbFin_Yr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFin_Yr.Location = new System.Drawing.Point(75, 48);
            this.cmbFin_Yr.Name = "cmbFin_Yr";
            this.cmbFin_Yr.Size = new System.Drawing.Size(88, 21);
            this.cmbFin_Yr.TabIndex = 2;
            this.cmbFin_Yr.SelectedIndexChanged += new System.EventHandler(this.SicCmbFin_Yr);
            // 
            // tbBl_No
            // 
            this.tbBl_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_No.Location = new System.Drawing.Point(157, 43);
            this.tbBl_No.MaxLength = 10;
            this.tbBl_No.Name = "tbBl_No";
            this.tbBl_No.Size = new System.Drawing.Size(58, 21);
            this.tbBl_No.TabIndex = 9;
            // 
            // cmbCo_Ctr
            // 
            this.cmbCo_Ctr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbCo_Ctr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbCo_Ctr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCo_Ctr.DropDownWidth = 200;
            this.cmbCo_Ctr.Location = new System.Drawing.Point(75, 8);
            this.cmbCo_Ctr.Name = "cmbCo_Ctr";
            this.cmbCo_Ctr.Size = new System.Drawing.Size(88, 21);
            this.cmbCo_Ctr.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(593, 263);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tbCust_Cd
            // 
            this.tbCust_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCust_Cd.Location = new System.Drawing.Point(131, 68);
            this.tbCust_Cd.MaxLength = 7;
            this.tbCust_Cd.Name = "tbCust_Cd";
            this.tbCust_Cd.Size = new System.Drawing.Size(84, 21);
            this.tbCust_Cd.TabIndex = 11;
            this.tbCust_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // tbBl_Dt_Str
            // 
            this.tbBl_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Dt_Str.Location = new System.Drawing.Point(131, 93);
            this.tbBl_Dt_Str.MaxLength = 10;
            this.tbBl_Dt_Str.Name = "tbBl_Dt_Str";
            this.tbBl_Dt_Str.Size = new System.Drawing.Size(84, 21);
            this.tbBl_Dt_Str.TabIndex = 13;
            this.tbBl_Dt_Str.Text = "dd/mm/yyyy";
            this.tbBl_Dt_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbBl_Dt_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbBl_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // gbxBillInfo
            // 
            this.gbxBillInfo.BackColor = System.Drawing.Color.Cyan;
            this.gbxBillInfo.Controls.Add(this.lblTot_EduCs2);
            this.gbxBillInfo.Controls.Add(this.tbTot_EduCs2);
            this.gbxBillInfo.Controls.Add(this.tbEduCs_Pc2);
            this.gbxBillInfo.Controls.Add(this.lblEduCs_Pc2);
            this.gbxBillInfo.Controls.Add(this.btnMaxBillNo);
            this.gbxBillInfo.Controls.Add(this.lblBillItems);
            this.gbxBillInfo.Controls.Add(this.dgvBillItems);
            this.gbxBillInfo.Controls.Add(this.tbTot_EduCs);
            this.gbxBillInfo.Controls.Add(this.lblTot_EduCs);
            this.gbxBillInfo.Controls.Add(this.lblEduCs_Pc);
            this.gbxBillInfo.Controls.Add(this.tbEduCs_Pc);
            this.gbxBillInfo.Controls.Add(this.tbSTx_Pc);
            this.gbxBillInfo.Controls.Add(this.lblSTx_Pc);
            this.gbxBillInfo.Controls.Add(this.tbTot_STx);
            this.gbxBillInfo.Controls.Add(this.lblTot_STx);
            this.gbxBillInfo.Controls.Add(this.tbTot_Bl);
            this.gbxBillInfo.Controls.Add(this.lblTot_Bl);
            this.gbxBillInfo.Controls.Add(this.tbBl_Dt_Str);
            this.gbxBillInfo.Controls.Add(this.lblBl_Dt);
            this.gbxBillInfo.Controls.Add(this.tbCust_Cd);
            this.gbxBillInfo.Controls.Add(this.lblCust_Cd);
            this.gbxBillInfo.Controls.Add(this.tbBl_No);
            this.gbxBillInfo.Controls.Add(this.tbBl_Srl);
            this.gbxBillInfo.Controls.Add(this.lblBl_Srl);
            this.gbxBillInfo.Controls.Add(this.tbBl_Fin_Yr);
            this.gbxBillInfo.Controls.Add(this.lblBl_Fin_Yr);
            this.gbxBillInfo.Controls.Add(this.btnNew);
            this.gbxBillInfo.Controls.Add(this.btnDelete);
            this.gbxBillInfo.Controls.Add(this.btnSave);
            this.gbxBillInfo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
                        | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxBillInfo.ForeColor = System.Drawing.Color.Red;
            this.gbxBillInfo.Location = new System.Drawing.Point(4, 141);
            this.gbxBillInfo.Name = "gbxBillInfo";
            this.gbxBillInfo.Size = new System.Drawing.Size(769, 291);
            this.gbxBillInfo.TabIndex = 35;
            this.gbxBillInfo.TabStop = false;
            this.gbxBillInfo.Text = "Current  Bill\'s  Informations";
            // 
            // lblTot_EduCs2
            // 
            this.lblTot_EduCs2.AutoSize = true;
            this.lblTot_EduCs2.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTot_EduCs2.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_EduCs2.Location = new System.Drawing.Point(7, 271);
            this.lblTot_EduCs2.Name = "lblTot_EduCs2";
            this.lblTot_EduCs2.Size = new System.Drawing.Size(120, 13);
            this.lblTot_EduCs2.TabIndex = 26;
            this.lblTot_EduCs2.Text = "Higher ECs On Rs.";
            // 
            // tbTot_EduCs2
            // 
            this.tbTot_EduCs2.BackColor = System.Drawing.SystemColors.Control;
            this.tbTot_EduCs2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbTot_EduCs2.Location = new System.Drawing.Point(131, 267);
            this.tbTot_EduCs2.Name = "tbTot_EduCs2";
            this.tbTot_EduCs2.Size = new System.Drawing.Size(84, 21);
            this.tbTot_EduCs2.TabIndex = 27;
            this.tbTot_EduCs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbEduCs_Pc2
            // 
            this.tbEduCs_Pc2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbEduCs_Pc2.Location = new System.Drawing.Point(131, 167);
            this.tbEduCs_Pc2.Name = "tbEduCs_Pc2";
            this.tbEduCs_Pc2.Size = new System.Drawing.Size(84, 21);
            this.tbEduCs_Pc2.TabIndex = 19;
            this.tbEduCs_Pc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEduCs_Pc2.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgEduCess);
            // 
            // lblEduCs_Pc2
            // 
            this.lblEduCs_Pc2.AutoSize = true;
            this.lblEduCs_Pc2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEduCs_Pc2.ForeColor = System.Drawing.Color.Blue;
            this.lblEduCs_Pc2.Location = new System.Drawing.Point(8, 170);
            this.lblEduCs_Pc2.Name = "lblEduCs_Pc2";
            this.lblEduCs_Pc2.Size = new System.Drawing.Size(122, 13);
            this.lblEduCs_Pc2.TabIndex = 18;
            this.lblEduCs_Pc2.Text = "Higher Ed.Cess %";
            // 
            // btnMaxBillNo
            // 
            this.btnMaxBillNo.BackColor = System.Drawing.SystemColors.Info;
            this.btnMaxBillNo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMaxBillNo.Location = new System.Drawing.Point(311, 265);
            this.btnMaxBillNo.Name = "btnMaxBillNo";
            this.btnMaxBillNo.Size = new System.Drawing.Size(104, 23);
            this.btnMaxBillNo.TabIndex = 29;
            this.btnMaxBillNo.Text = "Next Bill No.";
            this.btnMaxBillNo.UseVisualStyleBackColor = false;
            this.btnMaxBillNo.Click += new System.EventHandler(this.btnMaxBillNo_Click);
            // 
            // lblBillItems
            // 
            this.lblBillItems.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBillItems.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillItems.ForeColor = System.Drawing.Color.White;
            this.lblBillItems.Location = new System.Drawing.Point(223, 13);
            this.lblBillItems.Name = "lblBillItems";
            this.lblBillItems.Size = new System.Drawing.Size(538, 15);
            this.lblBillItems.TabIndex = 58;
            this.lblBillItems.Text = "B i l l     I t e m s";
            this.lblBillItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvBillItems
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBillItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvBillItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBl_Desc,
            this.dgvcBl_Amt,
            this.dgvcBl_STx_Yn,
            this.dgvcCateg});
            this.dgvBillItems.Location = new System.Drawing.Point(224, 28);
            this.dgvBillItems.Name = "dgvBillItems";
            this.dgvBillItems.RowHeadersVisible = false;
            this.dgvBillItems.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBillItems.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvBillItems.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBillItems.RowTemplate.Height = 44;
            this.dgvBillItems.Size = new System.Drawing.Size(536, 232);
            this.dgvBillItems.TabIndex = 28;
            this.dgvBillItems.CurrentCellChanged += new System.EventHandler(this.cccBillDetails);
            // 
            // dgvcBl_Desc
            // 
            this.dgvcBl_Desc.DataPropertyName = "Bl_Desc";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcBl_Desc.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcBl_Desc.Frozen = true;
            this.dgvcBl_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcBl_Desc.MaxInputLength = 240;
            this.dgvcBl_Desc.Name = "dgvcBl_Desc";
            this.dgvcBl_Desc.ToolTipText = "Default Billing Items can be set from Billing Item Master . . .";
            this.dgvcBl_Desc.Width = 270;
            // 
            // dgvcBl_Amt
            // 
            this.dgvcBl_Amt.DataPropertyName = "Bl_Amt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcBl_Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcBl_Amt.HeaderText = "Amount";
            this.dgvcBl_Amt.MaxInputLength = 10;
            this.dgvcBl_Amt.Name = "dgvcBl_Amt";
            this.dgvcBl_Amt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcBl_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcBl_Amt.Width = 75;
            // 
            // dgvcBl_STx_Yn
            // 
            this.dgvcBl_STx_Yn.DataPropertyName = "Bl_STx_Yn";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcBl_STx_Yn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcBl_STx_Yn.HeaderText = "Srvc.Tax";
            this.dgvcBl_STx_Yn.Name = "dgvcBl_STx_Yn";
            this.dgvcBl_STx_Yn.Width = 70;
            // 
            // dgvcCateg
            // 
            this.dgvcCateg.DataPropertyName = "Categ";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCateg.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCateg.HeaderText = "Category";
            this.dgvcCateg.Name = "dgvcCateg";
            this.dgvcCateg.ReadOnly = true;
            this.dgvcCateg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbTot_EduCs
            // 
            this.tbTot_EduCs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTot_EduCs.Location = new System.Drawing.Point(131, 243);
            this.tbTot_EduCs.Name = "tbTot_EduCs";
            this.tbTot_EduCs.ReadOnly = true;
            this.tbTot_EduCs.Size = new System.Drawing.Size(84, 21);
            this.tbTot_EduCs.TabIndex = 25;
            this.tbTot_EduCs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTot_STx
            // 
            this.lblTot_STx.AutoSize = true;
            this.lblTot_STx.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTot_STx.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_STx.Location = new System.Drawing.Point(3, 224);
            this.lblTot_STx.Name = "lblTot_STx";
            this.lblTot_STx.Size = new System.Drawing.Size(128, 13);
            this.lblTot_STx.TabIndex = 22;
            this.lblTot_STx.Text = "Service Tax On Rs.";
            this.lblTot_STx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBl_Srl
            // 
            this.tbBl_Srl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBl_Srl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Srl.Location = new System.Drawing.Point(131, 43);
            this.tbBl_Srl.MaxLength = 1;
            this.tbBl_Srl.Name = "tbBl_Srl";
            this.tbBl_Srl.Size = new System.Drawing.Size(19, 21);
            this.tbBl_Srl.TabIndex = 8;
            // 
            // btnPrint
            // 
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(71, 95);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 26);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print  Bills";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // dgvBillMains
            // 
            this.dgvBillMains.AllowUserToAddRows = false;
            this.dgvBillMains.AllowUserToDeleteRows = false;
            this.dgvBillMains.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillMains.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPrintItem,
            this.dgvcCo_Ctr,
            this.dgvcBl_Fin_Yr_Str,
            this.dgvcBl_Srl,
            this.dgvcBl_No,
            this.dgvcBl_Dt_Str,
            this.dgvcCust_Cd,
            this.dgvcTot_Bl,
            this.dgvcCust_Nm,
            this.dgvcGroup_Cd,
            this.dgvcGroup_Nm});
            this.dgvBillMains.Location = new System.Drawing.Point(170, 4);
            this.dgvBillMains.Name = "dgvBillMains";
            this.dgvBillMains.RowHeadersVisible = false;
            this.dgvBillMains.RowTemplate.Height = 18;
            this.dgvBillMains.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillMains.Size = new System.Drawing.Size(603, 133);
            this.dgvBillMains.TabIndex = 36;
            this.dgvBillMains.DoubleClick += new System.EventHandler(this.DblClckDgvBlMn);
            // 
            // dgvcPrintItem
            // 
            this.dgvcPrintItem.DataPropertyName = "ToPrint";
            this.dgvcPrintItem.FalseValue = "";
            this.dgvcPrintItem.Frozen = true;
            this.dgvcPrintItem.HeaderText = "Print";
            this.dgvcPrintItem.Name = "dgvcPrintItem";
            this.dgvcPrintItem.TrueValue = "";
            this.dgvcPrintItem.Width = 40;
            // 
            // dgvcCo_Ctr
            // 
            this.dgvcCo_Ctr.DataPropertyName = "Co_Ctr";
            this.dgvcCo_Ctr.Frozen = true;
            this.dgvcCo_Ctr.HeaderText = "Co.";
            this.dgvcCo_Ctr.Name = "dgvcCo_Ctr";
            this.dgvcCo_Ctr.Width = 30;
            // 
            // dgvcBl_Fin_Yr_Str
            // 
            this.dgvcBl_Fin_Yr_Str.DataPropertyName = "Bl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.Frozen = true;
            this.dgvcBl_Fin_Yr_Str.HeaderText = "Fin-Year";
            this.dgvcBl_Fin_Yr_Str.Name = "dgvcBl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.Width = 70;
            // 
            // dgvcBl_Srl
            // 
            this.dgvcBl_Srl.DataPropertyName = "Bl_Srl";
            this.dgvcBl_Srl.Frozen = true;
            this.dgvcBl_Srl.HeaderText = "Srl";
            this.dgvcBl_Srl.Name = "dgvcBl_Srl";
            this.dgvcBl_Srl.Width = 25;
            // 
            // dgvcBl_No
            // 
            this.dgvcBl_No.DataPropertyName = "Bl_No";
            this.dgvcBl_No.Frozen = true;
            this.dgvcBl_No.HeaderText = "Bill\u00A0#";
            this.dgvcBl_No.Name = "dgvcBl_No";
            this.dgvcBl_No.Width = 50;
            // 
            // dgvcBl_Dt_Str
            // 
            this.dgvcBl_Dt_Str.DataPropertyName = "Bl_Dt_Str";
            this.dgvcBl_Dt_Str.Frozen = true;
            this.dgvcBl_Dt_Str.HeaderText = "Date";
            this.dgvcBl_Dt_Str.Name = "dgvcBl_Dt_Str";
            this.dgvcBl_Dt_Str.Width = 80;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.Frozen = true;
            this.dgvcCust_Cd.HeaderText = "File\u00A0#";
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            this.dgvcCust_Cd.Width = 60;
            // 
            // dgvcTot_Bl
            // 
            this.dgvcTot_Bl.DataPropertyName = "Tot_Bl";
            this.dgvcTot_Bl.Frozen = true;
            this.dgvcTot_Bl.HeaderText = "Bill-Total";
            this.dgvcTot_Bl.Name = "dgvcTot_Bl";
            this.dgvcTot_Bl.Width = 80;
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcCust_Nm.HeaderText = "File Name";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.Width = 200;
            // 
            // dgvcGroup_Cd
            // 
            this.dgvcGroup_Cd.DataPropertyName = "Grp_Code";
            this.dgvcGroup_Cd.HeaderText = "Group";
            this.dgvcGroup_Cd.Name = "dgvcGroup_Cd";
            this.dgvcGroup_Cd.Width = 60;
            // 
            // dgvcGroup_Nm
            // 
            this.dgvcGroup_Nm.DataPropertyName = "Grp_Name";
            this.dgvcGroup_Nm.HeaderText = "Group Name";
            this.dgvcGroup_Nm.Name = "dgvcGroup_Nm";
            this.dgvcGroup_Nm.Width = 200;
            // 
            // btnTickSelection
            // 
            this.btnTickSelection.BackColor = System.Drawing.SystemColors.Info;
            this.btnTickSelection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTickSelection.Location = new System.Drawing.Point(8, 95);
            this.btnTickSelection.Name = "btnTickSelection";
            this.btnTickSelection.Size = new System.Drawing.Size(55, 26);
            this.btnTickSelection.TabIndex = 37;
            this.btnTickSelection.Text = "Select";
            this.btnTickSelection.UseVisualStyleBackColor = false;
            this.btnTickSelection.Click += new System.EventHandler(this.btnTickSelection_Click);
            // 
            // FrmBillg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnTickSelection);
            this.Controls.Add(this.dgvBillMains);
            this.Controls.Add(this.gbxBillInfo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblCo_Ctr);
            this.Controls.Add(this.lblFin_Yr);
            this.Controls.Add(this.cmbCo_Ctr);
            this.Controls.Add(this.cmbFin_Yr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmBillg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Billing  Entries";
            this.Shown += new System.EventHandler(this.ShownFrmAnxBill);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxBillInfo.ResumeLayout(false);
            this.gbxBillInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillMains)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tbBl_Srl;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblTot_STx;
        private System.Windows.Forms.TextBox tbTot_EduCs;
        private System.Windows.Forms.GroupBox gbxBillInfo;
        private System.Windows.Forms.TextBox tbBl_Dt_Str;
        private System.Windows.Forms.TextBox tbCust_Cd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbCo_Ctr;
        private System.Windows.Forms.TextBox tbBl_No;
        private System.Windows.Forms.ComboBox cmbFin_Yr;
        private System.Windows.Forms.Label lblBl_Dt;
        private System.Windows.Forms.Label lblTot_Bl;
        private System.Windows.Forms.TextBox tbBl_Fin_Yr;
        private System.Windows.Forms.Label lblCo_Ctr;
        private System.Windows.Forms.Label lblBl_Fin_Yr;
        private System.Windows.Forms.TextBox tbSTx_Pc;
        private System.Windows.Forms.Label lblBl_Srl;
        private System.Windows.Forms.Label lblSTx_Pc;
        private System.Windows.Forms.TextBox tbTot_STx;
        private System.Windows.Forms.Label lblEduCs_Pc;
        private System.Windows.Forms.Label lblFin_Yr;
        private System.Windows.Forms.Label lblTot_EduCs;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox tbTot_Bl;
        private System.Windows.Forms.Label lblCust_Cd;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TextBox tbEduCs_Pc;
        private System.Windows.Forms.DataGridView dgvBillItems;
        private System.Windows.Forms.Label lblBillItems;
        private System.Windows.Forms.DataGridView dgvBillMains;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcPrintItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Ctr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Fin_Yr_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Srl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTot_Bl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGroup_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGroup_Nm;
        private System.Windows.Forms.Button btnTickSelection;
        private System.Windows.Forms.Button btnMaxBillNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBl_Amt;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcBl_STx_Yn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCateg;
        private System.Windows.Forms.TextBox tbTot_EduCs2;
        private System.Windows.Forms.TextBox tbEduCs_Pc2;
        private System.Windows.Forms.Label lblEduCs_Pc2;
        private System.Windows.Forms.Label lblTot_EduCs2;
    }
}
