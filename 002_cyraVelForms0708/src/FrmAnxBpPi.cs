/*
 * Edits presumptive income rows in three grids (44AD, 44AE, 44AF) plus an annexure note, then
 * saves them through the client data manager. Nothing is loaded in the constructor: when the form
 * is first shown, RetrieveData fills backing lists, wraps each in a BindingList and binds it to
 * its grid. Any edit, row deletion, clear, or change in the child dialog sets ControlsChanged,
 * which enables Save and makes closing ask whether to save. The grid validation handlers read
 * limits from the slab table loaded in the constructor and write computed deemed incomes into the
 * bound rows. DoSave drops empty rows and zero-amount additions and deductions before saving,
 * refreshes the grids and runs the report.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using abstraction.tattva.sql;
using abstraction.tattva.winforms;

using cyraVel.Library;
using cyraVel.Forms;
using cyraVel.Common;

namespace cyraVel.Forms0708
{
    public partial class FrmAnxBpPi : Form
    {
        /// <summary>
        /// Unsaved-edit flag behind ControlsChanged; ShownFrmAnxPi resets the raw field so the Save
        /// button keeps the state RetrieveData gave it.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set only when RetrieveData fails; ShownFrmAnxPi then closes the form.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Shared by all three grids: a handler sets it after writing Deemd_Incm into a bound item
        /// directly, and the matching validated handler calls ResetBindings so the grid redraws the
        /// new value, then clears it.
        /// </summary>
        private bool mResetMainGridBindings = false;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        
        /// <summary>
        /// Each BindingList wraps the matching mPiMn_ list rather than copying it, so grid edits
        /// land in the same lists DoSave filters and saves.
        /// </summary>
        private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AD;
        private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AE;
        private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AF;
        /// <summary>
        /// Replaced in the constructor; the validation handlers index it with fixed keys, so a key
        /// missing from the table throws on the first validated cell.
        /// </summary>
        Dictionary<string, toParamSlab> mDicParamSlabs = new Dictionary<string, toParamSlab>();
        
        /// <summary>
        /// Filled once by RetrieveData; DoSave removes filtered rows from these lists in place.
        /// </summary>
        List<Anx_Bp_Pi_Mn> mPiMn_AD = new List<Anx_Bp_Pi_Mn>();
        List<Anx_Bp_Pi_Mn> mPiMn_AE = new List<Anx_Bp_Pi_Mn>();
        List<Anx_Bp_Pi_Mn> mPiMn_AF = new List<Anx_Bp_Pi_Mn>();

        Anx_Notes mAnxNotes;
        /// <summary>
        /// Besides binding mAnxNotes, this supplies the controls-changed hookup that
        /// CustomInitialize registers.
        /// </summary>
        BindingForm mFormAnxNotes = new BindingForm(typeof(Anx_Notes));

        /// <summary>
        /// Particulars strings from the master, handed to every additions/deductions dialog.
        /// </summary>
        List<string> mParticList = new List<string>();

        /// <summary>
        /// The managers must be assigned before CustomInitialize, which styles controls through
        /// mGuiMngr.
        /// </summary>
        public FrmAnxBpPi(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();

            // Loaded after the controls exist; every validation handler reads its limits from this
            // table.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("03");
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            //Since Auto generated as false . . .
            dgv44AD.AutoGenerateColumns = false;
            dgv44AE.AutoGenerateColumns = false;
            dgv44AF.AutoGenerateColumns = false;
            
            //Style The Form . . .
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            //Style & Tool-Tip-Text all Buttons . . .
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            //Tab Pages Styling . . .
            mGuiMngr.SetTabPgKlr(new TabPage[] { tp44AD, tp44AE, tp44AF, tpAnxNote }, Constants.KlrScrn_DE, "");

            //Check when controls in the form are Changed . . .
            mFormAnxNotes.AddControlsChangedEvent(this, ControlsChangedHandler);

            // Layout resumes only after all styling and the change hook are in place.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Uses AddRange, so a second call would duplicate rows; only ShownFrmAnxPi calls it.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                PiInfo lPiInfo = mDataMngr.PiRetrieve();

                mParticList.AddRange(Mst_Partic.GetStringArray(lPiInfo.MasterParticNotes));
                
                mPiMn_AD.AddRange(lPiInfo.MnItems_44AD);
                mblPiMn_AD = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AD);
                dgv44AD.DataSource = mblPiMn_AD;

                mPiMn_AE.AddRange(lPiInfo.MnItems_44AE);
                mblPiMn_AE = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AE);
                dgv44AE.DataSource = mblPiMn_AE;

                mPiMn_AF.AddRange(lPiInfo.MnItems_44AF);
                mblPiMn_AF = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AF);
                dgv44AF.DataSource = mblPiMn_AF;

                // CellValueChanged is subscribed only after the data sources are set, so grid
                // edits count as changes only once data is loaded.
                dgv44AD.CellValueChanged += ControlsChangedHandler;
                dgv44AE.CellValueChanged += ControlsChangedHandler;
                dgv44AF.CellValueChanged += ControlsChangedHandler;

                mAnxNotes = lPiInfo.AnxNotes;
                // A fresh notes object keeps Bind and DoSave from working on null when nothing was
                // stored.
                if (mAnxNotes == null) { mAnxNotes = new Anx_Notes(); }

                mFormAnxNotes.Bind(this, mAnxNotes);
                
                ControlsChanged = false;
                // The ControlsChanged setter never disables Save, so the button is turned off
                // explicitly here.
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                // The form is not closed here; ShownFrmAnxPi closes it after this returns.
                mCloseThisForm = true;
            }
        }

        private void ShownFrmAnxPi(object sender, EventArgs e)
        {
            // Runs before the data is loaded and bound.
            Utils_Gui.CycleThroughTabPages(tabControl); 
            RetrieveData();
            
            if (mCloseThisForm) { Close(); }

            mControlsChanged = false;
        }

        /// <summary>
        /// Toggles the list and its label together so both always share one visibility.
        /// </summary>
        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }

        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }

        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            // The text box contents are replaced by whatever AddAnexNotes returns for the chosen
            // list entry.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }

        /// <summary>
        /// The setter only ever enables Save; clearing the flag leaves the button as it is, and
        /// DoSave does nothing while the flag is false.
        /// </summary>
        private bool ControlsChanged
        {
            set
            {
                mControlsChanged = value;

                if (value)
                {
                    btnSave.Enabled = true;
                }
            }
            get { return mControlsChanged; }
        }

        /// <summary>
        /// Shared by the form's change hook, each grid's CellValueChanged and every
        /// additions/deductions dialog.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Deleting a row only marks the form changed; the deletion is never cancelled.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }
        
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns false only when the save throws; FrmClosing uses this to cancel closing after a
        /// failed save, and nothing is saved while ControlsChanged is false.
        /// </summary>
        private bool DoSave()
        {
            bool lRetVal = true;

            if (ControlsChanged)
            {
                try
                {
                    //tbAnx_Note
                    mAnxNotes.Anx_Note = (Text)tbAnx_Note.Text;
                    
                    // Built afresh each save from the filtered lists and the notes object.
                    PiInfo lPiInfo = new PiInfo();

                    /* If both Deemd_Incm and Deemd_Incm2 are 0
                     * Do Not Save. . . */
                    lPiInfo.MnItems_44AD = FilterBadDataBeforeSaveMn(mPiMn_AD);
                    // Filtering removes rows from the backing lists themselves, not just from what
                    // is saved.
                    lPiInfo.MnItems_44AE = FilterBadDataBeforeSaveMn(mPiMn_AE);
                    lPiInfo.MnItems_44AF = FilterBadDataBeforeSaveMn(mPiMn_AF);

                    lPiInfo.AnxNotes = mAnxNotes;
                    lPiInfo.SetCustIdCtr(mDataMngr.CurrentClient.Cust_Id);

                    mDataMngr.PiSave(lPiInfo);
                    
                    // The filter removed items from the wrapped lists directly, bypassing
                    // BindingList notifications, so the grids are reset to show the shorter lists.
                    mblPiMn_AD.ResetBindings();
                    mblPiMn_AE.ResetBindings();
                    mblPiMn_AF.ResetBindings();

                    string lCustCd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("PRESUMTIVE INCOME Module for Client  '" + lCustCd + "'  Saved . . .", 
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    MessageBox.Show("PRESUMTIVE INCOME to be Merged with B & P Income !!!\n\nPlease RUN B & P Report from B & P Annexure for Merging . . .",
                        "Merge B & P with PRESUMTIVE INCOME . . .", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // The flag clears only after a successful save; on an exception it stays set
                    // so closing still prompts.
                    ControlsChanged = false;

                    tabControl.SelectedIndex = 0;
                    // Returns to the first tab and then runs the report with false, whereas the
                    // Report button passes true.
                    mClientInterface.RepManager.BpPi(false);
                    
                }
                catch (Exception e)
                {
                    lRetVal = false;
                    mClientInterface.HandleException(e);
                }
            }
            return lRetVal;
        }

        /// <summary>
        /// Example: rows with deemed incomes (0,0), (5000,0) and (0,300) give two rows; the first
        /// is dropped, and the other two keep only additions and deductions with a positive amount.
        /// Removal is deferred to a second loop because removing from a List&lt;T&gt; during
        /// foreach throws.
        /// </summary>
        private Anx_Bp_Pi_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Bp_Pi_Mn> pList)
        {
            List<Anx_Bp_Pi_Mn> lRmv = new List<Anx_Bp_Pi_Mn>();
            foreach (Anx_Bp_Pi_Mn lEachItem in pList)
            {
                if (lEachItem.Deemd_Incm == 0 && lEachItem.Deemd_Incm2 == 0)
                {
                    lRmv.Add(lEachItem);
                }
                else
                {
                    lEachItem.IndividualAddns = FilterBadDataBeforeSaveOthr(lEachItem.IndividualAddns);
                    lEachItem.IndividualDedns = FilterBadDataBeforeSaveOthr(lEachItem.IndividualDedns);
                }
            }
            
            foreach (Anx_Bp_Pi_Mn lEachItem in lRmv) { pList.Remove(lEachItem); }

            return pList.ToArray();
        }

        /// <summary>
        /// Filter Bad data that is Additions and Deductions amount 0
        /// </summary>
        private Anx_Bp_Pi_Othr[] FilterBadDataBeforeSaveOthr(Anx_Bp_Pi_Othr[] pAllItems)
        {
            List<Anx_Bp_Pi_Othr> lKeep = new List<Anx_Bp_Pi_Othr>();
            // Only strictly positive O_Amt survives, so amounts 100, 0 and -5 become just 100.
            foreach (Anx_Bp_Pi_Othr lItem in pAllItems) { if (lItem.O_Amt > 0) { lKeep.Add(lItem); } }
            return lKeep.ToArray();
        }

        private void ClickBtnClear(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter does not wipe the grids.
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Clearing each BindingList also empties the backing list it wraps; the annexure
                // note is left as it is.
                mblPiMn_AD.Clear();
                mblPiMn_AE.Clear();
                mblPiMn_AF.Clear();
                ControlsChanged = true;
            }
        }

        /// <summary>
        /// Prompts only when ControlsChanged is set; otherwise the form closes without asking.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lDialogResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Yes saves and cancels closing if the save fails; No disposes the form without
                // saving.
                if (lDialogResult.Equals(DialogResult.Yes)) { e.Cancel = !(DoSave()); }
                else { Dispose(true); }
            }
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.BpPi(true);
        }
        
        /// <summary>
        /// Runs for every cell of the 44AE grid; only the two month columns are checked, and only
        /// when that row's vehicle or carriage count is non-zero. A month of 0 shows the warning
        /// but is accepted, while any other value outside 1 to 12 cancels the edit. Deemed income
        /// is filled only while it is still 0, so a typed or earlier value is kept. Example with a
        /// slab of 100: count 2 and 6 months give 2 × 6 × 100 = 1200.
        /// </summary>
        private void CllVldtgDgvAE_Main(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The months value is not committed yet, so it comes from the formatted text, while
            // the count comes from the bound item.
            string lFrmVal = (string)e.FormattedValue;

            int lSlab = mDicParamSlabs["03PI_44AEHvy"].IntValue;
            int lCrgSlab = mDicParamSlabs["03PI_44AECrg"].IntValue;
            DataGridViewRow lRow = dgv44AE.Rows[e.RowIndex];
            DataGridViewColumn lColumn = dgv44AE.Columns[e.ColumnIndex];
            if (lRow != null && lRow.DataBoundItem != null)
            {
                Anx_Bp_Pi_Mn lBoundItem = (Anx_Bp_Pi_Mn)lRow.DataBoundItem;
                if (lColumn == dgvcNo_Month && lBoundItem.Gross_Amt != 0)
                {
                    double lMnth = UtilsDouble.GiveDouble(lFrmVal);
                    if (lMnth < 1 || lMnth > 12)
                    {
                        if (lMnth != 0) { e.Cancel = true; }
                        MessageBox.Show("Invalid Months !!\n\nPlease Correct . . .", Messages.Gui_HdgValidationError,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (lBoundItem.Deemd_Incm == 0)
                    {
                        lBoundItem.Deemd_Incm = lBoundItem.Gross_Amt * lMnth * lSlab;
                        mResetMainGridBindings = true;
                    }
                }
                else if (lColumn == dgvcNo_Month2 && lBoundItem.Gross_Amt2 != 0)
                {
                    double lMnth = UtilsDouble.GiveDouble(lFrmVal);
                    if (lMnth < 1 || lMnth > 12)
                    {
                        if (lMnth != 0) { e.Cancel = true; }
                        MessageBox.Show("Invalid Months !!\n\nPlease Correct . . .", Messages.Gui_HdgValidationError,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (lBoundItem.Deemd_Incm2 == 0)
                    {
                        lBoundItem.Deemd_Incm2 = lBoundItem.Gross_Amt2 * lMnth * lCrgSlab;
                        mResetMainGridBindings = true;
                    }
                }
            }
        }

        /// <summary>
        /// Redraws the 44AE grid after a validating pass wrote a deemed income into its bound item.
        /// </summary>
        private void CllVldtdDgvAE_Main(object sender, DataGridViewCellEventArgs e)
        {
            if (mResetMainGridBindings)
            {
                mblPiMn_AE.ResetBindings();
                mResetMainGridBindings = false;
            }
        }

        /// <summary>
        /// Picks the grid and limits from the selected tab, not from the sender. Only the gross
        /// amount column is checked: a value above the tab's maximum cancels the edit and shows a
        /// message.
        /// </summary>
        private void CllVldtgDgvAD_AF_Main(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string lFrmVal = (string)e.FormattedValue;
            
            int lSlab = 0; double lPerC = 0;
            
            DataGridViewRow lRow = null;
            DataGridView lDgv = null;
            DataGridViewColumn lColumn = null;

            if (tabControl.SelectedTab == tp44AD)
            {
                lDgv = dgv44AD;
                lSlab = mDicParamSlabs["03PI_44ADMax"].IntValue;
                lPerC = mDicParamSlabs["03PI_44ADPc"].DblValue;
            }
            else if (tabControl.SelectedTab == tp44AF)
            {
                lDgv = dgv44AF;
                lSlab = mDicParamSlabs["03PI_44AFMax"].IntValue;
                lPerC = mDicParamSlabs["03PI_44AFPc"].DblValue;
            }

            if (lDgv != null)
            {
                lRow = lDgv.Rows[e.RowIndex];
                lColumn = lDgv.Columns[e.ColumnIndex];
            }

            if (lRow != null && lRow.DataBoundItem != null)
            {
                Anx_Bp_Pi_Mn lBoundItem = (Anx_Bp_Pi_Mn)lRow.DataBoundItem;

                if (lColumn == dgvcGross_Amt44AD || lColumn == dgvcGross_Amt44AF)
                {
                    e.Cancel = !(SetDeemedIncm(lBoundItem, lFrmVal, lSlab, lPerC));
                }
            }
        }

        /// <summary>
        /// After a gross amount or deemed income cell commits, a deemed income of 0 is filled from
        /// the gross amount times the tab's percentage. Example with a percentage of 8: gross
        /// 1,000,000 gives 80,000. A deemed income set back to 0 is recomputed the same way.
        /// </summary>
        private void CllVldtdDgv_AD_AF_Main(object sender, DataGridViewCellEventArgs e)
        {
            double lPerC = 0;
            
            DataGridViewRow lRow = null;
            DataGridView lDgv = null;
            DataGridViewColumn lColumn = null;

            int lSlab = 0;
            BindingList<Anx_Bp_Pi_Mn> lList = null;

            if (tabControl.SelectedTab == tp44AD)
            {
                lDgv = dgv44AD;
                lSlab = mDicParamSlabs["03PI_44ADMax"].IntValue;
                lPerC = mDicParamSlabs["03PI_44ADPc"].DblValue;
                lList = mblPiMn_AD;
            }
            else if (tabControl.SelectedTab == tp44AF)
            {
                lDgv = dgv44AF;
                lSlab = mDicParamSlabs["03PI_44AFMax"].IntValue;
                lPerC = mDicParamSlabs["03PI_44AFPc"].DblValue;
                lList = mblPiMn_AF;
            }
            // Any tab other than 44AD or 44AF leaves nothing to compute.
            if (lDgv == null) { return; }
            lRow = lDgv.Rows[e.RowIndex];

            if (lRow != null && lRow.DataBoundItem != null)
            {
                lColumn = lDgv.Columns[e.ColumnIndex];

                Anx_Bp_Pi_Mn lBoundItem = (Anx_Bp_Pi_Mn)lRow.DataBoundItem;

                if (lColumn == dgvcGross_Amt44AD || lColumn == dgvcGross_Amt44AF)
                {
                    if (lBoundItem.Deemd_Incm == 0)
                    {
                        lBoundItem.Deemd_Incm = lBoundItem.Gross_Amt * lPerC / 100;
                        mResetMainGridBindings = true;
                    }
                }
                else if (lColumn == dgvcDeemd_Incm44AD || lColumn == dgvcDeemd_Incm44AF)
                {
                    if (lBoundItem.Deemd_Incm == 0)
                    {
                        lBoundItem.Deemd_Incm = lBoundItem.Gross_Amt * lPerC / 100;
                        mResetMainGridBindings = true;
                    }
                }
            }

            if (mResetMainGridBindings)
            {
                // lList is set whenever lDgv is, so it is non-null once the early return is
                // passed.
                lList.ResetBindings();
                mResetMainGridBindings = false;
            }
        }

        /// <summary>
        /// Only compares the entered amount with pSlab; a value equal to the limit passes. Example
        /// with a limit of 4,000,000: 4,000,000 returns true, 4,000,001 shows the message and
        /// returns false.
        /// </summary>
        private bool SetDeemedIncm(Anx_Bp_Pi_Mn pMain, string pFormattedVal, int pSlab, double pPerC)
        {
            bool lRetVal = true;
            
            double lEnteredVal = UtilsDouble.GiveDouble(pFormattedVal);

            if (lEnteredVal > pSlab)
            {
                lRetVal = false;
                string lMessage = "Gross Amount > Rs." + pSlab + "/- !!\n\nFeed this Entry in B & P Module . . .";
                MessageBox.Show(lMessage,
                    Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return lRetVal;
        }

        private void CccDgvPiMain(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView lDgv = null;
            string lHeader = string.Empty;
            // The notes tab also falls to the 44AF grid here, since any tab other than 44AD and
            // 44AE takes the last branch.
            if (tabControl.SelectedTab == tp44AD) { lDgv = dgv44AD; lHeader = " 44AD"; }
            else if (tabControl.SelectedTab == tp44AE) { lDgv = dgv44AE; lHeader = " 44AE"; }
            else { lDgv = dgv44AF; lHeader = " 44AF"; }

            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0) { return; }
            DataGridViewColumn lCol = lDgv.Columns[e.ColumnIndex];
            DataGridViewRow lRow = lDgv.Rows[e.RowIndex];
            if (lRow != null && lRow.DataBoundItem != null)
            {
                Anx_Bp_Pi_Mn lBoundItem = (Anx_Bp_Pi_Mn)lRow.DataBoundItem;

                if (lCol == dgvcBtn44AD_Add || lCol == dgvcBtn44AE_Add || lCol == dgvcBtn44AF_Add)
                {
                    lHeader += "  (Additions)";

                    // The array is copied into a List so the BindingList can grow; a BindingList
                    // wrapping an array could not add rows.
                    List<Anx_Bp_Pi_Othr> lOthrList = new List<Anx_Bp_Pi_Othr>(lBoundItem.IndividualAddns);
                    BindingList<Anx_Bp_Pi_Othr> lblOthr = new BindingList<Anx_Bp_Pi_Othr>(lOthrList);
                    FrmAnxBpPiAddnDedn lFrmAddnDedn = new FrmAnxBpPiAddnDedn(lBoundItem, lblOthr, lHeader, mClientInterface, mParticList, ControlsChangedHandler);
                    // Modal, so the write-back below sees every change made in the dialog.
                    lFrmAddnDedn.ShowDialog();
                    // The edited list is written back as soon as the dialog closes, whatever way
                    // it was closed.
                    lBoundItem.IndividualAddns = lOthrList.ToArray();
                }
                else if (lCol == dgvcBtn44AD_Ded || lCol == dgvcBtn44AE_Ded || lCol == dgvcBtn44AF_Ded)
                {
                    lHeader += "  (Deductions)";
                    
                    List<Anx_Bp_Pi_Othr> lOthrList = new List<Anx_Bp_Pi_Othr>(lBoundItem.IndividualDedns);
                    BindingList<Anx_Bp_Pi_Othr> lblOthr = new BindingList<Anx_Bp_Pi_Othr>(lOthrList);
                    FrmAnxBpPiAddnDedn lFrmAddnDedn = new FrmAnxBpPiAddnDedn(lBoundItem, lblOthr, lHeader, mClientInterface, mParticList, ControlsChangedHandler);
                    lFrmAddnDedn.ShowDialog();
                    lBoundItem.IndividualDedns = lOthrList.ToArray();
                }
            }
        }
    }
}
