/*
 * Edits one year's set of speculation income entries: a grid of Anx_Cg_Mn rows, a grid of
 * Anx_Cg_Othr common expenses and an annexure note text. When the form is first shown,
 * RetrieveData loads a SpecInfo for mYear_CN from the data manager, copies its arrays into mSiMain
 * and mSiCmnExps, and binds them through BindingLists, so grid edits change those lists directly.
 * Edits, deletions, imports and clears raise the ControlsChanged flag, which enables Save. DoSave
 * drops empty rows, builds a new SpecInfo, saves it and then asks the report manager for the
 * report. Closing with unsaved changes prompts to save, and a failed save keeps the form open.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using abstraction.tattva.winforms;
using abstraction.tattva.sql;
using abstraction.tattva.csv;
using System.IO;
using System.Text;

using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Common;

#endregion // Using Directives


namespace cyraVel.Forms0708
{
    /// <summary>
    /// The lists are filled by AddRange in RetrieveData, so loading relies on that method running
    /// once, from the Shown handler.
    /// </summary>
    public class FrmAnxBpSpecI : Form
    {
        #region Private Members For This Class

        /// <summary>
        /// Set when RetrieveData fails; ShownFrmAnxSi then closes the form.
        /// </summary>
        private bool mCloseThisForm = false;
        private bool mControlsChanged = false;

        /// <summary>
        /// Year selector passed to the data manager, to DateInFinYearRange and to the report
        /// manager; the sale-date error in CllVldtgDgvCgMain shows the next financial year's range
        /// when it is 2, and the current one otherwise.
        /// </summary>
        private int mYear_CN = 1;
        /// <summary>
        /// Last serial number handed out to a main row. It starts at the loaded row count and is
        /// pre-incremented for each row added in the grid or by import, so with 3 loaded rows the
        /// next new row gets Cg_Ctr 4.
        /// </summary>
        private int mDgvMainRowCount = 0;

#pragma warning disable 0169 // Suppress warning for unused private member.
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
#pragma warning restore 0169

        /// <summary>
        /// Backing lists wrapped by the BindingLists. Grid adds and removes go through to these,
        /// and DoSave filters them in place before saving.
        /// </summary>
        private List<Anx_Cg_Mn> mSiMain = new List<Anx_Cg_Mn>();
        private List<Anx_Cg_Othr> mSiCmnExps = new List<Anx_Cg_Othr>();

        private BindingList<Anx_Cg_Mn> mblSiMain;
        private BindingList<Anx_Cg_Othr> mblSiCmnExps;

        /// <summary>
        /// Bound to the form through mFormAnxNotes; DoSave copies tbAnx_Note's text into it before
        /// saving.
        /// </summary>
        private Anx_Notes mAnxNotes = null;
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));

        /// <summary>
        /// Suggestions for the asset name cell's auto-complete, seeded from the master notes in
        /// RetrieveData and extended by CvcDgvCgMn.
        /// </summary>
        private List<string> mParticList = new List<string>();

        #endregion // Private Members For This Class


        #region Constructors For This Class

        /// <param name="pClientInterface"></param>
        public FrmAnxBpSpecI(iClientInterface pClientInterface, int pYear_CN)
        {
            mYear_CN = pYear_CN;
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            // The managers must be assigned before this point, because CustomInitialize styles the
            // designer-created controls through mGuiMngr.
            InitializeComponent();
            CustomInitialize();
        }

        #endregion // Constructors For This Class


        #region CustomInitialize


        /// <summary>
        /// Applies styling and wires the note binding's change event. No data is loaded here; that
        /// happens in the Shown handler.
        /// </summary>
        private void CustomInitialize()
        {
            SuspendLayout();

            // The columns are declared in the designer with DataPropertyName, so auto-generation
            // is turned off to stop the grids adding a column for every bound property.
            dgvCgMain.AutoGenerateColumns = false;
            dgvComnExp.AutoGenerateColumns = false;

            //  A l l    C o n t r o l s

            //  F o r m

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                ConstBttn.KlrSave, "btnSave", System.Windows.Forms.Cursors.Hand);

            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false,
                ConstBttn.KlrClear, "btnClear", System.Windows.Forms.Cursors.Hand);

            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false,
                ConstBttn.KlrAnxNList, "btnAxNotes", System.Windows.Forms.Cursors.Hand);

            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false,
                ConstBttn.KlrReport, "btnReport", System.Windows.Forms.Cursors.Hand);
            
            mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxCg_TTipLoadFa, false,
                  ConstBttn.KlrLoadFa, "btnLoad", System.Windows.Forms.Cursors.Hand);
            
            mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmAnxCg_TTipErrImportXcelFile, false,
                  ConstBttn.KlrLoad, "btnLoad", System.Windows.Forms.Cursors.Hand);
            
            mGuiMngr.SetButtonProperties(btnTracer, Messages.FrmAnxCg_TTipErrImportXcelFile, false,
                  ConstBttn.KlrFind, "btnFind", System.Windows.Forms.Cursors.Hand);

            //  All t a b P a g e s

            mGuiMngr.SetTabPgKlr(new TabPage[] { tpCgMain, tpComnExp, tpAnxNote }, Constants.KlrScrn_DE, "");

            //  Manual Overides

            mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
            // Fills the Stt_Pd_Yn combo column with the yes/no list, so the bound values have
            // matching items to display.
            ListControlItem.AssignListToDgvcCombo(dgvcStt_Pd_Yn, UtilsMain.YesNoList(false));


            ResumeLayout(false);
        }

        #endregion CustomInitialize


        #region Private Methods For This Class


        #region RetrieveData

        /// <summary>
        /// Loads and binds the year's data. Any exception is passed to HandleException and marks
        /// the form for closing rather than propagating.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                SpecInfo rSiInfo = mDataMngr.SiRetrieve(mYear_CN);
                mParticList.AddRange(Mst_Partic.GetStringArray(rSiInfo.MasterParticNotes));

                mSiMain.AddRange(rSiInfo.MainItems);
                // Seeds the serial counter from the loaded count, so that new rows are numbered
                // after the existing ones.
                mDgvMainRowCount = rSiInfo.MainItems.Length;
                mblSiMain = new BindingList<Anx_Cg_Mn>(mSiMain);
                // Hooked before the grid is bound so that each row the user adds through the grid
                // gets a serial number.
                mblSiMain.ListChanged += mSiMainBindList_ListChanged;
                dgvCgMain.DataSource = mblSiMain;

                mSiCmnExps.AddRange(rSiInfo.CommonExp);
                mblSiCmnExps = new BindingList<Anx_Cg_Othr>(mSiCmnExps);
                dgvComnExp.DataSource = mblSiCmnExps;



                //  E n a b l e   . . .

                dgvCgMain.CellValueChanged += ControlsChangedHandler;
                // Value changes in either grid mark the form as changed. These handlers are
                // attached only after the data sources are set, so the initial load does not count
                // as an edit.
                dgvComnExp.CellValueChanged += ControlsChangedHandler;





                //  F o r m   l e v e l   s e t t i n g s

                mAnxNotes = rSiInfo.AnxNotes;
                // A year with no stored note gets a fresh Anx_Notes, so that Bind and DoSave have
                // an object to work with.
                if (null == mAnxNotes)
                    mAnxNotes = new Anx_Notes();
                mFormAnxNotes.Bind(this, mAnxNotes);



                // Clears any flag raised during binding and disables Save explicitly, because the
                // ControlsChanged setter can only enable the button.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                mCloseThisForm = true;
            }
        }

        #endregion RetrieveData


        #region ControlsChanged

        /// <summary>
        /// Setting true enables Save. Setting false leaves the button as it is, so callers that
        /// want it disabled set Enabled themselves.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                if (mControlsChanged)
                    btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Shared handler for grid value changes, note binding changes, the individual-expense
        /// dialog and CSV import.
        /// </summary>
        private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        #endregion ControlsChanged


        #region Validations

        /// <summary>
        /// Attaches auto-complete over mParticList to the editing text box. The list is copied to
        /// an array on each edit, so names added later appear the next time the cell is edited.
        /// </summary>
        private void EcsDgvCgMn(object sender, DataGridViewEditingControlShowingEventArgs e)
        {


            Utils_Gui.SetAutoCompleteItemsInTextBox(
                dgvcCg_Name, e, mParticList.ToArray(), true);
        }


        private void CvcDgvCgMn(object sender, DataGridViewCellEventArgs e)
        {
            // After a value change, passes the grid cell and mParticList to the helper, so a newly
            // typed asset name can join the suggestions.
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvCgMain, e, dgvcCg_Name, mParticList, 5);
        }

        #endregion // Validations

        #region DoSave


        /// <returns></returns>
        private bool DoSave()
        {
            // Stays true when nothing has changed or the save succeeds, and becomes false only
            // when an exception is caught. FrmClosing uses the result to decide whether to cancel
            // closing.
            bool isSuccess = true;

            if (ControlsChanged)
            {
                try
                {
                    // The note text box is copied by hand before the SpecInfo is built.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;


                    SpecInfo rSiInfo = new SpecInfo(mYear_CN);
                    rSiInfo.AnxNotes = mAnxNotes;
                    // The filters remove empty rows from the live lists themselves, so those rows
                    // also leave the grids; the ResetBindings calls below refresh the grids.
                    rSiInfo.MainItems = FilterBadDataBeforeSaveMn(mSiMain);
                    rSiInfo.CommonExp = FilterBadDataBeforeSaveOthr(mSiCmnExps);
                    // Called after every part has been assigned, passing the current client's
                    // Cust_Id.
                    rSiInfo.SetDefaults(mDataMngr.CurrentClient.Cust_Id);
                    mDataMngr.SiSave(rSiInfo);


                    mblSiMain.ResetBindings();
                    mblSiCmnExps.ResetBindings();

                    string rCust_Cd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("SPECULATION INCOME Module for Client  '"
                        + rCust_Cd + "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // The changed flag is cleared only after a successful save; the form then
                    // returns to the first tab.
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;

                    // Passes false to the report manager, whereas the Report button passes true.
                    this.mClientInterface.RepManager.SpecIncm(false, mYear_CN);
                }
                catch (Exception e)
                {
                    isSuccess = false;
                    mClientInterface.HandleException(e);
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// Drops a main row when its Cg_Name has no content, or when Cost_Value, Sale_Value and
        /// Cg_Net are all zero. For example, a named row with sale 0, cost 0 and net 500 is kept,
        /// while an unnamed row is dropped whatever its amounts. Rows are collected first and
        /// removed afterwards, because a List cannot be changed while foreach walks it.
        /// </summary>
        private Anx_Cg_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Cg_Mn> pList)
        {
            List<Anx_Cg_Mn> rDeleteList = new List<Anx_Cg_Mn>();

            foreach (Anx_Cg_Mn rCgMn in pList)
            {
                bool rIsEmpty = !rCgMn.Cg_Name.HasContent()
                    || (rCgMn.Cost_Value == 0 && rCgMn.Sale_Value == 0 && rCgMn.Cg_Net == 0);
                if (rIsEmpty)
                    rDeleteList.Add(rCgMn);
            }

            foreach (Anx_Cg_Mn rClMn in rDeleteList)
            {
                pList.Remove(rClMn);
            }

            return pList.ToArray();
        }

        /// <summary>
        /// Drops a common-expense row only when Cg_Amt is exactly 0.0; its description is not
        /// checked.
        /// </summary>
        private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Cg_Othr> pList)
        {
            List<Anx_Cg_Othr> rDeleteList = new List<Anx_Cg_Othr>();

            foreach (Anx_Cg_Othr rCgOthr in pList)
            {
                bool rIsEmpty = rCgOthr.Cg_Amt == 0.0;
                if (rIsEmpty)
                    rDeleteList.Add(rCgOthr);
            }

            foreach (Anx_Cg_Othr rClOthr in rDeleteList)
            {
                pList.Remove(rClOthr);
            }

            return pList.ToArray();
        }

        /// <summary>
        /// Numbers each row the grid adds by pre-incrementing mDgvMainRowCount; for example, with 4
        /// rows loaded a new row gets 5. No code decreases the counter, so deleting a row leaves a
        /// gap in the numbering.
        /// </summary>
        private void mSiMainBindList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                mblSiMain[e.NewIndex].Cg_Ctr = ++mDgvMainRowCount;
            }
        }
        #endregion DoSave

        #region Event Handlers

        /// <summary>
        /// Reads a CSV file with a header line into Anx_Cg_Mn rows, keeps those that EntryIsValid
        /// accepts, numbers them after the existing rows and appends them to the main list.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e)
        {
            DialogResult rDlgRes = ofdCsvImport.ShowDialog();
            if (DialogResult.OK == rDlgRes)
            {

                CsvSerializer<Anx_Cg_Mn> rCsvSr = new CsvSerializer<Anx_Cg_Mn>();
                rCsvSr.HeaderLine = true;

                try
                {
                    Anx_Cg_Mn[] rImportedRows;
                    // The stream is closed as soon as deserialization ends, before any message box
                    // is shown.
                    using (FileStream rCsvStream = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read))
                        rImportedRows = rCsvSr.Deserialize(rCsvStream);

                    MessageBox.Show("FOUND Entries : " + rImportedRows.Length,
                        "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Passing false means invalid rows are dropped without a message; the count
                    // shown above is taken before this filtering.
                    Anx_Cg_Mn[] rRefinedRows = RefineData(rImportedRows, false);
                    foreach (Anx_Cg_Mn rCgMn in rRefinedRows)
                        rCgMn.Cg_Ctr = ++mDgvMainRowCount;

                    if (rRefinedRows.Length > 0)
                    {
                        // Marks the form changed directly, because appending behind the
                        // BindingList raises no grid events.
                        ControlsChangedHandler(sender, e);  // Set this exclusively
                        mSiMain.AddRange(rRefinedRows);
                        // mSiMain was changed underneath the BindingList, so this makes the grid
                        // reread every row.
                        mblSiMain.ResetBindings();
                    }
                    else
                        MessageBox.Show("No refined data");
                }
                catch (Exception rEx)
                {
                    mClientInterface.HandleException(rEx);
                }
            }
        }

        private Anx_Cg_Mn[] RefineData(Anx_Cg_Mn[] pImportedRows, bool pShowErr)
        {
            List<Anx_Cg_Mn> rMnList = new List<Anx_Cg_Mn>();
            foreach (Anx_Cg_Mn rMnRow in pImportedRows)
            {
                // Only rows that pass validation are returned, with Cg_Module and Stt_Pd_Yn set.
                if (EntryIsValid(rMnRow, pShowErr))
                {
                    rMnRow.Cg_Module = 4;
                    rMnRow.Stt_Pd_Yn = 1;
                    rMnList.Add(rMnRow);
                }
            }
            return rMnList.ToArray();
        }

        /// <summary>
        /// A row fails when it has a sale date outside the financial year chosen by mYear_CN, or
        /// when it has neither a cost date nor a nonzero Cost_Year. Every failure is gathered into
        /// one message, which is shown only when bShowError is set.
        /// </summary>
        private bool EntryIsValid(Anx_Cg_Mn pMnRow, bool bShowError)
        {
            string rCurrCommaNext = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;

            StringBuilder rErrString = new StringBuilder("Validation Errors : (" + pMnRow.Cg_Ctr + ")" + pMnRow.Cg_Name + "\n\n");
            bool isOk = true;
            // A missing sale date is allowed; only a sale date that is present is range-checked.
            if (pMnRow.Sale_Date.HasDate())
            {
                if (!pMnRow.Sale_Date.DateInFinYearRange(mYear_CN))
                {
                    rErrString.Append("Sale Date not in Range. Should be within " + rCurrCommaNext + "\n");
                    isOk = false;
                }
            }

            if (!pMnRow.Cost_Date.HasDate() && pMnRow.Cost_Year == 0)
            {
                rErrString.Append("Cost Date is Blank !!\n");
                isOk = false;
            }

            if (!isOk && bShowError)
                MessageBox.Show(rErrString.ToString(), "Import : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return isOk;
        }


        /// <summary>
        /// Checks a typed sale date before it is committed. Setting e.Cancel keeps the cell in edit
        /// mode until a date in range is entered. Text that StringToDate turns into DateBad passes,
        /// and any exception leaves the value accepted.
        /// </summary>
        private void CllVldtgDgvCgMain(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewRow rDgvRow = dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn rDgvCol = dgvCgMain.Columns[e.ColumnIndex];

            if (null != rDgvRow.DataBoundItem)
            {
                Anx_Cg_Mn rMnRow = (Anx_Cg_Mn)rDgvRow.DataBoundItem;

                if (rDgvCol == dgvcSale_Date)
                {
                    try
                    {
                        // The column is bound to the string property Sale_Date_Str, so the
                        // formatted value is parsed here.
                        DateTime rSaleDate = ((string)e.FormattedValue).StringToDate();
                        if ((rSaleDate != UtilsDate.DateBad) && (!rSaleDate.DateInFinYearRange(mYear_CN)))
                        {
                            string rCurrComNext = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                            if (mYear_CN == 2)
                                rCurrComNext = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
                            MessageBox.Show("SALE DATE is not in Range !!\n\nShould be between  [ "
                                + rCurrComNext + " ]", Messages.Gen_HdgInvalidDate,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// After a quantity, rate or value cell is validated, fills Sale_Value and Cost_Value as
        /// Qty times the rate, but only where they are still zero. For example, Qty 10 and
        /// Sale_Rate 25.5 with Sale_Value 0 give 255, while an entered Sale_Value is kept.
        /// ResetBindings then redraws the grid so the computed values show.
        /// </summary>
        private void CllVldtdDgvCgMain(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow rDgvRow = dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn rDgvCol = dgvCgMain.Columns[e.ColumnIndex];

            if (null != rDgvRow && null != rDgvRow.DataBoundItem)
            {
                Anx_Cg_Mn rMnRow = (Anx_Cg_Mn)rDgvRow.DataBoundItem;
                if (rDgvCol == dgvcQty || rDgvCol == dgvcSale_Rate
                    || rDgvCol == dgvcSale_Value || rDgvCol == dgvcCost_Rate || rDgvCol == dgvcCost_Value)
                {
                    if (rMnRow.Sale_Value == 0.0)
                        rMnRow.Sale_Value = rMnRow.Qty * rMnRow.Sale_Rate;

                    if (rMnRow.Cost_Value == 0.0)
                        rMnRow.Cost_Value = rMnRow.Qty * rMnRow.Cost_Rate;

                    mblSiMain.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Both grids share this handler, which passes the grid and the error to UtilsErrors.
        /// </summary>
        private void DataErrDgvCgMain(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }



        /// <summary>
        /// Used by both grids: deleting a row marks the form changed, since the removal goes
        /// through to the backing list.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }
        private void RwVlgDgvCgMain(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow rDgvRow = dgvCgMain.Rows[e.RowIndex];

            if (null != rDgvRow && null != rDgvRow.DataBoundItem)
            {
                Anx_Cg_Mn rMnRow = (Anx_Cg_Mn)rDgvRow.DataBoundItem;
            }
        }
        /// <summary>
        /// Opens the individual-expense dialog when a row's button cell is clicked. Header clicks
        /// have RowIndex -1 and return early.
        /// </summary>
        private void CccDgvCgMain(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            DataGridViewColumn rDgvCol = dgvCgMain.Columns[e.ColumnIndex];
            DataGridViewRow rDgvRow = dgvCgMain.Rows[e.RowIndex];

            if (null != rDgvRow && null != rDgvRow.DataBoundItem)
            {
                Anx_Cg_Mn rMnRow = (Anx_Cg_Mn)rDgvRow.DataBoundItem;
                if (rDgvCol == dgvcBtnInvdlExp)
                {

                    // The dialog edits a copy of the row's IndividualExpenses through a
                    // BindingList over rDetailsList. The array is written back after the modal
                    // dialog returns, whether or not anything was changed.
                    List<Anx_Cg_Othr> rDetailsList = new List<Anx_Cg_Othr>(rMnRow.IndividualExpenses);
                    BindingList<Anx_Cg_Othr> rBlstDetails = new BindingList<Anx_Cg_Othr>(rDetailsList);

                    FrmAnxCGainsDedExp rFrmCgDed = new FrmAnxCGainsDedExp(rMnRow, rBlstDetails, ControlsChangedHandler);

                    rFrmCgDed.ShowSectionsColumn = false;
                    rFrmCgDed.ShowDialog();

                    rMnRow.IndividualExpenses = rDetailsList.ToArray();
                }
            }
        }

        #endregion EventHandlers

        #region ShownFrmAnxSi

        /// <summary>
        /// Calls CycleThroughTabPages before RetrieveData, so the data is bound after every tab
        /// page has been visited. If loading fails, the form is closed.
        /// </summary>
        private void ShownFrmAnxSi(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);

            RetrieveData();

            if (mCloseThisForm)
                Close();
            ControlsChanged = false;
        }

        #endregion ShownFrmAnxSi

        #region Form Closing

        /// <summary>
        /// With unsaved changes, asks Yes/No. Yes saves and cancels the close if DoSave reports
        /// failure; No lets the form close without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult rAskBool = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                   Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);


                if (rAskBool.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                    Dispose(true);
            }
        }
        #endregion // Form Closing


        #endregion Private Methods For This Class


        //   Contextual Buttons


        #region btnClear

        private void ClickBtnClear(object sender, EventArgs e)
        {
            // The default button is No. Yes empties both grids through their BindingLists, which
            // also empties the backing lists, and marks the form changed so that the empty set can
            // be saved; the annexure note is left as it is.
            DialogResult rAskBool = MessageBox.Show(Messages.Gen_MsgClear_Start,
                Messages.Gen_HdgClearStartFresh,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (DialogResult.Yes == rAskBool)
            {
                mblSiMain.Clear();
                mblSiCmnExps.Clear();
                ControlsChanged = true;
            }
        }

        #endregion // btnClear


        #region btnAnnexList


        /// <summary>
        /// The list and its label are toggled together, so they are always shown or hidden as a
        /// pair.
        /// </summary>
        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Entering the note box hides the list and its label.
        /// </summary>
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }


        /// <summary>
        /// The helper's return value replaces the whole text of the note box.
        /// </summary>
        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(
                tbAnx_Note, lbxAnnexList);
        }

        #endregion //  btnAnnexList       

        /// <summary>
        /// Does nothing unless ControlsChanged is set; errors are reported through HandleException
        /// inside DoSave.
        /// </summary>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();

        }


        /// <summary>
        /// Passes true to the report manager, unlike the call made after saving, which passes
        /// false.
        /// </summary>
        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.SpecIncm(true, mYear_CN);
        }



        #region Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three tab pages and a main grid with twelve data-bound columns plus an
        /// unbound button column, which CccDgvCgMain handles. It also wires the grid, button, Shown
        /// and FormClosing events to the handlers above.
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
            this.lbxParticMst = new System.Windows.Forms.ListBox();
            this.btnImportCsv = new System.Windows.Forms.Button();
            this.tpCgMain = new System.Windows.Forms.TabPage();
            this.btnTracer = new System.Windows.Forms.Button();
            this.lblCgMain = new System.Windows.Forms.Label();
            this.dgvCgMain = new System.Windows.Forms.DataGridView();
            this.dgvcCg_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCg_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStt_Pd_Yn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSale_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSale_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSale_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCost_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCost_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCost_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCost_Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCg_Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBtnInvdlExp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnFaImport = new System.Windows.Forms.Button();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpComnExp = new System.Windows.Forms.TabPage();
            this.dgvComnExp = new System.Windows.Forms.DataGridView();
            this.dgvcComn_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComn_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblComnExp = new System.Windows.Forms.Label();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.tpCgMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).BeginInit();
            this.tpAnxNote.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpComnExp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).BeginInit();
            this.SuspendLayout();
            // 
            // lbxParticMst
            // 
            this.lbxParticMst.BackColor = System.Drawing.SystemColors.Info;
            this.lbxParticMst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbxParticMst.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxParticMst.Location = new System.Drawing.Point(516, 104);
            this.lbxParticMst.Name = "lbxParticMst";
            this.lbxParticMst.Size = new System.Drawing.Size(240, 275);
            this.lbxParticMst.TabIndex = 1;
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsv.Location = new System.Drawing.Point(8, 334);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(128, 26);
            this.btnImportCsv.TabIndex = 5;
            this.btnImportCsv.Text = "Import  \'*.csv\'";
            this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
            // 
            // tpCgMain
            // 
            this.tpCgMain.Controls.Add(this.btnImportCsv);
            this.tpCgMain.Controls.Add(this.btnTracer);
            this.tpCgMain.Controls.Add(this.lblCgMain);
            this.tpCgMain.Controls.Add(this.dgvCgMain);
            this.tpCgMain.Location = new System.Drawing.Point(4, 25);
            this.tpCgMain.Name = "tpCgMain";
            this.tpCgMain.Size = new System.Drawing.Size(765, 366);
            this.tpCgMain.TabIndex = 0;
            this.tpCgMain.Text = "Incomes";
            this.tpCgMain.ToolTipText = "Details of Shares, Properties, Debentures etc.";
            this.tpCgMain.UseVisualStyleBackColor = true;
            // 
            // btnTracer
            // 
            this.btnTracer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTracer.Location = new System.Drawing.Point(629, 334);
            this.btnTracer.Name = "btnTracer";
            this.btnTracer.Size = new System.Drawing.Size(128, 26);
            this.btnTracer.TabIndex = 6;
            this.btnTracer.Text = "Error  Tracer";
            this.btnTracer.Visible = false;
            // 
            // lblCgMain
            // 
            this.lblCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCgMain.BackColor = System.Drawing.Color.Tan;
            this.lblCgMain.Location = new System.Drawing.Point(8, 5);
            this.lblCgMain.Name = "lblCgMain";
            this.lblCgMain.Size = new System.Drawing.Size(748, 15);
            this.lblCgMain.TabIndex = 4;
            this.lblCgMain.Text = "Details  of  All  Speculation  Income  Entries";
            this.lblCgMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvCgMain
            // 
            this.dgvCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCg_Ctr,
            this.dgvcCg_Name,
            this.dgvcStt_Pd_Yn,
            this.dgvcQty,
            this.dgvcSale_Rate,
            this.dgvcSale_Value,
            this.dgvcSale_Date,
            this.dgvcCost_Rate,
            this.dgvcCost_Value,
            this.dgvcCost_Date,
            this.dgvcCost_Year,
            this.dgvcCg_Net,
            this.dgvcBtnInvdlExp});
            this.dgvCgMain.Location = new System.Drawing.Point(8, 21);
            this.dgvCgMain.Name = "dgvCgMain";
            this.dgvCgMain.RowHeadersWidth = 25;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.NullValue = null;
            this.dgvCgMain.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCgMain.Size = new System.Drawing.Size(748, 307);
            this.dgvCgMain.TabIndex = 3;
            this.dgvCgMain.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvCgMain.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvCgMain);
            this.dgvCgMain.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvCgMain);
            this.dgvCgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvCgMain);
            this.dgvCgMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvCgMn);
            this.dgvCgMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvCgMain);
            this.dgvCgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvCgMn);
            this.dgvCgMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvCgMain);
            // 
            // dgvcCg_Ctr
            // 
            this.dgvcCg_Ctr.DataPropertyName = "Cg_Ctr";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcCg_Ctr.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcCg_Ctr.Frozen = true;
            this.dgvcCg_Ctr.HeaderText = "Srl.#";
            this.dgvcCg_Ctr.MaxInputLength = 5;
            this.dgvcCg_Ctr.Name = "dgvcCg_Ctr";
            this.dgvcCg_Ctr.ReadOnly = true;
            this.dgvcCg_Ctr.Width = 40;
            // 
            // dgvcCg_Name
            // 
            this.dgvcCg_Name.DataPropertyName = "Cg_Name";
            this.dgvcCg_Name.Frozen = true;
            this.dgvcCg_Name.HeaderText = "Asset Name";
            this.dgvcCg_Name.Name = "dgvcCg_Name";
            this.dgvcCg_Name.Width = 200;
            // 
            // dgvcStt_Pd_Yn
            // 
            this.dgvcStt_Pd_Yn.DataPropertyName = "Stt_Pd_Yn";
            this.dgvcStt_Pd_Yn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcStt_Pd_Yn.Frozen = true;
            this.dgvcStt_Pd_Yn.HeaderText = "Sec.Tran.";
            this.dgvcStt_Pd_Yn.Name = "dgvcStt_Pd_Yn";
            this.dgvcStt_Pd_Yn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStt_Pd_Yn.ToolTipText = "Specify whether the Entry is Security Transaction Income  OR  Not  . . .";
            this.dgvcStt_Pd_Yn.Width = 75;
            // 
            // dgvcQty
            // 
            this.dgvcQty.DataPropertyName = "Qty";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcQty.HeaderText = "Quantity";
            this.dgvcQty.Name = "dgvcQty";
            this.dgvcQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcQty.Width = 70;
            // 
            // dgvcSale_Rate
            // 
            this.dgvcSale_Rate.DataPropertyName = "Sale_Rate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcSale_Rate.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcSale_Rate.HeaderText = "Sale Rate";
            this.dgvcSale_Rate.MaxInputLength = 15;
            this.dgvcSale_Rate.Name = "dgvcSale_Rate";
            this.dgvcSale_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSale_Value
            // 
            this.dgvcSale_Value.DataPropertyName = "Sale_Value";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcSale_Value.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcSale_Value.HeaderText = "Sale Value";
            this.dgvcSale_Value.MaxInputLength = 15;
            this.dgvcSale_Value.Name = "dgvcSale_Value";
            this.dgvcSale_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSale_Date
            // 
            this.dgvcSale_Date.DataPropertyName = "Sale_Date_Str";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcSale_Date.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcSale_Date.HeaderText = "Sale Date";
            this.dgvcSale_Date.Name = "dgvcSale_Date";
            // 
            // dgvcCost_Rate
            // 
            this.dgvcCost_Rate.DataPropertyName = "Cost_Rate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcCost_Rate.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCost_Rate.HeaderText = "Cost Rate";
            this.dgvcCost_Rate.MaxInputLength = 15;
            this.dgvcCost_Rate.Name = "dgvcCost_Rate";
            this.dgvcCost_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCost_Value
            // 
            this.dgvcCost_Value.DataPropertyName = "Cost_Value";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcCost_Value.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCost_Value.HeaderText = "Cost Value";
            this.dgvcCost_Value.MaxInputLength = 15;
            this.dgvcCost_Value.Name = "dgvcCost_Value";
            this.dgvcCost_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCost_Date
            // 
            this.dgvcCost_Date.DataPropertyName = "Cost_Date_Str";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcCost_Date.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcCost_Date.HeaderText = "Cost Date";
            this.dgvcCost_Date.Name = "dgvcCost_Date";
            // 
            // dgvcCost_Year
            // 
            this.dgvcCost_Year.DataPropertyName = "Cost_Year";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle10.Format = "#";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcCost_Year.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcCost_Year.HeaderText = "Cost Year";
            this.dgvcCost_Year.MaxInputLength = 4;
            this.dgvcCost_Year.Name = "dgvcCost_Year";
            this.dgvcCost_Year.ToolTipText = "Cost Year is to be Fed in,  Only if  COST DATE  is not Available . . .";
            // 
            // dgvcCg_Net
            // 
            this.dgvcCg_Net.DataPropertyName = "Cg_Net";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcCg_Net.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcCg_Net.HeaderText = "Net Gain";
            this.dgvcCg_Net.MaxInputLength = 15;
            this.dgvcCg_Net.Name = "dgvcCg_Net";
            this.dgvcCg_Net.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCg_Net.ToolTipText = "Feed NET GAIN only if Details of Sale & Cost are not Available . . .";
            // 
            // dgvcBtnInvdlExp
            // 
            this.dgvcBtnInvdlExp.HeaderText = "Expenses";
            this.dgvcBtnInvdlExp.Name = "dgvcBtnInvdlExp";
            this.dgvcBtnInvdlExp.Text = "Feed";
            this.dgvcBtnInvdlExp.ToolTipText = "Click here to Feed Individual Expenses  . . .";
            this.dgvcBtnInvdlExp.UseColumnTextForButtonValue = true;
            this.dgvcBtnInvdlExp.Width = 70;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(492, 402);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnFaImport
            // 
            this.btnFaImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaImport.Location = new System.Drawing.Point(16, 403);
            this.btnFaImport.Name = "btnFaImport";
            this.btnFaImport.Size = new System.Drawing.Size(128, 23);
            this.btnFaImport.TabIndex = 8;
            this.btnFaImport.Text = "FA Import";
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 2;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "All the Notes FED here will be printed below the Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new System.Drawing.Point(639, 329);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 4;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(384, 6);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(227, 16);
            this.lblAnnexList.TabIndex = 2;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 22);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(572, 303);
            this.lbxAnnexList.TabIndex = 0;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F);
            this.tbAnx_Note.Location = new System.Drawing.Point(9, 9);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(598, 351);
            this.tbAnx_Note.TabIndex = 1;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReport.Location = new System.Drawing.Point(690, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 25);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(593, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpCgMain);
            this.tabControl.Controls.Add(this.tpComnExp);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpComnExp
            // 
            this.tpComnExp.Controls.Add(this.dgvComnExp);
            this.tpComnExp.Controls.Add(this.lblComnExp);
            this.tpComnExp.Location = new System.Drawing.Point(4, 25);
            this.tpComnExp.Name = "tpComnExp";
            this.tpComnExp.Size = new System.Drawing.Size(765, 366);
            this.tpComnExp.TabIndex = 1;
            this.tpComnExp.Text = "Common Expenses";
            this.tpComnExp.ToolTipText = "All Expenses to be deducted from the Total Gains";
            this.tpComnExp.UseVisualStyleBackColor = true;
            // 
            // dgvComnExp
            // 
            this.dgvComnExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComnExp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcComn_Desc,
            this.dgvcComn_Amt});
            this.dgvComnExp.Location = new System.Drawing.Point(151, 41);
            this.dgvComnExp.Name = "dgvComnExp";
            this.dgvComnExp.RowHeadersWidth = 25;
            this.dgvComnExp.Size = new System.Drawing.Size(456, 193);
            this.dgvComnExp.TabIndex = 6;
            this.dgvComnExp.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvComnExp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvCgMain);
            // 
            // dgvcComn_Desc
            // 
            this.dgvcComn_Desc.DataPropertyName = "Cg_Desc";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dgvcComn_Desc.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcComn_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcComn_Desc.MaxInputLength = 50;
            this.dgvcComn_Desc.Name = "dgvcComn_Desc";
            this.dgvcComn_Desc.Width = 320;
            // 
            // dgvcComn_Amt
            // 
            this.dgvcComn_Amt.DataPropertyName = "Cg_Amt";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dgvcComn_Amt.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcComn_Amt.HeaderText = "Amount";
            this.dgvcComn_Amt.MaxInputLength = 15;
            this.dgvcComn_Amt.Name = "dgvcComn_Amt";
            this.dgvcComn_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComn_Amt.Width = 90;
            // 
            // lblComnExp
            // 
            this.lblComnExp.BackColor = System.Drawing.Color.Tan;
            this.lblComnExp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComnExp.Location = new System.Drawing.Point(151, 24);
            this.lblComnExp.Name = "lblComnExp";
            this.lblComnExp.Size = new System.Drawing.Size(456, 16);
            this.lblComnExp.TabIndex = 2;
            this.lblComnExp.Text = "Common  Expenses";
            this.lblComnExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // FrmAnxBpSpecI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnFaImport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lbxParticMst);
            this.Controls.Add(this.btnReport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxBpSpecI";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speculation  Income  Entries";
            this.Shown += new System.EventHandler(this.ShownFrmAnxSi);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tpCgMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tpComnExp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).EndInit();
            this.ResumeLayout(false);

        }

        private Label lblCgMain;
        private DataGridView dgvCgMain;
        private TabControl tabControl;
        private TabPage tpCgMain;
        private TabPage tpComnExp;
        private Label lblComnExp;
        private Button btnReport;
        private Button btnSave;
        private Button btnImportCsv;
        private OpenFileDialog ofdCsvImport;
        private DataGridViewTextBoxColumn dgvcCg_Ctr;
        private DataGridViewTextBoxColumn dgvcCg_Name;
        private DataGridViewComboBoxColumn dgvcStt_Pd_Yn;
        private DataGridViewTextBoxColumn dgvcQty;
        private DataGridViewTextBoxColumn dgvcSale_Rate;
        private DataGridViewTextBoxColumn dgvcSale_Value;
        /// <summary>
        /// The date columns bind to the string properties Sale_Date_Str and Cost_Date_Str rather
        /// than to date values.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcSale_Date;
        private DataGridViewTextBoxColumn dgvcCost_Rate;
        private DataGridViewTextBoxColumn dgvcCost_Value;
        private DataGridViewTextBoxColumn dgvcCost_Date;
        private DataGridViewTextBoxColumn dgvcCost_Year;
        private DataGridViewTextBoxColumn dgvcCg_Net;
        private DataGridView dgvComnExp;
        private DataGridViewTextBoxColumn dgvcComn_Amt;
        private DataGridViewButtonColumn dgvcBtnInvdlExp;
        private Label lblAnnexList;
        private Button btnAnnexList;
        private Button btnClear;
        private TabPage tpAnxNote;
        private Button btnFaImport;
        private ListBox lbxParticMst;
        private ListBox lbxAnnexList;
        private TextBox tbAnx_Note;
        private Button btnTracer;
        private DataGridViewTextBoxColumn dgvcComn_Desc;

        #endregion
    }
}
