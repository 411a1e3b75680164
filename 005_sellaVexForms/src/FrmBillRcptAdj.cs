/*
 * Lets a user match receipts against bills by creating and editing adjustment records for one
 * company at a time. When the form is shown, RetrieveData loads the company list and RefreshData
 * fetches all bills, receipts and existing adjustments for the selected company and group flag,
 * fills the financial-year filter, and lists the receipts. Double-clicking a receipt loads the
 * matching bills and that receipt's adjustments; double-clicking a bill adds an adjustment row;
 * row validation checks the amounts; Save sends the receipt with its adjustments and reloads. The
 * ControlsChanged flag locks the filters and drives the save prompts on refresh and close. The
 * grids are bound to BindingLists that wrap plain lists, so code edits the list and then calls
 * ResetBindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using cyraVel.Common;
using cyraVel.Library;
using sellaVex.Library;
using log4net;

namespace sellaVex.Forms
{
    /// <summary>
    /// One screen bound to three grids: receipts, bills and the adjustments of the chosen receipt.
    /// </summary>
    public class FrmBillRcptAdj : Form
    {
        private IContainer components;
        private Label lblLvReceipts;
        private Button btnSave;
        private ComboBox cmbCo_Ctr;
        private ComboBox cmbFin_Yr;
        private Label lblLvBills;
        private Label lblFin_Yr;
        private CheckBox cbxGroup;
        private Label lblCo_Ctr;
        private Button btnClear;
        private DataGridView dgvAdj;
        private Label lblAdj;
        private DataGridView dgvReceipts;
        private DataGridView dgvBills;
        private Button btnRefresh;
        /// <summary>
        /// Grid columns take their values through DataPropertyName, because CustomInitialize turns
        /// column auto-generation off.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcRcpt_No;
        private DataGridViewTextBoxColumn dgvcRcpt_Dt_Str;
        private DataGridViewTextBoxColumn dgvcRcpt_Amt;
        private DataGridViewTextBoxColumn dgvcCust_Cd;
        private DataGridViewTextBoxColumn dgvcCust_Nm;
        private DataGridViewTextBoxColumn dgvcAdjBl_Fin_Yr;
        private DataGridViewTextBoxColumn dgvcAdjBl_Srl;
        private DataGridViewTextBoxColumn dgvcAdjBl_No;
        private DataGridViewTextBoxColumn dgvcAdjSetoff_Amt;
        private DataGridViewTextBoxColumn dgvcAdjAdjstd_Amt;
        private DataGridViewTextBoxColumn dgvcAdjTds_Dedctd;
        private DataGridViewTextBoxColumn dgvcAdjS_Tx_Collctd;
        private DataGridViewTextBoxColumn dgvcAdjEduCs_Collctd;
        private DataGridViewTextBoxColumn dgvcAdjEduCsHghr_Collctd;
        private DataGridViewTextBoxColumn dgvcBl_Fin_Yr_Str;
        /// <summary>
        /// These dgvBills columns show Bl_Srl, Bl_No, Cust_Cd and Cust_Nm (numbers 1–4 in that
        /// order).
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dgvcTot_Net;
        private DataGridViewTextBoxColumn dgvcTotalSetoff;
        private DataGridViewTextBoxColumn dgvcBalance;
        private DataGridViewTextBoxColumn dgvcServiceTax;
        private DataGridViewTextBoxColumn dgvcEducCess;
        private DataGridViewTextBoxColumn dgvcEducCessHghr;
        private DataGridViewTextBoxColumn dgvcBl_Dt_Str;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        /// <summary>
        /// Set when the initial load throws; ShownFrmAdj then closes the form.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Backing field for ControlsChanged; read it only through the property so the Save button
        /// and filter locks stay in step.
        /// </summary>
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Source of the company list, the bill/receipt/adjustment fetch, and the save.
        /// </summary>
        private iBillingDataMgr mBillDataMngr;
        /// <summary>
        /// Rebuilt on every RefreshData; only its DicClients dictionary is used here.
        /// </summary>
        private FrmFileNoList mFrmFileNoList;

        /// <summary>
        /// Each BindingList wraps the List or AdjColl field of the same name below, so grids see
        /// changes to those fields only after ResetBindings.
        /// </summary>
        private BindingList<Bill_Mn> mblFilteredBills;
        private BindingList<Rcpt_Mn> mblFilteredRcpts;
        private BindingList<BylRcpt_Adj> mblFilteredAdjs;
        private BindingList<FinYears> mblFinYears;
        /// <summary>
        /// Full result of the last fetch, before the financial-year filter; starts as empty arrays
        /// so loops run safely before the first load.
        /// </summary>
        private Bill_Mn[] mRetrievedBills = new Bill_Mn[0];
        private Rcpt_Mn[] mRetrievedRcpts = new Rcpt_Mn[0];
        private List<Bill_Mn> mFilteredBills = new List<Bill_Mn>();
        private List<Rcpt_Mn> mFilteredRcpts = new List<Rcpt_Mn>();
        /// <summary>
        /// Indexing by a bill or a receipt yields the adjustments that belong to it; RefreshData
        /// uses the bill form to total each bill's set-offs.
        /// </summary>
        private AdjColl mRetrievedAdjs = new AdjColl();
        private AdjColl mFilteredAdjs = new AdjColl();
        private List<FinYears> mFinYears = new List<FinYears>();
        /// <summary>
        /// True once a receipt was double-clicked; VldDgvReceipts then disables the receipt grid,
        /// and ClearForm resets it.
        /// </summary>
        private bool mDgvReceiptsDoubleClicked;

        /// <summary>
        /// Receipt whose adjustments are on screen; DoSave and RwVlgDgvAdj rely on it, so it must
        /// be set before either runs.
        /// </summary>
        private Rcpt_Mn mCurrentRcpt;
        private Bill_Mn mCurrentBill;

        public FrmBillRcptAdj(iClientInterface pClientInterface, iBillingClientInterface pBillingClient)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mBillDataMngr = pBillingClient.DataMgr;

            // AllowNew is off so the adjustment grid shows no blank new row; adjustments are only
            // added through a bill double-click.
            mblFilteredAdjs = new BindingList<BylRcpt_Adj>(mFilteredAdjs);
            mblFilteredAdjs.AllowNew = false;
            mblFilteredBills = new BindingList<Bill_Mn>(mFilteredBills);
            mblFilteredRcpts = new BindingList<Rcpt_Mn>(mFilteredRcpts);
            mblFilteredBills.AllowEdit = mblFilteredBills.AllowNew = mblFilteredBills.AllowRemove = false;
            mblFilteredRcpts.AllowEdit = mblFilteredRcpts.AllowNew = mblFilteredRcpts.AllowRemove = false;
            mblFinYears = new BindingList<FinYears>(mFinYears);

            // Controls must exist before CustomInitialize binds them to the lists built above.
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnClear, "Clears the Screen for Fresh Data Entry . . .", false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            ToolTip lTp = new ToolTip();
            lTp.SetToolTip(cmbCo_Ctr, "Select RECEIPTS for which Firm ??");
            lTp.SetToolTip(cmbFin_Yr, "Select RECEIPTS for which Financial-Year ??");
            lTp.SetToolTip(dgvReceipts, "Select the RECEIPT for which Adjustment is to be made . . .");
            lTp.SetToolTip(cbxGroup, "Select All BILLS for Selected Receipt's GROUP Files . . .");

            // Only designer columns are shown; dgvAdj stays editable for amount entry.
            dgvBills.AutoGenerateColumns = dgvReceipts.AutoGenerateColumns = dgvAdj.AutoGenerateColumns = false;
            dgvBills.ReadOnly = dgvReceipts.ReadOnly = true;
            
            dgvBills.DataSource = mblFilteredBills;
            dgvReceipts.DataSource = mblFilteredRcpts;
            dgvAdj.DataSource = mblFilteredAdjs;

            // Year is the value and YearStr the text; a Year of 0 means "all years" to
            // GetSelectedFinYear.
            cmbFin_Yr.DataSource = mblFinYears;
            cmbFin_Yr.DisplayMember = "YearStr";
            cmbFin_Yr.ValueMember = "Year";

            ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                MstBylCoInfo lMstBylCo = mBillDataMngr.MstBylCoRetrieve();

                cmbCo_Ctr.DataSource = lMstBylCo.MstCo;
                cmbCo_Ctr.DisplayMember = "Co_Name";
                // With a single company there is nothing to choose, so the selector and its label
                // are hidden.
                if (lMstBylCo.MstCo.Length == 1)
                {
                    lblCo_Ctr.Visible = false;
                    cmbCo_Ctr.Visible = false;
                }

                // The company handler is attached only after the first load, so binding the data
                // source does not start an extra reload.
                RefreshData();

                cmbCo_Ctr.SelectedIndexChanged += SicCmbCoCtr;
                ControlsChanged = false;
                // ControlsChanged = false does not disable Save by itself, so it is done here
                // explicitly.
                btnSave.Enabled = false;
            }
            catch(Exception lEx)
            {
                // The error is reported and the form is marked for closing once it has been shown.
                mClientInterface.HandleException(lEx);
                mCloseThisForm = true;
            }
        }

        private void ShownFrmAdj(object sender, EventArgs e)
        {
            RetrieveData();

            // Closing from Shown rather than during load lets RetrieveData finish its error
            // reporting first.
            if (mCloseThisForm)
            {
                Close();
            }

            ControlsChanged = false;
        }

        private void RefreshData()
        {
            // Bills and adjustments are emptied even when no company is selected, but the receipt
            // list is left as it was.
            ClearForm();

            Int64 lCoCtr = GetCoCtr();
            if (lCoCtr != -1)
            {
                try
                {
                    mFrmFileNoList = new FrmFileNoList(mClientInterface, false);

                    // The group checkbox widens the fetch; toggling it reloads through
                    // ChkChngdGroup.
                    AdjInfo lRetValue = mBillDataMngr.AdjRetrieve(cbxGroup.Checked, lCoCtr);
                    mRetrievedBills = lRetValue.Bills;
                    mRetrievedRcpts = lRetValue.Rcpts;
                    mRetrievedAdjs.Clear();
                    mRetrievedAdjs.AddRange(lRetValue.AdjMn);
                    foreach (Bill_Mn lBill in mRetrievedBills)
                    {
                        // A bill's TotalSetoff is the sum of its existing adjustments, e.g. two
                        // adjustments of 3,000 and 1,500 give 4,500.
                        lBill.TotalSetoff = mRetrievedAdjs[lBill].BillsTotal;
                    }

                    // The year handler is detached while the year list is rebuilt, so each list
                    // change does not reload receipts.
                    cmbFin_Yr.SelectedIndexChanged -= SicCmbFinYr;
                    mFinYears.Clear();
                    // The 0 entry is added first as the "all years" choice, followed by one call
                    // per receipt year.
                    FinYears.Add(mblFinYears, mFinYears, 0);
                    foreach (Rcpt_Mn lRcpt in mRetrievedRcpts)
                    {
                        FinYears.Add(mblFinYears, mFinYears, lRcpt.RFin_Yr);
                    }
                    cmbFin_Yr.SelectedIndexChanged += SicCmbFinYr;
                    mblFinYears.ResetBindings();

                    // Customer code and name shown in both grids come from this client dictionary.
                    Dictionary<Int64, Mst_Cly_Off> lDicClients = mFrmFileNoList.DicClients;
                    Mst_Cly_Off.AssignCustDetails<Bill_Mn>(lDicClients, mRetrievedBills);
                    Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(lDicClients, mRetrievedRcpts);

                    // Only receipts are listed here; bills appear after a receipt is
                    // double-clicked.
                    loadReceipts();
                }
                catch (Exception lEx)
                {
                    mClientInterface.HandleException(lEx);
                }
            }
        }

        /// <summary>
        /// Shows every fetched receipt for year 0, otherwise only those whose RFin_Yr equals the
        /// chosen year.
        /// </summary>
        private void loadReceipts()
        {
            mFilteredRcpts.Clear();

            Int32 lFinYear = GetSelectedFinYear();
            if (lFinYear == 0)
            {
                mFilteredRcpts.AddRange(mRetrievedRcpts);
            }
            else
            {
                foreach (Rcpt_Mn lRcpt in mRetrievedRcpts)
                {
                    if (lRcpt.RFin_Yr == lFinYear)
                    {
                        mFilteredRcpts.Add(lRcpt);
                    }
                }
            }

            mblFilteredRcpts.ResetBindings();
        }

        /// <summary>
        /// Uses the same year filter as receipts but on Bl_Fin_Yr, so bills from other years are
        /// hidden when a year is chosen.
        /// </summary>
        private void loadBills()
        {
            mFilteredBills.Clear();

            int lFinYear = GetSelectedFinYear();
            if (lFinYear == 0)
            {
                mFilteredBills.AddRange(mRetrievedBills);
            }
            else
            {
                foreach (Bill_Mn lBill in mRetrievedBills)
                {
                    if (lBill.Bl_Fin_Yr == lFinYear)
                    {
                        mFilteredBills.Add(lBill);
                    }
                }
            }

            mblFilteredBills.ResetBindings();
        }

        /// <summary>
        /// Returns -1 when nothing is selected; with no ValueMember set, SelectedValue is the
        /// Mst_Byl_Co item itself.
        /// </summary>
        private Int64 GetCoCtr()
        {
            Int64 lRetValue = -1;
            if (cmbCo_Ctr.SelectedIndex != -1)
            {
                lRetValue = ((Mst_Byl_Co)cmbCo_Ctr.SelectedValue).Co_Ctr;
            }
            return lRetValue;
        }

        private int GetSelectedFinYear()
        {
            int lRetValue = 0;

            // Yields 0 for no selection or the "all" entry; both the Equals(0) test and the cast
            // assume Year is an Int32.
            if (cmbFin_Yr.SelectedIndex != -1 && !cmbFin_Yr.SelectedValue.Equals(0))
            {
                lRetValue = (int)cmbFin_Yr.SelectedValue;
            }
            return lRetValue;
        }

        /// <summary>
        /// Unlocks the filters and receipt grid and empties bills and adjustments, but leaves the
        /// ControlsChanged flag and the receipt list alone.
        /// </summary>
        private void ClearForm()
        {
            mDgvReceiptsDoubleClicked = false;

            cmbCo_Ctr.Enabled = true;
            cmbFin_Yr.Enabled = true;
            cbxGroup.Enabled = true;

            btnSave.Enabled = false;
            dgvReceipts.Enabled = true;

            mblFilteredBills.Clear();
            mblFilteredAdjs.Clear();
        }
        
        /// <summary>
        /// Setting true locks the filters and enables Save; setting false only records the value,
        /// so callers rely on ClearForm (via RefreshData) to unlock controls.
        /// </summary>
        private bool ControlsChanged {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;

                if (value)
                {
                    btnSave.Enabled = true;
                    cmbCo_Ctr.Enabled = false;
                    cmbFin_Yr.Enabled = false;
                    cbxGroup.Enabled = false;
                }
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Saves the current receipt together with the ValidAdjs of the on-screen adjustments;
        /// returns false on failure so callers can stop a close or refresh.
        /// </summary>
        private bool DoSave()
        {
            bool lRetValue = true;
            try
            {
                AdjInfo lAdjInfo = new AdjInfo();
                lAdjInfo.Rcpts = new Rcpt_Mn[] { mCurrentRcpt };
                lAdjInfo.AdjMn = mFilteredAdjs.ValidAdjs;

                mBillDataMngr.AdjSave(lAdjInfo);

                MessageBox.Show(
                    "BILL / RECEIPT ADJUSTMENT Module  Saved . . .",
                    Messages.Gen_HdgModuleSaved,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                    );
                // Reloading runs ClearForm, which unlocks the filters; the flag is cleared
                // afterwards so no save prompt remains.
                RefreshData();
                ControlsChanged = false;
            }
            catch (Exception lEx)
            {
                lRetValue = false;
                mClientInterface.HandleException(lEx);
            }
            return lRetValue;
        }

        private void ClickBtnClear(object sender, EventArgs e)
        {
            // Only the in-memory list is emptied; marking a change makes a later save send the
            // receipt with the emptied collection's ValidAdjs.
            mFilteredAdjs.Clear();
            ControlsChanged = true;

            mblFilteredAdjs.ResetBindings();
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lRspnc = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (lRspnc.Equals(DialogResult.Yes))
                {
                    // A failed save cancels the close so the edits are not lost.
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        private void SicCmbCoCtr(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void SicCmbFinYr(object sender, EventArgs e)
        {
            // Ignored while edits are pending; the year combo is also disabled then.
            if (!ControlsChanged)
            {
                ClearForm();
                loadReceipts();
            }
        }

        private void DblClickDgvReceipts(object sender, EventArgs e)
        {
            // Resets first, so the bills and adjustments shown always belong to the newly chosen
            // receipt.
            ClearForm();
            if (dgvReceipts.CurrentRow != null)
            {
                Rcpt_Mn lRcpt = (Rcpt_Mn)dgvReceipts.CurrentRow.DataBoundItem;
                mCurrentRcpt= lRcpt;
                if (lRcpt != null)
                {
                    loadBills();

                    mFilteredAdjs.Clear();
                    mFilteredAdjs.AddRange(mRetrievedAdjs[lRcpt]);
                    mblFilteredAdjs.ResetBindings();

                    foreach (DataGridViewRow lDgvRow in dgvAdj.Rows)
                    {
                        BylRcpt_Adj lAdj = (BylRcpt_Adj)lDgvRow.DataBoundItem;
                        if (lAdj != null)
                        {
                            // The limit is the adjustment's current total plus the bill's unpaid
                            // balance, e.g. 3,000 already set off and 2,000 balance allow 5,000;
                            // it stays -1 when the bill is not in the filtered list.
                            lAdj.AllowedBillsTotal = -1;
                            foreach (Bill_Mn lBill in mFilteredBills)
                            {
                                if (lAdj.BelongsTo(lBill))
                                {
                                    lAdj.AllowedBillsTotal = lAdj.BillsTotal + lBill.Balance;
                                    break;
                                }
                            }
                            // Rows that may not be edited are locked and shaded with the
                            // row-header colour.
                            if (!lAdj.AllowedEditing)
                            {
                                lDgvRow.ReadOnly = true;
                                lDgvRow.DefaultCellStyle.BackColor = dgvAdj.RowHeadersDefaultCellStyle.BackColor;
                            }
                        }
                    }

                    // Set last, so the receipt grid is locked only when a receipt really loaded.
                    mDgvReceiptsDoubleClicked = true;
                }
            }
        }

        /// <summary>
        /// Loads the entered receipt's adjustments and limits like the double-click, but against
        /// whatever bills are already listed and without shading.
        /// </summary>
        private void RwEntDgvReceipts(object sender, DataGridViewCellEventArgs e)
        {
            if (0 <= e.RowIndex && e.RowIndex < dgvReceipts.Rows.Count)
            {
                Rcpt_Mn lRcpt = (Rcpt_Mn)dgvReceipts.Rows[e.RowIndex].DataBoundItem;
                mCurrentRcpt = lRcpt;
                if (lRcpt != null)
                {
                    mFilteredAdjs.Clear();
                    mFilteredAdjs.AddRange(mRetrievedAdjs[lRcpt]);
                    mblFilteredAdjs.ResetBindings();
                    foreach (DataGridViewRow lDgvRow in dgvAdj.Rows)
                    {
                        BylRcpt_Adj lAdj = (BylRcpt_Adj)lDgvRow.DataBoundItem;
                        if (lAdj != null)
                        {
                            lAdj.AllowedBillsTotal = -1;
                            foreach (Bill_Mn lBill in mFilteredBills)
                            {
                                if (lAdj.BelongsTo(lBill))
                                {
                                    lAdj.AllowedBillsTotal = lAdj.BillsTotal + lBill.Balance;
                                    break;
                                }
                            }
                            lDgvRow.ReadOnly = !lAdj.AllowedEditing;
                        }
                    }
                }
            }
        }

        private void DblClickDgvBills(object sender, EventArgs e)
        {
            if (dgvBills.CurrentRow != null && dgvReceipts.CurrentRow != null)
            {
                BylRcpt_Adj lCrntAdj = null;

                Bill_Mn lBill = (Bill_Mn)dgvBills.CurrentRow.DataBoundItem;
                Rcpt_Mn lRcpt = (Rcpt_Mn)dgvReceipts.CurrentRow.DataBoundItem;

                if (lRcpt != null && lBill != null)
                {
                    mCurrentBill = lBill;
                    // An existing adjustment is reused only when exactly one exists for this bill;
                    // otherwise a new one is added.
                    AdjColl lCrntAdjs = mFilteredAdjs[lBill];
                    if (lCrntAdjs.Count == 1)
                    {
                        lCrntAdj = lCrntAdjs[0];
                    }
                    if (lCrntAdj == null)
                    {
                        lCrntAdj = new BylRcpt_Adj();
                        lCrntAdj.SetValues(lBill);
                        lCrntAdj.SetValues(lRcpt);
                        // A new adjustment may cover at most the bill's remaining balance.
                        lCrntAdj.AllowedBillsTotal = lBill.Balance;
                        mFilteredAdjs.Add(lCrntAdj);

                        ControlsChanged = true;

                        mblFilteredAdjs.ResetBindings();
                    }

                    for (Int32 i = 0; i < dgvAdj.Rows.Count; i++)
                    {
                        DataGridViewRow lRow = dgvAdj.Rows[i];
                        // Matched by reference so the cursor lands on the adjustment just found or
                        // created.
                        if (lCrntAdj == lRow.DataBoundItem)
                        {
                            dgvAdj.CurrentCell = dgvAdj[0, i];
                            break;
                        }
                    }
                }
            }
        }

        private void RwVlgDgvAdj(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Read-only rows are never checked, so locked adjustments cannot block leaving the
            // row.
            if (dgvAdj.CurrentRow != null && !dgvAdj.CurrentRow.ReadOnly)
            {
                BylRcpt_Adj lAdj = (BylRcpt_Adj)dgvAdj.CurrentRow.DataBoundItem;
                if (lAdj != null)
                {
                    // First the sum of all adjustments against the receipt amount, e.g. 6,000 +
                    // 5,000 = 11,000 on a 10,000 receipt cancels the row change.
                    if (mFilteredAdjs.RcptsTotal > mCurrentRcpt.Rcpt_Amt)
                    {
                        e.Cancel = true;

                        string lMsg = "Adjustment Total exceeds Receipt Total !!" +
                            "\n\n" + "[All Adjustment Total : " + mFilteredAdjs.RcptsTotal 
                            + "/- &  Receipt Total : " + mCurrentRcpt.Rcpt_Amt + "/-]";

                        MessageBox.Show(lMsg,
                            "Validation Error . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                    else if (lAdj.BillsTotal > lAdj.AllowedBillsTotal)
                    {
                        e.Cancel = true;
                        string lMsg = "Total exceeds allowable Adjustment Limit : " + lAdj.BillsTotal + "/- & " + lAdj.AllowedBillsTotal + "/-";
                        MessageBox.Show(
                            lMsg,
                            "Validation Error . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private void CvcDgvAdj(object sender, DataGridViewCellEventArgs e)
        {
            // Any edited cell counts as a change, which locks the filters and enables Save.
            ControlsChanged = true;
        }

        private void ClickBtnRefresh(object sender, EventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lRspnc = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Yes saves first and stops if saving fails; No discards by clearing the flag
                // before reloading.
                if (lRspnc.Equals(DialogResult.Yes))
                {
                    if (!DoSave())
                    {
                        return;
                    }
                }
                else
                {
                    ControlsChanged = false;
                }
            
                RefreshData();
            }
            else
            {
                RefreshData();
            }
        }

        private void VldDgvReceipts(object sender, EventArgs e)
        {
            if (mDgvReceiptsDoubleClicked)
            {
                // Once a receipt is loaded, leaving the receipt grid disables it until the next
                // ClearForm.
                dgvReceipts.Enabled = false;
            }
        }

        private void ChkChngdGroup(object sender, EventArgs e)
        {
            // The group flag is a fetch parameter, so a full reload is needed.
            RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and event wiring: Shown and FormClosing on the form, DoubleClick on both list
        /// grids, Validated on receipts, and RowValidating and CellValueChanged on adjustments; the
        /// form has a fixed 787×468 size.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.btnClear = new Button();
            this.lblCo_Ctr = new Label();
            this.cbxGroup = new CheckBox();
            this.lblFin_Yr = new Label();
            this.lblLvBills = new Label();
            this.cmbFin_Yr = new ComboBox();
            this.cmbCo_Ctr = new ComboBox();
            this.btnSave = new Button();
            this.lblLvReceipts = new Label();
            this.dgvAdj = new DataGridView();
            this.dgvcAdjBl_Fin_Yr = new DataGridViewTextBoxColumn();
            this.dgvcAdjBl_Srl = new DataGridViewTextBoxColumn();
            this.dgvcAdjBl_No = new DataGridViewTextBoxColumn();
            this.dgvcAdjSetoff_Amt = new DataGridViewTextBoxColumn();
            this.dgvcAdjAdjstd_Amt = new DataGridViewTextBoxColumn();
            this.dgvcAdjTds_Dedctd = new DataGridViewTextBoxColumn();
            this.dgvcAdjS_Tx_Collctd = new DataGridViewTextBoxColumn();
            this.dgvcAdjEduCs_Collctd = new DataGridViewTextBoxColumn();
            this.dgvcAdjEduCsHghr_Collctd = new DataGridViewTextBoxColumn();
            this.lblAdj = new Label();
            this.dgvReceipts = new DataGridView();
            this.dgvcRcpt_No = new DataGridViewTextBoxColumn();
            this.dgvcRcpt_Dt_Str = new DataGridViewTextBoxColumn();
            this.dgvcRcpt_Amt = new DataGridViewTextBoxColumn();
            this.dgvcCust_Cd = new DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new DataGridViewTextBoxColumn();
            this.dgvBills = new DataGridView();
            this.btnRefresh = new Button();
            this.dgvcBl_Fin_Yr_Str = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dgvcTot_Net = new DataGridViewTextBoxColumn();
            this.dgvcTotalSetoff = new DataGridViewTextBoxColumn();
            this.dgvcBalance = new DataGridViewTextBoxColumn();
            this.dgvcServiceTax = new DataGridViewTextBoxColumn();
            this.dgvcEducCess = new DataGridViewTextBoxColumn();
            this.dgvcEducCessHghr = new DataGridViewTextBoxColumn();
            this.dgvcBl_Dt_Str = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvAdj)).BeginInit();
            ((ISupportInitialize)(this.dgvReceipts)).BeginInit();
            ((ISupportInitialize)(this.dgvBills)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(696, 360);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(80, 26);
            this.btnClear.TabIndex = 57;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.ClickBtnClear);
            // 
            // lblCo_Ctr
            // 
            this.lblCo_Ctr.BackColor = Color.Transparent;
            this.lblCo_Ctr.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Ctr.Location = new Point(3, 8);
            this.lblCo_Ctr.Name = "lblCo_Ctr";
            this.lblCo_Ctr.Size = new Size(67, 15);
            this.lblCo_Ctr.TabIndex = 5;
            this.lblCo_Ctr.Text = "Company";
            this.lblCo_Ctr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbxGroup
            // 
            this.cbxGroup.BackColor = Color.Transparent;
            this.cbxGroup.Cursor = Cursors.Hand;
            this.cbxGroup.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbxGroup.Location = new Point(457, 7);
            this.cbxGroup.Name = "cbxGroup";
            this.cbxGroup.Size = new Size(192, 18);
            this.cbxGroup.TabIndex = 54;
            this.cbxGroup.Text = "Group-wise  Adjustments";
            this.cbxGroup.UseVisualStyleBackColor = false;
            this.cbxGroup.CheckedChanged += new EventHandler(this.ChkChngdGroup);
            // 
            // lblFin_Yr
            // 
            this.lblFin_Yr.BackColor = Color.Transparent;
            this.lblFin_Yr.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFin_Yr.Location = new Point(192, 8);
            this.lblFin_Yr.Name = "lblFin_Yr";
            this.lblFin_Yr.Size = new Size(100, 14);
            this.lblFin_Yr.TabIndex = 7;
            this.lblFin_Yr.Text = "Financial Year";
            this.lblFin_Yr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLvBills
            // 
            this.lblLvBills.BackColor = Color.Tan;
            this.lblLvBills.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLvBills.Location = new Point(385, 31);
            this.lblLvBills.Name = "lblLvBills";
            this.lblLvBills.Size = new Size(391, 13);
            this.lblLvBills.TabIndex = 61;
            this.lblLvBills.Text = "All Bills for Selected Receipt's  File # / Group";
            // 
            // cmbFin_Yr
            // 
            this.cmbFin_Yr.BackColor = SystemColors.Info;
            this.cmbFin_Yr.Cursor = Cursors.Hand;
            this.cmbFin_Yr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFin_Yr.Location = new Point(294, 4);
            this.cmbFin_Yr.Name = "cmbFin_Yr";
            this.cmbFin_Yr.Size = new Size(97, 21);
            this.cmbFin_Yr.TabIndex = 8;
            this.cmbFin_Yr.SelectedIndexChanged += new EventHandler(this.SicCmbFinYr);
            // 
            // cmbCo_Ctr
            // 
            this.cmbCo_Ctr.BackColor = SystemColors.Info;
            this.cmbCo_Ctr.Cursor = Cursors.Hand;
            this.cmbCo_Ctr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCo_Ctr.DropDownWidth = 200;
            this.cmbCo_Ctr.Location = new Point(71, 4);
            this.cmbCo_Ctr.Name = "cmbCo_Ctr";
            this.cmbCo_Ctr.Size = new Size(112, 21);
            this.cmbCo_Ctr.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(696, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 26);
            this.btnSave.TabIndex = 58;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // lblLvReceipts
            // 
            this.lblLvReceipts.BackColor = Color.Tan;
            this.lblLvReceipts.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLvReceipts.Location = new Point(3, 31);
            this.lblLvReceipts.Name = "lblLvReceipts";
            this.lblLvReceipts.Size = new Size(376, 13);
            this.lblLvReceipts.TabIndex = 60;
            this.lblLvReceipts.Text = "Receipts  from  Current  Client";
            this.lblLvReceipts.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvAdj
            // 
            this.dgvAdj.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdj.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcAdjBl_Fin_Yr,
            this.dgvcAdjBl_Srl,
            this.dgvcAdjBl_No,
            this.dgvcAdjSetoff_Amt,
            this.dgvcAdjAdjstd_Amt,
            this.dgvcAdjTds_Dedctd,
            this.dgvcAdjS_Tx_Collctd,
            this.dgvcAdjEduCs_Collctd,
            this.dgvcAdjEduCsHghr_Collctd});
            this.dgvAdj.Location = new Point(4, 310);
            this.dgvAdj.Name = "dgvAdj";
            this.dgvAdj.RowHeadersWidth = 25;
            this.dgvAdj.Size = new Size(684, 122);
            this.dgvAdj.TabIndex = 62;
            this.dgvAdj.RowValidating += new DataGridViewCellCancelEventHandler(this.RwVlgDgvAdj);
            this.dgvAdj.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvAdj);
            // 
            // dgvcAdjBl_Fin_Yr
            // 
            this.dgvcAdjBl_Fin_Yr.DataPropertyName = "Bl_Fin_Yr_Str";
            this.dgvcAdjBl_Fin_Yr.HeaderText = "Bill F-Yr.";
            this.dgvcAdjBl_Fin_Yr.Name = "dgvcAdjBl_Fin_Yr";
            this.dgvcAdjBl_Fin_Yr.Width = 60;
            // 
            // dgvcAdjBl_Srl
            // 
            this.dgvcAdjBl_Srl.DataPropertyName = "Bl_Srl";
            this.dgvcAdjBl_Srl.HeaderText = "Srl.#";
            this.dgvcAdjBl_Srl.Name = "dgvcAdjBl_Srl";
            this.dgvcAdjBl_Srl.Width = 40;
            // 
            // dgvcAdjBl_No
            // 
            this.dgvcAdjBl_No.DataPropertyName = "Bl_No";
            this.dgvcAdjBl_No.HeaderText = "Bill\u00A0#";
            this.dgvcAdjBl_No.Name = "dgvcAdjBl_No";
            this.dgvcAdjBl_No.Width = 60;
            // 
            // dgvcAdjSetoff_Amt
            // 
            this.dgvcAdjSetoff_Amt.DataPropertyName = "Setoff_Amt";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcAdjSetoff_Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcAdjSetoff_Amt.HeaderText = "Setoff Amount";
            this.dgvcAdjSetoff_Amt.MaxInputLength = 10;
            this.dgvcAdjSetoff_Amt.Name = "dgvcAdjSetoff_Amt";
            this.dgvcAdjSetoff_Amt.Width = 80;
            // 
            // dgvcAdjAdjstd_Amt
            // 
            this.dgvcAdjAdjstd_Amt.DataPropertyName = "Adjstd_Amt";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcAdjAdjstd_Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAdjAdjstd_Amt.HeaderText = "Adjusted Amount";
            this.dgvcAdjAdjstd_Amt.MaxInputLength = 8;
            this.dgvcAdjAdjstd_Amt.Name = "dgvcAdjAdjstd_Amt";
            this.dgvcAdjAdjstd_Amt.Width = 80;
            // 
            // dgvcAdjTds_Dedctd
            // 
            this.dgvcAdjTds_Dedctd.DataPropertyName = "Tds_Dedctd";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcAdjTds_Dedctd.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAdjTds_Dedctd.HeaderText = "Tds Deducted";
            this.dgvcAdjTds_Dedctd.MaxInputLength = 8;
            this.dgvcAdjTds_Dedctd.Name = "dgvcAdjTds_Dedctd";
            this.dgvcAdjTds_Dedctd.Width = 80;
            // 
            // dgvcAdjS_Tx_Collctd
            // 
            this.dgvcAdjS_Tx_Collctd.DataPropertyName = "S_Tx_Collctd";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAdjS_Tx_Collctd.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAdjS_Tx_Collctd.HeaderText = "Srvc.Tax Collected";
            this.dgvcAdjS_Tx_Collctd.MaxInputLength = 8;
            this.dgvcAdjS_Tx_Collctd.Name = "dgvcAdjS_Tx_Collctd";
            this.dgvcAdjS_Tx_Collctd.Width = 80;
            // 
            // dgvcAdjEduCs_Collctd
            // 
            this.dgvcAdjEduCs_Collctd.DataPropertyName = "EduCs_Collctd";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAdjEduCs_Collctd.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAdjEduCs_Collctd.HeaderText = "E.Cess Collected";
            this.dgvcAdjEduCs_Collctd.MaxInputLength = 8;
            this.dgvcAdjEduCs_Collctd.Name = "dgvcAdjEduCs_Collctd";
            this.dgvcAdjEduCs_Collctd.Width = 80;
            // 
            // dgvcAdjEduCsHghr_Collctd
            // 
            this.dgvcAdjEduCsHghr_Collctd.DataPropertyName = "EduCsHghr_Collctd";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            this.dgvcAdjEduCsHghr_Collctd.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAdjEduCsHghr_Collctd.HeaderText = "H&S\u00A0E.Cess Collected";
            this.dgvcAdjEduCsHghr_Collctd.MaxInputLength = 8;
            this.dgvcAdjEduCsHghr_Collctd.Name = "dgvcAdjEduCsHghr_Collctd";
            this.dgvcAdjEduCsHghr_Collctd.Width = 80;
            // 
            // lblAdj
            // 
            this.lblAdj.BackColor = Color.Tan;
            this.lblAdj.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAdj.Location = new Point(3, 294);
            this.lblAdj.Name = "lblAdj";
            this.lblAdj.Size = new Size(683, 15);
            this.lblAdj.TabIndex = 63;
            this.lblAdj.Text = "Adjustments  for  Selected  Receipt  with  related  Client's  BILLS  /  GROUP";
            this.lblAdj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvReceipts
            // 
            this.dgvReceipts.BackgroundColor = SystemColors.Info;
            this.dgvReceipts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipts.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcRcpt_No,
            this.dgvcRcpt_Dt_Str,
            this.dgvcRcpt_Amt,
            this.dgvcCust_Cd,
            this.dgvcCust_Nm});
            this.dgvReceipts.Location = new Point(4, 45);
            this.dgvReceipts.Name = "dgvReceipts";
            this.dgvReceipts.ReadOnly = true;
            this.dgvReceipts.RowHeadersVisible = false;
            this.dgvReceipts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceipts.Size = new Size(375, 243);
            this.dgvReceipts.TabIndex = 64;
            this.dgvReceipts.Validated += new EventHandler(this.VldDgvReceipts);
            this.dgvReceipts.DoubleClick += new EventHandler(this.DblClickDgvReceipts);
            // 
            // dgvcRcpt_No
            // 
            this.dgvcRcpt_No.DataPropertyName = "Rcpt_No";
            this.dgvcRcpt_No.Frozen = true;
            this.dgvcRcpt_No.HeaderText = "No.";
            this.dgvcRcpt_No.Name = "dgvcRcpt_No";
            this.dgvcRcpt_No.ReadOnly = true;
            this.dgvcRcpt_No.Width = 50;
            // 
            // dgvcRcpt_Dt_Str
            // 
            this.dgvcRcpt_Dt_Str.DataPropertyName = "Rcpt_Dt_Str";
            this.dgvcRcpt_Dt_Str.Frozen = true;
            this.dgvcRcpt_Dt_Str.HeaderText = "Date";
            this.dgvcRcpt_Dt_Str.Name = "dgvcRcpt_Dt_Str";
            this.dgvcRcpt_Dt_Str.ReadOnly = true;
            this.dgvcRcpt_Dt_Str.Width = 80;
            // 
            // dgvcRcpt_Amt
            // 
            this.dgvcRcpt_Amt.DataPropertyName = "Rcpt_Amt";
            this.dgvcRcpt_Amt.Frozen = true;
            this.dgvcRcpt_Amt.HeaderText = "Rcpt.Amt.";
            this.dgvcRcpt_Amt.Name = "dgvcRcpt_Amt";
            this.dgvcRcpt_Amt.ReadOnly = true;
            this.dgvcRcpt_Amt.Width = 80;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.Frozen = true;
            this.dgvcCust_Cd.HeaderText = "File\u00A0#";
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            this.dgvcCust_Cd.ReadOnly = true;
            this.dgvcCust_Cd.Width = 60;
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcCust_Nm.HeaderText = "File Name";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.ReadOnly = true;
            this.dgvcCust_Nm.Width = 200;
            // 
            // dgvBills
            // 
            this.dgvBills.BackgroundColor = Color.LightGoldenrodYellow;
            this.dgvBills.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBills.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcBl_Fin_Yr_Str,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dgvcTot_Net,
            this.dgvcTotalSetoff,
            this.dgvcBalance,
            this.dgvcServiceTax,
            this.dgvcEducCess,
            this.dgvcEducCessHghr,
            this.dgvcBl_Dt_Str,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvBills.Location = new Point(385, 45);
            this.dgvBills.Name = "dgvBills";
            this.dgvBills.ReadOnly = true;
            this.dgvBills.RowHeadersVisible = false;
            this.dgvBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBills.Size = new Size(391, 242);
            this.dgvBills.TabIndex = 65;
            this.dgvBills.DoubleClick += new EventHandler(this.DblClickDgvBills);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(696, 319);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(80, 26);
            this.btnRefresh.TabIndex = 66;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.ClickBtnRefresh);
            // 
            // dgvcBl_Fin_Yr_Str
            // 
            this.dgvcBl_Fin_Yr_Str.DataPropertyName = "Bl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.Frozen = true;
            this.dgvcBl_Fin_Yr_Str.HeaderText = "Fin-Year";
            this.dgvcBl_Fin_Yr_Str.Name = "dgvcBl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.ReadOnly = true;
            this.dgvcBl_Fin_Yr_Str.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Bl_Srl";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Srl";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Bl_No";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Bill\u00A0#";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 45;
            // 
            // dgvcTot_Net
            // 
            this.dgvcTot_Net.DataPropertyName = "Tot_Net";
            this.dgvcTot_Net.Frozen = true;
            this.dgvcTot_Net.HeaderText = "Net\u00A0Total";
            this.dgvcTot_Net.Name = "dgvcTot_Net";
            this.dgvcTot_Net.ReadOnly = true;
            this.dgvcTot_Net.Width = 75;
            // 
            // dgvcTotalSetoff
            // 
            this.dgvcTotalSetoff.DataPropertyName = "TotalSetoff";
            this.dgvcTotalSetoff.HeaderText = "Total SetOff";
            this.dgvcTotalSetoff.Name = "dgvcTotalSetoff";
            this.dgvcTotalSetoff.ReadOnly = true;
            this.dgvcTotalSetoff.Width = 75;
            // 
            // dgvcBalance
            // 
            this.dgvcBalance.DataPropertyName = "Balance";
            this.dgvcBalance.HeaderText = "Balance";
            this.dgvcBalance.Name = "dgvcBalance";
            this.dgvcBalance.ReadOnly = true;
            this.dgvcBalance.Width = 75;
            // 
            // dgvcServiceTax
            // 
            this.dgvcServiceTax.DataPropertyName = "ServiceTax";
            this.dgvcServiceTax.HeaderText = "S.Tax Charged";
            this.dgvcServiceTax.Name = "dgvcServiceTax";
            this.dgvcServiceTax.ReadOnly = true;
            this.dgvcServiceTax.Width = 60;
            // 
            // dgvcEducCess
            // 
            this.dgvcEducCess.DataPropertyName = "EducCess";
            this.dgvcEducCess.HeaderText = "Ed.Cess Charged";
            this.dgvcEducCess.Name = "dgvcEducCess";
            this.dgvcEducCess.ReadOnly = true;
            this.dgvcEducCess.Width = 60;
            // 
            // dgvcEducCessHghr
            // 
            this.dgvcEducCessHghr.DataPropertyName = "EducCessHghr";
            this.dgvcEducCessHghr.HeaderText = "H&S\u00A0E.Cess Charged";
            this.dgvcEducCessHghr.Name = "dgvcEducCessHghr";
            this.dgvcEducCessHghr.ReadOnly = true;
            this.dgvcEducCessHghr.Width = 80;
            // 
            // dgvcBl_Dt_Str
            // 
            this.dgvcBl_Dt_Str.DataPropertyName = "Bl_Dt_Str";
            this.dgvcBl_Dt_Str.HeaderText = "Bill\u00A0Date";
            this.dgvcBl_Dt_Str.Name = "dgvcBl_Dt_Str";
            this.dgvcBl_Dt_Str.ReadOnly = true;
            this.dgvcBl_Dt_Str.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Cust_Cd";
            this.dataGridViewTextBoxColumn3.HeaderText = "File\u00A0#";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Cust_Nm";
            this.dataGridViewTextBoxColumn4.HeaderText = "File Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // FrmBillRcptAdj
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Cyan;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgvBills);
            this.Controls.Add(this.dgvReceipts);
            this.Controls.Add(this.lblAdj);
            this.Controls.Add(this.dgvAdj);
            this.Controls.Add(this.lblLvBills);
            this.Controls.Add(this.lblLvReceipts);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cbxGroup);
            this.Controls.Add(this.lblCo_Ctr);
            this.Controls.Add(this.lblFin_Yr);
            this.Controls.Add(this.cmbCo_Ctr);
            this.Controls.Add(this.cmbFin_Yr);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmBillRcptAdj";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BILLS  &  RECEIPTS  ADJUSTMENTS";
            this.Shown += new EventHandler(this.ShownFrmAdj);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)(this.dgvAdj)).EndInit();
            ((ISupportInitialize)(this.dgvReceipts)).EndInit();
            ((ISupportInitialize)(this.dgvBills)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
