/*
 * Lists the bills for the chosen company and financial year, lets the user edit one bill and its
 * line items, and saves, deletes or prints bills through the billing data manager. The constructor
 * wires up the managers and reads the default tax percentages. The Shown event then calls
 * RetrieveData, which loads the bills, extends the year list, filters the grid and binds a blank
 * bill. The CurrentBill setter is where a bill is bound to the controls and the item grid, and it
 * re-attaches change tracking so that edits mark the form dirty and enable Save. Saving, deleting
 * and changing either combo box all reload through RetrieveData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;

using sellaVex.Library;
using sellaVex.Reports;

namespace sellaVex.Forms
{
    public partial class FrmBillg : System.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Set when loading fails. ShownFrmAnxBill closes the form once RetrieveData returns with
        /// this flag set.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Dirty flag raised by ControlsChangedHandler. The CurrentBill setter and FrmClosing read
        /// it before discarding edits.
        /// </summary>
        private bool mControlsChanged;

        /// <summary>
        /// Default percentages read from user parameters in RetrieveParaSlab and copied into each
        /// bill that NewBill creates.
        /// </summary>
        double mSTax_Pc;
		double mECss_Pc;
        double mHghrEC_Pc;

        #endregion

        #region Data Members
        iClientInterface mClientInterface;
        iClientGuiManager mGuiMngr;
        iClientDataManager mDataMngr;
        iBillingClientInterface mBillClient;
        iBillingDataMgr mBillDataMngr;
        UserParams mUserParams = new UserParams();
        FrmFileNoList mFrmFileNoList;

        List<Bill_Mn> mAllBillMains = new List<Bill_Mn>();
        Bill_Mn mCurrentBill = null;
        /// <summary>
        /// The grid binding wraps mFilteredBillMains, so RetrieveData refills that list in place
        /// and calls ResetBindings instead of creating a new binding.
        /// </summary>
        BindingList<Bill_Mn> mblBillMains;
        List<Bill_Mn> mFilteredBillMains = new List<Bill_Mn>();

        /// <summary>
        /// Binds the form's controls to Bill_Mn properties. The CurrentBill setter calls Bind, and
        /// DoSave calls WriteValue to copy control values back into the bill.
        /// </summary>
        BindingForm mFormBill = new BindingForm(typeof(Bill_Mn));

        /// <summary>
        /// Working collection of the current bill's items shown in dgvBillItems. CalculateTotals
        /// sums it, and DoSave assigns its filtered contents back to the bill.
        /// </summary>
        BillOthrColln mCurrBillOthrItems = new BillOthrColln();

        /// <summary>
        /// Particulars from the last BillRetrieve. NewBill and DblClckDgvBlMn use them to build the
        /// item rows.
        /// </summary>
        Mst_Byl_Partic[] mParticList = new Mst_Byl_Partic[0];
        MstBylCoInfo mBylCoInfo = new MstBylCoInfo();

        /// <summary>
        /// Years offered in cmbFin_Yr. The constructor seeds this list with one FinYears entry, and
        /// RetrieveData adds the years found on the loaded bills.
        /// </summary>
        BindingList<FinYears> mblFinYears = null;
        List<FinYears> mFinYears = new List<FinYears>();

        #endregion
        #region Constructor
        public FrmBillg(iClientInterface pClientInterface, iBillingClientInterface pBillingClient)
        {
            // The managers and bindings must exist before InitializeComponent and CustomInitialize
            // run, because CustomInitialize uses mGuiMngr and binds mblBillMains and mblFinYears.
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            mBillClient = pBillingClient;
            mBillDataMngr = pBillingClient.DataMgr;

            mblBillMains = new BindingList<Bill_Mn>(mFilteredBillMains);

            // An initial entry so the year combo box has an item before any bills are loaded.
            mFinYears.Add(new FinYears());
            this.mblFinYears = new BindingList<FinYears>(this.mFinYears);


            InitializeComponent();
            CustomInitialize();

            // A failure here only sets mCloseThisForm. The form closes after it is shown.
            RetrieveParaSlab();
        }
        #endregion
        #region Properties
        private Bill_Mn CurrentBill
        {
            get { return mCurrentBill; }
            // Assigning the same instance does nothing. If a different bill arrives while edits
            // are unsaved, the user must confirm, and answering No keeps the old bill bound.
            set
            {
                bool continueIt = true;
                if (!object.ReferenceEquals(this.mCurrentBill, value))
                {
                    if (this.ControlsChanged)
                    {
                        DialogResult result = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo,
                                                                                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        continueIt = result == DialogResult.Yes;
                    }
                    if (continueIt)
                    {
                        // The change handlers are detached before rebinding so that filling the
                        // controls with the new bill does not mark the form dirty. They are
                        // re-attached after mControlsChanged is reset.
                        mFormBill.RemoveControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
                        dgvBillItems.CellValueChanged -= ControlsChangedHandler;
    
                        mCurrentBill = value;
                        // The grid binds to mCurrBillOthrItems, not to the bill's OtherItems. Grid
                        // edits therefore reach the bill only when DoSave assigns the filtered
                        // collection back.
                        this.mCurrBillOthrItems.Clear();
                        this.mCurrBillOthrItems.AddRange(this.mCurrentBill.OtherItems);
                        mFormBill.Bind(this, this.mCurrentBill);

                        BindingList<Bill_Othr> lBinding = new BindingList<Bill_Othr>(this.mCurrBillOthrItems);
                        // The user cannot add or remove item rows. The row set comes from
                        // ConstructGridDisplayData.
                        lBinding.AllowNew = lBinding.AllowRemove = false;
                        dgvBillItems.DataSource = lBinding;

                        mControlsChanged = false;
                        // Delete becomes available as soon as any bill is bound, including a fresh
                        // one from NewBill.
                        this.btnDelete.Enabled = true;

                        mFormBill.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
                        dgvBillItems.CellValueChanged += ControlsChangedHandler;

                        this.tbBl_Fin_Yr.Focus();
                    }
                }
            }
        }

        #endregion
        #region Form Event Handling
        private void CustomInitialize()
        {
            this.SuspendLayout();

            // Turning off auto-generation keeps only the columns declared in the designer, matched
            // to bill properties by DataPropertyName.
            dgvBillMains.AutoGenerateColumns = dgvBillItems.AutoGenerateColumns = false;

            this.mblBillMains.AllowEdit = this.mblBillMains.AllowNew = this.mblBillMains.AllowRemove = false;
            dgvBillMains.DataSource = this.mblBillMains;

            // The print column's true and false values are replaced with booleans, and a null cell
            // shows as unticked. btnTickSelection_Click and ClickBtnPrint rely on this when they
            // cast cell values to bool.
            this.dgvcPrintItem.TrueValue = true;
            this.dgvcPrintItem.FalseValue = false;
            this.dgvcPrintItem.DefaultCellStyle.NullValue = false;


            mGuiMngr.SetFormProperties(this, Constants.KlrForm);

            mGuiMngr.SetButtonProperties(this.btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(this.btnDelete, "Deletes the Selected Item . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(this.btnNew, "Clears the Screen for Fresh Data Entry . . .", false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(this.btnPrint, "Print all the Selected Bills . . .", false, ConstBttn.KlrPrint, "btnPrint", Cursors.Hand);

            ToolTip tt = new ToolTip();
            tt.SetToolTip(this.btnMaxBillNo, "Gives the NEXT BILL # on the basis of the Selected Co., Financial Year & Serial # . . .");
            tt.SetToolTip(this.btnTickSelection, "Tick / Untick All Selected BILLS  for PRINTING . . .");

            // The service-tax flag column of the item grid is filled from the shared yes/no list.
            ListControlItem.AssignListToDgvcCombo(dgvcBl_STx_Yn, UtilsMain.YesNoList(false));

            cmbFin_Yr.DataSource = this.mblFinYears;
            cmbFin_Yr.DisplayMember = "YearStr";
            cmbFin_Yr.ValueMember = "Year";

            this.ResumeLayout(false);
        }
        private void RetrieveParaSlab()
        {
            // A failure in loading the slab table or user parameters, or in converting any of the
            // three percentages, goes to HandleException and marks the form for closing.
            try
            {
                ParamSlabMaster.Instance.GetSlabTable("Byl_");

                mUserParams.AddRange(mDataMngr.UserParamRetrieve().UserPrm);

                mECss_Pc = Convert.ToDouble(mUserParams.GetValueByPFixCd("UpMc_EduCessPc"));
                mHghrEC_Pc = Convert.ToDouble(mUserParams.GetValueByPFixCd("UpMc_HghrEC_Pc"));
                mSTax_Pc = Convert.ToDouble(mUserParams.GetValueByPFixCd("UpMc_SrvcTaxPc"));

            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        private void RetrieveData()
        {
            try
            {
                mBylCoInfo = mBillDataMngr.MstBylCoRetrieve();

                // The year handler is detached while the bills and year list are refilled, so that
                // changes to the year combo box during the reload do not call RetrieveData again.
                this.cmbFin_Yr.SelectedIndexChanged -= SicCmbFin_Yr;

                this.mFilteredBillMains.Clear();

                // Bills are requested for the selected company and year, and the loop below still
                // filters them by year locally.
                BillInfo lBillInfo = mBillDataMngr.BillRetrieve(GetSelectedCoCtr(), GetSelectedFinYear());
                mParticList = lBillInfo.MasterBillPartic;

                int selctdFinYr = this.GetSelectedFinYear();
                // Every loaded bill contributes its year to the year list, whether or not it
                // passes the filter. With selected year 0 every bill is kept; with 2015 selected,
                // a bill from 2014 is skipped.
                foreach (Bill_Mn lBill in lBillInfo.BylMn)
                {
                    FinYears.Add(this.mblFinYears, this.mFinYears, lBill.Bl_Fin_Yr);
                    if (selctdFinYr != 0)
                    {
                        if (!lBill.Bl_Fin_Yr.Equals(selctdFinYr))
                            continue;
                    }
                    this.mFilteredBillMains.Add(lBill);
                }
                mblBillMains.ResetBindings();

                // The company combo box is filled only on the first load, while mFrmFileNoList is
                // still null, so SicCmbCoCtr is attached just once.
                if (mFrmFileNoList == null)
                {
                    this.cmbCo_Ctr.DataSource = lBillInfo.MasterBillCo;
                    this.cmbCo_Ctr.DisplayMember = "Co_Name";
                    this.cmbCo_Ctr.ValueMember = "Co_Ctr";

                    // With only one company, the selector and the grid's company column are
                    // hidden. GetSelectedCoCtr still reads that company's value from the hidden
                    // combo box.
                    if (lBillInfo.MasterBillCo.Length == 1)
                    {
                        lblCo_Ctr.Visible = false;
                        this.cmbCo_Ctr.Visible = false;
                        this.dgvcCo_Ctr.Visible = false;
                    }

                    this.cmbCo_Ctr.SelectedIndexChanged += SicCmbCoCtr;
                }

                if (mFrmFileNoList == null) 
                {
                    // The file-number list supplies the client and group dictionaries used to fill
                    // names on the bills below, and it also serves the lookup in VldtgCustCd.
                    mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
                }
                Dictionary<long, Mst_Cly_Off> lDicClients = mFrmFileNoList.DicClients;

                Mst_Cly_Off.AssignCustDetails<Bill_Mn>(lDicClients, mFilteredBillMains.ToArray());
                Mst_Cly_Group.AssignCustDetails(mFrmFileNoList.DicGroups, lDicClients, this.mFilteredBillMains.ToArray());

                // Every successful reload ends with a blank bill bound, so saving or deleting
                // clears the edit area. The dirty flag and Save button are reset after it.
                NewBill(mParticList);
                ControlsChanged = false;
                this.btnSave.Enabled = false;

                this.cmbFin_Yr.SelectedIndexChanged += SicCmbFin_Yr;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }
        private void ShownFrmAnxBill(object sender, System.EventArgs e)
        {
            // Loading happens when the form is shown rather than in the constructor. If parameter
            // or bill loading failed, the form closes right away.
            RetrieveData();

            if (mCloseThisForm)
            { this.Close(); }

            mControlsChanged = false;

        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            this.btnSave.Enabled = true;
        }
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        #region DateTime
        private void EnterDate(object sender, System.EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }
        private void LeaveDate(object sender, System.EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }
        private void ValidatingDate(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // If the year box does not hold a whole number, only the general date check runs.
            // Otherwise the allowed range runs from April 1 of that year to March 31 of the next,
            // and a date outside it cancels validation.
            int selctdYear;
            if (!int.TryParse(tbBl_Fin_Yr.Text, out selctdYear))
            {
                UtilsDate.ValidatingDate(sender, e);
                return;
            }
            DateTime dtAnxFYrStrt_Dt = new DateTime(selctdYear, 4, 1);
            DateTime dtAnxFYrEnd_Dt = new DateTime(selctdYear + 1, 3, 31);

            UtilsDate.ValidatingDate(sender, e);
            if (!e.Cancel)
            {
                string entrdDt = ((TextBox)sender).Text;
                // The placeholder text means no date has been entered, so the range check is
                // skipped here. IsDataEntryValid rejects the placeholder at save time.
                if (!entrdDt.Equals("dd/mm/yyyy"))
                {
                    DateTime anxDt = DateTime.Parse(entrdDt);
                    if (anxDt < dtAnxFYrStrt_Dt || anxDt > dtAnxFYrEnd_Dt)
                    {
                        MessageBox.Show("Bill Date should be between  (" + dtAnxFYrStrt_Dt.ToString("dd/MM/yyyy") + "  &  "
                                        + dtAnxFYrEnd_Dt.ToString("dd/MM/yyyy") + ")", "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);

                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// An empty year passes this check and is reported by IsDataEntryValid instead. A numeric
        /// year below 2000 cancels validation and keeps focus in the box.
        /// </summary>
        private void VldtgFinYear(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FormatHelper.hasContent(this.tbBl_Fin_Yr.Text))
            {
                e.Cancel = !CommonLib.ValidatingNumeric(this.tbBl_Fin_Yr.Text);
                if (!e.Cancel)
                {
                    int selctdYear = int.Parse(this.tbBl_Fin_Yr.Text);
                    if (selctdYear < 2000)
                    {
                        e.Cancel = true;
                        MessageBox.Show("BILL Year should be >= 2000 !!", "Invalid Financial Year . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        tbBl_Fin_Yr.Select();
                    }
                }
            }
        }
        private void GetMaxBillNo()
        {
            // The next number is the data manager's maximum for the company, year and serial
            // letter, plus one. For example, a maximum of 41 gives 42. A non-numeric year falls
            // back to Constants.SYr.
            int lFinYr = Constants.SYr;
            try
            {
                lFinYr = int.Parse(tbBl_Fin_Yr.Text);
            }
            catch
            {
                lFinYr = Constants.SYr;
            }

            this.tbBl_No.Text = (mBillDataMngr.BillMaxBillNo(new MaxBillNoOpts(GetSelectedCoCtr(), lFinYr, tbBl_Srl.Text)) + 1).ToString();
        }

        #region Validation of Percents

        private void VldtgSrvcTax(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Valid_Percent returns true on error, so its result goes straight into e.Cancel.
            e.Cancel = Valid_Percent(this.tbSTx_Pc);
        }

        private void VldtgEduCess(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both cess boxes share this handler. The sender decides which box is checked, falling
            // back to tbEduCs_Pc.
            e.Cancel = this.Valid_Percent((sender as TextBox) ?? this.tbEduCs_Pc);
        }
        private bool Valid_Percent(TextBox tbx)
        {
            // Returns true when the text is not a number from 0 to 100. A blank box is first set
            // to "0" and so passes. For example, "105" shows a message and returns true, while
            // "abc" fails ValidatingNumeric and returns true without a message.
            bool errOccured = false;
            tbx.Text = (tbx.Text.Trim().Equals(string.Empty) ? "0" : tbx.Text);
            try
            {
                if (CommonLib.ValidatingNumeric(tbx.Text))
                {
                    double perc = double.Parse(tbx.Text);
                    if (perc > 100d || perc < 0d)
                    {
                        MessageBox.Show("Sure !! You want to pay that much Tax ??", "Please Correct . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        errOccured = true;
                    }
                }
                else
                {
                    errOccured = true;
                }
            }
            catch
            {
                errOccured = true;
                MessageBox.Show("Not a Valid Percentage !!", "Invalid % . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            return errOccured;

        }
        #endregion
        private bool IsDataEntryValid()
        {
            // Collects every failure into one message instead of stopping at the first. It focuses
            // the control named by the last failure that set ctlToFocus, defaulting to the year
            // box.
            bool result = true;
            string valMsg;

            Control ctlToFocus = this.tbBl_Fin_Yr;
            StringBuilder msg = new StringBuilder("Validation Errors :\n\n");

            #region Validation
            if (!UtilsString.HasContent(this.tbCust_Cd.Text))
            { result = false; msg.Append(Messages.Byl_EmptyFileNo); msg.Append("\n\n"); ctlToFocus = tbCust_Cd; }
            

            #region Bill In Which Year . . .

            int anxYr;
            try
            {
                // A year that does not parse is reported the same way as a year below 2000.
                anxYr = int.Parse(tbBl_Fin_Yr.Text);
                if (anxYr < 2000) { result = false; msg.Append(Messages.Byl_FYr_2000); msg.Append("\n\n"); ctlToFocus = tbBl_Fin_Yr; }
            }
            catch { result = false; msg.Append(Messages.Byl_FYr_2000); msg.Append("\n\n"); }
            #endregion

            #region Bill Number . . .
            int anxNo;
            try
            {
                anxNo = int.Parse(tbBl_No.Text);
                if (anxNo < 1) { result = false; msg.Append(Messages.Byl_InvalidBylNo); msg.Append("\n\n"); ctlToFocus = tbBl_No; }
            }
            catch { result = false; ctlToFocus = tbBl_No; msg.Append(Messages.Byl_InvalidBylNo); msg.Append("\n\n"); }
            #endregion

            #region Validate The Bill Date . . .
            // As a side effect of validation, an empty serial is set to "A" before it is saved.
            if (this.tbBl_Srl.Text.Length == 0)
            {
                this.tbBl_Srl.Text = "A";
            }

            if (this.tbBl_Dt_Str.Text.Equals("dd/mm/yyyy"))
            {
                result = false; ctlToFocus = tbBl_Dt_Str; msg.Append(Messages.Byl_InvalidBylDate); msg.Append("\n\n");
            }
            else if (int.TryParse(tbBl_Fin_Yr.Text, out anxYr))
            {
                // Applies the same April-to-March rule as ValidatingDate. The check is skipped
                // when the year does not parse, because that failure has already been reported.
                DateTime dtFrom = new DateTime(anxYr, 4, 1);
                DateTime dtTo = new DateTime(anxYr + 1, 3, 31);
                DateTime dtActual = DateTime.Parse(tbBl_Dt_Str.Text);
                if (dtActual < dtFrom || dtActual > dtTo)
                {
                    valMsg = "BILL Date should be between  (" + dtFrom.ToString("dd/MM/yyyy") + "  &  " + dtTo.ToString("dd/MM/yyyy") + ")";
                    result = false; msg.Append(valMsg); msg.Append("\n\n");
                }
            }

            #endregion

            #region Zero Bill Amount
            // The totals are recomputed so that the zero-amount check sees the current item
            // amounts rather than stale text.
            CalculateTotals();
            double blTotAmt = FormatHelper.GiveDbl(this.tbTot_Bl.Text);
            if (blTotAmt == 0)
            {
                result = false; msg.Append(Messages.Byl_ZeroBylg); msg.Append("\n\n");
            }
            #endregion

            if (!result)
            {
                MessageBox.Show(msg.ToString(), Messages.Gui_HdgValidationError,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                ctlToFocus.Select();

            }
            #endregion
            return result;
        }
        private void CalculateTotals()
        {
            // Only positive amounts count. Items whose tax flag equals 2 also add to the taxable
            // total. For example, items of 1000 (flag 2), 500 (another flag) and -200 give a bill
            // total of 1,500.00 and a taxable total of 1,000.00. The cess boxes get a non-zero
            // value only when the taxable total is above zero.
            double tot_Bl = 0;
            double sTaxableTot_Bl = 0;
            double eduCs = 0;
            double eduCs2 = 0;

            double lAmt;
            foreach (Bill_Othr lItem in this.mCurrBillOthrItems)
            {
                lAmt = lItem.Bl_Amt;
                if (lAmt > 0)
                {
                    tot_Bl += lAmt;
                    if (lItem.Bl_STx_Yn == 2)
                    {
                        sTaxableTot_Bl += lAmt;
                    }
                }
            }
            if (sTaxableTot_Bl > 0)
            {
                double sTaxPerc = double.Parse(this.tbSTx_Pc.Text);
                eduCs = sTaxableTot_Bl * (sTaxPerc / 100D);
                eduCs2 = eduCs;
            }

            this.tbTot_Bl.Text = tot_Bl.ToString("N2");
            this.tbTot_STx.Text = sTaxableTot_Bl.ToString("N2");
            this.tbTot_EduCs.Text = eduCs.ToString("N2");
            tbTot_EduCs2.Text = eduCs2.ToString("N2");
        }
        #endregion
        #region Buttons & GridView Event Handling
        private void VldtgCustCd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The file list opens with the typed code each time the box is validated. The chosen
            // client's code replaces the text, and if no client is chosen the box is emptied,
            // which IsDataEntryValid then reports. Validation itself is never cancelled here.
            this.mFrmFileNoList.ShowDialog(this.tbCust_Cd.Text);
            if (this.mFrmFileNoList.SelectedClient != null)
            {
                this.tbCust_Cd.Text = this.mFrmFileNoList.SelectedClient.Cust_Cd;
            }
            else
            {
                this.tbCust_Cd.Text = string.Empty;
            }

        }

        private void cccBillDetails(object sender, System.EventArgs e)
        {
            // Totals are recomputed whenever the current cell moves in the item grid, so they
            // follow an edit once the user leaves the cell.
            CalculateTotals();
        }

        private void ClickBtnSave(object sender, System.EventArgs e)
        {
            DoSave();
        }
        private bool DoSave()
        {
            // Returns false when validation fails or the save throws, and FrmClosing uses this to
            // keep the form open. The bills are reloaded only after a successful save.
            bool rValue = true;
            bool rslt = this.IsDataEntryValid();

            if (rslt)
            {
                try
                {
                    Mst_Byl_Co lBylCo = this.mBylCoInfo.GiveRqrdCo(this.mBylCoInfo.MstCo, GetSelectedCoCtr());
                    // The client is looked up by the file number that VldtgCustCd placed in the
                    // box. The company's prefix and suffix are then set on the bill before
                    // WriteValue copies the control values.
                    Mst_Cly_Off lClient = this.mFrmFileNoList[this.tbCust_Cd.Text];

                    CurrentBill.Co_Ctr = GetSelectedCoCtr();
                    CurrentBill.Cust_Id = lClient.Cust_Id;
                    CurrentBill.Prefix = lBylCo.Prefix;
                    CurrentBill.Sufix = lBylCo.Sufix;

                    #region Save Changes
                    this.mFormBill.WriteValue(this, CurrentBill);
                    // Only what Filter returns from the working items is stored on the bill that
                    // gets saved.
                    CurrentBill.OtherItems = this.mCurrBillOthrItems.Filter();
                    #endregion

                    BillInfo lInfo = new BillInfo();
                    lInfo.BylMn = new Bill_Mn[] { CurrentBill };
                    lInfo.SetDefaults();
                    mBillDataMngr.BillSave(lInfo);


                    MessageBox.Show("BILL Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.ControlsChanged = false;
                    this.btnSave.Text = "Save";
                }
                catch (Exception ex)
                {
                    rValue = false;
                    mClientInterface.HandleException(ex);
                }
                if (rValue)
                {
                    RetrieveData();
                }
            }
            return rslt && rValue;
        }
        private void ClickBtnNew(object sender, System.EventArgs e) { NewBill(this.mParticList); }
        private void NewBill(Mst_Byl_Partic[] pParticList)
        {
            // A fresh bill takes its company and year from the combo boxes and the default
            // percentages. Bl_No starts at 0, which fails the bill-number check until the user
            // types a number or uses Next Bill No.
            Bill_Mn lNewBill = new Bill_Mn();
                lNewBill.Co_Ctr = this.GetSelectedCoCtr();
                lNewBill.Bl_No = 0;
                lNewBill.STx_Pc = mSTax_Pc;
                lNewBill.EduCs_Pc = mECss_Pc;
                lNewBill.EduCs_Pc2 = mHghrEC_Pc;
                lNewBill.Bl_Fin_Yr = GetSelectedFinYear();
                
                Bill_Othr[] lBlOthrItems = Bill_Othr.ConstructGridDisplayData(lNewBill.OtherItems, pParticList);
                lNewBill.OtherItems = lBlOthrItems;
    
             // The flag is cleared before CurrentBill is assigned, so the setter does not ask
             // before replacing the bill on New.
             this.ControlsChanged = false;
             this.CurrentBill = lNewBill;

            this.btnSave.Text = "Save";
        }
        private void DblClckDgvBlMn(object sender, System.EventArgs e)
        {
            // Opens the double-clicked bill for editing. Its item rows are rebuilt against the
            // particulars so the grid lists every particular.
            if (this.dgvBillMains.CurrentRow == null) return;
            Bill_Mn lBill = (Bill_Mn)this.dgvBillMains.CurrentRow.DataBoundItem;
            lBill.OtherItems = Bill_Othr.ConstructGridDisplayData(lBill.OtherItems, this.mParticList);

            // If the bill's client id is not in the file list, the file number is blanked and the
            // id set to -1. The user must then pick a file number before saving.
            Mst_Cly_Off lClient = this.mFrmFileNoList[lBill.Cust_Id];
            if (lClient != null)
            {
                lBill.Cust_Cd = lClient.Cust_Cd;
            }
            else
            {
                lBill.Cust_Cd = string.Empty;
                lBill.Cust_Id = -1;
            }

            this.CurrentBill = lBill;
            // The Save button reads "Update" while an existing bill is open. NewBill and a
            // successful save set it back to "Save".
            this.btnSave.Text = "Update";
        }

        private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // With unsaved edits, answering Yes saves first, and closing is cancelled when DoSave
            // returns false.
            if (ControlsChanged)
            {
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                                , MessageBoxDefaultButton.Button1);
                if (result.Equals(DialogResult.Yes)) 
                { 
                    e.Cancel  = !DoSave(); 
                }
                else
                  Dispose(true);
            }
        }
        private void ClickBtnDelete(object sender, System.EventArgs e)
        {
            // After confirmation, the bound bill is deleted and the data reloaded. A failure goes
            // to HandleException, and the grid is left as it was.
            DialogResult result = MessageBox.Show(Messages.Byl_MsgDelete, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                                    , MessageBoxDefaultButton.Button1);
            if (result.Equals(DialogResult.Yes))
            {
                try
                {
                    mBillDataMngr.BillDelete(CurrentBill);
                    RetrieveData();
                }
                catch (Exception ex)
                {
                    mClientInterface.HandleException(ex);
                }
            }
        }
        private void btnTickSelection_Click(object sender, EventArgs e)
        {
            // Flips the print tick on each highlighted row separately, treating a null value as
            // unticked, so a mixed selection inverts row by row.
            foreach (DataGridViewRow row in this.dgvBillMains.SelectedRows)
            {
                DataGridViewCell dgvc = row.Cells[this.dgvcPrintItem.Name];
                bool fromRslt = ((dgvc != null)
                    && (dgvc.Value != null) && ((bool)dgvc.Value));
                if (dgvc != null) dgvc.Value = (object)(!fromRslt);
            }
        }

        private void ClickBtnPrint(object sender, System.EventArgs e)
        {
            // Gathers every row whose print box is ticked, whether or not the row is highlighted,
            // and passes those bills to the report manager.
            List<Bill_Mn> lToPrint = new List<Bill_Mn>();
            foreach (DataGridViewRow row in this.dgvBillMains.Rows)
            {
                #region Condition - Row Selected For Printing
                DataGridViewCell dgvc = row.Cells[this.dgvcPrintItem.Name];
                bool toPrint = ((dgvc != null)
                    && (dgvc.Value != null) && ((bool)dgvc.Value));
                #endregion
                if (toPrint)
                {
                    lToPrint.Add((Bill_Mn)row.DataBoundItem);
                }
            }

            if (lToPrint.Count > 0)
            {
                this.mBillClient.ReportMgr.Bill(true, lToPrint.ToArray());
            }
            else
            {
                MessageBox.Show("No BILLS Selected For Printing !!!", Messages.Gui_HdgInValidSelection,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region ComboBoxs
        private int GetSelectedFinYear()
        {
            // Returns 0 when nothing is selected or the selected value equals 0, and RetrieveData
            // treats 0 as no year filter.
            int rslt = 0;
            if (this.cmbFin_Yr.SelectedIndex != -1)
            {
                if (!this.cmbFin_Yr.SelectedValue.Equals(0))
                    rslt = (int)this.cmbFin_Yr.SelectedValue;
            }

            return rslt;
        }
        private void SicCmbFin_Yr(object sender, System.EventArgs e)
        {
            RetrieveData();
        }

        private long GetSelectedCoCtr()
        {
            // Defaults to 1 while no company is selected, as on the first load before the combo
            // box is filled.
            long rValue = 1;
            if (this.cmbCo_Ctr.SelectedIndex != -1)
            {
                rValue = (long)this.cmbCo_Ctr.SelectedValue;
            }
            return rValue;
        }

        private void SicCmbCoCtr(object sender, System.EventArgs e)
        {
            RetrieveData();
        }
        #endregion
        private void btnMaxBillNo_Click(object sender, EventArgs e)
        {
            // Errors while fetching the next number are only logged. The user sees no message, and
            // the bill-number box keeps its old text.
            try
            {
                GetMaxBillNo();
            }
            catch (Exception ex)
            {
                Utils_Gui.WARNLOGGER.Error("... Error Retrieving next Bill No", ex);
            }
        }
    }
}
