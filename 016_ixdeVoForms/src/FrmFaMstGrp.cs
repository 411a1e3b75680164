/*
 * Maintains master account groups in a Windows Forms editor: a list view shows every group with
 * its order and category, and a side panel edits one group at a time. Data comes from mFaDataMngr
 * and is sorted and split by category. OrderGroups then renumbers each category from 1 and saves
 * only the groups whose order changed. Selecting a group binds it to the controls through
 * mFormMstFaGrp. Change events mark the form dirty, which arms the unsaved-data prompts on
 * switching groups and on closing. Saving, deleting and drag-and-drop reordering each end by
 * rebuilding or renumbering the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;
using abstraction.tattva.winforms;

namespace ixdeVo.Forms
{
    public class FrmFaMstGrp : Form
    {
        /// <summary>
        /// Set by RetrieveData when loading fails, so the Shown handler closes the form instead of
        /// leaving it empty.
        /// </summary>
        bool mCloseThisForm = false;
        bool mControlsChanged = false;
        iClientInterface mClientInterface;
        iClientGuiManager mGuiMngr;
        iClientDataManager mDataMngr;
        iFaDataMngr mFaDataMngr;
        Fa_Mst_Group mCurrentMstGrp;
        /// <summary>
        /// Groups split by category from the last retrieve. DoSave counts them to place a group at
        /// the end of its category.
        /// </summary>
        List<Fa_Mst_Group>[] mGrpCats;

        /// <summary>
        /// Binds the edit controls to the properties of a Fa_Mst_Group: Bind fills the controls,
        /// WriteValue copies them back.
        /// </summary>
        BindingForm mFormMstFaGrp = new BindingForm(typeof(Fa_Mst_Group));

        public FrmFaMstGrp(iClientInterface pClientInterface, iFaClientInterface pFaClient)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            mFaDataMngr = pFaClient.DataMngr;
            InitializeComponent();
            CustomInitialize();
        }
        /// <summary>
        /// Switches the group being edited. If there are unsaved edits, the user must confirm; No
        /// is the default button, and on No the old group stays bound. The change handler is
        /// detached before Bind and reattached after, so filling the controls does not mark the
        /// form dirty.
        /// </summary>
        Fa_Mst_Group CurrentMstGrp
        {
            set
            {
                bool valueChange = true;
                if (mCurrentMstGrp != value)
                {
                    if (ControlsChanged)
                    {
                        DialogResult r;
                        r = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved,
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        valueChange = (r == DialogResult.Yes);
                    }
                    if (valueChange)
                    {
                        mFormMstFaGrp.RemoveControlsChangedEvent(this, ControlsChangedHandler);
                        mCurrentMstGrp = value;
                        mFormMstFaGrp.Bind(this, mCurrentMstGrp);
                        ControlsChanged = false;
                        btnDelete.Enabled = true;
                        mFormMstFaGrp.AddControlsChangedEvent(this, ControlsChangedHandler);
                        tbGrp_Name.Focus();
                    }
                }
            }
            get
            {
                return mCurrentMstGrp;
            }
        }        

        private void CustomInitialize()
        {
            this.SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstGrp_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);                    
            mGuiMngr.SetButtonProperties(btnNew, Messages.FrmMstGrp_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            ToolTip TipCategory = new ToolTip();
            TipCategory.SetToolTip(cmbGrp_Catgory, Messages.FrmMstGrp_TipSelectCateg);
            TipCategory.SetToolTip(lvGroupList, Messages.FrmMstGrp_TipSelectGroup);
            gbxMstGroup.BackColor = Constants.KlrScrn_DE;
            chOrder.TextAlign = HorizontalAlignment.Right;   

            // The combo's values come from GroupTypes.GrpTypeVal. DoSave subtracts 1 from the
            // selected value to index mGrpCats.
            ListControlItem.AssignListToListControl(cmbGrp_Catgory, UtilsMain.StringPairs(GroupTypes.GrpTypeDesc, GroupTypes.GrpTypeVal, false));

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after the form is first displayed, so a load failure can close the form through
        /// mCloseThisForm once the error has been handled.
        /// </summary>
        private void ShownFrmMstGrp(Object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                Close();
            }
            ControlsChanged = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the whole list from the data manager, renumbers the orders, and resets the
        /// editor to a blank group. Any exception is passed to the client's handler and flags the
        /// form to close.
        /// </summary>
        void RetrieveData()
        {
            try
            {
                lvGroupList.Items.Clear();
                FaMstGrpInfo lData = mFaDataMngr.MstGrpRetrieve();
                List<Fa_Mst_Group> mstGrps = new List<Fa_Mst_Group>(lData.MstGrpMn);
                mstGrps.Sort();
                // Kept for DoSave, which needs the number of groups already in each category.
                mGrpCats = Fa_Mst_Group.Classify(mstGrps);
                foreach (Fa_Mst_Group mstGrp in mstGrps)
                {
                    lvGroupList.Items.Add(mstGrp.Lvi());
                }
                // Renumbering here also closes gaps, for example after a delete. Groups ordered 1,
                // 3, 4 become 1, 2, 3, and the two that moved are saved.
                OrderGroups();
                SetNewGroup();
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Rebuilds the list category by category from the items now in lvGroupList, setting each
        /// group's Grp_Order to its position (from 1) within its category. Only changed groups are
        /// sent to MstGrpSave, so an empty array is sent when nothing moved. A save failure goes to
        /// the exception handler, but the list keeps the new numbers.
        /// </summary>
        void OrderGroups()
        {
            List<Fa_Mst_Group>[] mGrpsByCat = Fa_Mst_Group.Classify(lvGroupList);
            List<Fa_Mst_Group> mGrpsChanged = new List<Fa_Mst_Group>();
            lvGroupList.Items.Clear();
            foreach (List<Fa_Mst_Group> mGrpByCat in mGrpsByCat)
            {
                for (int i = 0; i < mGrpByCat.Count; i++)
                {
                    Fa_Mst_Group mGrp = mGrpByCat[i];
                    if (i + 1 != mGrp.Grp_Order)
                    {
                        mGrp.Grp_Order = i + 1;
                        mGrpsChanged.Add(mGrp);
                    }
                    lvGroupList.Items.Add(mGrp.Lvi()); ;
                }
            }
            try
            {
                sLogger.Debug("updating in ordering messages");
                FaMstGrpInfo lData = new FaMstGrpInfo();
                lData.MstGrpMn = mGrpsChanged.ToArray();
                mFaDataMngr.MstGrpSave(lData);
            }
            catch (Exception e)
            {
                mClientInterface.HandleException(e);
            }
            return;
        }

        bool ControlsChanged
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

        /// <summary>
        /// Attached to the bound controls by mFormMstFaGrp. Any edit marks the form dirty and
        /// enables Save.
        /// </summary>
        void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Checks every rule before reporting, so the user sees all errors in one message box.
        /// Returns false if any rule fails.
        /// </summary>
        bool FormValidated()
        {
            bool lResult = true;

            StringBuilder lErrStr = new StringBuilder();
            lErrStr.Append("Errors :\n");
            String lGrp_Name = tbGrp_Name.Text.Trim();
            if (lGrp_Name.Equals(String.Empty))
            {
                lResult = false;
                lErrStr.Append("\n" + "Group Name Can Not be Empty !!");
            }

            if (cmbGrp_Catgory.SelectedIndex == -1)
            {
                lResult = false;
                lErrStr.Append("\n" + "Select a Valid Group Category !!");
            }



            if (!lResult)
            {
                MessageBox.Show(lErrStr.ToString());
            }

            return lResult;
        }

        /// <summary>
        /// A double-click loads the selected group for editing and relabels the button "Update",
        /// which DoSave uses to pick its confirmation text.
        /// </summary>
        void DblClickLviMstGrp(Object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection lLviSelected = lvGroupList.SelectedItems;
            if (lLviSelected.Count == 1)
            {
                btnSave.Text = "Update";
                CurrentMstGrp = (Fa_Mst_Group)lLviSelected[0].Tag;
            }
        }

        void ClickBtnNew(Object sender, EventArgs e)
        {
            SetNewGroup();
        }

        /// <summary>
        /// Starts a move drag with the ListViewItem itself as the data, which DragDropListView
        /// reads back and moves.
        /// </summary>
        void ItemDragListView(Object sender, ItemDragEventArgs e)
        {
            if (e.Item is ListViewItem)
            {
                lvGroupList.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        void DragEnterListView(Object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }

        }

        /// <summary>
        /// Moves the dragged item inside lvGroupList, then calls OrderGroups to renumber and save
        /// the new order. A drop on empty space moves the item to the end.
        /// </summary>
        void DragDropListView(Object sender, DragEventArgs e)
        {
            ListViewItem lvi = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            Point lPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
            ListViewItem lSelected = lvGroupList.GetItemAt(lPoint.X, lPoint.Y);
            if (lSelected == null)
            {
                lvGroupList.Items.Remove(lvi);
                lvGroupList.Items.Add(lvi);
            }
            else
            {
                int lInsertIndex = lSelected.Index;
                // The copy is inserted before the original is removed, so a downward move is
                // inserted one place lower. Example: with the selection at 1 and a drop on 3, the
                // copy goes in at 4; removing index 1 leaves it at 3.
                if (lInsertIndex > lvGroupList.SelectedItems[0].Index)
                {
                    lInsertIndex++;
                }
                // Clones are inserted, and the originals are then removed through SelectedItems.
                // Insertion runs in reverse so that several clones keep their relative order.
                List<ListViewItem> lViItms = new List<ListViewItem>(lvGroupList.SelectedItems.Count);
                foreach (ListViewItem item in lvGroupList.SelectedItems)
                {
                    lViItms.Add((ListViewItem)item.Clone());
                }
                for (int iCntInd = lViItms.Count - 1; iCntInd >= 0; iCntInd--)
                {
                    lvGroupList.Items.Insert(lInsertIndex, lViItms[iCntInd]);
                }
                foreach (ListViewItem item in lvGroupList.SelectedItems)
                {
                    lvGroupList.Items.Remove(item);
                }
            }
            OrderGroups();
        }

        /// <summary>
        /// Scrolls the item under the cursor into view, so a drop can reach rows that are off
        /// screen.
        /// </summary>
        void DragOverListView(Object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            Point lPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
            ListViewItem lSelected = lvGroupList.GetItemAt(lPoint.X, lPoint.Y);
            if (lSelected != null)
            {
                lSelected.EnsureVisible();
            }
        }

        /// <summary>
        /// Enter loads the selected group, like a double-click.
        /// </summary>
        void KeyUpListView(Object sender, KeyEventArgs e)
        {
            ListView.SelectedListViewItemCollection lLviSelected = lvGroupList.SelectedItems;
            if (lLviSelected.Count == 1 && e.KeyCode == Keys.Return)
            {
                CurrentMstGrp = (Fa_Mst_Group)lLviSelected[0].Tag;
            }
        }

        void ClickBtnSave(Object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Copies the controls into CurrentMstGrp and saves it, then reloads everything through
        /// RetrieveData. Returns false if validation fails or the save throws, which lets
        /// FrmClosing cancel the close.
        /// </summary>
        bool DoSave()
        {
            bool lDidSave = true;
            if (FormValidated())
            {
                try
                {
                    // Read before WriteValue overwrites the group with the control values, so a
                    // change of category can be detected.
                    int oldCategory = CurrentMstGrp.Grp_Catgory;
                    mFormMstFaGrp.WriteValue(this, CurrentMstGrp);
                    FaMstGrpInfo lData = new FaMstGrpInfo();
                    lData.MstGrpMn = new Fa_Mst_Group[] { CurrentMstGrp };
                    if (oldCategory != CurrentMstGrp.Grp_Catgory || CurrentMstGrp.Fa_Grp_Id == -1)
                    {
                        // Places the group after the last one in its category. Example: if the
                        // selected value is 2 and mGrpCats[1] holds 3 groups, Grp_Order becomes 4.
                        // RetrieveData then renumbers the old category.
                        CurrentMstGrp.Grp_Order = mGrpCats[(int)cmbGrp_Catgory.SelectedValue - 1].Count + 1;
                    }
                    mFaDataMngr.MstGrpSave(lData);

                    String lSavedOrUpdated = (btnSave.Text == "Save") ? "Saved . . ." : "Updated . . .";
                    MessageBox.Show("COMMON GROUP " + lSavedOrUpdated, Messages.Gen_HdgModuleSaved,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    RetrieveData();
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                }
                catch (Exception e)
                {
                    lDidSave = false;
                    mClientInterface.HandleException(e);
                }
            }
            else
            {
                lDidSave = false;
            }

            return lDidSave;
        }

        /// <summary>
        /// With unsaved edits, Yes saves and cancels the close if saving fails. No disposes the
        /// form without saving.
        /// </summary>
        void FrmClosing(Object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                    return;
                }
                Dispose(true);
            }
        }

        /// <summary>
        /// ControlsChanged is cleared first so that the CurrentMstGrp setter does not ask about
        /// unsaved data before showing a blank group.
        /// </summary>
        void SetNewGroup()
        {
            ControlsChanged = false;
            CurrentMstGrp = new Fa_Mst_Group();
            btnDelete.Enabled = false;
            btnSave.Text = "Save";
        }

        /// <summary>
        /// After the user confirms, deletes the current group and reloads. The reload renumbers the
        /// remaining groups in that category.
        /// </summary>
        void ClickBtnDelete(Object sender, EventArgs e)
        {
            DialogResult lResult = MessageBox.Show(Messages.FrmMstGrp_MsgDelete, Messages.Gen_HdgWarning,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (lResult.Equals(DialogResult.Yes))
            {
                try
                {
                    FaMstGrpInfo lData = new FaMstGrpInfo();
                    lData.MstGrpMn = new Fa_Mst_Group[] { CurrentMstGrp };
                    mFaDataMngr.MstGrpDelete(lData);
                    ControlsChanged = false;
                    RetrieveData();
                }
                catch (Exception eDelete)
                {
                    mClientInterface.HandleException(eDelete);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Button btnSave;
        private Label lblGrp_Catgory;
        private TextBox tbGrp_Name;
        private ColumnHeader chCategory;
        private ColumnHeader chName;
        private ComboBox cmbGrp_Catgory;
        private Button btnDelete;
        private Label lblGroupList;
        private ListView lvGroupList;
        private ColumnHeader chOrder;
        private Button btnNew;
        private Label lblGrp_Name;
        private GroupBox gbxMstGroup;

        /// <summary>
        /// Designer layout. It also wires the list view's drag, double-click and key events, the
        /// button clicks, and the form's Shown and FormClosing handlers that drive the flow above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGrp_Name = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.chOrder = new System.Windows.Forms.ColumnHeader();
            this.lvGroupList = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chCategory = new System.Windows.Forms.ColumnHeader();
            this.lblGroupList = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbGrp_Catgory = new System.Windows.Forms.ComboBox();
            this.tbGrp_Name = new System.Windows.Forms.TextBox();
            this.lblGrp_Catgory = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbxMstGroup = new System.Windows.Forms.GroupBox();
            this.gbxMstGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGrp_Name
            // 
            this.lblGrp_Name.BackColor = System.Drawing.Color.Tan;
            this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrp_Name.Location = new System.Drawing.Point(478, 53);
            this.lblGrp_Name.Name = "lblGrp_Name";
            this.lblGrp_Name.Size = new System.Drawing.Size(248, 15);
            this.lblGrp_Name.TabIndex = 6;
            this.lblGrp_Name.Text = " Group  Name";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(688, 404);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // chOrder
            // 
            this.chOrder.Text = "Order";
            this.chOrder.Width = 52;
            // 
            // lvGroupList
            // 
            this.lvGroupList.AllowDrop = true;
            this.lvGroupList.BackColor = System.Drawing.SystemColors.Info;
            this.lvGroupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOrder,
            this.chName,
            this.chCategory});
            this.lvGroupList.FullRowSelect = true;
            this.lvGroupList.GridLines = true;
            this.lvGroupList.Location = new System.Drawing.Point(16, 30);
            this.lvGroupList.MultiSelect = false;
            this.lvGroupList.Name = "lvGroupList";
            this.lvGroupList.Size = new System.Drawing.Size(433, 351);
            this.lvGroupList.TabIndex = 0;
            this.lvGroupList.UseCompatibleStateImageBehavior = false;
            this.lvGroupList.View = System.Windows.Forms.View.Details;
            this.lvGroupList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterListView);
            this.lvGroupList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropListView);
            this.lvGroupList.DoubleClick += new System.EventHandler(this.DblClickLviMstGrp);
            this.lvGroupList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverListView);
            this.lvGroupList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpListView);
            this.lvGroupList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragListView);
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.Width = 170;
            // 
            // chCategory
            // 
            this.chCategory.Text = "Category";
            this.chCategory.Width = 188;
            // 
            // lblGroupList
            // 
            this.lblGroupList.BackColor = System.Drawing.Color.Tan;
            this.lblGroupList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupList.Location = new System.Drawing.Point(15, 13);
            this.lblGroupList.Name = "lblGroupList";
            this.lblGroupList.Size = new System.Drawing.Size(434, 14);
            this.lblGroupList.TabIndex = 1;
            this.lblGroupList.Text = "G r o u p s";
            this.lblGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(14, 404);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // cmbGrp_Catgory
            // 
            this.cmbGrp_Catgory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrp_Catgory.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrp_Catgory.Location = new System.Drawing.Point(478, 140);
            this.cmbGrp_Catgory.Name = "cmbGrp_Catgory";
            this.cmbGrp_Catgory.Size = new System.Drawing.Size(248, 22);
            this.cmbGrp_Catgory.TabIndex = 5;
            // 
            // tbGrp_Name
            // 
            this.tbGrp_Name.Location = new System.Drawing.Point(478, 69);
            this.tbGrp_Name.MaxLength = 40;
            this.tbGrp_Name.Name = "tbGrp_Name";
            this.tbGrp_Name.Size = new System.Drawing.Size(248, 21);
            this.tbGrp_Name.TabIndex = 3;
            this.tbGrp_Name.Text = "name";
            // 
            // lblGrp_Catgory
            // 
            this.lblGrp_Catgory.BackColor = System.Drawing.Color.Tan;
            this.lblGrp_Catgory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrp_Catgory.Location = new System.Drawing.Point(478, 124);
            this.lblGrp_Catgory.Name = "lblGrp_Catgory";
            this.lblGrp_Catgory.Size = new System.Drawing.Size(248, 15);
            this.lblGrp_Catgory.TabIndex = 7;
            this.lblGrp_Catgory.Text = " Group Category";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(595, 404);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // gbxMstGroup
            // 
            this.gbxMstGroup.Controls.Add(this.lblGrp_Name);
            this.gbxMstGroup.Controls.Add(this.lvGroupList);
            this.gbxMstGroup.Controls.Add(this.lblGroupList);
            this.gbxMstGroup.Controls.Add(this.tbGrp_Name);
            this.gbxMstGroup.Controls.Add(this.lblGrp_Catgory);
            this.gbxMstGroup.Controls.Add(this.cmbGrp_Catgory);
            this.gbxMstGroup.Location = new System.Drawing.Point(13, 13);
            this.gbxMstGroup.Name = "gbxMstGroup";
            this.gbxMstGroup.Size = new System.Drawing.Size(750, 386);
            this.gbxMstGroup.TabIndex = 12;
            this.gbxMstGroup.TabStop = false;
            // 
            // FrmFaMstGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxMstGroup);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaMstGrp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Standard  Group  Master  Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrmMstGrp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxMstGroup.ResumeLayout(false);
            this.gbxMstGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Used by OrderGroups to log the reorder save.
        /// </summary>
        static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmFaMstGrp));
    }
}
