/*
 * Provides a window for entering, editing, deleting and renumbering one client's FA vouchers for
 * the current or the next assessment year. When the form is shown, RetrieveData loads that year's
 * vouchers, account master, groups and autocomplete phrases, fills the account combo columns and
 * starts a blank voucher. Choosing a voucher goes through the CurrentTran setter, which binds the
 * header text boxes and fills the item grid. Edits raise ControlsChanged, which enables Save.
 * DoSave checks the voucher with IsTranValid, writes it back, persists it and reloads everything.
 * Typing an unknown account name in the item grid can create that account through a quick dialog.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;
using ixdeVo.Library;

namespace ixdeVo.Forms0708 {
    /// <summary>
    /// A Windows Forms editor with two grids. The upper grid lists the year's vouchers and is
    /// read-only. The lower grid holds the debit and credit items of the voucher being edited.
    /// </summary>
    public class FrmFaClyTrans : Form {
        #region Form Variables & Properties
        #region Member Variables
        /// <summary>
        /// Display text for the "no account" entry, paired with value -1 in both combo lists.
        /// CllVlgDgvTranOthr turns it into an empty name before the lookup.
        /// </summary>
        private const string cBlankFaStr = "--";
        private IContainer components;
        /// <summary>
        /// The voucher being edited. It is replaced only through the CurrentTran setter, so the
        /// rebinding and row padding there always happen.
        /// </summary>
        private Fa_Cly_Tran_Mn mCurrentTran;
        /// <summary>
        /// The account master for the loaded year. CllVlgDgvTranOthr searches it by name, and
        /// accounts created through the quick dialog are added to it.
        /// </summary>
        private FaClyAccColl mAccColl = new FaClyAccColl();
        private Fa_Cly_Group[] mGroups = new Fa_Cly_Group[0];
        /// <summary>
        /// Used to bind the form's header controls to the current voucher, to copy their values
        /// back in DoSave, and to attach or detach ControlsChangedHandler.
        /// </summary>
        private BindingForm mFormCurrTran = new BindingForm(typeof(Fa_Cly_Tran_Mn));
        private FaClyTransColl mTransColl = new FaClyTransColl();
        /// <summary>
        /// A read-only view of mTransColl for the voucher grid. The collection is filled directly,
        /// so ResetBindings must be called before the grid shows any change.
        /// </summary>
        private BindingList<Fa_Cly_Tran_Mn> mblTransColl;
        private FaClyTransOthrColl mTransOthrColl = new FaClyTransOthrColl();
        /// <summary>
        /// Wraps mTransOthrColl for the item grid. AllowNew is off, so rows are added only by code:
        /// the padding in CurrentTran and the Ctrl+Alt+A key in KeyUp_DgvTranOthr.
        /// </summary>
        private BindingList<Fa_Cly_Tran_Othr> mblTransOthrColl;
        /// <summary>
        /// The account found by CllVlgDgvTranOthr for the cell being validated. CllVldDgvTranOthr
        /// reads it right after and writes its code into the same cell, or -1 when it is null.
        /// </summary>
        private Fa_Cly_Acc mVlgFaClyAcc;
        /// <summary>
        /// Together with mdtToDt, this is the inclusive range of allowed voucher dates.
        /// ChkChngNextYear switches it between the current and the next financial year.
        /// </summary>
        private DateTime mdtFromDt = UtilsDate.CurrFinStart;
        private DateTime mdtToDt = UtilsDate.CurrFinEnd;
        /// <summary>
        /// Items for the account and cost-centre combo columns. Each list holds the -1 blank entry
        /// plus one entry per account, sorted; the quick dialog adds to both.
        /// </summary>
        private List<ListControlItem> mAccList = new List<ListControlItem>();
        private List<ListControlItem> mSmyList = new List<ListControlItem>();

        private TextBox tbVchr_Date_Str;
        private TextBox tbVchr_No;
        private Button btnRenumber;
        private Label lblVchr_No;
        private Label lblVchr_Nrrtn;
        private TextBox tbVchr_Nrrtn;
        private Label lblVchr_Date_Str;
        private Label lblVchr_Total;
        private Button btnDeleteAll;
        internal CheckBox cbxNextYear;
        private Button btnReport;
        private CheckBox cbxRepeatAccs;
        private Button btnNew;
        private TextBox tbVchr_Total;
        private Button btnDelete;
        private Button btnSave;
        private GroupBox gbxTrans;
        private DataGridView dgvTranOthr;
        private Label lblFaClyTranO;
        private DataGridView dgvTranMn;
        private DataGridViewComboBoxColumn dgvcDr_Cr;
        private DataGridViewTextBoxColumn dgvcAmount;
        private DataGridViewComboBoxColumn dgvcAcc_Code;
        private DataGridViewComboBoxColumn dgvcSmry_Code;
        private DataGridViewTextBoxColumn dgvcAcc_Notes;
        private DataGridViewTextBoxColumn dgvcIt_Notes;
        private DataGridViewTextBoxColumn dgvcCurr_Bal;
        private DataGridViewTextBoxColumn dgvcVchr_No;
        private DataGridViewTextBoxColumn dgvcVchr_Date_Str;
        private DataGridViewTextBoxColumn dgvcVchr_Total;
        private DataGridViewTextBoxColumn dgvcVchr_Nrrtn;

        // Other Member Variables
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged, meaning the on-screen voucher has edits that have not
        /// been saved.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// While true, DblClickTran ignores double-clicks, so the current voucher cannot be
        /// switched.
        /// </summary>
        private bool mSuspendCccDgvTranListEventHandler = false;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private iFaDataMngr mFaDataMngr;
        private iFaClientInterface mFaClient;
        /// <summary>
        /// Rebuilt on each successful load. Its account and group dictionaries supply closing
        /// balances and the account names used in IsTranValid. It stays null until a load finds a
        /// non-empty account master.
        /// </summary>
        private FaHelper mFaHelper;
        /// <summary>
        /// Maps group ids to groups so that account names can carry their category prefix in the
        /// combo lists.
        /// </summary>
        private Dictionary<long, Fa_Cly_Group> dicGroups;

        /// <summary>
        /// The particulars and narration autocomplete lists are loaded once, on the first
        /// successful retrieve. CvcDgvTran keeps adding to them, and later reloads do not replace
        /// them.
        /// </summary>
        private List<string> mParticList;
        private List<string> mNrrtnList;
        #endregion Member Variables

        /// <summary>
        /// Switching to another voucher first asks whether to drop unsaved edits, with No as the
        /// default. Assigning the same object does nothing at all.
        /// </summary>
        private Fa_Cly_Tran_Mn CurrentTran {
            get { return mCurrentTran; }
            set {
                bool lProceed = true;
                if (!ReferenceEquals(mCurrentTran, value)) {
                    if (ControlsChanged) {
                        DialogResult lDiagRes = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        lProceed = lDiagRes == DialogResult.Yes;
                    }
                    if (lProceed) {
                        // The change handler is detached before the rebinding and attached again
                        // only after Bind, so values loaded into the controls are not counted as
                        // user edits.
                        mFormCurrTran.RemoveControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
                        mTransOthrColl.Clear();
                        mCurrentTran = value;
                        // Refreshes each stored item's Curr_Bal from its account's closing
                        // balance. An account code missing from the helper's dictionary shows as
                        // 0.
                        foreach (Fa_Cly_Tran_Othr lTranOthr in mCurrentTran.OtherItems) {
                            Fa_Cly_Acc lFaClyAcc = null;
                            mFaHelper.DicAccounts.TryGetValue(lTranOthr.Acc_Code, out lFaClyAcc);
                            lTranOthr.Curr_Bal = lFaClyAcc != null ? lFaClyAcc.ClosingBalance : 0;
                        }
                        mTransOthrColl.AddRange(mCurrentTran.OtherItems);
                        // Items are sorted by the Dr/Cr side before the blank rows are appended,
                        // so the padding always stays at the bottom.
                        mTransOthrColl.SortByDrCr();
                        // Pads the grid to 10 rows. A voucher with 3 items gets 7 blank rows, and
                        // one with 12 items gets none. Row index 1 is created only when the
                        // voucher has 0 or 1 items; it starts with Dr_Cr 1, which IsTranValid
                        // counts as credit.
                        for (int lCtr = mCurrentTran.OtherItems.Length; lCtr < 10; lCtr++) {
                            Fa_Cly_Tran_Othr lNewOthr = new Fa_Cly_Tran_Othr();
                            if (lCtr == 1) lNewOthr.Dr_Cr = 1;
                            mTransOthrColl.Add(lNewOthr);
                        }
                        mFormCurrTran.Bind(this, mCurrentTran);
                        mFormCurrTran.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
                        // The binding list sees the Clear, AddRange and Add calls above only after
                        // this reset.
                        mblTransOthrColl.ResetBindings();
                        // Clears the dirty flag, which also disables Save, after the freshly
                        // loaded voucher is shown.
                        ControlsChanged = false;
                        tbVchr_No.Focus();
                    }
                }
            }
        }
        #endregion Form Variables & Properties

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Indigenously aggregated windows code
        /// <summary>
        /// Builds the controls, the layout and the event wiring. CustomInitialize turns column
        /// autogeneration off, so each column's DataPropertyName must match a property of
        /// Fa_Cly_Tran_Mn or Fa_Cly_Tran_Othr for the grids to show data.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.tbVchr_Total = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.cbxRepeatAccs = new System.Windows.Forms.CheckBox();
            this.btnReport = new System.Windows.Forms.Button();
            this.cbxNextYear = new System.Windows.Forms.CheckBox();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.lblVchr_Total = new System.Windows.Forms.Label();
            this.lblVchr_Date_Str = new System.Windows.Forms.Label();
            this.tbVchr_Nrrtn = new System.Windows.Forms.TextBox();
            this.lblVchr_Nrrtn = new System.Windows.Forms.Label();
            this.lblVchr_No = new System.Windows.Forms.Label();
            this.btnRenumber = new System.Windows.Forms.Button();
            this.tbVchr_No = new System.Windows.Forms.TextBox();
            this.tbVchr_Date_Str = new System.Windows.Forms.TextBox();
            this.gbxTrans = new System.Windows.Forms.GroupBox();
            this.dgvTranMn = new System.Windows.Forms.DataGridView();
            this.dgvcVchr_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVchr_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVchr_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVchr_Nrrtn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblFaClyTranO = new System.Windows.Forms.Label();
            this.dgvTranOthr = new System.Windows.Forms.DataGridView();
            this.dgvcDr_Cr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcSmry_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAcc_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIt_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCurr_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxTrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTranMn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTranOthr)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(406, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(598, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // tbVchr_Total
            // 
            this.tbVchr_Total.Location = new System.Drawing.Point(320, 177);
            this.tbVchr_Total.MaxLength = 15;
            this.tbVchr_Total.Name = "tbVchr_Total";
            this.tbVchr_Total.Size = new System.Drawing.Size(116, 21);
            this.tbVchr_Total.TabIndex = 8;
            this.tbVchr_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVchr_Total.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngNumeric);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(502, 405);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 12;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // cbxRepeatAccs
            // 
            this.cbxRepeatAccs.BackColor = System.Drawing.SystemColors.Info;
            this.cbxRepeatAccs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxRepeatAccs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbxRepeatAccs.Location = new System.Drawing.Point(563, 20);
            this.cbxRepeatAccs.Name = "cbxRepeatAccs";
            this.cbxRepeatAccs.Size = new System.Drawing.Size(196, 18);
            this.cbxRepeatAccs.TabIndex = 2;
            this.cbxRepeatAccs.Text = "Check  A/c Repeatation ?";
            this.cbxRepeatAccs.UseVisualStyleBackColor = false;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(692, 405);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 14;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // cbxNextYear
            // 
            this.cbxNextYear.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxNextYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbxNextYear.Location = new System.Drawing.Point(317, 20);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new System.Drawing.Size(229, 18);
            this.cbxNextYear.TabIndex = 1;
            this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
            this.cbxNextYear.UseVisualStyleBackColor = false;
            this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ChkChngNextYear);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeleteAll.Location = new System.Drawing.Point(8, 405);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(95, 26);
            this.btnDeleteAll.TabIndex = 17;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.Click += new System.EventHandler(this.ClickBtnDeleteAll);
            // 
            // lblVchr_Total
            // 
            this.lblVchr_Total.BackColor = System.Drawing.Color.Tan;
            this.lblVchr_Total.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVchr_Total.Location = new System.Drawing.Point(320, 161);
            this.lblVchr_Total.Name = "lblVchr_Total";
            this.lblVchr_Total.Size = new System.Drawing.Size(116, 15);
            this.lblVchr_Total.TabIndex = 7;
            this.lblVchr_Total.Text = "Voucher Amount";
            this.lblVchr_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVchr_Date_Str
            // 
            this.lblVchr_Date_Str.BackColor = System.Drawing.Color.Tan;
            this.lblVchr_Date_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVchr_Date_Str.Location = new System.Drawing.Point(320, 110);
            this.lblVchr_Date_Str.Name = "lblVchr_Date_Str";
            this.lblVchr_Date_Str.Size = new System.Drawing.Size(116, 15);
            this.lblVchr_Date_Str.TabIndex = 4;
            this.lblVchr_Date_Str.Text = "Voucher  Date";
            this.lblVchr_Date_Str.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVchr_Nrrtn
            // 
            this.tbVchr_Nrrtn.Location = new System.Drawing.Point(476, 75);
            this.tbVchr_Nrrtn.MaxLength = 250;
            this.tbVchr_Nrrtn.Multiline = true;
            this.tbVchr_Nrrtn.Name = "tbVchr_Nrrtn";
            this.tbVchr_Nrrtn.Size = new System.Drawing.Size(248, 72);
            this.tbVchr_Nrrtn.TabIndex = 10;
            // 
            // lblVchr_Nrrtn
            // 
            this.lblVchr_Nrrtn.BackColor = System.Drawing.Color.Tan;
            this.lblVchr_Nrrtn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVchr_Nrrtn.Location = new System.Drawing.Point(476, 59);
            this.lblVchr_Nrrtn.Name = "lblVchr_Nrrtn";
            this.lblVchr_Nrrtn.Size = new System.Drawing.Size(248, 15);
            this.lblVchr_Nrrtn.TabIndex = 9;
            this.lblVchr_Nrrtn.Text = "N a r r a t i o n";
            this.lblVchr_Nrrtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVchr_No
            // 
            this.lblVchr_No.BackColor = System.Drawing.Color.Tan;
            this.lblVchr_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVchr_No.Location = new System.Drawing.Point(320, 59);
            this.lblVchr_No.Name = "lblVchr_No";
            this.lblVchr_No.Size = new System.Drawing.Size(117, 15);
            this.lblVchr_No.TabIndex = 3;
            this.lblVchr_No.Text = "Voucher  #";
            this.lblVchr_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRenumber
            // 
            this.btnRenumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenumber.Location = new System.Drawing.Point(120, 405);
            this.btnRenumber.Name = "btnRenumber";
            this.btnRenumber.Size = new System.Drawing.Size(95, 26);
            this.btnRenumber.TabIndex = 18;
            this.btnRenumber.Text = "Renumber";
            this.btnRenumber.Click += new System.EventHandler(this.ClickBtnRenumber);
            // 
            // tbVchr_No
            // 
            this.tbVchr_No.Location = new System.Drawing.Point(320, 75);
            this.tbVchr_No.MaxLength = 5;
            this.tbVchr_No.Name = "tbVchr_No";
            this.tbVchr_No.ReadOnly = true;
            this.tbVchr_No.Size = new System.Drawing.Size(116, 21);
            this.tbVchr_No.TabIndex = 4;
            // 
            // tbVchr_Date_Str
            // 
            this.tbVchr_Date_Str.Location = new System.Drawing.Point(320, 126);
            this.tbVchr_Date_Str.MaxLength = 10;
            this.tbVchr_Date_Str.Name = "tbVchr_Date_Str";
            this.tbVchr_Date_Str.Size = new System.Drawing.Size(116, 21);
            this.tbVchr_Date_Str.TabIndex = 5;
            this.tbVchr_Date_Str.Text = "dd/mm/yyyy";
            this.tbVchr_Date_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbVchr_Date_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbVchr_Date_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // gbxTrans
            // 
            this.gbxTrans.Controls.Add(this.dgvTranMn);
            this.gbxTrans.Controls.Add(this.lblFaClyTranO);
            this.gbxTrans.Controls.Add(this.dgvTranOthr);
            this.gbxTrans.Controls.Add(this.cbxRepeatAccs);
            this.gbxTrans.Controls.Add(this.cbxNextYear);
            this.gbxTrans.Controls.Add(this.tbVchr_No);
            this.gbxTrans.Controls.Add(this.tbVchr_Total);
            this.gbxTrans.Controls.Add(this.tbVchr_Nrrtn);
            this.gbxTrans.Controls.Add(this.tbVchr_Date_Str);
            this.gbxTrans.Controls.Add(this.lblVchr_No);
            this.gbxTrans.Controls.Add(this.lblVchr_Total);
            this.gbxTrans.Controls.Add(this.lblVchr_Date_Str);
            this.gbxTrans.Controls.Add(this.lblVchr_Nrrtn);
            this.gbxTrans.Location = new System.Drawing.Point(6, 1);
            this.gbxTrans.Name = "gbxTrans";
            this.gbxTrans.Size = new System.Drawing.Size(765, 401);
            this.gbxTrans.TabIndex = 28;
            this.gbxTrans.TabStop = false;
            // 
            // dgvTranMn
            // 
            this.dgvTranMn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTranMn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcVchr_No,
            this.dgvcVchr_Date_Str,
            this.dgvcVchr_Total,
            this.dgvcVchr_Nrrtn});
            this.dgvTranMn.Location = new System.Drawing.Point(6, 13);
            this.dgvTranMn.Name = "dgvTranMn";
            this.dgvTranMn.RowHeadersVisible = false;
            this.dgvTranMn.RowTemplate.Height = 18;
            this.dgvTranMn.Size = new System.Drawing.Size(305, 190);
            this.dgvTranMn.StandardTab = true;
            this.dgvTranMn.TabIndex = 0;
            this.dgvTranMn.DoubleClick += new System.EventHandler(this.DblClickTran);
            // 
            // dgvcVchr_No
            // 
            this.dgvcVchr_No.DataPropertyName = "Vchr_No";
            this.dgvcVchr_No.HeaderText = "V\u00A0#";
            this.dgvcVchr_No.Name = "dgvcVchr_No";
            this.dgvcVchr_No.Width = 40;
            // 
            // dgvcVchr_Date_Str
            // 
            this.dgvcVchr_Date_Str.DataPropertyName = "Vchr_Date_Str";
            this.dgvcVchr_Date_Str.HeaderText = "V\u00A0Date";
            this.dgvcVchr_Date_Str.Name = "dgvcVchr_Date_Str";
            this.dgvcVchr_Date_Str.Width = 90;
            // 
            // dgvcVchr_Total
            // 
            this.dgvcVchr_Total.DataPropertyName = "Vchr_Total";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcVchr_Total.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcVchr_Total.HeaderText = "Amount";
            this.dgvcVchr_Total.Name = "dgvcVchr_Total";
            this.dgvcVchr_Total.Width = 90;
            // 
            // dgvcVchr_Nrrtn
            // 
            this.dgvcVchr_Nrrtn.DataPropertyName = "Vchr_Nrrtn";
            this.dgvcVchr_Nrrtn.HeaderText = "Narration";
            this.dgvcVchr_Nrrtn.Name = "dgvcVchr_Nrrtn";
            this.dgvcVchr_Nrrtn.Width = 200;
            // 
            // lblFaClyTranO
            // 
            this.lblFaClyTranO.BackColor = System.Drawing.Color.Tan;
            this.lblFaClyTranO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFaClyTranO.Location = new System.Drawing.Point(6, 206);
            this.lblFaClyTranO.Name = "lblFaClyTranO";
            this.lblFaClyTranO.Size = new System.Drawing.Size(753, 15);
            this.lblFaClyTranO.TabIndex = 11;
            this.lblFaClyTranO.Text = "Items  of  Voucher # ";
            this.lblFaClyTranO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvTranOthr
            // 
            this.dgvTranOthr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTranOthr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDr_Cr,
            this.dgvcAmount,
            this.dgvcAcc_Code,
            this.dgvcSmry_Code,
            this.dgvcAcc_Notes,
            this.dgvcIt_Notes,
            this.dgvcCurr_Bal});
            this.dgvTranOthr.Location = new System.Drawing.Point(6, 224);
            this.dgvTranOthr.Name = "dgvTranOthr";
            this.dgvTranOthr.RowHeadersWidth = 24;
            this.dgvTranOthr.RowTemplate.Height = 18;
            this.dgvTranOthr.Size = new System.Drawing.Size(753, 173);
            this.dgvTranOthr.TabIndex = 12;
            this.dgvTranOthr.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldDgvTranOthr);
            this.dgvTranOthr.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvTranOthr);
            this.dgvTranOthr.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvTran);
            this.dgvTranOthr.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvTranOthr.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ecsDgvTranOthr);
            this.dgvTranOthr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp_DgvTranOthr);
            // 
            // dgvcDr_Cr
            // 
            this.dgvcDr_Cr.DataPropertyName = "Dr_Cr";
            this.dgvcDr_Cr.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcDr_Cr.Frozen = true;
            this.dgvcDr_Cr.HeaderText = "Dr/Cr";
            this.dgvcDr_Cr.Name = "dgvcDr_Cr";
            this.dgvcDr_Cr.Width = 50;
            // 
            // dgvcAmount
            // 
            this.dgvcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAmount.Frozen = true;
            this.dgvcAmount.HeaderText = "Amount";
            this.dgvcAmount.Name = "dgvcAmount";
            this.dgvcAmount.Width = 80;
            // 
            // dgvcAcc_Code
            // 
            this.dgvcAcc_Code.DataPropertyName = "Acc_Code";
            this.dgvcAcc_Code.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcAcc_Code.Frozen = true;
            this.dgvcAcc_Code.HeaderText = "Account Name";
            this.dgvcAcc_Code.Name = "dgvcAcc_Code";
            this.dgvcAcc_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAcc_Code.Width = 175;
            // 
            // dgvcSmry_Code
            // 
            this.dgvcSmry_Code.DataPropertyName = "Smry_Code";
            this.dgvcSmry_Code.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvcSmry_Code.HeaderText = "Cost\u00A0Centre\u00A0Name";
            this.dgvcSmry_Code.Name = "dgvcSmry_Code";
            this.dgvcSmry_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSmry_Code.Width = 125;
            // 
            // dgvcAcc_Notes
            // 
            this.dgvcAcc_Notes.DataPropertyName = "Acc_Notes";
            this.dgvcAcc_Notes.HeaderText = "Narration";
            this.dgvcAcc_Notes.Name = "dgvcAcc_Notes";
            // 
            // dgvcIt_Notes
            // 
            this.dgvcIt_Notes.DataPropertyName = "It_Notes";
            this.dgvcIt_Notes.HeaderText = "IT Notes";
            this.dgvcIt_Notes.Name = "dgvcIt_Notes";
            // 
            // dgvcCurr_Bal
            // 
            this.dgvcCurr_Bal.DataPropertyName = "Curr_Bal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcCurr_Bal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCurr_Bal.HeaderText = "Curr.\u00A0Bal.";
            this.dgvcCurr_Bal.MaxInputLength = 15;
            this.dgvcCurr_Bal.Name = "dgvcCurr_Bal";
            this.dgvcCurr_Bal.ReadOnly = true;
            this.dgvcCurr_Bal.Width = 96;
            // 
            // FrmFaClyTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxTrans);
            this.Controls.Add(this.btnRenumber);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaClyTrans";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fa Transactions :";
            this.Shown += new System.EventHandler(this.ShownFrmAnxTran);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxTrans.ResumeLayout(false);
            this.gbxTrans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTranMn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTranOthr)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Indigenously aggregated windows code

        #region Constructor & Custom Methods
        /// <summary>
        /// The client and data managers are stored before InitializeComponent and CustomInitialize,
        /// because CustomInitialize already uses mClientInterface and mGuiMngr. No data is loaded
        /// until the Shown event.
        /// </summary>
        public FrmFaClyTrans(iClientInterface pClientInterface, iFaClientInterface pFaClient) {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            mFaClient = pFaClient;
            mFaDataMngr = pFaClient.DataMngr;

            InitializeComponent();
            CustomInitialize();
        }
        private void CustomInitialize() {
            this.SuspendLayout();
            this.Text = " FA Vouchers For  :  " + mClientInterface.CurrentClient.FullName;

            // This is a second CellValueChanged handler besides CvcDgvTran. Any change to an item
            // cell marks the voucher dirty and enables Save.
            dgvTranOthr.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

            // With autogeneration off, the grids show only the designer columns, not every public
            // property of the bound items.
            dgvTranMn.AutoGenerateColumns = false;
            dgvTranOthr.AutoGenerateColumns = false;
            dgvcAcc_Code.DropDownWidth = 300;
            dgvcSmry_Code.DropDownWidth = 300;

            // The voucher list is view-only. Vouchers change only through save, delete, delete-all
            // and renumber, each followed by a reload.
            mblTransColl = new BindingList<Fa_Cly_Tran_Mn>(mTransColl);
            mblTransColl.AllowEdit = false;
            mblTransColl.AllowNew = false;
            mblTransColl.AllowRemove = false;
            dgvTranMn.DataSource = mblTransColl;

            mblTransOthrColl = new BindingList<Fa_Cly_Tran_Othr>(mTransOthrColl);
            mblTransOthrColl.AllowNew = false;
            dgvTranOthr.DataSource = mblTransOthrColl;

            #region Window & Controls - appearance - Event wiring
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
           
            mGuiMngr.SetButtonProperties(btnSave, Messages.FrmClyTran_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmClyTran_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnNew, Messages.FrmClyTran_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.FrmClyTran_TipReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnRenumber, Messages.FrmClyTran_TipRenumber, false, ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDeleteAll, Messages.FrmClyTran_TipDeleteAll, false, ConstBttn.KlrLoad, "btnClear", Cursors.Hand);
            
            

            ToolTip toolTip = new ToolTip();
            string str = "To work for Ass.Year (" + Constants.YearAssNext + ") . . .";
            toolTip.SetToolTip(cbxNextYear, str);
            toolTip.SetToolTip(dgvTranMn, Messages.FrmClyTran_TipSelect);
            #endregion Window & Controls - appearance - Event wiring

            gbxTrans.BackColor = Constants.KlrScrn_DE;

            // Fills the Dr/Cr combo column with the side labels and their values, which the rows'
            // Dr_Cr property binds to.
            ListControlItem.AssignListToDgvcCombo(dgvcDr_Cr, UtilsMain.StringPairs(DrCr.sDrCr, DrCr.iCDrCr, false));
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Loads the year given by GetYearCN. Both collections are cleared first, so a failed or
        /// empty load leaves the grids empty. An exception or an empty account master sets
        /// mCloseThisForm, and the callers then close the form.
        /// </summary>
        private void RetrieveData() {
            try {
                mTransColl.Clear();
                mAccColl.Clear();
                
                TranInfo lTranInfo = mFaDataMngr.FaTranRetrieve(GetYearCN());

                // An empty account master leaves the helper and lists untouched. The close flag is
                // then honoured by ShownFrmAnxTran and ChkChngNextYear.
                if ((null != lTranInfo.MstClyAcc) && (lTranInfo.MstClyAcc.Length > 0)) {
                    // A new helper is built for each load, so its dictionaries match the year just
                    // retrieved.
                    mFaHelper = new FaHelper(mDataMngr.CurrentClient, GetYearCN(), lTranInfo);
                    mTransColl.AddRange(lTranInfo.TranMns);
                    #region Set Description List for AutoComplete
                    string[] lStrs;
                    // The autocomplete lists are built only while still null, so a reload keeps
                    // phrases already added during this session.
                    if (mParticList == null) {
                        mParticList = new List<string>();
                        lStrs = Mst_Partic.GetStringArray(lTranInfo.MasterParticNotes);
                        mParticList.AddRange(lStrs);
                    }
                    if (mNrrtnList == null) {
                        mNrrtnList = new List<string>();
                        lStrs = Fa_Mst_Nrrtn.GetStringArray(lTranInfo.MstNrrtn);
                        mNrrtnList.AddRange(lStrs);
                    }
                    #endregion Set Description List for AutoComplete

                    mblTransColl.ResetBindings();
                    mGroups = lTranInfo.MstClyGrp;
                    dicGroups = Fa_Cly_Group.Dictionary(mGroups);
                    mAccColl.AddRange(lTranInfo.MstClyAcc);

                    mAccList.Clear();
                    mSmyList.Clear();
                    // The -1 entry lets a row carry no account. IsTranValid rejects any non-blank
                    // row that still holds -1.
                    mAccList.Add(new ListControlItem(cBlankFaStr, -1L));
                    mSmyList.Add(new ListControlItem(cBlankFaStr, -1L));

                    foreach (Fa_Cly_Acc lFaClyAcc in lTranInfo.MstClyAcc) {
                        string lStr = lFaClyAcc.GetCategPrefixWithName(dicGroups);
                        mAccList.Add(new ListControlItem(lStr, lFaClyAcc.Acc_Code));
                        mSmyList.Add(new ListControlItem(lStr, lFaClyAcc.Acc_Code));
                    }
                    mAccList.Sort();
                    mSmyList.Sort();

                    // The combo columns are refilled before SetNewTran binds the padded rows, so
                    // the account codes can show as names.
                    ListControlItem.AssignListToDgvcCombo(dgvcAcc_Code, mAccList);
                    ListControlItem.AssignListToDgvcCombo(dgvcSmry_Code, mSmyList);

                    // Starts a fresh voucher after every load, including the reloads after save,
                    // delete and renumber.
                    SetNewTran();
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                }
                else {
                    MessageBox.Show("A/c Master is Empty  !!\n\nCreate atleast One A/c in ACCOUNT MASTER & come Back . . .",
                    "Empty Account Master !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mCloseThisForm = true;
                }
            }
            catch (Exception lEx) {
                mClientInterface.HandleException(lEx);
                mCloseThisForm = true;
            }
        }
        /// <summary>
        /// Returns 1 for the current year or 2 when the next-year box is ticked. The same code is
        /// passed to retrieve, save defaults, renumber and quick account creation.
        /// </summary>
        private int GetYearCN() {
            if (!cbxNextYear.Checked) return 1;
            else return 2;
        }
        #endregion Constructor & Custom Methods

        #region UI Event Methods - Deal
        #region Form & ControlsChanged Event Methods
        /// <summary>
        /// Data is loaded on Shown rather than in the constructor, so load failures and the
        /// empty-master warning appear over a visible window before it closes.
        /// </summary>
        private void ShownFrmAnxTran(object sender, EventArgs e) {
            RetrieveData();
            if (mCloseThisForm) Close();
            ControlsChanged = false;
        }
        private bool ControlsChanged {
            get { return mControlsChanged; }
            // Save is enabled exactly when there are unsaved edits, because the setter keeps the
            // button in step with the flag.
            set { mControlsChanged = value; btnSave.Enabled = value ; }
        }
        private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
            ControlsChanged = true;
        }
        /// <summary>
        /// After an item cell changes, its text is offered to the narration and IT-notes
        /// autocomplete lists. The last argument 1 is passed as given to the helper.
        /// </summary>
        private void CvcDgvTran(object sender, DataGridViewCellEventArgs e) {
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvTranOthr, e, dgvcAcc_Notes, mNrrtnList, 1);
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvTranOthr, e, dgvcIt_Notes  , mParticList, 1);
        }
        /// <summary>
        /// The date range is switched before the reload, so later date checks use the newly chosen
        /// year. SetNewTran inside RetrieveData clears ControlsChanged first, so no unsaved-changes
        /// prompt appears here.
        /// </summary>
        private void ChkChngNextYear(object sender, EventArgs e) {
            if (cbxNextYear.Checked) {
                mdtFromDt = UtilsDate.NextFinStart;
                mdtToDt = UtilsDate.NextFinEnd;
            }
            else {
                mdtFromDt = UtilsDate.CurrFinStart;
                mdtToDt = UtilsDate.CurrFinEnd;
            }
            RetrieveData();
            if (mCloseThisForm) Close();
        }
        #endregion Form Event Methods

        #region Receipt Date & ChqAmt/NFChqAmt Event Methods
        private void EnterDate(object sender, EventArgs e) {
            UtilsDate.EnterDate(sender, e);
        }
        private void LeaveDate(object sender, EventArgs e) {
            UtilsDate.LeaveDate(sender, e);
        }
        /// <summary>
        /// The placeholder text and an empty box skip validation. Otherwise the shared date check
        /// runs first, and only a parsable date is compared with the inclusive range. For example,
        /// a date one day after mdtToDt cancels the event and keeps focus in the box.
        /// </summary>
        private void ValidatingDate(object sender, CancelEventArgs e) {
            if (!tbVchr_Date_Str.Text.Equals("dd/mm/yyyy") && !tbVchr_Date_Str.Text.Equals(string.Empty)) {
                UtilsDate.ValidatingDate(sender, e);
                if (!e.Cancel) {
                    string lStrDate = ((TextBox)sender).Text;
                    DateTime lDtxEntered = DateTime.Parse(lStrDate);
                    if (lDtxEntered < mdtFromDt || lDtxEntered > mdtToDt) {
                        MessageBox.Show("Voucher Date should be between  (" + mdtFromDt.ToString("dd/MM/yyyy") + "  &  " + mdtToDt.ToString("dd/MM/yyyy") +
                            ")", "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion Receipt Date & ChqAmt/NFChqAmt Event Methods

        /// <summary>
        /// Cancelling keeps focus in the amount box until its text passes the numeric check.
        /// </summary>
        private void VldtngNumeric(object sender, CancelEventArgs e) {
            e.Cancel = !CommonLib.ValidatingNumeric(((Control)sender).Text);
        }
        #endregion UI Event Methods - Deal

        #region UI Event Methods - - Control Bottons Event Methods
        /// <summary>
        /// Gathers every failure into one message rather than stopping at the first. On success it
        /// also changes the items: it writes the voucher total, renumbers Ctr and fills empty
        /// cost-centre codes, so DoSave must call it before saving.
        /// </summary>
        private bool IsTranValid() {
            bool lBool = true;
            Fa_Cly_Acc lFaClyAcc = null;
            #region Validations
            StringBuilder lSB = new StringBuilder();
            lSB.Append("Validation Failure(s) :\n\n");
            // Blank padding rows count toward Count, so this fires only when the item collection
            // is truly empty.
            if (mTransOthrColl.Count == 0) {
                lSB.Append("No Items present in Transaction . . .\n");
                lBool = false;
            }
            // Each loop stops at the first bad non-blank row. At most one of the two messages
            // below is added, even if several rows are faulty.
            foreach (Fa_Cly_Tran_Othr lFaClyTranOthr in mTransOthrColl) {
                if (!lFaClyTranOthr.IsBlank) {
                    if (lFaClyTranOthr.Acc_Code == -1) {
                        lSB.Append("Account Name Not Specified in (at least) one Item\n");
                        lBool = false;
                        break;
                    }
                    if (lFaClyTranOthr.Amount == 0) {
                        lSB.Append("An item is recorded with Amount 0\n");
                        lBool = false;
                        break;
                    }
                }
            }
            int lCtr = 1;
            #region Repeating a/c validation
            // The same-account check runs only when the box is ticked. lCtr makes its message
            // appear once, however many repeats exist, and blank rows are ignored.
            if (cbxRepeatAccs.Checked) {
                Dictionary<long, double> lRepeatCheck = new Dictionary<long, double>();
                foreach (Fa_Cly_Tran_Othr lFaClyTranOthr in mTransOthrColl) {
                    if (lFaClyTranOthr.IsBlank) continue;
                    if (lRepeatCheck.ContainsKey(lFaClyTranOthr.Acc_Code)) {
                        if (lCtr == 1) {
                            lSB.Append("Account Names Repeated in the same Voucher !!\n");
                            lCtr++;
                        }
                        lBool = false;
                    }
                    else {
                        lRepeatCheck[lFaClyTranOthr.Acc_Code] = lFaClyTranOthr.Acc_Code;
                    }
                }
            }

            // Runs only if every earlier check passed, which ensures that no non-blank row still
            // holds -1 before the DicAccounts indexer is used.
            if (lBool) {
                Dictionary<long, string> lDics_Dr = new Dictionary<long, string>();
                Dictionary<long, string> lDics_Cr = new Dictionary<long, string>();
                foreach (Fa_Cly_Tran_Othr lFaClyTranOthr in mTransOthrColl) {
                    if (!lFaClyTranOthr.IsBlank) {
                        lFaClyAcc = mFaHelper.DicAccounts[lFaClyTranOthr.Acc_Code];
                        string lStr = lFaClyAcc.Acc_Name;
                        if (lFaClyTranOthr.Dr_Cr == 0) lDics_Dr[lFaClyTranOthr.Acc_Code] = lStr;
                        else if (lFaClyTranOthr.Dr_Cr == 1) lDics_Cr[lFaClyTranOthr.Acc_Code] = lStr;
                    }
                }
                lCtr = 1;
                // This check runs whether or not the repeat box is ticked. Each account found on
                // both sides is listed by name; for example, Cash as a debit in one row and a
                // credit in another adds "  A/c : Cash".
                foreach (long lLng in lDics_Dr.Keys) {
                    if (lDics_Cr.ContainsKey(lLng)) {
                        if (lCtr == 1) {
                            lSB.Append("Account Names Repeated in Dr. & Cr. of the same Voucher !!\n");
                            lCtr++;
                        }
                        lSB.Append("  A/c : " + lDics_Dr[lLng] + "\n");
                        lBool = false;
                    }
                }
            }
            #endregion Repeating a/c validation
            // Sums every row, blank ones included. Dr_Cr 0 is debit and any other value is credit.
            // The tally uses decimal, so that summing binary doubles cannot leave a tiny nonzero
            // residue on a balanced voucher. The double totals are used only for display.
            double lDbl_Dr = 0,lDbl_Cr = 0;
            decimal lDecamlDr_Cr = new decimal();
            foreach (Fa_Cly_Tran_Othr lFaClyTranOthr in mTransOthrColl) {
                if (lFaClyTranOthr.Dr_Cr.Equals(0)) {
                    lDecamlDr_Cr = lDecamlDr_Cr + Convert.ToDecimal( lFaClyTranOthr.Amount);
                    lDbl_Dr += lFaClyTranOthr.Amount;
                }
               else {
                    lDecamlDr_Cr = lDecamlDr_Cr - Convert.ToDecimal( lFaClyTranOthr.Amount);
                    lDbl_Cr += lFaClyTranOthr.Amount;
               }
            }
            if (lDecamlDr_Cr != 0) {
                lBool = false;
                lSB.Append("Debit & Credit Totals did not Tally . . ."
                    + "(" + lDecamlDr_Cr + ")\n\tDebit : " + lDbl_Dr + " | Credit : " + lDbl_Cr + "\n");
            }
            else if (lDbl_Dr == 0) {
                lBool = false;
                lSB.Append("Amount can not be Zero . . .\n");
            }

            // A date that cannot be parsed and one outside mdtFromDt to mdtToDt produce the same
            // message.
            try {
                DateTime lDt = DateTime.Parse(tbVchr_Date_Str.Text);
                if (lDt < mdtFromDt || lDt > mdtToDt) {
                    lBool = false;
                    lSB.Append("Voucher Date is Incorrect . . .\n");
                }
            }
            catch {
                lBool = false;
                lSB.Append("Voucher Date is Incorrect . . .\n");
            }
            if (!lBool) {
                MessageBox.Show(lSB.ToString(), "Voucher  Validation  Errors  . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                // The voucher total shown is the debit total; for example, 1500 becomes "1500.00".
                tbVchr_Total.Text = lDbl_Dr.ToString("#.00");
                // Ctr is assigned to every row, blanks included. DoSave then drops the blank rows,
                // so a blank row between filled ones leaves a gap, such as 0, 1, 3.
                int lCtr_2 = 0;
                foreach (Fa_Cly_Tran_Othr lFaClyTranOthr in mTransOthrColl) {
                    lFaClyTranOthr.Ctr = lCtr_2++;
                    // A row without a cost centre (-1) takes its own account code as Smry_Code.
                    lFaClyTranOthr.Smry_Code = lFaClyTranOthr.Smry_Code.Equals(-1L) ? lFaClyTranOthr.Acc_Code : lFaClyTranOthr.Smry_Code;
                }
            }
            #endregion Validations
            return lBool;
        }
        private void ClickBtnNew(object sender, EventArgs e) {
            SetNewTran();
        }
        /// <summary>
        /// The new voucher number is one past the highest loaded number; for example, 41 gives 42.
        /// The flag is cleared before CurrentTran is assigned, so the setter does not prompt.
        /// DoSave reads the "Save" caption to word its message as Saved rather than Updated.
        /// </summary>
        private void SetNewTran() {
            ControlsChanged = false;
            Fa_Cly_Tran_Mn lFaClyTranMn = new Fa_Cly_Tran_Mn();
            lFaClyTranMn.Vchr_No = mTransColl.MaxVoucherNo + 1;
            CurrentTran = lFaClyTranMn;
            btnDelete.Enabled = false;
            btnSave.Text = "Save";
        }
        /// <summary>
        /// Deletes only the current voucher after a Yes. The reload then replaces it with a blank
        /// new voucher.
        /// </summary>
        private void ClickBtnDelete(object sender, EventArgs e) {
            DialogResult lDiagRes = MessageBox.Show(Messages.FrmClyTran_MsgDelete, Messages.Gen_HdgWarning,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (lDiagRes.Equals(DialogResult.Yes)) {
                try {
                    TranInfo lTranInfo = new TranInfo();
                    lTranInfo.TranMns = new Fa_Cly_Tran_Mn[] { CurrentTran };
                    mFaDataMngr.FaTranDelete(lTranInfo);
                    MessageBox.Show("Transaction Deleted Successfully !!", "Voucher  Deleted . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RetrieveData();
                }
                catch (Exception lEx) {
                    mClientInterface.HandleException(lEx);
                }
            }
        }
        private void ClickBtnSave(object sender, EventArgs e) {
            DoSave();
        }
        /// <summary>
        /// Returns true when there is nothing to save or the save succeeds. It returns false when
        /// validation fails or an exception is handled, and FrmClosing uses that result. The order
        /// matters: validation adjusts the items, WriteValue copies the header controls, and then
        /// only non-blank rows are stored.
        /// </summary>
        private bool DoSave() {
            bool lReturn = true;
            if (ControlsChanged) {
                if (IsTranValid()) {
                    try {
                        mFormCurrTran.WriteValue(this, CurrentTran);
                        List<Fa_Cly_Tran_Othr> lLstFaTranOthr = new List<Fa_Cly_Tran_Othr>();
                        foreach (Fa_Cly_Tran_Othr lTranOthr in mTransOthrColl) {
                            if (!lTranOthr.IsBlank) {
                                lLstFaTranOthr.Add(lTranOthr);
                            }
                        }
                        CurrentTran.OtherItems = lLstFaTranOthr.ToArray();
                        #region Actual Save To TranColl / Database
                        TranInfo lTranInfo = new TranInfo();
                        lTranInfo.TranMns = new Fa_Cly_Tran_Mn[] { CurrentTran };
                        // Stamps the voucher with the client's customer id and the selected year
                        // code before it is sent.
                        lTranInfo.SetDefaults(mClientInterface.CurrentClient.Cust_Id, GetYearCN());
                        mFaDataMngr.FaTranSave(lTranInfo);
                        string lStr = btnSave.Text == "Save" ? " - Saved . . ." : " - Updated . . .";
                        MessageBox.Show("VOUCHER # " + CurrentTran.Vchr_No + lStr, Messages.Gen_HdgModuleSaved,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        #endregion Actual Save To TranColl / Database
                        // The reload replaces CurrentTran with a new blank voucher and refreshes
                        // the voucher list.
                        RetrieveData();
                        ControlsChanged = false;
                        btnSave.Enabled = false;
                    }
                    catch (Exception lEx1) {
                        lReturn = false;
                        mClientInterface.HandleException(lEx1);
                    }
                }
                else {
                    lReturn = false;
                }
            }
            return lReturn;
        }
        #endregion UI Event Methods - - Control Bottons Event Methods

        #region Implementation of Main Bottom Buttons - Save Cancel Delete TestNbr TestAmt Compare
        /// <summary>
        /// Closing with unsaved edits asks whether to save first. If the user answers Yes and the
        /// save fails, closing is cancelled.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e) {
            if (ControlsChanged) {
                DialogResult lDiagRes = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lDiagRes.Equals(DialogResult.Yes)) {
                    e.Cancel = !DoSave();
                }
                else {
                    this.Dispose(true);
                }
            }
        }
        #endregion Implementation of Main Bottom Buttons - Save Cancel Delete TestNbr TestAmt Compare

        #region Implementation of Control Buttons
        private void ClickBtnReport(object sender, EventArgs e) {
            mFaClient.ReportMngr.VchrRegister();
        }
        /// <summary>
        /// Sends every voucher in the loaded list for the selected year in one delete call. The
        /// year label in both messages follows the next-year box.
        /// </summary>
        private void ClickBtnDeleteAll(object sender, EventArgs e) {
            DialogResult lDiagRes;
            string lStr = " [" + (cbxNextYear.Checked ? Constants.YearAssNext + "]" : Constants.YearAss + "] ");
            lDiagRes = MessageBox.Show(
                "All FA Vouchers of Ass.Year "
                + lStr
                + " are about to get DELETED ! ! !\n\n"
                + "Sure  ?   Want to Continue with DELETION ? ?",
                "Delete  All  FA-Vouchers  ! ! !",
                MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2);
            if (lDiagRes == DialogResult.Yes) {
                try {
                    #region Loop through each Selected doc and send them for deletion
                    TranInfo lTranInfo = new TranInfo();
                    // A snapshot of the vouchers as last loaded, not as they stand on the server.
                    lTranInfo.TranMns = mTransColl.ToArray();
                    mFaDataMngr.FaTranDelete(lTranInfo);
                    MessageBox.Show(
                        "All FA Vouchers of Ass.Year "
                        + lStr
                        + " successfully Deleted !!",
                                "Successful  Deletion . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    #endregion
                    RetrieveData();
                }
                catch (Exception lEx) {
                    mClientInterface.HandleException(lEx);
                }
                finally {
                    RetrieveData();
                }
            }
        }
        /// <summary>
        /// Renumbering is done by the data manager for the selected year code. The reload in
        /// finally shows the result, or the unchanged list if the call failed.
        /// </summary>
        private void ClickBtnRenumber(object sender, EventArgs e) {
            DialogResult lDiagRes;
            string lStr = " [" + (cbxNextYear.Checked ? Constants.YearAssNext + "]" : Constants.YearAss + "] ");
            lDiagRes = MessageBox.Show(
                "All FA Vouchers of Ass.Year "
                    + lStr
                    + " are about to get ReNumbered Date-wise ! ! !\n\n"
                    + "Sure  ?   Want to Continue with ReNumbering  ? ?",
                    "Renumber  FA  Vouchers  . . .",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (lDiagRes == DialogResult.Yes) {
                try {
                    mFaDataMngr.FaTranRenumber(GetYearCN());
                    MessageBox.Show("renumbering done");
                }
                catch (Exception lEx) {
                    mClientInterface.HandleException(lEx);
                }
                finally {
                    RetrieveData();
                }
            }
        }
        #endregion Implementation of Control Buttons

        #region Implementation of Transactions Data Grid Event Methods
        /// <summary>
        /// The double-clicked row's bound voucher goes through the CurrentTran setter, which may
        /// keep the old voucher if the user refuses to drop edits.
        /// </summary>
        private void DblClickTran(object sender, EventArgs e) {
            if (!mSuspendCccDgvTranListEventHandler) {
                if (dgvTranMn.CurrentRow != null) {
                    CurrentTran = (Fa_Cly_Tran_Mn)dgvTranMn.CurrentRow.DataBoundItem;
                    btnDelete.Enabled = true;
                }
            }
        }
        #endregion Implementation of Transactions Data Grid Event Methods

        #region Implementation of mDgvTranOthr
        /// <summary>
        /// Switches the account and cost-centre combo editors to DropDown style, so a name not in
        /// the list can be typed; CllVlgDgvTranOthr then resolves it. The autocomplete lists are
        /// attached for the two notes columns.
        /// </summary>
        private void ecsDgvTranOthr(object sender, DataGridViewEditingControlShowingEventArgs e) {
            DataGridView lDgv = dgvTranOthr;
            if (lDgv != null && lDgv.CurrentCell != null) {
                DataGridViewColumn lDgvc = lDgv.Columns[lDgv.CurrentCell.ColumnIndex];
                if (lDgvc == dgvcAcc_Code || lDgvc == dgvcSmry_Code) {
                    DataGridViewComboBoxEditingControl lCbx =
                        (DataGridViewComboBoxEditingControl)e.Control as DataGridViewComboBoxEditingControl;
                    lCbx.DropDownStyle = ComboBoxStyle.DropDown;
                }
            }
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcAcc_Notes, e, mNrrtnList.ToArray(), true);
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcIt_Notes, e, mParticList.ToArray(), true);
        }
        /// <summary>
        /// Account and cost-centre columns pass -1, the "no account" value, to the shared error
        /// handler. All other columns use its default overload.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
            DataGridView lDgv = (DataGridView)sender;
            DataGridViewColumn lDgvc = lDgv.Columns[e.ColumnIndex];
            if (lDgvc == dgvcAcc_Code || (dgvcSmry_Code == lDgvc)) {
                UtilsErrors.DgvDataErrorEvent(lDgv, e, -1);
            }
            else {
                UtilsErrors.DgvDataErrorEvent(lDgv, e);
            }
        }
        private void UsrDeletdRowDgv(object sender, DataGridViewRowEventArgs e) {
            ControlsChanged = true;
        }

        #region Inline Edit Variables & Events
        /// <summary>
        /// Resolves the typed or picked text of an account or cost-centre cell to an account by
        /// name. The placeholder becomes an empty name, and an empty name never opens the quick
        /// dialog. Found accounts have their code written to the cell at once, and the result is
        /// stored in mVlgFaClyAcc for CllVldDgvTranOthr.
        /// </summary>
        private void CllVlgDgvTranOthr(object sender, DataGridViewCellValidatingEventArgs e) {
            DataGridViewColumn lDgvc = dgvTranOthr.Columns[e.ColumnIndex];
            if (lDgvc == dgvcAcc_Code || lDgvc == dgvcSmry_Code) {
                if (e.RowIndex >= 0 || e.RowIndex < dgvTranOthr.Rows.Count) {
                    if (dgvTranOthr.Rows[e.RowIndex].DataBoundItem != null) {
                        DataGridViewCell cell = dgvTranOthr[e.ColumnIndex, e.RowIndex];
                        string lStr = (string)e.FormattedValue;
                        if (!lStr.Equals(cBlankFaStr)) {
                            // Strips a trailing two-character suffix such as " - AB" from "Cash -
                            // AB", taking 5 characters off to leave "Cash". Names are then matched
                            // without that suffix.
                            if (Regex.Match(lStr, @".*\s-\s\w\w$").Success) lStr = lStr.Substring(0, lStr.Length - 5);
                        }
                        else lStr = string.Empty;
                        mVlgFaClyAcc = mAccColl[lStr, false];
                        if (mVlgFaClyAcc == null) {
                            if (!lStr.Equals(string.Empty)) {
                                // An unknown name opens the quick account dialog prefilled with
                                // that name. Cancelling leaves mVlgFaClyAcc null, so the cell
                                // becomes -1 once validated.
                                FrmFaMstAccQuick lFrm = new FrmFaMstAccQuick(lStr, mClientInterface, mFaDataMngr, mGroups, GetYearCN());
                                if (DialogResult.OK == lFrm.ShowDialog()) {
                                    Fa_Cly_Acc lFaClyAcc = lFrm.NewFaClyAcc;
                                    string lStr1 = lFaClyAcc.GetCategPrefixWithName(dicGroups);
                                    mAccList.Add(new ListControlItem(lStr1, lFaClyAcc.Acc_Code));
                                    mAccList.Sort();
                                    mSmyList.Add(new ListControlItem(lStr1, lFaClyAcc.Acc_Code));
                                    mSmyList.Sort();
                                    // Both combo columns are refilled, so the new account can be
                                    // chosen in every row and in either column.
                                    ListControlItem.AssignListToDgvcCombo(dgvcAcc_Code, mAccList);
                                    ListControlItem.AssignListToDgvcCombo(dgvcSmry_Code, mSmyList);
                                    mAccColl.Add(lFaClyAcc);
                                    mVlgFaClyAcc = lFaClyAcc;

                                    // Registers the new account in the helper's group and account
                                    // dictionaries. Balance lookups and IsTranValid's name lookup
                                    // then find it without a reload.
                                    mFaHelper.DicGroups[lFaClyAcc.Fa_Grp_Id].FaClyAccColl.Add(lFaClyAcc);
                                    mFaHelper.DicAccounts[lFaClyAcc.Acc_Code] = lFaClyAcc;
                                }
                            }
                        }
                        else {
                            cell.Value = mVlgFaClyAcc.Acc_Code;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ctrl+Alt+A appends one blank item row. Because the binding list disallows new rows, this
        /// is the only way to go past the padded rows.
        /// </summary>
        private void KeyUp_DgvTranOthr(object sender, KeyEventArgs e) {
            if (e.Alt && e.Control && e.KeyCode == Keys.A) {
                Fa_Cly_Tran_Othr lFaClyTranOthr = new Fa_Cly_Tran_Othr();
                mTransOthrColl.Add(lFaClyTranOthr);
                mblTransOthrColl.ResetBindings();
            }
        }
        /// <summary>
        /// Writes the account resolved during validation into the cell, or -1 when none was found.
        /// Only the account column refreshes the row's Curr_Bal; a cost-centre change leaves the
        /// balance as it was.
        /// </summary>
        private void CllVldDgvTranOthr(object sender, DataGridViewCellEventArgs e) {
            DataGridViewColumn lDgvc = dgvTranOthr.Columns[e.ColumnIndex];
            if (lDgvc == dgvcAcc_Code || lDgvc == dgvcSmry_Code) {
                if (e.RowIndex >= 0 || e.RowIndex < dgvTranOthr.Rows.Count) {
                    DataGridViewCell cell = dgvTranOthr[e.ColumnIndex, e.RowIndex];
                    cell.Value = mVlgFaClyAcc != null ? mVlgFaClyAcc.Acc_Code : -1L;
                    if (lDgvc == dgvcAcc_Code) {
                        Fa_Cly_Tran_Othr lacobj = (Fa_Cly_Tran_Othr)dgvTranOthr.Rows[e.RowIndex].DataBoundItem;
                        Fa_Cly_Acc lFaClyAcc = null;
                        mFaHelper.DicAccounts.TryGetValue(lacobj.Acc_Code, out lFaClyAcc);
                        lacobj.Curr_Bal = lFaClyAcc != null ? lFaClyAcc.ClosingBalance : 0;
                    }
                }
            }
        }
        #endregion Inline Edit Variables & Events
        #endregion Implementation of mDgvTranOthr
    }
}
