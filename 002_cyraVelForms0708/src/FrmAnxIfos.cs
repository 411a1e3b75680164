/*
 * Edits one client's income-from-other-sources annexure: an incomes grid, a deductions grid and a
 * free-text annexure note, each backed by a master parameter set. Nothing loads until the form is
 * shown; RetrieveData then fetches one IfosInfo, binds its row arrays to the two NewPrmCtrl grids
 * and its note to the text box. Any edit sets ControlsChanged, which enables Save and triggers a
 * save prompt on closing. Saving gathers both grids, drops rows with zero Os_Amt, optionally asks
 * to update TDS, and stores everything in one IfosSave call. Income rows can also be merged in
 * from the FA client's accounts or appended from a CSV file, and NSC rows get date checks and
 * computed interest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using abstraction.tattva;
using abstraction.tattva.csv;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;
using log4net;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Summary description for FrmAnxIfos.
    /// </summary>
    public class FrmAnxIfos : Form
    {
        /// <summary>
        /// Set when loading throws, so the Shown handler closes the form straight after
        /// RetrieveData.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Slab table used only to compute interest for rows under the 051NscAcc parameter whose
        /// interest cell is still zero.
        /// </summary>
        private ParamSlabNsc mNscSlabs = new ParamSlabNsc();
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private iFaClientInterface mFaClient;
        private iFaDataMngr mFaDataMgr;
        /// <summary>
        /// Copies of the loaded income and deduction rows, filled once by RetrieveData; the grids
        /// themselves are bound to the IfosInfo arrays.
        /// </summary>
        private List<Anx_Ifos_Mn> mIfosIncm = new List<Anx_Ifos_Mn>();
        private List<Anx_Ifos_Mn> mIfosDed = new List<Anx_Ifos_Mn>();
        private double mTdsTot;
        /// <summary>
        /// Parameter arrays for groups "051" (incomes) and "052" (deductions); Clear and the FA
        /// import use them.
        /// </summary>
        private Parameter[] mPrmIncm;
        private Parameter[] mPrmDed;
        /// <summary>
        /// Binds Anx_Notes to this form's controls; the note text is still copied back by hand in
        /// DoSave.
        /// </summary>
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
        private Anx_Notes mAnxNotes;
        private List<string> mParticList = new List<string>();

        private Label lblAnnexList;
        private TextBox tbAnx_Note;
        private ListBox lbxAnnexList;
        private Button btnSave;
        private TabControl tabControl;
        private Button btnFaImport;
        private Button btnReport;
        private Button btnAnnexList;
        private TabPage tpAnxNote;
        private Button btnClear;
        private TabPage tpIfosMn;
        private NewPrmCtrl npcIfos;
        /// <summary>
        /// Handles the ValidateData events of both grids through npcOs_ValidateData.
        /// </summary>
        private NewPrmCtrlHelper<Anx_Ifos_Mn> npch_Ifos = new NewPrmCtrlHelper<Anx_Ifos_Mn>();
        private TabPage tpDedn;
        private NewPrmCtrl npcIfosDed;
        private Button btnImportCsvTds;
        private OpenFileDialog ofdCsvImport;
        private IContainer components;
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxIfos).FullName);

        /// <summary>
        /// The interfaces are stored before InitializeComponent and CustomInitialize because
        /// CustomInitialize styles controls through mGuiMngr.
        /// </summary>
        public FrmAnxIfos(iClientInterface pClientInterface, iFaClientInterface pFaClient)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager; ;
            mGuiMngr = mClientInterface.GuiManager;
            mFaClient = pFaClient;
            mFaDataMgr = mFaClient.DataMngr;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            //Custom-non-designer-initializations
            //
            CustomInitialize();
        }

        #region initialization
        /// <summary>
        /// Runs after InitializeComponent, so its settings override designer values; for example,
        /// the income grid's ParticConfig changes from 1 to 6. The NSC validation handlers are
        /// attached to the income grid only, so deduction rows never get those checks.
        /// </summary>
        private void CustomInitialize()
        {
            SuspendLayout();
            npcIfos.DgvData.CellValidating += new DataGridViewCellValidatingEventHandler(PcIfosNscVldtg);
            npcIfos.DgvData.CellValidated += new DataGridViewCellEventHandler(PcIfosNscVldtd);
            npcIfos.ParticConfig = 6;
            npcIfos.ParamDescCol.Width = 370;
            npcIfos.Splitter.SplitterDistance = 180;
            npcIfosDed.ParamDescCol.Width = 415;
            npcIfosDed.Splitter.SplitterDistance = 85;

            mGuiMngr.SetFormProperties(this, cyraVel.Common.Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxIfos_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnImportCsvTds, Messages.FrmAnxIfosBtnPickFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpIfosMn, tpDedn, tpAnxNote }, cyraVel.Common.Constants.KlrScrn_DE, "");

            // Binding can raise these change handlers, so RetrieveData, BindIfos and the Shown
            // handler each reset ControlsChanged to false after loading.
            mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
            // Only the parameter arrays are fetched here; row data waits until the form is shown.
            RetrieveParams();
            npcIfos.NpcChanged += new EventHandler(ControlsChangedHandler);
            npcIfosDed.NpcChanged += new EventHandler(ControlsChangedHandler);
            ResumeLayout(false);
        }

        private void RetrieveParams()
        {
            // Both groups are indexed with 5; BindIfos and the FA import index the same keys
            // again.
            mPrmIncm = MasterParams.Instance["051", 5];
            mPrmDed = MasterParams.Instance["052", 5];
        }

        /// <summary>
        /// Loads the current client's data in one IfosRetrieve call. Any exception is reported and
        /// flags the form for closing.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                sLogger.Debug("retrieving ifos");
                IfosInfo info = mDataMngr.IfosRetrieve();
                string[] particList = Mst_Partic.GetStringArray(info.MasterParticNotes);
                npcIfos.ParticItems.AddRange(particList);
                mParticList.AddRange(particList);
                mIfosIncm.AddRange(info.IfosMn);
                mIfosDed.AddRange(info.IfosDed);
                // Stored notes are displayed and valued by their Anx_Note text, which a
                // double-click appends to the note box.
                lbxAnnexList.DataSource = info.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";
                BindIfos(info);
                mAnxNotes = info.AnxNotes;
                // A client with no saved note gets a new Anx_Notes, so DoSave always has an object
                // to write the text into.
                if (mAnxNotes == null)
                {
                    mAnxNotes = new Anx_Notes();
                }
                mFormAnxNotes.Bind(this, mAnxNotes);
                ControlsChanged = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                mCloseThisForm = true;
            }
        }

        private void BindIfos(IfosInfo pInfo)
        {
            sLogger.Debug("Binding Anx_Ifos");
            // Deductions are bound before incomes, and the Incomes tab is selected last.
            npcIfosDed.Bind<Anx_Ifos_Mn>(mClientInterface, pInfo.IfosDed, MasterParams.Instance["052", 5]);
            npcIfos.Bind<Anx_Ifos_Mn>(mClientInterface, pInfo.IfosMn, MasterParams.Instance["051", 5]);

            ControlsChanged = false;
            tabControl.SelectedTab = tpIfosMn;
        }
        #endregion

        #region event handlers
        /// <summary>
        /// Visits every tab page, then loads data. The dirty flag is cleared last, so loading never
        /// counts as an unsaved edit.
        /// </summary>
        private void ShownFrmAnxIfos(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm) Close();
            ControlsChanged = false;
        }

        /// <summary>
        /// Toggles the stored-notes list and its caption together; both start hidden.
        /// </summary>
        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Entering the note box hides the list again.
        /// </summary>
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

        #region controls changed events

        /// <summary>
        /// Gates DoSave and the closing prompt. Setting it true enables Save; setting it false
        /// leaves the button's enabled state unchanged.
        /// </summary>
        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
                if (value) btnSave.Enabled = true;
            }
        }

        private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
        {
            ControlsChanged = true;
        }
        #endregion

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e);
        }

        /// <summary>
        /// Deleting a row counts as an edit.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// After a cell in the 051NscAcc income grid validates, fills Os_Nsc_Int from the slab
        /// table when the row has a usable date, zero interest and a positive amount. For example,
        /// a row with a valid Os_Date, Os_Nsc_Amt 10000 and Os_Nsc_Int 0 gets Interest(anx). A row
        /// whose interest was already typed keeps it.
        /// </summary>
        private void PcIfosNscVldtd(object sender, DataGridViewCellEventArgs e)
        {
            if (npcIfos.CurrentParam.P_Fix_Cd.Equals("051NscAcc"))
            {
                sLogger.Debug("validating an nsc item");
                DataGridView dgv = npcIfos.DgvData;
                // Skips header or out-of-range indices.
                if (Utils_Gui.IsValidDgvColumnIndex(dgv, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgv, e.RowIndex))
                {
                    DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
                    DataGridViewRow row = dgv.Rows[e.RowIndex];
                    // Rows with no bound item are skipped.
                    if (row.DataBoundItem != null)
                    {
                        sLogger.Debug("found an nsc item");
                        Anx_Ifos_Mn anx = (Anx_Ifos_Mn) row.DataBoundItem;
                        if (!UtilsDate.DateBad.Equals(anx.Os_Date) && anx.Os_Nsc_Int == 0 && anx.Os_Nsc_Amt > 0)
                        {
                            sLogger.Debug("calculating interest:" + mNscSlabs.Interest(anx));
                            row.Cells["Os_Nsc_Int"].Value = mNscSlabs.Interest(anx);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the edit is committed. An NSC purchase date earlier than
        /// UtilsDate.NscMinDate is rejected by cancelling, which keeps the user in the cell. Text
        /// that does not parse gives DateBad and passes this check.
        /// </summary>
        private void PcIfosNscVldtg(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (npcIfos.CurrentParam.P_Fix_Cd.Equals("051NscAcc"))
            {
                DataGridView dgv = npcIfos.DgvData;
                if (Utils_Gui.IsValidDgvColumnIndex(dgv, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgv, e.RowIndex))
                {
                    DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
                    DataGridViewRow row = dgv.Rows[e.RowIndex];
                    if (col.DataPropertyName.Equals("Os_Date_Str") && row.DataBoundItem != null)
                    {
                        Anx_Ifos_Mn anx = (Anx_Ifos_Mn) row.DataBoundItem;
                        // FormattedValue is the text as typed, read before it reaches Os_Date_Str.
                        DateTime enteredDate = UtilsDate.StringToDate((string) e.FormattedValue);
                        if (!UtilsDate.DateBad.Equals(enteredDate) && enteredDate < UtilsDate.NscMinDate)
                        {
                            e.Cancel = true;
                            MessageBox.Show("NSC Date is Not Valid !!\n\nValid only, if Purchased After: " + UtilsDate.NscMinDate.ToString("dd/MM/yyyy"),
                                Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        private void npcOs_ValidateData(NewPrmCtrlEventArgs pEvent)
        {
            npch_Ifos.HandleValidateDataEvent(pEvent);
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when nothing changed or the save succeeded, and false only when saving
        /// threw; FrmClosing uses false to keep the form open.
        /// </summary>
        private bool DoSave()
        {
            bool retVal = true;
            if (ControlsChanged)
            {
                try
                {
                    // The note text is copied from the box by hand before saving.
                    mAnxNotes.Anx_Note = (abstraction.tattva.sql.Text)tbAnx_Note.Text;
                    IfosInfo info = new IfosInfo();
                    info.IfosMn = FilterBadDataBeforeSaveMn(npcIfos.Data<Anx_Ifos_Mn>());
                    info.IfosDed = FilterBadDataBeforeSaveMn(npcIfosDed.Data<Anx_Ifos_Mn>());
                    info.AnxNotes = mAnxNotes;
                    info.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
                    // Sums Tot_TdsTcs over the income rows. If the sum is non-zero, the user
                    // chooses whether this save also updates TDS. Rows of 500 and 0 give 500 and a
                    // prompt; an all-zero total gives no prompt, and UpdateInTds keeps its
                    // default.
                    mTdsTot = GiveTdsTot(npcIfos.Data<Anx_Ifos_Mn>());
                    if (mTdsTot != 0)
                    {
                        DialogResult drs = MessageBox.Show("Would you like to UPDATE the TDS amount Found here with TDS Module . . .", " Found TDS Amount ! ! !", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        info.UpdateInTds = (drs == DialogResult.Yes);
                    }
                    mDataMngr.IfosSave(info);
                    string act = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("IFOS Module for Client  '" + act + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Runs only after a successful save: clears the dirty flag, returns to the
                    // first tab and calls the report manager for Ifos, Tds and Duc6a with false.
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;
                    mClientInterface.RepManager.Ifos(false);
                    mClientInterface.RepManager.Tds(false);
                    mClientInterface.RepManager.Duc6a(false);
                }
                catch (Exception ex)
                {
                    retVal = false;
                    mClientInterface.HandleException(ex);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Adds Tot_TdsTcs across every row; an empty list gives 0.
        /// </summary>
        private double GiveTdsTot(List<Anx_Ifos_Mn> pList)
        {
            double retVal = 0;
            foreach (Anx_Ifos_Mn item in pList)
            {
                retVal += item.Tot_TdsTcs;
            }
            return retVal;
        }

        /// <summary>
        /// Bad Data is that having Os_Amt = 0
        /// </summary>
        /// <param name="pList">data to be pruned</param>
        /// <returns>pruned data</returns>
        private Anx_Ifos_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Ifos_Mn> pList)
        {
            // Removal happens in a second pass because removing from a List inside its own foreach
            // throws. The passed list itself is pruned, and the rest is returned as an array; for
            // example, rows with Os_Amt 0, 1200 and 0 leave one row.
            List<Anx_Ifos_Mn> toRemove = new List<Anx_Ifos_Mn>();
            foreach (Anx_Ifos_Mn item in pList)
            {
                if (item.Os_Amt == 0)
                {
                    toRemove.Add(item);
                }
            }
            foreach (Anx_Ifos_Mn item in toRemove)
            {
                pList.Remove(item);
            }
            return pList.ToArray();
        }

        /// <summary>
        /// Clear all the parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnClear(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter does not wipe amounts. Yes clears
            // amounts for every income and deduction parameter.
            if (System.Windows.Forms.MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                npcIfos.ClearParamAmounts(mPrmIncm);
                npcIfosDed.ClearParamAmounts(mPrmDed);
            }
        }

        /// <summary>
        /// With unsaved edits, Yes saves and cancels the close if DoSave returns false; No disposes
        /// and closes without saving. Without edits, the form closes with no prompt.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult res = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }
        #endregion

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.Ifos(true);
        }

        /// <summary>
        /// Merges FA account items into the current income rows, then rebinds the grid. Codes
        /// mapped to 0–8 add into an existing row with the same fixed code, or add a row with P_Ctr
        /// 1. Codes 9–17 always append a row. 051NscAcc and unmapped codes are ignored. For
        /// example, an 051Lic row of 2000 plus an FA 051Lic item of 500 becomes 2500, while two
        /// 051BnkInt items become two new rows.
        /// </summary>
        private void ClickBtnFaImport(object sender, EventArgs e)
        {
            try
            {
                // The parameter grid is detached before the rows are rebuilt.
                npcIfos.DgvParam.DataSource = null;
                List<Anx_Ifos_Mn> claConInfo = npcIfos.Data<Anx_Ifos_Mn>();
                FaHelper faHelper = new FaHelper(mDataMngr.CurrentClient, mFaDataMgr, 1);
                FaClyAccColl accs = new FaClyAccColl(faHelper.FaClyAccs);
                List<FaItItem> itaxItems = accs.ImportIntoITax("05");
                // Maps each known fixed code to a case number for the switch below; the capacity
                // of 19 matches its 19 entries.
                Dictionary<string, int> fixedCodes = new Dictionary<string, int>(19)
                {
                    {"051Lotry", 0},
                    {"051HRace", 1},
                    {"051Lic", 2},
                    {"051UtiMF", 3},
                    {"051FPnsn", 4},
                    {"051Gift56_2v", 5},
                    {"051VolCon12", 6},
                    {"051VcCorpusTrust", 7},
                    {"051NscEnc", 8},
                    {"051DebInt", 9},
                    {"051SecInt", 10},
                    {"051LoanInt", 11},
                    {"051FDInt", 12},
                    {"051HsgFinInt", 13},
                    {"051GovtSec", 14},
                    {"051BnkInt", 15},
                    {"051InfraB", 16},
                    {"051Others", 17},
                    {"051NscAcc", 18},
                };
                foreach (FaItItem itaxItem in itaxItems)
                {
                    int caseValue;
                    // Items with a null fixed code are skipped before the lookup.
                    if (itaxItem.PFixCd != null && fixedCodes.TryGetValue(itaxItem.PFixCd, out caseValue))
                    {
                        switch (caseValue)
                        {
                            case 18:
                                break;
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                                SetInExistingRow(itaxItem, claConInfo);
                                break;
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                                AddNewRow(itaxItem, claConInfo);
                                break;
                            default:
                                break;
                        }
                    }
                }
                Parameter.SetAmounts(mPrmIncm, mIfosIncm);
                // Rebinding with the merged list replaces the grid's income rows.
                npcIfos.Bind(mClientInterface, claConInfo.ToArray(), MasterParams.Instance["051", 5]);
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
            }
        }

        /// <summary>
        /// Uses the FA item's description and offsets the exported P_Ctr by the current row count,
        /// so an exported P_Ctr of 1 with 4 rows present becomes 5.
        /// </summary>
        private void AddNewRow(FaItItem pItaxItem, List<Anx_Ifos_Mn> pIfosData)
        {
            Anx_Ifos_Mn anx = pItaxItem.Export<Anx_Ifos_Mn>();
            anx.Os_Desc = pItaxItem.Desc;
            anx.P_Ctr = anx.P_Ctr + pIfosData.Count;
            pIfosData.Add(anx);
        }

        /// <summary>
        /// Finds the first row whose P_Fix_Cd equals the item's code; each row's P_Fix_Cd must be
        /// non-null, since Equals is called on it. A match accumulates P_Amount, and a miss appends
        /// the exported row. The row used is returned.
        /// </summary>
        private Anx_Ifos_Mn SetInExistingRow(FaItItem itaxItem, List<Anx_Ifos_Mn> pIfosData)
        {
            Anx_Ifos_Mn anx = null;
            foreach (Anx_Ifos_Mn item in pIfosData)
            {
                if (item.P_Fix_Cd.Equals(itaxItem.PFixCd))
                {
                    anx = item;
                    break;
                }
            }
            if (anx == null) 
            {
                anx = itaxItem.Export<Anx_Ifos_Mn>();
                anx.P_Ctr = 1;
                pIfosData.Add(anx);
            }
            else 
            {
                anx.P_Amount += itaxItem.Amount;
            }
            return anx;
        }

        #region import from csv
        /// <summary>
        /// Works only when the selected income parameter is shown as a data grid. Reads a CSV file
        /// with a header line into Anx_IM_Csv_Tds records, converts them to rows, reports the raw
        /// count, drops zero-Os_Amt rows and appends the rest to the current grid data.
        /// </summary>
        private void ClickBtnImportTds(object sender, EventArgs e)
        {
            if (npcIfos.CurrentParam.IsDataGrid)
            {
                if (DialogResult.OK == ofdCsvImport.ShowDialog())
                {
                    CsvSerializer<Anx_IM_Csv_Tds> deserializer = new CsvSerializer<Anx_IM_Csv_Tds>();
                    deserializer.HeaderLine = true;
                    FileStream stm = null;
                    try
                    {
                        stm = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
                        Anx_Ifos_Mn[] allData = Anx_IM_Csv_Tds.AllData(deserializer.Deserialize(stm));
                        MessageBox.Show("FOUND Entries : " + allData.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Anx_Ifos_Mn[] pruned = RefineData(allData);
                        if (pruned.Length > 0)
                        {
                            foreach (Anx_Ifos_Mn item in pruned)
                            {
                                // Imported rows carry no parameter code of their own, so each one
                                // takes the code of whichever parameter is selected.
                                item.P_Fix_Cd = npcIfos.CurrentParam.P_Fix_Cd;
                            }
                            // Counted as an edit so that Save becomes enabled.
                            ControlsChangedHandler(sender, e);
                            npcIfos.AddToCurrData(pruned);
                        }
                        else
                        {
                            MessageBox.Show(Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        mClientInterface.HandleException(ex);
                    }
                    finally
                    {
                        // Closing in finally releases the file even when parsing fails; errors
                        // from Close are swallowed so they cannot replace the exception already
                        // handled.
                        if (stm != null)
                        {
                            try
                            {
                                stm.Close();
                            }
                            catch { }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("IMPORT facility NOT Available for the selected Item !!", "Invalid Selection . . .",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Keeps rows with non-zero Os_Amt in a new array and leaves the input untouched; for
        /// example, 3 imported rows with amounts 0, 250 and 0 leave 1.
        /// </summary>
        private Anx_Ifos_Mn[] RefineData(Anx_Ifos_Mn[] pImportedRows)
        {
            List<Anx_Ifos_Mn> contents = new List<Anx_Ifos_Mn>();
            foreach (Anx_Ifos_Mn item in pImportedRows)
            {
                if (item.Os_Amt != 0)
                {
                    contents.Add(item);
                }
            }
            return contents.ToArray();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form disposes its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires the Shown, FormClosing, button Click, grid ValidateData,
        /// list DoubleClick and note Enter handlers. Minimum and maximum size are both 787 by 468,
        /// so the form cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClear = new Button();
            this.tpAnxNote = new TabPage();
            this.lblAnnexList = new Label();
            this.btnAnnexList = new Button();
            this.lbxAnnexList = new ListBox();
            this.tbAnx_Note = new TextBox();
            this.btnReport = new Button();
            this.btnFaImport = new Button();
            this.tabControl = new TabControl();
            this.tpIfosMn = new TabPage();
            this.npcIfos = new NewPrmCtrl();
            this.tpDedn = new TabPage();
            this.npcIfosDed = new NewPrmCtrl();
            this.btnSave = new Button();
            this.btnImportCsvTds = new Button();
            this.ofdCsvImport = new OpenFileDialog();
            this.tpAnxNote.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpIfosMn.SuspendLayout();
            this.tpDedn.SuspendLayout();
            this.SuspendLayout();
            //
            // btnClear
            //
            this.btnClear.Location = new Point(506, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 26);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.ClickBtnClear);
            //
            // tpAnxNote
            //
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new Size(765, 366);
            this.tpAnxNote.TabIndex = 4;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "All the Notes of Income From Other Sources Module - Will be printed below IFOS Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            //
            // lblAnnexList
            //
            this.lblAnnexList.BackColor = Color.Silver;
            this.lblAnnexList.Location = new Point(384, 5);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new Size(231, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            //
            // btnAnnexList
            //
            this.btnAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new Point(642, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.Click += new EventHandler(this.ClickBtnAnnexList);
            //
            // lbxAnnexList
            //
            this.lbxAnnexList.BackColor = Color.Silver;
            this.lbxAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new Size(578, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new EventHandler(this.DblClickLbxAnnexList);
            //
            // tbAnx_Note
            //
            this.tbAnx_Note.Font = new Font("Andale Mono", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new Point(9, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = ScrollBars.Both;
            this.tbAnx_Note.Size = new Size(605, 355);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new EventHandler(this.EnterTbAnnexNotes);
            //
            // btnReport
            //
            this.btnReport.Location = new Point(694, 401);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 26);
            this.btnReport.TabIndex = 5;
            this.btnReport.Text = "Reports";
            this.btnReport.Click += new EventHandler(this.ClickBtnReport);
            //
            // btnFaImport
            //
            this.btnFaImport.FlatStyle = FlatStyle.Flat;
            this.btnFaImport.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFaImport.Location = new Point(29, 401);
            this.btnFaImport.Name = "btnFaImport";
            this.btnFaImport.Size = new Size(96, 26);
            this.btnFaImport.TabIndex = 7;
            this.btnFaImport.Text = "FA Import";
            this.btnFaImport.Click += new EventHandler(this.ClickBtnFaImport);
            //
            // tabControl
            //
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpIfosMn);
            this.tabControl.Controls.Add(this.tpDedn);
            this.tabControl.Controls.Add(this.tpAnxNote);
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
            // tpIfosMn
            //
            this.tpIfosMn.Controls.Add(this.btnImportCsvTds);
            this.tpIfosMn.Controls.Add(this.npcIfos);
            this.tpIfosMn.Location = new Point(4, 25);
            this.tpIfosMn.Name = "tpIfosMn";
            this.tpIfosMn.Padding = new Padding(3);
            this.tpIfosMn.Size = new Size(765, 366);
            this.tpIfosMn.TabIndex = 6;
            this.tpIfosMn.Text = "Incomes";
            this.tpIfosMn.UseVisualStyleBackColor = true;
            //
            // npcIfos
            //
            this.npcIfos.Location = new Point(143, 18);
            this.npcIfos.Margin = new Padding(4, 3, 4, 3);
            this.npcIfos.MinimumSize = new Size(400, 200);
            this.npcIfos.Name = "npcIfos";
            this.npcIfos.ParticConfig = 1;
            this.npcIfos.SectionsColumnVisible = false;
            this.npcIfos.Size = new Size(499, 342);
            this.npcIfos.TabIndex = 1;
            this.npcIfos.ValidateData += new NewPrmCtrlEventHandler(this.npcOs_ValidateData);
            //
            // tpDedn
            //
            this.tpDedn.Controls.Add(this.npcIfosDed);
            this.tpDedn.Location = new Point(4, 25);
            this.tpDedn.Name = "tpDedn";
            this.tpDedn.Size = new Size(765, 366);
            this.tpDedn.TabIndex = 7;
            this.tpDedn.Text = "Deductions";
            this.tpDedn.UseVisualStyleBackColor = true;
            //
            // npcIfosDed
            //
            this.npcIfosDed.Location = new Point(143, 18);
            this.npcIfosDed.Margin = new Padding(5, 3, 5, 3);
            this.npcIfosDed.MinimumSize = new Size(533, 200);
            this.npcIfosDed.Name = "npcIfosDed";
            this.npcIfosDed.ParticConfig = 1;
            this.npcIfosDed.SectionsColumnVisible = false;
            this.npcIfosDed.Size = new Size(533, 342);
            this.npcIfosDed.TabIndex = 2;
            this.npcIfosDed.ValidateData += new NewPrmCtrlEventHandler(this.npcOs_ValidateData);
            //
            // btnSave
            //
            this.btnSave.Location = new Point(600, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            //
            // btnImportCsvTds
            //
            this.btnImportCsvTds.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnImportCsvTds.Location = new Point(12, 333);
            this.btnImportCsvTds.Name = "btnImportCsvTds";
            this.btnImportCsvTds.Size = new Size(120, 26);
            this.btnImportCsvTds.TabIndex = 17;
            this.btnImportCsvTds.Text = "Import  '*.csv'";
            this.btnImportCsvTds.Click += new EventHandler(this.ClickBtnImportTds);
            //
            // ofdCsvImport
            //
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            //
            // FrmAnxIfos
            //
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnFaImport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmAnxIfos";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Income From Other Sources";
            this.Shown += new EventHandler(this.ShownFrmAnxIfos);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tpIfosMn.ResumeLayout(false);
            this.tpDedn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
