/*
 * A maintenance screen for master accounts, shown as a three-level tree: one top node per group
 * type, the groups under each, and the accounts under each group. RetrieveData loads groups,
 * accounts and link options through the FA data manager and rebuilds the tree. Picking an account
 * binds it to the edit controls through mFormMstAcc, and any later control change sets the changed
 * flag and enables Save. Save and Delete call the data manager and then reload everything.
 * Dragging accounts within a group reorders them, and OrderAccounts renumbers them from 1 and
 * saves only the accounts whose order changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;
using abstraction.tattva.winforms;

namespace ixdeVo.Forms0708 {
    public class FrmFaMstAccs : Form {
        #region instance variables
        #region form binding
        /// <summary>
        /// Bound to the account in CurrentMstAcc; DoSave's WriteValue call copies control values
        /// back into that same object, which is how a group change shows up afterwards.
        /// </summary>
        BindingForm mFormMstAcc = new BindingForm(typeof(Fa_Mst_Acc));
        #endregion

        /// <summary>
        /// Set when RetrieveData fails; ShownFrmMstAcc checks it right after the first load and
        /// closes the form.
        /// </summary>
        bool mCloseThisForm;
        private IContainer components;
        private ComboBox cmbP_Fix_Cd;
        private Button btnDelete;
        private TreeView tvAccountList;
        private ComboBox cmbAcc_Type;
        private Label lblGrp_Name;
        private Button btnNew;
        private Label lblP_Fix_Cd;
        private TextBox tbAcc_Name;
        private ComboBox cmbFa_Grp_Id;
        private Label lblAcc_Type;
        private Label lblAcc_Name;
        private Button btnSave;
        bool mControlsChanged;
        iClientInterface mClientInterface;
        iClientGuiManager mGuiMngr;
        iClientDataManager mDataMngr;
        iFaDataMngr mFaDataMngr;
        private Label lblAccountList;
        private GroupBox gbxMstAccs;
        private Label lblAcc_Tot;
        /// <summary>
        /// Group id to its tree node, filled in RetrieveData; accounts are hung under these nodes,
        /// and DoSave reads a node's child count. An account whose group id has no entry makes the
        /// lookup throw, and RetrieveData's catch reports that.
        /// </summary>
        private Dictionary<long, TreeNode> dicFaGroups = new Dictionary<long, TreeNode>();
        /// <summary>
        /// Group id to group object; SortAccByOrder reads it, so it must be filled before accounts
        /// are sorted.
        /// </summary>
        private Dictionary<long, Fa_Mst_Group> dicFaGroupsObjs = new Dictionary<long, Fa_Mst_Group>();

        Fa_Mst_Acc mCurrentMstAcc;
        /// <summary>
        /// Group of the last saved account, or -1 for none; RetrieveData expands that group's node
        /// so the user sees the saved account again.
        /// </summary>
        long mLastFaGrpId = -1;
        private ComboBox cmbAcc_Tot;
        #endregion

        #region constructors

        public FrmFaMstAccs(iClientInterface pClientInterface, iFaClientInterface pFaClient) {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mFaDataMngr = pFaClient.DataMngr;
            InitializeComponent();
            CustomInitialize();
        }

        #endregion

        #region properties
        /// <summary>
        /// The setter acts only when a different object is assigned. With unsaved edits it asks
        /// first, defaulting to No, and keeps the old account if refused. The change handler is
        /// detached while Bind runs and attached again afterwards, so values written by Bind do not
        /// count as user edits.
        /// </summary>
        private Fa_Mst_Acc CurrentMstAcc {
            get { return mCurrentMstAcc; }
            set {
                bool DoUpdate = true;
                if (mCurrentMstAcc != value) {
                    if (ControlsChanged) {
                        DialogResult d = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        DoUpdate = d == DialogResult.Yes;
                    }
                    if (DoUpdate) {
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
        #endregion

        #region member functions

        /// <summary>
        /// Runs after InitializeComponent because it styles and fills controls that must already
        /// exist.
        /// </summary>
        private void CustomInitialize() {
            SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.FrmMstAcc_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstAcc_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnNew, Messages.FrmMstAcc_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            ToolTip tt = new ToolTip();
            tt.SetToolTip(cmbFa_Grp_Id, Messages.FrmMstAcc_TipSelectGroup);
            tt.SetToolTip(cmbAcc_Type, Messages.FrmMstAcc_TipSelectAccType);
            tt.SetToolTip(cmbP_Fix_Cd, Messages.FrmMstAcc_TipSelectItLink);
            tt.SetToolTip(tvAccountList, Messages.FrmMstAcc_TipSelectAccount);
            gbxMstAccs.BackColor = Constants.KlrScrn_DE;
            ListControlItem.AssignListToListControl(cmbAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
            ListControlItem.AssignListToListControl(cmbAcc_Tot, UtilsMain.YesNoList());
            ResumeLayout(false);
        }

        /// <summary>
        /// Data is loaded on Shown rather than in the constructor, so a failed load can close a
        /// form that is already showing.
        /// </summary>
        private void ShownFrmMstAcc(object sender, EventArgs e) {
            RetrieveData();
            if (mCloseThisForm) {
                Close();
            }
            mControlsChanged = false;
            btnSave.Enabled = false;
        }

        private void RetrieveData() {
            try {
                tvAccountList.Nodes.Clear();
                // Top node i stands for group category i+1 (see the group loop below). For
                // example, a group with Grp_Catgory 1 goes under Nodes[0].
                for (int i = 0; i < GroupTypes.GrpTypeDesc.Length; i++) {
                    TreeNode t = new TreeNode(GroupTypes.GrpTypeDesc[i]);
                    tvAccountList.Nodes.Add(t);
                }

                FaMstAccInfo maInfo = mFaDataMngr.MstAccRetrieve();
                // Separate copies are used, so the combo keeps the server order while the tree
                // uses the sorted list.
                List<Fa_Mst_Group> mg = new List<Fa_Mst_Group>(maInfo.MstGrpMn);
                cmbFa_Grp_Id.DataSource = mg;
                cmbFa_Grp_Id.DisplayMember = "Grp_Name";
                cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";

                TreeNode toBeExpanded = null;

                List<Fa_Mst_Group> mstGrpMns = new List<Fa_Mst_Group>(maInfo.MstGrpMn);
                mstGrpMns.Sort(new Comparison<Fa_Mst_Group>(SortMstGrps));

                foreach (Fa_Mst_Group mstGrpMn in mstGrpMns) {
                    TreeNode t = new TreeNode(mstGrpMn.Grp_Name);
                    t.Tag = mstGrpMn;
                    // A category outside 1 to the number of group types throws here and ends the
                    // whole load through the catch.
                    tvAccountList.Nodes[mstGrpMn.Grp_Catgory - 1].Nodes.Add(t);
                    dicFaGroups[mstGrpMn.Fa_Grp_Id] = t;
                    dicFaGroupsObjs[mstGrpMn.Fa_Grp_Id] = mstGrpMn;
                    if (mstGrpMn.Fa_Grp_Id == mLastFaGrpId) {
                        toBeExpanded = t;
                    }
                }
                Parameter[] Pmeters = MasterParams.Instance.FilterByAccOptions();
                string parseKey = "";
                List<ListControlItem> Lval = new List<ListControlItem>();
                // The first entry pairs "--" with an empty value, so an account can be saved with
                // no link.
                Lval.Add(new ListControlItem("--", string.Empty));
                foreach (Parameter _pmeter in Pmeters) {

                    parseKey = _pmeter.P_Acc_Option.Split(";".ToCharArray(), 1)[0];
                    Lval.Add(new ListControlItem(parseKey, _pmeter.P_Fix_Cd));
                }
                ListControlItem.AssignListToListControl(cmbP_Fix_Cd, Lval);

                #region display Accounts
                List<Fa_Mst_Acc> Fa_Mst_AccMns = new List<Fa_Mst_Acc>(maInfo.MstAccMn);
                // Sorting first means each group's children are added in category, group and
                // account order.
                Fa_Mst_AccMns.Sort(new Comparison<Fa_Mst_Acc>(SortAccByOrder));

                foreach (Fa_Mst_Acc maiMn in Fa_Mst_AccMns) {
                    TreeNode t = new TreeNode(maiMn.Acc_Name);
                    t.Tag = maiMn;
                    TreeNode grp = dicFaGroups[maiMn.Fa_Grp_Id];
                    grp.Nodes.Add(t);
                }
                // The parent is expanded as well, since expanding a collapsed child alone would
                // leave it hidden.
                if (toBeExpanded != null) {
                    toBeExpanded.Parent.Expand();
                    toBeExpanded.Expand();
                }
                #endregion
                // Renumbering runs after every rebuild, so stored orders with gaps or duplicates
                // are compacted and saved back. SetNewAccount then leaves the editor on a blank
                // account.
                OrderAccounts();
                SetNewAccount();
                ControlsChanged = false;
                btnSave.Enabled = false;
            } catch (Exception e) {
                mClientInterface.HandleException(e);
                // The flag matters only on the first load from Shown; later reloads just report
                // the error.
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Orders accounts by their group's category, then the group's Grp_Order, then Acc_Order.
        /// For example, two accounts in groups of the same category with Grp_Order 2 and 1 sort
        /// group 1 first, whatever their Acc_Order values are.
        /// </summary>
        int SortAccByOrder(Fa_Mst_Acc pFirst, Fa_Mst_Acc pSecond) {
            Fa_Mst_Group GroupFirst = dicFaGroupsObjs[pFirst.Fa_Grp_Id];
            Fa_Mst_Group GroupSecond = dicFaGroupsObjs[pSecond.Fa_Grp_Id];
            int ret = GroupFirst.Grp_Catgory.CompareTo(GroupSecond.Grp_Catgory);

            if (ret == 0) {
                ret = GroupFirst.Grp_Order.CompareTo(GroupSecond.Grp_Order);
                if (ret == 0) {
                    ret = pFirst.Acc_Order.CompareTo(pSecond.Acc_Order);
                }
            }
            return ret;
        }

        int SortMstGrps(Fa_Mst_Group lFirst, Fa_Mst_Group lSecond) {
            int retVal = lFirst.Grp_Catgory.CompareTo(lSecond.Grp_Catgory);
            if (retVal == 0) {
                retVal = lFirst.Grp_Order.CompareTo(lSecond.Grp_Order);
            }
            return retVal;
        }

        bool ControlsChanged {
            get {
                return mControlsChanged;
            }
            set {
                mControlsChanged = value;
            }
        }

        /// <summary>
        /// Attached only while an account is bound, so any edit of the bound controls marks the
        /// form dirty and enables Save.
        /// </summary>
        void ControlsChangedHandler(Object pSender, EventArgs pEvent) {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Runs all checks before showing anything, so one message box lists every problem.
        /// </summary>
        bool FormValidated() {
            bool bValid = true;
            StringBuilder sbErrorMessages = new StringBuilder();
            sbErrorMessages.Append("Errors :\n");
            String s = tbAcc_Name.Text.Trim();
            if (s.Equals(string.Empty)) {
                bValid = false;
                sbErrorMessages.Append("\nAccountName Can Not be Empty !!");
            }
            if (cmbFa_Grp_Id.SelectedIndex == -1) {
                bValid = false;
                sbErrorMessages.Append("\nSelect a Valid Group Category !!");
            }
            if (cmbAcc_Type.SelectedIndex == -1) {
                bValid = false;
                sbErrorMessages.Append("\nSelect a Valid A/c Type !!");
            }

            if (!bValid) {
                MessageBox.Show(sbErrorMessages.ToString());
            }

            return bValid;
        }

        private void ClickBtnSave(object sender, EventArgs e) {
            DoSave();
        }

        /// <summary>
        /// Returns false when nothing changed, the form is invalid, or saving threw. FrmClosing
        /// uses this result to cancel the close.
        /// </summary>
        bool DoSave() {
            bool retVal = true;
            if (ControlsChanged && FormValidated()) {
                try {
                    // The group id is captured before WriteValue so a move to another group can be
                    // detected afterwards.
                    long FaGrpId = CurrentMstAcc.Fa_Grp_Id;
                    mFormMstAcc.WriteValue(this, CurrentMstAcc);
                    FaMstAccInfo maInfo = new FaMstAccInfo();

                    if (FaGrpId != CurrentMstAcc.Fa_Grp_Id) {
                        // A moved account is placed after the existing children of its new group.
                        // For example, a group with 4 accounts gives Acc_Order 5, and
                        // OrderAccounts compacts the numbers after the reload.
                        CurrentMstAcc.Acc_Order = dicFaGroups[CurrentMstAcc.Fa_Grp_Id].Nodes.Count + 1;
                    }

                    maInfo.MstAccMn = new Fa_Mst_Acc[] { CurrentMstAcc };
                    mFaDataMngr.MstAccSave(maInfo);
                    // The cast relies on ValueMember being Fa_Grp_Id, which RetrieveData sets.
                    mLastFaGrpId = (long)cmbFa_Grp_Id.SelectedValue;
                    string str;
                    // The button text tells a new account from an update: SetNewAccount sets
                    // "Save", and LoadAccountForUpdate sets "Update".
                    str = btnSave.Text == "Save" ? "Saved . . ." : "Updated . . .";
                    MessageBox.Show("COMMON ACCOUNT " + str, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The reload ends in SetNewAccount, which clears the flag before swapping the
                    // account, so no unsaved-data prompt appears here.
                    RetrieveData();

                    ControlsChanged = false;
                    btnSave.Enabled = false;
                } catch (Exception e) {
                    retVal = false;
                    mClientInterface.HandleException(e);
                }
            } else {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Runs only when there are unsaved edits. Yes tries to save and keeps the form open if
        /// that fails. No disposes the form without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e) {
            if (ControlsChanged) {
                DialogResult d = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (d.Equals(DialogResult.Yes)) {
                    e.Cancel = !DoSave();
                } else {
                    Dispose(true);
                }
            }
        }

        private void ClickBtnNew(object sender, EventArgs e) {
            SetNewAccount();
        }
        /// <summary>
        /// Clearing the flag before assigning means the setter never prompts, so pressing New drops
        /// any pending edits. Delete is disabled after the setter has enabled it, because a new
        /// account has nothing stored to delete.
        /// </summary>
        void SetNewAccount() {
            ControlsChanged = false;
            CurrentMstAcc = new Fa_Mst_Acc();
            btnDelete.Enabled = false;
            btnSave.Text = "Save";
        }

        private void ClickBtnDelete(object sender, EventArgs e) {
            DialogResult res = MessageBox.Show(Messages.FrmMstAcc_MsgDelete, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res.Equals(DialogResult.Yes)) {
                try {
                    FaMstAccInfo maInfo = new FaMstAccInfo();
                    maInfo.MstAccMn = new Fa_Mst_Acc[] { CurrentMstAcc };
                    mFaDataMngr.MstAccDelete(maInfo);
                    // The flag is cleared before the reload so that resetting the editor does not
                    // prompt about the deleted account.
                    ControlsChanged = false;
                    RetrieveData();

                } catch (Exception _excp) {
                    mClientInterface.HandleException(_excp);
                }
            }
        }

        /// <summary>
        /// Walks category, group and account nodes, and gives each account its 1-based position.
        /// Only accounts whose Acc_Order differed are sent, in one batch. For example, stored
        /// orders 1, 3 and 4 become 1, 2 and 3, and two accounts are saved.
        /// </summary>
        private void OrderAccounts() {
            SuspendLayout();

            List<Fa_Mst_Acc> Fa_Mst_AccMns = new List<Fa_Mst_Acc>();

            foreach (TreeNode t in tvAccountList.Nodes) {
                foreach (TreeNode t1 in t.Nodes) {
                    for (int i = 0; i < t1.Nodes.Count; i++) {
                        TreeNode t2 = t1.Nodes[i];
                        Fa_Mst_Acc maiMn = (Fa_Mst_Acc)t2.Tag;
                        if ((i + 1) != maiMn.Acc_Order) {
                            maiMn.Acc_Order = i + 1;
                            Fa_Mst_AccMns.Add(maiMn);
                        }
                    }
                }
            }
            ResumeLayout(false);

            if (Fa_Mst_AccMns.Count != 0) {
                try {
                    FaMstAccInfo maInfo = new FaMstAccInfo();
                    maInfo.MstAccMn = Fa_Mst_AccMns.ToArray();
                    mFaDataMngr.MstAccSave(maInfo);
                } catch (Exception _excp) {
                    mClientInterface.HandleException(_excp);
                }
            }
        }

        /// <summary>
        /// Only third-level nodes, which are accounts, may be dragged; categories and groups get no
        /// drag effect.
        /// </summary>
        private void ItemDragTreeView(object sender, ItemDragEventArgs e) {
            if (e.Item is TreeNode) {
                TreeNode TNode = (TreeNode)e.Item;
                if (TNode.Parent != null && TNode.Parent.Parent != null) {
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
        /// DragOverTreeView allows a drop only onto an account in the same group. With no node
        /// under the pointer, the dragged node is moved to the end of its own group.
        /// </summary>
        private void DragDropTreeView(object sender, DragEventArgs e) {
            TreeNode NewNode;
            NewNode = (TreeNode)(e.Data.GetData(typeof(TreeNode)));
            Point pt = tvAccountList.PointToClient(new Point(e.X, e.Y));

            TreeNode DestinationNode = tvAccountList.GetNodeAt(pt);
            if (DestinationNode == null) {
                TreeNode old = NewNode.Parent;
                NewNode.Remove();
                old.Nodes.Add(NewNode);
            } else {
                int destIndex = DestinationNode.Index;
                // The original node still holds its slot during the insert, so a move downward
                // inserts one position further. For example, dragging index 1 onto index 3 inserts
                // at 4, and removing the original leaves the node at 3.
                if (destIndex > NewNode.Index) {
                    destIndex++;
                }
                // A clone is inserted and the original removed because a node cannot be inserted
                // while it still belongs to a collection. The clone keeps the same Tag, so
                // OrderAccounts still reaches the account.
                TreeNode cloned = (TreeNode)NewNode.Clone();
                NewNode.Parent.Nodes.Insert(destIndex, cloned);
                NewNode.Remove();
            }
            OrderAccounts();
        }

        private void DragOverTreeView(object sender, DragEventArgs e) {
            TreeNode NewNode;
            if (e.Data.GetDataPresent(typeof(TreeNode))) {
                NewNode = (TreeNode)(e.Data.GetData(typeof(TreeNode)));
                Point pt = tvAccountList.PointToClient(new Point(e.X, e.Y));

                TreeNode DestinationNode = tvAccountList.GetNodeAt(pt);
                // A drop is allowed only onto an account node that shares the dragged node's
                // parent, which keeps accounts inside their own group.
                if (DestinationNode != null && DestinationNode.Parent != null && DestinationNode.Parent.Parent != null && NewNode.Parent == DestinationNode.Parent) {
                    e.Effect = DragDropEffects.Move;
                    DestinationNode.EnsureVisible();
                } else {
                    e.Effect = DragDropEffects.None;
                }
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        private void DblClickTreeView(object sender, EventArgs e) {
            LoadAccountForUpdate();
        }

        /// <summary>
        /// Only account nodes load. The setter may still keep the current account if the user
        /// refuses to drop unsaved edits.
        /// </summary>
        void LoadAccountForUpdate() {
            TreeNode selectedNode = tvAccountList.SelectedNode;
            if (selectedNode != null && selectedNode.Parent != null && selectedNode.Parent.Parent != null) {
                btnSave.Text = "Update";
                CurrentMstAcc = (Fa_Mst_Acc)selectedNode.Tag;
            }
        }

        private void KeyUpTreeView(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                LoadAccountForUpdate();
            }
        }

        #region deriving from Control
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region windows generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblAccountList = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAcc_Name = new System.Windows.Forms.Label();
            this.lblAcc_Type = new System.Windows.Forms.Label();
            this.cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
            this.tbAcc_Name = new System.Windows.Forms.TextBox();
            this.lblP_Fix_Cd = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblGrp_Name = new System.Windows.Forms.Label();
            this.cmbAcc_Type = new System.Windows.Forms.ComboBox();
            this.tvAccountList = new System.Windows.Forms.TreeView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbP_Fix_Cd = new System.Windows.Forms.ComboBox();
            this.gbxMstAccs = new System.Windows.Forms.GroupBox();
            this.cmbAcc_Tot = new System.Windows.Forms.ComboBox();
            this.lblAcc_Tot = new System.Windows.Forms.Label();
            this.gbxMstAccs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAccountList
            // 
            this.lblAccountList.BackColor = System.Drawing.Color.Tan;
            this.lblAccountList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountList.Location = new System.Drawing.Point(16, 13);
            this.lblAccountList.Name = "lblAccountList";
            this.lblAccountList.Size = new System.Drawing.Size(298, 16);
            this.lblAccountList.TabIndex = 1;
            this.lblAccountList.Text = "A c c o u n t     L i s t";
            this.lblAccountList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(586, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // lblAcc_Name
            // 
            this.lblAcc_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Name.Location = new System.Drawing.Point(340, 67);
            this.lblAcc_Name.Name = "lblAcc_Name";
            this.lblAcc_Name.Size = new System.Drawing.Size(117, 15);
            this.lblAcc_Name.TabIndex = 11;
            this.lblAcc_Name.Text = "Account  Name  :";
            this.lblAcc_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcc_Type
            // 
            this.lblAcc_Type.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc_Type.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Type.Location = new System.Drawing.Point(340, 158);
            this.lblAcc_Type.Name = "lblAcc_Type";
            this.lblAcc_Type.Size = new System.Drawing.Size(120, 13);
            this.lblAcc_Type.TabIndex = 29;
            this.lblAcc_Type.Text = "Account  Type    :";
            this.lblAcc_Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbFa_Grp_Id
            // 
            this.cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFa_Grp_Id.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFa_Grp_Id.Location = new System.Drawing.Point(465, 107);
            this.cmbFa_Grp_Id.MaxDropDownItems = 12;
            this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
            this.cmbFa_Grp_Id.Size = new System.Drawing.Size(258, 22);
            this.cmbFa_Grp_Id.TabIndex = 4;
            // 
            // tbAcc_Name
            // 
            this.tbAcc_Name.Location = new System.Drawing.Point(465, 64);
            this.tbAcc_Name.MaxLength = 50;
            this.tbAcc_Name.Name = "tbAcc_Name";
            this.tbAcc_Name.Size = new System.Drawing.Size(258, 21);
            this.tbAcc_Name.TabIndex = 3;
            // 
            // lblP_Fix_Cd
            // 
            this.lblP_Fix_Cd.BackColor = System.Drawing.Color.Transparent;
            this.lblP_Fix_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblP_Fix_Cd.Location = new System.Drawing.Point(341, 204);
            this.lblP_Fix_Cd.Name = "lblP_Fix_Cd";
            this.lblP_Fix_Cd.Size = new System.Drawing.Size(119, 14);
            this.lblP_Fix_Cd.TabIndex = 13;
            this.lblP_Fix_Cd.Text = "I - Tax  Link       :";
            this.lblP_Fix_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(690, 405);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // lblGrp_Name
            // 
            this.lblGrp_Name.BackColor = System.Drawing.Color.Transparent;
            this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrp_Name.Location = new System.Drawing.Point(341, 108);
            this.lblGrp_Name.Name = "lblGrp_Name";
            this.lblGrp_Name.Size = new System.Drawing.Size(119, 16);
            this.lblGrp_Name.TabIndex = 12;
            this.lblGrp_Name.Text = "Group  Name     :";
            this.lblGrp_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAcc_Type
            // 
            this.cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcc_Type.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAcc_Type.Location = new System.Drawing.Point(465, 155);
            this.cmbAcc_Type.MaxDropDownItems = 12;
            this.cmbAcc_Type.Name = "cmbAcc_Type";
            this.cmbAcc_Type.Size = new System.Drawing.Size(258, 22);
            this.cmbAcc_Type.TabIndex = 30;
            // 
            // tvAccountList
            // 
            this.tvAccountList.AllowDrop = true;
            this.tvAccountList.BackColor = System.Drawing.SystemColors.Info;
            this.tvAccountList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvAccountList.FullRowSelect = true;
            this.tvAccountList.HideSelection = false;
            this.tvAccountList.Location = new System.Drawing.Point(16, 30);
            this.tvAccountList.Name = "tvAccountList";
            this.tvAccountList.Size = new System.Drawing.Size(298, 357);
            this.tvAccountList.TabIndex = 0;
            this.tvAccountList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropTreeView);
            this.tvAccountList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverTreeView);
            this.tvAccountList.DoubleClick += new System.EventHandler(this.DblClickTreeView);
            this.tvAccountList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterTreeView);
            this.tvAccountList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpTreeView);
            this.tvAccountList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragTreeView);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // cmbP_Fix_Cd
            // 
            this.cmbP_Fix_Cd.BackColor = System.Drawing.SystemColors.Info;
            this.cmbP_Fix_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbP_Fix_Cd.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbP_Fix_Cd.Location = new System.Drawing.Point(465, 201);
            this.cmbP_Fix_Cd.MaxDropDownItems = 12;
            this.cmbP_Fix_Cd.Name = "cmbP_Fix_Cd";
            this.cmbP_Fix_Cd.Size = new System.Drawing.Size(258, 22);
            this.cmbP_Fix_Cd.TabIndex = 5;
            // 
            // gbxMstAccs
            // 
            this.gbxMstAccs.Controls.Add(this.cmbAcc_Tot);
            this.gbxMstAccs.Controls.Add(this.lblAcc_Tot);
            this.gbxMstAccs.Controls.Add(this.lblAccountList);
            this.gbxMstAccs.Controls.Add(this.cmbAcc_Type);
            this.gbxMstAccs.Controls.Add(this.tvAccountList);
            this.gbxMstAccs.Controls.Add(this.lblAcc_Type);
            this.gbxMstAccs.Controls.Add(this.tbAcc_Name);
            this.gbxMstAccs.Controls.Add(this.lblP_Fix_Cd);
            this.gbxMstAccs.Controls.Add(this.cmbFa_Grp_Id);
            this.gbxMstAccs.Controls.Add(this.lblGrp_Name);
            this.gbxMstAccs.Controls.Add(this.cmbP_Fix_Cd);
            this.gbxMstAccs.Controls.Add(this.lblAcc_Name);
            this.gbxMstAccs.Location = new System.Drawing.Point(12, 10);
            this.gbxMstAccs.Name = "gbxMstAccs";
            this.gbxMstAccs.Size = new System.Drawing.Size(753, 391);
            this.gbxMstAccs.TabIndex = 31;
            this.gbxMstAccs.TabStop = false;
            // 
            // cmbAcc_Tot
            // 
            this.cmbAcc_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcc_Tot.FormattingEnabled = true;
            this.cmbAcc_Tot.Location = new System.Drawing.Point(465, 247);
            this.cmbAcc_Tot.Name = "cmbAcc_Tot";
            this.cmbAcc_Tot.Size = new System.Drawing.Size(75, 21);
            this.cmbAcc_Tot.TabIndex = 32;
            // 
            // lblAcc_Tot
            // 
            this.lblAcc_Tot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcc_Tot.Location = new System.Drawing.Point(341, 252);
            this.lblAcc_Tot.Name = "lblAcc_Tot";
            this.lblAcc_Tot.Size = new System.Drawing.Size(123, 13);
            this.lblAcc_Tot.TabIndex = 31;
            this.lblAcc_Tot.Text = "A/c Total  in ITax";
            this.lblAcc_Tot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFaMstAccs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxMstAccs);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaMstAccs";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accounts  Master  Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrmMstAcc);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxMstAccs.ResumeLayout(false);
            this.gbxMstAccs.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
