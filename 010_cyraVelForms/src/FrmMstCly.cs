/*
 * Edits one client record (Mst_Cly_Off) at a time. The constructor styles the controls, fills the
 * fixed pick lists and hands the controls to mBindingForm; once the form is shown, RetrieveData
 * loads the groups and binds a blank record. The CurrentClyOff setter is where a record is swapped
 * in: it asks before unsaved edits are dropped, rebinds the controls and clears the change flag.
 * Loading by file number, the pick dialog, Save and Delete pass their record to that setter.
 * ControlsChanged is set by edits in any hooked control, and it decides whether saving has work to
 * do, whether a swap asks first and whether closing offers to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;
using cyraVel.Common;
using System.Reflection;
using cyraVel.Forms;
using log4net;
using abstraction.tattva.winforms;

namespace cyraVel.Forms {
    /// <summary>
    /// Register Orgnisation form
    /// </summary>
    public partial class FrmMstCly : Form {

        private ILog sLogger = LogManager.GetLogger(typeof(FrmMstCly).FullName);
        #region --- Private Variables ---
        /// <summary>
        /// Built for the Mst_Cly_Off type. It binds the form's controls to the current record,
        /// writes them back in DoSave, and adds or removes the change handler on the bound
        /// controls.
        /// </summary>
        BindingForm mBindingForm = new BindingForm(typeof(Mst_Cly_Off));

        private bool ControlsChanged {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }
        
        /// <summary>
        /// Hooked to every bound control, to the category list's ItemCheck and to the note box's
        /// TextChanged. Any edit marks the record unsaved and turns Save on.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
            sLogger.Debug(pSender);
            ControlsChanged = true;
            btnSave.Enabled = true;
        }
        
        private Mst_Cly_Off CurrentClyOff {
            get { return mCurrentClyOff; }
            set
            {
                // Starts true, so with no pending edits the swap goes ahead without a question.
                bool lContinue = true;
                // Assigning the instance already held does nothing: no prompt, no rebind.
                if (!ReferenceEquals(mCurrentClyOff, value))
                {
                    if (ControlsChanged)
                    {
                        // The default button is No, so pressing Enter keeps the edits. On No, the
                        // old record stays bound and the new value is dropped.
                        DialogResult r = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        lContinue = (r == DialogResult.Yes);
                    }
                    if (lContinue)
                    {
                        // The handler is removed before the swap and added again after Bind. This
                        // way each swap leaves a single subscription on each control and on
                        // ItemCheck.
                        mBindingForm.RemoveControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
                        clbxCategories.ItemCheck -= ControlsChangedHandler;
                        mCurrentClyOff = value;
                        // A null value leaves the controls unhooked and showing the old values.
                        // LeaveCustCode uses this to make the next assignment of the same object
                        // count as new.
                        if (mCurrentClyOff != null)
                        {
                            mBindingForm.Bind(this, mCurrentClyOff, true);
                            mBindingForm.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
                            clbxCategories.ItemCheck += ControlsChangedHandler;
                            CustomiseForNewClientObject();
                        }
                    }
                }
            }
        }
        private void CustomiseForNewClientObject() {
            // The note text lives in AnxNotes rather than in a bound control. It is copied into
            // the box here and read back from the box in DoSave.
            tbAnx_Note.Text = CurrentClyOff.AnxNotes.Anx_Note.TextValue;

            // The record's categories are keyed by group id; for a duplicate id, the last entry
            // wins. For example, categories for groups 3 and 7 check the items whose ListValue is
            // 3L and 7L and clear all others. The cast to long works because RetrieveData stores
            // Grp_Id as each item's value.
            Dictionary<long,Mst_Cly_Category> lGrpPts = new Dictionary<long, Mst_Cly_Category>();
            foreach (Mst_Cly_Category ClyCat in CurrentClyOff.ClyCatgry) {
                lGrpPts[ClyCat.Grp_Id] = ClyCat;
            }
            Mst_Cly_Category clycat = null;
            for (int i = 0; i < clbxCategories.Items.Count; i++) {
                long grp_id = (long)((ListControlItem)clbxCategories.Items[i]).ListValue;
                clbxCategories.SetItemChecked(i, lGrpPts.TryGetValue(grp_id,out clycat));
            }
            // A Cust_Id of -1 marks a record that has not been stored yet. DoSave inserts such a
            // record instead of updating it, and Delete is disabled for it.
            if (CurrentClyOff.Cust_Id == -1) {
                btnSave.Text = "Save";
                btnDelete.Enabled = false;
            }
            else {
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
            }
            // Setting the note text and the checks above fires ControlsChangedHandler, because
            // both events are hooked by now. Clearing the flag last lets a freshly bound record
            // count as unchanged.
            mControlsChanged = false;
        }
        #endregion

        #region    --- Constructor(s)  ---
        /// <summary>
        ///		Creates the form for the given client interface
        /// </summary>
        public FrmMstCly(iClientInterface pClientInterface) {
            // The managers are taken before InitializeComponent and CustomInitialize, which call
            // mGuiMngr. Binding runs last, once the controls exist and the lists are filled.
            this.mClientInterface = pClientInterface;
            this.mDataMngr = pClientInterface.DataManager;
            this.mGuiMngr = pClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
            Binding();
        }
        #endregion

        #region    --- Private Methods ---
        private void CustomInitialize() {
            SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm,null,null);

            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstClient_TTipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnFileNoPick, Messages.FrmMstClient_TTipPick, false, SystemColors.ActiveBorder, null, Cursors.Hand);

            mGuiMngr.SetButtonProperties(btnSameAsOff, Messages.FrmMstClient_TTipPick, false, SystemColors.ActiveBorder, null, Cursors.Hand);

            // The note box is not handed to mBindingForm. Its TextChanged is hooked here once for
            // the life of the form, while the setter re-hooks the bound controls on every swap.
            tbAnx_Note.TextChanged += ControlsChangedHandler;
            mGuiMngr.SetTabPgKlr(new TabPage[] {tpClientOffice,tpClientReturn,tpClientPersonal,tpClientMisc,tpGroups,tpClientAO,tpClientAON,tpAnxNote},Constants.KlrScrn_DE,string.Empty);
            PopulateComboBoxes();
            ResumeLayout(false);
        }

        private void PopulateComboBoxes() {
            // Each list pairs the text shown with the value stored; for example, "Non-Resident"
            // stores 2.
            ListControlItem.AssignListToListControl(cmbRes_Status, UtilsMain.StringPairs(new string[] { "Resident", "Non-Resident", "Not Ordinary Resident" }, new int[] { 1, 2, 3 }, false));

            ListControlItem.AssignListToListControl(cmbAge_65YN, UtilsMain.YesNoList(true));

            {// Respact
              // Each title is both the text shown and the value stored.
              String[] prefix = new String[] { "Kumari", "M/s", "Master", "Mr.", "Mrs.", "Shri", "Smt" };
              var respacts = UtilsMain.StringPairs(prefix, prefix, true);
              cmbRespact.Items.Clear();

              ListControlItem.AssignListToListControl(cmbRespact, respacts);
            }
            // Status.status rows are read as code, value and label in columns 0, 1 and 2. The item
            // text is "code - label", and its value is column 1, which ChangeStatusCode reads.
            var l_ListItems = new List<ListControlItem>();
            for (var l_Idx = 0; l_Idx < Status.status.GetLength(0); l_Idx++)
            {
                var l_Code = Status.status[l_Idx, 0];
                var l_Label = Status.status[l_Idx, 2];
                var l_Value = Status.status[l_Idx, 1];

                l_ListItems.Add(new ListControlItem(l_Code + " - " + l_Label, l_Value));
            }

            ListControlItem.AssignListToListControl(cmbStatus, l_ListItems);
            // Hooked only after the list is filled. ChangeStatusCode selects the first or second
            // due date, so it must not run before the due-date lists below have items.
            cmbStatus.SelectedIndexChanged += new EventHandler(ChangeStatusCode);
            ListControlItem.AssignListToListControl(cmbIndn_Ctzn, UtilsMain.YesNoList());
            ListControlItem.AssignListToListControl(cmbIndn_Orign, UtilsMain.YesNoList());
            ListControlItem.AssignListToListControl(cmbFirst_Assmt, UtilsMain.YesNoList());
            ListControlItem.AssignListToListControl(cmbAss2Wlth_Tax, UtilsMain.YesNoList());

            ListControlItem.AssignListToListControl(cmbMrgnl_Rate, UtilsMain.YesNoList(true));

            ListControlItem.AssignListToListControl(cmbNri_12A, UtilsMain.YesNoList());

            ListControlItem.AssignListToListControl(cmbHuf_TI_AY, UtilsMain.YesNoList());
            ListControlItem.AssignListToListControl(cmbDbl_Txn_W, UtilsMain.YesNoList(true));
            ListControlItem.AssignListToListControl(cmbDbl_Txn_Wo, UtilsMain.YesNoList(true));
            ListControlItem.AssignListToListControl(cmbAudit_Accs, UtilsMain.YesNoList(true));
            ListControlItem.AssignListToListControl(cmbRep_Frnshd, UtilsMain.YesNoList(true));

            ListControlItem.AssignListToListControl(cmbSocty_Type, UtilsMain.StringPairs(new String[] { " ", "Consumer", "Other" }, new int[] { 0, 1, 2 }, true));

            ListControlItem.AssignListToListControl(cmbStk_V_Mthd, UtilsMain.StringPairs(new String[] { "Cost", "Market", "Others"}, new int[] { 1, 2, 3 }, true));
            ListControlItem.AssignListToListControl(cmbCfd_CurLoss_Bp, UtilsMain.YesNoList(true));
            // The item order matters: ChangeStatusCode and ValidateForm pick by index, where 0 is
            // 31/07 and 1 is 31/10 of Constants.SYr. The final-accounts list holds only 31/10.
            cmbR_DueDt_Str.Items.Clear();
            cmbR_DueDt_Str.Items.AddRange(new object[] { "31/07/" + Constants.SYr, "31/10/" + Constants.SYr });
            cmbA_DueDt_Str.Items.Clear();
            cmbA_DueDt_Str.Items.AddRange(new object[] { "31/07/" + Constants.SYr, "31/10/" + Constants.SYr });
            cmbFA_DueDt_Str.Items.Clear();
            cmbFA_DueDt_Str.Items.AddRange(new object[] { "31/10/" + Constants.SYr });
            ListControlItem.AssignListToListControl(cmbCorr_Addrs, UtilsMain.StringPairs(CorrAddrs.sDesc, CorrAddrs.iValue, false));
            ListControlItem.AssignListToListControl(cmbSex, UtilsMain.StringPairs(new string[] { "Male", "Female" }, new int[] { 1, 2 }, true));
            ListControlItem.AssignListToListControl(cmbByl_Status, UtilsMain.StringPairs(new string[] { "Partial", "Final" }, new int[] { 1, 2 }, true));
            ListControlItem.AssignListToListControl(cmbByl_Audit_Yn, UtilsMain.YesNoList(true));

            // Each section description is both the text shown and the value stored.
            ListControlItem.AssignListToListControl(cmbRet_Sectn, UtilsMain.StringPairs(RetFilingSec_IT.sDesc, RetFilingSec_IT.sDesc, true));

        }


        private void RetrieveData() {
            try {
                // Both lists hold Grp_Id as each item's value. Only the combo box gets a leading
                // "--" item, with value -1L; the checklist holds real groups only.
                GroupInfo lGrpInfo = mDataMngr.GroupsRetrieve();
                var l_GrpListItemsShortCutKeys = new List<ListControlItem>();
                var l_GrpListItemsClientCategories = new List<ListControlItem>();
                l_GrpListItemsShortCutKeys.Add(new ListControlItem("--",-1L));
                foreach (var lGrp in lGrpInfo.Groups) {
                    l_GrpListItemsClientCategories.Add(new ListControlItem(lGrp.CodeName, lGrp.Grp_Id));
                    l_GrpListItemsShortCutKeys.Add(new ListControlItem(lGrp.CodeName, lGrp.Grp_Id));
                }
                ListControlItem.AssignListToListControl(cmbGrp_Id, l_GrpListItemsShortCutKeys);
                ListControlItem.AssignListToListControl(clbxCategories, l_GrpListItemsClientCategories);
                // A blank record is bound only after the checklist is filled, so
                // CustomiseForNewClientObject has items to clear.
                CurrentClyOff = new Mst_Cly_Off();
            }
            catch (Exception ex) {
                // The exception is passed to the client interface, and the flag makes
                // ShownFrmMstCly close the form right away.
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }
        private void Binding() {
            mBindingForm.SetDataAttributes(this);
        }

        
        #endregion

        #region --- Events Handling ---
        /// <summary>
        /// Runs once the form is on screen. Groups are loaded and a blank record is bound then, and
        /// a failed load closes the form.
        /// </summary>
        private void ShownFrmMstCly(object sender, System.EventArgs e) {
            Utils_Gui.CycleThroughTabPages(this.tabControl);
            RetrieveData();
            if (mCloseThisForm) { Close(); }
            mControlsChanged = false;
        }

        /// <summary>
        /// Hooked by InitializeComponent to each text box whose property ends in Dt_Str.
        /// </summary>
        private void ValidatingDate(object sender, System.ComponentModel.CancelEventArgs e) {
            UtilsDate.ValidatingDate(sender, e);
        }

        private void EnterDate(object sender, EventArgs e) {
            UtilsDate.EnterDate(sender, e);
        }
        
        /// <summary>
        /// Also hooked to the three due-date combo boxes, both on Leave and on text set from code.
        /// </summary>
        private void LeaveDate(object sender, EventArgs e) {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Applies CommonLib's alphanumeric check to the file number.
        /// </summary>
        private void ValidatingCustCode(object sender, CancelEventArgs e) {
            CommonLib.ValidatingAlphaNum(sender, e);
        }

        /// <summary>
        /// An empty file number does nothing. A code held by a known client loads that client's
        /// full record. An unknown code offers three choices: Yes keeps the current record's data
        /// under the new code as an unsaved record, No starts a blank record with only the code,
        /// and Cancel puts the current code back and returns focus.
        /// </summary>
        private void LeaveCustCode(object sender, EventArgs e)
        {
            string lCust_Cd = tbCust_Cd.Text.Trim();
            Mst_Cly_Off lClyOff = null;
            if (!lCust_Cd.Equals(string.Empty))
            {
                FrmFileNoList ff = new FrmFileNoList(mClientInterface, false);
                lClyOff = ff[lCust_Cd];
                if (lClyOff != null)
                {
                    // This goes through the setter, so unsaved edits prompt first.
                    CurrentClyOff = mDataMngr.ClientRetrieve(lClyOff.Cust_Id);
                }
                else
                {
                    DialogResult r = MessageBox.Show("NEW FILE # FOUND !!\n\n" + "Continue  ... with Data (Yes) / Without Data (No) / No Action (Cancel)",
                        "NEW FILE # !!  Continue with EXISTING DATA  ???", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    Mst_Cly_Off selectedClyOff = null;
                    switch (r)
                    {
                        case DialogResult.Yes:
                            // Clearing the record first makes the setter treat the same object as
                            // new when it is assigned back. The rebind then shows its fields with
                            // the new code and id -1, and turns Delete off.
                            selectedClyOff = CurrentClyOff;
                            CurrentClyOff = null;
                            selectedClyOff.Cust_Id = -1L;
                            selectedClyOff.Cust_Cd = lCust_Cd;
                            CurrentClyOff = selectedClyOff;
                            break;
                        case DialogResult.No:
                            selectedClyOff = new Mst_Cly_Off();
                            selectedClyOff.Cust_Cd = lCust_Cd;
                            CurrentClyOff = selectedClyOff;
                            break;
                        case DialogResult.Cancel:
                            tbCust_Cd.Text = this.CurrentClyOff.Cust_Cd;
                            this.tbCust_Cd.Focus();
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The checks stop at the first failure and focus that box: file number first, then name.
        /// </summary>
        private bool ValidateForm() {
            bool isValid = true;
            if (isValid && tbCust_Cd.Text.Trim().Equals("")) {
                MessageBox.Show(Messages.FrmMstClient_EmptyFileNo, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                isValid = false;
                this.tbCust_Cd.Focus();
            }
            if (isValid && tbCust_Nm.Text.Trim().Equals("")) {
                MessageBox.Show(Messages.FrmMstClient_EmptyClyName, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                isValid = false;
                this.tbCust_Nm.Focus();
            }


            // A return or audit due date left as the placeholder takes the first item, 31/07 of
            // Constants.SYr. This happens even when a check above has failed.
            if (cmbR_DueDt_Str.Text.Equals("dd/mm/yyyy")) cmbR_DueDt_Str.SelectedIndex = 0;
            if (cmbA_DueDt_Str.Text.Equals("dd/mm/yyyy")) cmbA_DueDt_Str.SelectedIndex = 0;


            return isValid;
        }

        /// <summary>
        /// Each test asks whether the status value occurs in a string of letters. For one-letter
        /// codes, "IHNA".IndexOf(S) != -1 means S is I, H, N or A. An empty value would match every
        /// test, because IndexOf of an empty string is 0.
        /// </summary>
        private void ChangeStatusCode(object sender, EventArgs e) {

            ComboBox lCbxSts_Cd = cmbStatus;
            bool HUF = false;
            bool lSocty_Type = false;
            String lDt_Str = "Date of Birth";
            String S = lCbxSts_Cd.SelectedValue.ToString();

            // Age, sex and proprietor are first disabled, then turned on again only for the
            // matching codes.
            cmbAge_65YN.Enabled = false; cmbSex.Enabled = false; tbProprtr_Of.Enabled = false;
            if (!"I".IndexOf(S).Equals(-1)) { cmbAge_65YN.Enabled = true; cmbSex.Enabled = true; }
            if (!"IHNA".IndexOf(S).Equals(-1)) { tbProprtr_Of.Enabled = true; }


            tbReg_No_12A.Enabled = !"G".IndexOf(S).Equals(-1);
            tbReg_Dt_12A_Str.Enabled = !"G".IndexOf(S).Equals(-1);

            // For example, S = "L" relabels the date as incorporation and picks 31/10 for both due
            // dates. S = "H" keeps "Date of Birth", picks 31/07, enables the HUF box and the
            // proprietor field, and leaves age and sex off.
            if (!"BPLTO".IndexOf(S).Equals(-1)) lDt_Str = "Date of Incorporation";
            if (!"LTO".IndexOf(S).Equals(-1)) {
                cmbA_DueDt_Str.SelectedIndex = 1;
                cmbR_DueDt_Str.SelectedIndex = 1;
            }
            else {
                cmbA_DueDt_Str.SelectedIndex = 0;
                cmbR_DueDt_Str.SelectedIndex = 0;
            }

            if (!"HN".IndexOf(S).Equals(-1)) HUF = true;
            if (!"C".IndexOf(S).Equals(-1)) lSocty_Type = true;


            lblDt_Brth_Inco_Str.Text = lDt_Str;
            cmbHuf_TI_AY.Enabled = HUF;
            cmbSocty_Type.Enabled = lSocty_Type;
            cmbMrgnl_Rate.Enabled = !"A".IndexOf(S).Equals(-1);
        }

        /// <summary>
        /// Copies the office address and pin into the billing fields.
        /// </summary>
        private void ClickBtnSameAsOffice(object sender, EventArgs e) {
            tbBill_Addrs.Text = tbOff_Addrs.Text;
            tbBill_Pin.Text = tbOff_Pin.Text;
        }

        private void ClickBtnDelete(object sender, EventArgs e) {
            if (MessageBox.Show(Messages.FrmMstClient_DeleteFile, " Delete Client File : " + tbCust_Cd.Text + "  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                String codeDeleted = tbCust_Cd.Text;
                mDataMngr.ClientDelete(CurrentClyOff);
                // The flag is cleared before a blank record is assigned, so the setter does not
                // ask about the data just deleted.
                ControlsChanged = false;
                CurrentClyOff = new Mst_Cly_Off();
                MessageBox.Show("Client File #'" + codeDeleted + "' Deleted . . .", "File #  Deletion !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ClickBtnSave(object sender, EventArgs e) {
            DoSave();
        }

        /// <summary>
        /// Returns false when validation fails or storing throws. It returns true when the record
        /// was saved or when there was nothing to save, and FrmClosing relies on that to decide
        /// whether to cancel.
        /// </summary>
        private bool DoSave() {
            var l_Saved = true;
            if (ControlsChanged) {
                try {
                    if (ValidateForm()) {
                        mBindingForm.WriteValue(this, CurrentClyOff);
                        // For a new record, the notes and categories are built with Cust_Id -1 at
                        // this point, because the stored id comes back only from ClientSave.
                        CurrentClyOff.AnxNotes = new Anx_Notes(CurrentClyOff.Cust_Id, eModules.MCly.ToString(), tbAnx_Note.Text);
                        SetClyCategories();

                        if (CurrentClyOff.Cust_Id == -1) {
                            long id = mDataMngr.ClientSave(CurrentClyOff);
                            CurrentClyOff.Cust_Id = id;
                            btnSave.Text = "Update";
                            MessageBox.Show("Client File #  '" + CurrentClyOff.Cust_Cd + "'  Saved . . .", "Module Saved !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else {
                            mDataMngr.ClientUpdate(this.CurrentClyOff);
                            MessageBox.Show("Client File #  '" + CurrentClyOff.Cust_Cd + "'  Updated . . .", "Module Updated  !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The flag is cleared before the blank record is assigned, so the setter
                        // does not prompt. The form then returns to its first tab, ready for the
                        // next client.
                        ControlsChanged = false;
                        CurrentClyOff = new Mst_Cly_Off();
                        tabControl.SelectedIndex = 0;
                    }
                    else {
                        l_Saved = false;
                    }
                }
                catch (Exception FormSaveEx) {
                    l_Saved = false;
                    mClientInterface.HandleException(FormSaveEx);
                }
            }
            else {
                // With no edits there is nothing to store; the message is shown and the result
                // stays true.
                MessageBox.Show("Nothing more to Update / Save  . . .", "No Job Pending  !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return l_Saved;
        }

        /// <summary>
        /// Builds one category per checked item from the record's id and the item's group id. The
        /// whole array is replaced, so groups that are no longer checked drop out.
        /// </summary>
        private void SetClyCategories() {
            List<Mst_Cly_Category> ClyCatgry = new List<Mst_Cly_Category>();
            foreach (ListControlItem lclitm in clbxCategories.CheckedItems) {
                ClyCatgry.Add(new Mst_Cly_Category(this.CurrentClyOff.Cust_Id, (long)lclitm.ListValue));
            }
            CurrentClyOff.ClyCatgry = ClyCatgry.ToArray();
        }

        /// <summary>
        /// A full record is fetched by id only when a client was chosen. Assigning it goes through
        /// the setter, so unsaved edits prompt first.
        /// </summary>
        private void ClickBtnFileNoPick(object sender, EventArgs e) {
            FrmFileNoList lFrmPick = new FrmFileNoList(this.mClientInterface,false);
            lFrmPick.ShowDialog((string)null);
            if (lFrmPick.SelectedClient != null) {
                this.CurrentClyOff = mDataMngr.ClientRetrieve(lFrmPick.SelectedClient.Cust_Id);
            }
        }

        /// <summary>
        /// Asks only when there are unsaved edits. Yes saves and keeps the form open if the save
        /// fails; No disposes the form. With no edits, closing goes ahead.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e) {
            if (ControlsChanged) {
                DialogResult chk = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (chk.Equals(DialogResult.Yes))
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
    }
}
