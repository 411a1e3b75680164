/*
 * Windows Forms dialog that offers three client reports on three tabs: an ad-hoc report built from
 * chosen columns and conditions over the client tables, a total income summary built from chosen
 * income items, and a set of predefined reports picked by radio button. The constructor runs
 * InitializeComponent and then CustomInitialize, which fills both trees and the combos. The Shown
 * handler then loads clients and groups, closing the form if that fails. Checking leaves in either
 * tree adds entries to that tab's ordered list. One conditions panel is moved between the first
 * two tabs, and its list is emptied on each move so it only ever holds conditions for the current
 * tab. Each report button turns the list contents into arrays for the data or report manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using abstraction.tattva.sql;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Reports.old
{
    public class FrmRepClyInfo : Form
    {
        #region Data Members
        //Auto generated data members
        private IContainer components;
        private ColumnHeader chItems;
        private TreeView trvSelects;
        private TabControl tabControl;
        private ColumnHeader chSelectedIncItems;
        private Button btnIsrUp;
        private Button btnRepoPreDefined;
        private RadioButton rbRefundLst;
        private TabPage tpClyInfo;
        private Label lblSelects;
        private Label lblSelectedItems;
        private ListView lvSelIncItems;
        private Label lblConditions;
        private Button btnAddCondtn;
        private RadioButton rbRetFylgRep;
        private ListView lvOrders;
        private Button btnOrderFirst;
        private RadioButton rbFileIndx;
        private CheckBox cbxFileNo;
        private Button btnIsrClearSelctd;
        private GroupBox gbxPreDefRep;
        private Button btnOrderDown;
        private RadioButton rbTelDir;
        private ListBox lbxCndtns;
        private Button btnOrderLast;
        private Label lblIncItems;
        private Label lblFileNoFilter;
        private Button btnIsrLast;
        private Button btnOrderClear;
        private ComboBox cmbFileNo;
        private ComboBox cmbGroup;
        private Label lblCondition;
        private Label lblCndtns;
        private Label lblOrders;
        private TextBox tbCondition;
        private Button btnRepoClyInfo;
        private TabPage tpTotIncm;
        private TabPage tpPreDefRep;
        private Button btnOrderUp;
        private ComboBox cmbCndtns;
        private Button btnIsrFirst;
        private RadioButton rbCatgryList;
        private Label lblGrpCdFilter;
        private Button btnRepoTotIncm;
        private Panel pnlConditions;
        private CheckBox cbxGrpCd;
        private Button btnIsrDown;
        private RadioButton rbBdayList;
        private TreeView trvIncItems;
        private ComboBox cmbCommonValues;
        private RadioButton rbChllnReg;
        #endregion

        #region Private Fields
        /// <summary>
        /// One logger shared by every instance of this form; it is used here only to trace the null
        /// condition built in BtnAddCondtn_Click.
        /// </summary>
        private static log4net.ILog mLogger = log4net.LogManager.GetLogger(typeof(FrmRepClyInfo));
        /// <summary>
        /// Set by RetrieveData when loading fails; ShownClyMis reads it right after loading to
        /// close the form.
        /// </summary>
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Module of the current tab, set in sicTabPage and passed to the data manager's LockModule
        /// on each tab change.
        /// </summary>
        private eModules mModule = eModules.kNone;
        /// <summary>
        /// Start as empty arrays so SetupComboInTotInc still has something to list if nothing is
        /// loaded.
        /// </summary>
        private Mst_Cly_Off[] mClients = new Mst_Cly_Off[] { };
        private Mst_Cly_Group[] mGroups = new Mst_Cly_Group[] { };
        /// <summary>
        /// The "{blank}" entry of cmbCommonValues. It is compared by reference in
        /// BtnAddCondtn_Click, so only this instance counts as blank; choosing it with an empty
        /// text box builds an is-null-or-empty condition.
        /// </summary>
        private ListControlItem mNullItem = new ListControlItem("{blank}", string.Empty);
        #endregion

        #region Private Methods

        #region Event Handlers

        /// <summary>
        /// Runs once when the form is first shown. Data loading happens here rather than in the
        /// constructor, and the file and group combos are filled only if loading succeeded, because
        /// the form closes first on failure.
        /// </summary>
        private void ShownClyMis(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm)
            {
                Close();
                return;
            }
            SetupComboInTotInc();
        }

        #region TabPage Selection Handlers

        /// <summary>
        /// The three report buttons share one location (see CustomInitialize), so this shows only
        /// the current tab's button. For the two query-building tabs it also moves the shared
        /// conditions panel into the page if it is not already there. The predefined tab leaves the
        /// panel and its conditions where they are.
        /// </summary>
        private void sicTabPage(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tpClyInfo)
            {
                btnRepoClyInfo.Visible = true;
                btnRepoClyInfo.Text = "Report";
                btnRepoTotIncm.Visible = false;
                btnRepoPreDefined.Visible = false;
                mModule = eModules.ReMIS;
                if (pnlConditions.Parent != tpClyInfo)
                {
                    managePnlConditions(tpClyInfo);
                }
            }
            else if (tabControl.SelectedTab == tpTotIncm)
            {
                btnRepoTotIncm.Visible = true;
                btnRepoTotIncm.Text = "Report";
                btnRepoClyInfo.Visible = false;
                btnRepoPreDefined.Visible = false;
                mModule = eModules.ReISR;
                if (pnlConditions.Parent != tpTotIncm)
                {
                    managePnlConditions(tpTotIncm);
                }
            }
            else
            {
                btnRepoPreDefined.Visible = true;
                btnRepoPreDefined.Text = "Report";
                btnRepoClyInfo.Visible = false;
                btnRepoTotIncm.Visible = false;
                mModule = eModules.PDR;
            }
            // Called on every tab change with only the module of the tab now selected.
            this.mDataMngr.LockModule(new eModules[] { mModule });
        }

        #endregion

        /// <summary>
        /// Detaches the conditions panel from its current page and adds it to dst. The panel always
        /// has a parent, because it starts on tpClyInfo and is only moved between pages. The typed
        /// value and the condition list are cleared so that conditions built for one tab never
        /// reach the other tab's report handler, which casts them to its own type.
        /// </summary>
        private void managePnlConditions(TabPage dst)
        {
            pnlConditions.Parent.Controls.Remove(pnlConditions);
            dst.Controls.Add(pnlConditions);
            tbCondition.Clear();
            ListControlItem.ClearListFromListControl(lbxCndtns);
        }

        /// <summary>
        /// Runs the report of the first checked radio button in the group. rbFileIndx starts
        /// checked, so one of the seven normally applies; if none is checked nothing happens.
        /// </summary>
        private void ClickRepoPreDefined(object sender, EventArgs e)
        {
            if (rbFileIndx.Checked)
            {//1
                this.mClientInterface.RepManager.FileIndex();
                return;
            }
            if (rbTelDir.Checked)
            {//2
                this.mClientInterface.RepManager.TeleDirList();
                return;
            }
            if (rbBdayList.Checked)
            {//3
                this.mClientInterface.RepManager.BDayList();
                return;
            }
            if (rbRetFylgRep.Checked)
            {//4
                this.mClientInterface.RepManager.RetFylgReg();
                return;
            }
            if (rbRefundLst.Checked)
            {//5
                this.mClientInterface.RepManager.RefundList();
                return;
            }
            if (rbCatgryList.Checked) 
            {//6
                this.mClientInterface.RepManager.CategoryList();
                return;
            }
            if (rbChllnReg.Checked) 
            {//7
                this.mClientInterface.RepManager.ChallnReg();
                return;
            }
        }
        #region TreeView Handler

        //Method that handles the cascading of after check event
        private void TrvSelects_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking a table (root) node sets all its column nodes to the same state. Each of
            // those sets raises AfterCheck again for the child, which then adds or removes it in
            // lvOrders. Unchecking a single column does not change its parent.
            TreeNode lCurNode = e.Node;
            if (lCurNode.Parent == null)
            {//parent node: CASCAD
                bool lIsChecked = lCurNode.Checked;
                foreach (TreeNode lChildNode in lCurNode.Nodes)
                {
                    lChildNode.Checked = lIsChecked;
                }
            }
            else
            {
                if (lCurNode.Checked)
                {
                    AddSelectColumn(lCurNode);
                }
                else
                {
                    RemoveSelectColumn(lCurNode);
                }
            }
        }

        /// <summary>
        /// Removes the column's entry from lvOrders if one is there; the column instance in the
        /// node's Tag is the key.
        /// </summary>
        private void RemoveSelectColumn(TreeNode lCheckedNode)
        {
            iColumn lClmn = (iColumn)lCheckedNode.Tag;
            ListViewItem lExisting = FindColumnInLv(lClmn);
            if (lExisting != null)
            {
                lvOrders.Items.Remove(lExisting);
            }

        }

        /// <summary>
        /// Adds a "TableAlias.ColumnAlias" entry to lvOrders, unless one already holds the same
        /// column, so re-checking a node does not make duplicates. The item's Tag keeps the iColumn
        /// for btnRepoClyInfo_Click.
        /// </summary>
        private void AddSelectColumn(TreeNode lCheckedNode)
        {
            iColumn lClmn = (iColumn)lCheckedNode.Tag;
            ListViewItem lExisting = FindColumnInLv(lClmn);
            if (lExisting == null)
            {
                iTable lParentTable = (iTable)lCheckedNode.Parent.Tag;

                lExisting = new ListViewItem(lParentTable.Alias + "." + lClmn.Alias);
                lExisting.Tag = lClmn;
                lvOrders.Items.Add(lExisting);
            }

        }

        /// <summary>
        /// Returns "TableAlias.ColumnAlias" for a column node and hands back its iColumn. The node
        /// must be a leaf whose parent Tag is an iTable, as SetupClyInfo builds them.
        /// </summary>
        private string FullColumnAlias(TreeNode pColumnNode, out iColumn pColumn)
        {
            iTable lParentTbl = (iTable)pColumnNode.Parent.Tag;
            pColumn = (iColumn)pColumnNode.Tag;
            return lParentTbl.Alias + "." + pColumn.Alias;
        }

        /// <summary>
        /// Linear search by reference equality of Tag, so it finds only items made from the same
        /// iColumn instance held in the tree; returns null when none matches.
        /// </summary>
        private ListViewItem FindColumnInLv(iColumn lColumn)
        {
            ListViewItem lReturn = null;
            foreach (ListViewItem lItem in lvOrders.Items)
            {
                if (lItem.Tag == lColumn)
                {
                    lReturn = lItem;
                    break;
                }
            }
            return lReturn;
        }

        #endregion

        /// <summary>
        /// Builds one condition from the selected tree leaf, the operator combo and the value, then
        /// appends it to lbxCndtns with display text and condition object. Nothing is added unless
        /// an operator is chosen and the selected node is a column (it has a parent).
        /// </summary>
        private void BtnAddCondtn_Click(object sender, EventArgs e)
        {
            TreeView lTreeView = (tabControl.SelectedTab == tpClyInfo) ? trvSelects : trvIncItems;
            if (lTreeView != null)
            {
                TreeNode lNode = lTreeView.SelectedNode;
                if (cmbCndtns.SelectedIndex >= 0 && lNode != null && lNode.Parent != null)
                {
                    ListControlItem lSelectedOperator = (ListControlItem)cmbCndtns.SelectedItem;
                    ConditionalOperator lOperator = (ConditionalOperator)lSelectedOperator.ListValue;
                    string lEnteredValue = tbCondition.Text;
                    string lCndtnDisp = string.Empty;
                    object lCndtnValue = null;
                    ListControlItem lCommonItem = (ListControlItem)cmbCommonValues.SelectedItem;

                    // Typed text takes priority over cmbCommonValues. With an empty text box, a
                    // non-blank combo entry switches the operator to In whatever was chosen. Its
                    // value's string form then becomes the In list, usually of one item.
                    if (UtilsString.HasContent(lEnteredValue) == false)
                    {//condition value was not manually entered, so check the CMB
                        lCndtnDisp = lCommonItem.ListDisplay;
                        if (lCommonItem != mNullItem)
                        {//the Combo has an assigned item, other than blank, so
                            lCndtnValue = lCommonItem.ListValue;
                            lOperator = ConditionalOperator.In;
                        }
                    }
                    else
                    {//condtion value was entered in the TB
                        // With typed text, a blank combo entry is set to null so the
                        // null-condition branch below cannot be taken; that branch needs both an
                        // empty text box and the blank combo entry.
                        if (lCommonItem == mNullItem) {
                            lCommonItem = null;
                        }
                        lCndtnValue = lCndtnDisp = lEnteredValue;
                    }
                    if (tabControl.SelectedTab == tpClyInfo)
                    {
                        iColumn lColumn = null;
                        string lColumnAlias = FullColumnAlias(trvSelects.SelectedNode, out lColumn);
                        string lDispCndtn = lColumnAlias + ' ' + lSelectedOperator.ListDisplay + ' ' + lCndtnDisp;
                        iWhereCondition lCndtn = null;
                        // Blank with no typed value means "no value": the column matches when it
                        // is NULL or equals the empty string, joined with Or.
                        if (lCommonItem == mNullItem)
                        {//for null - select all client entries that have no value var assigned
                            Conditions lNullConditions = new Conditions(LogicalOperator.Or);
                            lNullConditions.Add(new IsNull(lColumn));
                            lNullConditions.Add(new Condition(lColumn, ConditionalOperator.Equals, string.Empty));
                            lCndtn = lNullConditions;
                            mLogger.Debug("null conditon: " + lCndtn.ToString());
                        }
                        else
                        {
                            switch (lOperator)
                            {
                                case ConditionalOperator.In:
                                case ConditionalOperator.NotIn:
                                    // The typed text, or else the chosen combo value, is split on
                                    // commas into the In list, so "a,b,c" gives three values.
                                    // Wildcard replacement runs before the split.
                                    InCondition lInCndtn = new InCondition(lColumn, UtilsString.ReplaceDosWithSqlWildCardChars(Convert.ToString(lCndtnValue)).Split(",".ToCharArray()));
                                    lInCndtn.NotIn = (lOperator == ConditionalOperator.NotIn);
                                    lCndtn = lInCndtn;
                                    break;
                                default:
                                    // Only string values get wildcard replacement. Typed text is
                                    // always a string here; a combo value reaching this case was
                                    // already turned into In above.
                                    if (lCndtnValue is string)
                                    {
                                        lCndtnValue = UtilsString.ReplaceDosWithSqlWildCardChars(((string)lCndtnValue));
                                    }
                                    lCndtn = new Condition(lColumn, lOperator, lCndtnValue);
                                    break;
                            }
                        }
                        lbxCndtns.Items.Add(new ListControlItem(lDispCndtn, lCndtn));
                    }
                    else if (tabControl.SelectedTab == tpTotIncm)
                    {
                        // The income tab uses only the typed text; the combo value is never read
                        // here. The display text uses the item's attribute description instead of
                        // a table.column alias.
                        FnlValsDesc lDesc = (FnlValsDesc)lNode.Tag;
                        string lDispCndtn = lDesc.Attribute.Desc + ' ' + lSelectedOperator.ListDisplay + ' ' + lEnteredValue;
                        IncomeItemCondition lIndCndtn = new IncomeItemCondition(lDesc, lOperator, lEnteredValue);
                        lbxCndtns.Items.Add(new ListControlItem(lDispCndtn, lIndCndtn));
                    }
                }
            }
        }

        /// <summary>
        /// Delete with no modifier keys removes the one selected condition; with no selection or
        /// other keys nothing happens.
        /// </summary>
        private void lbxCndtns_KeyUp(object sender, KeyEventArgs e)
        {
            //Delete selected condition
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.Delete && lbxCndtns.SelectedItems.Count == 1)
            {
                lbxCndtns.Items.Remove(lbxCndtns.SelectedItem);
            }
        }

        /// <summary>
        /// Shared click handler for the five column-order buttons, told apart by sender. Clear
        /// unchecks the table nodes, and the AfterCheck cascade then removes their columns from
        /// lvOrders. The move buttons act only with exactly one selected item. They remove it and
        /// re-insert it, so with A,B,C and B selected, Up gives B,A,C and Last gives A,C,B. Moves
        /// that would leave the list are ignored.
        /// </summary>
        private void ClickSlctdCols_Navigation(object sender, EventArgs e)
        {
            if (sender == btnOrderClear)
            {//Cleara selected tree nodds
                foreach (TreeNode lTreeNode in trvSelects.Nodes)
                {
                    lTreeNode.Checked = false;
                }
                return;
            }
            if (lvOrders.SelectedItems.Count != 1) return;
            ListViewItem lSelected = lvOrders.SelectedItems[0];
            int lIndex = lvOrders.SelectedIndices[0];

            if (sender == btnOrderFirst) 
            {//move item to first position
                if (lIndex != 0) {
                    lvOrders.Items.RemoveAt(lIndex);
                    lvOrders.Items.Insert(0, lSelected);
                }
            } else if (sender == btnOrderLast) 
            {//move item to last position
                if (lIndex != lvOrders.Items.Count - 1) {
                    lvOrders.Items.RemoveAt(lIndex);
                    lvOrders.Items.Add(lSelected);
                }
            } else if (sender == btnOrderDown) 
            {//move item down one position
                if (lIndex < lvOrders.Items.Count - 1) {
                    lvOrders.Items.RemoveAt(lIndex);
                    lvOrders.Items.Insert(lIndex + 1, lSelected);
                }
            } else if (sender == btnOrderUp) 
            {//move item up one position
                if (lIndex > 0) {
                    lvOrders.Items.RemoveAt(lIndex);
                    lvOrders.Items.Insert(lIndex - 1, lSelected);
                }
            }
        }

        /// <summary>
        /// Every listed column, in on-screen order, goes into the first array; only ticked ones
        /// (the list's label says ticking is for sorting) also go into the third. Conditions are
        /// taken from lbxCndtns, which here holds only iWhereCondition objects because the panel
        /// list is cleared whenever it moves between tabs.
        /// </summary>
        private void btnRepoClyInfo_Click(object sender, EventArgs e)
        {
            List<iColumn> lCreateClmnColl = new List<iColumn>();//to use in the "create table" cndtn
            List<iColumn> lSelectClmnColl = new List<iColumn>();//to use in the "select" cndtn
            foreach (ListViewItem lItem in lvOrders.Items)
            {//create the select columns
                iColumn lClmn = (iColumn)lItem.Tag;
                lCreateClmnColl.Add(lClmn);
                if (lItem.Checked)
                {
                    lSelectClmnColl.Add(lClmn);
                }
            }//create query arguments

            List<iWhereCondition> lCndtnColl = new List<iWhereCondition>();
            foreach (ListControlItem lItem in lbxCndtns.Items)
            {
                lCndtnColl.Add((iWhereCondition)lItem.ListValue);
            }

            //Get result into a table
            DataTable lRepTbl = mDataMngr.MisRep(lCreateClmnColl.ToArray(), lCndtnColl.ToArray(), lSelectClmnColl.ToArray());
            //Send table to the ReportsManager
            mClientInterface.RepManager.MisRep(lRepTbl, lCreateClmnColl.ToArray());
        }

        #region Total Income Summary Event Handlers

        /// <summary>
        /// Collects the income conditions and the listed income items in display order, then calls
        /// the report manager with the file and group filters and the two print flags.
        /// SelectedValue is cast to long; SetupComboInTotInc stores -1L for the "all" entries.
        /// </summary>
        private void btnRepoTotIncm_Click(object sender, EventArgs e)
        {
            //get the criterion
            List<IncomeItemCondition> lCndtnColl = new List<IncomeItemCondition>();
            foreach (ListControlItem lItem in lbxCndtns.Items)
            {
                lCndtnColl.Add((IncomeItemCondition)lItem.ListValue);
            }//get the select columns
            List<FnlValsDesc> lSelectClmnColl = new List<FnlValsDesc>();
            foreach (ListViewItem lItem in lvSelIncItems.Items) 
            {
                lSelectClmnColl.Add((FnlValsDesc)lItem.Tag);
            }
            //call in to do the report
            mClientInterface.RepManager.TotalIncome(lSelectClmnColl.ToArray(), lCndtnColl.ToArray(),
                (long)cmbFileNo.SelectedValue, (long)cmbGroup.SelectedValue, cbxGrpCd.Checked, cbxFileNo.Checked);
        }

        /// <summary>
        /// Same cascade as TrvSelects_AfterCheck, for the income tree: a group node sets all its
        /// items, and each item's own AfterCheck adds or removes it in lvSelIncItems.
        /// </summary>
        private void trvIncItems_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode lCurNode = e.Node;
            if (lCurNode.Parent == null)
            {//parent node: CASCAD
                bool lIsChecked = lCurNode.Checked;
                foreach (TreeNode lChildNode in lCurNode.Nodes)
                {
                    lChildNode.Checked = lIsChecked;
                }
            }
            else
            {
                if (lCurNode.Checked)
                {
                    AddIncomeItem(lCurNode);
                }
                else
                {
                    RemoveIncomeItem(lCurNode);
                }
            }
        }

        /// <summary>
        /// Removes the list entry whose Tag is this descriptor, if any.
        /// </summary>
        private void RemoveIncomeItem(TreeNode lCheckedNode)
        {
            FnlValsDesc lClmn = (FnlValsDesc)lCheckedNode.Tag;
            ListViewItem lExisting = FindColumnInIncLv(lClmn);
            if (lExisting != null)
            {
                lvSelIncItems.Items.Remove(lExisting);
            }
        }

        /// <summary>
        /// Adds the descriptor's list item only if none is present. FindColumnInIncLv and
        /// btnRepoTotIncm_Click both read Tag, so the item returned by Lvi() must carry this
        /// descriptor as its Tag.
        /// </summary>
        private void AddIncomeItem(TreeNode lCheckedNode)
        {
            FnlValsDesc lClmn = (FnlValsDesc)lCheckedNode.Tag;
            ListViewItem lExisting = FindColumnInIncLv(lClmn);
            if (lExisting == null) {
                lvSelIncItems.Items.Add(lClmn.Lvi());
            }
        }

        /// <summary>
        /// Reference-equality search on Tag; returns null when the descriptor is not listed.
        /// </summary>
        private ListViewItem FindColumnInIncLv(FnlValsDesc pDesc)
        {
            ListViewItem lReturn = null;
            foreach (ListViewItem lItem in lvSelIncItems.Items)
            {
                if (lItem.Tag == pDesc)
                {
                    lReturn = lItem;
                    break;
                }
            }
            return lReturn;
        }


        /// <summary>
        /// Same ordering logic as ClickSlctdCols_Navigation, applied to lvSelIncItems. That list
        /// allows multi-select, so the move buttons do nothing unless exactly one item is selected.
        /// </summary>
        private void TotalInc_SelCols_Navigate(object sender, EventArgs e)
        {
            if (sender == btnIsrClearSelctd)
            {//Cleara selected tree nodds
                foreach (TreeNode lTreeNode in trvIncItems.Nodes)
                {
                    lTreeNode.Checked = false;
                }
                return;
            }
            if (lvSelIncItems.SelectedItems.Count != 1) return;
            ListViewItem lSelected = lvSelIncItems.SelectedItems[0];
            int lIndex = lvSelIncItems.SelectedIndices[0];

            if (sender == btnIsrFirst) 
            {
                if (lIndex != 0) {
                    lvSelIncItems.Items.RemoveAt(lIndex);
                    lvSelIncItems.Items.Insert(0, lSelected);
                }
            } else if (sender == btnIsrLast) {
                if (lIndex != lvSelIncItems.Items.Count - 1) {
                    lvSelIncItems.Items.RemoveAt(lIndex);
                    lvSelIncItems.Items.Add(lSelected);
                }
            } else if (sender == btnIsrDown) {
                if (lIndex < lvSelIncItems.Items.Count - 1) {
                    lvSelIncItems.Items.RemoveAt(lIndex);
                    lvSelIncItems.Items.Insert(lIndex + 1, lSelected);
                }
            } else if (sender == btnIsrUp) {
                if (lIndex > 0) {
                    lvSelIncItems.Items.RemoveAt(lIndex);
                    lvSelIncItems.Items.Insert(lIndex - 1, lSelected);
                }
            } 
        }
        #endregion

        #endregion

        /// <summary>
        /// Gathers income item descriptors from the ConstSaveKys type, sorts them and builds the
        /// income tree. A new group node is started whenever an item's group text differs from the
        /// previous item's. Items of one group therefore share a node only when the sort leaves
        /// them next to each other.
        /// </summary>
        private void SetupTotalIncomeReport()
        {
            Type[] lTypes = new Type[] { typeof(ConstSaveKys) };
            FnlValsDescColl lDescList = new FnlValsDescColl();
            foreach(Type lType in lTypes) {
                FnlValsDesc.GetFnlValsDesc(lType, lDescList);
            }
            //sort the collection
            lDescList.Sort();

            //Tree Node Creation
            {
                // Placeholder whose text differs from any real group, so the first descriptor
                // always starts a real group node; this placeholder is never added to the tree.
                TreeNode lGroupNode = new TreeNode("FALSE NODE");
                foreach (FnlValsDesc lDesc in lDescList)
                {
                    if (!lGroupNode.Text.Equals(lDesc.Attribute.Group))
                    {
                        lGroupNode = new TreeNode(lDesc.Attribute.Group);
                        trvIncItems.Nodes.Add(lGroupNode);
                    }
                    lDesc.TreeNode(lGroupNode);
                }
            }
        }

        /// <summary>
        /// Fills the file and group filter combos, each headed by an "all" entry whose value is
        /// -1L. The value is a long literal so the cast in btnRepoTotIncm_Click works. Clients are
        /// sorted by customer code and groups by their own ordering before being listed.
        /// </summary>
        private void SetupComboInTotInc()
        {
            //File Numbers
            List<ListControlItem> lFilePairs = new List<ListControlItem>();
            lFilePairs.Add(new ListControlItem("- All Files -", -1L));
            ClientColl lClients = new ClientColl(mClients);
            lClients.SortByCustCd();
            foreach (Mst_Cly_Off lItem in lClients)
            {
                lFilePairs.Add(new ListControlItem(lItem.CodeName, lItem.Cust_Id));
            }
            ListControlItem.AssignListToListControl(cmbFileNo, lFilePairs);

            //Group Codes
            lFilePairs = new List<ListControlItem>();
            lFilePairs.Add(new ListControlItem("- All Groups -", -1L));
            // Copied into a list so sorting leaves mGroups in its loaded order.
            List<Mst_Cly_Group> lGroupList = new List<Mst_Cly_Group>(mGroups);
            lGroupList.Sort();
            foreach (Mst_Cly_Group lItem in lGroupList)
            {
                lFilePairs.Add(new ListControlItem(lItem.CodeName, lItem.Grp_Id));
            }
            ListControlItem.AssignListToListControl(cmbGroup, lFilePairs);
        }
        #endregion

        #region Load Data
        //Method that retrieves all needed data for this form 
        // @InputParam      : None
        // @Returns         : None
        // @Excepts         : None
        private void RetrieveData()
        {
            try
            {
                mClients = mDataMngr.ClientsRetrieve();
                mGroups = mDataMngr.GroupsRetrieve().Groups;
            }
            catch (Exception exp)
            {
                //log & display the exceptions
                mClientInterface.HandleException(exp);
                mCloseThisForm = true;
            }
        }
        #endregion

        #region Setup The Form :: User Interface
        /// <summary>
        /// Runs once from the constructor after InitializeComponent, with layout suspended. It
        /// fills the common-values combo, styles the buttons and tab pages, and builds both trees.
        /// </summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();

            //Pairs for generic use
            {
                List<ListControlItem> lCommonValues = new List<ListControlItem>();
                // mNullItem is added first so "{blank}" heads the list, followed by the yes/no
                // pairs and the sex pairs.
                lCommonValues.Add(mNullItem);
                UtilsMain.StringPairs(Common.iYesNo.sNoYes, Common.iYesNo.iNoYes, true, null, lCommonValues);
                UtilsMain.StringPairs(Library.Sex.sDesc, Library.Sex.iValue, false, null, lCommonValues);
                ListControlItem.AssignListToListControl(cmbCommonValues, lCommonValues);
            }

            mGuiMngr.SetFormProperties(this, cyraVel.Common.Constants.KlrForm, null, null);

            #region Bottom left  -  The Clallnt Info Selctn & Order Buttons 

            mGuiMngr.SetButtonProperties(btnRepoClyInfo, Messages.Gui_ToolTip_BtnReport
                                        , false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            #endregion

            #region Bottom left  -  The Total-Income Summary Buttons

            mGuiMngr.SetButtonProperties(btnRepoTotIncm, Messages.Gui_ToolTip_BtnReport
                                        , false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            #endregion

            #region Bottom left  -  The Pre-Defined Buttons

            mGuiMngr.SetButtonProperties(btnRepoPreDefined, Messages.Gui_ToolTip_BtnReport
                                        , false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            #endregion

            #region Bottom Right :  Manage Conditions section

            mGuiMngr.SetButtonProperties(btnAddCondtn, "Add a Condition with given Parameters to a Selected Field . . ."
                                        , false, ConstBttn.KlrSave, "btnAdd", Cursors.Hand);

            #endregion

            #region  Client info,  Bottom left : The Clallnt Info Selctn & Order Buttons 

            mGuiMngr.SetButtonProperties(btnOrderFirst, "Push the Selected Field to the 1st position . . ."
                                        , false, ConstBttn.KlrSave, "btn1st", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnOrderLast, "Push the Selected Field to the Last position . . ."
                                       , false, ConstBttn.KlrSave, "btnLast", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnOrderUp, "Push the Selected Field to the Previous position . . ."
                                       , false, ConstBttn.KlrSave, "btnUp", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnOrderDown, "Push the Selected Field to the Next position . . ."
                                      , false, ConstBttn.KlrSave, "btnDown", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnOrderClear, "Clear All the Selected Fields & Start Fresh . . ."
                                      , false, ConstBttn.KlrSave, "btnClear", Cursors.Hand);

            #endregion

            #region  Client info,  Bottom right : Income Statement Selctn & Order Buttons 

            mGuiMngr.SetButtonProperties(btnIsrFirst, "Push the Selected Field to the 1st position . . ."
                                        , false, ConstBttn.KlrSave, "btn1st", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnIsrLast, "Push the Selected Field to the Last position . . ."
                                       , false, ConstBttn.KlrSave, "btnLast", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnIsrUp, "Push the Selected Field to the Previous position . . ."
                                       , false, ConstBttn.KlrSave, "btnUp", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnIsrDown, "Push the Selected Field to the Next position . . ."
                                      , false, ConstBttn.KlrSave, "btnDown", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnIsrClearSelctd, "Clear All the Selected Fields & Start Fresh . . ."
                                      , false, ConstBttn.KlrSave, "btnClear", Cursors.Hand);

            #endregion

            mGuiMngr.SetTabPgKlr(new TabPage[] { tpClyInfo, tpTotIncm, tpPreDefRep }, cyraVel.Common.Constants.KlrScrn_DE, "");

            // All three report buttons take btnRepoPreDefined's location and overlap; sicTabPage
            // makes only one visible at a time.
            btnRepoClyInfo.Location = btnRepoTotIncm.Location = btnRepoPreDefined.Location;
            SetupClyInfo();
            SetupTotalIncomeReport();

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the column tree from six client table types. Each table node's Tag holds its
        /// iTable and each column node's Tag its iColumn, as the handlers above expect. Key
        /// columns, columns with a Reference, and columns not flagged IncludeInQueryBuilding are
        /// left out.
        /// </summary>
        private void SetupClyInfo()
        {
            //Get all nodes - the hard way for now
            Type[] lSearchTypes = new Type[] { 
                typeof(Mst_Cly_Group),
                typeof(Mst_Cly_Off),
                typeof(Mst_Cly_Prsnl),
                typeof(Mst_Cly_Ret),
                typeof(Mst_Cly_AO),
                typeof(Mst_Cly_Misc)
            };
            foreach (Type lSearchType in lSearchTypes)
            {
                iTable lTable = new abstraction.tattva.sql.mysql5.MysqlTable(lSearchType);
                TreeNode lGroupNode = new TreeNode(lTable.Alias);
                lGroupNode.Tag = lTable;
                foreach (iColumn lColumn in lTable.TableColumns.NonKeyColumns)
                {
                    if (lColumn.ColumnAttr.Reference == null && lColumn.ColumnAttr.IncludeInQueryBuilding)
                    {
                        TreeNode lClmnNode = new TreeNode(lColumn.Alias);
                        lClmnNode.Tag = lColumn;
                        lGroupNode.Nodes.Add(lClmnNode);
                    }
                }
                trvSelects.Nodes.Add(lGroupNode);
            }

            //cmbCndtns
            {
                List<ListControlItem> lComboCollection = new List<ListControlItem>();

                string[] lConditionalOpts = abstraction.tattva.sql.Constants.Value.ConditionalOperators;
                foreach (ConditionalOperator lOption in Enum.GetValues(typeof(ConditionalOperator)))
                {
                    // The display text is looked up by the enum's integer value, so
                    // ConditionalOperators must have one entry per operator at that same index.
                    lComboCollection.Add(new ListControlItem(lConditionalOpts[((int)lOption)], lOption));
                }
                ListControlItem.AssignListToListControl(cmbCndtns, lComboCollection);
            }
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Disposes the designer component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public Fields
        #endregion

        #region Construction
        //Constructor of the client reports form
        // @InputParams     : iClntInterface, to use for accessing CodeBase
        // @Returns         : None
        // @Excepts         : None
        public FrmRepClyInfo(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;
            
            #region Auto Generated Code - Do not alter
            InitializeComponent();
            #endregion

            CustomInitialize();
        }
        #endregion

        #region Generated Code
        /// <summary>
        /// Designer layout. Besides positions and text, it wires the event handlers: tab changes go
        /// to sicTabPage and the first show to ShownClyMis. Both column trees use check boxes, and
        /// lvOrders allows one selection with tick boxes. The conditions panel starts on tpClyInfo.
        /// rbFileIndx and cbxFileNo start checked, and the Total Income and Predefined report
        /// buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbBdayList = new System.Windows.Forms.RadioButton();
            this.btnIsrUp = new System.Windows.Forms.Button();
            this.cbxGrpCd = new System.Windows.Forms.CheckBox();
            this.pnlConditions = new System.Windows.Forms.Panel();
            this.cmbCommonValues = new System.Windows.Forms.ComboBox();
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblConditions = new System.Windows.Forms.Label();
            this.btnAddCondtn = new System.Windows.Forms.Button();
            this.tbCondition = new System.Windows.Forms.TextBox();
            this.cmbCndtns = new System.Windows.Forms.ComboBox();
            this.lblCndtns = new System.Windows.Forms.Label();
            this.lbxCndtns = new System.Windows.Forms.ListBox();
            this.chSelectedIncItems = new System.Windows.Forms.ColumnHeader();
            this.btnRepoTotIncm = new System.Windows.Forms.Button();
            this.chItems = new System.Windows.Forms.ColumnHeader();
            this.lblGrpCdFilter = new System.Windows.Forms.Label();
            this.rbCatgryList = new System.Windows.Forms.RadioButton();
            this.btnIsrFirst = new System.Windows.Forms.Button();
            this.btnOrderUp = new System.Windows.Forms.Button();
            this.tpPreDefRep = new System.Windows.Forms.TabPage();
            this.gbxPreDefRep = new System.Windows.Forms.GroupBox();
            this.rbTelDir = new System.Windows.Forms.RadioButton();
            this.rbFileIndx = new System.Windows.Forms.RadioButton();
            this.rbRefundLst = new System.Windows.Forms.RadioButton();
            this.rbRetFylgRep = new System.Windows.Forms.RadioButton();
            this.tpTotIncm = new System.Windows.Forms.TabPage();
            this.trvIncItems = new System.Windows.Forms.TreeView();
            this.cbxFileNo = new System.Windows.Forms.CheckBox();
            this.cmbFileNo = new System.Windows.Forms.ComboBox();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lvSelIncItems = new System.Windows.Forms.ListView();
            this.lblSelectedItems = new System.Windows.Forms.Label();
            this.btnIsrLast = new System.Windows.Forms.Button();
            this.btnIsrDown = new System.Windows.Forms.Button();
            this.btnIsrClearSelctd = new System.Windows.Forms.Button();
            this.lblFileNoFilter = new System.Windows.Forms.Label();
            this.lblIncItems = new System.Windows.Forms.Label();
            this.btnRepoClyInfo = new System.Windows.Forms.Button();
            this.lblOrders = new System.Windows.Forms.Label();
            this.btnOrderClear = new System.Windows.Forms.Button();
            this.btnOrderLast = new System.Windows.Forms.Button();
            this.btnOrderDown = new System.Windows.Forms.Button();
            this.btnOrderFirst = new System.Windows.Forms.Button();
            this.lvOrders = new System.Windows.Forms.ListView();
            this.lblSelects = new System.Windows.Forms.Label();
            this.tpClyInfo = new System.Windows.Forms.TabPage();
            this.trvSelects = new System.Windows.Forms.TreeView();
            this.btnRepoPreDefined = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.rbChllnReg = new System.Windows.Forms.RadioButton();
            this.pnlConditions.SuspendLayout();
            this.tpPreDefRep.SuspendLayout();
            this.gbxPreDefRep.SuspendLayout();
            this.tpTotIncm.SuspendLayout();
            this.tpClyInfo.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbBdayList
            // 
            this.rbBdayList.AutoSize = true;
            this.rbBdayList.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbBdayList.Location = new System.Drawing.Point(16, 104);
            this.rbBdayList.Name = "rbBdayList";
            this.rbBdayList.Size = new System.Drawing.Size(154, 18);
            this.rbBdayList.TabIndex = 3;
            this.rbBdayList.Text = "3.  Birthday  Listing";
            // 
            // btnIsrUp
            // 
            this.btnIsrUp.Location = new System.Drawing.Point(474, 232);
            this.btnIsrUp.Name = "btnIsrUp";
            this.btnIsrUp.Size = new System.Drawing.Size(54, 24);
            this.btnIsrUp.TabIndex = 11;
            this.btnIsrUp.Text = "Up";
            this.btnIsrUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrUp.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // cbxGrpCd
            // 
            this.cbxGrpCd.Location = new System.Drawing.Point(591, 316);
            this.cbxGrpCd.Name = "cbxGrpCd";
            this.cbxGrpCd.Size = new System.Drawing.Size(132, 16);
            this.cbxGrpCd.TabIndex = 21;
            this.cbxGrpCd.Text = "Print Group Code";
            //
            // pnlConditions
            // 
            this.pnlConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlConditions.Controls.Add(this.cmbCommonValues);
            this.pnlConditions.Controls.Add(this.lblCondition);
            this.pnlConditions.Controls.Add(this.lblConditions);
            this.pnlConditions.Controls.Add(this.btnAddCondtn);
            this.pnlConditions.Controls.Add(this.tbCondition);
            this.pnlConditions.Controls.Add(this.cmbCndtns);
            this.pnlConditions.Controls.Add(this.lblCndtns);
            this.pnlConditions.Controls.Add(this.lbxCndtns);
            this.pnlConditions.Location = new System.Drawing.Point(5, 189);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(328, 175);
            this.pnlConditions.TabIndex = 17;
            // 
            // cmbCommonValues
            // 
            this.cmbCommonValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommonValues.FormattingEnabled = true;
            this.cmbCommonValues.Location = new System.Drawing.Point(11, 92);
            this.cmbCommonValues.Name = "cmbCommonValues";
            this.cmbCommonValues.Size = new System.Drawing.Size(88, 21);
            this.cmbCommonValues.TabIndex = 18;
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(8, 50);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(85, 12);
            this.lblCondition.TabIndex = 17;
            this.lblCondition.Text = "Values";
            // 
            // lblConditions
            // 
            this.lblConditions.Location = new System.Drawing.Point(8, 10);
            this.lblConditions.Name = "lblConditions";
            this.lblConditions.Size = new System.Drawing.Size(88, 13);
            this.lblConditions.TabIndex = 11;
            this.lblConditions.Text = "Conditions";
            // 
            // btnAddCondtn
            // 
            this.btnAddCondtn.Location = new System.Drawing.Point(8, 135);
            this.btnAddCondtn.Name = "btnAddCondtn";
            this.btnAddCondtn.Size = new System.Drawing.Size(88, 21);
            this.btnAddCondtn.TabIndex = 14;
            this.btnAddCondtn.Text = "Add";
            this.btnAddCondtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddCondtn.Click += new System.EventHandler(this.BtnAddCondtn_Click);
            // 
            // tbCondition
            // 
            this.tbCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCondition.Location = new System.Drawing.Point(11, 65);
            this.tbCondition.Name = "tbCondition";
            this.tbCondition.Size = new System.Drawing.Size(88, 21);
            this.tbCondition.TabIndex = 13;
            // 
            // cmbCndtns
            // 
            this.cmbCndtns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCndtns.DropDownWidth = 150;
            this.cmbCndtns.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCndtns.Location = new System.Drawing.Point(11, 26);
            this.cmbCndtns.Name = "cmbCndtns";
            this.cmbCndtns.Size = new System.Drawing.Size(88, 21);
            this.cmbCndtns.TabIndex = 12;
            // 
            // lblCndtns
            // 
            this.lblCndtns.BackColor = System.Drawing.Color.Tan;
            this.lblCndtns.Location = new System.Drawing.Point(120, 8);
            this.lblCndtns.Name = "lblCndtns";
            this.lblCndtns.Size = new System.Drawing.Size(193, 15);
            this.lblCndtns.TabIndex = 16;
            this.lblCndtns.Text = " Selected  Conditions";
            // 
            // lbxCndtns
            // 
            this.lbxCndtns.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxCndtns.Location = new System.Drawing.Point(121, 24);
            this.lbxCndtns.Name = "lbxCndtns";
            this.lbxCndtns.Size = new System.Drawing.Size(192, 134);
            this.lbxCndtns.TabIndex = 15;
            this.lbxCndtns.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxCndtns_KeyUp);
            // 
            // chSelectedIncItems
            // 
            this.chSelectedIncItems.Text = "Selected Items";
            this.chSelectedIncItems.Width = 278;
            // 
            // btnRepoTotIncm
            // 
            this.btnRepoTotIncm.Location = new System.Drawing.Point(464, 402);
            this.btnRepoTotIncm.Name = "btnRepoTotIncm";
            this.btnRepoTotIncm.Size = new System.Drawing.Size(75, 26);
            this.btnRepoTotIncm.TabIndex = 2;
            this.btnRepoTotIncm.Text = "Report Isr";
            this.btnRepoTotIncm.Visible = false;
            this.btnRepoTotIncm.Click += new System.EventHandler(this.btnRepoTotIncm_Click);
            // 
            // chItems
            // 
            this.chItems.Text = "Selected Columns";
            this.chItems.Width = 305;
            // 
            // lblGrpCdFilter
            // 
            this.lblGrpCdFilter.BackColor = System.Drawing.SystemColors.Info;
            this.lblGrpCdFilter.Location = new System.Drawing.Point(415, 322);
            this.lblGrpCdFilter.Name = "lblGrpCdFilter";
            this.lblGrpCdFilter.Size = new System.Drawing.Size(127, 15);
            this.lblGrpCdFilter.TabIndex = 5;
            this.lblGrpCdFilter.Text = " Filter Group Code";
            this.lblGrpCdFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbCatgryList
            // 
            this.rbCatgryList.AutoSize = true;
            this.rbCatgryList.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbCatgryList.Location = new System.Drawing.Point(16, 200);
            this.rbCatgryList.Name = "rbCatgryList";
            this.rbCatgryList.Size = new System.Drawing.Size(154, 18);
            this.rbCatgryList.TabIndex = 5;
            this.rbCatgryList.Text = "6.  Category Listing";
            // 
            // btnIsrFirst
            // 
            this.btnIsrFirst.Location = new System.Drawing.Point(414, 232);
            this.btnIsrFirst.Name = "btnIsrFirst";
            this.btnIsrFirst.Size = new System.Drawing.Size(54, 24);
            this.btnIsrFirst.TabIndex = 10;
            this.btnIsrFirst.Text = "1st";
            this.btnIsrFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrFirst.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // btnOrderUp
            // 
            this.btnOrderUp.Location = new System.Drawing.Point(424, 341);
            this.btnOrderUp.Name = "btnOrderUp";
            this.btnOrderUp.Size = new System.Drawing.Size(54, 23);
            this.btnOrderUp.TabIndex = 6;
            this.btnOrderUp.Text = "Up";
            this.btnOrderUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderUp.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // tpPreDefRep
            // 
            this.tpPreDefRep.Controls.Add(this.gbxPreDefRep);
            this.tpPreDefRep.Location = new System.Drawing.Point(4, 22);
            this.tpPreDefRep.Name = "tpPreDefRep";
            this.tpPreDefRep.Size = new System.Drawing.Size(765, 369);
            this.tpPreDefRep.TabIndex = 2;
            this.tpPreDefRep.Text = "Pre-Defined Reports";
            this.tpPreDefRep.ToolTipText = "Generate various Pre-defined Reports  ! ! !";
            // 
            // gbxPreDefRep
            // 
            this.gbxPreDefRep.BackColor = System.Drawing.SystemColors.Info;
            this.gbxPreDefRep.Controls.Add(this.rbChllnReg);
            this.gbxPreDefRep.Controls.Add(this.rbCatgryList);
            this.gbxPreDefRep.Controls.Add(this.rbTelDir);
            this.gbxPreDefRep.Controls.Add(this.rbBdayList);
            this.gbxPreDefRep.Controls.Add(this.rbFileIndx);
            this.gbxPreDefRep.Controls.Add(this.rbRefundLst);
            this.gbxPreDefRep.Controls.Add(this.rbRetFylgRep);
            this.gbxPreDefRep.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.gbxPreDefRep.Location = new System.Drawing.Point(232, 43);
            this.gbxPreDefRep.Name = "gbxPreDefRep";
            this.gbxPreDefRep.Size = new System.Drawing.Size(232, 269);
            this.gbxPreDefRep.TabIndex = 2;
            this.gbxPreDefRep.TabStop = false;
            this.gbxPreDefRep.Text = "Your  Choice  ?";
            // 
            // rbTelDir
            // 
            this.rbTelDir.AutoSize = true;
            this.rbTelDir.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbTelDir.Location = new System.Drawing.Point(16, 72);
            this.rbTelDir.Name = "rbTelDir";
            this.rbTelDir.Size = new System.Drawing.Size(180, 18);
            this.rbTelDir.TabIndex = 4;
            this.rbTelDir.Text = "2.  Telephone Directory";
            // 
            // rbFileIndx
            // 
            this.rbFileIndx.AutoSize = true;
            this.rbFileIndx.Checked = true;
            this.rbFileIndx.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbFileIndx.Location = new System.Drawing.Point(16, 40);
            this.rbFileIndx.Name = "rbFileIndx";
            this.rbFileIndx.Size = new System.Drawing.Size(116, 18);
            this.rbFileIndx.TabIndex = 2;
            this.rbFileIndx.TabStop = true;
            this.rbFileIndx.Text = "1.  File  Index";
            // 
            // rbRefundLst
            // 
            this.rbRefundLst.AutoSize = true;
            this.rbRefundLst.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbRefundLst.Location = new System.Drawing.Point(16, 168);
            this.rbRefundLst.Name = "rbRefundLst";
            this.rbRefundLst.Size = new System.Drawing.Size(120, 18);
            this.rbRefundLst.TabIndex = 1;
            this.rbRefundLst.Text = "5.  Refund List";
            // 
            // rbRetFylgRep
            // 
            this.rbRetFylgRep.AutoSize = true;
            this.rbRetFylgRep.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbRetFylgRep.Location = new System.Drawing.Point(16, 136);
            this.rbRetFylgRep.Name = "rbRetFylgRep";
            this.rbRetFylgRep.Size = new System.Drawing.Size(178, 18);
            this.rbRetFylgRep.TabIndex = 0;
            this.rbRetFylgRep.Text = "4.  Return Filing Report";
            // 
            // tpTotIncm
            // 
            this.tpTotIncm.Controls.Add(this.trvIncItems);
            this.tpTotIncm.Controls.Add(this.cbxGrpCd);
            this.tpTotIncm.Controls.Add(this.cbxFileNo);
            this.tpTotIncm.Controls.Add(this.cmbFileNo);
            this.tpTotIncm.Controls.Add(this.cmbGroup);
            this.tpTotIncm.Controls.Add(this.lvSelIncItems);
            this.tpTotIncm.Controls.Add(this.lblSelectedItems);
            this.tpTotIncm.Controls.Add(this.btnIsrFirst);
            this.tpTotIncm.Controls.Add(this.btnIsrUp);
            this.tpTotIncm.Controls.Add(this.btnIsrLast);
            this.tpTotIncm.Controls.Add(this.btnIsrDown);
            this.tpTotIncm.Controls.Add(this.btnIsrClearSelctd);
            this.tpTotIncm.Controls.Add(this.lblGrpCdFilter);
            this.tpTotIncm.Controls.Add(this.lblFileNoFilter);
            this.tpTotIncm.Controls.Add(this.lblIncItems);
            this.tpTotIncm.Location = new System.Drawing.Point(4, 22);
            this.tpTotIncm.Name = "tpTotIncm";
            this.tpTotIncm.Size = new System.Drawing.Size(765, 369);
            this.tpTotIncm.TabIndex = 1;
            this.tpTotIncm.Text = "Total Income Summary";
            this.tpTotIncm.ToolTipText = "Create your own Total Income Summary Report with all Statement of Income Figures " +
                "! ! !";
            // 
            // trvIncItems
            // 
            this.trvIncItems.CheckBoxes = true;
            this.trvIncItems.Location = new System.Drawing.Point(19, 36);
            this.trvIncItems.Name = "trvIncItems";
            this.trvIncItems.Size = new System.Drawing.Size(304, 151);
            this.trvIncItems.TabIndex = 22;
            this.trvIncItems.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvIncItems_AfterCheck);
            // 
            // cbxFileNo
            // 
            this.cbxFileNo.Checked = true;
            this.cbxFileNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxFileNo.Location = new System.Drawing.Point(591, 286);
            this.cbxFileNo.Name = "cbxFileNo";
            this.cbxFileNo.Size = new System.Drawing.Size(104, 17);
            this.cbxFileNo.TabIndex = 20;
            this.cbxFileNo.Text = "Print File #";
            // 
            // cmbFileNo
            // 
            this.cmbFileNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileNo.DropDownWidth = 200;
            this.cmbFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFileNo.Location = new System.Drawing.Point(415, 282);
            this.cmbFileNo.Name = "cmbFileNo";
            this.cmbFileNo.Size = new System.Drawing.Size(128, 21);
            this.cmbFileNo.TabIndex = 19;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 200;
            this.cmbGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGroup.Location = new System.Drawing.Point(415, 338);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(128, 21);
            this.cmbGroup.TabIndex = 18;
            // 
            // lvSelIncItems
            // 
            this.lvSelIncItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSelectedIncItems});
            this.lvSelIncItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSelIncItems.FullRowSelect = true;
            this.lvSelIncItems.HideSelection = false;
            this.lvSelIncItems.Location = new System.Drawing.Point(414, 40);
            this.lvSelIncItems.Name = "lvSelIncItems";
            this.lvSelIncItems.Size = new System.Drawing.Size(303, 176);
            this.lvSelIncItems.TabIndex = 17;
            this.lvSelIncItems.UseCompatibleStateImageBehavior = false;
            this.lvSelIncItems.View = System.Windows.Forms.View.Details;
            // 
            // lblSelectedItems
            // 
            this.lblSelectedItems.BackColor = System.Drawing.Color.Tan;
            this.lblSelectedItems.Location = new System.Drawing.Point(414, 23);
            this.lblSelectedItems.Name = "lblSelectedItems";
            this.lblSelectedItems.Size = new System.Drawing.Size(303, 16);
            this.lblSelectedItems.TabIndex = 15;
            this.lblSelectedItems.Text = " Items  For  Reporting";
            // 
            // btnIsrLast
            // 
            this.btnIsrLast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsrLast.Location = new System.Drawing.Point(593, 232);
            this.btnIsrLast.Name = "btnIsrLast";
            this.btnIsrLast.Size = new System.Drawing.Size(54, 24);
            this.btnIsrLast.TabIndex = 12;
            this.btnIsrLast.Text = "Last";
            this.btnIsrLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrLast.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // btnIsrDown
            // 
            this.btnIsrDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsrDown.Location = new System.Drawing.Point(533, 232);
            this.btnIsrDown.Name = "btnIsrDown";
            this.btnIsrDown.Size = new System.Drawing.Size(54, 24);
            this.btnIsrDown.TabIndex = 13;
            this.btnIsrDown.Text = "Dn";
            this.btnIsrDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrDown.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // btnIsrClearSelctd
            // 
            this.btnIsrClearSelctd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsrClearSelctd.Location = new System.Drawing.Point(656, 232);
            this.btnIsrClearSelctd.Name = "btnIsrClearSelctd";
            this.btnIsrClearSelctd.Size = new System.Drawing.Size(63, 24);
            this.btnIsrClearSelctd.TabIndex = 14;
            this.btnIsrClearSelctd.Text = "Clear";
            this.btnIsrClearSelctd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrClearSelctd.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // lblFileNoFilter
            // 
            this.lblFileNoFilter.BackColor = System.Drawing.SystemColors.Info;
            this.lblFileNoFilter.Location = new System.Drawing.Point(415, 266);
            this.lblFileNoFilter.Name = "lblFileNoFilter";
            this.lblFileNoFilter.Size = new System.Drawing.Size(127, 14);
            this.lblFileNoFilter.TabIndex = 3;
            this.lblFileNoFilter.Text = " Filter File #";
            this.lblFileNoFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIncItems
            // 
            this.lblIncItems.BackColor = System.Drawing.Color.Tan;
            this.lblIncItems.Location = new System.Drawing.Point(19, 19);
            this.lblIncItems.Name = "lblIncItems";
            this.lblIncItems.Size = new System.Drawing.Size(304, 16);
            this.lblIncItems.TabIndex = 1;
            this.lblIncItems.Text = " Income Summary Items";
            // 
            // btnRepoClyInfo
            // 
            this.btnRepoClyInfo.Location = new System.Drawing.Point(368, 402);
            this.btnRepoClyInfo.Name = "btnRepoClyInfo";
            this.btnRepoClyInfo.Size = new System.Drawing.Size(75, 26);
            this.btnRepoClyInfo.TabIndex = 16;
            this.btnRepoClyInfo.Text = "Report";
            this.btnRepoClyInfo.Click += new System.EventHandler(this.btnRepoClyInfo_Click);
            // 
            // lblOrders
            // 
            this.lblOrders.BackColor = System.Drawing.Color.Tan;
            this.lblOrders.Location = new System.Drawing.Point(360, 16);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(328, 17);
            this.lblOrders.TabIndex = 10;
            this.lblOrders.Text = " Columns To Display   [Tick for Sorting]";
            // 
            // btnOrderClear
            // 
            this.btnOrderClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderClear.Location = new System.Drawing.Point(623, 341);
            this.btnOrderClear.Name = "btnOrderClear";
            this.btnOrderClear.Size = new System.Drawing.Size(65, 23);
            this.btnOrderClear.TabIndex = 9;
            this.btnOrderClear.Text = "Clear";
            this.btnOrderClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderClear.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // btnOrderLast
            // 
            this.btnOrderLast.Location = new System.Drawing.Point(552, 341);
            this.btnOrderLast.Name = "btnOrderLast";
            this.btnOrderLast.Size = new System.Drawing.Size(54, 23);
            this.btnOrderLast.TabIndex = 7;
            this.btnOrderLast.Text = "Last";
            this.btnOrderLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderLast.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // btnOrderDown
            // 
            this.btnOrderDown.Location = new System.Drawing.Point(488, 341);
            this.btnOrderDown.Name = "btnOrderDown";
            this.btnOrderDown.Size = new System.Drawing.Size(54, 23);
            this.btnOrderDown.TabIndex = 8;
            this.btnOrderDown.Text = "Dn";
            this.btnOrderDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderDown.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // btnOrderFirst
            // 
            this.btnOrderFirst.Location = new System.Drawing.Point(360, 341);
            this.btnOrderFirst.Name = "btnOrderFirst";
            this.btnOrderFirst.Size = new System.Drawing.Size(54, 23);
            this.btnOrderFirst.TabIndex = 4;
            this.btnOrderFirst.Text = "1st";
            this.btnOrderFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderFirst.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // lvOrders
            // 
            this.lvOrders.CheckBoxes = true;
            this.lvOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chItems});
            this.lvOrders.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvOrders.FullRowSelect = true;
            this.lvOrders.HideSelection = false;
            this.lvOrders.Location = new System.Drawing.Point(360, 34);
            this.lvOrders.MultiSelect = false;
            this.lvOrders.Name = "lvOrders";
            this.lvOrders.Size = new System.Drawing.Size(328, 302);
            this.lvOrders.TabIndex = 5;
            this.lvOrders.UseCompatibleStateImageBehavior = false;
            this.lvOrders.View = System.Windows.Forms.View.Details;
            // 
            // lblSelects
            // 
            this.lblSelects.BackColor = System.Drawing.Color.Tan;
            this.lblSelects.Location = new System.Drawing.Point(16, 15);
            this.lblSelects.Name = "lblSelects";
            this.lblSelects.Size = new System.Drawing.Size(305, 16);
            this.lblSelects.TabIndex = 1;
            this.lblSelects.Text = " Columns Available For Display";
            // 
            // tpClyInfo
            // 
            this.tpClyInfo.Controls.Add(this.pnlConditions);
            this.tpClyInfo.Controls.Add(this.lblSelects);
            this.tpClyInfo.Controls.Add(this.trvSelects);
            this.tpClyInfo.Controls.Add(this.lblOrders);
            this.tpClyInfo.Controls.Add(this.btnOrderFirst);
            this.tpClyInfo.Controls.Add(this.lvOrders);
            this.tpClyInfo.Controls.Add(this.btnOrderUp);
            this.tpClyInfo.Controls.Add(this.btnOrderLast);
            this.tpClyInfo.Controls.Add(this.btnOrderDown);
            this.tpClyInfo.Controls.Add(this.btnOrderClear);
            this.tpClyInfo.Location = new System.Drawing.Point(4, 22);
            this.tpClyInfo.Name = "tpClyInfo";
            this.tpClyInfo.Size = new System.Drawing.Size(765, 369);
            this.tpClyInfo.TabIndex = 0;
            this.tpClyInfo.Text = "Client Informations";
            this.tpClyInfo.ToolTipText = "Create your own Report with the Master Informations  ! ! !";
            // 
            // trvSelects
            // 
            this.trvSelects.CheckBoxes = true;
            this.trvSelects.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trvSelects.FullRowSelect = true;
            this.trvSelects.HideSelection = false;
            this.trvSelects.Location = new System.Drawing.Point(16, 32);
            this.trvSelects.Name = "trvSelects";
            this.trvSelects.Size = new System.Drawing.Size(304, 151);
            this.trvSelects.TabIndex = 2;
            this.trvSelects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TrvSelects_AfterCheck);
            // 
            // btnRepoPreDefined
            // 
            this.btnRepoPreDefined.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRepoPreDefined.Location = new System.Drawing.Point(695, 402);
            this.btnRepoPreDefined.Name = "btnRepoPreDefined";
            this.btnRepoPreDefined.Size = new System.Drawing.Size(75, 26);
            this.btnRepoPreDefined.TabIndex = 1;
            this.btnRepoPreDefined.Text = "Report Predefined";
            this.btnRepoPreDefined.Visible = false;
            this.btnRepoPreDefined.Click += new System.EventHandler(this.ClickRepoPreDefined);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpClyInfo);
            this.tabControl.Controls.Add(this.tpTotIncm);
            this.tabControl.Controls.Add(this.tpPreDefRep);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 17;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabPage);
            // 
            // rbChllnReg
            // 
            this.rbChllnReg.AutoSize = true;
            this.rbChllnReg.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbChllnReg.Location = new System.Drawing.Point(16, 235);
            this.rbChllnReg.Name = "rbChllnReg";
            this.rbChllnReg.Size = new System.Drawing.Size(154, 18);
            this.rbChllnReg.TabIndex = 6;
            this.rbChllnReg.Text = "7.  Challan Register";
            // 
            // FrmRepClyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnRepoPreDefined);
            this.Controls.Add(this.btnRepoClyInfo);
            this.Controls.Add(this.btnRepoTotIncm);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmRepClyInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Cliental  Reports";
            this.Shown += new System.EventHandler(this.ShownClyMis);
            this.pnlConditions.ResumeLayout(false);
            this.pnlConditions.PerformLayout();
            this.tpPreDefRep.ResumeLayout(false);
            this.gbxPreDefRep.ResumeLayout(false);
            this.gbxPreDefRep.PerformLayout();
            this.tpTotIncm.ResumeLayout(false);
            this.tpClyInfo.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
