/*
 * Maintains one client's accounts for the year picked by the next-year check box, across four
 * tabs: an account tree with an edit panel, an opening-balance grid, a profit-ratio grid and a CSV
 * import grid. Every tab reloads its data from mFaDataMngr.FaClyAccRetrieve when it is selected,
 * and the Shown event runs the tree load first. That load fills dicFaGroupObjs, which the other
 * tabs' sorts depend on. All tabs share one unsaved-changes flag. Setting it enables the visible
 * tab's Save button, and switching tabs or closing the form asks before losing edits. Save
 * handlers send accounts back through FaClyAccSave, and the master tab then rebuilds the tree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using log4net;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;
using abstraction.tattva.csv;
using System.IO;

namespace ixdeVo.Forms {
  public partial class FrmFaClyAcc : System.Windows.Forms.Form {
    /// <summary>
    /// Group id of the last account saved on the master tab. RetrieveData expands that group's node
    /// after a reload. It stays -1 until the first save.
    /// </summary>
    private long mLastFaGrpId = -1;
    /// <summary>
    /// Every account loaded by RetrieveData, in group order. These are the accounts the tree is
    /// built from, and FormValidated checks new names against them for duplicates.
    /// </summary>
    private FaClyAccColl mDupNames = new FaClyAccColl();
    /// <summary>
    /// Set when any retrieve throws. Only ShownFrmClyAcc checks it, right after its own
    /// RetrieveData call, and closes the form.
    /// </summary>
    private bool mCloseThisForm;
    /// <summary>
    /// One flag shared by all four tabs. A grid edit on one tab and a field edit on the master tab
    /// set the same flag.
    /// </summary>
    private bool mControlsChanged = false;
    /// <summary>
    /// Account whose fields the master tab shows. Change it only through CurrentClyAcc so the
    /// binding and the change handler stay in step.
    /// </summary>
    private Fa_Cly_Acc mCurrentMstAcc;

    private iClientInterface mClientInterface;
    private iClientGuiManager mGuiMngr;
    private iClientDataManager mDataMngr;
    private iFaDataMngr mFaDataMngr;

    /// <summary>
    /// Fills the master tab's controls from an account with Bind, and copies them back into the
    /// account with WriteValue.
    /// </summary>
    private BindingForm mFormMstAcc = new BindingForm(typeof(Fa_Cly_Acc));
    /// <summary>
    /// Group id to tree node, used to attach account nodes and to count a group's accounts in
    /// DoSave. It is never cleared: each reload overwrites entries by id.
    /// </summary>
    Dictionary<long, TreeNode> dicFaGroups = new Dictionary<long, TreeNode>();
    /// <summary>
    /// Group id to group object, passed to SortByGroups by every retrieve method, so RetrieveData
    /// must have run before the grid tabs load.
    /// </summary>
    Dictionary<long, Fa_Cly_Group> dicFaGroupObjs = new Dictionary<long, Fa_Cly_Group>();

    /// <summary>
    /// Backing lists for the opening-balance, profit-ratio and import grids. Each retrieve clears
    /// and refills its list before wrapping it in a new BindingList.
    /// </summary>
    FaClyAccColl mClyAccs = new FaClyAccColl();
    FaClyAccColl mClyAccsProfRatio = new FaClyAccColl();
    FaClyAccColl mClyAccsImport = new FaClyAccColl();

    /// <summary>
    /// Grid data sources over the lists above. After editing a backing list directly, code calls
    /// ResetBindings on these so the grid repaints.
    /// </summary>
    BindingList<Fa_Cly_Acc> mblClyAccs;
    BindingList<Fa_Cly_Acc> mblClyAccsProfRatio;
    BindingList<Fa_Cly_Acc> mblClyAccsImport;

    /// <summary>
    /// Only stores the managers and builds the controls. CustomInitialize must follow
    /// InitializeComponent because it configures the controls created there. No data loads until
    /// the form is shown.
    /// </summary>
    public FrmFaClyAcc(iClientInterface pClientInterface, iFaClientInterface pFaClient) {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.DataManager;
      mGuiMngr = mClientInterface.GuiManager;
      mFaDataMngr = pFaClient.DataMngr;

      InitializeComponent();
      CustomInitialize();
    }

    /// <summary>
    /// Setting the same instance does nothing. With unsaved edits the user is asked. Yes switches
    /// to the new account and drops the edits without saving them; No keeps the current account.
    /// The change handler is detached while Bind fills the controls and reattached afterwards, so
    /// filling them does not count as an edit.
    /// </summary>
    private Fa_Cly_Acc CurrentClyAcc {
      get { return mCurrentMstAcc; }
      set {
        bool lCanContinue = true;
        if (mCurrentMstAcc != value) {
          if (ControlsChanged) {
            DialogResult lSaveChanges = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            lCanContinue = lSaveChanges == DialogResult.Yes;
          }
          if (lCanContinue) {
            mFormMstAcc.RemoveControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
            mCurrentMstAcc = value;
            mFormMstAcc.Bind(this, mCurrentMstAcc);
            mControlsChanged = false;
            btnDelete.Enabled = true;
            mFormMstAcc.AddControlsChangedEvent(this, new EventHandler(ControlsChangedHandler));
            tbAcc_Name.Focus();
          }
        }
      }
    }

    /// <summary>
    /// Turns off column generation so the grids show only the designer columns. Loads the combo
    /// lists and hooks every grid's change events and tab deselection to the shared change flag.
    /// </summary>
    private void CustomInitialize() {
      SuspendLayout();
      dgvOpngBal.AutoGenerateColumns = false;
      dgvProfitRatio.AutoGenerateColumns = false;
      dgvImportData.AutoGenerateColumns = false;
      mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
     
      mGuiMngr.SetButtonProperties(btnSave, Messages.FrmClyAcc_TipSaveAcc, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmClyAcc_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnNew, Messages.FrmClyAcc_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

      mGuiMngr.SetButtonProperties(btnSaveOpng, Messages.FrmClyAcc_TipSaveOpngBal, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnClearOpng, Messages.FrmClyAcc_TipClearOpngBal, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

      mGuiMngr.SetButtonProperties(btnSaveImport, Messages.FrmClyAcc_TipSaveImport, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmClyAcc_TipImportCsv, false, ConstBttn.KlrLoad, "btnClear", Cursors.Hand);
     
      mGuiMngr.SetButtonProperties(btnSavePRatio, Messages.FrmClyAcc_TipSaveRatio, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

      ToolTip ttp = new ToolTip();
      ttp.SetToolTip(cmbFa_Grp_Id, Messages.FrmMstAcc_TipSelectGroup);
      ttp.SetToolTip(cmbP_Fix_Cd, Messages.FrmMstAcc_TipSelectItLink);
      ttp.SetToolTip(tvAccountList, Messages.FrmMstAcc_TipSelectAccount);
      ttp.SetToolTip(tbPrvs_Bal, Messages.FrmClyAcc_TipPrvsYrAmt);
      String lNextAssYr = "For working of Ass.Year (" + Constants.AssYrNext + ") . . .";
      ttp.SetToolTip(cbxNextYear, lNextAssYr);

      // The account-type combo and both grid type columns get the same description/value pairs, so
      // a type shows the same text everywhere.
      ListControlItem.AssignListToListControl(cmbAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
      ListControlItem.AssignListToListControl(cmbAcc_Tot, UtilsMain.YesNoList());
      ListControlItem.AssignListToDgvcCombo(dgvcAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
      ListControlItem.AssignListToDgvcCombo(dgvcAcc_TypeImpo, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));

      // Only the opening-balance grid flags added and deleted rows. The other two grids' binding
      // lists forbid new rows, and the profit list also forbids removal, so cell edits are their
      // only changes.
      dgvOpngBal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgvOpngBal.UserAddedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
      dgvOpngBal.UserDeletingRow += new DataGridViewRowCancelEventHandler(ControlsChangedHandler);
      dgvProfitRatio.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgvImportData.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      tabControl.Deselecting += new TabControlCancelEventHandler(DeselectingTabControl);
      ResumeLayout(false);
    }

    /// <summary>
    /// If the load failed the form closes at once. Otherwise the flag is cleared and the visible
    /// tab's Save button starts disabled.
    /// </summary>
    private void ShownFrmClyAcc(object sender, EventArgs e) {
      RetrieveData();
      if (mCloseThisForm) { Close(); }
      mControlsChanged = false;
      SetCurrTabSaveButton(false);
    }

    /// <summary>
    /// Year code passed to every retrieve and save: 2 when the next-year box is ticked, otherwise
    /// 1.
    /// </summary>
    private int GetYearCN() {
      if (cbxNextYear.Checked) {
        return 2;
      } else {
        return 1;
      }
    }

    /// <summary>
    /// Rebuilds the account tree with three levels: one root per GroupTypes.GrpTypeDesc entry,
    /// groups under the root at index Grp_Catgory - 1, and accounts under their group. Any
    /// exception is handed to HandleException and sets mCloseThisForm, so a bad category index or
    /// unknown group id ends here.
    /// </summary>
    private void RetrieveData() {
      try {
        tvAccountList.Nodes.Clear();
        for (int i = 0; i < GroupTypes.GrpTypeDesc.Length; i++) {
          TreeNode lNode = new TreeNode(GroupTypes.GrpTypeDesc[i]);
          tvAccountList.Nodes.Add(lNode);
        }
        FaClyAccInfo lFaCly = mFaDataMngr.FaClyAccRetrieve(GetYearCN());

        // With no groups on file, the user chooses which template FaClyAccTemplate builds. The
        // answer is passed as a bool and the result is used just as a retrieved master would be.
        if (lFaCly.MstClyGrpMn == null || lFaCly.MstClyGrpMn.Length == 0) {
          DialogResult lAnsCopyCommon = MessageBox.Show(
            "The ACCOUNT Master for this File # is presently Empty !!"
            + "\n\nWould you like to Copy the Preformat Accounts for this File # ??"
            + "\n( Clicking 'No' will Copy only the Preformat ACCOUNTS. . . )"
            , "Copy Common ACCOUNTS for  File # " + mClientInterface.CurrentClient.Cust_Cd + " ??"
            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
          lFaCly = mFaDataMngr.FaClyAccTemplate(GetYearCN(), (lAnsCopyCommon == DialogResult.Yes));
        }

        List<Fa_Cly_Group> lFaClyGrps = new List<Fa_Cly_Group>(lFaCly.MstClyGrpMn);
        cmbFa_Grp_Id.DataSource = lFaClyGrps;
        cmbFa_Grp_Id.DisplayMember = "Grp_Name";
        cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";

        TreeNode lFaGrpSel = null;
        // Groups are sorted by their group order before they are added, so each category lists its
        // groups in that order.
        FaClyGroupColl lFilteredGrps = new FaClyGroupColl(lFaCly.MstClyGrpMn);
        lFilteredGrps.SortByGroupOrder();

        foreach (Fa_Cly_Group lFaGrp in lFilteredGrps) {
          TreeNode lChild = new TreeNode(lFaGrp.Grp_Name);
          lChild.Tag = lFaGrp;
          // Categories are numbered from 1, so category 1 goes under the first root node.
          tvAccountList.Nodes[lFaGrp.Grp_Catgory - 1].Nodes.Add(lChild);
          dicFaGroups[lFaGrp.Fa_Grp_Id] = lChild;
          dicFaGroupObjs[lFaGrp.Fa_Grp_Id] = lFaGrp;
          // Remembers the node of the last saved group so it can be expanded once the tree is
          // complete.
          if (lFaGrp.Fa_Grp_Id == mLastFaGrpId) {
            lFaGrpSel = lChild;
          }
        }

        Parameter[] lParamAccOpt = ((ParamColl)MasterParams.Instance).FilterByAccOptions();
        List<ListControlItem> lListAccOption = new List<ListControlItem>();
        // The first entry, "--" with an empty value, lets an account have no income tax link.
        lListAccOption.Add(new ListControlItem("--", string.Empty));
        foreach (Parameter lParamAcc in lParamAccOpt) {
          String lAcc_Opt = lParamAcc.P_Acc_Option.Split(";".ToCharArray(), 1)[0];
          lListAccOption.Add(new ListControlItem(lAcc_Opt, lParamAcc.P_Fix_Cd));
        }
        ListControlItem.AssignListToListControl(cmbP_Fix_Cd, lListAccOption);
        
        mDupNames.Clear();
        mDupNames.AddRange(lFaCly.MstClyAccMn);
        // Sorted by group before the nodes are added, so accounts appear under each group in that
        // sort order. The lookup throws if an account's group id was never loaded.
        mDupNames.SortByGroups(dicFaGroupObjs);
        
        foreach (Fa_Cly_Acc lClyAcc in mDupNames) {
          TreeNode lChild = new TreeNode(lClyAcc.Acc_Name);
          lChild.Tag = lClyAcc;
          TreeNode lFaGrp = dicFaGroups[lClyAcc.Fa_Grp_Id];
          lFaGrp.Nodes.Add(lChild);
        }

        if (lFaGrpSel != null) {
          lFaGrpSel.Parent.Expand();
          lFaGrpSel.Expand();
        }
        // OrderAccounts runs on the finished tree so stored orders match node positions.
        // SetNewAccount then clears the edit panel to a blank account.
        OrderAccounts();
        SetNewAccount();
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      } catch (Exception lEx) {
        mClientInterface.HandleException(lEx);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// The group column gets a placeholder "--" group inserted ahead of the real groups. The
    /// accounts come from a fresh retrieve, not from the tree.
    /// </summary>
    private void RetrieveOpngBals() {
      try {
        mClyAccs.Clear();
        FaClyAccInfo lFaCly = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
        
        List<Fa_Cly_Group> lFaClyGrps = new List<Fa_Cly_Group>(lFaCly.MstClyGrpMn);
        Fa_Cly_Group lChooseGroup = new Fa_Cly_Group();
        lChooseGroup.Grp_Name = "--";
        lFaClyGrps.Insert(0, lChooseGroup);
        dgvcFa_Grp_Id.DataSource = lFaClyGrps;
        dgvcFa_Grp_Id.DisplayMember = "Grp_Name";
        dgvcFa_Grp_Id.ValueMember = "Fa_Grp_Id";

        mClyAccs.AddRange(lFaCly.MstClyAccMn);
        mClyAccs.SortByGroups(dicFaGroupObjs);
        mblClyAccs = new BindingList<Fa_Cly_Acc>(mClyAccs);
        dgvOpngBal.DataSource = mblClyAccs;
        
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      } catch (Exception lEx) {
        mClientInterface.HandleException(lEx);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Loads only accounts with Acc_Type 1. The binding list blocks adding and removing rows, so
    /// only the ratios can be edited.
    /// </summary>
    private void RetrieveCapitalAccs() {
      try {
        mClyAccsProfRatio.Clear();
        FaClyAccInfo lFaCly = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
       
        foreach (Fa_Cly_Acc lFaAcc in lFaCly.MstClyAccMn) {
          if (lFaAcc.Acc_Type == 1) {
            mClyAccsProfRatio.Add(lFaAcc);
          }
        }

        mblClyAccsProfRatio = new BindingList<Fa_Cly_Acc>(mClyAccsProfRatio);
        mblClyAccsProfRatio.AllowNew = false;
        mblClyAccsProfRatio.AllowRemove = false;
        dgvProfitRatio.DataSource = mblClyAccsProfRatio;
        
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      } catch (Exception lEx) {
        mClientInterface.HandleException(lEx);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Starts from the existing accounts of the year. Rows read from a CSV file are appended to
    /// this list by ClickBtnImport.
    /// </summary>
    private void RetrieveImportData() {
      try {
        mClyAccsImport.Clear();
        FaClyAccInfo lFaCly = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
        
        List<Fa_Cly_Group> lFaClyGrps = new List<Fa_Cly_Group>(lFaCly.MstClyGrpMn);
        Fa_Cly_Group lChooseGroup = new Fa_Cly_Group();
        lChooseGroup.Grp_Name = "--";
        lFaClyGrps.Insert(0, lChooseGroup);
        dgvcFa_Grp_IdImport.DataSource = lFaClyGrps;
        dgvcFa_Grp_IdImport.DisplayMember = "Grp_Name";
        dgvcFa_Grp_IdImport.ValueMember = "Fa_Grp_Id";

        mClyAccsImport.AddRange(lFaCly.MstClyAccMn);
        mClyAccsImport.SortByGroups(dicFaGroupObjs);
        mblClyAccsImport = new BindingList<Fa_Cly_Acc>(mClyAccsImport); 
        mblClyAccsImport.AllowNew = false;
        dgvImportData.DataSource = mblClyAccsImport;

        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      } catch (Exception lEx) {
        mClientInterface.HandleException(lEx);
        mCloseThisForm = true;
      }
    }

    private bool ControlsChanged {
      get { return mControlsChanged; }
      // Setting true also enables the visible tab's Save button. Setting false leaves the button
      // alone, so callers disable it with SetCurrTabSaveButton(false).
      set {
        mControlsChanged = value;
        if (value) { SetCurrTabSaveButton(true); }
      }
    }

    /// <summary>
    /// Touches only the button on the selected tab. Buttons on other tabs keep whatever state they
    /// had.
    /// </summary>
    private void SetCurrTabSaveButton(bool bSave) {
      if (tabControl.SelectedTab == tpFaClyAcc) {
        btnSave.Enabled = bSave;
      } else if (tabControl.SelectedTab == tpFaClyOpngB) {
        btnSaveOpng.Enabled = bSave;
      } else if (tabControl.SelectedTab == tpProfitRatio) {
        btnSavePRatio.Enabled = bSave;
      } else if(tabControl.SelectedTab == tpImportData) {
        btnSaveImport.Enabled = bSave;
      }
    }

    /// <summary>
    /// Shared by grid events and BindingForm's change event. Its parameter type lets it serve every
    /// event-args type hooked in CustomInitialize.
    /// </summary>
    private void ControlsChangedHandler(Object pSender, EventArgs pEvent) { ControlsChanged = true; SetCurrTabSaveButton(true); }

    /// <summary>
    /// Collects every failure into one message box. For example, an empty name and no account type
    /// gives "Errors :" followed by both lines. The duplicate test compares the trimmed input with
    /// each other loaded account's name, case-sensitively, and skips the current account by
    /// reference.
    /// </summary>
    private bool FormValidated() {
      bool lIsValid = true;
      StringBuilder lErrorMssg = new StringBuilder();
      lErrorMssg.Append("Errors :\n");

      string lAcc_Name = tbAcc_Name.Text.Trim();

      if (lAcc_Name.Equals(string.Empty)) { lIsValid = false; lErrorMssg.Append("\nAccountName Can Not be Empty !!"); }
      foreach (Fa_Cly_Acc lAccs in mDupNames) { 
        if (lAccs != CurrentClyAcc && lAccs.Acc_Name.Equals(lAcc_Name)) { 
          lIsValid = false;
          lErrorMssg.Append("\nDuplicate Account Name !!");
          break;
        }
      }
      if (cmbFa_Grp_Id.SelectedIndex == -1) { lIsValid = false; lErrorMssg.Append("\nSelect a Valid Group Category !!"); }
      if (cmbAcc_Type.SelectedIndex == -1) { lIsValid = false; lErrorMssg.Append("\nSelect a Valid A/c Type !!"); }
      if (!lIsValid) { MessageBox.Show(lErrorMssg.ToString()); }
      return lIsValid;
    }

    private void ClickBtnSave(object sender, EventArgs e) { DoSave(); }
    /// <summary>
    /// Returns false when nothing changed, validation fails or the save throws. The group id is
    /// read before WriteValue so a move can be detected. A moved account goes last in its new
    /// group: if that group's node has 4 children, Acc_Order becomes 5. The Save/Update button text
    /// set by SetNewAccount or LoadAccountForUpdate picks the message wording.
    /// </summary>
    private bool DoSave() {
      bool lSaved = true;
      if (ControlsChanged && FormValidated()) {
        try {
          long lLastGrpId = CurrentClyAcc.Fa_Grp_Id;
          mFormMstAcc.WriteValue(this, CurrentClyAcc);
          if (lLastGrpId != CurrentClyAcc.Fa_Grp_Id) {
            CurrentClyAcc.Acc_Order = dicFaGroups[CurrentClyAcc.Fa_Grp_Id].Nodes.Count + 1;
          }
          FaClyAccInfo lFaClyAccInfo = new FaClyAccInfo();
          lFaClyAccInfo.MstClyAccMn = new Fa_Cly_Acc[] { CurrentClyAcc };
          lFaClyAccInfo.SetCustIdAndYear(mDataMngr.CurrentClient.Cust_Id, GetYearCN());
          mFaDataMngr.FaClyAccSave(lFaClyAccInfo);
          mLastFaGrpId = (long)cmbFa_Grp_Id.SelectedValue;

          string lSavedOrUpdate = (btnSave.Text == "Save") ? "Saved . . ." : "Updated . . .";
          MessageBox.Show("COMMON ACCOUNT " + lSavedOrUpdate, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          RetrieveData();
          ControlsChanged = false;
          SetCurrTabSaveButton(false);
        } catch (Exception lEx) {
          lSaved = false;
          mClientInterface.HandleException(lEx);
        }
      } else { lSaved = false; }
      return lSaved;
    }

    /// <summary>
    /// With no pending changes the close goes ahead without asking. Answering No disposes the form
    /// and lets the close continue.
    /// </summary>
    private void FrmClosing(object sender, FormClosingEventArgs e) {
      if (ControlsChanged) {
        DialogResult lSaveChanges = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        // Yes runs the visible tab's save, and the close is cancelled when it fails or leaves
        // changes unsaved.
        if (lSaveChanges.Equals(DialogResult.Yes)) { e.Cancel = !DoSaveCurrTab() || ControlsChanged; }
        else { Dispose(true); }
      }
    }

    /// <summary>
    /// The master tab is the fallback when no grid tab is selected.
    /// </summary>
    private bool DoSaveCurrTab() {
      if (tabControl.SelectedTab == tpFaClyOpngB) { return DoSaveOpng(); }
      if (tabControl.SelectedTab == tpProfitRatio) { return DoSaveProfitRatio(); }
      if (tabControl.SelectedTab == tpImportData) { return DoSaveImportData(); }
      return DoSave();
    }

    private void ClickBtnNew(object sender, EventArgs e) { SetNewAccount(); }
    /// <summary>
    /// The flag is cleared before the account is replaced so the CurrentClyAcc setter does not
    /// prompt. Delete is disabled because a blank account is not stored yet.
    /// </summary>
    private void SetNewAccount() {
      ControlsChanged = false;
      this.CurrentClyAcc = new Fa_Cly_Acc();
      btnDelete.Enabled = false;
      btnSave.Text = "Save";
    }

    /// <summary>
    /// Deletes the bound account after confirmation and rebuilds the tree, which also resets the
    /// panel to a new account.
    /// </summary>
    private void ClickBtnDelete(object sender, EventArgs e) {
      DialogResult lDel = MessageBox.Show(Messages.FrmClyAcc_MsgDelete, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (lDel.Equals(DialogResult.Yes)) {
        try {
          FaClyAccInfo lFaClyAccInfo = new FaClyAccInfo();
          lFaClyAccInfo.MstClyAccMn = new Fa_Cly_Acc[] { CurrentClyAcc };
          mFaDataMngr.FaClyAccDelete(lFaClyAccInfo);
          ControlsChanged = false;
          RetrieveData();
        } catch (Exception lEx) {
          mClientInterface.HandleException(lEx);
        }
      }
    }

    /// <summary>
    /// Gives every account node an Acc_Order equal to its 1-based position in its group and saves
    /// only the ones that changed, in one batch. For example, after deleting B from A(1), B(2),
    /// C(3), C is at index 1 and is saved with order 2. A save error is reported, and the tree
    /// keeps its new order.
    /// </summary>
    private void OrderAccounts() {
      List<Fa_Cly_Acc> lOrderedAccs = new List<Fa_Cly_Acc>();

      foreach (TreeNode lGrp in tvAccountList.Nodes) {
        foreach (TreeNode lTree in lGrp.Nodes) {
          for (int lIdx = 0; lIdx < lTree.Nodes.Count; lIdx++) {
            TreeNode lFaClyAcc = lTree.Nodes[lIdx];
            Fa_Cly_Acc lAcc = (Fa_Cly_Acc)lFaClyAcc.Tag;
            if (lIdx + 1 != lAcc.Acc_Order) {
              lAcc.Acc_Order = lIdx + 1;
              lOrderedAccs.Add(lAcc);
            }
          }
        }
      }

      if (lOrderedAccs.Count > 0) {
        try {
          FaClyAccInfo lAccInfo = new FaClyAccInfo();
          lAccInfo.MstClyAccMn = lOrderedAccs.ToArray();
          mFaDataMngr.FaClyAccSave(lAccInfo);
        } catch (Exception lEx) {
          mClientInterface.HandleException(lEx);
        }
      }
    }

    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
      UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
    }

    /// <summary>
    /// Only account nodes, which have both a parent and a grandparent, start a move. Category and
    /// group nodes start a drag with no allowed effect.
    /// </summary>
    private void ItemDragTreeView(object sender, ItemDragEventArgs e) {
      if (e.Item is TreeNode) {
        TreeNode lItem = (TreeNode)e.Item;
        if (lItem.Parent != null && lItem.Parent.Parent != null) {
          tvAccountList.DoDragDrop(e.Item, DragDropEffects.Move);
        } else {
          tvAccountList.DoDragDrop(e.Item, DragDropEffects.None);
        }
      }
    }

    private void DragEnterTreeView(object sender, DragEventArgs e) {
      if (e.Data.GetDataPresent(typeof(TreeNode))) {
        e.Effect = DragDropEffects.Move;
      } else {
        e.Effect = DragDropEffects.None;
      }
    }
    /// <summary>
    /// Dropping on empty space moves the account to the end of its group. Otherwise a clone is
    /// inserted before the original is removed. Moving down from index 1 onto index 3 inserts at 4,
    /// and after the removal the account sits at 3, just after the target. Moving up from 3 onto 1
    /// inserts at 1, before the target. OrderAccounts then renumbers and saves the group.
    /// </summary>
    private void DragDropTreeView(object sender, DragEventArgs e) {
      TreeNode lSourceNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
      Point lPoint = tvAccountList.PointToClient(new Point(e.X, e.Y));
      TreeNode lDestNode = tvAccountList.GetNodeAt(lPoint);

      if (lDestNode == null) {
        TreeNode lSourceParent = lSourceNode.Parent;
        lSourceNode.Remove();
        lSourceParent.Nodes.Add(lSourceNode);
      } else {
        int lIndex = lDestNode.Index;
        if (lIndex > lSourceNode.Index) { lIndex++; }
        TreeNode lNewNode = (TreeNode)lSourceNode.Clone();
        lSourceNode.Parent.Nodes.Insert(lIndex, lNewNode);
        lSourceNode.Remove();
      }
      OrderAccounts();
    }

    /// <summary>
    /// Allows a move only over another account node in the same group as the dragged node, and
    /// scrolls that node into view.
    /// </summary>
    private void DragOverTreeView(object sender, DragEventArgs e) {
      if (!e.Data.GetDataPresent(typeof(TreeNode))) {
        e.Effect = DragDropEffects.None;
        return;
      }
      TreeNode lSourceNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
      Point lPoint = tvAccountList.PointToClient(new Point(e.X, e.Y));
      TreeNode lDestNode = tvAccountList.GetNodeAt(lPoint);
      if (lDestNode != null && lDestNode.Parent != null && lDestNode.Parent.Parent != null 
          && lSourceNode.Parent == lDestNode.Parent) {
        e.Effect = DragDropEffects.Move;
        lDestNode.EnsureVisible();
      } else {
        e.Effect = DragDropEffects.None;
      }
    }

    private void DblClickTreeView(object sender, EventArgs e) { LoadAccountForUpdate(); }
    /// <summary>
    /// Only account nodes load into the panel. The button reads "Update" before the setter runs, so
    /// DoSave reports an update.
    /// </summary>
    private void LoadAccountForUpdate() {
      TreeNode lNode = tvAccountList.SelectedNode;
      if (lNode != null && lNode.Parent != null && lNode.Parent.Parent != null) {
        btnSave.Text = "Update";
        this.CurrentClyAcc = (Fa_Cly_Acc)lNode.Tag;
      }
    }
    private void KeyUpTreeView(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        LoadAccountForUpdate();
      }
    }

    /// <summary>
    /// Reloads the master tree for the newly chosen year, whichever tab is showing.
    /// </summary>
    private void ccCbxNextYr(object sender, EventArgs e) { RetrieveData(); }

    private void ClickBtnSaveOpng(object sender, EventArgs e) { DoSaveOpng(); }
    /// <summary>
    /// Saves every row of the grid, changed or not, only when changes exist and the balances net to
    /// zero. It returns false only when the save throws. When nothing changed, or the balances do
    /// not tally, it returns true and the flag is left as it was. The grid is detached during the
    /// save and bound again afterwards.
    /// </summary>
    private bool DoSaveOpng() {
      bool lSaved = true;
      if (ControlsChanged && TalliedOpngBal()) {
        try {
          dgvOpngBal.DataSource = null;
          FaClyAccInfo lFaClyAcc = new FaClyAccInfo();
          lFaClyAcc.MstClyAccMn = mClyAccs.ToArray();
          mFaDataMngr.FaClyAccSave(lFaClyAcc);
          string lClientName = mClientInterface.CurrentClient.Cust_Cd;
          MessageBox.Show("OPENING BALANCE Module for Client  '" + lClientName + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          dgvOpngBal.DataSource = mblClyAccs;
          ControlsChanged = false;
          btnSaveOpng.Enabled = false;
        } catch (Exception lEx) {
          lSaved = false;
          mClientInterface.HandleException(lEx);
        }
      }
      return lSaved;
    }

    /// <summary>
    /// Adds the balances as whole hundredths, so the debits and credits (negative) must cancel
    /// exactly. For example, 1500.50 and -1500.25 give 150050 - 150025 = 25, shown as "Excess
    /// Current Debit : 0.25/-". New rows with Cust_Id -1 get the client id and year code even when
    /// the check fails.
    /// </summary>
    private bool TalliedOpngBal() {
      bool lIsTallied = true;
      double lDiffOpen = 0;
      foreach (Fa_Cly_Acc lFaClyAcc in mblClyAccs) {
        lDiffOpen += Convert.ToInt64(lFaClyAcc.Opng_Bal * 100);
        if (lFaClyAcc.Cust_Id == -1) {
          lFaClyAcc.Cust_Id = mClientInterface.CurrentClient.Cust_Id;
          lFaClyAcc.Year_CN = GetYearCN();
        }
      }
      if (lDiffOpen != 0) {
        lIsTallied = false;
        string lMssg = "\n\nExcess Current " + ((lDiffOpen > 0) ? "Debit : " : "Credit : ") + (lDiffOpen / 100) + "/-";
        MessageBox.Show("Opening Balance Differences  ???" + lMssg, "Validation Error . . .", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
      return lIsTallied;
    }

    /// <summary>
    /// Zeros the opening balance of every row in memory only. Nothing is stored until Save is
    /// pressed, and setting the flag enables that button.
    /// </summary>
    private void ClickBtnClearOpng(object sender, EventArgs e) {
      string lFinancialYr = "[" + (cbxNextYear.Checked ? Constants.FinYear + "]" : Constants.FinYrNext + "]");

      DialogResult lRes = MessageBox.Show(
        "All ACCOUNT's Opening Balances for the Assessment Year " + lFinancialYr
        + " will be Initialised !!" + "\n\nSure  . . .  Continue to Start Fresh ??"
        , "Clear  For  Fresh  Opening  Balances . . .", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

      if (lRes == DialogResult.Yes) {
        foreach (Fa_Cly_Acc lFaClyAcc in mblClyAccs) { lFaClyAcc.Opng_Bal = 0; }
        mblClyAccs.ResetBindings();
        ControlsChanged = true;
      }
    }

    private void ClickBtnSaveProfitRatio(object sender, EventArgs e) { DoSaveProfitRatio(); }
    /// <summary>
    /// A total other than 100 only warns, and the ratios are still saved. For example, 60 and 30
    /// show "[90% ]" and then save.
    /// </summary>
    private bool DoSaveProfitRatio() {
      bool lSaved = true;
      if (ControlsChanged) {
        try {
          FaClyAccInfo lFaClyAcc = new FaClyAccInfo();
          double lProfitRatioTotal = 0;
          foreach (Fa_Cly_Acc lPRatio in mClyAccsProfRatio) { lProfitRatioTotal += lPRatio.Profit_Ratio; }
          if (lProfitRatioTotal != 100) { 
            MessageBox.Show("Total PROFIT RATIO is not 100%  [" + lProfitRatioTotal + "% ]", Messages.Gen_HdgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          lFaClyAcc.MstClyAccMn = mClyAccsProfRatio.ToArray();
          mFaDataMngr.FaClyAccSave(lFaClyAcc);
          string lClientName = mClientInterface.CurrentClient.Cust_Cd;
          MessageBox.Show("PROFIT RATIO Module for Client  '" + lClientName + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          ControlsChanged = false;
          btnSavePRatio.Enabled = false;
        } catch (Exception lEx) {
          lSaved = false;
          mClientInterface.HandleException(lEx);
        }
      }
      return lSaved;
    }

    /// <summary>
    /// The serializer is told there is no header line. Rows read from the file are appended to the
    /// current list, and the stream is closed before the grid refreshes. The flag is set only when
    /// at least one row was read.
    /// </summary>
    private void ClickBtnImport(object sender, EventArgs e) {
      if(ofdCsvImport.ShowDialog() == DialogResult.OK) {
        CsvSerializer<Fa_Cly_Acc> lCsSerializer = new CsvSerializer<Fa_Cly_Acc>();
        lCsSerializer.HeaderLine = false;
        try {
          Fa_Cly_Acc[] lImportItems;
          using (FileStream lStream = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read)) {
            lImportItems = lCsSerializer.Deserialize(lStream);
          }
          MessageBox.Show("FOUND Entries : " + lImportItems.Length, "Importing Accounts Data . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);

          mClyAccsImport.AddRange(lImportItems);          
          mblClyAccsImport.ResetBindings();

          if (lImportItems.Length > 0) { ControlsChanged = true; }
        } catch (Exception lEx) {
          mClientInterface.HandleException(lEx);
        }
      }
    }

    private void ClickBtnSaveImportData(object sender, EventArgs e) { DoSaveImportData(); }

    /// <summary>
    /// Filtering removes rejected rows from mClyAccsImport itself, so the grid is refreshed before
    /// saving. Existing accounts in the list are saved along with the kept imports.
    /// </summary>
    private bool DoSaveImportData() {
      bool lSaved = true;
      if (ControlsChanged) {
        try {
          FaClyAccInfo lFaClyAcc = new FaClyAccInfo();
          lFaClyAcc.MstClyAccMn = FilterBadDataBeforeSave(mClyAccsImport);
          mblClyAccsImport.ResetBindings();
          mFaDataMngr.FaClyAccSave(lFaClyAcc);
          string lClientName = mClientInterface.CurrentClient.Cust_Cd;
          MessageBox.Show("IMPORT DATA Module for Client  '" + lClientName + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          ControlsChanged = false;
          btnSaveImport.Enabled = false;
        } catch (Exception lEx) {
          lSaved = false;
          mClientInterface.HandleException(lEx);
        }
      }
      return lSaved;
    }

    /// <summary>
    /// Only new rows (Cust_Id -1) are checked. One is dropped when both balances are zero, its name
    /// has no content, or its group is -1; otherwise it gets the client id and year code. For
    /// example, a new row named Rent in group 5 with zero balances is dropped, but with an opening
    /// balance of 100 it is kept. Removal happens in a second loop so the list is not changed while
    /// it is being enumerated.
    /// </summary>
    private Fa_Cly_Acc[] FilterBadDataBeforeSave(List<Fa_Cly_Acc> pList) {
      List<Fa_Cly_Acc> lFilterdList = new List<Fa_Cly_Acc>();

      foreach(Fa_Cly_Acc lFaAcc in pList) {
        if(lFaAcc.Cust_Id == -1 && (lFaAcc.Opng_Bal == 0 && lFaAcc.Prvs_Bal == 0 || !UtilsString.HasContent(lFaAcc.Acc_Name) || lFaAcc.Fa_Grp_Id == -1)) {
          lFilterdList.Add(lFaAcc);
        } else if(lFaAcc.Cust_Id == -1) {
          lFaAcc.Cust_Id = mClientInterface.CurrentClient.Cust_Id;
          lFaAcc.Year_CN = GetYearCN();
        }
      }
      foreach (Fa_Cly_Acc lFaAcc in lFilterdList) {  pList.Remove(lFaAcc); }
      return pList.ToArray();
    }

    /// <summary>
    /// With pending changes, No keeps the user on the tab. Yes lets the switch go ahead without
    /// saving, and the next tab's retrieve then clears the flag.
    /// </summary>
    private void DeselectingTabControl(object sender, TabControlCancelEventArgs e) {
      if (ControlsChanged) {
        DialogResult lSaveChanges = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        e.Cancel = lSaveChanges != DialogResult.Yes;
      }
    }

    /// <summary>
    /// Every selection reloads that tab from storage, so edits left behind on the previous tab are
    /// dropped.
    /// </summary>
    private void sicTabControl(object sender, EventArgs e) {
      if (tabControl.SelectedTab == tpFaClyAcc) {
        RetrieveData();
      } else if (tabControl.SelectedTab == tpFaClyOpngB) {
        RetrieveOpngBals();
      } else if (tabControl.SelectedTab == tpProfitRatio) {
        RetrieveCapitalAccs();
      } else if (tabControl.SelectedTab == tpImportData) {
        RetrieveImportData();
      }
    }



  }
}
