/*
 * Maintains a client's chart of accounts across four tabs: a master editor built around a
 * category, group and account tree, an opening-balance grid, a profit-ratio grid for accounts
 * whose Acc_Type is 1, and a CSV import grid. When a tab is selected, it loads its own list of
 * accounts from mFaDataMngr.FaClyAccRetrieve for the year picked by cbxNextYear, and it writes
 * changes back through FaClyAccSave. All tabs share one dirty flag, ControlsChanged. That flag
 * enables the visible tab's save button and drives the unsaved-data prompts when the user switches
 * account, switches tab or closes the form. RetrieveData must run before the opening-balance and
 * import tabs load, because their sorting reads the group lookup it fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;
using ixdeVo.Library;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using abstraction.tattva.csv;
using System.IO;

namespace ixdeVo.Forms0708
{
    /// <summary>
    /// Summary description for FrmFaClyAcc.
    /// </summary>
    public class FrmFaClyAcc : Form
    {

        #region "Instance Fields...  "

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAccountList;
        private System.Windows.Forms.Button btnImportCsv;
        private System.Windows.Forms.Label lblAcc_Addrs;
        private System.Windows.Forms.TabPage tpProfitRatio;
        private System.Windows.Forms.TextBox tbAcc_Name;
        private System.Windows.Forms.TextBox tbAcc_Pan;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblOpng_Bal;
        private System.Windows.Forms.ComboBox cmbFa_Grp_Id;
        private System.Windows.Forms.Button btnSavePRatio;
        private System.Windows.Forms.Label lblAccType;
        private System.Windows.Forms.CheckBox cbxNextYear;
        private System.Windows.Forms.Button btnSaveOpng;
        private System.Windows.Forms.TabPage tpFaClyOpngB;
        private System.Windows.Forms.Label lblOpenBalMssg;
        private System.Windows.Forms.TextBox tbOpng_Bal;
        private System.Windows.Forms.Label lblPrvs_Bal;
        private System.Windows.Forms.Label lblAcc_Pan;
        private System.Windows.Forms.TreeView tvAccountList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabPage tpFaClyAcc;
        private System.Windows.Forms.ComboBox cmbAcc_Type;
        private System.Windows.Forms.TextBox tbPrvs_Bal;
        private System.Windows.Forms.ComboBox cmbP_Fix_Cd;
        private System.Windows.Forms.Label lblP_Fix_Cd;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSaveImport;
        private System.Windows.Forms.TextBox tbAcc_Addrs;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblGroupCode;
        private System.Windows.Forms.TabPage tpImportData;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.Button btnClearOpng;
        private System.Windows.Forms.Label lblOpngBal;
        private System.Windows.Forms.DataGridView dgvOpngBal;
        private System.Windows.Forms.Label lblProfitRatio;
        private System.Windows.Forms.DataGridView dgvProfitRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_NamePRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProfit_Ratio;
        private System.Windows.Forms.Label lblImportData;
        private System.Windows.Forms.DataGridView dgvImportData;
        private System.Windows.Forms.ComboBox cmbAcc_Tot;
        private System.Windows.Forms.Label lblAcc_Tot;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcFa_Grp_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_Name;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOpng_Bal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrvs_Bal;
        private System.Windows.Forms.OpenFileDialog ofdCsvImport;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcFa_Grp_IdImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_NameImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcOpng_BalImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrvs_BalImport;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_TypeImpo;
        
        //to stop exit from  this  form  if  someb's online  data  /  communication  lost  . . .
        private bool mCloseThisForm;
        /// <summary>
        /// Shared dirty flag for whichever tab is visible. Write it through the ControlsChanged
        /// property so that setting it to true also enables that tab's save button.
        /// </summary>
        private bool mControlsChanged;
      
        /// <summary>
        /// Account currently bound to the master-tab controls. It is either a fresh Fa_Cly_Acc from
        /// SetNewAccount or the Tag of a tree node loaded for update.
        /// </summary>
        private Fa_Cly_Acc mCurrentMstAcc;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private iFaDataMngr mFaDataMngr;

        /// <summary>
        /// Group of the last account saved on the master tab. RetrieveData expands that group's
        /// node after a reload. The value -1 matches no group, so nothing is expanded before the
        /// first save.
        /// </summary>
        private long mLastFaGrpId = -1;

        //list of accounts & groups
        private FaClyAccColl mDupNames = new FaClyAccColl();
        /// <summary>
        /// Copies values between the master-tab controls and a Fa_Cly_Acc. It also raises the
        /// change events that mark the form dirty.
        /// </summary>
        private BindingForm mFormMstAcc = new BindingForm(typeof(Fa_Cly_Acc));

        /// <summary>
        /// Maps a group id to its tree node. Accounts are hung under these nodes, and DoSave counts
        /// the nodes under one to place an account last in a new group. An id with no entry throws
        /// on lookup.
        /// </summary>
        private Dictionary<long, TreeNode> dicFaGroups = new Dictionary<long, TreeNode>();
        
        /// <summary>
        /// Maps a group id to its group object. The grid tabs pass it to SortByGroups so their rows
        /// follow the same group sequence as the tree.
        /// </summary>
        private Dictionary<long, Fa_Cly_Group> dicFaGroupObjs = new Dictionary<long, Fa_Cly_Group>();

        //opening  balances
        private BindingList<Fa_Cly_Acc> mblClyAccs;
        /// <summary>
        /// Backing list for the opening-balance grid. mblClyAccs wraps this list rather than
        /// copying it, so rows edited or added in the grid land here and DoSaveOpng saves them.
        /// </summary>
        private FaClyAccColl mClyAccs = new FaClyAccColl();

        //profit  ratio section
        private BindingList<Fa_Cly_Acc> mblClyAccsProfRatio;
        /// <summary>
        /// Backing list for the profit-ratio grid. It holds only the type-1 accounts picked out by
        /// RetrieveCapitalAccs.
        /// </summary>
        private FaClyAccColl mClyAccsProfRatio = new FaClyAccColl();

        //import section
        private BindingList<Fa_Cly_Acc> mblClyAccsImport;
        /// <summary>
        /// Backing list for the import grid. It starts with every stored account, and
        /// ClickBtnImport appends the CSV rows to it.
        /// </summary>
        private FaClyAccColl mClyAccsImport = new FaClyAccColl();
        
        #endregion "Instance Fields...  "
        
        #region "Constructors . . . "
        /// <summary>
        /// Stores the client and data managers before building controls, because CustomInitialize
        /// styles them through mGuiMngr. No data is loaded here; loading waits for the Shown event.
        /// </summary>
        public FrmFaClyAcc(iClientInterface pClientInterface, iFaClientInterface pFaClient)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mFaDataMngr = pFaClient.DataMngr;
            InitializeComponent();
            CustomInitialize();

        }

        #endregion "Constructors . . .  "
        
        #region " Properties . . ."
        private Fa_Cly_Acc CurrentClyAcc
        {
            get { return mCurrentMstAcc; }
            set
            {
                // Starts as true so that, when nothing is dirty, the new account is bound without
                // any prompt.
                bool proceed = true;
                // Assigning the same reference is a no-op, so focus and binding stay as they are.
                if (mCurrentMstAcc != value)
                {
                    if (ControlsChanged)
                    {
                        // Button2 (No) is the default, so pressing Enter keeps the unsaved edits
                        // and leaves the old account bound.
                        DialogResult res = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        proceed = (res == DialogResult.Yes);
                    }
                    if (proceed)
                    {
                        // The change handler is detached around Bind and the flag is cleared
                        // afterwards, so the freshly bound values start out counted as unchanged.
                        mFormMstAcc.RemoveControlsChangedEvent(this, ControlsChangedHandler);
                        this.mCurrentMstAcc = value;
                        this.mFormMstAcc.Bind(this, mCurrentMstAcc);
                        this.mControlsChanged = false;
                        // Enabled for every bound account. SetNewAccount disables it again
                        // straight after for a brand-new account.
                        btnDelete.Enabled = true;
                        mFormMstAcc.AddControlsChangedEvent(this, ControlsChangedHandler);
                        tbAcc_Name.Focus();

                    }
                }
            }
        }


        #endregion " Properties . . ."
        
        #region "Methods . . ."
        //set  properties, events
        private void CustomInitialize()
        {
            this.SuspendLayout();
            // With auto-generation off, the grids show only the designer columns, each tied to a
            // property through its DataPropertyName.
            dgvOpngBal.AutoGenerateColumns = false;
            dgvProfitRatio.AutoGenerateColumns = false;
            dgvImportData.AutoGenerateColumns = false;
            mGuiMngr.SetFormProperties(this, cyraVel.Common.Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.FrmClyAcc_TipSaveAcc, false, cyraVel.Common.ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmClyAcc_TipDelete, false, cyraVel.Common.ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnNew, Messages.FrmClyAcc_TipNew, false, cyraVel.Common.ConstBttn.KlrClear, "btnClear", Cursors.Hand); mGuiMngr.SetButtonProperties(btnSaveOpng, Messages.FrmClyAcc_TipSaveOpngBal, false, cyraVel.Common.ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnClearOpng, Messages.FrmClyAcc_TipClearOpngBal, false, cyraVel.Common.ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnSaveImport, Messages.FrmClyAcc_TipSaveImport, false, cyraVel.Common.ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmClyAcc_TipImportCsv, false, cyraVel.Common.ConstBttn.KlrLoad, "btnClear", Cursors.Hand); mGuiMngr.SetButtonProperties(btnSavePRatio, Messages.FrmClyAcc_TipSaveRatio, false, cyraVel.Common.ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            ToolTip tip = new ToolTip();
            tip.SetToolTip(cmbFa_Grp_Id, Messages.FrmMstAcc_TipSelectGroup);
            tip.SetToolTip(cmbP_Fix_Cd, Messages.FrmMstAcc_TipSelectItLink);
            tip.SetToolTip(tvAccountList, Messages.FrmMstAcc_TipSelectAccount);
            tip.SetToolTip(tbPrvs_Bal, Messages.FrmClyAcc_TipPrvsYrAmt);
            // The tooltip is built once at startup from Constants.YearAssNext.
            string tipText = "For working of Ass.Year (" + Constants.YearAssNext + ") . . .";
            tip.SetToolTip(cbxNextYear, tipText);
            
            //fa  data
            ListControlItem.AssignListToListControl(this.cmbAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
            // The account-type lists for the master combo and both grid combo columns all come
            // from the same AccountTypes description/value pairs. That keeps a stored Acc_Type
            // showing the same text everywhere.
            ListControlItem.AssignListToListControl(this.cmbAcc_Tot, UtilsMain.YesNoList());
            
            //opng  bal grid
            ListControlItem.AssignListToDgvcCombo(dgvcAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
            
            //import  data
            ListControlItem.AssignListToDgvcCombo(dgvcAcc_TypeImpo, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
            
            //cell updated from any where  for   any  of  the  detailing  tabs  . . .
            dgvOpngBal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            
            //set  this  when  rows  can  be  added  /  deleted  in  grid  . . .
            dgvOpngBal.UserAddedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
            // Row add and delete events on this grid mark the form dirty. The other two grids only
            // react to cell edits.
            dgvOpngBal.UserDeletingRow += new DataGridViewRowCancelEventHandler(ControlsChangedHandler);
            
            //for  specific  columns
            dgvProfitRatio.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            // ControlsChangedHandler has the signature (Object, EventArgs), so delegate variance
            // lets this one method handle the cell, row and row-cancel events alike.
            dgvImportData.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            // Attached here rather than in the designer code. Tab switches therefore check the
            // dirty flag before sicTabControl reloads the next tab.
            tabControl.Deselecting += new TabControlCancelEventHandler(DeselectingTabControl);
            this.ResumeLayout(false);

        }

        //refresh and retrieve  data
        private void ShownFrmClyAcc(object sender, EventArgs e)
        {
            // The first load happens on Shown, not in the constructor, so any error dialog from
            // HandleException appears over a visible form.
            RetrieveData();
            if (mCloseThisForm)
            {
                // RetrieveData sets mCloseThisForm when loading throws. The form then closes at
                // once instead of staying open with a half-built tree.
                this.Close();
            }
            mControlsChanged = false;
            // Disables the master tab's save button, the tab selected at startup, until the user
            // edits something.
            this.SetCurrTabSaveButton(false);

        }

        //controls  for  this  year  /  the  next  year  condition  . . .
        private int GetYearCN()
        {
            // Returns 1 for the current year and 2 when the next-year box is ticked. Every
            // retrieve and save call passes this value.
            if (!cbxNextYear.Checked)
                return 1;
            else
                return 2;

        }

        //retrieve  data  from  data  source  (for the current or the next year)
        private void RetrieveData()
        {
            try
            {
                //add groups nodes - not from  db
                tvAccountList.Nodes.Clear();
                // Builds one top-level category node for each entry in GroupTypes.GrpTypeDesc.
                // Groups are later attached to these nodes by position.
                for (Int32 i = 0; i < GroupTypes.GrpTypeDesc.Length; i++)
                {
                    TreeNode newNode = new TreeNode(GroupTypes.GrpTypeDesc[i]);
                    tvAccountList.Nodes.Add(newNode);
                }
                
                // When the client has no groups at all, the user is asked and FaClyAccTemplate
                // supplies the starting groups and accounts. Answering Yes passes true.
                FaClyAccInfo accInfo = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
                //if client accounts master is empty then get common(1) ones . . .
                if (accInfo.MstClyGrpMn == null || accInfo.MstClyGrpMn.Length == 0)
                {
                    DialogResult res = MessageBox.Show("The ACCOUNT Master for this File # is presently Empty !!" +
                   "\n\nWould you like to Copy the Preformat Accounts for this File # ??" +
                   "\n( Clicking 'No' will Copy only the Preformat ACCOUNTS. . . )",
                   "Copy Common ACCOUNTS for  File # " + mClientInterface.CurrentClient.Cust_Cd + " ??",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    
                    accInfo = mFaDataMngr.FaClyAccTemplate(GetYearCN(), res == DialogResult.Yes);
                }

                // Groups go into the combo in the order the server returned them. Only the tree
                // uses the group-order sort below.
                List<Fa_Cly_Group> availableGroups = new List<Fa_Cly_Group>(accInfo.MstClyGrpMn);
                cmbFa_Grp_Id.DataSource = availableGroups;
                cmbFa_Grp_Id.DisplayMember = "Grp_Name";
                cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";
                
                TreeNode tNodeLast = null;
                //accounts sorted based on group order
                FaClyGroupColl grps = new FaClyGroupColl(accInfo.MstClyGrpMn);
                // Sorting before insertion makes the groups appear under each category in their
                // stored group order.
                grps.SortByGroupOrder();
                
                foreach (Fa_Cly_Group grp in grps)
                {
                    TreeNode tNode = new TreeNode(grp.Grp_Name);
                    tNode.Tag = grp;
                    
                    // Grp_Catgory is a 1-based category number. For example, category 2 lands
                    // under the second top-level node. A value of 0, or one above the category
                    // count, throws and ends in the catch block below.
                    tvAccountList.Nodes[grp.Grp_Catgory - 1].Nodes.Add(tNode);
                    dicFaGroups[grp.Fa_Grp_Id] = tNode;
                    dicFaGroupObjs[grp.Fa_Grp_Id] = grp;
                    // Remembers which group node to expand, so that after a save the tree reopens
                    // where the user was working.
                    if (grp.Fa_Grp_Id == mLastFaGrpId)
                    {
                        tNodeLast = tNode;
                    }
                }

                //paramater data - filtered as accountant option = "Y"
                Parameter[] paramOptList = MasterParams.Instance.FilterByAccOptions();
                {
                    List<ListControlItem> opts = new List<ListControlItem>();
                    // The first entry is a "--" placeholder for an account with no income-tax
                    // link.
                    opts.Add(new ListControlItem("--", string.Empty));
                    foreach (Parameter param in paramOptList)
                    {
                        string accOpt = param.P_Acc_Option.Split(";".ToCharArray(), 1)[0];
                        opts.Add(new ListControlItem(accOpt, param.P_Fix_Cd));
                    }
                    ListControlItem.AssignListToListControl(this.cmbP_Fix_Cd, opts);
                }
                
                //fill in master accounts
                (mDupNames).Clear();
                mDupNames.AddRange(accInfo.MstClyAccMn);
                mDupNames.SortByGroups(dicFaGroupObjs);
                
                foreach (Fa_Cly_Acc acc in mDupNames)
                {
                    TreeNode tNode = new TreeNode(acc.Acc_Name);
                    tNode.Tag = acc;
                    // Every account must belong to a group that was loaded above. An unknown
                    // Fa_Grp_Id throws KeyNotFoundException, which closes the form through the
                    // catch block.
                    TreeNode tn = dicFaGroups[acc.Fa_Grp_Id];
                    tn.Nodes.Add(tNode);
                }
                
                if (tNodeLast != null)
                {
                    // Expands both the category and the group, so the last-saved group's accounts
                    // are visible.
                    tNodeLast.Parent.Expand();
                    tNodeLast.Expand();
                }
                
                //allow  re-ordering  of  accounts
                this.OrderAccounts();
                
                // ControlsChanged is cleared first inside SetNewAccount, so a reload never shows
                // the unsaved-data prompt. Any pending master-tab edits are dropped.
                SetNewAccount();
                ControlsChanged = false;
                SetCurrTabSaveButton(false);
            }
            catch (Exception ex)
            {
                // Any load failure is reported and mCloseThisForm is set. ShownFrmClyAcc checks
                // this flag only after the first load.
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        //opening balances  value
        private void RetrieveOpngBals()
        {
            try
            {
                (mClyAccs).Clear();

                // Fetches a fresh copy of the accounts, separate from the tree's objects, so grid
                // edits do not touch the master-tab nodes until reloaded.
                FaClyAccInfo accInfo = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
                
                List<Fa_Cly_Group> availableGroups = new List<Fa_Cly_Group>(accInfo.MstClyGrpMn);
                {
                    //add  a  blank  entry
                    Fa_Cly_Group blank = new Fa_Cly_Group();
                    // A "--" group at index 0 gives grid rows a choice to display when they have
                    // no real group selected.
                    blank.Grp_Name = "--";
                    availableGroups.Insert(0, blank);
                    dgvcFa_Grp_Id.DataSource = availableGroups;
                    dgvcFa_Grp_Id.DisplayMember = "Grp_Name";
                    dgvcFa_Grp_Id.ValueMember = "Fa_Grp_Id";
                }
                
                (mClyAccs).AddRange(accInfo.MstClyAccMn);
                mClyAccs.SortByGroups(dicFaGroupObjs);

                // The BindingList wraps mClyAccs, so rows the user adds in the grid are appended
                // to mClyAccs itself.
                this.mblClyAccs = new BindingList<Fa_Cly_Acc>(mClyAccs);
                dgvOpngBal.DataSource = mblClyAccs;
                
                ControlsChanged = false;
                SetCurrTabSaveButton(false);
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }
		
        //profit sharing ratio
        private void RetrieveCapitalAccs()
        {
            try
            {
                (mClyAccsProfRatio).Clear();

                FaClyAccInfo accInfo = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
                //filter  capital  accounts  (proprietor_partner/partner)
                foreach (Fa_Cly_Acc clyAcc in accInfo.MstClyAccMn)
                {
                    // Only accounts whose Acc_Type equals 1 are offered for profit-ratio entry.
                    if (clyAcc.Acc_Type == 1)
                    {
                        (mClyAccsProfRatio).Add(clyAcc);
                    }
                }
                this.mblClyAccsProfRatio = new BindingList<Fa_Cly_Acc>(mClyAccsProfRatio);
                // Blocking add and remove keeps the grid to exactly the filtered accounts, so only
                // their ratios can change.
                mblClyAccsProfRatio.AllowNew = false;
                mblClyAccsProfRatio.AllowRemove = false;
                dgvProfitRatio.DataSource = mblClyAccsProfRatio;

                ControlsChanged = false;
                SetCurrTabSaveButton(false);
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        //import  data
        private void RetrieveImportData()
        {
            try
            {
                (mClyAccsImport).Clear();

                FaClyAccInfo accInfo = mFaDataMngr.FaClyAccRetrieve(GetYearCN());
                
                // Uses the same "--" placeholder group as the opening-balance grid, here for
                // imported rows whose group is not set yet.
                List<Fa_Cly_Group> availableGroups = new List<Fa_Cly_Group>(accInfo.MstClyGrpMn);
                {
                    //add  a  blank  entry
                    Fa_Cly_Group blank = new Fa_Cly_Group();
                    blank.Grp_Name = "--";
                    availableGroups.Insert(0, blank);
                    dgvcFa_Grp_IdImport.DataSource = availableGroups;
                    dgvcFa_Grp_IdImport.DisplayMember = "Grp_Name";
                    dgvcFa_Grp_IdImport.ValueMember = "Fa_Grp_Id";
                }
                
                (mClyAccsImport).AddRange(accInfo.MstClyAccMn);
                mClyAccsImport.SortByGroups(dicFaGroupObjs);
                mblClyAccsImport = new BindingList<Fa_Cly_Acc>(mClyAccsImport);
                // New rows cannot be typed in; rows reach this grid only from the database or from
                // a CSV file.
                mblClyAccsImport.AllowNew = false;
                dgvImportData.DataSource = mblClyAccsImport;
                
                ControlsChanged = false;
                SetCurrTabSaveButton(false);
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        //controls  changed  flag
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            // Setting true also enables the visible tab's save button. Setting false leaves the
            // button as it is, so callers disable it themselves with SetCurrTabSaveButton(false).
            set
            {
                mControlsChanged = value;
                if (value) { SetCurrTabSaveButton(true); }
            }
        }

        //set  form  components  for  current  tab  selection  . . .
        private void SetCurrTabSaveButton(bool bSave)
        {
            // Only the save button of the selected tab changes. Buttons on hidden tabs keep their
            // state until that tab reloads.
            if (tabControl.SelectedTab == tpFaClyAcc) { btnSave.Enabled = bSave; }
            else if (tabControl.SelectedTab == tpFaClyOpngB) { btnSaveOpng.Enabled = bSave; }
            else if (tabControl.SelectedTab == tpProfitRatio) { btnSavePRatio.Enabled = bSave; }
            else if (tabControl.SelectedTab == tpImportData) { btnSaveImport.Enabled = bSave; }
        }
		
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            SetCurrTabSaveButton(true);
        }
        #endregion "Methods . . ."
        
        #region "Initialization & Disposal . . ."
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        #endregion "Initialization & Disposal . . ."
        
        #region "Data Validation . . ."
        
        //MAIN TAB
        //don't save if not valid
        private bool FormValidated()
        {
            // Every failed check is added to one message, so the user sees all the problems at
            // once. For example, a blank name with no group selected gives two error lines.
            bool valid = true;
            StringBuilder sbErr = new StringBuilder();
            sbErr.Append("Errors :\n");
            
            //account  name
            string accName = tbAcc_Name.Text.Trim();
            if (accName.Equals(string.Empty))
            {
                valid = false;
                sbErr.Append("\nAccountName Can Not be Empty !!");
            }
            
            //existing dupliction of names
            foreach (Fa_Cly_Acc acc in mDupNames)
            {
                // The comparison is exact and case-sensitive against the trimmed text, and it
                // skips the account being edited. Renaming "Cash" to "Cash" passes, but a second
                // account named "Cash" fails.
                if (acc != CurrentClyAcc && acc.Acc_Name.Equals(accName))
                {
                    valid = false;
                    sbErr.Append("\nDuplicate Account Name !!");
                    break;
                }
            }
            
            //a/c  group  selection
            if (cmbFa_Grp_Id.SelectedIndex == -1)
            {
                valid = false;
                sbErr.Append("\nSelect a Valid Group Category !!");
            }
            
            //a/c  type  selection
            if (cmbAcc_Type.SelectedIndex == -1)
            {
                valid = false;
                sbErr.Append("\nSelect a Valid A/c Type !!");
            }
            
            //error  mssg
            if (!valid)
            {
                MessageBox.Show(sbErr.ToString());
            }
            return valid;
        }

        //save  account  master
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        //save with  validation
        private bool DoSave()
        {
            // Returns false when nothing changed, when validation fails or when the save throws.
            // FrmClosing relies on this result to decide whether to cancel closing.
            bool status = true;
            if (ControlsChanged && FormValidated())
            {
                try
                {
                    // The old group is read before WriteValue copies the control values into the
                    // account, so a group change can be detected.
                    long prvGrpId = CurrentClyAcc.Fa_Grp_Id;
                    mFormMstAcc.WriteValue(this, CurrentClyAcc);
                    if (prvGrpId != CurrentClyAcc.Fa_Grp_Id)
                    {
                        // An account moved into a group goes to the end of it. If the target group
                        // already shows 4 accounts, the order becomes 5.
                        CurrentClyAcc.Acc_Order = (dicFaGroups[CurrentClyAcc.Fa_Grp_Id] as TreeNode).Nodes.Count + 1;
                    }
                    
                    FaClyAccInfo accInfo = new FaClyAccInfo();
                    accInfo.MstClyAccMn = new Fa_Cly_Acc[] { CurrentClyAcc };
                    // Only this path stamps the customer id and year on the request itself. The
                    // grid tabs stamp them on each new account instead.
                    accInfo.SetCustIdAndYear(mDataMngr.CurrentClient.Cust_Id, GetYearCN());
                    mFaDataMngr.FaClyAccSave(accInfo);
                    // Recorded so that RetrieveData, called just below, expands the group that was
                    // saved into.
                    mLastFaGrpId = (long)cmbFa_Grp_Id.SelectedValue;
                    
                    // The label was set by SetNewAccount ("Save") or LoadAccountForUpdate
                    // ("Update"). It decides which wording the confirmation shows.
                    string msg = (btnSave.Text == "Save") ? "Saved . . ." : "Updated . . .";
                    MessageBox.Show("COMMON ACCOUNT " + msg,
                                    Messages.Gen_HdgModuleSaved,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    //refresh data from db
                    RetrieveData();
                    // RetrieveData has already reset the flag; these lines keep the state
                    // consistent if the reload itself fails.
                    ControlsChanged = false;
                    SetCurrTabSaveButton(false);
                }
                catch (Exception ex)
                {
                    status = false;
                    mClientInterface.HandleException(ex);
                }
            }
            else
            {
                status = false;
            }
            return status;
        }
		
        //save on closing with a  validation . . .
        private void FrmClosing(object sender,FormClosingEventArgs e)
        {
            // Closing prompts only while something is dirty. A clean form closes without any
            // dialog.
            if (ControlsChanged)
            {
                DialogResult res = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res.Equals(DialogResult.Yes))
                {
                    // Closing is cancelled when the visible tab's save fails or leaves changes
                    // unsaved, so the edits stay on screen.
                    e.Cancel = !DoSaveCurrTab() || ControlsChanged;
                }
                else
                {
                    // Answering No drops the edits and disposes the form right away.
                    this.Dispose(true);
                }
            }

        }

        private bool DoSaveCurrTab()
        {
            // Saves with the routine that belongs to the visible tab. The master tab is the
            // fallback.
            if (tabControl.SelectedTab == tpFaClyOpngB) { return DoSaveOpng(); }
            if (tabControl.SelectedTab == tpProfitRatio) { return DoSaveProfitRatio(); }
            if (tabControl.SelectedTab == tpImportData) { return DoSaveImportData(); }
            return DoSave();
        }
		
        //new  entry
        private void ClickBtnNew(object sender, EventArgs e)
        {
            SetNewAccount();

        }
		
        //create	 new  fa_account
        private void SetNewAccount()
        {
            // Cleared first, so the CurrentClyAcc setter below binds the blank account without
            // asking about unsaved edits.
            this.ControlsChanged = false;
            this.CurrentClyAcc = new Fa_Cly_Acc();
            // A blank account has nothing stored to delete. The setter just enabled this button,
            // so it is turned off again here.
            this.btnDelete.Enabled = false;
            this.btnSave.Text = "Save";
        }
		
        //	 delete	 an account
        private void ClickBtnDelete(object sender, EventArgs e)
        {
            // Acts on whatever account is currently bound. Delete is only enabled after an
            // existing account is loaded from the tree.
            DialogResult res = MessageBox.Show(Messages.FrmClyAcc_MsgDelete, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res.Equals(DialogResult.Yes))
            {
                try
                {
                    FaClyAccInfo fa = new FaClyAccInfo();
                    fa.MstClyAccMn = new Fa_Cly_Acc[] { CurrentClyAcc };
                    mFaDataMngr.FaClyAccDelete(fa);
                    // The flag is cleared before the reload, so RetrieveData resets the form
                    // without a prompt and the deleted account leaves the tree.
                    ControlsChanged = false;
                    this.RetrieveData();
                }
                catch (Exception ex)
                {
                    mClientInterface.HandleException(ex);
                }
            }

        }

        //re-assigns ordering of accounts :-		
        private void OrderAccounts()
        {
            // Collects only the accounts whose stored order differs from their tree position, so
            // unchanged accounts are not re-sent.
            List<Fa_Cly_Acc> modified = new List<Fa_Cly_Acc>();
                        
            // Walks three levels: category nodes, their group nodes, then the account nodes under
            // each group, whose Tag holds a Fa_Cly_Acc.
            foreach (TreeNode grpTreeNode in tvAccountList.Nodes)
            {
                foreach (TreeNode accGrpTreeNode in grpTreeNode.Nodes)
                {
                    for (int i = 0; i < accGrpTreeNode.Nodes.Count; i++)
                    {
                        TreeNode accTreeNode = accGrpTreeNode.Nodes[i];
                        Fa_Cly_Acc acc = (Fa_Cly_Acc)accTreeNode.Tag;
                        // Order is the 1-based position within the group. For example, stored
                        // orders 1, 3 and 4 become 1, 2 and 3, and only the last two are saved.
                        if ((i + 1) != acc.Acc_Order)
                        {
                            acc.Acc_Order = i + 1;
                            modified.Add(acc);
                        }
                    }
                }
            }
            
            //save
            if (modified.Count > 0)
            {
                try
                {
                    FaClyAccInfo fa = new FaClyAccInfo();
                    fa.MstClyAccMn = modified.ToArray();
                    mFaDataMngr.FaClyAccSave(fa);
                }
                catch (Exception ex)
                {
                    mClientInterface.HandleException(ex);
                }
            }
        }
        #endregion "Data Validation . . ."
        
        #region "Custom Events . . . "
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Passes grid data errors, such as a value a cell cannot convert, to the shared
            // handler instead of letting the grid show its default error dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
		
        //drag drop
        private void ItemDragTreeView(object sender, ItemDragEventArgs e)
        {
            if (e.Item is TreeNode)
            {
                TreeNode node = (TreeNode)e.Item;
                // Only account nodes, which have both a group and a category above them, can be
                // dragged. Category and group nodes start a drag with no allowed effect.
                if (node.Parent != null && node.Parent.Parent != null)
                {
                    this.tvAccountList.DoDragDrop(e.Item, DragDropEffects.Move);
                }
                else
                {
                    this.tvAccountList.DoDragDrop(e.Item, DragDropEffects.None);
                }
            }
        }
		
        private void DragEnterTreeView(object sender, DragEventArgs e)
        {
            // Accepts any TreeNode on entry. DragOverTreeView then narrows where it may actually
            // be dropped.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
		
        private void DragDropTreeView(object sender, DragEventArgs e)
        {
            // The node being dragged. Despite its name, the node under the cursor is targetNode.
            TreeNode dropTarget = (TreeNode)e.Data.GetData(typeof(TreeNode));
            Point pt = ((TreeView)tvAccountList).PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = this.tvAccountList.GetNodeAt(pt);
            // Dropping on empty space moves the account to the end of its own group.
            if (null == targetNode)
            {
                TreeNode oldParent = dropTarget.Parent;
                dropTarget.Remove();
                oldParent.Nodes.Add(dropTarget);
            }
            else
            {
                int targetIndex = targetNode.Index;
                // The shift accounts for the original node still being in the list during the
                // insert. Dragging A onto C in A, B, C inserts at 3, giving A, B, C, A', and
                // removing A leaves B, C, A'. Dragging C onto A inserts at 0 and gives C', A, B.
                if (targetIndex > dropTarget.Index)
                {
                    targetIndex += 1;
                }
                // The clone carries the same Tag, so the account object moves with it and
                // OrderAccounts reads the new position.
                TreeNode clonedTarget = (TreeNode)dropTarget.Clone();
                dropTarget.Parent.Nodes.Insert(targetIndex, clonedTarget);
                dropTarget.Remove();
            }
            // Renumbers and saves the affected accounts immediately, so a drop persists without
            // pressing Save.
            this.OrderAccounts();
        }
		
        private void DragOverTreeView(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            TreeNode dropTarget = (TreeNode)e.Data.GetData(typeof(TreeNode));
            
            Point pt = ((TreeView)tvAccountList).PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = this.tvAccountList.GetNodeAt(pt);
            // A drop is allowed only onto another account node in the same group as the dragged
            // one. Accounts cannot change group by dragging; that is done through the group combo
            // and Save.
            if (targetNode != null && targetNode.Parent != null && targetNode.Parent.Parent != null && dropTarget.Parent == targetNode.Parent)
            {
                e.Effect = DragDropEffects.Move;
                // Scrolls the tree while dragging, so targets above or below the visible area can
                // be reached.
                targetNode.EnsureVisible();
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion "Custom Events . . . "
        
        #region "Custom Events . . . (Portion -II)  "
        //	dbl click	 on  tree  view  to	 update  account
        private void DblClickTreeView(object sender, EventArgs e)
        {
            LoadAccountForUpdate();
			
        }
		
        private void LoadAccountForUpdate()
        {
            TreeNode selNode = this.tvAccountList.SelectedNode;
            // Only account nodes load. Double-clicking a category or group node does nothing.
            if (null != selNode && selNode.Parent != null && selNode.Parent.Parent != null)
            {
                // The label is set before binding, so DoSave reports "Updated" for this account.
                this.btnSave.Text = "Update";
                // Goes through the CurrentClyAcc setter, which asks before discarding edits to the
                // previously bound account.
                this.CurrentClyAcc = (Fa_Cly_Acc)selNode.Tag;
            }
        }

        //	key up  on  tree  view  to	 update  account
        private void KeyUpTreeView(object sender, KeyEventArgs e)
        {
            // Enter on a tree node behaves like a double-click.
            if (e.KeyCode == Keys.Return)
            {
                this.LoadAccountForUpdate();
            }
        }
		
        //	changed	 year . . .	 update form
        private void ccCbxNextYr(object sender, EventArgs e)
        {
            // Reloads the master tab for the newly selected year. RetrieveData resets the bound
            // account, so pending master-tab edits are dropped without a prompt.
            RetrieveData();
        }

        //OPENING BALANCE  TAB
        //	save	 opening balance . . .
        private void ClickBtnSaveOpng(object sender, EventArgs e)
        {
            DoSaveOpng();
        }

        //	save	 opening	 balance 
        private bool DoSaveOpng()
        {
            bool status = true;
            // Saves only when something changed and the balances tally. Otherwise it returns true
            // without saving.
            if (ControlsChanged && TalliedOpngBal())
            {
                try
                {
                    // The grid is detached while the list is sent and reattached to the same
                    // BindingList once the save succeeds.
                    this.dgvOpngBal.DataSource = null;
                    FaClyAccInfo accInfo = new FaClyAccInfo();
                    // Sends every account in the list, not just the edited rows, so the stored
                    // balances match the grid as a whole.
                    accInfo.MstClyAccMn = (mClyAccs).ToArray();
                    mFaDataMngr.FaClyAccSave(accInfo);
                    
                    string name = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("OPENING BALANCE Module for Client  '" + name  + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.dgvOpngBal.DataSource = mblClyAccs;
                    ControlsChanged = false;
                    btnSaveOpng.Enabled = false;
                }
                catch (Exception ex)
                {
                    status = false;
                    mClientInterface.HandleException(ex);
                }
            }
            return status;

        }
		
        //check opening balance  value
        //confirm  values  by  summation  of  debits & credits . . .
        private bool TalliedOpngBal()
        {
            bool talliedOk = true;
            double opngTally = 0;
            // Iterates the wrapper, which reads mClyAccs, so rows added in the grid are included
            // in both the tally and the stamping.
            foreach (Fa_Cly_Acc anAcc in mblClyAccs)
            {
                // Each balance is converted to a whole number of hundredths before adding, so the
                // sum is exact. For example, 1500.50 and -1500.25 give 150050 and -150025, a total
                // of 25.
                opngTally += Convert.ToInt64(anAcc.Opng_Bal * 100);
                // Rows added in the grid start with Cust_Id -1. They receive the current client
                // and year here, even if the tally then fails.
                if (anAcc.Cust_Id == -1)
                {
                    anAcc.Cust_Id = mClientInterface.CurrentClient.Cust_Id;
                    anAcc.Year_CN = GetYearCN();
                }
            }
            if (opngTally != 0)
            {
                talliedOk = false;
                // Positive totals are reported as debit and negative ones as credit, matching the
                // "- For Cr. Balance" label. A total of 25 prints "Excess Current Debit : 0.25/-".
                string detsErr = "\n\nExcess Current " + (opngTally > 0 ? "Debit : " : "Credit : ") + (opngTally / 100) + "/-";
                MessageBox.Show("Opening Balance Differences  ???" + detsErr, "Validation Error . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return talliedOk;
        }
		
        //clear  all  opening balances  for  a  new  start  . . .
        private void ClickBtnClearOpng(object sender, EventArgs e)
        {
            string opngYr = "[" + (this.cbxNextYear.Checked ? Constants.YearFin + "]" : Constants.YearFinNext + "]");
            DialogResult msgRslt = MessageBox.Show("All ACCOUNT's Opening Balances for the Assessment Year " + opngYr + " will be Initialised !!" +
                "\n\nSure  . . .  Continue to Start Fresh ??", "Clear  For  Fresh  Opening  Balances . . .", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (msgRslt == DialogResult.Yes)
            {
                // Zeroes the balances in memory only. Nothing reaches the database until Save is
                // pressed.
                foreach (Fa_Cly_Acc anAcc in mblClyAccs)
                {
                    anAcc.Opng_Bal = 0;
                }
                // The objects were changed directly, so the grid must be told to repaint every
                // row.
                mblClyAccs.ResetBindings();
                // Marks the form dirty so the save button enables and closing or switching tabs
                // will prompt.
                ControlsChanged = true;
            }
        }

        //PROFIT RATIO  TAB
        //save	 profit  ratio
        private void ClickBtnSaveProfitRatio(object sender, EventArgs e)
        {
            DoSaveProfitRatio();
        }

        private bool DoSaveProfitRatio()
        {
            bool status = true;
            if (ControlsChanged)
            {
                try
                {
                    FaClyAccInfo grpInfo = new FaClyAccInfo();
                    //confirmation  before  heading  to  update  database  . . .
                    double profitRatio = 0;
                    // The ratios are summed only to warn the user. A total other than 100 is still
                    // saved, so 60 + 30 shows a warning with "[90% ]" and then saves.
                    foreach (Fa_Cly_Acc anAcc in mClyAccsProfRatio)
                    {
                        profitRatio += anAcc.Profit_Ratio;
                    }
                    // This is an exact double comparison. A total like 33.33 + 33.33 + 33.34 is
                    // reported as off whenever the floating-point sum is not exactly 100.
                    if (profitRatio != 100)
                    {
                        MessageBox.Show("Total PROFIT RATIO is not 100%  [" + profitRatio + "% ]", Messages.Gen_HdgWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    grpInfo.MstClyAccMn = (mClyAccsProfRatio).ToArray();
                    mFaDataMngr.FaClyAccSave(grpInfo);
                    string name = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("PROFIT RATIO Module for Client  '" + name + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ControlsChanged = false;
                    btnSavePRatio.Enabled = false;
                }
                catch (Exception ex)
                {
                    status = false;
                    mClientInterface.HandleException(ex);
                }
            }
            return status;
        }
		
        //IMPORT DATA  TAB  (accounts & opening balances)
        //	load csv fiel 
        private void ClickBtnImport(object sender, EventArgs e)
        {
            // Nothing happens when the dialog is cancelled.
            DialogResult res = ofdCsvImport.ShowDialog();
            if (DialogResult.OK == res)
            {
                CsvSerializer<Fa_Cly_Acc> csvSer = new CsvSerializer<Fa_Cly_Acc>();
                // The file is read without a header row, so every line is treated as an account.
                csvSer.HeaderLine = false;
                
                try
                {
                    Fa_Cly_Acc[] accs;
                    // The stream is opened read-only and closed before any grid update.
                    using (FileStream csvStream = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read))
                    {
                        accs = csvSer.Deserialize(csvStream);
                    }
                    MessageBox.Show("FOUND Entries : " + accs.Length, "Importing Accounts Data . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    (mClyAccsImport).AddRange(accs);
                    mblClyAccsImport.ResetBindings();
                    // An empty file adds nothing and leaves the dirty flag alone.
                    if (accs.Length > 0)
                    {
                        ControlsChanged = true;
                    }
                }
                catch (Exception ex)
                {
                    mClientInterface.HandleException(ex);
                }
            }
        }
		
        private void ClickBtnSaveImportData(object sender, EventArgs e)
        {
            DoSaveImportData();
        }
		
        //save  and retrieve  back  to clear  blank  records . . .
        private bool DoSaveImportData()
        {
            bool status = true;
            if (ControlsChanged)
            {
                try
                {
                    FaClyAccInfo accInfo = new FaClyAccInfo();
                    // FilterBadDataBeforeSave removes rejected rows from mClyAccsImport itself, so
                    // the grid is reset right after to drop them from view.
                    accInfo.MstClyAccMn = FilterBadDataBeforeSave(mClyAccsImport);
                    mblClyAccsImport.ResetBindings();
                    // Sends the surviving rows, including the stored accounts the tab loaded at
                    // first.
                    mFaDataMngr.FaClyAccSave(accInfo);
                    
                    string name = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("IMPORT DATA Module for Client  '" + name + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ControlsChanged = false;
                    btnSaveImport.Enabled = false;
                }
                catch (Exception ex)
                {
                    status = false;
                    mClientInterface.HandleException(ex);
                }
            }
            return status;
        }

        //careless / lazy sorting of working copy of list to take only valid bits for saving . . .
        private Fa_Cly_Acc[] FilterBadDataBeforeSave(List<Fa_Cly_Acc> pList)
        {
            List<Fa_Cly_Acc> accsToBeRemoved = new List<Fa_Cly_Acc>();
            // Only rows with Cust_Id -1 are checked, which here means rows from the CSV import.
            // Stored accounts pass through unchanged.
            foreach (Fa_Cly_Acc anAcc in pList)
            {
                // A new row is dropped when both balances are zero, when its name is blank, or
                // when its group id is -1. For example, a "Cash" row with 0 and 0 is dropped.
                if (anAcc.Cust_Id == -1 && ((anAcc.Opng_Bal == 0 && anAcc.Prvs_Bal == 0) || !UtilsString.HasContent(anAcc.Acc_Name) || anAcc.Fa_Grp_Id == -1))
                {
                    accsToBeRemoved.Add(anAcc);
                }
                else if (anAcc.Cust_Id == -1)
                {
                    // Kept new rows receive the current client and year, so they save under the
                    // right customer.
                    anAcc.Cust_Id = this.mClientInterface.CurrentClient.Cust_Id;
                    anAcc.Year_CN = GetYearCN();

                }
            }
            // Removal runs in a second loop, because removing items from a List while enumerating
            // it with foreach throws InvalidOperationException.
            foreach (Fa_Cly_Acc anAcc in accsToBeRemoved)
            {
                pList.Remove(anAcc);
            }
            // Returns the same list, now trimmed, as an array for the save request.
            return pList.ToArray();
        }

        private void DeselectingTabControl(object sender, TabControlCancelEventArgs e)
        {
            if (ControlsChanged)
            {
                // Button2 (No) is the default, which cancels the switch and keeps the edits.
                // Answering Yes lets the switch go ahead, and the next tab's reload discards the
                // edits.
                DialogResult res = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                e.Cancel = res != DialogResult.Yes;
            }
        }

        //tab  changed . . .  retrieve  data  for  the  selected  tab
        private void sicTabControl(object sender, EventArgs e)
        {
            // Each tab reloads from the database when it is selected. The reload clears the dirty
            // flag and disables that tab's save button.
            if (tabControl.SelectedTab == tpFaClyAcc) { RetrieveData(); }
            else if (tabControl.SelectedTab == tpFaClyOpngB) { RetrieveOpngBals(); }
            else if (tabControl.SelectedTab == tpProfitRatio) { RetrieveCapitalAccs(); }
            else if (tabControl.SelectedTab == tpImportData) { RetrieveImportData(); }
        }

        #endregion "Custom Events . . . (Portion -II)  "
        
        #region "Component Designer generated code ...  "

        /// <summary>
        /// Required method for Designer support - do not modify the contents of
        /// this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClearOpng = new System.Windows.Forms.Button();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.tpImportData = new System.Windows.Forms.TabPage();
            this.lblImportData = new System.Windows.Forms.Label();
            this.dgvImportData = new System.Windows.Forms.DataGridView();
            this.dgvcFa_Grp_IdImport = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAcc_NameImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcOpng_BalImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrvs_BalImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_TypeImpo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnImportCsv = new System.Windows.Forms.Button();
            this.btnSaveImport = new System.Windows.Forms.Button();
            this.lblGroupCode = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.tbAcc_Addrs = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblP_Fix_Cd = new System.Windows.Forms.Label();
            this.cmbP_Fix_Cd = new System.Windows.Forms.ComboBox();
            this.tbPrvs_Bal = new System.Windows.Forms.TextBox();
            this.cmbAcc_Type = new System.Windows.Forms.ComboBox();
            this.tpFaClyAcc = new System.Windows.Forms.TabPage();
            this.cmbAcc_Tot = new System.Windows.Forms.ComboBox();
            this.lblAcc_Tot = new System.Windows.Forms.Label();
            this.lblOpenBalMssg = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAccType = new System.Windows.Forms.Label();
            this.lblAcc_Pan = new System.Windows.Forms.Label();
            this.tbAcc_Pan = new System.Windows.Forms.TextBox();
            this.lblAcc_Addrs = new System.Windows.Forms.Label();
            this.cbxNextYear = new System.Windows.Forms.CheckBox();
            this.lblPrvs_Bal = new System.Windows.Forms.Label();
            this.lblOpng_Bal = new System.Windows.Forms.Label();
            this.tbOpng_Bal = new System.Windows.Forms.TextBox();
            this.lblAccountList = new System.Windows.Forms.Label();
            this.tvAccountList = new System.Windows.Forms.TreeView();
            this.tbAcc_Name = new System.Windows.Forms.TextBox();
            this.cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
            this.tpFaClyOpngB = new System.Windows.Forms.TabPage();
            this.dgvOpngBal = new System.Windows.Forms.DataGridView();
            this.dgvcFa_Grp_Id = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcAcc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcOpng_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrvs_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOpngBal = new System.Windows.Forms.Label();
            this.btnSaveOpng = new System.Windows.Forms.Button();
            this.btnSavePRatio = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpProfitRatio = new System.Windows.Forms.TabPage();
            this.lblProfitRatio = new System.Windows.Forms.Label();
            this.dgvProfitRatio = new System.Windows.Forms.DataGridView();
            this.dgvcAcc_NamePRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProfit_Ratio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.tpImportData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportData)).BeginInit();
            this.tpFaClyAcc.SuspendLayout();
            this.tpFaClyOpngB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpngBal)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpProfitRatio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfitRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClearOpng
            // 
            this.btnClearOpng.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearOpng.Location = new System.Drawing.Point(680, 374);
            this.btnClearOpng.Name = "btnClearOpng";
            this.btnClearOpng.Size = new System.Drawing.Size(75, 23);
            this.btnClearOpng.TabIndex = 2;
            this.btnClearOpng.Text = "Clear";
            this.btnClearOpng.Click += new System.EventHandler(this.ClickBtnClearOpng);
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(329, 50);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(121, 15);
            this.lblAccountName.TabIndex = 17;
            this.lblAccountName.Text = "Account  Name   :";
            this.lblAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpImportData
            // 
            this.tpImportData.Controls.Add(this.lblImportData);
            this.tpImportData.Controls.Add(this.dgvImportData);
            this.tpImportData.Controls.Add(this.btnImportCsv);
            this.tpImportData.Controls.Add(this.btnSaveImport);
            this.tpImportData.Location = new System.Drawing.Point(4, 22);
            this.tpImportData.Name = "tpImportData";
            this.tpImportData.Size = new System.Drawing.Size(765, 404);
            this.tpImportData.TabIndex = 3;
            this.tpImportData.Text = "Import  Data";
            this.tpImportData.ToolTipText = "Import  Data  (Account Names && Figures)  From  Excel\'s  \'.csv\' format . . .";
            // 
            // lblImportData
            // 
            this.lblImportData.BackColor = System.Drawing.Color.Tan;
            this.lblImportData.Location = new System.Drawing.Point(10, 8);
            this.lblImportData.Name = "lblImportData";
            this.lblImportData.Size = new System.Drawing.Size(744, 16);
            this.lblImportData.TabIndex = 5;
            this.lblImportData.Text = "Import  Data  From Excel\'s  \'.csv\'  Format";
            this.lblImportData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvImportData
            // 
            this.dgvImportData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImportData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFa_Grp_IdImport,
            this.dgvcAcc_NameImport,
            this.dgvcOpng_BalImport,
            this.dgvcPrvs_BalImport,
            this.dgvcAcc_TypeImpo});
            this.dgvImportData.Location = new System.Drawing.Point(10, 25);
            this.dgvImportData.Name = "dgvImportData";
            this.dgvImportData.RowHeadersWidth = 25;
            this.dgvImportData.RowTemplate.Height = 18;
            this.dgvImportData.Size = new System.Drawing.Size(744, 339);
            this.dgvImportData.TabIndex = 4;
            // 
            // dgvcFa_Grp_IdImport
            // 
            this.dgvcFa_Grp_IdImport.DataPropertyName = "Fa_Grp_Id";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcFa_Grp_IdImport.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcFa_Grp_IdImport.DisplayStyleForCurrentCellOnly = true;
            this.dgvcFa_Grp_IdImport.HeaderText = "Group  Names";
            this.dgvcFa_Grp_IdImport.Name = "dgvcFa_Grp_IdImport";
            this.dgvcFa_Grp_IdImport.Width = 150;
            // 
            // dgvcAcc_NameImport
            // 
            this.dgvcAcc_NameImport.DataPropertyName = "Acc_Name";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAcc_NameImport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAcc_NameImport.HeaderText = "Account  Names";
            this.dgvcAcc_NameImport.MaxInputLength = 50;
            this.dgvcAcc_NameImport.Name = "dgvcAcc_NameImport";
            this.dgvcAcc_NameImport.Width = 260;
            // 
            // dgvcOpng_BalImport
            // 
            this.dgvcOpng_BalImport.DataPropertyName = "Opng_Bal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcOpng_BalImport.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcOpng_BalImport.HeaderText = "Curr.Yr.Amt.";
            this.dgvcOpng_BalImport.MaxInputLength = 15;
            this.dgvcOpng_BalImport.Name = "dgvcOpng_BalImport";
            // 
            // dgvcPrvs_BalImport
            // 
            this.dgvcPrvs_BalImport.DataPropertyName = "Prvs_Bal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcPrvs_BalImport.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcPrvs_BalImport.HeaderText = "Prvs.Yr.Amt.";
            this.dgvcPrvs_BalImport.MaxInputLength = 15;
            this.dgvcPrvs_BalImport.Name = "dgvcPrvs_BalImport";
            this.dgvcPrvs_BalImport.Width = 95;
            // 
            // dgvcAcc_TypeImpo
            // 
            this.dgvcAcc_TypeImpo.DataPropertyName = "Acc_Type";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAcc_TypeImpo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAcc_TypeImpo.DisplayStyleForCurrentCellOnly = true;
            this.dgvcAcc_TypeImpo.DropDownWidth = 200;
            this.dgvcAcc_TypeImpo.HeaderText = "A/c\u00A0Type";
            this.dgvcAcc_TypeImpo.Name = "dgvcAcc_TypeImpo";
            this.dgvcAcc_TypeImpo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAcc_TypeImpo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcAcc_TypeImpo.Width = 95;
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportCsv.Location = new System.Drawing.Point(10, 373);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(75, 23);
            this.btnImportCsv.TabIndex = 3;
            this.btnImportCsv.Text = "Import";
            this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
            // 
            // btnSaveImport
            // 
            this.btnSaveImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveImport.Location = new System.Drawing.Point(676, 373);
            this.btnSaveImport.Name = "btnSaveImport";
            this.btnSaveImport.Size = new System.Drawing.Size(75, 23);
            this.btnSaveImport.TabIndex = 1;
            this.btnSaveImport.Text = "Save";
            this.btnSaveImport.Click += new System.EventHandler(this.ClickBtnSaveImportData);
            // 
            // lblGroupCode
            // 
            this.lblGroupCode.Location = new System.Drawing.Point(331, 82);
            this.lblGroupCode.Name = "lblGroupCode";
            this.lblGroupCode.Size = new System.Drawing.Size(120, 14);
            this.lblGroupCode.TabIndex = 18;
            this.lblGroupCode.Text = "Group  Name      :";
            this.lblGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(11, 371);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // tbAcc_Addrs
            // 
            this.tbAcc_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAcc_Addrs.Location = new System.Drawing.Point(456, 143);
            this.tbAcc_Addrs.MaxLength = 150;
            this.tbAcc_Addrs.Multiline = true;
            this.tbAcc_Addrs.Name = "tbAcc_Addrs";
            this.tbAcc_Addrs.Size = new System.Drawing.Size(256, 48);
            this.tbAcc_Addrs.TabIndex = 3;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Location = new System.Drawing.Point(665, 364);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // lblP_Fix_Cd
            // 
            this.lblP_Fix_Cd.Location = new System.Drawing.Point(328, 237);
            this.lblP_Fix_Cd.Name = "lblP_Fix_Cd";
            this.lblP_Fix_Cd.Size = new System.Drawing.Size(123, 15);
            this.lblP_Fix_Cd.TabIndex = 19;
            this.lblP_Fix_Cd.Text = "Income Tax Link :";
            this.lblP_Fix_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbP_Fix_Cd
            // 
            this.cmbP_Fix_Cd.BackColor = System.Drawing.SystemColors.Info;
            this.cmbP_Fix_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbP_Fix_Cd.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbP_Fix_Cd.Location = new System.Drawing.Point(456, 233);
            this.cmbP_Fix_Cd.MaxDropDownItems = 12;
            this.cmbP_Fix_Cd.Name = "cmbP_Fix_Cd";
            this.cmbP_Fix_Cd.Size = new System.Drawing.Size(256, 22);
            this.cmbP_Fix_Cd.TabIndex = 5;
            // 
            // tbPrvs_Bal
            // 
            this.tbPrvs_Bal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPrvs_Bal.Location = new System.Drawing.Point(456, 297);
            this.tbPrvs_Bal.MaxLength = 15;
            this.tbPrvs_Bal.Name = "tbPrvs_Bal";
            this.tbPrvs_Bal.Size = new System.Drawing.Size(120, 21);
            this.tbPrvs_Bal.TabIndex = 7;
            this.tbPrvs_Bal.Text = "0.00";
            this.tbPrvs_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbAcc_Type
            // 
            this.cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcc_Type.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAcc_Type.Location = new System.Drawing.Point(456, 111);
            this.cmbAcc_Type.MaxDropDownItems = 12;
            this.cmbAcc_Type.Name = "cmbAcc_Type";
            this.cmbAcc_Type.Size = new System.Drawing.Size(256, 22);
            this.cmbAcc_Type.TabIndex = 2;
            // 
            // tpFaClyAcc
            // 
            this.tpFaClyAcc.Controls.Add(this.cmbAcc_Tot);
            this.tpFaClyAcc.Controls.Add(this.lblAcc_Tot);
            this.tpFaClyAcc.Controls.Add(this.lblOpenBalMssg);
            this.tpFaClyAcc.Controls.Add(this.btnNew);
            this.tpFaClyAcc.Controls.Add(this.btnSave);
            this.tpFaClyAcc.Controls.Add(this.btnDelete);
            this.tpFaClyAcc.Controls.Add(this.cmbAcc_Type);
            this.tpFaClyAcc.Controls.Add(this.lblAccType);
            this.tpFaClyAcc.Controls.Add(this.lblAcc_Pan);
            this.tpFaClyAcc.Controls.Add(this.tbAcc_Pan);
            this.tpFaClyAcc.Controls.Add(this.tbAcc_Addrs);
            this.tpFaClyAcc.Controls.Add(this.lblAcc_Addrs);
            this.tpFaClyAcc.Controls.Add(this.cbxNextYear);
            this.tpFaClyAcc.Controls.Add(this.lblPrvs_Bal);
            this.tpFaClyAcc.Controls.Add(this.lblOpng_Bal);
            this.tpFaClyAcc.Controls.Add(this.lblP_Fix_Cd);
            this.tpFaClyAcc.Controls.Add(this.lblGroupCode);
            this.tpFaClyAcc.Controls.Add(this.lblAccountName);
            this.tpFaClyAcc.Controls.Add(this.tbPrvs_Bal);
            this.tpFaClyAcc.Controls.Add(this.tbOpng_Bal);
            this.tpFaClyAcc.Controls.Add(this.lblAccountList);
            this.tpFaClyAcc.Controls.Add(this.tvAccountList);
            this.tpFaClyAcc.Controls.Add(this.tbAcc_Name);
            this.tpFaClyAcc.Controls.Add(this.cmbFa_Grp_Id);
            this.tpFaClyAcc.Controls.Add(this.cmbP_Fix_Cd);
            this.tpFaClyAcc.Location = new System.Drawing.Point(4, 22);
            this.tpFaClyAcc.Name = "tpFaClyAcc";
            this.tpFaClyAcc.Size = new System.Drawing.Size(765, 404);
            this.tpFaClyAcc.TabIndex = 0;
            this.tpFaClyAcc.Text = "Account  Master";
            this.tpFaClyAcc.ToolTipText = "Maintenance of all Account Names for the Selected LicensedClient . . . ";
            // 
            // cmbAcc_Tot
            // 
            this.cmbAcc_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcc_Tot.FormattingEnabled = true;
            this.cmbAcc_Tot.Location = new System.Drawing.Point(455, 330);
            this.cmbAcc_Tot.Name = "cmbAcc_Tot";
            this.cmbAcc_Tot.Size = new System.Drawing.Size(75, 21);
            this.cmbAcc_Tot.TabIndex = 34;
            // 
            // lblAcc_Tot
            // 
            this.lblAcc_Tot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Tot.Location = new System.Drawing.Point(331, 334);
            this.lblAcc_Tot.Name = "lblAcc_Tot";
            this.lblAcc_Tot.Size = new System.Drawing.Size(123, 13);
            this.lblAcc_Tot.TabIndex = 33;
            this.lblAcc_Tot.Text = "A/c Total  in ITax";
            this.lblAcc_Tot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpenBalMssg
            // 
            this.lblOpenBalMssg.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenBalMssg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblOpenBalMssg.Location = new System.Drawing.Point(586, 268);
            this.lblOpenBalMssg.Name = "lblOpenBalMssg";
            this.lblOpenBalMssg.Size = new System.Drawing.Size(129, 15);
            this.lblOpenBalMssg.TabIndex = 28;
            this.lblOpenBalMssg.Text = "(- For Cr. Balance)";
            this.lblOpenBalMssg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(564, 364);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // lblAccType
            // 
            this.lblAccType.Location = new System.Drawing.Point(330, 117);
            this.lblAccType.Name = "lblAccType";
            this.lblAccType.Size = new System.Drawing.Size(120, 13);
            this.lblAccType.TabIndex = 27;
            this.lblAccType.Text = "Account  Type    :";
            this.lblAccType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcc_Pan
            // 
            this.lblAcc_Pan.Location = new System.Drawing.Point(330, 203);
            this.lblAcc_Pan.Name = "lblAcc_Pan";
            this.lblAcc_Pan.Size = new System.Drawing.Size(121, 15);
            this.lblAcc_Pan.TabIndex = 26;
            this.lblAcc_Pan.Text = "P A N  Number    :";
            // 
            // tbAcc_Pan
            // 
            this.tbAcc_Pan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAcc_Pan.Location = new System.Drawing.Point(456, 201);
            this.tbAcc_Pan.MaxLength = 11;
            this.tbAcc_Pan.Name = "tbAcc_Pan";
            this.tbAcc_Pan.Size = new System.Drawing.Size(120, 21);
            this.tbAcc_Pan.TabIndex = 4;
            // 
            // lblAcc_Addrs
            // 
            this.lblAcc_Addrs.Location = new System.Drawing.Point(330, 150);
            this.lblAcc_Addrs.Name = "lblAcc_Addrs";
            this.lblAcc_Addrs.Size = new System.Drawing.Size(121, 15);
            this.lblAcc_Addrs.TabIndex = 23;
            this.lblAcc_Addrs.Text = "A d d r e s s        :";
            this.lblAcc_Addrs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxNextYear
            // 
            this.cbxNextYear.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxNextYear.Location = new System.Drawing.Point(456, 16);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new System.Drawing.Size(256, 16);
            this.cbxNextYear.TabIndex = 10;
            this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
            this.cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxNextYear.UseVisualStyleBackColor = false;
            this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ccCbxNextYr);
            // 
            // lblPrvs_Bal
            // 
            this.lblPrvs_Bal.Location = new System.Drawing.Point(327, 300);
            this.lblPrvs_Bal.Name = "lblPrvs_Bal";
            this.lblPrvs_Bal.Size = new System.Drawing.Size(124, 15);
            this.lblPrvs_Bal.TabIndex = 21;
            this.lblPrvs_Bal.Text = "Previous Yr. Bal. :";
            this.lblPrvs_Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpng_Bal
            // 
            this.lblOpng_Bal.Location = new System.Drawing.Point(328, 269);
            this.lblOpng_Bal.Name = "lblOpng_Bal";
            this.lblOpng_Bal.Size = new System.Drawing.Size(124, 15);
            this.lblOpng_Bal.TabIndex = 20;
            this.lblOpng_Bal.Text = "Opening Balance :";
            // 
            // tbOpng_Bal
            // 
            this.tbOpng_Bal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOpng_Bal.Location = new System.Drawing.Point(456, 265);
            this.tbOpng_Bal.MaxLength = 15;
            this.tbOpng_Bal.Name = "tbOpng_Bal";
            this.tbOpng_Bal.Size = new System.Drawing.Size(120, 21);
            this.tbOpng_Bal.TabIndex = 6;
            this.tbOpng_Bal.Text = "0.00";
            this.tbOpng_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAccountList
            // 
            this.lblAccountList.BackColor = System.Drawing.Color.Tan;
            this.lblAccountList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountList.Location = new System.Drawing.Point(11, 10);
            this.lblAccountList.Name = "lblAccountList";
            this.lblAccountList.Size = new System.Drawing.Size(264, 15);
            this.lblAccountList.TabIndex = 1;
            this.lblAccountList.Text = "A c c o u n t    L i s t";
            this.lblAccountList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tvAccountList
            // 
            this.tvAccountList.AllowDrop = true;
            this.tvAccountList.BackColor = System.Drawing.SystemColors.Info;
            this.tvAccountList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvAccountList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tvAccountList.FullRowSelect = true;
            this.tvAccountList.HideSelection = false;
            this.tvAccountList.Location = new System.Drawing.Point(11, 26);
            this.tvAccountList.Name = "tvAccountList";
            this.tvAccountList.Size = new System.Drawing.Size(264, 333);
            this.tvAccountList.TabIndex = 0;
            this.tvAccountList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropTreeView);
            this.tvAccountList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverTreeView);
            this.tvAccountList.DoubleClick += new System.EventHandler(this.DblClickTreeView);
            this.tvAccountList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterTreeView);
            this.tvAccountList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpTreeView);
            this.tvAccountList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragTreeView);
            // 
            // tbAcc_Name
            // 
            this.tbAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAcc_Name.Location = new System.Drawing.Point(456, 47);
            this.tbAcc_Name.MaxLength = 40;
            this.tbAcc_Name.Name = "tbAcc_Name";
            this.tbAcc_Name.Size = new System.Drawing.Size(256, 21);
            this.tbAcc_Name.TabIndex = 0;
            // 
            // cmbFa_Grp_Id
            // 
            this.cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFa_Grp_Id.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFa_Grp_Id.Location = new System.Drawing.Point(456, 79);
            this.cmbFa_Grp_Id.MaxDropDownItems = 12;
            this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
            this.cmbFa_Grp_Id.Size = new System.Drawing.Size(256, 22);
            this.cmbFa_Grp_Id.TabIndex = 1;
            // 
            // tpFaClyOpngB
            // 
            this.tpFaClyOpngB.Controls.Add(this.dgvOpngBal);
            this.tpFaClyOpngB.Controls.Add(this.lblOpngBal);
            this.tpFaClyOpngB.Controls.Add(this.btnClearOpng);
            this.tpFaClyOpngB.Controls.Add(this.btnSaveOpng);
            this.tpFaClyOpngB.Location = new System.Drawing.Point(4, 22);
            this.tpFaClyOpngB.Name = "tpFaClyOpngB";
            this.tpFaClyOpngB.Size = new System.Drawing.Size(765, 404);
            this.tpFaClyOpngB.TabIndex = 1;
            this.tpFaClyOpngB.Text = "Opening  Balances";
            this.tpFaClyOpngB.ToolTipText = "Opening Balances of all Accounts for the Selected LicensedClient . . .";
            // 
            // dgvOpngBal
            // 
            this.dgvOpngBal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpngBal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFa_Grp_Id,
            this.dgvcAcc_Name,
            this.dgvcAcc_Type,
            this.dgvcOpng_Bal,
            this.dgvcPrvs_Bal});
            this.dgvOpngBal.Location = new System.Drawing.Point(9, 29);
            this.dgvOpngBal.Name = "dgvOpngBal";
            this.dgvOpngBal.RowHeadersWidth = 25;
            this.dgvOpngBal.RowTemplate.Height = 18;
            this.dgvOpngBal.Size = new System.Drawing.Size(747, 339);
            this.dgvOpngBal.TabIndex = 3;
            this.dgvOpngBal.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcFa_Grp_Id
            // 
            this.dgvcFa_Grp_Id.DataPropertyName = "Fa_Grp_Id";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcFa_Grp_Id.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFa_Grp_Id.DisplayStyleForCurrentCellOnly = true;
            this.dgvcFa_Grp_Id.HeaderText = "Group";
            this.dgvcFa_Grp_Id.Name = "dgvcFa_Grp_Id";
            this.dgvcFa_Grp_Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFa_Grp_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcFa_Grp_Id.Width = 143;
            // 
            // dgvcAcc_Name
            // 
            this.dgvcAcc_Name.DataPropertyName = "Acc_Name";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAcc_Name.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAcc_Name.HeaderText = "Account Name";
            this.dgvcAcc_Name.MaxInputLength = 50;
            this.dgvcAcc_Name.Name = "dgvcAcc_Name";
            this.dgvcAcc_Name.Width = 280;
            // 
            // dgvcAcc_Type
            // 
            this.dgvcAcc_Type.DataPropertyName = "Acc_Type";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAcc_Type.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAcc_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dgvcAcc_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvcAcc_Type.DropDownWidth = 200;
            this.dgvcAcc_Type.HeaderText = "A/c.Type";
            this.dgvcAcc_Type.Name = "dgvcAcc_Type";
            this.dgvcAcc_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAcc_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcOpng_Bal
            // 
            this.dgvcOpng_Bal.DataPropertyName = "Opng_Bal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcOpng_Bal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcOpng_Bal.HeaderText = "Curr.Year";
            this.dgvcOpng_Bal.Name = "dgvcOpng_Bal";
            this.dgvcOpng_Bal.Width = 90;
            // 
            // dgvcPrvs_Bal
            // 
            this.dgvcPrvs_Bal.DataPropertyName = "Prvs_Bal";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcPrvs_Bal.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPrvs_Bal.HeaderText = "Prvs.Year";
            this.dgvcPrvs_Bal.Name = "dgvcPrvs_Bal";
            this.dgvcPrvs_Bal.Width = 90;
            // 
            // lblOpngBal
            // 
            this.lblOpngBal.BackColor = System.Drawing.Color.Tan;
            this.lblOpngBal.Location = new System.Drawing.Point(8, 13);
            this.lblOpngBal.Name = "lblOpngBal";
            this.lblOpngBal.Size = new System.Drawing.Size(748, 15);
            this.lblOpngBal.TabIndex = 4;
            this.lblOpngBal.Text = "Accounts  with  Opening  Balances";
            this.lblOpngBal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveOpng
            // 
            this.btnSaveOpng.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveOpng.Location = new System.Drawing.Point(575, 374);
            this.btnSaveOpng.Name = "btnSaveOpng";
            this.btnSaveOpng.Size = new System.Drawing.Size(75, 23);
            this.btnSaveOpng.TabIndex = 1;
            this.btnSaveOpng.Text = "Save";
            this.btnSaveOpng.Click += new System.EventHandler(this.ClickBtnSaveOpng);
            // 
            // btnSavePRatio
            // 
            this.btnSavePRatio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePRatio.Location = new System.Drawing.Point(664, 177);
            this.btnSavePRatio.Name = "btnSavePRatio";
            this.btnSavePRatio.Size = new System.Drawing.Size(75, 23);
            this.btnSavePRatio.TabIndex = 1;
            this.btnSavePRatio.Text = "Save";
            this.btnSavePRatio.Click += new System.EventHandler(this.ClickBtnSaveProfitRatio);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpFaClyAcc);
            this.tabControl.Controls.Add(this.tpFaClyOpngB);
            this.tabControl.Controls.Add(this.tpProfitRatio);
            this.tabControl.Controls.Add(this.tpImportData);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 430);
            this.tabControl.TabIndex = 12;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabControl);
            // 
            // tpProfitRatio
            // 
            this.tpProfitRatio.Controls.Add(this.lblProfitRatio);
            this.tpProfitRatio.Controls.Add(this.dgvProfitRatio);
            this.tpProfitRatio.Controls.Add(this.btnSavePRatio);
            this.tpProfitRatio.Location = new System.Drawing.Point(4, 22);
            this.tpProfitRatio.Name = "tpProfitRatio";
            this.tpProfitRatio.Size = new System.Drawing.Size(765, 404);
            this.tpProfitRatio.TabIndex = 2;
            this.tpProfitRatio.Text = "Profit  Ratio";
            this.tpProfitRatio.ToolTipText = "Profit Sharing Ratios for Partner /  Proprietor . . . ";
            // 
            // lblProfitRatio
            // 
            this.lblProfitRatio.BackColor = System.Drawing.Color.Tan;
            this.lblProfitRatio.Location = new System.Drawing.Point(165, 34);
            this.lblProfitRatio.Name = "lblProfitRatio";
            this.lblProfitRatio.Size = new System.Drawing.Size(441, 15);
            this.lblProfitRatio.TabIndex = 3;
            this.lblProfitRatio.Text = "Partner  /  Proprietor\'s  Profit  Sharing  Ratios";
            this.lblProfitRatio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvProfitRatio
            // 
            this.dgvProfitRatio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProfitRatio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAcc_NamePRatio,
            this.dgvcProfit_Ratio});
            this.dgvProfitRatio.Location = new System.Drawing.Point(166, 50);
            this.dgvProfitRatio.Name = "dgvProfitRatio";
            this.dgvProfitRatio.Size = new System.Drawing.Size(439, 150);
            this.dgvProfitRatio.TabIndex = 2;
            this.dgvProfitRatio.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcAcc_NamePRatio
            // 
            this.dgvcAcc_NamePRatio.DataPropertyName = "Acc_Name";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcAcc_NamePRatio.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcAcc_NamePRatio.HeaderText = "A c c o u n t      N a m e";
            this.dgvcAcc_NamePRatio.MaxInputLength = 50;
            this.dgvcAcc_NamePRatio.Name = "dgvcAcc_NamePRatio";
            this.dgvcAcc_NamePRatio.Width = 275;
            // 
            // dgvcProfit_Ratio
            // 
            this.dgvcProfit_Ratio.DataPropertyName = "Profit_Ratio";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgvcProfit_Ratio.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcProfit_Ratio.HeaderText = "Profit-Ratio(%)";
            this.dgvcProfit_Ratio.MaxInputLength = 6;
            this.dgvcProfit_Ratio.Name = "dgvcProfit_Ratio";
            this.dgvcProfit_Ratio.Width = 120;
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // FrmFaClyAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaClyAcc";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account  Master : ";
            this.Shown += new System.EventHandler(this.ShownFrmClyAcc);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tpImportData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportData)).EndInit();
            this.tpFaClyAcc.ResumeLayout(false);
            this.tpFaClyAcc.PerformLayout();
            this.tpFaClyOpngB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpngBal)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpProfitRatio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfitRatio)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
        
      }
}
