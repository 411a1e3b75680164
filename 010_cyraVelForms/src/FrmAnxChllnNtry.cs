/*
 * Loads a client's challan rows into an editable grid, checks them as they are typed, saves them
 * back, and prints the selected one. Data is loaded only once the form is shown: RetrieveData
 * fetches a ChllnInfo, fills the bank-name autocomplete list and the row list, and BindChlln binds
 * that list to dgvChallan through a BindingList. From then on, cell edits and row deletions raise
 * ControlsChanged, which enables Save. The cell, row and row-entry handlers enforce two rules: a
 * TDS code is required for TDS challan types and locked out for the other types, and next-year
 * advance-tax dates must fall in the next financial year. DoSave checks that no row has a blank
 * type before handing the rows to the data manager, and FrmClosing offers to save unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

namespace cyraVel.Forms
{
    public partial class FrmAnxChllnNtry : Form
    {
        private BindingForm mFormAstPd = new BindingForm(typeof(Anx_Tax_Pd_Ast));

        /// <summary>
        /// Set to TRUE when any of the controls on this form changes its state and are to be Saved.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// TRUE when no Data Found about Client in the Database and this Form should normally be Closed.
        /// </summary>
        private bool mCloseThisForm;
        private List<Anx_Tax_Pd_Ast> mChllnItems = new List<Anx_Tax_Pd_Ast>();
        private BindingList<Anx_Tax_Pd_Ast> mblChllnItems;
        private List<string> mParticList = new List<string>();
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>
        /// The data and GUI managers are taken from the client interface before
        /// InitializeComponent, because CustomInitialize already calls mGuiMngr.
        /// </summary>
        public FrmAnxChllnNtry(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            // Turned off so the grid shows only the designer columns, matched by DataPropertyName;
            // this must happen before BindChlln assigns the DataSource.
            dgvChallan.AutoGenerateColumns = false;
            dgvcTds_Code.DropDownWidth = 300;
            dgvcP_Fix_Cd.DropDownWidth = 250;

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnPrint, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpChlnDtls }, Constants.KlrScrn_DE, "");

            ListControlItem.AssignListToDgvcCombo(dgvcP_Fix_Cd, UtilsMain.StringPairs(ChllnTypes.sShowVals, ChllnTypes.sSaveVals, false));

            // Each TdsCd parameter adds its P_Items as the display text and its P_Status as the
            // saved value, so both lists stay index-aligned for StringPairs.
            List<string> lShowVals = new List<string>();
            List<string> lSaveVals = new List<string>();
            foreach (Parameter lPrmTdsCd in MasterParams.Instance["TdsCd", "TdsCd".Length + 2])
            {
                lShowVals.Add(lPrmTdsCd.P_Items);
                lSaveVals.Add(lPrmTdsCd.P_Status);
            }
            ListControlItem.AssignListToDgvcCombo(dgvcTds_Code, UtilsMain.StringPairs(lShowVals.ToArray(), lSaveVals.ToArray(), true));

            this.ResumeLayout(false);
        }


        /// <summary>
        /// Both lists are appended to, never cleared, so this relies on running once, from the
        /// Shown handler.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                ChllnInfo lChllnInfo = mDataMngr.ChllnRetrieve();

                mParticList.AddRange(Mst_Partic.GetStringArray(lChllnInfo.MasterParticNotes));
                mChllnItems.AddRange(lChllnInfo.TxChln);

                BindChlln();

                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception pExc)
            {
                // A load failure is reported and flagged, and ShownFrmAnxChlln then closes the
                // form.
                mClientInterface.HandleException(pExc);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// The row list is wrapped, not copied, so grid edits, added rows and deleted rows change
        /// mChllnItems directly, and DoSave reads that list.
        /// </summary>
        private void BindChlln()
        {
            mblChllnItems = new BindingList<Anx_Tax_Pd_Ast>(mChllnItems);
            dgvChallan.DataSource = mblChllnItems;
            ControlsChanged = false;

            // These handlers are attached only after the DataSource is set, so only changes made
            // after binding mark the form as changed.
            dgvChallan.RowEnter += new DataGridViewCellEventHandler(RwEntDgvChallan);
            dgvChallan.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
        }

        private void ShownFrmAnxChlln(object sender, EventArgs e)
        {
            RetrieveData();

            if (mCloseThisForm)
            {
                this.Close();
            }
            ControlsChanged = false;
        }

        /// <summary>
        /// Setting true enables Save, but setting false does not disable it, which is why callers
        /// also clear btnSave.Enabled themselves.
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

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void EcsDgv(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Offers the collected bank names as autocomplete entries while a cell is being
            // edited.
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcDrawn_On, e, mParticList.ToArray(), true);
        }

        private void CvcDgv(object sender, DataGridViewCellEventArgs e)
        {
            // Passes newly entered bank names to Utils_Gui so the autocomplete list can include
            // them; the meaning of the trailing 8 is defined in that helper.
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvChallan, e, dgvcDrawn_On, mParticList, 8);
        }

        /// <summary>
        /// Runs before a cell edit is committed; setting e.Cancel keeps the user in the cell with
        /// the rejected value.
        /// </summary>
        private void CllVldtgDgv(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string lFrmtdValStr = (string)e.FormattedValue;
            DataGridViewRow lDgvr = dgvChallan.Rows[e.RowIndex];
            DataGridViewColumn lDgvc = dgvChallan.Columns[e.ColumnIndex];

            if (lDgvr != null && lDgvr.DataBoundItem != null)
            {
                Anx_Tax_Pd_Ast lAnxTax = (Anx_Tax_Pd_Ast)lDgvr.DataBoundItem;

                bool lValStatus = true;
                string lMessage = string.Empty;

                if (lDgvc == dgvcChln_Dt_Str)
                {
                    try
                    {
                        // Only 09Chln_AdvNxt rows get a date check, and an unparsable date
                        // (DateBad) is not rejected here.
                        if (lAnxTax.P_Fix_Cd.Equals("09Chln_AdvNxt"))
                        {
                            DateTime lDatPymt = UtilsDate.StringToDate((string)e.FormattedValue);
                            if (lDatPymt != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(lDatPymt, 2))
                            {
                                lMessage = "Wrong Challan Date !!\n\nShould be between  [" + UtilsDate.NextFinStart.ToString("dd/MM/yyyy") + "  &  " + UtilsDate.NextFinEnd.ToString("dd/MM/yyyy") + "]  . . .";
                                lValStatus = false;
                            }
                        }

                        if (!lValStatus)
                        {
                            MessageBox.Show(lMessage, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    catch { }
                }
                else if (lDgvc == dgvcTds_Code)
                {
                    if (lAnxTax.P_Fix_Cd == "09Chln_TdsCur" || lAnxTax.P_Fix_Cd == "09Chln_TdsNxt")
                    {
                        // A dash is the formatted value treated as no TDS code, so it is rejected
                        // for the two TDS types.
                        if (lFrmtdValStr.Equals("-"))
                        {
                            lMessage = "TDS Challan Entry cannot be without TDS Code !!\n\nPlease Recheck . . .";
                            e.Cancel = true;
                            MessageBox.Show(lMessage, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a cell is committed, so the row's P_Fix_Cd already holds the newly chosen
        /// type.
        /// </summary>
        private void CllVldtdDgv(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow lDgvr = dgvChallan.Rows[e.RowIndex];
            DataGridViewColumn lDgvc = dgvChallan.Columns[e.ColumnIndex];

            if (lDgvr != null && lDgvr.DataBoundItem != null)
            {
                Anx_Tax_Pd_Ast lAnxTax = (Anx_Tax_Pd_Ast)lDgvr.DataBoundItem;

                if (lDgvc == dgvcP_Fix_Cd)
                {
                    // ReadOnly applies to the whole column, not just this row, so RwEntDgvChallan
                    // sets it again each time a row is entered.
                    dgvcTds_Code.ReadOnly = (lAnxTax.P_Fix_Cd == "09Chln_TdsCur" || lAnxTax.P_Fix_Cd == "09Chln_TdsNxt") ? false : true;

                    if (dgvcTds_Code.ReadOnly)
                    {
                        // When a row changes to a non-TDS type, any TDS code it already had is
                        // cleared, and ResetBindings refreshes the grid so the cleared cell shows.
                        if (UtilsString.HasContent(lAnxTax.Tds_Code))
                        {
                            lAnxTax.Tds_Code = string.Empty;
                            mblChllnItems.ResetBindings();
                        }
                    }
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChanged = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true only when validation passes and ChllnSave does not throw; FrmClosing uses
        /// the result to decide whether to cancel the close.
        /// </summary>
        private bool DoSave()
        {
            Utils_Gui.WARNLOGGER.Debug("CHALLAN ENTRY ~ SAVE");

            bool lReturn = false;
            if (DataEntryIsValid())
            {
                try
                {
                    // Row validation is detached for the duration of the save and attached again
                    // at the end of the try block.
                    dgvChallan.RowValidating -= new DataGridViewCellCancelEventHandler(RwVlgDgvChallan);

                    ChllnInfo lChllnCrud = new ChllnInfo();
                    lChllnCrud.TxChln = this.FilterBadDataBeforeSave(mChllnItems);
                    // The outgoing ChllnInfo is tagged with the current client's Cust_Id before it
                    // is passed to ChllnSave.
                    lChllnCrud.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.ChllnSave(lChllnCrud);

                    string lCstCd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("CHALLAN Module for Client  '" + lCstCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    tabControl.SelectedIndex = 0;
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                    lReturn = true;

                    dgvChallan.RowValidating += new DataGridViewCellCancelEventHandler(RwVlgDgvChallan);
                }
                catch (Exception pExc)
                {
                    lReturn = false;
                    mClientInterface.HandleException(pExc);
                }
            }
            return lReturn;
        }

        /// <summary>
        /// Checks rows in order and stops at the first blank type, so at most one message appears;
        /// an empty list counts as valid.
        /// </summary>
        bool DataEntryIsValid()
        {
            bool lValidStatus = true;

            for (int i = 0; i < mChllnItems.Count; i++)
            {
                Anx_Tax_Pd_Ast lAnx = mChllnItems[i];
                if (lAnx.P_Fix_Cd.Equals(string.Empty))
                {
                    MessageBox.Show("Challan Type Cannot be Blank !!  Please Correct . . .", Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lValidStatus = false;
                    break;
                }
            }
            return lValidStatus;
        }

        private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList)
        {
            List<Anx_Tax_Pd_Ast> lRemoveIt = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast lChalln in lRemoveIt)
            {
                pList.Remove(lChalln);
            }
            mblChllnItems.ResetBindings();
            return pList.ToArray();
        }

        /// <summary>
        /// Prints only the current row; if the current row has no bound item, such as the empty new
        /// row, nothing is printed.
        /// </summary>
        private void ClickBtnPrint(object sender, EventArgs e)
        {
            if (dgvChallan.CurrentRow != null)
            {
                Anx_Tax_Pd_Ast lchllnItem = (Anx_Tax_Pd_Ast)dgvChallan.CurrentRow.DataBoundItem;
                if (lchllnItem != null) mClientInterface.RepManager.Challan(lchllnItem);
            }
        }

        /// <summary>
        /// Asks only when there are unsaved changes. Yes saves and keeps the form open if the save
        /// fails, and No disposes the form without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lSave = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lSave.Equals(DialogResult.Yes)) { e.Cancel = !DoSave(); }
                else this.Dispose(true);
            }
        }

        #region Global Validation Methods
        //==============================================================|
        //                        Global Validation Methods             |
        //==============================================================|
        private void RwEntDgvChallan(object sender, DataGridViewCellEventArgs e)
        {
            if (Utils_Gui.IsValidDgvColumnIndex(dgvChallan, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvChallan, e.RowIndex))
            {
                Anx_Tax_Pd_Ast lRow = (Anx_Tax_Pd_Ast)dgvChallan.Rows[e.RowIndex].DataBoundItem;
                if (lRow != null)
                {
                    bool lState = (lRow.P_Fix_Cd == "09Chln_TdsCur" || lRow.P_Fix_Cd == "09Chln_TdsNxt") ? false : true;
                    // ReadOnly is assigned only when its value differs, so re-entering rows of the
                    // same kind leaves the column as it is.
                    if (dgvcTds_Code.ReadOnly != lState) dgvcTds_Code.ReadOnly = lState;
                }
                else dgvcTds_Code.ReadOnly = false;
            }
        }

        /// <summary>
        /// When the user leaves a TDS-type row whose Tds_Code is still empty, the move is cancelled
        /// and the user stays on the row. This catches rows whose TDS code cell was never edited,
        /// since CllVldtgDgv only runs when a cell is validated.
        /// </summary>
        private void RwVlgDgvChallan(object sender, DataGridViewCellCancelEventArgs e)
        {
            Utils_Gui.WARNLOGGER.Debug("CHALLAN ENTRY - DGV ROW VALIDATING CALLED:"
                + "\r\nCol Index: " + e.ColumnIndex
                + " ~ Row Index: " + e.RowIndex + "Row Count: " + dgvChallan.Rows.Count
                + " ~ List Count: " + mChllnItems.Count);

            if (Utils_Gui.IsValidDgvColumnIndex(dgvChallan, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvChallan, e.RowIndex))
            {
                Anx_Tax_Pd_Ast lAnxTax = (Anx_Tax_Pd_Ast)dgvChallan.Rows[e.RowIndex].DataBoundItem;
                if (lAnxTax != null)
                {
                    if (lAnxTax.P_Fix_Cd.Equals("09Chln_TdsCur") || lAnxTax.P_Fix_Cd.Equals("09Chln_TdsNxt"))
                    {
                        if (lAnxTax.Tds_Code.Equals(string.Empty))
                        {
                            string lMessage = "TDS Challan Entry cannot be without TDS Code !!\n\nPlease Recheck . . .";
                            e.Cancel = true;
                            MessageBox.Show(lMessage, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
