/*
 * A capital gains entry form for one assessment year, selected by mYear_CN. When the form is
 * shown, it loads a CgInfo from the data manager. It binds the main asset rows and the common
 * expenses to the two grids through BindingLists that wrap mCgMain and mCgCmnExps, and it binds a
 * notes text box to one of three module notes. Rows can come from grid editing, a CSV file or the
 * FA import. All of these take their Cg_Ctr from the shared counter mDgvCgMainRowCount. Save first
 * runs Tracer over every row, then DoSave filters out empty rows, sends a fresh CgInfo and
 * triggers the report. The ControlsChanged flag enables Save and drives the save prompt when the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
using ixdeVo.Library;
using log4net;

namespace cyraVel.Forms {
    public partial class FrmAnxCg : Form {

        /// <summary>
        /// Used only for the debug line in RetrieveData.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxCg).FullName);
        
        /// <summary>
        /// Set by the constructor. The value 2 adds the next assessment year to the title, removes
        /// the notes tab, and makes CheckSaleDate report the next financial year range.
        /// </summary>
        private int mYear_CN = 1;
        
        /// <summary>
        /// Backing list for mblCgMain. It is passed wherever a List&lt;Anx_Cg_Mn&gt; is expected.
        /// Rows added straight to it raise no ListChanged, so those paths call ResetBindings
        /// themselves.
        /// </summary>
        private CgMainCol mCgMain = new CgMainCol();
        /// <summary>
        /// Backing list for mblCgCmnExps; DoSave strips zero-amount rows from it in place.
        /// </summary>
        private List<Anx_Cg_Othr> mCgCmnExps = new List<Anx_Cg_Othr>();
        
        /// <summary>
        /// Used only in CustomInitialize to route control-change events to ControlsChangedHandler.
        /// </summary>
        private BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));
        /// <summary>
        /// Autocomplete source for the Asset Name cells. It is seeded from the master notes in
        /// RetrieveData and extended by CvcDgvCgMn.
        /// </summary>
        private List<string> mParticList = new List<string>();

        /// <summary>
        /// Set when RetrieveData fails; ShownFrmAnxCg then closes the form.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// Backing field for ControlsChanged. ShownFrmAnxCg writes it directly because the property
        /// setter only acts on true.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// Last Cg_Ctr handed out. It starts at the number of loaded rows and is pre-incremented
        /// for every new row. For example, with 4 loaded rows the next added row gets 5.
        /// </summary>
        private int mDgvCgMainRowCount;
        /// <summary>
        /// Carries the Div_Strpd decision from CllVldtgDgvCgMain to CllVldtdDgvCgMain, which run as
        /// a validating/validated pair for the same cell.
        /// </summary>
        private bool mCellFlagDivStrpd;

        /// <summary>
        /// Services taken from the two client interfaces in the constructor; the FA pair is used
        /// only by ClickBtnFaImport.
        /// </summary>
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private iFaClientInterface mFaClient;
        private iFaDataMngr mFaDataMgr;

        /// <summary>
        /// Created in RetrieveData, so they are null until the form has been shown.
        /// </summary>
        private BindingList<Anx_Cg_Mn> mblCgMain;
        private BindingList<Anx_Cg_Othr> mblCgCmnExps;

        /// <summary>
        /// One note per module. RetrieveData replaces any null with an empty Anx_Notes so the list
        /// built from them never dereferences null.
        /// </summary>
        private Anx_Notes mAnxNotesSt;
        private Anx_Notes mAnxNotesLt;
        private Anx_Notes mAnxNotesXi;
        
        /* *** Constructor */
        public FrmAnxCg(iClientInterface pClientInterface, int pYear_CN, iFaClientInterface pFaClient) {
            // The fields must be set before CustomInitialize runs, because it uses mGuiMngr.
            this.mYear_CN = pYear_CN;

            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;
            this.mFaClient = pFaClient;
            this.mFaDataMgr = mFaClient.DataMngr;

            // InitializeComponent creates the controls that CustomInitialize then configures, so
            // this order is required.
            this.InitializeComponent();
            this.CustomInitialize();
        }
        /// <summary>
        /// Applies runtime styling, tooltips and combo value lists to the designer-built controls;
        /// no data is loaded here.
        /// </summary>
        private void CustomInitialize() {
            this.SuspendLayout();
            
            // Without this, binding a list would add a column for every Anx_Cg_Mn property. With
            // it, only the designer columns appear, bound through their DataPropertyName.
            this.dgvCgMain.AutoGenerateColumns = false;
            this.dgvComnExp.AutoGenerateColumns = false;
            
            // Year 2 edits no annexure notes, so the notes tab is taken out of the tab control
            // entirely.
            if (this.mYear_CN == 2) {
                this.Text = "Capital  Gain  Entries    [ Short Term / Long Term / Exempt Income ]     Ass.Year  ["
                    + Constants.AssYrNext + "]";
                this.tabControl.Controls.Remove(tpAnxNote);
            }
            
            //***INITIALIZE Various GUI attributes
            this.mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            this.mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false,
                ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false,
                ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false,
                ConstBttn.KlrReport, "btnReport", Cursors.Hand);
           
            this.mGuiMngr.SetButtonProperties(btnFaImport, Messages.FrmAnxCg_TTipLoadFa, false,
                ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmAnxCg_TTipErrImportXcelFile, false,
                ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(btnTracer, Messages.FrmAnxCg_TTipErrImportXcelFile, false,
                ConstBttn.KlrFind, "btnFind", Cursors.Hand);
            
            // The notes tab is styled even when it was removed above for year 2.
            this.mGuiMngr.SetTabPgKlr(new TabPage[] { tpCgMain, tpComnExp, tpAnxNote }, Constants.KlrScrn_DE, "");
            
            //***Assign Value Lists
            ListControlItem.AssignListToDgvcCombo(this.dgvcCg_Module, Library.UtilsMain.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            // The main grid and the common expenses grid share the same module list, so a module
            // value means the same in both.
            ListControlItem.AssignListToDgvcCombo(this.dgvcComn_CgModule, Library.UtilsMain.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcLstd_Yn, Library.UtilsMain.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcStt_Pd_Yn, Library.UtilsMain.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(this.dgvcCg_Spd, Library.UtilsMain.StringPairs(iCgSpdType.sCgSpdTypes, iCgSpdType.iCgSpdTypes, false));
            ListControlItem.AssignListToListControl(this.cmbAnxNoteModule, Library.UtilsMain.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            
            // Hooks the form's controls into ControlsChangedHandler so edits enable Save.
            mFormAnxNotes.AddControlsChangedEvent(this, this.ControlsChangedHandler);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Loads this year's data and wires it to the controls. Any failure is handed to
        /// HandleException and flags the form for closing instead of throwing.
        /// </summary>
        private void RetrieveData() {
            try {
                sLogger.Debug("retrieving Cg");
                CgInfo lCgInfo = this.mDataMngr.CgRetrieve(this.mYear_CN);
                this.mParticList.AddRange(Mst_Partic.GetStringArray(lCgInfo.MasterParticNotes));
                this.lbxAnnexList.DataSource = lCgInfo.MasterAnxNotes;
                this.lbxAnnexList.DisplayMember = "Anx_Note";
                this.lbxAnnexList.ValueMember = "Anx_Note";

                // Rows are added before the BindingList is built so that loading raises no
                // ItemAdded. Otherwise mCgMainBindList_ListChanged would renumber the loaded rows.
                this.mCgMain.AddRange(lCgInfo.MainItems);
                // Sorting by counter makes the grid order match Cg_Ctr. Tracer relies on this when
                // it maps list indexes to grid rows.
                this.mCgMain.SortByCounter();
                // Seeds the numbering so new rows continue after the loaded count.
                this.mDgvCgMainRowCount = lCgInfo.MainItems.Length;

                this.mblCgMain = new BindingList<Anx_Cg_Mn>(mCgMain);
                // Subscribed before the grid is bound, so rows the user adds in the grid are
                // numbered as soon as they are added.
                mblCgMain.ListChanged += new ListChangedEventHandler(mCgMainBindList_ListChanged);
                this.dgvCgMain.DataSource = mblCgMain;

                this.mCgCmnExps.AddRange(lCgInfo.CommonExp);
                this.mblCgCmnExps = new BindingList<Anx_Cg_Othr>(mCgCmnExps);
                this.dgvComnExp.DataSource = mblCgCmnExps;

                // Attached only after binding, so filling the grids does not mark the form as
                // changed.
                this.dgvCgMain.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                this.dgvComnExp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

                this.mAnxNotesSt = lCgInfo.AnxNotesSt;
                this.mAnxNotesLt = lCgInfo.AnxNotesLt;
                this.mAnxNotesXi = lCgInfo.AnxNotesXi;

                if (mAnxNotesSt == null) mAnxNotesSt = new Anx_Notes();
                if (mAnxNotesLt == null) mAnxNotesLt = new Anx_Notes();
                if (mAnxNotesXi == null) mAnxNotesXi = new Anx_Notes();

                // The order Short Term, Long Term, Exempt Income is fixed. DoSave reads the notes
                // back by index 0, 1 and 2.
                List<ListControlItem> lList = new List<ListControlItem>();
                lList.Add(new ListControlItem("Short Term", this.mAnxNotesSt.Anx_Note));
                lList.Add(new ListControlItem("Long Term", this.mAnxNotesLt.Anx_Note));
                lList.Add(new ListControlItem("Exempt Income", this.mAnxNotesXi.Anx_Note));

                this.cmbAnxNoteModule.DataSource = lList;
                this.cmbAnxNoteModule.DisplayMember = "ListDisplay";

                // The combo and the text box use the same list object, so they share one currency
                // position. Picking a module in the combo therefore switches the text box to that
                // module's note.
                this.tbAnx_Note.DataBindings.Add("Text", lList, "ListValue.TextValue");
                
                // Clears any change flags raised while binding and leaves Save disabled until a
                // real edit.
                this.ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception e) {
                this.mClientInterface.HandleException(e);
                this.mCloseThisForm = true;
            }
        }
        /// <summary>
        /// Loads data only once the form is visible. If loading failed, the form closes
        /// immediately.
        /// </summary>
        private void ShownFrmAnxCg(object sender, EventArgs e) {
            Utils_Gui.CycleThroughTabPages(this.tabControl);
            this.RetrieveData();
            if (this.mCloseThisForm) { this.Close(); }
            // Written to the field, not the property, because the setter does nothing on false.
            this.mControlsChanged = false;
        }
        /// <summary>
        /// Toggles the picker list and its caption together, so both are always shown or hidden as
        /// a pair.
        /// </summary>
        private void ClickBtnAnnexList(object sender, EventArgs e) {
            this.lbxAnnexList.Visible = !this.lbxAnnexList.Visible;
            this.lblAnnexList.Visible = !this.lblAnnexList.Visible;
        }
        /// <summary>
        /// Entering the notes box hides the picker so it does not cover the text.
        /// </summary>
        private void EnterTbAnnexNotes(object sender, EventArgs e) {
            this.lbxAnnexList.Visible = false;
            this.lblAnnexList.Visible = false;
        }
        /// <summary>
        /// Double-clicking a picker entry rebuilds the note text with the selected list entry
        /// through Utils_Gui.AddAnexNotes.
        /// </summary>
        private void DblClickLbxAnnexList(object sender, EventArgs e) {
            this.tbAnx_Note.Text = Utils_Gui.AddAnexNotes(this.tbAnx_Note, lbxAnnexList);
        }
        /// <summary>
        /// Setting true enables Save; setting false leaves the button state alone.
        /// </summary>
        private bool ControlsChanged {
            get { return this.mControlsChanged; }
            set {
                this.mControlsChanged = value; if (value) { this.btnSave.Enabled = true; }
            }
        }
        private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
            this.ControlsChanged = true;
        }
        /// <summary>
        /// Offers the particulars list as autocomplete whenever an Asset Name cell opens for
        /// editing.
        /// </summary>
        private void EcsDgvCgMn(object sender, DataGridViewEditingControlShowingEventArgs e) {
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcCg_Name, e, this.mParticList.ToArray(), true);
        }
        /// <summary>
        /// Every committed cell value goes to Utils_Gui.AddAutoCompleteItem together with the name
        /// column and the particulars list, so typed names can join the autocomplete source.
        /// </summary>
        private void CvcDgvCgMn(object sender, DataGridViewCellEventArgs e) {
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvCgMain, e, dgvcCg_Name, this.mParticList, 5);
        }
        /// <summary>
        /// Saving happens only when every main row passes EntryIsValid. Tracer stops at and selects
        /// the first failing row.
        /// </summary>
        private void ClickBtnSave(object sender, EventArgs e) {
            if (this.Tracer()) {
                this.DoSave();
            }
        }
        /// <summary>
        /// Returns true when nothing changed or the save succeeded, and false only when an
        /// exception was caught. FrmClosing uses this result to decide whether to cancel closing.
        /// </summary>
        private bool DoSave() {
            bool saved = true;
            if (this.ControlsChanged) {
                try {
                    // Pushes the text box contents into the currently selected ListControlItem.
                    // Without this, an edit still in the box would be missing from lList.
                    tbAnx_Note.DataBindings["Text"].WriteValue();
                    List<ListControlItem> lList = (List<ListControlItem>) cmbAnxNoteModule.DataSource;
                
                    // The grid is detached while rows are removed from mCgMain, so it does not
                    // react to a list shrinking underneath it.
                    dgvCgMain.DataSource = null;

                    CgInfo lCgInfo = new CgInfo(mYear_CN);

                    // The filters remove rows from mCgMain and mCgCmnExps in place. Dropped rows
                    // therefore also vanish from the grids after the rebind below, even if CgSave
                    // then fails.
                    lCgInfo.MainItems = FilterBadDataBeforeSaveMn(mCgMain);
                    lCgInfo.CommonExp = FilterBadDataBeforeSaveOthr(mCgCmnExps);
                    lCgInfo.AnxNotesSt.Anx_Note = (Text) lList[0].ListValue;
                    lCgInfo.AnxNotesLt.Anx_Note = (Text) lList[1].ListValue;
                    lCgInfo.AnxNotesXi.Anx_Note = (Text) lList[2].ListValue;
                    
                    // Numbering uses the current client's Cust_Id and is applied to the new CgInfo
                    // before it is sent.
                    lCgInfo.SetNumbering(mDataMngr.CurrentClient.Cust_Id);
                    
                    // Rebinding after the in-place removals makes the grid show the shortened
                    // list.
                    mblCgMain.ResetBindings();
                    dgvCgMain.DataSource = mblCgMain;
                    mblCgCmnExps.ResetBindings();
                    
                    mDataMngr.CgSave(lCgInfo);

                    string lCust_Cd = this.mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("CG Module for Client  '" + lCust_Cd + "'" + "  Saved . . .",
                    Messages.Gen_HdgModuleSaved,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cleared only after a successful CgSave; a failure skips this and leaves Save
                    // enabled.
                    this.ControlsChanged = false;
                    this.tabControl.SelectedIndex = 0;
                    // Triggers the report with false after a save; the Report button uses true.
                    this.mClientInterface.RepManager.Cg(false, mYear_CN);
                }
                catch (Exception e) {
                    saved = false;
                    this.mClientInterface.HandleException(e);
                }
            }
            return saved;
        }
        /// <summary>
        /// Drops every row whose name has no content or whose cost, sale and net values are all
        /// zero. For example, a row named X with Net 500 and zero cost and sale is kept, while a
        /// named row with all three at 0 is removed.
        /// </summary>
        private Anx_Cg_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Cg_Mn> pList) {
            // When called from DoSave, the grid is already detached, so lSource is null here and
            // the grid stays detached until DoSave rebinds it.
            object lSource = this.dgvCgMain.DataSource;
            
            this.dgvCgMain.DataSource = null;
            
            // Rows are collected first and removed in a second loop, because removing from a List
            // during foreach throws.
            List<Anx_Cg_Mn> lToRemove = new List<Anx_Cg_Mn>();
            foreach (Anx_Cg_Mn lMn in pList) {
                bool lHasZeroValues = lMn.Cost_Value == 0.0 && lMn.Sale_Value == 0.0 && lMn.Cg_Net == 0.0;
                if (!UtilsString.HasContent(lMn.Cg_Name) || lHasZeroValues) {
                    lToRemove.Add(lMn);
                }
            }
            
            foreach (Anx_Cg_Mn lMn in lToRemove) {
                pList.Remove(lMn);
            }
            
            this.dgvCgMain.DataSource = lSource;
            
            // The returned array holds the surviving rows; pList itself has also been shortened.
            return pList.ToArray();
        }
        /// <summary>
        /// Drops every common expense whose Cg_Amt is exactly zero and returns the rest; pList is
        /// shortened in place.
        /// </summary>
        private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Cg_Othr> pList) {
            List<Anx_Cg_Othr> lToRemove = new List<Anx_Cg_Othr>();
            foreach (Anx_Cg_Othr lOthr in pList) {
                if (lOthr.Cg_Amt == 0.0) {
                    lToRemove.Add(lOthr);
                }
            }
            if (0 < lToRemove.Count) {
                foreach (Anx_Cg_Othr lOthr in lToRemove) {
                    pList.Remove(lOthr);
                }
            }
            return pList.ToArray();
        }

        /// <summary>
        /// Numbers rows added through the binding list, which covers new rows typed into the grid.
        /// For example, after 4 loaded rows the first new row gets Cg_Ctr 5.
        /// </summary>
        private void mCgMainBindList_ListChanged(object sender, ListChangedEventArgs e) {
            if (e.ListChangedType == ListChangedType.ItemAdded)
                this.mblCgMain[e.NewIndex].Cg_Ctr = ++this.mDgvCgMainRowCount;
        }
        /// <summary>
        /// Clears both grids after a confirm that defaults to No. The notes and the counter are
        /// left as they are, so rows added later continue the old numbering.
        /// </summary>
        private void ClickBtnClear(object sender, EventArgs e) {
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                 MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // Clearing through the binding lists also empties mCgMain and mCgCmnExps, which
                // they wrap.
                this.mblCgMain.Clear();
                this.mblCgCmnExps.Clear();
                this.ControlsChanged = true;
            }
        }
        /// <summary>
        /// Prompts only when something changed. Yes runs DoSave without Tracer and keeps the form
        /// open if the save failed; No disposes the form without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e) {
            if (this.ControlsChanged) {
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button1);
                if (result.Equals(DialogResult.Yes)) {
                    e.Cancel = !this.DoSave();
                }
                else {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Checks a cell before it is committed. Cancelling keeps the user in the cell. For
        /// Div_Strpd, the outcome is recorded in mCellFlagDivStrpd for the validated handler.
        /// </summary>
        private void CllVldtgDgvCgMain(object sender, DataGridViewCellValidatingEventArgs e) {
            string lFormattedValue = (string)e.FormattedValue;
            DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn lCol = this.dgvCgMain.Columns[e.ColumnIndex];
            object lObject = lRow.DataBoundItem;
            if ((null != lRow) && (null != lObject)) {
                Anx_Cg_Mn lMnRow = (Anx_Cg_Mn)lObject;

                // The date and year checks each show their own message and return false to cancel
                // the edit.
                if (lCol == dgvcSale_Date) { e.Cancel = !this.CheckSaleDate(e); }
                else if (lCol == dgvcCost_Date) { e.Cancel = !this.CheckCostDate(e, lMnRow); }
                else if (lCol == dgvcCost_Year) { e.Cancel = !this.CheckCostYear(e); }
                else if (lCol == dgvcDiv_Strpd && UtilsString.IsDouble(lFormattedValue)) {
                    // Div_Strpd logic runs only for text that parses as a double.
                    double lDiv_Strpd = Convert.ToDouble(e.FormattedValue);
                    this.mCellFlagDivStrpd = false;
                    // A nonzero amount on a row whose module is not 1 asks Yes/No. Yes sets the
                    // flag, so the row is moved to module 1 after validation; No clears the
                    // amount.
                    if (lMnRow.Cg_Module != 1 && lDiv_Strpd != 0.0) {
                        DialogResult lResult = MessageBox.Show(Messages.FrmAnxCg_DivStrpErr,
                                            Messages.Gui_HdgValidationError, MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        this.mCellFlagDivStrpd = lResult == DialogResult.Yes;
                        
                    }
                    else if (lMnRow.Cg_Module == 1 && lDiv_Strpd != 0.0) {
                        //***Update and assure the GRID gets updated also
                        this.mCellFlagDivStrpd = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after a cell is committed, so the row object already holds the new value.
        /// </summary>
        private void CllVldtdDgvCgMain(object sender, DataGridViewCellEventArgs e) {
            DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn lCol = this.dgvCgMain.Columns[e.ColumnIndex];
            object lObject = lRow.DataBoundItem;
            if ((null != lRow) && (null != lObject)) {
                Anx_Cg_Mn lMnRow = (Anx_Cg_Mn)lObject;
                // Editing any of the quantity, rate or value columns recomputes both values.
                if (lCol == dgvcQty || lCol == dgvcSale_Rate || lCol == dgvcSale_Value || lCol == dgvcCost_Rate || lCol == dgvcCost_Value) {
                    // A value is derived only while it is zero, so a typed value is never
                    // overwritten. For example, Qty 100 and Sale_Rate 25.50 with Sale_Value 0 give
                    // 2550. Once Sale_Value is nonzero, later rate changes no longer recompute it.
                    if (0.0 == lMnRow.Sale_Value) lMnRow.Sale_Value = lMnRow.Qty * lMnRow.Sale_Rate;
                    if (0.0 == lMnRow.Cost_Value) lMnRow.Cost_Value = lMnRow.Qty * lMnRow.Cost_Rate;
                }
                else if (lCol == dgvcDiv_Strpd) {
                    // Applies the choice made during validation. A set flag moves the row to
                    // module 1; otherwise the amount is reset to 0.
                    if (this.mCellFlagDivStrpd) { lMnRow.Cg_Module = 1; }
                    else { lMnRow.Div_Strpd = 0.0; }
                    // Resets the bindings so the grid shows the changed Cg_Module or Div_Strpd;
                    // any exception from the reset is ignored.
                    try { this.mblCgMain.ResetBindings(); }
                    catch {}
                }
            }
        }
        /// <summary>
        /// Rejects a parsable sale date outside the financial year for mYear_CN. A blank or
        /// unparsable value yields DateBad and passes, and any exception also leaves the result
        /// true.
        /// </summary>
        private bool CheckSaleDate(DataGridViewCellValidatingEventArgs e) {
            bool dateOk = true;
            try {
                DateTime lDate = UtilsDate.StringToDate((string)e.FormattedValue);
                if (lDate != UtilsDate.DateBad 
                    && ! UtilsDate.DateInFinYearRange(lDate, this.mYear_CN)) {
                    string lRange = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                    // The message shows the next year's range for year 2 and the current year's
                    // range otherwise.
                    if (this.mYear_CN == 2)
                        lRange = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
                    MessageBox.Show("SALE DATE is not in Range !!\n\nShould be between  [ "
                        + lRange + " ]",
                        Messages.Gen_HdgInvalidDate,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dateOk = false;
                }
            }
            catch {}
            return dateOk;
        }
        /// <summary>
        /// Compares the typed cost date with the row's committed Sale_Date. For example, sale 15/06
        /// with cost 20/06 of the same year is rejected. If either date is DateBad, the check
        /// passes.
        /// </summary>
        private bool CheckCostDate(DataGridViewCellValidatingEventArgs e, Anx_Cg_Mn pMain) {
            bool dateOk = true;
            try {
                DateTime lCost_Date = UtilsDate.StringToDate((string)e.FormattedValue);
                if (lCost_Date != UtilsDate.DateBad
                    && pMain.Sale_Date != UtilsDate.DateBad
                    && lCost_Date > pMain.Sale_Date) {
                    MessageBox.Show("COST DATE is not in Range !!\n\nShould be On OR Before "
                        + pMain.Sale_Date.ToString("dd/MM/yyyy") + " . . .",
                        Messages.Gen_HdgInvalidDate,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dateOk = false;
                }
            }
            catch {}
            return dateOk;
        }
        /// <summary>
        /// Rejects years from 1 to 1979. For example, 1975 fails and 1980 passes. Zero or negative
        /// values pass, and non-numeric text throws inside the try and passes too.
        /// </summary>
        private bool CheckCostYear(DataGridViewCellValidatingEventArgs e) {
            bool yrOk = true;
            double lBeforeYr = 1980;
            try {
                double lCostYr = Convert.ToDouble(e.FormattedValue);
                if (lCostYr > 0 && lCostYr < lBeforeYr) {
                    MessageBox.Show("COST YEAR is not in Range !!\n\nShould be On OR After " + lBeforeYr,
                        Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    yrOk = false;
                }
            }
            catch {}
            return yrOk;
        }
        /// <summary>
        /// Shared by both grids; UtilsErrors.DgvDataErrorEvent handles the grid's DataError event.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
        /// <summary>
        /// Marks the form changed before a row is deleted; the deletion itself is never cancelled
        /// here.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
            this.ControlsChanged = true;
        }
        /// <summary>
        /// Checks a whole row when the user leaves it, against holding windows of three and one
        /// years before the sale date. The modules are 1, 2 and 3, the codes the FA import assigns
        /// to its STCG, LTCG and LTCG_Xmpt items. Cg_Spd 2 is checked against the three-year bound,
        /// other types against the one-year bound.
        /// </summary>
        private void RwVldtgDgvCgMain(object sender, DataGridViewCellCancelEventArgs e) {
            DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];
            object lObject = lRow.DataBoundItem;
            if ((null != lRow) && (null != lObject)) {
                Anx_Cg_Mn lMnRow = (Anx_Cg_Mn)lObject;
                bool lValid = true;
                string lMsg = string.Empty;
                
                // The windows stay DateBad when the row has no sale date.
                DateTime lHoldingRngSTStart = UtilsDate.DateBad;
                DateTime lHoldingRngSTEnd = UtilsDate.DateBad;
                if (lMnRow.Sale_Date != UtilsDate.DateBad) {
                    // Example: sale on 10/10/2010 gives a window start of 10/10/2007 and an end of
                    // 10/10/2009.
                    lHoldingRngSTStart = lMnRow.Sale_Date.Date.AddYears(-3);
                    lHoldingRngSTEnd = lMnRow.Sale_Date.Date.AddYears(-1);
                }

                // Module 3 never accepts Cg_Spd 2.
                if (lMnRow.Cg_Module == 3 && lMnRow.Cg_Spd == 2) {
                    //***Exempt Income
                    lValid = false;
                    lMsg = "Property Income !!" + "\n\nEntry seems to be ST / LT,  Please Recheck . . .";
                }
                //***ShortTerm
                if (lMnRow.Cg_Module == 2 && lMnRow.Cg_Spd == 2
                        && lMnRow.Cost_Date > lHoldingRngSTStart) {
                    lValid = false;
                    lMsg = "Property Income !!" + "\n\nEntry seems to be SHORT TERM,  Please Recheck . . .";
                }
                if (lMnRow.Cg_Module == 2 && lMnRow.Cg_Spd != 2
                        && lMnRow.Cost_Date > lHoldingRngSTEnd) {
                    //*** Not Properties
                    lValid = false;
                    lMsg = "Entry seems to be SHORT TERM,  Please Recheck . . .";
                }
                //***LongTerm
                if (lMnRow.Cg_Module == 1 && lMnRow.Cg_Spd == 2
                        && lMnRow.Cost_Date <= lHoldingRngSTStart) {
                    lValid = false;
                    lMsg = "Property Income !!" + "\n\nEntry seems to be LONG TERM,  Please Recheck . . .";
                }
                // For other types, the module 1 check also requires both dates to be present.
                if (lMnRow.Cg_Module == 1 && lMnRow.Cg_Spd != 2
                        && UtilsDate.HasDate(lMnRow.Cost_Date) && UtilsDate.HasDate(lMnRow.Sale_Date)
                        && lMnRow.Cost_Date <= lHoldingRngSTEnd) {
                    //*** Not Properties
                    lValid = false;
                    lMsg = "Entry seems to be LONG TERM,  Please Recheck . . .";
                }
                //***EXEMPT Income 
                if (lMnRow.Cg_Module == 3
                        && lMnRow.Cost_Date > lHoldingRngSTEnd) {
                    lValid = false;
                    lMsg = "Entry seems to be SHORT TERM,  Please Recheck . . .";
                }
                
                // The checks are not exclusive, so a later match overwrites lMsg and only the last
                // failure's message is shown.
                if (! lValid) {
                    MessageBox.Show(lMsg,
                                    Messages.Gui_HdgValidationError, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles the two button columns. Each opens FrmAnxCGainsDedExp modally on a copy of the
        /// row's array, wrapped in a BindingList. After the dialog closes, the possibly edited list
        /// is written back to the row. ControlsChangedHandler is passed so the dialog can flag
        /// changes.
        /// </summary>
        private void CccDgvCgMain(object sender, DataGridViewCellEventArgs e) {
            if (Utils_Gui.IsValidDgvColumnIndex(this.dgvCgMain, e.ColumnIndex)) {
                DataGridViewColumn lColumn = this.dgvCgMain.Columns[e.ColumnIndex];
                if (Utils_Gui.IsValidDgvRowIndex(dgvCgMain, e.RowIndex)) {
                    DataGridViewRow lRow = this.dgvCgMain.Rows[e.RowIndex];
                    object lObject = lRow.DataBoundItem;
                    if ((null != lRow) && (null != lObject)) {

                        Anx_Cg_Mn lMnRow = (Anx_Cg_Mn)lObject;
                        if (lColumn == this.dgvcBtnInvdlExp) {
                            // A new list is built so the dialog edits a copy. The row's array is
                            // replaced only after the dialog closes.
                            List<Anx_Cg_Othr> lExps = new List<Anx_Cg_Othr>(lMnRow.IndividualExpenses);
                            BindingList<Anx_Cg_Othr> lBindedExps =
                                new BindingList<Anx_Cg_Othr>(lExps);
                            FrmAnxCGainsDedExp lFrmExps =
                                new FrmAnxCGainsDedExp(lMnRow,
                                                       lBindedExps,
                                                       ControlsChangedHandler);
                            lFrmExps.ShowSectionsColumn = false;
                            lFrmExps.ShowDialog();
                            lMnRow.IndividualExpenses = lExps.ToArray();

                        }
                        else if (lColumn == this.dgvcBtnDedn) {
                            // Deductions go through Anx_Cg_Othr.IndivDdns first. Add and remove
                            // are disabled, so the dialog can only edit existing entries.
                            Anx_Cg_Othr[] lIndDdns = Anx_Cg_Othr.IndivDdns(lMnRow.Deductions);
                            List<Anx_Cg_Othr> lIndDdnsList = new List<Anx_Cg_Othr>(lIndDdns);
                            BindingList<Anx_Cg_Othr> lBindedDdns =
                                new BindingList<Anx_Cg_Othr>(lIndDdnsList);
                            lBindedDdns.AllowNew = false;
                            lBindedDdns.AllowRemove = false;
                            FrmAnxCGainsDedExp lFrmIndDdns =
                                new FrmAnxCGainsDedExp(lMnRow,
                                                       lBindedDdns,
                                                       ControlsChangedHandler);
                            lFrmIndDdns.ShowDialog();
                            lMnRow.Deductions = lIndDdnsList.ToArray();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A left click on the Asset Name header sorts the underlying list by name and refreshes
        /// the grid. Clicks on other headers are left to the grid.
        /// </summary>
        private void DgvColHdrClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                DataGridView lDgv = (DataGridView)sender;
                if ((lDgv == this.dgvCgMain) 
                    && (e.ColumnIndex >= 0) && (e.ColumnIndex < lDgv.Columns.Count)) {
                    DataGridViewColumn lCol = lDgv.Columns[e.ColumnIndex];
                    if (lCol == dgvcCg_Name) {
                        this.mCgMain.SortByName();
                        this.mblCgMain.ResetBindings();
                    }
                }
            }
        }
        /// <summary>
        /// Triggers the report with true for this year.
        /// </summary>
        private void ClickBtnReport(object sender, System.EventArgs e) {
            this.mClientInterface.RepManager.Cg(true, mYear_CN);
        }
        /// <summary>
        /// Reads Anx_Cg_Mn rows from a CSV file with a header line, refines them, gives them new
        /// counters and appends them. Errors in reading or refining go to HandleException.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e) {
            if (DialogResult.OK == this.ofdCsvImport.ShowDialog()) {
                abstraction.tattva.csv.CsvSerializer<Anx_Cg_Mn> lSerializer = new abstraction.tattva.csv.CsvSerializer<Anx_Cg_Mn>();
                lSerializer.HeaderLine = true;
                try {
                    Anx_Cg_Mn[] lImportedRows;
                    using (System.IO.FileStream lStream = new System.IO.FileStream(ofdCsvImport.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                        lImportedRows = lSerializer.Deserialize(lStream);
                    }
                    MessageBox.Show("FOUND Entries : "
                        + lImportedRows.Length, "Imported Entries . . .",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // RefineData returns every imported row, so the count here equals the file's
                    // count. The else branch below is reached only when the file yielded no rows.
                    Anx_Cg_Mn[] lRefinedRows = RefineData(lImportedRows, false);
                    
                    // Imported rows get fresh counters that continue after the existing rows.
                    foreach (Anx_Cg_Mn lMNRow in lRefinedRows) {
                        lMNRow.Cg_Ctr = ++this.mDgvCgMainRowCount;
                    }

                    if (lRefinedRows.Length > 0) {
                        this.ControlsChangedHandler(sender, e);
                        // Appending straight to mCgMain bypasses ListChanged, which is why the
                        // rows were numbered above and the bindings are reset afterwards.
                        this.mCgMain.AddRange(lRefinedRows);
                        mblCgMain.ResetBindings();
                    }
                    else {
                        MessageBox.Show("No Refined Data available !!"
                                        + "\n\nPlease Recheck all '.csv' File Entries . . .",
                                        "Imported Entries . . .",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex) {
                    this.mClientInterface.HandleException(ex);
                }
            }
        }
        /// <summary>
        /// Keeps every row, valid or not, and reassigns Cg_Module only on rows that pass
        /// EntryIsValid. With pShowErr false, no messages are shown.
        /// </summary>
        private Anx_Cg_Mn[] RefineData(Anx_Cg_Mn[] pImportedRows, bool pShowErr) {
            List<Anx_Cg_Mn> lReturnRows = new List<Anx_Cg_Mn>();
            
            foreach (Anx_Cg_Mn lImportedRow in pImportedRows) {
                bool lCheckOk = EntryIsValid(lImportedRow, pShowErr);
                if (lCheckOk) {
                    lImportedRow.Cg_Module = AssignModule(lImportedRow);
                }
                lReturnRows.Add(lImportedRow);
            }

            return lReturnRows.ToArray();
        }
        /// <summary>
        /// Derives a module from the holding period. For Cg_Spd 2, a cost date more than three
        /// years before the sale gives 2. For other types, a cost date more than one year before
        /// the sale gives 3. Anything else gives 1.
        /// </summary>
        private int AssignModule(Anx_Cg_Mn pMnRow) {
            int retValue = 1;

            DateTime l3YrsAgo = UtilsDate.DateBad;
            DateTime l1YrAgo = UtilsDate.DateBad;

            DateTime lCostDate = pMnRow.Cost_Date;
            // Without a cost date, 1 April of Cost_Year is used, with years before 1981 raised to
            // 1981. For example, Cost_Year 0 gives 01/04/1981.
            if (!(UtilsDate.HasDate(pMnRow.Cost_Date)))
                lCostDate = new DateTime(((pMnRow.Cost_Year < 1981) ? 1981 : pMnRow.Cost_Year), 4, 1);

            
            if (UtilsDate.DateBad != pMnRow.Sale_Date) {
                l3YrsAgo = pMnRow.Sale_Date.Date.AddYears(-3);
                l1YrAgo = pMnRow.Sale_Date.Date.AddYears(-1);
            } else {
                // Without a sale date, the bounds are 1 April of three and one years before
                // Constants.SYr.
                l3YrsAgo = new DateTime(Constants.SYr - 3, 4, 1);
                l1YrAgo = new DateTime(Constants.SYr - 1, 4, 1);
            }
            
            if (pMnRow.Cg_Spd == 2) {
                //*** Property Income 
                retValue = (lCostDate < l3YrsAgo) ? 2 : 1;
            }
            else {
                //*** Not Property Income
                retValue = (lCostDate < l1YrAgo) ? 3 : 1;
            }
            return retValue;
        }
        /// <summary>
        /// Runs three checks and collects every failure into one message headed with the row's
        /// counter and name. The checks are: a present sale date outside the year range, no cost
        /// date with Cost_Year 0, and a cost date after the sale date. The message is shown only
        /// when bShowError is true.
        /// </summary>
        private bool EntryIsValid(Anx_Cg_Mn pMnRow, bool bShowError) {
            System.Text.StringBuilder lMsg = new System.Text.StringBuilder(
                            "Validation Errors : (" + pMnRow.Cg_Ctr + ")"
                            + pMnRow.Cg_Name + "\n\n");
            bool lRetValue = true;
            
            // The range in this message always uses the current financial year strings.
            if (UtilsDate.HasDate(pMnRow.Sale_Date) && !UtilsDate.DateInFinYearRange(pMnRow.Sale_Date, this.mYear_CN)) {
                string lRange = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                lMsg.Append("Sale Date not in Range. "
                    + "Should be within " + lRange + "\n");
                lRetValue = false;
            }
            if (!UtilsDate.HasDate(pMnRow.Cost_Date) && pMnRow.Cost_Year == 0) {
                lMsg.Append("Cost Date is Blank." + "\n");
                lRetValue = false;
            }
            if (UtilsDate.HasDate(pMnRow.Cost_Date) && UtilsDate.HasDate(pMnRow.Sale_Date)
                                                        && (pMnRow.Cost_Date > pMnRow.Sale_Date)) {
                lMsg.Append("Cost Date > Sale Date "
                    + pMnRow.Cost_Date_Str + " / "
                    + pMnRow.Sale_Date_Str + "\n");
                lRetValue = false;
            }

            if (!lRetValue & bShowError) {
                MessageBox.Show(lMsg.ToString(),
                        "Import : Data Entry Errors !!",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            return lRetValue;
        }

        /// <summary>
        /// Runs the same checks as Save without saving and reports only when every row passes.
        /// </summary>
        private void ClickBtnTracer(object sender, EventArgs e) {
            if (this.Tracer()) {
                MessageBox.Show("Error Tracer Complete");
            }
        }
        /// <summary>
        /// Walks mCgMain in list order and selects the grid row at the same index. This matches
        /// because the grid is bound to that list. It stops at the first invalid row, whose message
        /// EntryIsValid has already shown, and returns true for an empty list.
        /// </summary>
        private bool Tracer() {
            bool lRetval = true;
            int lRowIdx = 0;
            for (lRowIdx = 0; lRowIdx < this.mCgMain.Count; lRowIdx++) {
                Anx_Cg_Mn lRow = this.mCgMain[lRowIdx];
                if (!this.EntryIsValid(lRow, true)) {
                    this.dgvCgMain.CurrentCell = this.dgvCgMain[0, lRowIdx];
                    this.dgvCgMain.CurrentRow.Selected = true;
                    lRetval = false;
                    break;
                }
            }
            return lRetval;
        }
        /// <summary>
        /// Pulls items from the FA data for the current client, keeps those with the three mapped
        /// prefix codes, and appends them as module 1, 2 or 3 rows. Other codes are ignored.
        /// </summary>
        private void ClickBtnFaImport(object sender, EventArgs e) {
            try {
                FaHelper lFaHelp = new FaHelper(this.mDataMngr.CurrentClient, this.mFaDataMgr, 1);
                FaClyAccColl lFaAccs = new FaClyAccColl(lFaHelp.FaClyAccs);
                List<FaItItem> lMoneysAndMore = lFaAccs.ImportIntoITax("04");
                MessageBox.Show("import count: " + lMoneysAndMore.Count);

                foreach (FaItItem lItem in lMoneysAndMore) {
                    if (lItem.PFixCd != null) {
                        switch (lItem.PFixCd) {
                            case "04STCG":
                                AddNewRow(lItem, mCgMain, 1, sender, e);
                                break;
                            case "04LTCG":
                                AddNewRow(lItem, mCgMain, 2, sender, e);
                                break;
                            case "04LTCG_Xmpt":
                                AddNewRow(lItem, mCgMain, 3, sender, e);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) {
                mClientInterface.HandleException(ex);
            }
            finally {
                // Runs even after an exception, so any rows added before the failure still appear;
                // errors from the refresh are ignored.
                try {mblCgMain.ResetBindings(); }
                catch {}
            }
        }
        /// <summary>
        /// Only items with Dr_Cr 1 become rows. The item is exported to Anx_Cg_Mn, then given its
        /// description as name, the next counter, the module and its amount as Sale_Value. It is
        /// added straight to the list, so the caller must reset the bindings.
        /// </summary>
        private void AddNewRow(FaItItem pItaxItem, List<Anx_Cg_Mn> pDataMn, int pModu, object pSender, EventArgs pEvent) {
            if (pItaxItem.Dr_Cr == 1) {
                Anx_Cg_Mn lItaxMnRow = pItaxItem.Export<Anx_Cg_Mn>();
                lItaxMnRow.Cg_Name = pItaxItem.Desc;
                lItaxMnRow.Cg_Ctr = ++this.mDgvCgMainRowCount;
                lItaxMnRow.Cg_Module = pModu;
                lItaxMnRow.Sale_Value = pItaxItem.Amount;
                pDataMn.Add(lItaxMnRow);
                // Each added row marks the form changed, which enables Save.
                this.ControlsChangedHandler(pSender, pEvent);
            }
        }
    }
}
