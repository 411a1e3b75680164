using System.ComponentModel;
using System.Windows.Forms;

namespace cyraVel.Forms0708
{
    partial class FrmAnxBpPi : Form
    {
        private IContainer components = null;
        private ListBox lbxAnnexList;
        private TabControl tabControl;
        private Label lblAnnexList;
        private Button btnSave;
        private TabPage tp44AD;
        private TextBox tbAnx_Note;
        private Button btnReport;
        private Button btnAnnexList;
        private TabPage tpAnxNote;
        private Button btnClear;
        private TabPage tp44AE;
        private TabPage tp44AF;
        private Label lbl44AD;
        private DataGridView dgv44AD;
        private Label lbl44AF;
        private DataGridView dgv44AF;
        private Label lbl44AE;
        private DataGridView dgv44AE;
        private DataGridViewTextBoxColumn dgvcCo_Name44AD;
        private DataGridViewTextBoxColumn dgvcGross_Amt44AD;
        private DataGridViewTextBoxColumn dgvcDeemd_Incm44AD;
        private DataGridViewButtonColumn dgvcBtn44AD_Add;
        private DataGridViewButtonColumn dgvcBtn44AD_Ded;
        private DataGridViewTextBoxColumn dgvcCo_Name44AF;
        private DataGridViewTextBoxColumn dgvcGross_Amt44AF;
        private DataGridViewTextBoxColumn dgvcDeemd_Incm44AF;
        private DataGridViewButtonColumn dgvcBtn44AF_Add;
        private DataGridViewButtonColumn dgvcBtn44AF_Ded;
        private DataGridViewTextBoxColumn dgvcCo_Name44AE;
        private DataGridViewTextBoxColumn dgvcGross_Amt44AE;
        private DataGridViewTextBoxColumn dgvcNo_Month;
        private DataGridViewTextBoxColumn dgvcDeemd_IncmHvy;
        private DataGridViewTextBoxColumn dgvcGross_Amt2;
        private DataGridViewTextBoxColumn dgvcNo_Month2;
        private DataGridViewTextBoxColumn dgvcDeemd_Incm2;
        private DataGridViewButtonColumn dgvcBtn44AE_Add;
        private DataGridViewButtonColumn dgvcBtn44AE_Ded;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.tp44AF = new TabPage();
            this.lbl44AF = new Label();
            this.dgv44AF = new DataGridView();
            this.dgvcCo_Name44AF = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt44AF = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_Incm44AF = new DataGridViewTextBoxColumn();
            this.dgvcBtn44AF_Add = new DataGridViewButtonColumn();
            this.dgvcBtn44AF_Ded = new DataGridViewButtonColumn();
            this.tp44AE = new TabPage();
            this.lbl44AE = new Label();
            this.dgv44AE = new DataGridView();
            this.dgvcCo_Name44AE = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt44AE = new DataGridViewTextBoxColumn();
            this.dgvcNo_Month = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_IncmHvy = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt2 = new DataGridViewTextBoxColumn();
            this.dgvcNo_Month2 = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_Incm2 = new DataGridViewTextBoxColumn();
            this.dgvcBtn44AE_Add = new DataGridViewButtonColumn();
            this.dgvcBtn44AE_Ded = new DataGridViewButtonColumn();
            this.btnClear = new Button();
            this.tpAnxNote = new TabPage();
            this.lbxAnnexList = new ListBox();
            this.lblAnnexList = new Label();
            this.tbAnx_Note = new TextBox();
            this.btnAnnexList = new Button();
            this.btnReport = new Button();
            this.tp44AD = new TabPage();
            this.lbl44AD = new Label();
            this.dgv44AD = new DataGridView();
            this.dgvcCo_Name44AD = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt44AD = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_Incm44AD = new DataGridViewTextBoxColumn();
            this.dgvcBtn44AD_Add = new DataGridViewButtonColumn();
            this.dgvcBtn44AD_Ded = new DataGridViewButtonColumn();
            this.btnSave = new Button();
            this.tabControl = new TabControl();
            this.tp44AF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv44AF)).BeginInit();
            this.tp44AE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv44AE)).BeginInit();
            this.tpAnxNote.SuspendLayout();
            this.tp44AD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv44AD)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tp44AF
            // 
            this.tp44AF.Controls.Add(this.lbl44AF);
            this.tp44AF.Controls.Add(this.dgv44AF);
            this.tp44AF.Location = new System.Drawing.Point(4, 25);
            this.tp44AF.Name = "tp44AF";
            this.tp44AF.Size = new System.Drawing.Size(765, 366);
            this.tp44AF.TabIndex = 2;
            this.tp44AF.Text = "44AF";
            this.tp44AF.ToolTipText = "Business of Retail Trade in any Goods or Merchandise";
            this.tp44AF.UseVisualStyleBackColor = true;
            // 
            // lbl44AF
            // 
            this.lbl44AF.BackColor = System.Drawing.Color.Tan;
            this.lbl44AF.Location = new System.Drawing.Point(47, 27);
            this.lbl44AF.Name = "lbl44AF";
            this.lbl44AF.Size = new System.Drawing.Size(668, 15);
            this.lbl44AF.TabIndex = 4;
            this.lbl44AF.Text = "Presumtive  Income  u/s  44AF";
            this.lbl44AF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv44AF
            // 
            this.dgv44AF.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv44AF.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCo_Name44AF,
            this.dgvcGross_Amt44AF,
            this.dgvcDeemd_Incm44AF,
            this.dgvcBtn44AF_Add,
            this.dgvcBtn44AF_Ded});
            this.dgv44AF.Location = new System.Drawing.Point(47, 43);
            this.dgv44AF.Name = "dgv44AF";
            this.dgv44AF.RowHeadersWidth = 30;
            this.dgv44AF.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            this.dgv44AF.RowTemplate.Height = 18;
            this.dgv44AF.Size = new System.Drawing.Size(668, 217);
            this.dgv44AF.TabIndex = 3;
            this.dgv44AF.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgv44AF.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgv_AD_AF_Main);
            this.dgv44AF.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAD_AF_Main);
            this.dgv44AF.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgv44AF.CellContentClick += new DataGridViewCellEventHandler(this.CccDgvPiMain);

            // 
            // dgvcCo_Name44AF
            // 
            this.dgvcCo_Name44AF.DataPropertyName = "Co_Name";
            this.dgvcCo_Name44AF.HeaderText = "P a r t i c u l a r s";
            this.dgvcCo_Name44AF.MaxInputLength = 50;
            this.dgvcCo_Name44AF.Name = "dgvcCo_Name44AF";
            this.dgvcCo_Name44AF.Width = 260;
            // 
            // dgvcGross_Amt44AF
            // 
            this.dgvcGross_Amt44AF.DataPropertyName = "Gross_Amt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcGross_Amt44AF.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcGross_Amt44AF.HeaderText = "Gross-Amount";
            this.dgvcGross_Amt44AF.MaxInputLength = 10;
            this.dgvcGross_Amt44AF.Name = "dgvcGross_Amt44AF";
            this.dgvcGross_Amt44AF.Width = 105;
            // 
            // dgvcDeemd_Incm44AF
            // 
            this.dgvcDeemd_Incm44AF.DataPropertyName = "Deemd_Incm";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcDeemd_Incm44AF.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDeemd_Incm44AF.HeaderText = "Deemed-Income";
            this.dgvcDeemd_Incm44AF.MaxInputLength = 10;
            this.dgvcDeemd_Incm44AF.Name = "dgvcDeemd_Incm44AF";
            this.dgvcDeemd_Incm44AF.Width = 120;
            // 
            // dgvcBtn44AF_Add
            // 
            this.dgvcBtn44AF_Add.HeaderText = "Additions";
            this.dgvcBtn44AF_Add.Name = "dgvcBtn44AF_Add";
            this.dgvcBtn44AF_Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBtn44AF_Add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AF_Add.Text = "Feed";
            this.dgvcBtn44AF_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
            this.dgvcBtn44AF_Add.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AF_Add.Width = 70;
            // 
            // dgvcBtn44AF_Ded
            // 
            this.dgvcBtn44AF_Ded.HeaderText = "Deductions";
            this.dgvcBtn44AF_Ded.Name = "dgvcBtn44AF_Ded";
            this.dgvcBtn44AF_Ded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBtn44AF_Ded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AF_Ded.Text = "Feed";
            this.dgvcBtn44AF_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
            this.dgvcBtn44AF_Ded.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AF_Ded.Width = 80;
            // 
            // tp44AE
            // 
            this.tp44AE.Controls.Add(this.lbl44AE);
            this.tp44AE.Controls.Add(this.dgv44AE);
            this.tp44AE.Location = new System.Drawing.Point(4, 25);
            this.tp44AE.Name = "tp44AE";
            this.tp44AE.Size = new System.Drawing.Size(765, 366);
            this.tp44AE.TabIndex = 1;
            this.tp44AE.Text = "44AE";
            this.tp44AE.ToolTipText = "Business of Plying, Hiring or Leasing with <= 10 Goods Carriages";
            this.tp44AE.UseVisualStyleBackColor = true;
            // 
            // lbl44AE
            // 
            this.lbl44AE.BackColor = System.Drawing.Color.Tan;
            this.lbl44AE.Location = new System.Drawing.Point(11, 27);
            this.lbl44AE.Name = "lbl44AE";
            this.lbl44AE.Size = new System.Drawing.Size(743, 15);
            this.lbl44AE.TabIndex = 4;
            this.lbl44AE.Text = "Presumtive  Income  u/s  44AE";
            this.lbl44AE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv44AE
            // 
            this.dgv44AE.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv44AE.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCo_Name44AE,
            this.dgvcGross_Amt44AE,
            this.dgvcNo_Month,
            this.dgvcDeemd_IncmHvy,
            this.dgvcGross_Amt2,
            this.dgvcNo_Month2,
            this.dgvcDeemd_Incm2,
            this.dgvcBtn44AE_Add,
            this.dgvcBtn44AE_Ded});
            this.dgv44AE.Location = new System.Drawing.Point(11, 43);
            this.dgv44AE.Name = "dgv44AE";
            this.dgv44AE.RowHeadersWidth = 30;
            this.dgv44AE.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            this.dgv44AE.RowTemplate.Height = 18;
            this.dgv44AE.Size = new System.Drawing.Size(743, 217);
            this.dgv44AE.TabIndex = 3;
            this.dgv44AE.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgv44AE.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgvAE_Main);
            this.dgv44AE.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAE_Main);
            this.dgv44AE.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgv44AE.CellContentClick += new DataGridViewCellEventHandler(this.CccDgvPiMain);

            // 
            // dgvcCo_Name44AE
            // 
            this.dgvcCo_Name44AE.DataPropertyName = "Co_Name";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dgvcCo_Name44AE.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCo_Name44AE.HeaderText = "P a r t i c u l a r s";
            this.dgvcCo_Name44AE.MaxInputLength = 50;
            this.dgvcCo_Name44AE.Name = "dgvcCo_Name44AE";
            this.dgvcCo_Name44AE.Width = 210;
            // 
            // dgvcGross_Amt44AE
            // 
            this.dgvcGross_Amt44AE.DataPropertyName = "Gross_Amt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcGross_Amt44AE.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcGross_Amt44AE.HeaderText = "Hvy. Vhcles.";
            this.dgvcGross_Amt44AE.MaxInputLength = 10;
            this.dgvcGross_Amt44AE.Name = "dgvcGross_Amt44AE";
            this.dgvcGross_Amt44AE.Width = 55;
            // 
            // dgvcNo_Month
            // 
            this.dgvcNo_Month.DataPropertyName = "No_Month";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcNo_Month.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcNo_Month.HeaderText = "Months";
            this.dgvcNo_Month.MaxInputLength = 2;
            this.dgvcNo_Month.Name = "dgvcNo_Month";
            this.dgvcNo_Month.Width = 55;
            // 
            // dgvcDeemd_IncmHvy
            // 
            this.dgvcDeemd_IncmHvy.DataPropertyName = "Deemd_Incm";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcDeemd_IncmHvy.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDeemd_IncmHvy.HeaderText = "Deemed  Income";
            this.dgvcDeemd_IncmHvy.MaxInputLength = 10;
            this.dgvcDeemd_IncmHvy.Name = "dgvcDeemd_IncmHvy";
            this.dgvcDeemd_IncmHvy.Width = 70;
            // 
            // dgvcGross_Amt2
            // 
            this.dgvcGross_Amt2.DataPropertyName = "Gross_Amt2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcGross_Amt2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcGross_Amt2.HeaderText = "Crrgs.";
            this.dgvcGross_Amt2.MaxInputLength = 2;
            this.dgvcGross_Amt2.Name = "dgvcGross_Amt2";
            this.dgvcGross_Amt2.Width = 45;
            // 
            // dgvcNo_Month2
            // 
            this.dgvcNo_Month2.DataPropertyName = "No_Month2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcNo_Month2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcNo_Month2.HeaderText = "Months";
            this.dgvcNo_Month2.MaxInputLength = 2;
            this.dgvcNo_Month2.Name = "dgvcNo_Month2";
            this.dgvcNo_Month2.Width = 55;
            // 
            // dgvcDeemd_Incm2
            // 
            this.dgvcDeemd_Incm2.DataPropertyName = "Deemd_Incm2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcDeemd_Incm2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcDeemd_Incm2.HeaderText = "Deemed Income";
            this.dgvcDeemd_Incm2.MaxInputLength = 10;
            this.dgvcDeemd_Incm2.Name = "dgvcDeemd_Incm2";
            this.dgvcDeemd_Incm2.Width = 70;
            // 
            // dgvcBtn44AE_Add
            // 
            this.dgvcBtn44AE_Add.HeaderText = "Additions";
            this.dgvcBtn44AE_Add.Name = "dgvcBtn44AE_Add";
            this.dgvcBtn44AE_Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBtn44AE_Add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AE_Add.Text = "Feed";
            this.dgvcBtn44AE_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
            this.dgvcBtn44AE_Add.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AE_Add.Width = 70;
            // 
            // dgvcBtn44AE_Ded
            // 
            this.dgvcBtn44AE_Ded.HeaderText = "Deductions";
            this.dgvcBtn44AE_Ded.Name = "dgvcBtn44AE_Ded";
            this.dgvcBtn44AE_Ded.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBtn44AE_Ded.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AE_Ded.Text = "Feed";
            this.dgvcBtn44AE_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
            this.dgvcBtn44AE_Ded.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AE_Ded.Width = 80;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(502, 402);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 3;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes FED in here will be Printed below this Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(578, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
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
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F);
            this.tbAnx_Note.Location = new System.Drawing.Point(9, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(605, 355);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new System.Drawing.Point(640, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(696, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 1;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // tp44AD
            // 
            this.tp44AD.Controls.Add(this.lbl44AD);
            this.tp44AD.Controls.Add(this.dgv44AD);
            this.tp44AD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.tp44AD.Location = new System.Drawing.Point(4, 25);
            this.tp44AD.Name = "tp44AD";
            this.tp44AD.Size = new System.Drawing.Size(765, 366);
            this.tp44AD.TabIndex = 0;
            this.tp44AD.Text = "44AD";
            this.tp44AD.ToolTipText = "Business of Civil Construction";
            this.tp44AD.UseVisualStyleBackColor = true;
            // 
            // lbl44AD
            // 
            this.lbl44AD.BackColor = System.Drawing.Color.Tan;
            this.lbl44AD.Location = new System.Drawing.Point(47, 27);
            this.lbl44AD.Name = "lbl44AD";
            this.lbl44AD.Size = new System.Drawing.Size(668, 15);
            this.lbl44AD.TabIndex = 2;
            this.lbl44AD.Text = "Presumtive  Income  u/s  44AD";
            this.lbl44AD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv44AD
            // 
            this.dgv44AD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv44AD.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCo_Name44AD,
            this.dgvcGross_Amt44AD,
            this.dgvcDeemd_Incm44AD,
            this.dgvcBtn44AD_Add,
            this.dgvcBtn44AD_Ded});
            this.dgv44AD.Location = new System.Drawing.Point(47, 43);
            this.dgv44AD.Name = "dgv44AD";
            this.dgv44AD.RowHeadersWidth = 30;
            this.dgv44AD.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            this.dgv44AD.RowTemplate.Height = 18;
            this.dgv44AD.Size = new System.Drawing.Size(668, 217);
            this.dgv44AD.TabIndex = 1;
            this.dgv44AD.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgv44AD.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgv_AD_AF_Main);
            this.dgv44AD.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAD_AF_Main);
            this.dgv44AD.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgv44AD.CellContentClick += new DataGridViewCellEventHandler(this.CccDgvPiMain);

            // 
            // dgvcCo_Name44AD
            // 
            this.dgvcCo_Name44AD.DataPropertyName = "Co_Name";
            this.dgvcCo_Name44AD.HeaderText = "P a r t i c u l a r s";
            this.dgvcCo_Name44AD.MaxInputLength = 50;
            this.dgvcCo_Name44AD.Name = "dgvcCo_Name44AD";
            this.dgvcCo_Name44AD.Width = 260;
            // 
            // dgvcGross_Amt44AD
            // 
            this.dgvcGross_Amt44AD.DataPropertyName = "Gross_Amt";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcGross_Amt44AD.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcGross_Amt44AD.HeaderText = "Gross-Amount";
            this.dgvcGross_Amt44AD.MaxInputLength = 10;
            this.dgvcGross_Amt44AD.Name = "dgvcGross_Amt44AD";
            this.dgvcGross_Amt44AD.Width = 105;
            // 
            // dgvcDeemd_Incm44AD
            // 
            this.dgvcDeemd_Incm44AD.DataPropertyName = "Deemd_Incm";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcDeemd_Incm44AD.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcDeemd_Incm44AD.HeaderText = "Deemed-Income";
            this.dgvcDeemd_Incm44AD.MaxInputLength = 10;
            this.dgvcDeemd_Incm44AD.Name = "dgvcDeemd_Incm44AD";
            this.dgvcDeemd_Incm44AD.Width = 120;
            // 
            // dgvcBtn44AD_Add
            // 
            this.dgvcBtn44AD_Add.HeaderText = "Additions";
            this.dgvcBtn44AD_Add.Name = "dgvcBtn44AD_Add";
            this.dgvcBtn44AD_Add.Text = "Feed";
            this.dgvcBtn44AD_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
            this.dgvcBtn44AD_Add.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AD_Add.Width = 70;
            // 
            // dgvcBtn44AD_Ded
            // 
            this.dgvcBtn44AD_Ded.HeaderText = "Deductions";
            this.dgvcBtn44AD_Ded.Name = "dgvcBtn44AD_Ded";
            this.dgvcBtn44AD_Ded.Text = "Feed";
            this.dgvcBtn44AD_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
            this.dgvcBtn44AD_Ded.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AD_Ded.Width = 80;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(600, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tp44AD);
            this.tabControl.Controls.Add(this.tp44AE);
            this.tabControl.Controls.Add(this.tp44AF);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Cursor = Cursors.Hand;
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
            // FrmAnxBpPi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxBpPi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Presumtive  Incomes";
            this.Shown += new System.EventHandler(this.ShownFrmAnxPi);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tp44AF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv44AF)).EndInit();
            this.tp44AE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv44AE)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.tp44AD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv44AD)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            
        }
    }
}
