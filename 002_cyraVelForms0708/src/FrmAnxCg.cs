/*
 * Shows a client's capital-gain entries for one year in four tabs and saves them back through the
 * client data manager: asset rows, common expenses, short and long term deemed gains, and notes
 * for each module. The constructor stores the interfaces, and the Shown event calls RetrieveData.
 * RetrieveData wraps each backing list in a BindingList and binds it to its grid, so edits reach
 * the lists the save reads. ControlsChanged tracks unsaved edits and is checked by the save and
 * closing paths. The asset rows can also be added from a CSV file or from the fixed-asset client,
 * and they are checked by row validation, the tracer and the import rules, which classify rows as
 * short term, long term or exempt.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Library;
using cyraVel.Common;
using cyraVel.Reports;
using System.Drawing.Printing;
using System.ComponentModel;
using abstraction.tattva;
using ixdeVo.Library;
using abstraction.tattva.csv;
using System.IO;

namespace cyraVel.Forms0708
{
    public partial class FrmAnxCg : Form
    {
        /// <summary>
        /// Year index passed to the data manager and date helpers. It is compared with
        /// iClientDataManager.INDEX_YEAR_NEXT and INDEX_YEAR_CURR to pick the title, the tabs and
        /// the date limits.
        /// </summary>
        private int mYear_CN = 1;
        /// <summary>
        /// Set by RetrieveData when loading fails, so ShownFrmAnxCg closes the form.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Backing field for ControlsChanged. ShownFrmAnxCg resets it directly after loading,
        /// without going through the setter.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Backing list of asset rows. The grid edits it through mblCgMain, and both import paths
        /// also add to it directly.
        /// </summary>
        private CgMainCol mCgMain = new CgMainCol();
        private List<Anx_Cg_Othr> mCgCmnExps = new List<Anx_Cg_Othr>();
        private List<Anx_Cg_Othr> mStDmdGn = new List<Anx_Cg_Othr>();
        private List<Anx_Cg_Othr> mLtDmdGn = new List<Anx_Cg_Othr>();
        /// <summary>
        /// Last serial number handed out. It starts at the number of loaded rows and each new row
        /// takes the next value, so with 3 loaded rows the next added row gets 4.
        /// </summary>
        private int mDgvCgMainRowCount;
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
        /// <summary>
        /// Carries the dividend-stripped decision from CllVldtgDgvCgMain, where a dialog can still
        /// be shown, to CllVldtdDgvCgMain, where the committed value is acted on.
        /// </summary>
        private bool mCellFlagDivStrpd;

        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxSalary).FullName);
        private iClientInterface mClientInterface = null;
        private iClientGuiManager mGuiMngr = null;
        private iClientDataManager mDataMngr = null;
        private iFaClientInterface mFaClient = null;
        private iFaDataMngr mFaDataMgr = null;

        /// <summary>
        /// BindingList wrappers over the backing lists above. An edit made through a wrapper
        /// changes the wrapped list. A change made straight to a backing list needs ResetBindings
        /// before the grid shows it.
        /// </summary>
        private BindingList<Anx_Cg_Mn> mblCgMain;
        private BindingList<Anx_Cg_Othr> mblCgCmnExps;
        private BindingList<Anx_Cg_Othr> mblStDmdGn;
        private BindingList<Anx_Cg_Othr> mblLtDmdGn;

        /// <summary>
        /// Notes for the short term, long term and exempt modules. RetrieveData replaces a null
        /// with an empty Anx_Notes, so the combo items always have a note object.
        /// </summary>
        private Anx_Notes mAnxNotesSt;
        private Anx_Notes mAnxNotesLt;
        private Anx_Notes mAnxNotesXi;

        /// <summary>
        /// The interfaces and the year are stored before InitializeComponent and CustomInitialize,
        /// because CustomInitialize reads mGuiMngr and mYear_CN.
        /// </summary>
        public FrmAnxCg(iClientInterface pClientInterface, int pYear_CN, iFaClientInterface pFaClient)
        {
            mYear_CN = pYear_CN;
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mFaClient = pFaClient;
            mFaDataMgr = mFaClient.DataMngr;

            InitializeComponent();
            CustomInitialize();
        }

        /// <summary>
        /// Applies the runtime setup that the designer code does not do: styling, combo value
        /// lists, and dropping the notes tab for the next year.
        /// </summary>
        private void CustomInitialize()
        {
            SuspendLayout();

            // Turning off column generation keeps each grid to its designer columns, each mapped
            // through DataPropertyName, when a BindingList is assigned later.
            this.dgvCgMain.AutoGenerateColumns = false;
            this.dgvComnExp.AutoGenerateColumns = false;
            this.dgvDmdGainST.AutoGenerateColumns = false;
            this.dgvDmdGainLT.AutoGenerateColumns = false;

            //appear for the current year only
            if (mYear_CN == iClientDataManager.INDEX_YEAR_NEXT)
            {
                // For the next-year index, the title shows the assessment year and the Annexure
                // Notes tab is removed, so notes can only be edited for other year indexes.
                Text += "     Ass.Year  [" + Constants.YearAssNext + "]";
                tabControl.Controls.Remove(tpAnxNote);
            }

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxCg_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnTracer, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrFind, "btnFind", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpCgMain, tpComnExp, tpDmdGain, tpAnxNote }, Constants.KlrScrn_DE, "");

            // The module combo in the main grid and the one in the common-expense grid get the
            // same module list. The listed and STT columns get yes/no lists, and the type column
            // gets the asset-type list.
            ListControlItem.AssignListToDgvcCombo(this.dgvcCg_Module, UtilsMain.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcComn_CgModule, UtilsMain.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcLstd_Yn, UtilsMain.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcStt_Pd_Yn, UtilsMain.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcCg_Spd, UtilsMain.StringPairs(iCgSpdType.sCgSpdTypes, iCgSpdType.iCgSpdTypes, false));
            ListControlItem.AssignListToListControl(cmbAnxNoteModule, UtilsMain.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            // Registers ControlsChangedHandler with the notes binding form, so its control changes
            // also mark the form as changed.
            mFormAnxNotes.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));

            ResumeLayout(false);
        }

        /// <summary>
        /// Names used for auto-completion in the Asset Name column. It is filled from the master
        /// particulars in RetrieveData and extended by CvcDgvCgMn.
        /// </summary>
        private List<string> mParticList = new List<string>();     

        /// <summary>
        /// Loads the year's data with one CgRetrieve call and binds every grid and the notes
        /// controls. Any exception is passed to HandleException and the form is flagged to close
        /// instead of showing partial data.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                CgInfo lCgInfo = mDataMngr.CgRetrieve(mYear_CN);

                mParticList.AddRange(Mst_Partic.GetStringArray(lCgInfo.MasterParticNotes));

                // The master note list feeds the hidden list box that DblClickLbxAnnexList draws
                // from. Display and value both use the Anx_Note property.
                lbxAnnexList.DataSource = lCgInfo.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                //Main
                mCgMain.AddRange(lCgInfo.MainItems);
                // Rows are sorted by their serial number before binding. The row count taken from
                // the loaded array seeds the numbering of new rows.
                mCgMain.SortByCounter();
                mDgvCgMainRowCount = lCgInfo.MainItems.Length;

                //Bind to Main Grid
                mblCgMain = new BindingList<Anx_Cg_Mn>(mCgMain);
                // The handler is attached before the grid is bound, so every row the user adds
                // through the grid's new row gets a serial number.
                mblCgMain.ListChanged += mCgMainBindList_ListChanged;
                dgvCgMain.DataSource = mblCgMain;

                //Common Expenses
                mCgCmnExps.AddRange(lCgInfo.CommonExp);
                mblCgCmnExps = new BindingList<Anx_Cg_Othr>(mCgCmnExps);
                dgvComnExp.DataSource = mblCgCmnExps;

                //Deemed Gains/Income
                Anx_Cg_Othr[] lTemp = Anx_Cg_Othr.ConstructGridDisplayData(lCgInfo.DmdGainST, "04STDg", new String[] { "", "04STDg_50B", "04STDg_54", "04STDg_54B", "04STDg_54D", "04STDg_54EC", "04STDg_54ED", "04STDg_54F", "04STDg_54G", "04STDg_54GA" });
                mStDmdGn.AddRange(lTemp);
                mblStDmdGn = new BindingList<Anx_Cg_Othr>(mStDmdGn);
                dgvDmdGainST.DataSource = mblStDmdGn;

                lTemp = Anx_Cg_Othr.ConstructGridDisplayData(lCgInfo.DmdGainLT, "04LTDg", new String[] { "", "04LTDg_50B", "04LTDg_54", "04LTDg_54B", "04LTDg_54D", "04LTDg_54EC", "04LTDg_54ED", "04LTDg_54F", "04LTDg_54G", "04LTDg_54GA" });
                mLtDmdGn.AddRange(lTemp);
                mblLtDmdGn = new BindingList<Anx_Cg_Othr>(mLtDmdGn);
                dgvDmdGainLT.DataSource = mblLtDmdGn;

                // Bind controls for ControlsChanged event
                this.dgvCgMain.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvComnExp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvDmdGainST.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvDmdGainLT.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

                //Notes
                mAnxNotesSt = lCgInfo.AnxNotesSt;
                mAnxNotesLt = lCgInfo.AnxNotesLt;
                mAnxNotesXi = lCgInfo.AnxNotesXi;
                if (mAnxNotesSt == null) mAnxNotesSt = new Anx_Notes();
                if (mAnxNotesLt == null) mAnxNotesLt = new Anx_Notes();
                if (mAnxNotesXi == null) mAnxNotesXi = new Anx_Notes();
                // Each combo item pairs a module caption with that module's note object. The text
                // box is bound to the same list, so it edits the TextValue of whichever item the
                // combo has selected, because both share one currency manager.
                List<ListControlItem> lList = new List<ListControlItem>();
                lList.Add(new ListControlItem("Short Term", mAnxNotesSt.Anx_Note));
                lList.Add(new ListControlItem("Long Term", mAnxNotesLt.Anx_Note));
                lList.Add(new ListControlItem("Exempt Income", mAnxNotesXi.Anx_Note));
                cmbAnxNoteModule.DataSource = lList;
                cmbAnxNoteModule.DisplayMember = "ListDisplay";
                tbAnx_Note.DataBindings.Add("Text", lList, "ListValue.TextValue");

                // Clears the change flag and disables Save explicitly, because the ControlsChanged
                // setter only ever enables the button.
                ControlsChanged = false;
                this.btnSave.Enabled = false;
            }
            catch (Exception excep)
            {
                mClientInterface.HandleException(excep);
                mCloseThisForm = true;
            }
        }

        #region Form Events

        /// <summary>
        /// Loading happens here rather than in the constructor, so the window is visible while data
        /// is retrieved and can close itself if that fails. The tab pages are cycled through first,
        /// before any data is bound.
        /// </summary>
        private void ShownFrmAnxCg(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(this.tabControl);
            RetrieveData();
            if (mCloseThisForm)
            {
                Close();
            }
            // Resets the flag after any change events raised during loading, without touching the
            // Save button.
            mControlsChanged = false;
        }

        /// <summary>
        /// Toggles the note picker list and its caption together, so they stay in step.
        /// </summary>
        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        /// <summary>
        /// Moving into the note text hides the picker again.
        /// </summary>
        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        /// <summary>
        /// The helper receives both the text box and the picker, and its return value replaces the
        /// whole note text.
        /// </summary>
        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

        #region ControlsChanged

        /// <summary>
        /// Marks unsaved work. Setting it true enables Save; setting it false leaves the button as
        /// it is. DoSave and FrmClosing both read it.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                if (value == true) this.btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by grid CellValueChanged events, the notes binding form, the expense dialogs and
        /// the import paths. Its signature lets it stand in for any EventHandler.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
        }

        #endregion ControlsChanged

        /// <summary>
        /// Whenever a cell editor opens, the current name list is handed to the helper for
        /// auto-completion in the Asset Name column.
        /// </summary>
        private void EcsDgvCgMn(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcCg_Name, e, mParticList.ToArray(), true);
        }

        private void CvcDgvCgMn(object sender, DataGridViewCellEventArgs e)
        {
            // Passes each changed cell to the helper with the name list and the Asset Name column,
            // so the helper can add names it has not seen yet.
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvCgMain, e, dgvcCg_Name, mParticList, 5);
        }

        /// <summary>
        /// Saving is attempted only if the tracer finds no invalid asset row. Otherwise the tracer
        /// has already shown the error and selected the row.
        /// </summary>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            if (Tracer() == true)
                DoSave();
        }

        /// <summary>
        /// Returns true when nothing changed or the save succeeded, and false only when an
        /// exception was handled. FrmClosing uses this result to decide whether to cancel closing.
        /// </summary>
        private bool DoSave()
        {
            bool OK = true;
            if (ControlsChanged)
            {
                try
                {
                    // Pushes any pending text-box edit into the selected note item, so the last
                    // typed note is read below.
                    tbAnx_Note.DataBindings["Text"].WriteValue();
                    List<ListControlItem> lAnxNotes = (List<ListControlItem>)cmbAnxNoteModule.DataSource;

                    // The main grid is detached while rows are removed from mCgMain and reattached
                    // after ResetBindings. This stops the grid from reading the list while it
                    // shrinks.
                    this.dgvCgMain.DataSource = null;

                    CgInfo lCgInfo = new CgInfo(mYear_CN);
                    // Main rows and common expenses are filtered in place, so the removed rows
                    // also disappear from the form. Deemed gains are filtered into copies, so
                    // their fixed rows stay on screen even with a zero amount.
                    lCgInfo.MainItems = FilterBadDataBeforeSaveMn(mCgMain);
                    lCgInfo.CommonExp = FilterBadDataBeforeSaveOthr(mCgCmnExps);
                    lCgInfo.DmdGainST = FilterBadDataBeforeSaveOthr2(mStDmdGn);
                    lCgInfo.DmdGainLT = FilterBadDataBeforeSaveOthr2(mLtDmdGn);
                    // The three combo items keep the order they were built in: short term, long
                    // term, then exempt. ListValue holds the note text object, hence the cast.
                    lCgInfo.AnxNotesSt.Anx_Note = (abstraction.tattva.sql.Text)lAnxNotes[0].ListValue;
                    lCgInfo.AnxNotesLt.Anx_Note = (abstraction.tattva.sql.Text)lAnxNotes[1].ListValue;
                    lCgInfo.AnxNotesXi.Anx_Note = (abstraction.tattva.sql.Text)lAnxNotes[2].ListValue;
                    // The client's Cust_Id is passed to SetNumbering before the data is handed to
                    // CgSave.
                    lCgInfo.SetNumbering(mDataMngr.CurrentClient.Cust_Id);

                    // ResetBindings refreshes every grid after its backing list was changed
                    // directly by the filters.
                    this.mblCgMain.ResetBindings();
                    this.dgvCgMain.DataSource = this.mblCgMain;

                    this.mblCgCmnExps.ResetBindings();
                    this.mblStDmdGn.ResetBindings();
                    this.mblLtDmdGn.ResetBindings();
                    mDataMngr.CgSave(lCgInfo);
                    string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show(
                        "CG Module for Client  '" +
                        lCustCd +
                        "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;
                    // After a successful save the form goes back to the first tab and calls the
                    // report manager with false. The Report button calls it with true.
                    mClientInterface.RepManager.Cg(false, mYear_CN);
                }
                catch (Exception excep)
                {
                    OK = false;
                    mClientInterface.HandleException(excep);
                }
            }
            return OK;
        }

        /// <summary>
        /// Drops asset rows that have no name, or that have zero cost, sale and net values. For
        /// example, a named row with all three amounts at 0 is removed, but one with only Cg_Net =
        /// 500 is kept. The grid's data source is restored afterwards, and the shortened list is
        /// returned as an array.
        /// </summary>
        private Anx_Cg_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Cg_Mn> pList)
        {
            object dgvDataSource = this.dgvCgMain.DataSource;
            this.dgvCgMain.DataSource = null;

            List<Anx_Cg_Mn> lRemovItems = new List<Anx_Cg_Mn>();
            foreach (Anx_Cg_Mn lItem in pList)
            {
                // The name test runs first, so a row with no name is removed whatever its amounts
                // are.
                if (!UtilsString.HasContent(lItem.Cg_Name) || (lItem.Cost_Value == 0 && lItem.Sale_Value == 0 && lItem.Cg_Net == 0))
                {
                    lRemovItems.Add(lItem);
                }
            }

            // Removals are collected first and applied afterwards, because removing from a List
            // while enumerating it with foreach throws.
            foreach (Anx_Cg_Mn lItem in lRemovItems)
            {
                pList.Remove(lItem);
            }

            this.dgvCgMain.DataSource = dgvDataSource;

            return pList.ToArray();
        }

        /// <summary>
        /// Removes zero-amount items from the given list itself and returns what is left. The
        /// expense and deduction dialogs rely on this too, so callers see the list shrink.
        /// </summary>
        private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Cg_Othr> pList)
        {
            List<Anx_Cg_Othr> lRemovItems = new List<Anx_Cg_Othr>();
            foreach (Anx_Cg_Othr lItem in pList)
            {
                if (lItem.Cg_Amt == 0)
                {
                    lRemovItems.Add(lItem);
                }
            }

            foreach (Anx_Cg_Othr lItem in lRemovItems)
            {
                pList.Remove(lItem);
            }

            return pList.ToArray();
        }

        /// <summary>
        /// Same zero-amount rule as FilterBadDataBeforeSaveOthr, but it works on a copy, so the
        /// caller's list keeps all its rows.
        /// </summary>
        private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr2(List<Anx_Cg_Othr> pOrgnlList)
        {
            List<Anx_Cg_Othr> lList = new List<Anx_Cg_Othr>(pOrgnlList);
            List<Anx_Cg_Othr> lRemovItems = new List<Anx_Cg_Othr>();
            foreach (Anx_Cg_Othr lItem in lList)
            {
                if (lItem.Cg_Amt == 0)
                {
                    lRemovItems.Add(lItem);
                }
            }

            foreach (Anx_Cg_Othr lItem in lRemovItems)
            {
                lList.Remove(lItem);
            }

            return lList.ToArray();
        }

        /// <summary>
        /// When there are unsaved changes, the user is asked whether to save. If the save fails,
        /// closing is cancelled so the edits are not lost.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged == true)
            {
                DialogResult lResult = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1
                    );
                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                    return;
                }
                Dispose(true);
            }
        }

        #region DataGrid Events

        /// <summary>
        /// Only additions made through the binding list (the grid's new row) raise this event. Rows
        /// added straight to mCgMain by the import paths are numbered there instead.
        /// </summary>
        private void mCgMainBindList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                mblCgMain[e.NewIndex].Cg_Ctr = (++mDgvCgMainRowCount);
            }
        }

        /// <summary>
        /// The clear takes effect only on an explicit Yes, and No is the default button.
        /// </summary>
        private void ClickBtnClear(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                Messages.Gen_MsgClear_Start,
                Messages.Gen_HdgClearStartFresh,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button2
                ) == DialogResult.Yes)
            {
                // Clearing through the binding lists also empties the backing lists. The deemed-gain
                // lists are rebuilt with their fixed sections and no amounts.
                // mDgvCgMainRowCount is not reset, so later rows continue the old numbering, and
                // the notes are left as they are.
                mblCgMain.Clear();
                mblCgCmnExps.Clear();
                mStDmdGn.Clear();
                mStDmdGn.AddRange(Anx_Cg_Othr.ConstructGridDisplayData(new Anx_Cg_Othr[0], "04STDg", new String[] { "", "04STDg_50B", "04STDg_54", "04STDg_54B", "04STDg_54D", "04STDg_54EC", "04STDg_54ED", "04STDg_54F", "04STDg_54G", "04STDg_54GA" }));
                mblStDmdGn.ResetBindings();
                mLtDmdGn.Clear();
                mLtDmdGn.AddRange(Anx_Cg_Othr.ConstructGridDisplayData(new Anx_Cg_Othr[0], "04LTDg", new String[] { "", "04LTDg_50B", "04LTDg_54", "04LTDg_54B", "04LTDg_54D", "04LTDg_54EC", "04LTDg_54ED", "04LTDg_54F", "04LTDg_54G", "04LTDg_54GA" }));
                mblLtDmdGn.ResetBindings();
                ControlsChanged = true;
            }
        }

        /// <summary>
        /// Checks a cell before its value is committed. Setting e.Cancel keeps the user in the
        /// cell. The date and year checks show their own messages.
        /// </summary>
        private void CllVldtgDgvCgMain(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The FormattedValue of these text-box columns is cast to string, and the dividend
            // branch below parses it as a number.
            String lCellData = (string)e.FormattedValue;
            DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn lCol = this.dgvCgMain.Columns[e.ColumnIndex];

            if (lRow != null)
            {
                if (lRow.DataBoundItem != null)
                {
                    Anx_Cg_Mn lMain = (Anx_Cg_Mn)lRow.DataBoundItem;

                    if (lCol == dgvcSale_Date)
                    {
                        // The sale date is checked only against the financial year. The cost date
                        // is checked against the row's stored sale date, which is the value
                        // committed before this edit.
                        e.Cancel = !CheckSaleDate(e);
                    }
                    else if (lCol == dgvcCost_Date)
                    {
                        e.Cancel = !CheckCostDate(e, lMain);
                    }
                    else if (lCol == dgvcCost_Year)
                    {
                        e.Cancel = !CheckCostYear(e);
                    }
                    else if (lCol == dgvcDiv_Strpd)
                    {
                        // The choice is made here, while a message can still be shown, and applied
                        // in CllVldtdDgvCgMain once the value is committed. Yes moves the row to
                        // short term; No zeroes the amount. A zero or non-numeric amount clears
                        // the flag.
                        mCellFlagDivStrpd = false;
                        if (UtilsString.IsDouble(lCellData))
                        {
                            double lNumData = Convert.ToDouble(lCellData);
                            if (lMain.Cg_Module != iCGMode.KmStModule && lNumData != 0)
                            {
                                DialogResult rs = MessageBox.Show(
                                    Messages.FrmAnxCg_DivStrpErr,
                                    Messages.Gui_HdgValidationError,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Error);

                                if (rs == DialogResult.Yes)
                                {
                                    mCellFlagDivStrpd = true;
                                }
                                else mCellFlagDivStrpd = false;
                            }
                            else if (lMain.Cg_Module == iCGMode.KmStModule && lNumData != 0)
                            {
                                mCellFlagDivStrpd = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a value is committed. It fills in derived totals and applies the
        /// dividend-stripped decision stored during validation.
        /// </summary>
        private void CllVldtdDgvCgMain(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn lCol = this.dgvCgMain.Columns[e.ColumnIndex];

            if (lRow != null)
            {
                if (lRow.DataBoundItem != null)
                {
                    Anx_Cg_Mn lMain = (Anx_Cg_Mn)lRow.DataBoundItem;

                    // A zero sale or cost value is filled in from quantity times rate. For
                    // example, Qty 100 and Sale_Rate 25.50 give Sale_Value 2550. Once a value is
                    // non-zero it is not recalculated when quantity or rate change later.
                    if (lCol == dgvcQty || lCol == dgvcSale_Rate || lCol == dgvcSale_Value
                        || lCol == dgvcCost_Rate || lCol == dgvcCost_Value)
                    {
                        if (lMain.Sale_Value == 0) lMain.Sale_Value = lMain.Qty * lMain.Sale_Rate;
                        if (lMain.Cost_Value == 0) lMain.Cost_Value = lMain.Qty * lMain.Cost_Rate;
                    }
                    else if (lCol == dgvcDiv_Strpd)
                    {
                        // With the flag set, the row is moved to the short term module. Otherwise
                        // the stripped amount is reset to 0. The reset makes the grid show either
                        // change, and any exception it throws is ignored.
                        if (mCellFlagDivStrpd)
                        {
                            lMain.Cg_Module = iCGMode.KmStModule;
                        }
                        else
                        {
                            lMain.Div_Strpd = 0;
                        }
                        try
                        {
                            mblCgMain.ResetBindings();
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a blank or unparsable date, which StringToDate reports as DateBad, and any date
        /// inside the financial year for mYear_CN. An exception from parsing is swallowed, and the
        /// value is then accepted.
        /// </summary>
        private bool CheckSaleDate(DataGridViewCellValidatingEventArgs e)
        {
            bool lOk = true;
            try
            {
                DateTime lFedDate = UtilsDate.StringToDate((String)e.FormattedValue);
                if (lFedDate != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(lFedDate, mYear_CN))
                {
                    string lYear = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                    // The range shown in the message switches to the next financial year for the
                    // next-year index, matching the range DateInFinYearRange was given.
                    if (mYear_CN == iClientDataManager.INDEX_YEAR_NEXT) lYear = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
                    MessageBox.Show(
                        "SALE DATE is not in Range !!\n\n" +
                        "Should be between  [ " + lYear + " ]",
                        Messages.Gen_HdgInvalidDate,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    lOk = false;
                }
            }
            catch
            {
            }
            return lOk;
        }

        /// <summary>
        /// Rejects a cost date later than the row's sale date, or later than 31 March of
        /// Constants.SYr (current-year index) or Constants.EYr (any other index). A blank date
        /// passes both tests.
        /// </summary>
        private bool CheckCostDate(DataGridViewCellValidatingEventArgs e, Anx_Cg_Mn pMain)
        {
            bool lOk = true;
            try
            {
                DateTime lFedDate = UtilsDate.StringToDate((String)e.FormattedValue);
                int lYear = mYear_CN == iClientDataManager.INDEX_YEAR_CURR ? Constants.SYr : Constants.EYr;
                DateTime maxAllowableDt = new DateTime(lYear, 3, 31);
                if (lFedDate != UtilsDate.DateBad && pMain.Sale_Date != UtilsDate.DateBad && lFedDate > pMain.Sale_Date)
                {
                    MessageBox.Show(
                        "COST DATE is not in Range !!\n\n" +
                        "Should be On OR Before " + pMain.Sale_Date_Str + " . . .",
                        Messages.Gen_HdgInvalidDate,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    lOk = false;
                }
                else if (lFedDate != UtilsDate.DateBad && lFedDate > maxAllowableDt)
                {
                    MessageBox.Show(
                        "COST DATE is not in Range !!\n\n" +
                        "Should be On OR Before " + maxAllowableDt.ToString("dd/MM/yyyy") + " . . .",
                        Messages.Gen_HdgInvalidDate,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    lOk = false;
                }
            }
            catch
            {
            }
            return lOk;
        }

        private bool CheckCostYear(DataGridViewCellValidatingEventArgs e)
        {
            bool lOk = true;
            double lMinYear = 1980;
            try
            {
                double lFedYear = Convert.ToDouble(e.FormattedValue);
                if (lFedYear > 0 && lFedYear < lMinYear)
                {
                    MessageBox.Show(
                        "COST YEAR is not in Range !!" +
                        "\n\nShould be On OR After " +
                        lMinYear,
                        Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    lOk = false;
                }
            }
            catch
            {
            }
            return lOk;
        }

        /// <summary>
        /// Every grid passes its data errors to one shared handler, with the grid as sender.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Any row deletion in the main or common-expense grid marks the form as changed.
        /// Deemed-gain grids allow no deletion.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// Checks a whole asset row against its module before the row can be left. The checks
        /// compare the cost date with one and three years before the sale date. Each matching rule
        /// overwrites the message, so only the last match is shown, and the row stays current
        /// because e.Cancel is set.
        /// </summary>
        private void RwVldtgDgvCgMain(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];

            if (lRow != null)
            {
                if (lRow.DataBoundItem != null)
                {
                    Anx_Cg_Mn lMain = (Anx_Cg_Mn)lRow.DataBoundItem;

                    bool lAllowing = true;
                    string lMesage = string.Empty;

                    // The bounds stay DateBad when there is no sale date. The rules below that use
                    // them also require a sale date, so they do not fire in that case.
                    DateTime lBound3Yr = UtilsDate.DateBad;
                    DateTime lBound1Yr = UtilsDate.DateBad;
                    if (lMain.Sale_Date != UtilsDate.DateBad)
                    {
                        lBound3Yr = lMain.Sale_Date.AddYears(-3);
                        lBound1Yr = lMain.Sale_Date.AddYears(-1);
                    }

                    if (lMain.Cg_Module == iCGMode.KmXimpt && lMain.Cg_Spd == iCgSpdType.KiProperty)
                    {
                        lAllowing = false;
                        lMesage = "Property Income !!\n\n" +
                                "Entry seems to be ST / LT,  Please Recheck . . .";
                    }
                    // Example: a long term property sold on 15/06/2007 gives lBound3Yr =
                    // 15/06/2004. A cost date of 10/01/2005 is later than that, so the row is
                    // flagged as looking short term.
                    if (lMain.Cg_Module == iCGMode.KmLtModule && lMain.Cg_Spd == iCgSpdType.KiProperty
                        && UtilsDate.HasDate(lMain.Sale_Date) && lMain.Cost_Date > lBound3Yr)
                    {

                        lAllowing = false;
                        lMesage = "Property Income !!\n\n" +
                                "Entry seems to be SHORT TERM,  Please Recheck . . .";
                    }
                    // For non-property assets the limit is one year. Sold 15/06/2007 and bought
                    // 01/01/2007 is after 15/06/2006, so the row is flagged as short term.
                    if (lMain.Cg_Module == iCGMode.KmLtModule && lMain.Cg_Spd != iCgSpdType.KiProperty
                        && UtilsDate.HasDate(lMain.Sale_Date) && lMain.Cost_Date > lBound1Yr)
                    {
                        lAllowing = false;
                        lMesage = "Entry seems to be SHORT TERM,  Please Recheck . . .";
                    }
                    if (lMain.Cg_Module == iCGMode.KmStModule && lMain.Cg_Spd == iCgSpdType.KiProperty
                        && UtilsDate.HasDate(lMain.Sale_Date) && lMain.Cost_Date <= lBound3Yr)
                    {
                        lAllowing = false;
                        lMesage = "Property Income !!\n\n" +
                                "Entry seems to be LONG TERM,  Please Recheck . . .";
                    }
                    // Unlike the other date rules, this one also requires a cost date. Without
                    // that check, a blank cost date could fall on or before the bound and trigger
                    // a false long term warning.
                    if (lMain.Cg_Module == iCGMode.KmStModule && lMain.Cg_Spd != iCgSpdType.KiProperty
                        && UtilsDate.HasDate(lMain.Cost_Date) && UtilsDate.HasDate(lMain.Sale_Date) && lMain.Cost_Date <= lBound1Yr)
                    {
                        lAllowing = false;
                        lMesage = "Entry seems to be LONG TERM,  Please Recheck . . .";
                    }
                    if (lMain.Cg_Module == iCGMode.KmXimpt
                        && UtilsDate.HasDate(lMain.Sale_Date) && lMain.Cost_Date > lBound1Yr)
                    {
                        lAllowing = false;
                        lMesage = "Entry seems to be SHORT TERM,  Please Recheck . . .";
                    }
                    // A long term non-property row whose listed and STT values are both 2 is
                    // flagged as exempt. The value 2 comes from the yes/no list assigned to these
                    // combo columns.
                    if (lMain.Cg_Module == iCGMode.KmLtModule && lMain.Cg_Spd != iCgSpdType.KiProperty
                        && lMain.Lstd_Yn == 2 && lMain.Stt_Pd_Yn == 2)
                    {
                        lAllowing = false;
                        lMesage = "Entry seems to be EXEMPT INCOME,  Please Recheck . . .";
                    }
                    if (!lAllowing)
                    {
                        MessageBox.Show(lMesage, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the two button columns. Each opens FrmAnxCGainsDedExp as a modal dialog on a
        /// working copy of the row's items, then writes back only the items with a non-zero amount.
        /// Header clicks and out-of-range indexes are ignored.
        /// </summary>
        private void CccDgvCgMain(object sender, DataGridViewCellEventArgs e)
        {
            if (!Utils_Gui.IsValidDgvColumnIndex(dgvCgMain, e.ColumnIndex)) return;
            DataGridViewColumn lCol = dgvCgMain.Columns[e.ColumnIndex];

            if (!Utils_Gui.IsValidDgvRowIndex(dgvCgMain, e.RowIndex)) return;
            DataGridViewRow lRow = dgvCgMain.Rows[e.RowIndex];
            if (lRow == null) return;
            if (lRow.DataBoundItem == null) return;

            Anx_Cg_Mn lMain = (Anx_Cg_Mn)lRow.DataBoundItem;

            if (lCol == dgvcBtnInvdlExp)
            {
                // The dialog edits a copy, so the row's array is replaced only after the dialog
                // closes, with zero-amount lines dropped. The dialog gets ControlsChangedHandler
                // so its edits can mark the form as changed.
                List<Anx_Cg_Othr> lBfrFeedList = new List<Anx_Cg_Othr>(lMain.IndividualExpenses);
                BindingList<Anx_Cg_Othr> lBfrFeedBind = new BindingList<Anx_Cg_Othr>(lBfrFeedList);
                FrmAnxCGainsDedExp lFrmExp = new FrmAnxCGainsDedExp(lMain, lBfrFeedBind, new EventHandler(ControlsChangedHandler));
                lFrmExp.ShowSectionsColumn = false;
                lFrmExp.ShowDialog();
                lMain.IndividualExpenses = FilterBadDataBeforeSaveOthr(lBfrFeedList);
            }
            else if (lCol == dgvcBtnDedn)
            {
                // Deductions apply only to long and short term rows. The row's current module
                // decides which array is built, edited and replaced. For any other module, both
                // deduction arrays are emptied.
                if (lMain.Cg_Module == iCGMode.KmLtModule || lMain.Cg_Module == iCGMode.KmStModule)
                {
                    Anx_Cg_Othr[] lTemp = new Anx_Cg_Othr[0];
                    if (lMain.Cg_Module == iCGMode.KmLtModule)
                    {
                        lTemp = Anx_Cg_Othr.IndivDdns(lMain.Deduction_LT, "04LtD");
                    }
                    else
                    {
                        lTemp = Anx_Cg_Othr.IndivDdns(lMain.Deduction_ST, "04StD");
                    }

                    List<Anx_Cg_Othr> lBfrFeedtemp = new List<Anx_Cg_Othr>(lTemp);
                    BindingList<Anx_Cg_Othr> lBfrFeedDdns = new BindingList<Anx_Cg_Othr>(lBfrFeedtemp);
                    // The deduction lines come from IndivDdns as a fixed set, so the dialog may
                    // change amounts but not add or remove lines. The sections column is left at
                    // the dialog's default, unlike in the expense dialog.
                    lBfrFeedDdns.AllowNew = false;
                    lBfrFeedDdns.AllowRemove = false;

                    FrmAnxCGainsDedExp lFrmDdns = new FrmAnxCGainsDedExp(lMain, lBfrFeedDdns, new EventHandler(ControlsChangedHandler));
                    lFrmDdns.ShowDialog();
                    if (lMain.Cg_Module == iCGMode.KmLtModule)
                    {
                        lMain.Deduction_LT = FilterBadDataBeforeSaveOthr(lBfrFeedtemp);
                    }
                    else
                    {
                        lMain.Deduction_ST = FilterBadDataBeforeSaveOthr(lBfrFeedtemp);
                    }
                }
                else
                {
                    lMain.Deduction_LT = new Anx_Cg_Othr[0];
                    lMain.Deduction_ST = new Anx_Cg_Othr[0];
                }
            }
        }

        /// <summary>
        /// Only a left click on the Asset Name header of the main grid sorts. It sorts the backing
        /// list itself, so serial numbers stay attached to their rows, and then refreshes the grid.
        /// </summary>
        private void DgvColHdrClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView lDgv = ((DataGridView)sender);
                if (lDgv == dgvCgMain)
                {
                    if (e.ColumnIndex >= 0 && e.ColumnIndex < lDgv.Columns.Count)
                    {
                        DataGridViewColumn lCol = lDgv.Columns[e.ColumnIndex];
                        if (lCol == dgvcCg_Name)
                        {
                            mCgMain.SortByName();
                            mblCgMain.ResetBindings();
                        }
                    }
                }
            }
        }

        #endregion DataGrid Events

        #endregion Form Events

        /// <summary>
        /// Passes true to the report manager, while DoSave passes false after saving.
        /// </summary>
        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.Cg(true, mYear_CN);
        }

        /// <summary>
        /// Reads asset rows from a CSV file with a header line into Anx_Cg_Mn objects. It
        /// classifies them, numbers them after the existing rows, and appends them to the main
        /// list. The file stream is closed in the finally block even when parsing throws, and any
        /// exception goes to HandleException.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e)
        {
            if (DialogResult.OK == ofdCsvImport.ShowDialog())
            {
                CsvSerializer<Anx_Cg_Mn> lCsvSerializer = new CsvSerializer<Anx_Cg_Mn>();
                lCsvSerializer.HeaderLine = true;
                FileStream lFistream = null;
                try
                {
                    lFistream = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read);
                    Anx_Cg_Mn[] lImportedRows = lCsvSerializer.Deserialize(lFistream);

                    MessageBox.Show("FOUND Entries : " + lImportedRows.Length,
                        "Imported Entries . . .",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // RefineData returns every imported row, so the "no data" message appears only
                    // when the file has no data rows at all.
                    Anx_Cg_Mn[] lDataRows = this.RefineData(lImportedRows, false);

                    if (lDataRows.Length > 0)
                    {
                        foreach (Anx_Cg_Mn row in lDataRows)
                        {
                            // Imported rows go straight into mCgMain, which bypasses the
                            // ListChanged numbering, so they are numbered here. For example, with
                            // 12 rows already present, three imported rows get 13, 14 and 15.
                            row.Cg_Ctr = ++mDgvCgMainRowCount;
                        }
                        ControlsChangedHandler(sender, e);
                        mCgMain.AddRange(lDataRows);
                        mblCgMain.ResetBindings();
                    }
                    else
                    {
                        MessageBox.Show(
                            Messages.Csv_Msg_NoData,
                            "Imported Entries . . .",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
                catch (Exception excep)
                {
                    mClientInterface.HandleException(excep);
                }
                finally
                {
                    if (lFistream != null)
                    {
                        try
                        {
                            lFistream.Close();
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps every imported row. Only rows that pass EntryIsValid get a module from
        /// AssignModule; rows that fail keep the module read from the file. With pShowErr false, no
        /// message is shown here, and the tracer reports those rows later.
        /// </summary>
        private Anx_Cg_Mn[] RefineData(Anx_Cg_Mn[] pImportedRows, bool pShowErr)
        {
            List<Anx_Cg_Mn> lList = new List<Anx_Cg_Mn>();
            foreach (Anx_Cg_Mn lRow in pImportedRows)
            {
                if (EntryIsValid(lRow, pShowErr))
                {
                    lRow.Cg_Module = AssignModule(lRow);
                }
                lList.Add(lRow);
            }
            return lList.ToArray();
        }

        /// <summary>
        /// Derives the module from the asset type and how long it was held. Property held since
        /// before three years ahead of the sale is long term, otherwise short term. Any other type
        /// held since before one year ahead of the sale is exempt, otherwise short term.
        /// </summary>
        private int AssignModule(Anx_Cg_Mn pMnRow)
        {
            int lMode = iCGMode.KmStModule;
            DateTime lSt3Yrs = UtilsDate.DateBad;
            DateTime lSt1Yr = UtilsDate.DateBad;
            DateTime lCostDate = pMnRow.Cost_Date;

            DateTime lSaleDate = UtilsDate.HasDate(pMnRow.Sale_Date) ? pMnRow.Sale_Date : new DateTime(Constants.SYr, 4, 01);
            // Without a cost date, 1 April of the cost year is used, and years before 1981 are
            // raised to 1981. For example, a cost year of 1975 becomes 01/04/1981.
            if (!UtilsDate.HasDate(pMnRow.Cost_Date)) lCostDate = new DateTime(pMnRow.Cost_Year < 1981 ? 1981 : pMnRow.Cost_Year, 4, 01);

            // Without a sale date, the bounds fall back to 1 April three years and one year before
            // Constants.SYr.
            if (!UtilsDate.DateBad.Equals(pMnRow.Sale_Date))
            {
                lSt3Yrs = pMnRow.Sale_Date.AddYears(-3);
                lSt1Yr = pMnRow.Sale_Date.AddYears(-1);
            }
            else
            {
                lSt3Yrs = new DateTime(Constants.SYr - 3, 4, 01);
                lSt1Yr = new DateTime(Constants.SYr - 1, 4, 01);
            }

            if (pMnRow.Cg_Spd == iCgSpdType.KiProperty)
            {
                // Example: a property sold on 15/06/2007 gives lSt3Yrs = 15/06/2004. A cost date
                // of 01/04/1981 is earlier, so the row is long term. A share bought 10/01/2005 is
                // earlier than lSt1Yr (15/06/2006), so it becomes exempt.
                lMode = lCostDate < lSt3Yrs ? iCGMode.KmLtModule : iCGMode.KmStModule;
            }
            else
            {
                lMode = lCostDate < lSt1Yr ? iCGMode.KmXimpt : iCGMode.KmStModule;
            }
            return lMode;
        }

        /// <summary>
        /// Applies three checks. A sale date outside the year's financial range fails, as does
        /// having neither a cost date nor a cost year, and so does a cost date later than the sale
        /// date. All messages are collected so one dialog lists every failure for the row, headed
        /// by its serial number and name.
        /// </summary>
        private bool EntryIsValid(Anx_Cg_Mn pMnRow, bool bShowError)
        {
            StringBuilder lErrStr = new StringBuilder("Validation Errors : (" + pMnRow.Cg_Ctr + ")" + pMnRow.Cg_Name + "\n\n");
            bool lValid = true;

            if (UtilsDate.HasDate(pMnRow.Sale_Date) && !UtilsDate.DateInFinYearRange(pMnRow.Sale_Date, mYear_CN))
            {
                string lYear = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                lErrStr.Append("Sale Date not in Range. Should be within " + lYear + "\n");
                lValid = false;
            }
            if (!UtilsDate.HasDate(pMnRow.Cost_Date) && pMnRow.Cost_Year == 0)
            {
                lErrStr.Append("Cost Date is Blank.\n");
                lValid = false;
            }
            if (UtilsDate.HasDate(pMnRow.Cost_Date) && UtilsDate.HasDate(pMnRow.Sale_Date) && pMnRow.Cost_Date > pMnRow.Sale_Date)
            {
                lErrStr.Append("Cost Date > Sale Date " + pMnRow.Cost_Date_Str + " / " + pMnRow.Sale_Date_Str + "\n");
                lValid = false;
            }
            // The non-short-circuit & evaluates both sides, but the dialog appears only when the
            // row is invalid and the caller asked for errors.
            if (!lValid & bShowError)
            {
                MessageBox.Show(lErrStr.ToString(),
                    "Import : Data Entry Errors !!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            return lValid;
        }

        /// <summary>
        /// Runs the same check as Save without saving, and confirms only when every row passed. A
        /// failure has already been reported by Tracer.
        /// </summary>
        private void ClickBtnTracer(object sender, EventArgs e)
        {
            if (Tracer())
            {
                MessageBox.Show("Error Tracer Complete");
            }
        }

        /// <summary>
        /// Checks rows in list order and stops at the first invalid one. It moves the grid's
        /// current cell to that row so the user lands on it. The index i works as a grid row index
        /// because the grid is bound to this same list.
        /// </summary>
        private bool Tracer()
        {
            bool lOK = true;

            for (int i = 0; i < mCgMain.Count; i++) // system generated emptyrow in BindingList not picked up in List convertion
            {
                Anx_Cg_Mn lMnRow = mCgMain[i];
                if (!EntryIsValid(lMnRow, true))
                {
                    this.dgvCgMain.CurrentCell = this.dgvCgMain[0, i];
                    this.dgvCgMain.CurrentRow.Selected = true;
                    lOK = false;
                    break;
                }
            }
            return lOK;
        }

        private void ClickBtnFaImport(object sender, EventArgs e)
        {
            try
            {
                // Always builds the helper with the current-year index, whatever mYear_CN holds.
                // The "04" code selects the items to import into this module.
                FaHelper lFaHelper = new FaHelper(mDataMngr.CurrentClient, mFaDataMgr, iClientDataManager.INDEX_YEAR_CURR);
                FaClyAccColl lFaClyAccs = new FaClyAccColl(lFaHelper.FaClyAccs);
                List<FaItItem> lImports = lFaClyAccs.ImportIntoITax("04");
                MessageBox.Show("import count: " + lImports.Count);
                foreach (FaItItem lItem in lImports)
                {
                    // Three codes map to the short term, long term and exempt modules. Items with
                    // any other code are skipped.
                    switch (lItem.PFixCd)
                    {
                        case "04STCG": AddNewRow(lItem, mCgMain, iCGMode.KmStModule, sender, e); break;
                        case "04LTCG": AddNewRow(lItem, mCgMain, iCGMode.KmLtModule, sender, e); break;
                        case "04LTCG_Xmpt": AddNewRow(lItem, mCgMain, iCGMode.KmXimpt, sender, e); break;
                    }
                }
            }
            catch (Exception excep)
            {
                mClientInterface.HandleException(excep);
            }
            finally
            {
                // The grid is refreshed in the finally block, so rows already added before an
                // exception still appear. Any error from the refresh itself is ignored.
                try
                {
                    this.mblCgMain.ResetBindings();
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds one fixed-asset item as a new asset row, but only when its Dr_Cr value is 1. The
        /// row takes the item's description as its name and the item's amount as its sale value. It
        /// also takes the next serial number, since the add goes straight to the list without
        /// ListChanged, and it marks the form as changed.
        /// </summary>
        private void AddNewRow(FaItItem pItaxItem, List<Anx_Cg_Mn> pDataMn, int pModu, object pSender, EventArgs pEvent)
        {
            if (pItaxItem.Dr_Cr == 1)
            {
                Anx_Cg_Mn lMnRow = pItaxItem.Export<Anx_Cg_Mn>();
                lMnRow.Cg_Name = pItaxItem.Desc;
                lMnRow.Cg_Ctr = ++mDgvCgMainRowCount;
                lMnRow.Cg_Module = pModu;
                lMnRow.Sale_Value = pItaxItem.Amount;
                pDataMn.Add(lMnRow);
                ControlsChangedHandler(pSender, pEvent);
            }
        }
    }
}
