/*
 * A data-entry form for taxes already paid: tax deducted at source (TDS), advance tax and
 * self-assessment tax, plus the section 234 fields and a "prepared by" name. Each of the three
 * grids is bound to a BindingList that wraps one of the mCurr lists, so grid edits, AddNew and
 * Clear all change those lists directly. When the form is first shown, RetrieveData loads
 * everything from the data manager and binds it. FetchTds then merges TDS totals from the salary,
 * house-property, business and other-source modules into the TDS list. Any edit sets
 * ControlsChanged, which enables Save. DoSave drops rows whose total is not positive, writes the
 * bound values back, saves, refreshes the report and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
using abstraction.tattva.winforms;
using log4net;
namespace cyraVel.Forms
{
    public class FrmAnxTaxPd_AST : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        private TabControl tabControl;
        private Label lbl234BDt;
        private TextBox tbChq_Dt_Str;
        private Button btnReloadTds;
        private TextBox tbChln_Dt_Str;
        private TabPage tpSa;
        private TabPage tpTds;
        private Button btnSave;
        private Button btnClear;
        private TabPage tpAdvTax;
        private Label lbl234ADt;
        private DataGridView dgvTds;
        private Label lblTds;
        private Label lblAdvTax;
        private Label lblSaTax;
        private DataGridView dgvSaTax;
        private DataGridView dgvAdvTax;
        private DataGridViewTextBoxColumn dgvcTdsDesc;
        private DataGridViewTextBoxColumn dgvcTdsAmt;
        private Button btnPrint;
        private TextBox tbPreprdBy;
        private Label lblPreprdBy;
        private GroupBox gbxInt234C;
        private Label lbl234C_Mar;
        private Label lbl234C_Dec;
        private Label lbl234C_Sep;
        private Label lbl234C_Jun;
        private TextBox tbRs_Int;
        private TextBox tbRs_SurC;
        private TextBox tbRs_EduCss;
        private TextBox tbRs_Tax;
        private DataGridViewTextBoxColumn dgvcSaChln_Dt;
        private DataGridViewTextBoxColumn dgvcSaRs_Tax;
        private DataGridViewTextBoxColumn dgvcSaDrawn_On;
        private DataGridViewTextBoxColumn dgvcSaBnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcSaChln_SrlNo;
        private DataGridViewTextBoxColumn dgvcSaPymnt_Rcvd_Bnk;
        private DataGridViewTextBoxColumn dgvcSaRs_EduCss;
        private DataGridViewTextBoxColumn dgvcSaRs_SurC;
        private DataGridViewTextBoxColumn dgvcSaRs_Int;
        private DataGridViewTextBoxColumn dgvcSaRs_Pnlty;
        private DataGridViewTextBoxColumn dgvcSaRs_Othrs;
        private DataGridViewTextBoxColumn dgvcSaChq_No;
        private DataGridViewTextBoxColumn dgvcSaChq_Dt;
        private DataGridViewTextBoxColumn dgvcAtChln_Dt;
        private DataGridViewTextBoxColumn dgvcAtRs_Tax;
        private DataGridViewTextBoxColumn dgvcAtDrawn_On;
        private DataGridViewTextBoxColumn dgvcAtBnk_BSR_Cd;
        private DataGridViewTextBoxColumn dgvcAtChln_SrlNo;
        private DataGridViewTextBoxColumn dgvcAtPymnt_Rcvd_Bnk;
        private DataGridViewTextBoxColumn dgvcAtRs_EduCss;
        private DataGridViewTextBoxColumn dgvcAtRs_SurC;
        private DataGridViewTextBoxColumn dgvcAtRs_Int;
        private DataGridViewTextBoxColumn dgvcAtRs_Pnlty;
        private DataGridViewTextBoxColumn dgvcAtRs_Othrs;
        private DataGridViewTextBoxColumn dgvcAtChq_No;
        private DataGridViewTextBoxColumn dgvcAtChq_Dt;
        /// <summary>
        /// Binding helper for Anx_Tax_Pd_Ast. RetrieveData binds it to mSec234 and DoSave writes
        /// the control values back through it before saving.
        /// </summary>
        private readonly BindingForm mFormAstPd = new BindingForm(typeof(Anx_Tax_Pd_Ast));
        /// <summary>
        /// Set when RetrieveData fails; the Shown handler then closes the form.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Backing field for ControlsChanged; read it through the property so the Save button stays
        /// in step.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// Backing lists for the three grids. Because the BindingLists wrap these lists rather than
        /// copy them, FilterBadDataBeforeSave and AddTdsRow see exactly what the grids show.
        /// </summary>
        private readonly List<Anx_Tax_Pd_Ast> mCurrTds = new List<Anx_Tax_Pd_Ast>();
        private readonly List<Anx_Tax_Pd_Ast> mCurrAdv = new List<Anx_Tax_Pd_Ast>();
        private readonly List<Anx_Tax_Pd_Ast> mCurrSa = new List<Anx_Tax_Pd_Ast>();
        /// <summary>
        /// Autocomplete items for the bank/particulars columns. Filled from master notes at load,
        /// and extended by CvcDgv as new entries are typed.
        /// </summary>
        private readonly List<string> mParticList = new List<string>();
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Created in BindAst over the matching mCurr list; null until RetrieveData has run.
        /// </summary>
        private BindingList<Anx_Tax_Pd_Ast> mCurrTdsBindList;
        private BindingList<Anx_Tax_Pd_Ast> mCurrAdvBindList;
        private BindingList<Anx_Tax_Pd_Ast> mCurrSaBindList;
        /// <summary>
        /// Single record holding the 234 A/B data and the amounts checked in DoSave; it is saved
        /// only if it carries a date or a positive amount.
        /// </summary>
        private Anx_Tax_Pd_Ast mSec234;
        /// <summary>
        /// Record whose Drawn_On property holds the "prepared by" name shown in tbPreprdBy.
        /// </summary>
        private Anx_Tax_Pd_Ast mPrepBy;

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
        /// Designer layout. The TDS grid's Particulars column binds to Drawn_On, so TDS
        /// descriptions are stored in the same property as bank names. Only the advance-tax grid
        /// validates cells, and only the advance-tax and self-assessment grids get the autocomplete
        /// and cell-change handlers. The form's Shown and FormClosing events drive loading and the
        /// save prompt.
        /// </summary>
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
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            this.lbl234ADt = new Label();
            this.tpAdvTax = new TabPage();
            this.dgvAdvTax = new DataGridView();
            this.lblAdvTax = new Label();
            this.btnClear = new Button();
            this.btnSave = new Button();
            this.tpTds = new TabPage();
            this.lblTds = new Label();
            this.dgvTds = new DataGridView();
            this.dgvcTdsDesc = new DataGridViewTextBoxColumn();
            this.dgvcTdsAmt = new DataGridViewTextBoxColumn();
            this.btnReloadTds = new Button();
            this.tpSa = new TabPage();
            this.gbxInt234C = new GroupBox();
            this.tbRs_Int = new TextBox();
            this.tbRs_SurC = new TextBox();
            this.tbRs_EduCss = new TextBox();
            this.tbRs_Tax = new TextBox();
            this.lbl234C_Mar = new Label();
            this.lbl234C_Dec = new Label();
            this.lbl234C_Sep = new Label();
            this.lbl234C_Jun = new Label();
            this.tbPreprdBy = new TextBox();
            this.lblPreprdBy = new Label();
            this.btnPrint = new Button();
            this.lblSaTax = new Label();
            this.dgvSaTax = new DataGridView();
            this.tbChln_Dt_Str = new TextBox();
            this.lbl234BDt = new Label();
            this.tbChq_Dt_Str = new TextBox();
            this.tabControl = new TabControl();
            this.dgvcSaChln_Dt = new DataGridViewTextBoxColumn();
            this.dgvcSaRs_Tax = new DataGridViewTextBoxColumn();
            this.dgvcSaDrawn_On = new DataGridViewTextBoxColumn();
            this.dgvcSaBnk_BSR_Cd = new DataGridViewTextBoxColumn();
            this.dgvcSaChln_SrlNo = new DataGridViewTextBoxColumn();
            this.dgvcSaPymnt_Rcvd_Bnk = new DataGridViewTextBoxColumn();
            this.dgvcSaRs_EduCss = new DataGridViewTextBoxColumn();
            this.dgvcSaRs_SurC = new DataGridViewTextBoxColumn();
            this.dgvcSaRs_Int = new DataGridViewTextBoxColumn();
            this.dgvcSaRs_Pnlty = new DataGridViewTextBoxColumn();
            this.dgvcSaRs_Othrs = new DataGridViewTextBoxColumn();
            this.dgvcSaChq_No = new DataGridViewTextBoxColumn();
            this.dgvcSaChq_Dt = new DataGridViewTextBoxColumn();
            this.dgvcAtChln_Dt = new DataGridViewTextBoxColumn();
            this.dgvcAtRs_Tax = new DataGridViewTextBoxColumn();
            this.dgvcAtDrawn_On = new DataGridViewTextBoxColumn();
            this.dgvcAtBnk_BSR_Cd = new DataGridViewTextBoxColumn();
            this.dgvcAtChln_SrlNo = new DataGridViewTextBoxColumn();
            this.dgvcAtPymnt_Rcvd_Bnk = new DataGridViewTextBoxColumn();
            this.dgvcAtRs_EduCss = new DataGridViewTextBoxColumn();
            this.dgvcAtRs_SurC = new DataGridViewTextBoxColumn();
            this.dgvcAtRs_Int = new DataGridViewTextBoxColumn();
            this.dgvcAtRs_Pnlty = new DataGridViewTextBoxColumn();
            this.dgvcAtRs_Othrs = new DataGridViewTextBoxColumn();
            this.dgvcAtChq_No = new DataGridViewTextBoxColumn();
            this.dgvcAtChq_Dt = new DataGridViewTextBoxColumn();
            this.tpAdvTax.SuspendLayout();
            ((ISupportInitialize)(this.dgvAdvTax)).BeginInit();
            this.tpTds.SuspendLayout();
            ((ISupportInitialize)(this.dgvTds)).BeginInit();
            this.tpSa.SuspendLayout();
            this.gbxInt234C.SuspendLayout();
            ((ISupportInitialize)(this.dgvSaTax)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl234ADt
            // 
            this.lbl234ADt.Cursor = Cursors.Hand;
            this.lbl234ADt.Location = new Point(16, 242);
            this.lbl234ADt.Name = "lbl234ADt";
            this.lbl234ADt.Size = new Size(200, 16);
            this.lbl234ADt.TabIndex = 10;
            this.lbl234ADt.Text = "Return Filed Date For 234 (A)";
            this.lbl234ADt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpAdvTax
            // 
            this.tpAdvTax.BorderStyle = BorderStyle.FixedSingle;
            this.tpAdvTax.Controls.Add(this.dgvAdvTax);
            this.tpAdvTax.Controls.Add(this.lblAdvTax);
            this.tpAdvTax.Location = new Point(4, 25);
            this.tpAdvTax.Name = "tpAdvTax";
            this.tpAdvTax.Size = new Size(765, 366);
            this.tpAdvTax.TabIndex = 1;
            this.tpAdvTax.Text = "Advance Tax";
            this.tpAdvTax.ToolTipText = "Entries for Advance Tax Paid";
            // 
            // dgvAdvTax
            // 
            this.dgvAdvTax.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdvTax.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcAtChln_Dt,
                this.dgvcAtRs_Tax,
                this.dgvcAtDrawn_On,
                this.dgvcAtBnk_BSR_Cd,
                this.dgvcAtChln_SrlNo,
                this.dgvcAtPymnt_Rcvd_Bnk,
                this.dgvcAtRs_EduCss,
                this.dgvcAtRs_SurC,
                this.dgvcAtRs_Int,
                this.dgvcAtRs_Pnlty,
                this.dgvcAtRs_Othrs,
                this.dgvcAtChq_No,
                this.dgvcAtChq_Dt});
            this.dgvAdvTax.Location = new Point(6, 33);
            this.dgvAdvTax.Name = "dgvAdvTax";
            this.dgvAdvTax.RowHeadersWidth = 30;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvAdvTax.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAdvTax.RowTemplate.Height = 18;
            this.dgvAdvTax.Size = new Size(751, 227);
            this.dgvAdvTax.TabIndex = 11;
            this.dgvAdvTax.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvAdvTax.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVlgDgvAdv);
            this.dgvAdvTax.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvAdvTax.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvAdvTax.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EcsDgv);
            // 
            // lblAdvTax
            // 
            this.lblAdvTax.AllowDrop = true;
            this.lblAdvTax.BackColor = Color.Tan;
            this.lblAdvTax.Location = new Point(6, 16);
            this.lblAdvTax.Name = "lblAdvTax";
            this.lblAdvTax.Size = new Size(751, 15);
            this.lblAdvTax.TabIndex = 3;
            this.lblAdvTax.Text = "Advance  Tax  Paid";
            this.lblAdvTax.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(592, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.ClickBtnClear);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(692, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // tpTds
            // 
            this.tpTds.BorderStyle = BorderStyle.FixedSingle;
            this.tpTds.Controls.Add(this.lblTds);
            this.tpTds.Controls.Add(this.dgvTds);
            this.tpTds.Controls.Add(this.btnReloadTds);
            this.tpTds.Location = new Point(4, 25);
            this.tpTds.Name = "tpTds";
            this.tpTds.Size = new Size(765, 366);
            this.tpTds.TabIndex = 0;
            this.tpTds.Text = "TDS";
            this.tpTds.ToolTipText = "Tax Deducted at Source";
            // 
            // lblTds
            // 
            this.lblTds.BackColor = Color.Tan;
            this.lblTds.Location = new Point(139, 47);
            this.lblTds.Name = "lblTds";
            this.lblTds.Size = new Size(455, 15);
            this.lblTds.TabIndex = 3;
            this.lblTds.Text = "Tax  Deducted  at  Source";
            this.lblTds.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvTds
            // 
            this.dgvTds.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTds.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcTdsDesc,
                this.dgvcTdsAmt});
            this.dgvTds.Location = new Point(140, 63);
            this.dgvTds.Name = "dgvTds";
            this.dgvTds.RowTemplate.Height = 18;
            this.dgvTds.Size = new Size(453, 260);
            this.dgvTds.TabIndex = 2;
            this.dgvTds.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTds.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcTdsDesc
            // 
            this.dgvcTdsDesc.DataPropertyName = "Drawn_On";
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcTdsDesc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcTdsDesc.HeaderText = "P a r t i c u l a r s";
            this.dgvcTdsDesc.MaxInputLength = 50;
            this.dgvcTdsDesc.Name = "dgvcTdsDesc";
            this.dgvcTdsDesc.Width = 300;
            // 
            // dgvcTdsAmt
            // 
            this.dgvcTdsAmt.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcTdsAmt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTdsAmt.HeaderText = "A m o u n t";
            this.dgvcTdsAmt.MaxInputLength = 15;
            this.dgvcTdsAmt.Name = "dgvcTdsAmt";
            this.dgvcTdsAmt.Width = 110;
            // 
            // btnReloadTds
            // 
            this.btnReloadTds.BackColor = Color.Tan;
            this.btnReloadTds.Cursor = Cursors.Hand;
            this.btnReloadTds.Location = new Point(640, 270);
            this.btnReloadTds.Name = "btnReloadTds";
            this.btnReloadTds.Size = new Size(90, 53);
            this.btnReloadTds.TabIndex = 1;
            this.btnReloadTds.Text = "      Reload  TDS    Values";
            this.btnReloadTds.TextAlign = ContentAlignment.MiddleRight;
            this.btnReloadTds.UseVisualStyleBackColor = false;
            this.btnReloadTds.Click += new EventHandler(this.ClickBtnReloadTds);
            // 
            // tpSa
            // 
            this.tpSa.BorderStyle = BorderStyle.FixedSingle;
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
            this.tpSa.Location = new Point(4, 25);
            this.tpSa.Name = "tpSa";
            this.tpSa.Size = new Size(765, 366);
            this.tpSa.TabIndex = 2;
            this.tpSa.Text = "Self Assessment";
            this.tpSa.ToolTipText = "Entries for Self-Assessment Tax paid";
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
            this.gbxInt234C.Location = new Point(355, 230);
            this.gbxInt234C.Name = "gbxInt234C";
            this.gbxInt234C.Size = new Size(198, 129);
            this.gbxInt234C.TabIndex = 16;
            this.gbxInt234C.TabStop = false;
            this.gbxInt234C.Text = "Interest  u/s  234C";
            // 
            // tbRs_Int
            // 
            this.tbRs_Int.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_Int.Location = new Point(81, 102);
            this.tbRs_Int.Name = "tbRs_Int";
            this.tbRs_Int.RightToLeft = RightToLeft.Yes;
            this.tbRs_Int.Size = new Size(100, 21);
            this.tbRs_Int.TabIndex = 24;
            // 
            // tbRs_SurC
            // 
            this.tbRs_SurC.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_SurC.Location = new Point(81, 74);
            this.tbRs_SurC.Name = "tbRs_SurC";
            this.tbRs_SurC.RightToLeft = RightToLeft.Yes;
            this.tbRs_SurC.Size = new Size(100, 21);
            this.tbRs_SurC.TabIndex = 22;
            // 
            // tbRs_EduCss
            // 
            this.tbRs_EduCss.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_EduCss.Location = new Point(81, 46);
            this.tbRs_EduCss.Name = "tbRs_EduCss";
            this.tbRs_EduCss.RightToLeft = RightToLeft.Yes;
            this.tbRs_EduCss.Size = new Size(100, 21);
            this.tbRs_EduCss.TabIndex = 20;
            // 
            // tbRs_Tax
            // 
            this.tbRs_Tax.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_Tax.Location = new Point(81, 18);
            this.tbRs_Tax.Name = "tbRs_Tax";
            this.tbRs_Tax.RightToLeft = RightToLeft.Yes;
            this.tbRs_Tax.Size = new Size(100, 21);
            this.tbRs_Tax.TabIndex = 18;
            // 
            // lbl234C_Mar
            // 
            this.lbl234C_Mar.AutoSize = true;
            this.lbl234C_Mar.Location = new Point(12, 106);
            this.lbl234C_Mar.Name = "lbl234C_Mar";
            this.lbl234C_Mar.Size = new Size(64, 13);
            this.lbl234C_Mar.TabIndex = 23;
            this.lbl234C_Mar.Text = "15th Mar";
            // 
            // lbl234C_Dec
            // 
            this.lbl234C_Dec.AutoSize = true;
            this.lbl234C_Dec.Location = new Point(11, 77);
            this.lbl234C_Dec.Name = "lbl234C_Dec";
            this.lbl234C_Dec.Size = new Size(64, 13);
            this.lbl234C_Dec.TabIndex = 21;
            this.lbl234C_Dec.Text = "15th Dec";
            // 
            // lbl234C_Sep
            // 
            this.lbl234C_Sep.AutoSize = true;
            this.lbl234C_Sep.Location = new Point(11, 50);
            this.lbl234C_Sep.Name = "lbl234C_Sep";
            this.lbl234C_Sep.Size = new Size(64, 13);
            this.lbl234C_Sep.TabIndex = 19;
            this.lbl234C_Sep.Text = "15th Sep";
            // 
            // lbl234C_Jun
            // 
            this.lbl234C_Jun.AutoSize = true;
            this.lbl234C_Jun.Location = new Point(10, 23);
            this.lbl234C_Jun.Name = "lbl234C_Jun";
            this.lbl234C_Jun.Size = new Size(62, 13);
            this.lbl234C_Jun.TabIndex = 17;
            this.lbl234C_Jun.Text = "15th Jun";
            // 
            // tbPreprdBy
            // 
            this.tbPreprdBy.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbPreprdBy.Location = new Point(118, 333);
            this.tbPreprdBy.MaxLength = 25;
            this.tbPreprdBy.Name = "tbPreprdBy";
            this.tbPreprdBy.Size = new Size(193, 21);
            this.tbPreprdBy.TabIndex = 15;
            // 
            // lblPreprdBy
            // 
            this.lblPreprdBy.AutoSize = true;
            this.lblPreprdBy.Location = new Point(17, 336);
            this.lblPreprdBy.Name = "lblPreprdBy";
            this.lblPreprdBy.Size = new Size(91, 13);
            this.lblPreprdBy.TabIndex = 14;
            this.lblPreprdBy.Text = "Prepared  By";
            // 
            // btnPrint
            // 
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(668, 230);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(89, 37);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "Print  SA Challan";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.ClickBtnPrint);
            // 
            // lblSaTax
            // 
            this.lblSaTax.BackColor = Color.Tan;
            this.lblSaTax.Location = new Point(6, 16);
            this.lblSaTax.Name = "lblSaTax";
            this.lblSaTax.Size = new Size(751, 16);
            this.lblSaTax.TabIndex = 10;
            this.lblSaTax.Text = "Self-Assessment  Tax  Paid";
            this.lblSaTax.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvSaTax
            // 
            this.dgvSaTax.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaTax.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcSaChln_Dt,
                this.dgvcSaRs_Tax,
                this.dgvcSaDrawn_On,
                this.dgvcSaBnk_BSR_Cd,
                this.dgvcSaChln_SrlNo,
                this.dgvcSaPymnt_Rcvd_Bnk,
                this.dgvcSaRs_EduCss,
                this.dgvcSaRs_SurC,
                this.dgvcSaRs_Int,
                this.dgvcSaRs_Pnlty,
                this.dgvcSaRs_Othrs,
                this.dgvcSaChq_No,
                this.dgvcSaChq_Dt});
            this.dgvSaTax.Location = new Point(6, 33);
            this.dgvSaTax.Name = "dgvSaTax";
            this.dgvSaTax.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvSaTax.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSaTax.RowTemplate.Height = 18;
            this.dgvSaTax.Size = new Size(751, 186);
            this.dgvSaTax.TabIndex = 9;
            this.dgvSaTax.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSaTax.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvSaTax.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvSaTax.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EcsDgv);
            // 
            // tbChln_Dt_Str
            // 
            this.tbChln_Dt_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbChln_Dt_Str.Location = new Point(218, 277);
            this.tbChln_Dt_Str.Name = "tbChln_Dt_Str";
            this.tbChln_Dt_Str.Size = new Size(94, 21);
            this.tbChln_Dt_Str.TabIndex = 13;
            this.tbChln_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChln_Dt_Str.Enter += new EventHandler(this.EnterDate234);
            this.tbChln_Dt_Str.Leave += new EventHandler(this.LeaveDate234);
            this.tbChln_Dt_Str.Validating += new CancelEventHandler(this.ValidatingDate234);
            // 
            // lbl234BDt
            // 
            this.lbl234BDt.Cursor = Cursors.Hand;
            this.lbl234BDt.Location = new Point(17, 279);
            this.lbl234BDt.Name = "lbl234BDt";
            this.lbl234BDt.Size = new Size(199, 16);
            this.lbl234BDt.TabIndex = 12;
            this.lbl234BDt.Text = "Return Filed Date For 234 (B)";
            this.lbl234BDt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbChq_Dt_Str
            // 
            this.tbChq_Dt_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbChq_Dt_Str.Location = new Point(217, 240);
            this.tbChq_Dt_Str.Name = "tbChq_Dt_Str";
            this.tbChq_Dt_Str.Size = new Size(94, 21);
            this.tbChq_Dt_Str.TabIndex = 11;
            this.tbChq_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChq_Dt_Str.Enter += new EventHandler(this.EnterDate234);
            this.tbChq_Dt_Str.Leave += new EventHandler(this.LeaveDate234);
            this.tbChq_Dt_Str.Validating += new CancelEventHandler(this.ValidatingDate234);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpTds);
            this.tabControl.Controls.Add(this.tpAdvTax);
            this.tabControl.Controls.Add(this.tpSa);
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // dgvcSaChln_Dt
            // 
            this.dgvcSaChln_Dt.DataPropertyName = "Chln_Dt_Str";
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = "dd/mm/yyyy";
            this.dgvcSaChln_Dt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcSaChln_Dt.Frozen = true;
            this.dgvcSaChln_Dt.HeaderText = "Date";
            this.dgvcSaChln_Dt.MaxInputLength = 11;
            this.dgvcSaChln_Dt.Name = "dgvcSaChln_Dt";
            this.dgvcSaChln_Dt.Width = 80;
            // 
            // dgvcSaRs_Tax
            // 
            this.dgvcSaRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcSaRs_Tax.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.dgvcSaBnk_BSR_Cd.MaxInputLength = 10;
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
            this.dgvcSaPymnt_Rcvd_Bnk.MaxInputLength = 50;
            this.dgvcSaPymnt_Rcvd_Bnk.Name = "dgvcSaPymnt_Rcvd_Bnk";
            this.dgvcSaPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcSaRs_EduCss
            // 
            this.dgvcSaRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcSaRs_EduCss.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSaRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcSaRs_EduCss.MaxInputLength = 9;
            this.dgvcSaRs_EduCss.Name = "dgvcSaRs_EduCss";
            this.dgvcSaRs_EduCss.Width = 80;
            // 
            // dgvcSaRs_SurC
            // 
            this.dgvcSaRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcSaRs_SurC.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcSaRs_SurC.HeaderText = "Surcharge";
            this.dgvcSaRs_SurC.MaxInputLength = 9;
            this.dgvcSaRs_SurC.Name = "dgvcSaRs_SurC";
            this.dgvcSaRs_SurC.Width = 80;
            // 
            // dgvcSaRs_Int
            // 
            this.dgvcSaRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcSaRs_Int.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSaRs_Int.HeaderText = "Interest";
            this.dgvcSaRs_Int.MaxInputLength = 9;
            this.dgvcSaRs_Int.Name = "dgvcSaRs_Int";
            this.dgvcSaRs_Int.Width = 70;
            // 
            // dgvcSaRs_Pnlty
            // 
            this.dgvcSaRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcSaRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcSaRs_Pnlty.HeaderText = "Penalty";
            this.dgvcSaRs_Pnlty.MaxInputLength = 9;
            this.dgvcSaRs_Pnlty.Name = "dgvcSaRs_Pnlty";
            this.dgvcSaRs_Pnlty.Width = 70;
            // 
            // dgvcSaRs_Othrs
            // 
            this.dgvcSaRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcSaRs_Othrs.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = "dd/mm/yyyy";
            this.dgvcSaChq_Dt.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcSaChq_Dt.HeaderText = "Chq.Date";
            this.dgvcSaChq_Dt.MaxInputLength = 11;
            this.dgvcSaChq_Dt.Name = "dgvcSaChq_Dt";
            this.dgvcSaChq_Dt.Width = 80;
            // 
            // dgvcAtChln_Dt
            // 
            this.dgvcAtChln_Dt.DataPropertyName = "Chln_Dt_Str";
            dataGridViewCellStyle13.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = "dd/mm/yyyy";
            this.dgvcAtChln_Dt.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcAtChln_Dt.Frozen = true;
            this.dgvcAtChln_Dt.HeaderText = "Date";
            this.dgvcAtChln_Dt.MaxInputLength = 11;
            this.dgvcAtChln_Dt.Name = "dgvcAtChln_Dt";
            this.dgvcAtChln_Dt.Width = 80;
            // 
            // dgvcAtRs_Tax
            // 
            this.dgvcAtRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.dgvcAtRs_Tax.DefaultCellStyle = dataGridViewCellStyle14;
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
            this.dgvcAtBnk_BSR_Cd.MaxInputLength = 10;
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
            this.dgvcAtPymnt_Rcvd_Bnk.MaxInputLength = 50;
            this.dgvcAtPymnt_Rcvd_Bnk.Name = "dgvcAtPymnt_Rcvd_Bnk";
            this.dgvcAtPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcAtPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcAtRs_EduCss
            // 
            this.dgvcAtRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.dgvcAtRs_EduCss.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcAtRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcAtRs_EduCss.MaxInputLength = 9;
            this.dgvcAtRs_EduCss.Name = "dgvcAtRs_EduCss";
            this.dgvcAtRs_EduCss.Width = 80;
            // 
            // dgvcAtRs_SurC
            // 
            this.dgvcAtRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.dgvcAtRs_SurC.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcAtRs_SurC.HeaderText = "Surcharge";
            this.dgvcAtRs_SurC.MaxInputLength = 9;
            this.dgvcAtRs_SurC.Name = "dgvcAtRs_SurC";
            this.dgvcAtRs_SurC.Width = 80;
            // 
            // dgvcAtRs_Int
            // 
            this.dgvcAtRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = null;
            this.dgvcAtRs_Int.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcAtRs_Int.HeaderText = "Interest";
            this.dgvcAtRs_Int.MaxInputLength = 9;
            this.dgvcAtRs_Int.Name = "dgvcAtRs_Int";
            this.dgvcAtRs_Int.Width = 70;
            // 
            // dgvcAtRs_Pnlty
            // 
            this.dgvcAtRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.dgvcAtRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcAtRs_Pnlty.HeaderText = "Penalty";
            this.dgvcAtRs_Pnlty.MaxInputLength = 9;
            this.dgvcAtRs_Pnlty.Name = "dgvcAtRs_Pnlty";
            this.dgvcAtRs_Pnlty.Width = 70;
            // 
            // dgvcAtRs_Othrs
            // 
            this.dgvcAtRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.dgvcAtRs_Othrs.DefaultCellStyle = dataGridViewCellStyle19;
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
            dataGridViewCellStyle20.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = "dd/mm/yyyy";
            this.dgvcAtChq_Dt.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcAtChq_Dt.HeaderText = "Chq.Date";
            this.dgvcAtChq_Dt.MaxInputLength = 11;
            this.dgvcAtChq_Dt.Name = "dgvcAtChq_Dt";
            this.dgvcAtChq_Dt.Width = 80;
            // 
            // FrmAnxTaxPd_AST
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmAnxTaxPd_AST";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data  Entry  For  Tds,  Advance Tax,  Self Assessment Tax";
            this.Shown += new EventHandler(this.ShownFrmAnxTaxPdAst);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tpAdvTax.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAdvTax)).EndInit();
            this.tpTds.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvTds)).EndInit();
            this.tpSa.ResumeLayout(false);
            this.tpSa.PerformLayout();
            this.gbxInt234C.ResumeLayout(false);
            this.gbxInt234C.PerformLayout();
            ((ISupportInitialize)(this.dgvSaTax)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmAnxTaxPd_AST(iClientInterface pClientInterface)
        {
            // The managers are taken before InitializeComponent because CustomInitialize, which
            // runs after it, uses mGuiMngr on controls that must already exist.
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();

            CustomInitialize();
        }

        private void CustomInitialize()
        {
            // Layout stays suspended while styling and is resumed at the end of this method.
            SuspendLayout();

            // Form Setup
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            // Buttons, Controls Center
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave,
                "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear,
                "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReloadTds, Messages.FrmAnxTaxPdAst_TTipReloadTds, false, ConstBttn.KlrLoad,
                "btnLoad", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnPrint, Messages.FrmAnxTaxPdAst_TTipPrint, false, ConstBttn.KlrReport,
                "btnReport", Cursors.Hand);

            // One ToolTip instance serves every control below.
            var vToolTips = new ToolTip();
            vToolTips.SetToolTip(tbChq_Dt_Str, Messages.FrmAnxTaxPdAst_TTip234A);
            vToolTips.SetToolTip(lbl234ADt, Messages.FrmAnxTaxPdAst_TTip234A);
            vToolTips.SetToolTip(tbChln_Dt_Str, Messages.FrmAnxTaxPdAst_TTip234B);
            vToolTips.SetToolTip(lbl234BDt, Messages.FrmAnxTaxPdAst_TTip234B);
            vToolTips.SetToolTip(gbxInt234C, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(lbl234C_Jun, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(lbl234C_Sep, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(lbl234C_Dec, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(lbl234C_Mar, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(tbRs_Tax, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(tbRs_EduCss, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(tbRs_SurC, "Feed your own calculated 234C Interest, if required . . .");
            vToolTips.SetToolTip(tbRs_Int, "Feed your own calculated 234C Interest, if required . . .");

            mGuiMngr.SetTabPgKlr(new[] { tpTds, tpAdvTax, tpSa }, Constants.KlrScrn_DE, "");

            // Turned off before BindAst assigns the DataSource, so only the designer columns
            // appear, not one column per public property.
            dgvTds.AutoGenerateColumns = false;
            dgvAdvTax.AutoGenerateColumns = false;
            dgvSaTax.AutoGenerateColumns = false;

            // Routes the helper's change notifications to ControlsChangedHandler, so edits to the
            // bound 234 controls enable Save.
            mFormAstPd.AddControlsChangedEvent(this, ControlsChangedHandler);
            ResumeLayout(false);
        }

        /// <summary>
        /// Loads and binds all data, in this order: lists, mSec234 binding, prepared-by binding,
        /// grids, reset of the change flag, then the TDS merge. Any exception is reported and marks
        /// the form for closing.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                sLogger.Debug("retrieving Tax paid - Ast");
                AstPdInfo vPdInfo = mDataMngr.AstPdRetrieve();
                mParticList.AddRange(Mst_Partic.GetStringArray(vPdInfo.MasterParticNotes));
                mCurrTds.AddRange(vPdInfo.TxTds);
                mCurrAdv.AddRange(vPdInfo.TxAdv);
                mCurrSa.AddRange(vPdInfo.TxSa);
                mSec234 = vPdInfo.TxSec234_AB;
                mFormAstPd.Bind(this, vPdInfo.TxSec234_AB);
                mPrepBy = vPdInfo.PreprdBy;

                // One-way binding: typing never updates mPrepBy until DoSave calls WriteValue
                // explicitly.
                Binding vBinding1 = new Binding("Text", mPrepBy, "Drawn_On");
                vBinding1.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                tbPreprdBy.DataBindings.Add(vBinding1);
                tbPreprdBy.TextChanged += ControlsChangedHandler;

                BindAst();

                // Save is disabled and the flag cleared after binding, so loading does not count
                // as an edit. FetchTds, which runs next, can set the flag again if it adds or
                // fills TDS rows.
                btnSave.Enabled = false;
                ControlsChanged = false;

                FetchTds();
            }
            catch (Exception vEx)
            {
                mClientInterface.HandleException(vEx);
                mCloseThisForm = true;
            }

        }

        /// <summary>
        /// Wraps each list in a BindingList and attaches it to its grid. The CellValueChanged hooks
        /// are added only after the data source is set, so the initial fill is not counted as an
        /// edit. It is called once, from RetrieveData; a second call would attach the hooks twice.
        /// </summary>
        private void BindAst()
        {
            sLogger.Debug("binding Ast");
            mCurrTdsBindList = new BindingList<Anx_Tax_Pd_Ast>(mCurrTds);
            dgvTds.DataSource = mCurrTdsBindList;

            mCurrAdvBindList = new BindingList<Anx_Tax_Pd_Ast>(mCurrAdv);
            dgvAdvTax.DataSource = mCurrAdvBindList;

            mCurrSaBindList = new BindingList<Anx_Tax_Pd_Ast>(mCurrSa);
            dgvSaTax.DataSource = mCurrSaBindList;

            // The setter never disables Save on false; RetrieveData disables the button itself.
            ControlsChanged = false;
            tabControl.SelectedTab = tpTds;

            dgvTds.CellValueChanged += ControlsChangedHandler;
            dgvAdvTax.CellValueChanged += ControlsChangedHandler;
            dgvSaTax.CellValueChanged += ControlsChangedHandler;
        }

        private void ShownFrmAnxTaxPdAst(object sender, System.EventArgs e)
        {
            // Runs before any data is loaded.
            Utils_Gui.CycleThroughTabPages(tabControl);

            RetrieveData();

            // Loading happens here rather than in the constructor, so a failed load can close a
            // form that is already showing.
            if (mCloseThisForm) Close();
        }

        /// <summary>
        /// Setting true enables Save; setting false leaves the button's state as it is.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                if (value) btnSave.Enabled = true;
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// Both bound grids share this handler. The selected tab, not the sender, decides which
        /// Drawn_On column gets the suggestions. The array is copied from mParticList each time
        /// editing starts, so newly added items show up on the next edit.
        /// </summary>
        private void EcsDgv(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (tabControl.SelectedTab == tpAdvTax)
            {
                // add complete items for particulars
                Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcAtDrawn_On, e, mParticList.ToArray(), true);
            }
            else if (tabControl.SelectedTab == tpSa)
            {
                // add complete items for particulars
                Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcSaDrawn_On, e, mParticList.ToArray(), true);
            }
        }

        /// <summary>
        /// Shared by the advance-tax and self-assessment grids. As in EcsDgv, the active tab picks
        /// the grid whose Drawn_On column is handed over for adding autocomplete items.
        /// </summary>
        private void CvcDgv(object sender, DataGridViewCellEventArgs e)
        {
            if (tabControl.SelectedTab == tpAdvTax)
            {
                Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvAdvTax, e, dgvcAtDrawn_On, mParticList, CategPartic.Challans);
            }
            else if (tabControl.SelectedTab == tpSa)
            {
                Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvSaTax, e, dgvcSaDrawn_On, mParticList, CategPartic.Challans);
            }
        }

        /// <summary>
        /// Without unsaved changes the form closes with no prompt. Answering Yes runs DoSave, and a
        /// failed save cancels the close. Answering No disposes the form and lets the close go
        /// ahead.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult vDlgResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (vDlgResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        private void ValidatingDate234(object sender, CancelEventArgs e)
        {
            string vMsg;
            // Dates before 1 April of Constants.SYr are refused; the placeholder text and an empty box
            // count as no date and pass.
            var vLowestDate = new DateTime(Constants.SYr, 4, 1);
            // The general date check runs first; the lower bound is tested only when it has not
            // already cancelled.
            UtilsDate.ValidatingDate(sender, e);
            if (!e.Cancel)
            {
                string vStr = ((TextBox)sender).Text;
                if (!vStr.Equals("dd/mm/yyyy") && UtilsString.HasContent(vStr))
                {
                    // With SYr = Y, a date on 31 March of Y is refused, while one on 1 April of Y
                    // passes.
                    var vDate = DateTime.Parse(vStr);
                    if (vDate < vLowestDate)
                    {
                        vMsg = "Wrong Date for Section 234 A/B  !!" +
                               "\n\nShould be After  " + UtilsDate.CurrFinEnd.AddDays(1).ToString("dd/MM/yyyy") + "  . . .";
                        MessageBox.Show(vMsg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Both 234 date boxes share this handler and the one below; each just delegates to
        /// UtilsDate.
        /// </summary>
        private void EnterDate234(object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDate234(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Runs only for the advance-tax grid and only for its challan-date column. The new-row
        /// placeholder has no bound item and is skipped. A date outside the current financial year
        /// cancels the edit. An unparsable date (DateBad) or an exception lets the value through,
        /// leaving it to the DataError handler.
        /// </summary>
        private void CllVlgDgvAdv(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string vMsg;
            DataGridViewRow vRow = dgvAdvTax.Rows[e.RowIndex];
            DataGridViewColumn vColumn = dgvAdvTax.Columns[e.ColumnIndex];
            if (vRow.DataBoundItem != null)
            {
                // ReSharper disable once UnusedVariable
                var vItem1 = (Anx_Tax_Pd_Ast)vRow.DataBoundItem;
                if (vColumn == dgvcAtChln_Dt)
                {
                    try
                    {
                        DateTime vDate = UtilsDate.StringToDate((string)e.FormattedValue);
                        if (vDate != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(vDate))
                        {
                            vMsg = "Wrong Advance Tax Date !!" + "\n\nShould be between  [" +
                                   UtilsDate.CurrFinStart.ToString("dd/MM/yyyy") + "  &  " +
                                   UtilsDate.CurrFinEnd.ToString("dd/MM/yyyy") + "]  . . .";
                            MessageBox.Show(vMsg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    catch
                    {
                        // bad date , pass it on as it is
                    }
                }
            }
        }

        /// <summary>
        /// All three grids share this handler.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void ClickBtnSave(object sender, System.EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when nothing has changed (after a notice) and when the save succeeds, and
        /// false only when an exception occurs. On success it clears the flag before Close, so
        /// FrmClosing does not prompt again.
        /// </summary>
        private bool DoSave()
        {
            bool vResult = true;
            if (ControlsChanged)
            {
                try
                {
                    var vPdInfo = new AstPdInfo();
                    
                    // Filtering removes rows from the bound lists themselves, so they leave the
                    // grids even if the save later fails.
                    vPdInfo.TxTds = FilterBadDataBeforeSave(mCurrTds, dgvTds);
                    vPdInfo.TxAdv = FilterBadDataBeforeSave(mCurrAdv, dgvAdvTax);
                    vPdInfo.TxSa = FilterBadDataBeforeSave(mCurrSa, dgvSaTax);

                    // Control values must be pushed into mSec234 before the amount sum below reads
                    // them.
                    mFormAstPd.WriteValue(this, mSec234);
                    tbPreprdBy.DataBindings[0].WriteValue();
                    // For example, if both date boxes still show the placeholder and every amount
                    // is 0, the record is sent as null. If Rs_Int alone is 150, the sum is 150 and
                    // the record is kept.
                    vPdInfo.TxSec234_AB = null;
                    // preseve 234A/B data only if it has some datelike entries or a value
                    if (UtilsString.HasDate(tbChln_Dt_Str.Text) || UtilsString.HasDate(tbChq_Dt_Str.Text) ||
                        (mSec234.Rs_Tax + mSec234.Rs_EduCss + mSec234.Rs_SurC + mSec234.Rs_Int > 0))
                    {
                        vPdInfo.TxSec234_AB = mSec234;
                    }
                    // An empty name sends no prepared-by record.
                    vPdInfo.PreprdBy = null;
                    if (UtilsString.HasContent(tbPreprdBy.Text))
                    {
                        vPdInfo.PreprdBy = mPrepBy;
                    }

                    vPdInfo.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);

                    mDataMngr.AstPdSave(vPdInfo);

                    // Refreshes the grids after filtering and saving.
                    mCurrTdsBindList.ResetBindings();
                    mCurrAdvBindList.ResetBindings();
                    mCurrSaBindList.ResetBindings();

                    string vClientCode = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("TAX PAID Module for Client  '" + vClientCode + "'  Saved . . .", 
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // update Anx Report
                    mClientInterface.RepManager.Tds(false);

                    // Cleared before Close so that FrmClosing skips its prompt.
                    ControlsChanged = false;
                    Close();
                }
                catch (Exception vEx)
                {
                    // A false result makes FrmClosing cancel the close when this save came from
                    // the prompt.
                    vResult = false;
                    mClientInterface.HandleException(vEx);
                }
            }
            else
            {
                MessageBox.Show("No more changes to Save . . .");
            }

            return vResult;
        }

        /// <summary>
        /// Removes rows whose Tot_Amt is zero or negative from the given list and returns the
        /// remaining rows as an array. Bad rows are gathered first and removed in a second loop,
        /// because removing inside the first foreach would throw. For example, a row with every
        /// amount left at 0 is dropped.
        /// </summary>
        private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList, DataGridView dgv)
        {
            var vBadList = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast vTds in pList)
            {
                if (vTds.Tot_Amt <= 0)
                {
                    vBadList.Add(vTds);
                }
            }
            foreach (Anx_Tax_Pd_Ast vTds in vBadList)
            {
                pList.Remove(vTds);
            }
            dgv.Refresh();

            return pList.ToArray();
        }

        /// <summary>
        /// The default button is No. Clearing the BindingLists empties the underlying lists too,
        /// and the change flag enables Save, but nothing is stored until Save is pressed. Only the
        /// two date boxes are reset here; the other 234 amounts and the prepared-by name are left
        /// as they are.
        /// </summary>
        private void ClickBtnClear(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                mCurrTdsBindList.Clear();
                mCurrAdvBindList.Clear();
                mCurrSaBindList.Clear();
                ControlsChanged = true;
                
                tbChln_Dt_Str.Text = "dd/mm/yyyy";
                tbChq_Dt_Str.Text = "dd/mm/yyyy";

                tabControl.SelectedIndex = 0;
            }
        }

        private void ClickBtnReloadTds(object sender, System.EventArgs e)
        {
            FetchTds();
        }

        /// <summary>
        /// Prints the current self-assessment row. The null check skips the new-row placeholder,
        /// which has no bound item.
        /// </summary>
        private void ClickBtnPrint(object sender, EventArgs e)
        {
            if (dgvSaTax.CurrentRow != null)
            {
                var vTds = (Anx_Tax_Pd_Ast)dgvSaTax.CurrentRow.DataBoundItem;
                if (vTds != null)
                {
                    mClientInterface.RepManager.Challan(vTds);
                }
            }
        }

        /// <summary>
        /// Sums TDS from each income module and passes each total to AddTdsRow. The grid is reset
        /// only when the row count changed, that is, when at least one new row was added.
        /// </summary>
        private void FetchTds()
        {
            int vCount = mCurrTds.Count;

            // BEGIN salary
            var vSalInfo = mDataMngr.SalaryRetrieve();
            double vTdsSal = 0;
            foreach (Anx_Sal_Mn vSalMn in vSalInfo.SalariesMn)
            {
                vTdsSal += vSalMn.TDS;
            }
            AddTdsRow(MasterParams.Instance.GetByPFixCd("081_Salary"), vTdsSal);
            // END salary

            // BEGIN ihp
            var vOhpInfo = mDataMngr.OhpRetrieve();
            double vTdsHp = 0;
            foreach (Anx_Hp_Mn vHpMn in vOhpInfo.HpsMn)
            {
                vTdsHp += vHpMn.Tds;
            }
            AddTdsRow(MasterParams.Instance.GetByPFixCd("081_HPO"), vTdsHp);
            // END ihp

            // BEGIN bp
            var vBpInfo = mDataMngr.BpRetrieve();
            double vTdsBp = 0;
            foreach (Anx_BP_Mn vBpMn in vBpInfo.BpsMn)
            {
                vTdsBp += vBpMn.TDS;
            }
            AddTdsRow(MasterParams.Instance.GetByPFixCd("081_BP"), vTdsBp);
            // END bp

            // BEGIN ofos
            var vIfosInfo = mDataMngr.IfosRetrieve();
            var vIfCol = new IfosCollection(vIfosInfo.IfosMn);
            // Each other-source parameter except "051Lic" gets its own TDS row, filled with that
            // code's TotalTds.
            foreach (Parameter vParam in MasterParams.Instance["051", "051".Length+2])
            {
                if (vParam.P_Fix_Cd == "051Lic")
                {
                    continue;
                }
                IfosCollection vRetMn = vIfCol[vParam.P_Fix_Cd];
                AddTdsRow(vParam, vRetMn.TotalTds);
            }
            // END ofos
            if (vCount != mCurrTds.Count)
            {
                mCurrTdsBindList.ResetBindings();
            }
        }

        /// <summary>
        /// Merges one source total into the TDS list, matching rows by P_Fix_Cd. A total of zero or
        /// less adds nothing. A missing row is created through the BindingList, so it also lands in
        /// mCurrTds, and it takes P_Items as its description. The tax is filled only while the
        /// row's Rs_Tax is 0, so a reload never overwrites an entered amount: with computed TDS
        /// 5000, a row holding 4800 stays 4800, while a row holding 0 becomes 5000.
        /// </summary>
        private void AddTdsRow(Parameter pParam, double pTds)
        {
            if (pTds > 0)
            {
                // try to get tds that matches the params
                Anx_Tax_Pd_Ast vTds = null;
                foreach (Anx_Tax_Pd_Ast vItem in mCurrTds)
                {
                    if (vItem.P_Fix_Cd.Equals(pParam.P_Fix_Cd))
                    {
                        vTds = vItem;
                        break;
                    }
                }
                // if there is no instance, create a new and add 
                if (vTds == null)
                {
                    vTds = mCurrTdsBindList.AddNew();
                    vTds.Drawn_On = pParam.P_Items;
                    vTds.P_Fix_Cd = pParam.P_Fix_Cd;
                    ControlsChanged = true;
                }
                if (vTds.Rs_Tax == 0)
                {
                    vTds.Rs_Tax = pTds;
                    ControlsChanged = true;
                }
            }
        }

        /// <summary>
        /// Deleting a row in any grid counts as a change; the deletion is never cancelled.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// Logger named after this form's full type name.
        /// </summary>
        private static readonly ILog sLogger = LogManager.GetLogger(typeof(FrmAnxTaxPd_AST).FullName);
    }
}
