using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

using ixdeVo.Library;
using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva.winforms;

namespace ixdeVo.Forms
{
    public partial class FrmFaMstAccs : Form
    {
        #region instance variables

        // private instance variables
        #region used in Common Mst Accs form
        private BindingForm mFormMstAcc = new BindingForm(typeof(Fa_Mst_Acc));
        /// <summary>
        /// Group id maps to its tree node, so accounts can be attached and their group's node count
        /// read.
        /// </summary>
        private Dictionary<long, TreeNode> dicFaGroups = new Dictionary<long, TreeNode>();
        /// <summary>
        /// Group id maps to its group object, which the account sort compares by.
        /// </summary>
        private Dictionary<long, Fa_Mst_Group> dicFaGroupsObjs = new Dictionary<long, Fa_Mst_Group>();
        /// <summary>
        /// -1 means no group to expand after the next reload.
        /// </summary>
        private long mLastFaGrpId = -1;

        #endregion

        // handle on the form variables
        private bool mCloseThisForm = false;
        private bool mControlsChanged = false;

        // handle on the parent form interfaces
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private iFaDataMngr mFaDataMngr;

        // hndle on the  currentmstacc
        private Fa_Mst_Acc mCurrentMstAcc;

        #endregion

        #region constructor

        public FrmFaMstAccs(iClientInterface pClientInterface, iFaClientInterface pFaClient)
        {
            //  intialize local instance variables to the passed in parameters values
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            // Account data goes through the accounts data manager; the general interface is used
            // for the GUI and error handling.
            mFaDataMngr = pFaClient.DataMngr;

            // initialize the components
            InitializeComponent();

            // perform the remainder of the custom initialization
            CustomInitialize();
        }

        #endregion

        #region properties
        /// <summary>
        /// property that gets and sets on current CmnMstAcc 
        /// control values are always setup on the control as class properties change
        /// </summary>
        private Fa_Mst_Acc CurrentMstAcc
        {
            get { return mCurrentMstAcc; }
            set
            {
                bool result = true;

                // only process if the current CmnMstAcc has changed
                if (mCurrentMstAcc != value)
                {
                    // if the controls have changed control data that has not been
                    // saved will be lost and the user should be prompted
                    if (ControlsChanged)
                    {
                        // display a message box asking if the user is ok with changing
                        // without saving the data currently on the form
                        DialogResult dResult = MessageBox.Show(Messages.Gen_DataNotSaved, 
                            Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        // No is the default button. On No the current account and the edited
                        // controls stay as they are.
                        result = (dResult == DialogResult.Yes);
                    }

                    // check the boolean result
                    if (result == true)
                    {
                        // remove the event handler for the controls changed event 
                        // before setting the current CmnMstAcc back
                        mFormMstAcc.RemoveControlsChangedEvent(this,
                            new EventHandler(this.ControlsChangedHandler));

                        // set the current CmnMstAcc to the new value 
                        // and bind that CmnMstAcc to the form 
                        // this updates the controls through the binding                       
                        mCurrentMstAcc = value;
                        // Binding runs while the change handler is detached, so filling the
                        // controls does not mark the form as changed.
                        mFormMstAcc.Bind(this, mCurrentMstAcc);
                        mControlsChanged = false;

                        // enable the delete button
                        btnDelete.Enabled = true;

                        // add back in the the controls changed event
                        mFormMstAcc.AddControlsChangedEvent(this,
                           new EventHandler(this.ControlsChangedHandler));

                        // set the focus on the first variable
                        tbAcc_Name.Focus();
                    }
                }
            }
        }
        #endregion


        #region CustomIntialize & CustomLoad

        // initializes the class instance variables 
        private void CustomInitialize()
        {
            // Set the font on the form
            this.SuspendLayout();

            // setting the default form properties
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            // set button properties for all of the buttons on this form
            mGuiMngr.SetButtonProperties(btnSave, Messages.FrmMstAcc_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstAcc_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnNew, Messages.FrmMstAcc_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            // setting the tooltips for all of the compound controls
            ToolTip tTip = new ToolTip();
            tTip.SetToolTip(this.cmbFa_Grp_Id, Messages.FrmMstAcc_TipSelectGroup);
            tTip.SetToolTip(this.cmbAcc_Type, Messages.FrmMstAcc_TipSelectAccType);
            tTip.SetToolTip(this.cmbP_Fix_Cd, Messages.FrmMstAcc_TipSelectItLink);
            tTip.SetToolTip(this.tvAccountList, Messages.FrmMstAcc_TipSelectAccount);
                       
            this.gbxMstAccs.BackColor = Constants.KlrScrn_DE;

            // initialize list values for the account type combo box
            ListControlItem.AssignListToListControl(cmbAcc_Type, UtilsMain.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));

            // total in itax
            ListControlItem.AssignListToListControl(cmbAcc_Tot, UtilsMain.YesNoList());

            this.ResumeLayout(false);
        }

        // custom load function that should be called on the shown event of the form
        private void ShownFrmMstAcc(object sender, EventArgs e)
        {
            // retrieve the groups and accounts
            RetrieveData();

            // if there was a problem retrieving the account signals the form needs to close
            if (mCloseThisForm)
            {
                // Close runs when the data could not be loaded; RetrieveData has already reported
                // the error.
                this.Close();
            }

            // set the controls changes to false underlying functionality needs that the control does not update 
            // this value
            mControlsChanged = false;
            // Save stays disabled until a bound control raises its changed event.
            this.btnSave.Enabled = false;
        }

        #endregion

        #region retrieve and display

        /// <summary>
        /// Method to get data from db
        /// </summary>
        private void RetrieveData()
        {
            try
            {

                // first clear out the tree view
                this.tvAccountList.Nodes.Clear();

                // setup the node types
                for (int i = 0; i < GroupTypes.GrpTypeDesc.Length; i++)
                {
                    TreeNode tn = new TreeNode(GroupTypes.GrpTypeDesc[i]);
                    this.tvAccountList.Nodes.Add (tn);
                }

                // retrieve the account master details 
                FaMstAccInfo mstInfo = this.mFaDataMngr.MstAccRetrieve();

                // set the groups on the group combo box
                List<Fa_Mst_Group> lstMrgs = new List<Fa_Mst_Group>(mstInfo.MstGrpMn);
                // Fa_Grp_Id is the value member, so SelectedValue holds the group id that is
                // written back to the account.
                cmbFa_Grp_Id.DataSource = lstMrgs;
                cmbFa_Grp_Id.DisplayMember = "Grp_Name";
                cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";                

                // make the nodes in sequence
                TreeNode lastAccessedNode = null;
                // order the  groups first
                List<Fa_Mst_Group> lstSortedGrps = new List<Fa_Mst_Group>(mstInfo.MstGrpMn);
                lstSortedGrps.Sort(this.SortMstGrps);
                foreach (Fa_Mst_Group fmg in lstSortedGrps)
                {
                    TreeNode tn = new TreeNode(fmg.Grp_Name);
                    tn.Tag = fmg;
                    // Grp_Catgory is 1-based and must match the position of its description in
                    // GroupTypes.GrpTypeDesc. An out-of-range value throws here, and the catch
                    // below then closes the form.
                    this.tvAccountList.Nodes[fmg.Grp_Catgory - 1].Nodes.Add(tn);
                    this.dicFaGroups[fmg.Fa_Grp_Id] = tn;
                    this.dicFaGroupsObjs[fmg.Fa_Grp_Id] = fmg;
                    if (fmg.Fa_Grp_Id == this.mLastFaGrpId)
                    {
                        lastAccessedNode = tn;
                    }
                }

                // initialize the parameter related columns
                Parameter[] parameters = ((ParamColl)MasterParams.Instance).FilterByAccOptions();

                {
                    // get the options from the master parameters                        
                    List<ListControlItem> guiParameters = new List<ListControlItem>();

                    // add the additional string
                    guiParameters.Add(new ListControlItem("--", string.Empty));
                    foreach (Parameter param in parameters)
                    {
                        // take the option text before the separator
                        string text = param.P_Acc_Option.Split(";".ToCharArray(), 2)[0];
                        guiParameters.Add(new ListControlItem(text, param.P_Fix_Cd));
                    }

                    ListControlItem.AssignListToListControl(this.cmbP_Fix_Cd, guiParameters);

                    // populate data into the tree view nodes
                    List<Fa_Mst_Acc> lstMsAccs = new List<Fa_Mst_Acc>(mstInfo.MstAccMn);
                    // The sort reads dicFaGroupsObjs, so the group loop above must run first.
                    lstMsAccs.Sort(this.SortAccByOrder);
                    foreach (Fa_Mst_Acc fma in lstMsAccs)
                    {
                        TreeNode tn = new TreeNode(fma.Acc_Name);
                        tn.Tag = fma;
                        // Every account's group must appear in the group list. Otherwise the
                        // lookup throws and the form is closed.
                        TreeNode parTn = this.dicFaGroups[fma.Fa_Grp_Id];
                        parTn.Nodes.Add(tn);
                    }

                    // expand the node of the last accessed group if any
                    if (lastAccessedNode != null)
                    {
                        lastAccessedNode.Parent.Expand();
                        lastAccessedNode.Expand();
                    }

                    // Renumbering here also closes gaps left by deletes or group moves. For
                    // example, deleting order 2 of 1..4 renumbers 3 and 4 to 2 and 3 and saves
                    // them.
                    this.OrderAccounts();
                    // Resetting to a new account makes every reload end with an empty form.
                    this.SetNewAccount();
                    this.ControlsChanged = false;
                    this.btnSave.Enabled = false;
                }
            }
            catch (Exception e)
            {
                // The error is reported and the form is flagged to close, which the Shown handler
                // acts on.
                this.mClientInterface.HandleException(e);
                // set the close this form property to true
                this.mCloseThisForm = true;
            }

        }

        /// <summary>
        /// Accounts are ordered by category, then group order, then Acc_Order, matching the group
        /// sort. Both groups must already be in dicFaGroupsObjs or the lookup throws.
        /// </summary>
        private int SortAccByOrder(Fa_Mst_Acc pFirst, Fa_Mst_Acc pSecond)
        {
            Fa_Mst_Group lGrpFirst = this.dicFaGroupsObjs[pFirst.Fa_Grp_Id];
            Fa_Mst_Group lGrpSecond = this.dicFaGroupsObjs[pSecond.Fa_Grp_Id];
            int result = lGrpFirst.Grp_Catgory.CompareTo(lGrpSecond.Grp_Catgory);
            if (result == 0)
            {
                result = lGrpFirst.Grp_Order.CompareTo(lGrpSecond.Grp_Order);
                if (result == 0)
                {
                    result = pFirst.Acc_Order.CompareTo(pSecond.Acc_Order);
                }
            }
            return result;
        }

        /// <summary>
        /// Groups are ordered by category, then Grp_Order. List.Sort is not stable, so ties can
        /// come out in any order.
        /// </summary>
        private int SortMstGrps(Fa_Mst_Group lFirst, Fa_Mst_Group lSecond)
        {
            int result = lFirst.Grp_Catgory.CompareTo(lSecond.Grp_Catgory);
            if (result == 0)
            {
                result = lFirst.Grp_Order.CompareTo(lSecond.Grp_Order);
            }
            return result;
        }
        #endregion

        #region Controls Changed

        // boolean property to inidicate that the data has changed and has not been saved
        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }

            set
            {
                mControlsChanged = value;
            }
        }

        // handles processing of the data bindingcontrol's changed event
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            // indicate that the controls have changed
            ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        #endregion
        #region Control Event Handlers & Validation Functions

        // validation function to check for null variables
        private bool FormValidated()
        {
            // boolean that contains the result of the validation
            bool result = true;

            // string builder that will hold any error messages
            StringBuilder sb = new StringBuilder();
            sb.Append("Errors :\n");


            // validate txtName
            string tName = this.tbAcc_Name.Text.Trim();
            if (tName.Equals(string.Empty))
            {
                result = false;
                sb.Append("\nAccountName Can Not be Empty !!");
            }

            // validate group id
            if (this.cmbFa_Grp_Id.SelectedIndex == -1)
            {
                result = false;
                sb.Append("\nSelect a Valid Group Category !!");
            }

            // validate combo box
            if (this.cmbAcc_Type.SelectedIndex == -1)
            {
                result = false;
                sb.Append("\nSelect a Valid A/c Type !!");
            }

            // check the boolean variable for errors 
            // if errors exist show the errors screen
            if (result == false)
            {
                // create the error string
                string errString = sb.ToString();

                // output the error
                MessageBox.Show(errString);
            }

            return result;
        }

        // event handler that allows manually clicking the save (update) button
        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave();
        }
          
        #endregion

        #region DoSave & retrieve

        /// <summary>
        /// method to collect the user changes save the data to the database, and refresh the controls
        /// </summary>
        /// <returns>boolean variable indicating the result of the save</returns>
        private bool DoSave()
        {
            // boolean variable that indicates failure or success of the save
            bool result = true;

            // check if the controls have changed and if the form has been validated
            if ((ControlsChanged == true) && this.FormValidated())
            {
                try
                {
                    // if the A/c has been repositioned to another grp
                    // need to set a new order
                    long oldGrpId = this.CurrentMstAcc.Fa_Grp_Id;

                    // collect the form data into the current cmnmstacc object
                    this.mFormMstAcc.WriteValue(this, this.CurrentMstAcc);
                    FaMstAccInfo faMstAccInfo = new FaMstAccInfo();

                    // if the groups were different set acc order as the next number in the end
                    if (oldGrpId != this.CurrentMstAcc.Fa_Grp_Id)
                    {
                        // get the order count of that grp
                        this.CurrentMstAcc.Acc_Order = this.dicFaGroups[this.CurrentMstAcc.Fa_Grp_Id].Nodes.Count + 1;
                    }
                    
                    faMstAccInfo.MstAccMn = new Fa_Mst_Acc[] {this.CurrentMstAcc};

                    // save the details to the db
                    this.mFaDataMngr.MstAccSave(faMstAccInfo);

                    // This remembers the group so the reload can expand it. FormValidated
                    // guarantees a selection, and the unboxing cast needs Fa_Grp_Id to be a long
                    // value.
                    this.mLastFaGrpId = (long) this.cmbFa_Grp_Id.SelectedValue;
                    // notify the user that the save has completed
                    string lOperation = this.btnSave.Text == "Save" ? "Saved . . ." : "Updated . . .";
                    MessageBox.Show("COMMON ACCOUNT " + lOperation, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Reloading rebuilds the tree with fresh objects and leaves the form on a
                    // blank new account.
                    this.RetrieveData();

                    // turning off the flags
                    this.ControlsChanged = false;
                    this.btnSave.Enabled = false;
                }
                catch (Exception e)
                {
                    // change the result variable to indicate failure
                    result = false;

                    // output the error
                    this.mClientInterface.HandleException(e);
                }
            }
            else
            {
                // change the result variable to indicate failure
                result = false;
            }

            // return the result value
            return result;
        }

        #endregion

        #region window clossing and closing

        /// <summary>
        /// function that handles closing the application
        /// </summary>
        /// <param name="sender">sending object</param>
        /// <param name="e">form close event args</param>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // if anything has changed on the instance of the transaction form give the user the
            // chance to save their work before exiting
            if (ControlsChanged == true)
            {
                // display the dialog asking the user if they want to save
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // check if the result was an process the save
                if (result.Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    // try to save returning if the save was not successful
                    e.Cancel = !DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        #endregion


        #region //////////////////////// ACCOUNT MASTER MAINT ///////////////////////////

        // event handler that handles a click on the new button
        // which clears the form for a new account
        private void ClickBtnNew(object sender, EventArgs e)
        {
            this.SetNewAccount();
        }

        // to set a new account
        private void SetNewAccount()
        {
            // Clearing the flag first keeps the setter below from asking about unsaved changes.
            this.ControlsChanged = false;
            // A fresh instance always differs from the current one, so the setter always rebinds.
            this.CurrentMstAcc = new ixdeVo.Library.Fa_Mst_Acc();
            // This must follow the assignment, because the setter enables the delete button.
            this.btnDelete.Enabled = false;
            this.btnSave.Text = "Save";
        }

        private void ClickBtnDelete(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Messages.FrmMstAcc_MsgDelete,
                Messages.Gen_HdgWarning, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            // check if the delete was confirmed and process it
            if (result.Equals(System.Windows.Forms.DialogResult.Yes))
            {
                try
                {
                    // execute the delete
                    FaMstAccInfo faMstAccInfo = new FaMstAccInfo() ;
                    faMstAccInfo.MstAccMn = new Fa_Mst_Acc[] {this.CurrentMstAcc};
                    // The reload after the delete renumbers the remaining accounts of that group.
                    this.mFaDataMngr.MstAccDelete(faMstAccInfo);

                    // turning off the flags
                    this.ControlsChanged = false;

                    // retrieve the data again
                    this.RetrieveData();
                }
                catch (Exception ex)
                {
                    // raise the error
                    this.mClientInterface.HandleException(ex);
                }
            }
        }
        #endregion

        #region Tree View Drag Drop Event Handlers
        /// <summary>
        /// method that reposition the order of accounts in the tree control
        /// </summary>
        private void OrderAccounts()
        {
            // setting the order on the nodes
            this.SuspendLayout();
            List<Fa_Mst_Acc> lstToBeSaved = new List<Fa_Mst_Acc>();
            // This assumes the tree's three levels: category roots, then group nodes, then account
            // nodes.
            foreach (TreeNode tn in this.tvAccountList.Nodes)
            {
                foreach (TreeNode ctn in tn.Nodes)
                {
                    for (int j = 0; j < ctn.Nodes.Count; j++)
                    {
                        TreeNode chTn = ctn.Nodes[j];
                        Fa_Mst_Acc Acc = (Fa_Mst_Acc)chTn.Tag;
                        // Acc_Order is renumbered to its 1-based position within the group, and
                        // only accounts whose number changes are collected. For example, orders 1,
                        // 3, 4 become 1, 2, 3, and two accounts are saved.
                        if (j + 1 != Acc.Acc_Order)
                        {
                            Acc.Acc_Order = j + 1;
                            lstToBeSaved.Add(Acc);
                        }
                    }
                }
            }
            // save the changes
            this.ResumeLayout(false);
            // Skipping an empty list avoids a database call on every reload when the stored order
            // already matches.
            if (lstToBeSaved.Count!=0)
            {
                try
                {
                    FaMstAccInfo info = new FaMstAccInfo();
                    info.MstAccMn = lstToBeSaved.ToArray();
                    this.mFaDataMngr.MstAccSave(info);
                }
                catch (Exception  ex)
                {
                    // On failure the Acc_Order values in memory and the tree order stay changed,
                    // even though nothing was stored.
                    this.mClientInterface.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// method that calls when the user drags a node from the tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemDragTreeView(object sender, ItemDragEventArgs e)
        {
            if (e.Item is TreeNode)
            {
                TreeNode tn = ((TreeNode)e.Item);
                // Only account nodes, at the third level, can be dragged. Category and group nodes
                // start the drag with no allowed effect.
                if (tn.Parent != null && tn.Parent.Parent != null)
                {
                    this.tvAccountList.DoDragDrop(e.Item, DragDropEffects.Move);
                }
                else
                {
                    this.tvAccountList.DoDragDrop(e.Item, DragDropEffects.None);
                }
            }
        }

        /// <summary>
        /// method that gets fired when the node was dragged over the  treeview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragEnterTreeView(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// method that gets fired when the node was dropped in the treeview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragDropTreeView(object sender, DragEventArgs e)
        {
            TreeNode tn = (TreeNode)e.Data.GetData(typeof(TreeNode));
            System.Drawing.Point pt = tvAccountList.PointToClient(new System.Drawing.Point(e.X, e.Y));
            TreeNode dTn = tvAccountList.GetNodeAt(pt);

            if (dTn == null)
            {
                // if dropped on an empty area move the node to the end of its group
                TreeNode oldParent = tn.Parent;
                tn.Remove();
                oldParent.Nodes.Add(tn);
            }
            else
            {
                //First, insert a copy of the node at the drop location and remove it from its current location.
                int e_Index = dTn.Index;

                // Insertion happens before removal, so a move downward must land one slot further
                // to end up after the target. For example, with A0 B1 C2 D3 E4, dragging B onto D
                // gives index 4, then A B C D B' E, and after the removal A C D B' E. Moving
                // upward needs no shift: dragging D onto B inserts at 1, leaving A D' B C E.
                if (e_Index > tn.Index)
                {
                    e_Index++;
                }

                // The clone carries the same Tag object, so OrderAccounts still finds the account
                // behind the moved node.
                TreeNode newTn = (TreeNode)tn.Clone();
                tn.Parent.Nodes.Insert(e_Index, newTn);
                tn.Remove();
            }

            //Finally, force the reordering of acc orders in the nodes
            this.OrderAccounts();
        }

        /// <summary>
        /// method that gets fired when the dragged node was dragged over the tree view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DragOverTreeView(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                //Retrieve the client coordinates of the mouse position.
                TreeNode sourceNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                System.Drawing.Point pt = tvAccountList.PointToClient(new System.Drawing.Point(e.X, e.Y));
                TreeNode currentNode = tvAccountList.GetNodeAt(pt);
                // A drop is allowed only onto another account in the same group as the dragged
                // node, so accounts never change group by dragging.
                if (currentNode != null &&
                    currentNode.Parent != null &&
                    currentNode.Parent.Parent != null &&
                    sourceNode.Parent == currentNode.Parent)
                {
                    e.Effect = DragDropEffects.Move;
                    // make sure the current node is visible
                    currentNode.EnsureVisible();
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                // if no tree node is being dragged return the normal cursor
                e.Effect = DragDropEffects.None;
            }
        }

#endregion


        #region Trivial methods

        /// <summary>
        /// method that gets fired when the tree view is double clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DblClickTreeView(object sender, EventArgs e)
        {
            this.LoadAccountForUpdate();
        }

        /// <summary>
        /// method to load the selected account to the form
        /// </summary>
        private void LoadAccountForUpdate()
        {
            // load all the tag details to the node
            // if only acc node is selected it has parent node 
            // but if base node is selected it will not have a parent node
            TreeNode tn = tvAccountList.SelectedNode ;
            // Only account nodes load into the form; category and group nodes are ignored.
            if (tn != null && tn.Parent != null && tn.Parent.Parent != null)
            {
                this.btnSave.Text = "Update";
                // load the details to the object
                this.CurrentMstAcc = (Fa_Mst_Acc)tn.Tag;
            }
        }

        /// <summary>
        /// method that gets fired when user presses a ket on the tree node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyUpTreeView(object sender, KeyEventArgs e)
        {
            // Return behaves the same as a double click.
            if (e.KeyCode == Keys.Return)
                this.LoadAccountForUpdate();
        }

        #endregion

    }
}
