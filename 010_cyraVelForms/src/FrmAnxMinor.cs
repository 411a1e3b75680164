/*
 * Edits the list of persons whose income is clubbed with the current client's. Each person is a
 * MinorChild with a NameItem bound to the text and relation controls and an Incomes array edited
 * as cloned rows in the grid. On Shown, RetrieveData loads the list into the combo. Choosing a
 * person goes through the CurrentChild setter, which unbinds the old person and binds the new one.
 * Save Person copies edits into the in-memory list, and Save Module sends the whole list to the
 * data manager. Two flags, ControlsChanged for the person being edited and FormChanged for the
 * list, enable Save and drive the unsaved-data prompts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using abstraction.tattva.data.transfer.file;
using abstraction.tattva.winforms;

namespace cyraVel.Forms
{
    public partial class FrmAnxMinor : Form
    {
        /// <summary>
        /// Cleared only while ResetCmbChildSelToCurrentChild moves the combo back, so that
        /// programmatic change does not re-enter the CurrentChild setter through SicCmbChildNames.
        /// </summary>
        private bool mFiresiccmbcoselEvent = true;
        /// <summary>
        /// True when the in-memory person list differs from what the data manager last stored;
        /// DoSave does nothing while it is false, and closing asks only when it is true.
        /// </summary>
        private bool mFormChanged;
        /// <summary>
        /// True when the controls or grid hold edits not yet written into the current MinorChild.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// BindChild binds the current person's NameItem to the form's controls through this
        /// object, and SaveCurrentMinor writes the control values back with WriteValue.
        /// </summary>
        private BindingForm mBindingForm = new BindingForm(typeof(Anx_Misc_Prm));
        /// <summary>
        /// Backs mBindChildren and therefore the combo, so a combo index is also an index here;
        /// delete and ResetCmbChildSelToCurrentChild rely on that.
        /// </summary>
        private List<MinorChild> mChildren = new List<MinorChild>();
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private Parameter[] mParams;
        /// <summary>
        /// Set when RetrieveData fails, so ShownFrmAnxMinor closes the form.
        /// </summary>
        private bool mCloseThisForm;
        private BindingList<MinorChild> mBindChildren;
        /// <summary>
        /// Clones of the current person's Incomes, edited through the grid; they are copied back
        /// into Incomes only by SaveCurrentMinor, so discarded edits leave the person untouched.
        /// </summary>
        private List<Anx_Misc_Prm> mCurrentChildDetails = new List<Anx_Misc_Prm>();
        private BindingList<Anx_Misc_Prm> mCurrentChildBindingDetails;
        /// <summary>
        /// Created in RetrieveData; its indexer resolves a stored customer id in BindChild, and as
        /// a dialog it picks a client from typed text in LeaveTbMinorCustCd.
        /// </summary>
        private FrmFileNoList mFrmFileNoList;
        private MinorChild mCurrentChild;

        /// <summary>
        /// The managers are taken from the interface before CustomInitialize, which styles through
        /// mGuiMngr; the person data is loaded later, on Shown.
        /// </summary>
        public FrmAnxMinor(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = this.mClientInterface.DataManager;
            this.mGuiMngr = this.mClientInterface.GuiManager;
            this.InitializeComponent();
            this.CustomInitialize();
            this.RetrieveParams();
        }

        #region CustomInitialization

        private void CustomInitialize()
        {
            this.SuspendLayout();
            // The grid shows only the designer columns mapped by DataPropertyName, not every
            // public property of Anx_Misc_Prm.
            this.dgvMinor.AutoGenerateColumns = false;
            this.mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            this.mGuiMngr.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(this.btnNew, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(this.btnDelete, Messages.FrmAnxMinor_TTipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnSaveMinor, Messages.FrmAnxMinor_TTipSaveMinor, false, ConstBttn.KlrSaveCtr, "btnSaveCtr", Cursors.Hand);
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.cmbChildNames, "Select the MINOR to work with . . .");
            tip.SetToolTip(this.btnLoadMinorData,"Load Total Amounts for each Annexure from the given Minor's FILE #  . . .");
            ListControlItem.AssignListToListControl(this.cmbM_Type, UtilsMain.StringPairs(iClubDtls.sClubg, iClubDtls.iClubg, false));
            this.ResumeLayout(false);
        }

        #endregion

        #region Initialization

        private void RetrieveParams()
        {
            ParamColl prms = MasterParams.Instance;
            this.mParams = prms["071", 5];
        }

        /// <summary>
        /// If the data manager returns no persons, an empty MinorChild that is not in mChildren
        /// becomes current. Otherwise the list fills the combo, and its selection reaches
        /// CurrentChild through SicCmbChildNames.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                // Created before anything is bound, since BindChild uses its indexer for the
                // stored customer id.
                mFrmFileNoList = new FrmFileNoList(mClientInterface,false);
                MinorInfo info = this.mDataMngr.MinorRetrieve();
                if (info.Children.Length > 0)
                {
                    this.mChildren.AddRange(info.Children);
                }
                else
                {
                    this.CurrentChild = new MinorChild();
                }
                this.mBindChildren = new BindingList<MinorChild>(this.mChildren);
                this.cmbChildNames.DataSource = this.mBindChildren;
                this.cmbChildNames.DisplayMember = "Name";
                // Binding sets control values; the flag is reset so that loading is not taken as
                // an edit. Save is disabled explicitly because setting ControlsChanged to false
                // does not disable it.
                this.ControlsChanged = false;
                this.btnSave.Enabled = false;
            }
            catch (Exception pExc)
            {
                // The error is reported here, and the flag makes the Shown handler close the form.
                this.mCloseThisForm = true;
                this.mClientInterface.HandleException(pExc);
            }
        }        
        #endregion

        #region Child Selection

        /// <summary>
        /// Ignores index -1, which New, Save Person and Delete set after clearing the form, and
        /// ignores selections made while mFiresiccmbcoselEvent is false.
        /// </summary>
        private void SicCmbChildNames(object sender, EventArgs e)
        {
            if (this.mFiresiccmbcoselEvent)
            {
                if (cmbChildNames.SelectedIndex != -1)
                {
                    // No ValueMember is set, so SelectedValue is the MinorChild item itself.
                    this.CurrentChild = (MinorChild)this.cmbChildNames.SelectedValue;
                }
            }
        }

        /// <summary>
        /// Assigning the same reference does nothing. With unsaved edits the user is asked, and No
        /// is the default. Yes discards the edits, because the grid clones are cleared without
        /// being copied back. No puts the combo back on the current person.
        /// </summary>
        public MinorChild CurrentChild
        {
            get
            {
                return this.mCurrentChild;
            }
            set
            {
                if (!object.ReferenceEquals(this.mCurrentChild, value))
                {
                    bool changeChild = true;
                    if (this.ControlsChanged)
                    {
                        DialogResult resp = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarning,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                        changeChild = (resp == System.Windows.Forms.DialogResult.Yes) ? true : false;
                    }
                    if (changeChild)
                    {
                        // Unbinding runs while the old person is still current, so its handlers
                        // are detached and its clones dropped before the new one is bound.
                        this.UnbindChild();
                        this.mCurrentChild = value;
                        this.BindChild();
                    }
                    else
                    {
                        this.ResetCmbChildSelToCurrentChild();
                    }
                }
            }
        }

        /// <summary>
        /// Binds the name fields, clones Incomes into mCurrentChildDetails and wraps the clones in
        /// a BindingList that forbids add and remove, so the grid rows stay fixed to the stored
        /// incomes. Change handlers are attached only at the end, so values written during binding
        /// do not mark the form as changed.
        /// </summary>
        private void BindChild()
        {
            if (this.mCurrentChild != null)
            {
                this.mBindingForm.Bind(this, this.mCurrentChild.NameItem);                               // Person Details 
                UtilsGeneral.CopyArrayItemClonesToList(this.mCurrentChildDetails, this.mCurrentChild.Incomes);             // copy Children Incomes 
                this.mCurrentChildBindingDetails = new BindingList<Anx_Misc_Prm>(this.mCurrentChildDetails);
                this.mCurrentChildBindingDetails.AllowNew = false;
                this.mCurrentChildBindingDetails.AllowRemove = false;
                this.dgvMinor.DataSource = this.mCurrentChildBindingDetails;
                // -1 marks a person with no linked client file.
                if (mCurrentChild.NameItem.MCust_Id != -1)
                {
                    Mst_Cly_Off pCly = mFrmFileNoList[mCurrentChild.NameItem.MCust_Id];
                    if (pCly != null)
                    {
                        this.tbMinorCustCd.Text = pCly.Cust_Cd;
                    }
                    else
                    {
                        this.tbMinorCustCd.Text = String.Empty;
                        // A stored id that FrmFileNoList cannot resolve is reset to -1 in place,
                        // for example 42 becomes -1 with an empty box. ControlsChanged stays
                        // false.
                        mCurrentChild.NameItem.MCust_Id = -1;
                    }
                }
                else
                {
                    this.tbMinorCustCd.Text = String.Empty;
                }

            }
            // Reset after binding and before the handlers below are attached, so the bound values
            // do not enable Save or the prompts.
            this.ControlsChanged = false;
            this.tbM_Desc.Focus();
            this.mBindingForm.AddControlsChangedEvent(this, new EventHandler(this.ControlsChangedHandler));
            this.dgvMinor.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvMinor);
        }

        /// <summary>
        /// Handlers are detached first, so that releasing the grid's source and clearing the clones
        /// raise no change events.
        /// </summary>
        private void UnbindChild()
        {
            this.mBindingForm.RemoveControlsChangedEvent(this, new EventHandler(this.ControlsChangedHandler));
            this.dgvMinor.CellValueChanged -= new DataGridViewCellEventHandler(this.CvcDgvMinor);
            if (this.mCurrentChild != null)
            {
                this.dgvMinor.DataSource = null;
            }
            this.mCurrentChildDetails.Clear();
        }

        /// <summary>
        /// IndexOf gives -1 for a person not yet in mChildren, such as a new unsaved one, which
        /// clears the combo selection.
        /// </summary>
        private void ResetCmbChildSelToCurrentChild()
        {                           
            this.mFiresiccmbcoselEvent = false;
            this.cmbChildNames.SelectedIndex = this.mChildren.IndexOf(this.CurrentChild);
            this.mFiresiccmbcoselEvent = true;
            this.tbM_Desc.Focus();
        }

        #endregion

        #region ControlsChanged

        /// <summary>
        /// Setting true also enables Save and sets FormChanged. Setting false leaves both of them
        /// unchanged.
        /// </summary>
        private bool ControlsChanged
        {
            get
            {
                return this.mControlsChanged;
            }
            set
            {
                this.mControlsChanged = value;
                if (value)
                {
                    this.btnSave.Enabled = true;
                    this.FormChanged = true;
                }
            }
        }

        /// <summary>
        /// Raised through mBindingForm for any edit in a bound control of the current person.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.FormChanged = true;
            this.ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        #endregion

        #region FormChanged

        /// <summary>
        /// Setting true enables Save. Setting false does not disable it.
        /// </summary>
        private bool FormChanged
        {
            get
            {
                return this.mFormChanged;
            }
            set
            {
                if (value)
                {
                    this.btnSave.Enabled = true;
                }
                this.mFormChanged = value;
            }
        }

        #endregion

        #region DataGrid View Funcs
        /// <summary>
        /// Attached in BindChild and detached in UnbindChild, so only user edits to a bound
        /// person's rows count.
        /// </summary>
        private void CvcDgvMinor(object sender, DataGridViewCellEventArgs e)
        {
            this.ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Grid conversion errors, such as a cell that cannot be parsed into an N0-formatted amount
        /// column, are passed to UtilsErrors instead of the grid's default dialog.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        #endregion


        #region Save & Delete Child

        /// <summary>
        /// After a successful save the combo refreshes to show the saved name. The form is cleared
        /// to a blank person without a prompt, because SaveCurrentMinor has just reset
        /// ControlsChanged. The later index -1 is ignored by SicCmbChildNames.
        /// </summary>
        private void ClickBtnSaveMinor(object sender, EventArgs e)
        {
            if (this.SaveCurrentMinor())
            {
                this.mBindChildren.ResetBindings();
                this.CurrentChild = new MinorChild();                                     // Clear Contents
                this.cmbChildNames.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Writes the controls into NameItem and the grid clones into Incomes as a new array. A
        /// person not yet in mChildren is appended. FormChanged is set because the list now differs
        /// from what was stored. Returns false, changing nothing, when validation fails.
        /// </summary>
        private bool SaveCurrentMinor()
        {
            bool success = false;
            if (this.IsDataEntryValid())
            {
                this.mBindingForm.WriteValue(this, this.CurrentChild.NameItem);
                this.CurrentChild.Incomes = this.mCurrentChildDetails.ToArray();
                this.ControlsChanged = false;
                this.FormChanged = true;
                if (!this.mChildren.Contains(this.CurrentChild))
                {
                    this.mChildren.Add(this.CurrentChild);
                }
                success = true;
            }
            return success;
        }

        /// <summary>
        /// The only check is that the name box has content; the error text is shown to the user and
        /// false is returned.
        /// </summary>
        private bool IsDataEntryValid()
        {
            bool success = true;
            StringBuilder errors = new StringBuilder();
            errors.Append("Errors :");
            if (!UtilsString.HasContent(this.tbM_Desc.Text))
            {
                success = false;
                errors.Append("\nChild Name is Not Valid !!");
            }
            if (!success)
            {
                MessageBox.Show(errors.ToString());
            }
            return success;
        }

        #endregion

        #region New and Delete Child

        /// <summary>
        /// With unsaved edits, Yes saves the person first and stays put if validation fails. No
        /// cancels New altogether, unlike the CurrentChild setter, where Yes discards the edits.
        /// </summary>
        private void ClickBtnNew(object sender, EventArgs e)
        {
            bool pCanCreateNew = true;
            if (ControlsChanged)
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(Messages.FrmAnxSal_UnsavedInfo, Messages.Gen_HdgWarning,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                {
                    pCanCreateNew = this.SaveCurrentMinor();
                }
                else
                {
                    pCanCreateNew = false;
                }
            }

            if (pCanCreateNew)
            {
                this.mBindChildren.ResetBindings();
                this.CurrentChild = new MinorChild();
                this.cmbChildNames.SelectedIndex = -1;
            }

        }

        #endregion

        #region Save & & Delete FormCollection

        private void ClickBtnSaveModule(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Returns true without doing anything when FormChanged is false. Pending person edits are
        /// saved first, and a failed validation returns false without sending anything. The whole
        /// list is then numbered with the client's Cust_Id and passed to MinorSave. Both flags are
        /// cleared only when every call succeeds; an exception returns false and leaves the flags
        /// set.
        /// </summary>
        private bool DoSave()
        {
            bool success = true;
            if (this.FormChanged)
            {
                bool save = true;
                if (this.ControlsChanged)
                {
                    save = this.SaveCurrentMinor();
                }
                if (save)
                {
                    try
                    {
                        MinorInfo pInfo = new MinorInfo();
                        pInfo.Children = this.mChildren.ToArray();
                        pInfo.SetNumbering(this.mClientInterface.CurrentClient.Cust_Id);
                        this.mDataMngr.MinorSave(pInfo);
                        string mMsg = this.mClientInterface.CurrentClient.Cust_Cd;
                        MessageBox.Show("MINOR Module for Client  '" + mMsg + "'  Saved . . .",
                                            Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // These run only after MinorSave returns. An exception from any of them
                        // lands in the same catch, so the flags stay set even though the save went
                        // through.
                        mClientInterface.RepManager.Hp(false, eModules.AnxSalary );
                        mClientInterface.RepManager.Hp(false, eModules.AnxHouseProperty);
                        mClientInterface.RepManager.Bp(false);
                        mClientInterface.RepManager.BpSpf(false);
                        mClientInterface.RepManager.SpecIncm(false, 1);
                        mClientInterface.RepManager.Ifos(false);
                        mClientInterface.RepManager.Duc6a(false);
                        this.ControlsChanged = false;
                        this.FormChanged = false;
                    }
                    catch (Exception exc)
                    {
                        success = false;
                        this.mClientInterface.HandleException(exc);
                    }
                }
                else
                {
                    success = false;
                }
            }
            return success;
        }

        #endregion

        #region DataOperations

        /// <summary>
        /// The combo index is used directly on mChildren, since the combo is bound over that list.
        /// FormChanged is set so the removal is stored by Save Module. ControlsChanged is cleared
        /// first, so replacing the current person raises no prompt about the deleted one.
        /// </summary>
        private void ClickBtnDelMinor(object sender, EventArgs e)
        {
            if (this.cmbChildNames.SelectedIndex != -1)
            {
                string mMsg = "Delete Selected Company : ??? " +
                                "xtract co name\n\nAre You Sure  ??";
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(mMsg, Messages.Gen_HdgWarning,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                {
                    this.mChildren.RemoveAt(this.cmbChildNames.SelectedIndex);
                    this.mBindChildren.ResetBindings();
                    this.ControlsChanged = false;
                    this.FormChanged = true;
                    this.CurrentChild = new MinorChild();
                    this.cmbChildNames.SelectedIndex = -1;
                }
            }
            else
            {
                MessageBox.Show(Messages.Gen_InvalidSelection, Messages.Gen_HdgInvalidSelection, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Form Events
        /// <summary>
        /// Asks only when FormChanged is true. Yes saves, and closing is cancelled if the save
        /// returns false or throws. No closes without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (this.FormChanged)
            {
                DialogResult resp = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (resp.Equals(DialogResult.Yes))
                {
                    try
                    {
                        if (!this.DoSave())
                        {
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Data loads here, after the form is shown; if loading failed, the form closes once the
        /// exception has been handled.
        /// </summary>
        private void ShownFrmAnxMinor(object sender, EventArgs e)
        {
            this.RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            this.ControlsChanged = false;
        }
        #endregion


        /// <summary>
        /// Leaving the box with text opens FrmFileNoList filtered by that text. The box then takes
        /// the chosen client's code, or is cleared if none was chosen. An empty box changes
        /// nothing, and MCust_Id is set only by Load Data.
        /// </summary>
        private void LeaveTbMinorCustCd(object sender, EventArgs e)
        {
            string mPart = this.tbMinorCustCd.Text;
            if (UtilsString.HasContent(mPart))
            {
                this.mFrmFileNoList.ShowDialog(mPart);
                if (mFrmFileNoList.SelectedClient != null)
                {
                    tbMinorCustCd.Text = mFrmFileNoList.SelectedClient.Cust_Cd;
                }
                else
                {
                    tbMinorCustCd.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Runs only when the box matches the client last chosen in the dialog, so text never
        /// confirmed there is ignored without a message. An empty name box takes that client's
        /// name. Rows whose P_Fix_Cd appears below, and whose M_Amt1 is still 0, take the matching
        /// final value, so amounts already entered are kept. Rows with other codes are left alone.
        /// </summary>
        private void ClickBtnLoadMinorData(object sender, EventArgs e)
        {
            if (UtilsString.HasContent(tbMinorCustCd.Text) && mFrmFileNoList.SelectedClient != null && mFrmFileNoList.SelectedClient.Cust_Cd.Equals(tbMinorCustCd.Text))
            {
                if (!UtilsString.HasContent(tbM_Desc.Text))
                {
                    tbM_Desc.Text = mFrmFileNoList.SelectedClient.Cust_Nm;
                }
                try
                {
                    long rMinorCust_Id = mFrmFileNoList.SelectedClient.Cust_Id;
                    Anx_Fnl_Vals[] pFnlVlas = mDataMngr.FnlValsRetrieve(rMinorCust_Id);
                    // Keyed by Kiy; if a key repeats, the later value overwrites the earlier one.
                    Dictionary<string, double> pDict = new Dictionary<string, double>();
                    foreach (Anx_Fnl_Vals pAv in pFnlVlas)
                    {
                        pDict[pAv.Kiy] = pAv.Amt;
                    }
                    double pTmp, p80Total;
                    foreach (Anx_Misc_Prm pChildDetails in mCurrentChildDetails)
                    {
                        pTmp = 0D;
                        switch (pChildDetails.P_Fix_Cd)
                        {
                            case "071_SOP":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_HpS", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_OHP":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_HpO", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_BP":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_BP", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_SP":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_BpSPF", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_SI":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_SI", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_STG10":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("ST_10pcTot", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_STG":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("ST_NrmlTot", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_IFOS":
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_OS", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp;
                                }
                                break;
                            case "071_VIA":
                                p80Total = 0D;
                                // TryGetValue leaves p80Total at 0 when the key is missing. For
                                // example, FnlOrg_D6A 150000 with 80C_Total 100000 gives 50000,
                                // and with 80C_Total missing it gives 150000.
                                pDict.TryGetValue("80C_Total",out p80Total);                                
                                if (pChildDetails.M_Amt1 == 0D && pDict.TryGetValue("FnlOrg_D6A", out pTmp))
                                {
                                    pChildDetails.M_Amt1 = pTmp-p80Total;
                                }
                                break;

                        }
                    }
                    // The amounts were set directly on the items, so the grid is told to reread
                    // them.
                    mCurrentChildBindingDetails.ResetBindings();
                    // Links the person to the loaded client file. The change counts as an edit, so
                    // it is kept only through Save Person or a save prompt.
                    CurrentChild.NameItem.MCust_Id = rMinorCust_Id;
                    this.ControlsChanged = true;
                }
                catch (Exception pExc)
                {
                    mClientInterface.HandleException(pExc);
                }
            }
        }
    }
}
