namespace cyraVel.Forms0708
{
  partial class FrmAnxFringeBTax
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

    #region Windows Form Designer generated code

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
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpFbt = new System.Windows.Forms.TabPage();
      this.lblAdvTxCal = new System.Windows.Forms.Label();
      this.dgvFbt = new System.Windows.Forms.DataGridView();
      this.dgvcF_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_PerCent = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_TaxblAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tpMisc = new System.Windows.Forms.TabPage();
      this.gbxRetDtls = new System.Windows.Forms.GroupBox();
      this.cmbFRet_Sectn = new System.Windows.Forms.ComboBox();
      this.lblFRet_Sectn = new System.Windows.Forms.Label();
      this.tbFRet_Rcpt_No = new System.Windows.Forms.TextBox();
      this.tbFRet_Filed_Ward = new System.Windows.Forms.TextBox();
      this.lblFRet_Rcpt_No = new System.Windows.Forms.Label();
      this.lblFRet_Filed_Ward = new System.Windows.Forms.Label();
      this.tbFRet_Rcpt_Dt_Str = new System.Windows.Forms.TextBox();
      this.lblFRet_Rcpt_Dt_Str = new System.Windows.Forms.Label();
      this.tbDt_115WK_Str = new System.Windows.Forms.TextBox();
      this.lblDt_115WK_Str = new System.Windows.Forms.Label();
      this.dgvMisc = new System.Windows.Forms.DataGridView();
      this.dgvcMF_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcMF_TaxblAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblMisc = new System.Windows.Forms.Label();
      this.btnReport = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnImportCsv = new System.Windows.Forms.Button();
      this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
      this.tabControl.SuspendLayout();
      this.tpFbt.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFbt)).BeginInit();
      this.tpMisc.SuspendLayout();
      this.gbxRetDtls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMisc)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.tabControl.Controls.Add(this.tpFbt);
      this.tabControl.Controls.Add(this.tpMisc);
      this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(773, 395);
      this.tabControl.TabIndex = 1;
      this.tabControl.TabStop = false;
      // 
      // tpFbt
      // 
      this.tpFbt.Controls.Add(this.lblAdvTxCal);
      this.tpFbt.Controls.Add(this.dgvFbt);
      this.tpFbt.Location = new System.Drawing.Point(4, 25);
      this.tpFbt.Name = "tpFbt";
      this.tpFbt.Size = new System.Drawing.Size(765, 366);
      this.tpFbt.TabIndex = 0;
      this.tpFbt.Text = "Fbt Entries";
      this.tpFbt.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
      this.tpFbt.UseVisualStyleBackColor = true;
      // 
      // lblAdvTxCal
      // 
      this.lblAdvTxCal.BackColor = System.Drawing.Color.Tan;
      this.lblAdvTxCal.Location = new System.Drawing.Point(8, 10);
      this.lblAdvTxCal.Name = "lblAdvTxCal";
      this.lblAdvTxCal.Size = new System.Drawing.Size(750, 16);
      this.lblAdvTxCal.TabIndex = 3;
      this.lblAdvTxCal.Text = "Items  For  Fringe  Benefit  Tax  Calculation";
      this.lblAdvTxCal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvFbt
      // 
      this.dgvFbt.AllowUserToAddRows = false;
      this.dgvFbt.AllowUserToDeleteRows = false;
      this.dgvFbt.AllowUserToResizeColumns = false;
      this.dgvFbt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvFbt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcF_Desc,
            this.dgvcF_PerCent,
            this.dgvcF_TaxblAmt,
            this.dgvcF_GrossAmt,
            this.dgvcF_GrossQ2,
            this.dgvcF_GrossQ3,
            this.dgvcF_GrossQ4,
            this.dgvcF_BSQ1,
            this.dgvcF_BSQ2,
            this.dgvcF_BSQ3,
            this.dgvcF_BSQ4,
            this.dgvcF_ReimbQ1,
            this.dgvcF_ReimbQ2,
            this.dgvcF_ReimbQ3,
            this.dgvcF_ReimbQ4,
            this.dgvcF_OHdQ1,
            this.dgvcF_OHdQ2,
            this.dgvcF_OHdQ3,
            this.dgvcF_OHdQ4,
            this.dgvcF_DedQ1,
            this.dgvcF_DedQ2,
            this.dgvcF_DedQ3,
            this.dgvcF_DedQ4});
      this.dgvFbt.Location = new System.Drawing.Point(8, 27);
      this.dgvFbt.Name = "dgvFbt";
      this.dgvFbt.RowHeadersVisible = false;
      this.dgvFbt.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvFbt.RowTemplate.Height = 18;
      this.dgvFbt.Size = new System.Drawing.Size(749, 331);
      this.dgvFbt.TabIndex = 2;
      this.dgvFbt.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvFbt);
      this.dgvFbt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcF_Desc
      // 
      this.dgvcF_Desc.DataPropertyName = "F_Desc";
      this.dgvcF_Desc.Frozen = true;
      this.dgvcF_Desc.HeaderText = "P a r t i c u l a r s";
      this.dgvcF_Desc.Name = "dgvcF_Desc";
      this.dgvcF_Desc.ReadOnly = true;
      this.dgvcF_Desc.Width = 275;
      // 
      // dgvcF_PerCent
      // 
      this.dgvcF_PerCent.DataPropertyName = "F_PerCent";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.Format = "N2";
      dataGridViewCellStyle1.NullValue = null;
      this.dgvcF_PerCent.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvcF_PerCent.Frozen = true;
      this.dgvcF_PerCent.HeaderText = "%\u00A0age";
      this.dgvcF_PerCent.MaxInputLength = 10;
      this.dgvcF_PerCent.Name = "dgvcF_PerCent";
      this.dgvcF_PerCent.Width = 50;
      // 
      // dgvcF_TaxblAmt
      // 
      this.dgvcF_TaxblAmt.DataPropertyName = "F_TaxblAmt";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.Format = "N0";
      dataGridViewCellStyle2.NullValue = null;
      this.dgvcF_TaxblAmt.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvcF_TaxblAmt.Frozen = true;
      this.dgvcF_TaxblAmt.HeaderText = "Taxable\u00A0Amt";
      this.dgvcF_TaxblAmt.MaxInputLength = 10;
      this.dgvcF_TaxblAmt.Name = "dgvcF_TaxblAmt";
      this.dgvcF_TaxblAmt.ReadOnly = true;
      // 
      // dgvcF_GrossAmt
      // 
      this.dgvcF_GrossAmt.DataPropertyName = "F_GrossQ1";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.Format = "N0";
      dataGridViewCellStyle3.NullValue = null;
      this.dgvcF_GrossAmt.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvcF_GrossAmt.HeaderText = "Q1\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossAmt.MaxInputLength = 10;
      this.dgvcF_GrossAmt.Name = "dgvcF_GrossAmt";
      // 
      // dgvcF_GrossQ2
      // 
      this.dgvcF_GrossQ2.DataPropertyName = "F_GrossQ2";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.Format = "N0";
      this.dgvcF_GrossQ2.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvcF_GrossQ2.HeaderText = "Q2\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossQ2.MaxInputLength = 10;
      this.dgvcF_GrossQ2.Name = "dgvcF_GrossQ2";
      // 
      // dgvcF_GrossQ3
      // 
      this.dgvcF_GrossQ3.DataPropertyName = "F_GrossQ3";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.Format = "N0";
      this.dgvcF_GrossQ3.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvcF_GrossQ3.HeaderText = "Q3\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossQ3.MaxInputLength = 10;
      this.dgvcF_GrossQ3.Name = "dgvcF_GrossQ3";
      // 
      // dgvcF_GrossQ4
      // 
      this.dgvcF_GrossQ4.DataPropertyName = "F_GrossQ4";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.Format = "N0";
      this.dgvcF_GrossQ4.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgvcF_GrossQ4.HeaderText = "Q4\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossQ4.MaxInputLength = 10;
      this.dgvcF_GrossQ4.Name = "dgvcF_GrossQ4";
      // 
      // dgvcF_BSQ1
      // 
      this.dgvcF_BSQ1.DataPropertyName = "F_BSQ1";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle7.Format = "N0";
      this.dgvcF_BSQ1.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgvcF_BSQ1.HeaderText = "Q1\u00A0B.Sheet";
      this.dgvcF_BSQ1.MaxInputLength = 10;
      this.dgvcF_BSQ1.Name = "dgvcF_BSQ1";
      // 
      // dgvcF_BSQ2
      // 
      this.dgvcF_BSQ2.DataPropertyName = "F_BSQ2";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle8.Format = "N0";
      this.dgvcF_BSQ2.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgvcF_BSQ2.HeaderText = "Q2\u00A0B.Sheet";
      this.dgvcF_BSQ2.MaxInputLength = 10;
      this.dgvcF_BSQ2.Name = "dgvcF_BSQ2";
      // 
      // dgvcF_BSQ3
      // 
      this.dgvcF_BSQ3.DataPropertyName = "F_BSQ3";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle9.Format = "N0";
      this.dgvcF_BSQ3.DefaultCellStyle = dataGridViewCellStyle9;
      this.dgvcF_BSQ3.HeaderText = "Q3\u00A0B.Sheet";
      this.dgvcF_BSQ3.MaxInputLength = 10;
      this.dgvcF_BSQ3.Name = "dgvcF_BSQ3";
      // 
      // dgvcF_BSQ4
      // 
      this.dgvcF_BSQ4.DataPropertyName = "F_BSQ4";
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle10.Format = "N0";
      this.dgvcF_BSQ4.DefaultCellStyle = dataGridViewCellStyle10;
      this.dgvcF_BSQ4.HeaderText = "Q4\u00A0B.Sheet";
      this.dgvcF_BSQ4.MaxInputLength = 10;
      this.dgvcF_BSQ4.Name = "dgvcF_BSQ4";
      // 
      // dgvcF_ReimbQ1
      // 
      this.dgvcF_ReimbQ1.DataPropertyName = "F_ReimbQ1";
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle11.Format = "N0";
      this.dgvcF_ReimbQ1.DefaultCellStyle = dataGridViewCellStyle11;
      this.dgvcF_ReimbQ1.HeaderText = "Q1\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ1.MaxInputLength = 10;
      this.dgvcF_ReimbQ1.Name = "dgvcF_ReimbQ1";
      // 
      // dgvcF_ReimbQ2
      // 
      this.dgvcF_ReimbQ2.DataPropertyName = "F_ReimbQ2";
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle12.Format = "N0";
      this.dgvcF_ReimbQ2.DefaultCellStyle = dataGridViewCellStyle12;
      this.dgvcF_ReimbQ2.HeaderText = "Q2\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ2.MaxInputLength = 10;
      this.dgvcF_ReimbQ2.Name = "dgvcF_ReimbQ2";
      // 
      // dgvcF_ReimbQ3
      // 
      this.dgvcF_ReimbQ3.DataPropertyName = "F_ReimbQ3";
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle13.Format = "N0";
      this.dgvcF_ReimbQ3.DefaultCellStyle = dataGridViewCellStyle13;
      this.dgvcF_ReimbQ3.HeaderText = "Q3\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ3.MaxInputLength = 10;
      this.dgvcF_ReimbQ3.Name = "dgvcF_ReimbQ3";
      // 
      // dgvcF_ReimbQ4
      // 
      this.dgvcF_ReimbQ4.DataPropertyName = "F_ReimbQ4";
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle14.Format = "N0";
      this.dgvcF_ReimbQ4.DefaultCellStyle = dataGridViewCellStyle14;
      this.dgvcF_ReimbQ4.HeaderText = "Q4\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ4.MaxInputLength = 10;
      this.dgvcF_ReimbQ4.Name = "dgvcF_ReimbQ4";
      // 
      // dgvcF_OHdQ1
      // 
      this.dgvcF_OHdQ1.DataPropertyName = "F_OHdQ1";
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle15.Format = "N0";
      this.dgvcF_OHdQ1.DefaultCellStyle = dataGridViewCellStyle15;
      this.dgvcF_OHdQ1.HeaderText = "Q1\u00A0Othr.Hd.";
      this.dgvcF_OHdQ1.MaxInputLength = 10;
      this.dgvcF_OHdQ1.Name = "dgvcF_OHdQ1";
      // 
      // dgvcF_OHdQ2
      // 
      this.dgvcF_OHdQ2.DataPropertyName = "F_OHdQ2";
      dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle16.Format = "N0";
      this.dgvcF_OHdQ2.DefaultCellStyle = dataGridViewCellStyle16;
      this.dgvcF_OHdQ2.HeaderText = "Q2\u00A0Othr.Hd.";
      this.dgvcF_OHdQ2.MaxInputLength = 10;
      this.dgvcF_OHdQ2.Name = "dgvcF_OHdQ2";
      // 
      // dgvcF_OHdQ3
      // 
      this.dgvcF_OHdQ3.DataPropertyName = "F_OHdQ3";
      dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle17.Format = "N0";
      this.dgvcF_OHdQ3.DefaultCellStyle = dataGridViewCellStyle17;
      this.dgvcF_OHdQ3.HeaderText = "Q3\u00A0Othr.Hd.";
      this.dgvcF_OHdQ3.MaxInputLength = 10;
      this.dgvcF_OHdQ3.Name = "dgvcF_OHdQ3";
      // 
      // dgvcF_OHdQ4
      // 
      this.dgvcF_OHdQ4.DataPropertyName = "F_OHdQ4";
      dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle18.Format = "N0";
      this.dgvcF_OHdQ4.DefaultCellStyle = dataGridViewCellStyle18;
      this.dgvcF_OHdQ4.HeaderText = "Q4\u00A0Othr.Hd.";
      this.dgvcF_OHdQ4.MaxInputLength = 10;
      this.dgvcF_OHdQ4.Name = "dgvcF_OHdQ4";
      // 
      // dgvcF_DedQ1
      // 
      this.dgvcF_DedQ1.DataPropertyName = "F_DedQ1";
      dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle19.Format = "N0";
      dataGridViewCellStyle19.NullValue = null;
      this.dgvcF_DedQ1.DefaultCellStyle = dataGridViewCellStyle19;
      this.dgvcF_DedQ1.HeaderText = "Q1 Dedn.";
      this.dgvcF_DedQ1.MaxInputLength = 10;
      this.dgvcF_DedQ1.Name = "dgvcF_DedQ1";
      // 
      // dgvcF_DedQ2
      // 
      this.dgvcF_DedQ2.DataPropertyName = "F_DedQ2";
      dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle20.Format = "N0";
      this.dgvcF_DedQ2.DefaultCellStyle = dataGridViewCellStyle20;
      this.dgvcF_DedQ2.HeaderText = "Q2 Dedn.";
      this.dgvcF_DedQ2.MaxInputLength = 10;
      this.dgvcF_DedQ2.Name = "dgvcF_DedQ2";
      // 
      // dgvcF_DedQ3
      // 
      this.dgvcF_DedQ3.DataPropertyName = "F_DedQ3";
      dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle21.Format = "N0";
      this.dgvcF_DedQ3.DefaultCellStyle = dataGridViewCellStyle21;
      this.dgvcF_DedQ3.HeaderText = "Q3 Dedn.";
      this.dgvcF_DedQ3.MaxInputLength = 10;
      this.dgvcF_DedQ3.Name = "dgvcF_DedQ3";
      // 
      // dgvcF_DedQ4
      // 
      this.dgvcF_DedQ4.DataPropertyName = "F_DedQ4";
      dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle22.Format = "N0";
      this.dgvcF_DedQ4.DefaultCellStyle = dataGridViewCellStyle22;
      this.dgvcF_DedQ4.HeaderText = "Q4 Dedn.";
      this.dgvcF_DedQ4.MaxInputLength = 10;
      this.dgvcF_DedQ4.Name = "dgvcF_DedQ4";
      // 
      // tpMisc
      // 
      this.tpMisc.Controls.Add(this.gbxRetDtls);
      this.tpMisc.Controls.Add(this.tbDt_115WK_Str);
      this.tpMisc.Controls.Add(this.lblDt_115WK_Str);
      this.tpMisc.Controls.Add(this.dgvMisc);
      this.tpMisc.Controls.Add(this.lblMisc);
      this.tpMisc.Location = new System.Drawing.Point(4, 25);
      this.tpMisc.Name = "tpMisc";
      this.tpMisc.Size = new System.Drawing.Size(765, 366);
      this.tpMisc.TabIndex = 1;
      this.tpMisc.Text = "Miscellaneous";
      this.tpMisc.UseVisualStyleBackColor = true;
      // 
      // gbxRetDtls
      // 
      this.gbxRetDtls.Controls.Add(this.cmbFRet_Sectn);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Sectn);
      this.gbxRetDtls.Controls.Add(this.tbFRet_Rcpt_No);
      this.gbxRetDtls.Controls.Add(this.tbFRet_Filed_Ward);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Rcpt_No);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Filed_Ward);
      this.gbxRetDtls.Controls.Add(this.tbFRet_Rcpt_Dt_Str);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Rcpt_Dt_Str);
      this.gbxRetDtls.Location = new System.Drawing.Point(482, 236);
      this.gbxRetDtls.Name = "gbxRetDtls";
      this.gbxRetDtls.Size = new System.Drawing.Size(252, 124);
      this.gbxRetDtls.TabIndex = 8;
      this.gbxRetDtls.TabStop = false;
      this.gbxRetDtls.Text = "Return  Filed  Details";
      // 
      // cmbFRet_Sectn
      // 
      this.cmbFRet_Sectn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFRet_Sectn.DropDownWidth = 150;
      this.cmbFRet_Sectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbFRet_Sectn.FormattingEnabled = true;
      this.cmbFRet_Sectn.Location = new System.Drawing.Point(122, 98);
      this.cmbFRet_Sectn.Name = "cmbFRet_Sectn";
      this.cmbFRet_Sectn.Size = new System.Drawing.Size(100, 21);
      this.cmbFRet_Sectn.TabIndex = 16;
      // 
      // lblFRet_Sectn
      // 
      this.lblFRet_Sectn.AutoSize = true;
      this.lblFRet_Sectn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Sectn.Location = new System.Drawing.Point(27, 103);
      this.lblFRet_Sectn.Name = "lblFRet_Sectn";
      this.lblFRet_Sectn.Size = new System.Drawing.Size(90, 13);
      this.lblFRet_Sectn.TabIndex = 15;
      this.lblFRet_Sectn.Text = "Filed section";
      this.lblFRet_Sectn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbFRet_Rcpt_No
      // 
      this.tbFRet_Rcpt_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbFRet_Rcpt_No.Location = new System.Drawing.Point(122, 19);
      this.tbFRet_Rcpt_No.Name = "tbFRet_Rcpt_No";
      this.tbFRet_Rcpt_No.Size = new System.Drawing.Size(100, 21);
      this.tbFRet_Rcpt_No.TabIndex = 10;
      // 
      // tbFRet_Filed_Ward
      // 
      this.tbFRet_Filed_Ward.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbFRet_Filed_Ward.Location = new System.Drawing.Point(122, 72);
      this.tbFRet_Filed_Ward.Name = "tbFRet_Filed_Ward";
      this.tbFRet_Filed_Ward.Size = new System.Drawing.Size(100, 21);
      this.tbFRet_Filed_Ward.TabIndex = 14;
      // 
      // lblFRet_Rcpt_No
      // 
      this.lblFRet_Rcpt_No.AutoSize = true;
      this.lblFRet_Rcpt_No.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Rcpt_No.Location = new System.Drawing.Point(27, 23);
      this.lblFRet_Rcpt_No.Name = "lblFRet_Rcpt_No";
      this.lblFRet_Rcpt_No.Size = new System.Drawing.Size(80, 13);
      this.lblFRet_Rcpt_No.TabIndex = 9;
      this.lblFRet_Rcpt_No.Text = "Receipt No.";
      this.lblFRet_Rcpt_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblFRet_Filed_Ward
      // 
      this.lblFRet_Filed_Ward.AutoSize = true;
      this.lblFRet_Filed_Ward.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Filed_Ward.Location = new System.Drawing.Point(27, 75);
      this.lblFRet_Filed_Ward.Name = "lblFRet_Filed_Ward";
      this.lblFRet_Filed_Ward.Size = new System.Drawing.Size(90, 13);
      this.lblFRet_Filed_Ward.TabIndex = 13;
      this.lblFRet_Filed_Ward.Text = "Filed Ward #";
      this.lblFRet_Filed_Ward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbFRet_Rcpt_Dt_Str
      // 
      this.tbFRet_Rcpt_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbFRet_Rcpt_Dt_Str.Location = new System.Drawing.Point(122, 45);
      this.tbFRet_Rcpt_Dt_Str.Name = "tbFRet_Rcpt_Dt_Str";
      this.tbFRet_Rcpt_Dt_Str.Size = new System.Drawing.Size(100, 21);
      this.tbFRet_Rcpt_Dt_Str.TabIndex = 12;
      this.tbFRet_Rcpt_Dt_Str.Text = "dd/mm/yyyy";
      this.tbFRet_Rcpt_Dt_Str.Enter += new System.EventHandler(this.EnterDateFbt);
      this.tbFRet_Rcpt_Dt_Str.Leave += new System.EventHandler(this.LeaveDateFbt);
      this.tbFRet_Rcpt_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDateFbt);
      // 
      // lblFRet_Rcpt_Dt_Str
      // 
      this.lblFRet_Rcpt_Dt_Str.AutoSize = true;
      this.lblFRet_Rcpt_Dt_Str.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Rcpt_Dt_Str.Location = new System.Drawing.Point(27, 49);
      this.lblFRet_Rcpt_Dt_Str.Name = "lblFRet_Rcpt_Dt_Str";
      this.lblFRet_Rcpt_Dt_Str.Size = new System.Drawing.Size(89, 13);
      this.lblFRet_Rcpt_Dt_Str.TabIndex = 11;
      this.lblFRet_Rcpt_Dt_Str.Text = "Receipt Date";
      this.lblFRet_Rcpt_Dt_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbDt_115WK_Str
      // 
      this.tbDt_115WK_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbDt_115WK_Str.Location = new System.Drawing.Point(231, 287);
      this.tbDt_115WK_Str.Name = "tbDt_115WK_Str";
      this.tbDt_115WK_Str.Size = new System.Drawing.Size(94, 21);
      this.tbDt_115WK_Str.TabIndex = 7;
      this.tbDt_115WK_Str.Text = "dd/mm/yyyy";
      this.tbDt_115WK_Str.Enter += new System.EventHandler(this.EnterDateFbt);
      this.tbDt_115WK_Str.Leave += new System.EventHandler(this.LeaveDateFbt);
      this.tbDt_115WK_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDateFbt);
      // 
      // lblDt_115WK_Str
      // 
      this.lblDt_115WK_Str.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblDt_115WK_Str.Location = new System.Drawing.Point(28, 289);
      this.lblDt_115WK_Str.Name = "lblDt_115WK_Str";
      this.lblDt_115WK_Str.Size = new System.Drawing.Size(200, 16);
      this.lblDt_115WK_Str.TabIndex = 6;
      this.lblDt_115WK_Str.Text = "Return Filing Date For 115WK";
      this.lblDt_115WK_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvMisc
      // 
      this.dgvMisc.AllowUserToAddRows = false;
      this.dgvMisc.AllowUserToDeleteRows = false;
      this.dgvMisc.AllowUserToResizeColumns = false;
      this.dgvMisc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMisc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcMF_Desc,
            this.dgvcMF_TaxblAmt});
      this.dgvMisc.Location = new System.Drawing.Point(29, 43);
      this.dgvMisc.Name = "dgvMisc";
      this.dgvMisc.RowHeadersVisible = false;
      this.dgvMisc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvMisc.RowTemplate.Height = 18;
      this.dgvMisc.Size = new System.Drawing.Size(705, 187);
      this.dgvMisc.TabIndex = 5;
      this.dgvMisc.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.RwEntDgvFbtMisc);
      this.dgvMisc.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcMF_Desc
      // 
      this.dgvcMF_Desc.DataPropertyName = "F_Desc";
      this.dgvcMF_Desc.Frozen = true;
      this.dgvcMF_Desc.HeaderText = "P a r t i c u l a r s";
      this.dgvcMF_Desc.Name = "dgvcMF_Desc";
      this.dgvcMF_Desc.ReadOnly = true;
      this.dgvcMF_Desc.Width = 550;
      // 
      // dgvcMF_TaxblAmt
      // 
      this.dgvcMF_TaxblAmt.DataPropertyName = "F_TaxblAmt";
      dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle23.Format = "N0";
      dataGridViewCellStyle23.NullValue = null;
      this.dgvcMF_TaxblAmt.DefaultCellStyle = dataGridViewCellStyle23;
      this.dgvcMF_TaxblAmt.HeaderText = "Value";
      this.dgvcMF_TaxblAmt.MaxInputLength = 15;
      this.dgvcMF_TaxblAmt.Name = "dgvcMF_TaxblAmt";
      this.dgvcMF_TaxblAmt.Width = 150;
      // 
      // lblMisc
      // 
      this.lblMisc.BackColor = System.Drawing.Color.Tan;
      this.lblMisc.Location = new System.Drawing.Point(28, 26);
      this.lblMisc.Name = "lblMisc";
      this.lblMisc.Size = new System.Drawing.Size(706, 16);
      this.lblMisc.TabIndex = 4;
      this.lblMisc.Text = "Miscellaneous Items  For  Fringe  Benefit  Tax  Return";
      this.lblMisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnReport
      // 
      this.btnReport.Location = new System.Drawing.Point(694, 401);
      this.btnReport.Name = "btnReport";
      this.btnReport.Size = new System.Drawing.Size(75, 26);
      this.btnReport.TabIndex = 8;
      this.btnReport.Text = "Report";
      this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
      // 
      // btnSave
      // 
      this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(591, 401);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 7;
      this.btnSave.Text = "Save";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // btnImportCsv
      // 
      this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnImportCsv.Location = new System.Drawing.Point(7, 400);
      this.btnImportCsv.Name = "btnImportCsv";
      this.btnImportCsv.Size = new System.Drawing.Size(120, 26);
      this.btnImportCsv.TabIndex = 9;
      this.btnImportCsv.Text = "Import  '*.csv'";
      this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
      // 
      // ofdCsvImport
      // 
      this.ofdCsvImport.Filter = "CSV Files|*.csv";
      this.ofdCsvImport.Title = "Import CSV File";
      // 
      // FrmAnxFringeBTax
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.btnImportCsv);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tabControl);
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmAnxFringeBTax";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = " Fringe Benefit Tax";
      this.Shown += new System.EventHandler(this.ShownFrmAnxFbt);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      this.tabControl.ResumeLayout(false);
      this.tpFbt.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvFbt)).EndInit();
      this.tpMisc.ResumeLayout(false);
      this.tpMisc.PerformLayout();
      this.gbxRetDtls.ResumeLayout(false);
      this.gbxRetDtls.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMisc)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tpFbt;
    private System.Windows.Forms.Label lblAdvTxCal;
    private System.Windows.Forms.DataGridView dgvFbt;
    private System.Windows.Forms.Button btnReport;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.TabPage tpMisc;
    private System.Windows.Forms.Label lblMisc;
    private System.Windows.Forms.DataGridView dgvMisc;
    private System.Windows.Forms.TextBox tbDt_115WK_Str;
    private System.Windows.Forms.Label lblDt_115WK_Str;
    private System.Windows.Forms.Label lblFRet_Rcpt_No;
    private System.Windows.Forms.TextBox tbFRet_Rcpt_Dt_Str;
    private System.Windows.Forms.Label lblFRet_Rcpt_Dt_Str;
    private System.Windows.Forms.TextBox tbFRet_Rcpt_No;
    private System.Windows.Forms.Label lblFRet_Filed_Ward;
    private System.Windows.Forms.TextBox tbFRet_Filed_Ward;
    private System.Windows.Forms.GroupBox gbxRetDtls;
    private System.Windows.Forms.Label lblFRet_Sectn;
    private System.Windows.Forms.ComboBox cmbFRet_Sectn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_Desc;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_PerCent;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_TaxblAmt;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_GrossAmt;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_GrossQ2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_GrossQ3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_GrossQ4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_BSQ1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_BSQ2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_BSQ3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_BSQ4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_ReimbQ1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_ReimbQ2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_ReimbQ3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_ReimbQ4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_OHdQ1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_OHdQ2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_OHdQ3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_OHdQ4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_DedQ1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_DedQ2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_DedQ3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcF_DedQ4;
    private System.Windows.Forms.Button btnImportCsv;
    private System.Windows.Forms.OpenFileDialog ofdCsvImport;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMF_Desc;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMF_TaxblAmt;
  }
}
