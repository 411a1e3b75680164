/*
 * Windows Forms screen for listing, entering, editing and printing receipts for a chosen company
 * and financial year. When the form is shown, RetrieveData loads receipts through the billing data
 * manager and filters them by the year combo into the list behind the grid's BindingList. It then
 * starts a blank receipt, and changing either filter combo repeats the same load. The CurrentRcpt
 * property is the single switch point for the edited receipt: it asks before dropping unsaved
 * edits, rebinds the entry controls through a BindingForm and rebuilds the bank-account list.
 * Control edits set a shared dirty flag that drives the Save button, the switch prompt and the
 * close prompt, while DoSave validates, saves and reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva.winforms;

namespace sellaVex.Forms
{
    /// <summary>
    /// Form for entering Receipts.
    /// </summary>
    public class FrmReceipt : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by RetrieveData when loading throws; only the Shown handler checks it and closes the
        /// form.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Dirty flag: set by ControlsChangedHandler on any bound-control edit, cleared after
        /// binding a receipt, after a save and on each load; read by the CurrentRcpt setter and
        /// FrmClosing.
        /// </summary>
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private sellaVex.Library.iBillingClientInterface mBillClient;
        private sellaVex.Library.iBillingDataMgr mBillDataMngr;
        /// <summary>
        /// Created on the first RetrieveData and reused: shown as a picker in VldtgCustCd, and
        /// indexed by file code in DoSave and by customer id in DblClckDgvRcptMn.
        /// </summary>
        private FrmFileNoList mFrmFileNoList;

        private List<sellaVex.Library.Rcpt_Mn> mRcptAllMains = new List<sellaVex.Library.Rcpt_Mn>();
        /// <summary>
        /// Receipts shown in the grid; RetrieveData clears and refills this list in place, because
        /// mblRcptMains wraps this same list rather than copying it.
        /// </summary>
        private List<sellaVex.Library.Rcpt_Mn> mFilteredRcptMains = new List<sellaVex.Library.Rcpt_Mn>();
        private sellaVex.Library.Rcpt_Mn mCurrentRcpt;
        /// <summary>
        /// Binds the entry controls to the current Rcpt_Mn, writes them back on save, and carries
        /// the change events that mark the form dirty.
        /// </summary>
        private abstraction.tattva.winforms.BindingForm mFormRcpt
            = new abstraction.tattva.winforms.BindingForm(typeof(sellaVex.Library.Rcpt_Mn));

        private System.ComponentModel.BindingList<sellaVex.Library.Rcpt_Mn> mblRcptMains;

        /// <summary>
        /// Starts with one default entry so the year combo has an item before data arrives;
        /// RetrieveData passes each loaded receipt's year to FinYears.Add together with this list
        /// and its binding wrapper.
        /// </summary>
        private List<sellaVex.Library.FinYears> mFinYears = new List<sellaVex.Library.FinYears>();
        private System.ComponentModel.BindingList<sellaVex.Library.FinYears> mblFinYears;

        /// <summary>
        /// The binding lists are built before InitializeComponent, and CustomInitialize runs after
        /// it because it configures the designer-created controls.
        /// </summary>
        public FrmReceipt(iClientInterface pClientInterface, sellaVex.Library.iBillingClientInterface pBillingClient)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mBillClient = pBillingClient;
            mBillDataMngr = pBillingClient.DataMgr;

            mblRcptMains = new System.ComponentModel.BindingList<sellaVex.Library.Rcpt_Mn>(mFilteredRcptMains);
            mFinYears.Add(new sellaVex.Library.FinYears());
            mblFinYears = new System.ComponentModel.BindingList<sellaVex.Library.FinYears>(mFinYears);

            InitializeComponent();
            CustomInitialize();
        }

        #region PRIVATE PURPOSE PROPERTIES

        /// <summary>
        /// Receipt shown in the entry pane. Assigning the same instance does nothing; assigning
        /// another while edits are unsaved asks Yes/No with No as default, and No keeps the old
        /// receipt and its edits.
        /// </summary>
        private sellaVex.Library.Rcpt_Mn CurrentRcpt
        {
            get { return mCurrentRcpt; }
            set
            {
                bool lContinue = true;

                if (mCurrentRcpt != value)
                {
                    if (ControlsChanged)
                    {
                        DialogResult lDresult;

                        lDresult = MessageBox.Show(Messages.Gen_DataNotSaved
                                , Messages.Gen_HdgWarningUnSaved
                                , MessageBoxButtons.YesNo
                                , MessageBoxIcon.Warning
                                , MessageBoxDefaultButton.Button2);

                        lContinue = lDresult == DialogResult.Yes ? true : false;
                    }

                    if (lContinue)
                    {
                        // The change handler is detached while Bind fills the controls, so loading
                        // a receipt does not count as an edit; it is reattached only after the
                        // flag is cleared.
                        mFormRcpt.RemoveControlsChangedEvent(this, new System.EventHandler(this.ControlsChangedHandler));

                        // change current receipt
                        mCurrentRcpt = value;

                        mFormRcpt.Bind(this, mCurrentRcpt);
                        // SetupBankAccounts parses tbRFin_Yr.Text and reselects
                        // CurrentRcpt.Bnk_Cd, so it must come after the field assignment and Bind.
                        SetupBankAccounts();
                        cmbBnk_Cd.SelectedValue = CurrentRcpt.Bnk_Cd;
                        // A bank code absent from the rebuilt list leaves no selection; selecting
                        // -1 falls back to the "--" entry that every list built by
                        // SetupBankAccounts puts first.
                        if (cmbBnk_Cd.SelectedIndex == -1)
                        {
                            cmbBnk_Cd.SelectedValue = -1L;
                        }
                        mControlsChanged = false;
                        mFormRcpt.AddControlsChangedEvent(this, new System.EventHandler(this.ControlsChangedHandler));
                        tbRFin_Yr.Focus();
                    }
                }
            }
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Grid columns come only from the designer, each reading its Rcpt_Mn property by
        /// DataPropertyName. The year combo shows YearStr and yields Year, which GetSelectedFinYear
        /// casts to int.
        /// </summary>
        private void CustomInitialize()
        {
            SuspendLayout();

            dgvRcptMains.AutoGenerateColumns = false;

            dgvRcptMains.DataSource = mblRcptMains;

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties(this.btnSave, "Save this Module permanently in Database . . .", false
                    , ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            mGuiMngr.SetButtonProperties(this.btnNew, "Clears the Screen for Fresh Data Entry . . .", false
                    , ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            mGuiMngr.SetButtonProperties(this.btnPrint, "Print all the Selected Receipts . . .", false
                    , ConstBttn.KlrPrint, "btnPrint", Cursors.Hand);

            cmbRFin_Yr.DataSource = mblFinYears;
            cmbRFin_Yr.DisplayMember = "YearStr";
            cmbRFin_Yr.ValueMember = "Year";

            // The bank label and combo are hidden by the designer and shown only when the login's
            // license includes the Protected module; otherwise the bank list is still filled but
            // never seen.
            if (mDataMngr.LoginInfo.License.IsModuleLicensed(LicenseModule.Protected))
            {
                lblBnk_Cd.Visible = true;
                cmbBnk_Cd.Visible = true;
            }

            ResumeLayout(false);
        }

        /// <summary>
        /// Reloads receipts for the selected company and year, refreshes the grid, resets the bank
        /// list and starts a new blank receipt. Any exception goes to HandleException and raises
        /// mCloseThisForm.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                if (mFrmFileNoList == null)
                {
                    mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
                }
                // Both filter handlers are detached during the reload because setting
                // cmbCo_Ctr.DataSource can raise SelectedIndexChanged, which would call
                // RetrieveData again from inside itself.
                cmbRFin_Yr.SelectedIndexChanged -= new System.EventHandler(this.cmbFin_Yr_SIC);
                cmbCo_Ctr.SelectedIndexChanged -= new System.EventHandler(this.cmbCoCtr_Sic);
                mFilteredRcptMains.Clear();
                sellaVex.Library.RcptInfo lRcptInfo = mBillDataMngr.RcptRetrieve(this.GetSelectedCoCtr(), this.GetSelectedFinYear());
                int lSelFinYear = GetSelectedFinYear();
                // With a selected year only matching receipts are kept, e.g. year 2023 keeps
                // RFin_Yr 2023 and drops 2022; with 0 every retrieved receipt is kept. Every
                // receipt's year still goes to FinYears.Add.
                foreach (sellaVex.Library.Rcpt_Mn lRcptMain in lRcptInfo.RcptMn)
                {
                    sellaVex.Library.FinYears.Add(mblFinYears, mFinYears, lRcptMain.RFin_Yr);
                    if (lSelFinYear != 0)
                    {
                        if (lRcptMain.RFin_Yr.Equals(lSelFinYear))
                        {
                            mFilteredRcptMains.Add(lRcptMain);
                        }
                    }
                    else
                    {
                        mFilteredRcptMains.Add(lRcptMain);
                    }
                }
                // The wrapped list changed without the BindingList's knowledge, so the grid is
                // told to re-read it.
                mblRcptMains.ResetBindings();
                // The company list is bound only on the first load; later loads keep its items and
                // selection. With exactly one company, its label, combo and grid column are
                // hidden.
                if (cmbCo_Ctr.DataSource == null)
                {
                    cmbCo_Ctr.DataSource = lRcptInfo.MasterBillCo;
                    cmbCo_Ctr.DisplayMember = "Co_Name";
                    cmbCo_Ctr.ValueMember = "Co_Ctr";
                    if (lRcptInfo.MasterBillCo.Length == 1)
                    {
                        this.lblCo_Ctr.Visible = false;
                        this.cmbCo_Ctr.Visible = false;
                        this.dgvcCo_Ctr.Visible = false;
                    }
                }
                // Resets the bank combo to a lone "--" entry valued -1 until a receipt is bound.
                ListControlItem.AssignListToListControl(this.cmbBnk_Cd, cyraVel.Library.UtilsMain.StringPairs(new string[1] { "--" }, new int[1] { -1 }, false));
                System.Collections.Generic.Dictionary<long, Mst_Cly_Off> lCustCdIndexedDic = mFrmFileNoList.DicClients;
                Mst_Cly_Off.AssignCustDetails<sellaVex.Library.Rcpt_Mn>(lCustCdIndexedDic, mFilteredRcptMains.ToArray());
                Mst_Cly_Group.AssignCustDetails(mFrmFileNoList.DicGroups, lCustCdIndexedDic, mFilteredRcptMains.ToArray());
                // NewReceipt clears the dirty flag before swapping receipts, so a reload discards
                // pending edits without the unsaved-changes prompt.
                NewReceipt();
                ControlsChanged = false;
                // Save stays disabled until ControlsChangedHandler sees an edit.
                this.btnSave.Enabled = false;
                cmbRFin_Yr.SelectedIndexChanged += new System.EventHandler(this.cmbFin_Yr_SIC);
                cmbCo_Ctr.SelectedIndexChanged += new System.EventHandler(this.cmbCoCtr_Sic);
            }
            catch (Exception exc)
            {
                this.mClientInterface.HandleException(exc);
                mCloseThisForm = true;
            }
        }

        #region ---- Show Event - Focus & Top ----

        /// <summary>
        /// Loads data once the form is visible, and closes it if that load failed.
        /// </summary>
        private void ShownFrmAnxRcpt(object sender, System.EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            mControlsChanged = false;
        }

        #endregion

        #endregion

        #region PURPOSE PROPERTIES

        /// <summary>
        /// Plain wrapper over mControlsChanged; setting it leaves btnSave alone, which only
        /// RetrieveData disables and ControlsChangedHandler enables.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
            }
        }

        #endregion

        #region PURPOSE EVENTS

        /// <summary>
        /// Attached through mFormRcpt to the bound controls; any edit marks the form dirty and
        /// enables Save.
        /// </summary>
        private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
        {
            ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Shared by the receipt-date and cheque-date boxes; entry and leave behaviour is left to
        /// UtilsDate.
        /// </summary>
        private void EnterDate(Object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDate(Object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// UtilsDate checks the format first; then a date other than the "dd/mm/yyyy" placeholder
        /// must fall in the year typed in tbRFin_Yr, April 1 to March 31 next year, e.g. 2023
        /// allows 01/04/2023 to 31/03/2024.
        /// </summary>
        private void VldtngDate(Object sender, CancelEventArgs e)
        {
            // When tbRFin_Yr does not hold a usable year, only the date format is checked.
            int lFinYear;
            bool lHasYear = int.TryParse(this.tbRFin_Yr.Text, out lFinYear)
                    && lFinYear >= DateTime.MinValue.Year && lFinYear < DateTime.MaxValue.Year;
            DateTime lDateFrom = lHasYear ? new DateTime(lFinYear, 4, 1) : DateTime.MinValue;
            DateTime lDateTo = lHasYear ? new DateTime(lFinYear + 1, 3, 31) : DateTime.MaxValue;
            UtilsDate.ValidatingDate(sender, e);
            if (e.Cancel == false)
            {
                TextBox lTbox = (System.Windows.Forms.TextBox)sender;
                String lInput = lTbox.Text;
                // The untouched placeholder passes here; IsDataEntryValid rejects it at save time.
                if (!lInput.Equals("dd/mm/yyyy"))
                {
                    DateTime lInputDate = DateTime.Parse(lInput);
                    if (lInputDate < lDateFrom || lInputDate > lDateTo)
                    {
                        MessageBox.Show("Receipt Date should be between  ("
                                + lDateFrom.ToString("dd/MM/yyyy")
                                + "  &  " + lDateTo.ToString("dd/MM/yyyy")
                                + ")", "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The cheque date gets only the format check, with no financial-year range.
        /// </summary>
        private void VldtngDateNtry(Object sender, CancelEventArgs e)
        {
            UtilsDate.ValidatingDate(sender, e);
        }

        /// <summary>
        /// Used for the receipt amount; cancelling keeps focus in the box until CommonLib accepts
        /// the text.
        /// </summary>
        private void VldtngNumeric(Object sender, CancelEventArgs e)
        {
            e.Cancel = !CommonLib.ValidatingNumeric(((System.Windows.Forms.Control)sender).Text);
        }

        /// <summary>
        /// An empty year passes. A numeric year below 2000 is rejected; otherwise the year picks
        /// the bank list: Constants.SYr loads with argument 2, Constants.PYr with 1, and any other
        /// year gets only "--".
        /// </summary>
        private void VldtngFinYear(Object sender, CancelEventArgs e)
        {
            if (FormatHelper.hasContent(tbRFin_Yr.Text))
            {
                e.Cancel = !CommonLib.ValidatingNumeric(tbRFin_Yr.Text);
                if (!e.Cancel)
                {
                    int lFinYear = int.Parse(this.tbRFin_Yr.Text);
                    if (lFinYear < 2000)
                    {
                        e.Cancel = true;
                        MessageBox.Show("RECEIPT Year should be >= 2000 !!", "Invalid Receipt Financial Year . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        this.tbRFin_Yr.Select();
                    }
                    else
                    {
                        if (lFinYear == Constants.SYr)
                        {
                            SetupBankAccounts(2);
                        }
                        else if (lFinYear == Constants.PYr)
                        {
                            SetupBankAccounts(1);
                        }
                        else
                        {
                            SetupBlankBankAccounts();
                        }
                    }
                }
            }
        }

        private void SetupBlankBankAccounts()
        {
            List<ListControlItem> lLci = new List<ListControlItem>();
            lLci.Add(new ListControlItem("--", -1L));
            ListControlItem.AssignListToListControl(cmbBnk_Cd, lLci);
        }

        /// <summary>
        /// Same year-to-bank-list mapping as VldtngFinYear, but any parse failure, including an
        /// empty year box, falls back to the blank list instead of cancelling.
        /// </summary>
        private void SetupBankAccounts()
        {
            try
            {
                int lFinYear = int.Parse(this.tbRFin_Yr.Text);
                if (lFinYear == Constants.SYr)
                {
                    SetupBankAccounts(2);
                }
                else if (lFinYear == Constants.PYr)
                {
                    SetupBankAccounts(1);
                }
                else
                {
                    SetupBlankBankAccounts();
                }
            }
            catch
            {
                SetupBlankBankAccounts();
            }
        }

        /// <summary>
        /// Builds the list from BankAccounts for the given argument and selected company, reading
        /// Acc_Name as string and Acc_Code as long.
        /// </summary>
        private void SetupBankAccounts(int pYearCN)
        {
            List<ListControlItem> lLci = new List<ListControlItem>();
            ListControlItem lLciBlank = new ListControlItem("--", -1L);
            try
            {
                DataTable lDt = mBillDataMngr.BankAccounts(pYearCN, this.GetSelectedCoCtr());
                foreach (var lBankAccount in lDt.Rows)
                {
                    var lDrBankAccount = ((DataRow)lBankAccount);
                    ListControlItem lLci2 = new ListControlItem((string)lDrBankAccount["Acc_Name"], (long)lDrBankAccount["Acc_Code"]);
                    lLci.Add(lLci2);
                }
            }
            catch (Exception exc)
            {
                Utils_Gui.WARNLOGGER.Debug("exc in bank accs", exc);
                // A failure drops every row read so far, leaving only the "--" entry added below.
                lLci.Clear();
            }
            finally
            {
                // Runs on success and failure alike, so the combo always has "--" valued -1 at
                // index 0.
                lLci.Insert(0, lLciBlank);
                ListControlItem.AssignListToListControl(cmbBnk_Cd, lLci);
                // Reads CurrentRcpt.Bnk_Cd, so a receipt must be bound before this runs.
                this.cmbBnk_Cd.SelectedValue = CurrentRcpt.Bnk_Cd;
            }
        }

        /// <summary>
        /// Each validation opens the picker seeded with the typed text; the box then holds the
        /// chosen client's Cust_Cd, or is emptied when none is chosen. It never cancels, so an
        /// empty box is caught by IsDataEntryValid.
        /// </summary>
        private void VldtgCustCd(Object sender, CancelEventArgs e)
        {
            mFrmFileNoList.ShowDialog(this.tbCust_Cd.Text);
            if (mFrmFileNoList.SelectedClient != null)
            {
                this.tbCust_Cd.Text = mFrmFileNoList.SelectedClient.Cust_Cd;
            }
            else
            {
                this.tbCust_Cd.Text = string.Empty;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, each only after the earlier ones pass, so at most one
        /// message appears and focus lands on the first bad field: file, year, number, date, date
        /// range, amount.
        /// </summary>
        private bool IsDataEntryValid()
        {
            bool lIsValid = true;

            if (tbCust_Cd.Text.Length == 0)
            {
                MessageBox.Show("File # Not Selected ??", "Please Select a File . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                lIsValid = false; this.tbCust_Cd.Select();
            }
            // check whether year info is given
            if (lIsValid && tbRFin_Yr.Text.Equals(string.Empty))
            {
                MessageBox.Show("Receipt must have a Valid Year !!", "Invalid F-Year . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                lIsValid = false; this.tbRFin_Yr.Select();
            }

            if (lIsValid)
            {
                int lRcptNoTmp = -1;
                try
                {
                    // Text that does not parse, or a value below 1, fails; e.g. "0" and "12a" both
                    // show the receipt-number message.
                    lRcptNoTmp = int.Parse(tbRcpt_No.Text);
                    if (lRcptNoTmp < 1)
                    {
                        lIsValid = false;
                    }
                }
                catch
                {
                    lIsValid = false;
                }

                if (!lIsValid)
                {
                    MessageBox.Show("Receipt must have a Valid Number !!", "Invalid RECEIPT # . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    this.tbRcpt_No.Select();
                }
            }
            // check whether day,month is given
            if (lIsValid && (tbRcpt_Dt_Str.Text.Equals("dd/mm/yyyy")))
            {
                lIsValid = false;
                MessageBox.Show("Receipt must have a Valid Date !!", "Invalid / Empty Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                this.tbRcpt_Dt_Str.Select();
            }
            // check that the date lies within the financial year
            if (lIsValid)
            {
                // Repeats VldtngDate's range check, since a Validating event does not fire for a
                // box that never had focus.
                if (UtilsString.HasContent(tbRFin_Yr.Text))
                {
                    int lFinYear = int.Parse(tbRFin_Yr.Text);
                    DateTime lDateFrom = new DateTime(lFinYear, 4, 1);
                    DateTime lDateTo = new DateTime(lFinYear + 1, 3, 31);
                    DateTime lbDate = DateTime.Parse(tbRcpt_Dt_Str.Text);
                    if (lbDate < lDateFrom || lbDate > lDateTo)
                    {
                        MessageBox.Show("Receipt Date should be between  (" + lDateFrom.ToString("dd/MM/yyyy") + "  &  " + lDateTo.ToString("dd/MM/yyyy") + ")"
                            , "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        lIsValid = false;
                        this.tbRcpt_Dt_Str.Select();
                    }
                }
            }
            if (lIsValid)
            {
                // An empty amount, or one of 0 or less such as "-5", fails.
                if (tbRcpt_Amt.Text.Equals(string.Empty) || (Double)Convert.ToDouble(tbRcpt_Amt.Text) <= 0)
                {
                    lIsValid = false;
                    MessageBox.Show("Zero Receipt !!  Invalid Receipt Amount ??", "Please Correct . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    tbRcpt_Amt.Select();
                }
            }
            return lIsValid;
        }

        /// <summary>
        /// Cheque fields and the bank combo are editable only while By Cheque is ticked; unticking
        /// clears bank name and cheque number and selects the first bank entry, "--", while the
        /// cheque date keeps its text.
        /// </summary>
        private void ChkChngdCbxCheque(Object sender, EventArgs e)
        {
            tbBnk_Nm.ReadOnly = !(cbxPayModeChq.Checked);
            tbChq_No.ReadOnly = !(cbxPayModeChq.Checked);
            tbChq_Dt_Str.ReadOnly = !(cbxPayModeChq.Checked);
            cmbBnk_Cd.Enabled = cbxPayModeChq.Checked;
            if (!cbxPayModeChq.Checked)
            {
                tbBnk_Nm.Clear();
                tbChq_No.Clear();
                cmbBnk_Cd.SelectedIndex = 0;
            }
        }

        private void ClickBtnSave(Object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns false when validation fails or the save throws; FrmClosing uses this to cancel
        /// closing.
        /// </summary>
        private bool DoSave()
        {
            bool lIsSaveSuccessful = IsDataEntryValid();
            if (lIsSaveSuccessful)
            {
                // do save
                try
                {
                    // The file code is mapped back to a client through mFrmFileNoList so the
                    // receipt stores Cust_Id; Pay_Mode becomes 2 when By Cheque is ticked and 1
                    // otherwise.
                    Mst_Cly_Off lTmpCust = this.mFrmFileNoList[tbCust_Cd.Text];
                    CurrentRcpt.Cust_Id = lTmpCust.Cust_Id;
                    CurrentRcpt.Pay_Mode = cbxPayModeChq.Checked ? 2 : 1;
                    mFormRcpt.WriteValue(this, mCurrentRcpt);
                    // Only the current receipt is sent, as a one-element RcptMn array.
                    sellaVex.Library.RcptInfo lRcptInfo = new sellaVex.Library.RcptInfo()
                        {
                            RcptMn = new sellaVex.Library.Rcpt_Mn[] { mCurrentRcpt }
                        };
                    mBillDataMngr.RcptSave(lRcptInfo);
                    String lActionString = (btnSave.Text.Equals("Save")) ? "Saved . . ." : "Updated . . .";
                    MessageBox.Show("RECEIPT Module " + lActionString
                                              , Messages.Gen_HdgModuleSaved
                                              , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlsChanged = false;
                }
                catch (Exception exc)
                {
                    lIsSaveSuccessful = false;
                    mClientInterface.HandleException(exc);
                }
                if (lIsSaveSuccessful)
                {
                    // Reloading refreshes the grid and year list and leaves a new blank receipt in
                    // the entry pane.
                    RetrieveData(); // to show updated data
                }
            }
            return lIsSaveSuccessful;
        }

        private void ClickBtnNew(Object sender, EventArgs e)
        {
            NewReceipt();
        }

        /// <summary>
        /// Fresh receipt for the selected company and combo year with Rcpt_No 0, so a number must
        /// be typed or fetched with Next Receipt # before saving. cmbCo_Ctr needs a selection,
        /// since its value is cast straight to long.
        /// </summary>
        private void NewReceipt()
        {
            sellaVex.Library.Rcpt_Mn lBillMn = new sellaVex.Library.Rcpt_Mn();
            lBillMn.Co_Ctr = (long)this.cmbCo_Ctr.SelectedValue;
            lBillMn.Rcpt_No = 0;
            lBillMn.RFin_Yr = this.GetSelectedFinYear();
            ControlsChanged = false;
            CurrentRcpt = lBillMn;
        }

        /// <summary>
        /// The double-clicked row's own object is edited first, getting its Cust_Cd from the client
        /// list, or an empty Cust_Cd and Cust_Id -1 when unknown; this happens even if the setter's
        /// prompt then keeps the old receipt.
        /// </summary>
        private void DblClckDgvRcptMn(Object sender, EventArgs e)
        {
            if (dgvRcptMains.CurrentRow == null)
            {
                return;
            }
            sellaVex.Library.Rcpt_Mn lBillMn = (sellaVex.Library.Rcpt_Mn)dgvRcptMains.CurrentRow.DataBoundItem;
            Mst_Cly_Off lCust = mFrmFileNoList[lBillMn.Cust_Id];
            if (lCust != null)
            {
                lBillMn.Cust_Cd = lCust.Cust_Cd;
            }
            else
            {
                lBillMn.Cust_Cd = string.Empty;
                lBillMn.Cust_Id = -1;
            }
            CurrentRcpt = lBillMn;
        }

        /// <summary>
        /// Acts only with unsaved edits: Yes saves and cancels the close if DoSave fails, No
        /// disposes the form and lets the close proceed.
        /// </summary>
        private void FrmClosing(Object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged == true)
            {
                string lMsgTitle = Messages.Gui_HdgSaveChanges;
                string lMsgPrompt = Messages.Gui_MsgSaveChanges;
                DialogResult lDresult;

                lDresult = MessageBox.Show(lMsgPrompt, lMsgTitle
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button1);
                if (lDresult.Equals(DialogResult.Yes))
                {
                    // do save
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Collects rows whose Print cell is ticked; a never-touched cell holds null and counts as
        /// unticked. Selected receipts go to ReportMgr.Receipt with the current company, otherwise
        /// a message is shown.
        /// </summary>
        private void ClickBtnPrint(Object sender, EventArgs e)
        {
            List<sellaVex.Library.Rcpt_Mn> lAlRcptMnsToPrint = new List<sellaVex.Library.Rcpt_Mn>();
            foreach (DataGridViewRow lDgvRow in dgvRcptMains.Rows)
            {
                var lDgvCell = lDgvRow.Cells[dgvcPrintItem.Name];
                bool lIsSelectedForPrinting = lDgvCell != null && lDgvCell.Value != null && (bool)lDgvCell.Value;
                if (lIsSelectedForPrinting)
                {
                    lAlRcptMnsToPrint.Add((sellaVex.Library.Rcpt_Mn)lDgvRow.DataBoundItem);
                }
            }
            if (lAlRcptMnsToPrint.Count > 0)
            {
                mBillClient.ReportMgr.Receipt(true, lAlRcptMnsToPrint.ToArray(), (long)this.cmbCo_Ctr.SelectedValue);
            }
            else
            {
                MessageBox.Show("No RECEIPTS Selected For Printing !!!", Messages.Gui_HdgInValidSelection, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the selected value is 0; RetrieveData then keeps
        /// every receipt.
        /// </summary>
        private int GetSelectedFinYear()
        {
            int lFinYear = 0;
            if (cmbRFin_Yr.SelectedIndex != -1 && !cmbRFin_Yr.SelectedValue.Equals(0))
            {
                lFinYear = (int)cmbRFin_Yr.SelectedValue;
            }
            return lFinYear;
        }

        /// <summary>
        /// Falls back to company 1 when the company combo has no selection, as on the first load
        /// before its DataSource is set.
        /// </summary>
        private long GetSelectedCoCtr()
        {
            long lCo_Ctr = 1L;
            if (cmbCo_Ctr.SelectedIndex != -1)
            {
                lCo_Ctr = (long)cmbCo_Ctr.SelectedValue;
            }
            return lCo_Ctr;
        }

        /// <summary>
        /// Either filter combo reloads the grid; RetrieveData detaches both handlers while it
        /// rebinds, so they do not fire inside the reload.
        /// </summary>
        private void cmbFin_Yr_SIC(object sender, EventArgs e)
        {
            RetrieveData();
        }

        private void cmbCoCtr_Sic(object sender, EventArgs e)
        {
            RetrieveData();
        }

		#endregion

        /// <summary>
        /// Failures are only logged; tbRcpt_No keeps its text.
        /// </summary>
        private void btnMaxRcptNo_Click(object sender, EventArgs e)
        {
            try
            {
                GetMaxRcptNo();
            }
            catch (Exception exc)
            {
                Utils_Gui.WARNLOGGER.Error("... Error Retrieving next Receipt No", exc);
            }
        }

        /// <summary>
        /// Uses the year typed in tbRFin_Yr, or Constants.SYr when it does not parse, and fills
        /// tbRcpt_No with one more than the stored maximum for that company and year; e.g. a
        /// maximum of 41 gives "42".
        /// </summary>
        private void GetMaxRcptNo()
        {
            int lYear = Constants.SYr;
            try
            {
                lYear = int.Parse(this.tbRFin_Yr.Text);
            }
            catch
            {
                lYear = Constants.SYr;
            }
            this.tbRcpt_No.Text = (this.mBillDataMngr.MaxRcptNo(new sellaVex.Library.MaxRcptNoOpts(this.GetSelectedCoCtr(), lYear)) + 1).ToString();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Dispose of Forms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing managed resources and it
            // exists; base disposal always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private System.Windows.Forms.Label lblRcpt_Dt_Str;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Label lblCust_Cd;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.Label lblBnk_Nm;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.TextBox tbRemarks;
		private System.Windows.Forms.TextBox tbRcpt_No;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		/// <summary>
		/// Filters the grid by year; unlike tbRFin_Yr, it plays no part in the date checks or the
		/// bank list.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbRFin_Yr;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Label lblRemarks;
		private System.Windows.Forms.Label lblRFin_Yr;
		private System.Windows.Forms.Label lblRFinYear;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.TextBox tbRcpt_Amt;
		private System.Windows.Forms.TextBox tbBnk_Nm;
		private System.Windows.Forms.Label lblCo_Ctr;
		private System.Windows.Forms.ComboBox cmbCo_Ctr;
		/// <summary>
		/// The year typed here, not the combo, sets the allowed date range, the bank list and the
		/// year used for Next Receipt #.
		/// </summary>
		private System.Windows.Forms.TextBox tbRFin_Yr;
		private System.Windows.Forms.CheckBox cbxPayModeChq;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbCust_Cd;
        private System.Windows.Forms.TextBox tbRcpt_Dt_Str;
        private System.Windows.Forms.ColumnHeader columnHeader;
        private System.Windows.Forms.Label lblRcpt_Amt;
        private System.Windows.Forms.Label lblBnk_Cd;
        private System.Windows.Forms.Label lblRcpt_No;
        private System.Windows.Forms.Button btnPrint;
        /// <summary>
        /// Visible only under the license check in CustomInitialize; every list built by
        /// SetupBankAccounts starts with "--" valued -1.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBnk_Cd;
        private System.Windows.Forms.GroupBox gbxRcptInfo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvRcptMains;
        private System.Windows.Forms.TextBox tbChq_No;
        private System.Windows.Forms.Label lblChq_No;
        private System.Windows.Forms.TextBox tbChq_Dt_Str;
        private System.Windows.Forms.Label lblChq_Dt_Str;
        private System.Windows.Forms.Button btnMaxRcptlNo;
        /// <summary>
        /// The only unbound grid column; ClickBtnPrint finds its cells by this column's Name to
        /// pick receipts to print.
        /// </summary>
        private DataGridViewCheckBoxColumn dgvcPrintItem;
        /// <summary>
        /// Hidden by RetrieveData when exactly one company is available.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCo_Ctr;
        private DataGridViewTextBoxColumn dgvcRFin_Yr_Str;
        private DataGridViewTextBoxColumn dgvcRcpt_No;
        private DataGridViewTextBoxColumn dgvcRcpt_Dt_Str;
        private DataGridViewTextBoxColumn dgvcRcpt_Amt;
        private DataGridViewTextBoxColumn dgvcCust_Cd;
        private DataGridViewTextBoxColumn dgvcCust_Nm;
        private DataGridViewTextBoxColumn dgvcGroup_Cd;
        private DataGridViewTextBoxColumn dgvcGroup_Nm;

		/// <summary>
		/// Besides layout, wires the handlers the form relies on: Shown loads data, FormClosing
		/// prompts, Validating handlers guard year, dates, file code and amount, and both filter
		/// combos reload on SelectedIndexChanged.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblRcpt_Dt_Str = new System.Windows.Forms.Label();

            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.lblCust_Cd = new System.Windows.Forms.Label();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.lblBnk_Nm = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.tbRemarks = new System.Windows.Forms.TextBox();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.cmbRFin_Yr = new System.Windows.Forms.ComboBox();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblRFin_Yr = new System.Windows.Forms.Label();
            this.lblRFinYear = new System.Windows.Forms.Label();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tbRcpt_Amt = new System.Windows.Forms.TextBox();
            this.tbBnk_Nm = new System.Windows.Forms.TextBox();
            this.cmbCo_Ctr = new System.Windows.Forms.ComboBox();
            this.tbRFin_Yr = new System.Windows.Forms.TextBox();
            this.cbxPayModeChq = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbCust_Cd = new System.Windows.Forms.TextBox();
            this.tbRcpt_Dt_Str = new System.Windows.Forms.TextBox();
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.lblRcpt_Amt = new System.Windows.Forms.Label();
            this.lblBnk_Cd = new System.Windows.Forms.Label();
            this.lblRcpt_No = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.tbRcpt_No = new System.Windows.Forms.TextBox();
            this.cmbBnk_Cd = new System.Windows.Forms.ComboBox();
            this.gbxRcptInfo = new System.Windows.Forms.GroupBox();
            this.tbChq_Dt_Str = new System.Windows.Forms.TextBox();
            this.lblChq_Dt_Str = new System.Windows.Forms.Label();
            this.tbChq_No = new System.Windows.Forms.TextBox();
            this.lblChq_No = new System.Windows.Forms.Label();
            this.lblCo_Ctr = new System.Windows.Forms.Label();
            this.dgvRcptMains = new System.Windows.Forms.DataGridView();
            this.dgvcPrintItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcCo_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRFin_Yr_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcpt_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcpt_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcpt_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGroup_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcGroup_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMaxRcptlNo = new System.Windows.Forms.Button();
            this.gbxRcptInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcptMains)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRcpt_Dt_Str
            // 
            this.lblRcpt_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRcpt_Dt_Str.ForeColor = System.Drawing.Color.Blue;
            this.lblRcpt_Dt_Str.Location = new System.Drawing.Point(8, 98);
            this.lblRcpt_Dt_Str.Name = "lblRcpt_Dt_Str";
            this.lblRcpt_Dt_Str.Size = new System.Drawing.Size(90, 15);
            this.lblRcpt_Dt_Str.TabIndex = 30;
            this.lblRcpt_Dt_Str.Text = "Receipt Date";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "File #";
            this.columnHeader5.Width = 50;
            // 
            // lblCust_Cd
            // 
            this.lblCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Cd.ForeColor = System.Drawing.Color.Blue;
            this.lblCust_Cd.Location = new System.Drawing.Point(8, 73);
            this.lblCust_Cd.Name = "lblCust_Cd";
            this.lblCust_Cd.Size = new System.Drawing.Size(86, 13);
            this.lblCust_Cd.TabIndex = 28;
            this.lblCust_Cd.Text = "File Number";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Group Name";
            this.columnHeader9.Width = 75;
            // 
            // lblBnk_Nm
            // 
            this.lblBnk_Nm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBnk_Nm.ForeColor = System.Drawing.Color.Blue;
            this.lblBnk_Nm.Location = new System.Drawing.Point(8, 171);
            this.lblBnk_Nm.Name = "lblBnk_Nm";
            this.lblBnk_Nm.Size = new System.Drawing.Size(80, 15);
            this.lblBnk_Nm.TabIndex = 39;
            this.lblBnk_Nm.Text = "Bank Name";
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Location = new System.Drawing.Point(501, 152);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 26);
            this.btnNew.TabIndex = 24;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // tbRemarks
            // 
            this.tbRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRemarks.Location = new System.Drawing.Point(330, 31);
            this.tbRemarks.MaxLength = 140;
            this.tbRemarks.Multiline = true;
            this.tbRemarks.Name = "tbRemarks";
            this.tbRemarks.Size = new System.Drawing.Size(253, 68);
            this.tbRemarks.TabIndex = 44;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Bill #";
            this.columnHeader3.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Srl";
            this.columnHeader2.Width = 25;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Name";
            this.columnHeader7.Width = 125;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Total";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 90;
            // 
            // cmbRFin_Yr
            // 
            this.cmbRFin_Yr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbRFin_Yr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbRFin_Yr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRFin_Yr.Location = new System.Drawing.Point(77, 55);
            this.cmbRFin_Yr.Name = "cmbRFin_Yr";
            this.cmbRFin_Yr.Size = new System.Drawing.Size(88, 21);
            this.cmbRFin_Yr.TabIndex = 3;
            this.cmbRFin_Yr.SelectedIndexChanged += new System.EventHandler(this.cmbFin_Yr_SIC);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Date";
            this.columnHeader4.Width = 80;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.ForeColor = System.Drawing.Color.Blue;
            this.lblRemarks.Location = new System.Drawing.Point(328, 16);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(64, 14);
            this.lblRemarks.TabIndex = 43;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblRFin_Yr
            // 
            this.lblRFin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRFin_Yr.ForeColor = System.Drawing.Color.Blue;
            this.lblRFin_Yr.Location = new System.Drawing.Point(8, 21);
            this.lblRFin_Yr.Name = "lblRFin_Yr";
            this.lblRFin_Yr.Size = new System.Drawing.Size(100, 15);
            this.lblRFin_Yr.TabIndex = 24;
            this.lblRFin_Yr.Text = "Financial Year";
            // 
            // lblRFinYear
            // 
            this.lblRFinYear.BackColor = System.Drawing.Color.Transparent;
            this.lblRFinYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRFinYear.Location = new System.Drawing.Point(7, 54);
            this.lblRFinYear.Name = "lblRFinYear";
            this.lblRFinYear.Size = new System.Drawing.Size(66, 26);
            this.lblRFinYear.TabIndex = 2;
            this.lblRFinYear.Text = "Financial Year";
            this.lblRFinYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Group";
            this.columnHeader8.Width = 50;
            // 
            // tbRcpt_Amt
            // 
            this.tbRcpt_Amt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRcpt_Amt.Location = new System.Drawing.Point(123, 118);
            this.tbRcpt_Amt.MaxLength = 10;
            this.tbRcpt_Amt.Name = "tbRcpt_Amt";
            this.tbRcpt_Amt.Size = new System.Drawing.Size(100, 21);
            this.tbRcpt_Amt.TabIndex = 33;
            this.tbRcpt_Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRcpt_Amt.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngNumeric);
            // 
            // tbBnk_Nm
            // 
            this.tbBnk_Nm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBnk_Nm.Location = new System.Drawing.Point(123, 168);
            this.tbBnk_Nm.MaxLength = 40;
            this.tbBnk_Nm.Name = "tbBnk_Nm";
            this.tbBnk_Nm.ReadOnly = true;
            this.tbBnk_Nm.Size = new System.Drawing.Size(224, 21);
            this.tbBnk_Nm.TabIndex = 40;
            // 
            // cmbCo_Ctr
            // 
            this.cmbCo_Ctr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbCo_Ctr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbCo_Ctr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCo_Ctr.Location = new System.Drawing.Point(78, 14);
            this.cmbCo_Ctr.Name = "cmbCo_Ctr";
            this.cmbCo_Ctr.Size = new System.Drawing.Size(88, 21);
            this.cmbCo_Ctr.TabIndex = 1;
            this.cmbCo_Ctr.SelectedIndexChanged += new System.EventHandler(this.cmbCoCtr_Sic);
            // 
            // tbRFin_Yr
            // 
            this.tbRFin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRFin_Yr.Location = new System.Drawing.Point(123, 18);
            this.tbRFin_Yr.MaxLength = 4;
            this.tbRFin_Yr.Name = "tbRFin_Yr";
            this.tbRFin_Yr.Size = new System.Drawing.Size(100, 21);
            this.tbRFin_Yr.TabIndex = 25;
            this.tbRFin_Yr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRFin_Yr.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngFinYear);
            // 
            // cbxPayModeChq
            // 
            this.cbxPayModeChq.AutoSize = true;
            this.cbxPayModeChq.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxPayModeChq.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPayModeChq.ForeColor = System.Drawing.Color.Blue;
            this.cbxPayModeChq.Location = new System.Drawing.Point(239, 121);
            this.cbxPayModeChq.Name = "cbxPayModeChq";
            this.cbxPayModeChq.Size = new System.Drawing.Size(110, 17);
            this.cbxPayModeChq.TabIndex = 34;
            this.cbxPayModeChq.Text = "By  Cheque   ";
            this.cbxPayModeChq.CheckedChanged += new System.EventHandler(this.ChkChngdCbxCheque);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(502, 188);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tbCust_Cd
            // 
            this.tbCust_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCust_Cd.Location = new System.Drawing.Point(123, 68);
            this.tbCust_Cd.MaxLength = 7;
            this.tbCust_Cd.Name = "tbCust_Cd";
            this.tbCust_Cd.Size = new System.Drawing.Size(100, 21);
            this.tbCust_Cd.TabIndex = 29;
            this.tbCust_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // tbRcpt_Dt_Str
            // 
            this.tbRcpt_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRcpt_Dt_Str.Location = new System.Drawing.Point(123, 93);
            this.tbRcpt_Dt_Str.MaxLength = 10;
            this.tbRcpt_Dt_Str.Name = "tbRcpt_Dt_Str";
            this.tbRcpt_Dt_Str.Size = new System.Drawing.Size(100, 21);
            this.tbRcpt_Dt_Str.TabIndex = 31;
            this.tbRcpt_Dt_Str.Text = "dd/mm/yyyy";
            this.tbRcpt_Dt_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbRcpt_Dt_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbRcpt_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // columnHeader
            // 
            this.columnHeader.Text = "Year";
            this.columnHeader.Width = 40;
            // 
            // lblRcpt_Amt
            // 
            this.lblRcpt_Amt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRcpt_Amt.ForeColor = System.Drawing.Color.Blue;
            this.lblRcpt_Amt.Location = new System.Drawing.Point(8, 121);
            this.lblRcpt_Amt.Name = "lblRcpt_Amt";
            this.lblRcpt_Amt.Size = new System.Drawing.Size(109, 15);
            this.lblRcpt_Amt.TabIndex = 32;
            this.lblRcpt_Amt.Text = "Receipt Amount";
            // 
            // lblBnk_Cd
            // 
            this.lblBnk_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBnk_Cd.ForeColor = System.Drawing.Color.Blue;
            this.lblBnk_Cd.Location = new System.Drawing.Point(8, 197);
            this.lblBnk_Cd.Name = "lblBnk_Cd";
            this.lblBnk_Cd.Size = new System.Drawing.Size(97, 15);
            this.lblBnk_Cd.TabIndex = 41;
            this.lblBnk_Cd.Text = "Bank for A/cs";
            this.lblBnk_Cd.Visible = false;
            // 
            // lblRcpt_No
            // 
            this.lblRcpt_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRcpt_No.ForeColor = System.Drawing.Color.Blue;
            this.lblRcpt_No.Location = new System.Drawing.Point(8, 47);
            this.lblRcpt_No.Name = "lblRcpt_No";
            this.lblRcpt_No.Size = new System.Drawing.Size(111, 14);
            this.lblRcpt_No.TabIndex = 26;
            this.lblRcpt_No.Text = "Receipt Number";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(43, 104);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(123, 26);
            this.btnPrint.TabIndex = 54;
            this.btnPrint.Text = "Print  Receipts";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // tbRcpt_No
            // 
            this.tbRcpt_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRcpt_No.Location = new System.Drawing.Point(123, 43);
            this.tbRcpt_No.MaxLength = 11;
            this.tbRcpt_No.Name = "tbRcpt_No";
            this.tbRcpt_No.Size = new System.Drawing.Size(100, 21);
            this.tbRcpt_No.TabIndex = 27;
            this.tbRcpt_No.TabStop = false;
            // 
            // cmbBnk_Cd
            // 
            this.cmbBnk_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBnk_Cd.Enabled = false;
            this.cmbBnk_Cd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBnk_Cd.Location = new System.Drawing.Point(123, 193);
            this.cmbBnk_Cd.Name = "cmbBnk_Cd";
            this.cmbBnk_Cd.Size = new System.Drawing.Size(224, 22);
            this.cmbBnk_Cd.TabIndex = 43;
            this.cmbBnk_Cd.Visible = false;
            // 
            // gbxRcptInfo
            // 
            this.gbxRcptInfo.BackColor = System.Drawing.Color.Beige;
            this.gbxRcptInfo.Controls.Add(this.btnMaxRcptlNo);
            this.gbxRcptInfo.Controls.Add(this.tbChq_Dt_Str);
            this.gbxRcptInfo.Controls.Add(this.lblChq_Dt_Str);
            this.gbxRcptInfo.Controls.Add(this.lblBnk_Cd);
            this.gbxRcptInfo.Controls.Add(this.cmbBnk_Cd);
            this.gbxRcptInfo.Controls.Add(this.lblRFin_Yr);
            this.gbxRcptInfo.Controls.Add(this.tbRemarks);
            this.gbxRcptInfo.Controls.Add(this.lblRemarks);
            this.gbxRcptInfo.Controls.Add(this.tbBnk_Nm);
            this.gbxRcptInfo.Controls.Add(this.lblBnk_Nm);
            this.gbxRcptInfo.Controls.Add(this.tbRcpt_Amt);
            this.gbxRcptInfo.Controls.Add(this.lblRcpt_Amt);
            this.gbxRcptInfo.Controls.Add(this.tbRcpt_Dt_Str);
            this.gbxRcptInfo.Controls.Add(this.lblRcpt_Dt_Str);
            this.gbxRcptInfo.Controls.Add(this.tbCust_Cd);
            this.gbxRcptInfo.Controls.Add(this.lblCust_Cd);
            this.gbxRcptInfo.Controls.Add(this.tbRcpt_No);
            this.gbxRcptInfo.Controls.Add(this.lblRcpt_No);
            this.gbxRcptInfo.Controls.Add(this.tbChq_No);
            this.gbxRcptInfo.Controls.Add(this.lblChq_No);
            this.gbxRcptInfo.Controls.Add(this.tbRFin_Yr);
            this.gbxRcptInfo.Controls.Add(this.cbxPayModeChq);
            this.gbxRcptInfo.Controls.Add(this.btnNew);
            this.gbxRcptInfo.Controls.Add(this.btnSave);
            this.gbxRcptInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxRcptInfo.ForeColor = System.Drawing.Color.SaddleBrown;
            this.gbxRcptInfo.Location = new System.Drawing.Point(176, 210);
            this.gbxRcptInfo.Name = "gbxRcptInfo";
            this.gbxRcptInfo.Size = new System.Drawing.Size(600, 218);
            this.gbxRcptInfo.TabIndex = 55;
            this.gbxRcptInfo.TabStop = false;
            this.gbxRcptInfo.Text = "Selected  Receipt\'s  Informations";
            // 
            // tbChq_Dt_Str
            // 
            this.tbChq_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChq_Dt_Str.Location = new System.Drawing.Point(331, 142);
            this.tbChq_Dt_Str.MaxLength = 10;
            this.tbChq_Dt_Str.Name = "tbChq_Dt_Str";
            this.tbChq_Dt_Str.ReadOnly = true;
            this.tbChq_Dt_Str.Size = new System.Drawing.Size(100, 21);
            this.tbChq_Dt_Str.TabIndex = 38;
            this.tbChq_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChq_Dt_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbChq_Dt_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbChq_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDateNtry);
            // 
            // lblChq_Dt_Str
            // 
            this.lblChq_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChq_Dt_Str.ForeColor = System.Drawing.Color.Blue;
            this.lblChq_Dt_Str.Location = new System.Drawing.Point(239, 145);
            this.lblChq_Dt_Str.Name = "lblChq_Dt_Str";
            this.lblChq_Dt_Str.Size = new System.Drawing.Size(90, 15);
            this.lblChq_Dt_Str.TabIndex = 37;
            this.lblChq_Dt_Str.Text = "Cheque Date";
            // 
            // tbChq_No
            // 
            this.tbChq_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChq_No.Location = new System.Drawing.Point(123, 143);
            this.tbChq_No.MaxLength = 8;
            this.tbChq_No.Name = "tbChq_No";
            this.tbChq_No.ReadOnly = true;
            this.tbChq_No.Size = new System.Drawing.Size(100, 21);
            this.tbChq_No.TabIndex = 36;
            // 
            // lblChq_No
            // 
            this.lblChq_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChq_No.ForeColor = System.Drawing.Color.Blue;
            this.lblChq_No.Location = new System.Drawing.Point(8, 146);
            this.lblChq_No.Name = "lblChq_No";
            this.lblChq_No.Size = new System.Drawing.Size(72, 13);
            this.lblChq_No.TabIndex = 35;
            this.lblChq_No.Text = "Cheque #";
            // 
            // lblCo_Ctr
            // 
            this.lblCo_Ctr.BackColor = System.Drawing.Color.Transparent;
            this.lblCo_Ctr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Ctr.Location = new System.Drawing.Point(7, 16);
            this.lblCo_Ctr.Name = "lblCo_Ctr";
            this.lblCo_Ctr.Size = new System.Drawing.Size(67, 16);
            this.lblCo_Ctr.TabIndex = 0;
            this.lblCo_Ctr.Text = "Company";
            this.lblCo_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvRcptMains
            // 
            this.dgvRcptMains.AllowUserToAddRows = false;
            this.dgvRcptMains.AllowUserToDeleteRows = false;
            this.dgvRcptMains.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvRcptMains.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRcptMains.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPrintItem,
            this.dgvcCo_Ctr,
            this.dgvcRFin_Yr_Str,
            this.dgvcRcpt_No,
            this.dgvcRcpt_Dt_Str,
            this.dgvcRcpt_Amt,
            this.dgvcCust_Cd,
            this.dgvcCust_Nm,
            this.dgvcGroup_Cd,
            this.dgvcGroup_Nm});
            this.dgvRcptMains.Location = new System.Drawing.Point(176, 8);
            this.dgvRcptMains.Name = "dgvRcptMains";
            this.dgvRcptMains.RowHeadersVisible = false;
            this.dgvRcptMains.Size = new System.Drawing.Size(594, 195);
            this.dgvRcptMains.TabIndex = 56;
            this.dgvRcptMains.DoubleClick += new System.EventHandler(this.DblClckDgvRcptMn);
            // 
            // dgvcPrintItem
            // 
            this.dgvcPrintItem.Frozen = true;
            this.dgvcPrintItem.HeaderText = "Print";
            this.dgvcPrintItem.Name = "dgvcPrintItem";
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
            // dgvcRFin_Yr_Str
            // 
            this.dgvcRFin_Yr_Str.DataPropertyName = "RFin_Yr_Str";
            this.dgvcRFin_Yr_Str.Frozen = true;
            this.dgvcRFin_Yr_Str.HeaderText = "Fin-Year";
            this.dgvcRFin_Yr_Str.Name = "dgvcRFin_Yr_Str";
            this.dgvcRFin_Yr_Str.Width = 70;
            // 
            // dgvcRcpt_No
            // 
            this.dgvcRcpt_No.DataPropertyName = "Rcpt_No";
            this.dgvcRcpt_No.Frozen = true;
            this.dgvcRcpt_No.HeaderText = "Receipt\u00A0#";
            this.dgvcRcpt_No.Name = "dgvcRcpt_No";
            this.dgvcRcpt_No.Width = 50;
            // 
            // dgvcRcpt_Dt_Str
            // 
            this.dgvcRcpt_Dt_Str.DataPropertyName = "Rcpt_Dt_Str";
            this.dgvcRcpt_Dt_Str.Frozen = true;
            this.dgvcRcpt_Dt_Str.HeaderText = "Date";
            this.dgvcRcpt_Dt_Str.Name = "dgvcRcpt_Dt_Str";
            this.dgvcRcpt_Dt_Str.Width = 80;
            // 
            // dgvcRcpt_Amt
            // 
            this.dgvcRcpt_Amt.DataPropertyName = "Rcpt_Amt";
            this.dgvcRcpt_Amt.Frozen = true;
            this.dgvcRcpt_Amt.HeaderText = "Receipt-Amt";
            this.dgvcRcpt_Amt.Name = "dgvcRcpt_Amt";
            this.dgvcRcpt_Amt.Width = 80;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.Frozen = true;
            this.dgvcCust_Cd.HeaderText = "File\u00A0#";
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            this.dgvcCust_Cd.Width = 60;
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
            // btnMaxRcptlNo
            // 
            this.btnMaxRcptlNo.BackColor = System.Drawing.SystemColors.Info;
            this.btnMaxRcptlNo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.btnMaxRcptlNo.Location = new System.Drawing.Point(231, 37);
            this.btnMaxRcptlNo.Name = "btnMaxRcptlNo";
            this.btnMaxRcptlNo.Size = new System.Drawing.Size(77, 35);
            this.btnMaxRcptlNo.TabIndex = 60;
            this.btnMaxRcptlNo.Text = "Next Receipt #";
            this.btnMaxRcptlNo.UseVisualStyleBackColor = false;
            this.btnMaxRcptlNo.Click += new System.EventHandler(this.btnMaxRcptNo_Click);
            // 
            // FrmReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cyan;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvRcptMains);
            this.Controls.Add(this.gbxRcptInfo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblCo_Ctr);
            this.Controls.Add(this.lblRFinYear);
            this.Controls.Add(this.cmbCo_Ctr);
            this.Controls.Add(this.cmbRFin_Yr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmReceipt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipts";
            this.Shown += new System.EventHandler(this.ShownFrmAnxRcpt);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxRcptInfo.ResumeLayout(false);
            this.gbxRcptInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcptMains)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
