/*
 * Maintains the group master for the current client and the year chosen by the next-year checkbox,
 * in a form that shows the groups in a list view beside an edit panel. RetrieveData loads the
 * groups from the data manager, or a template when none exist, and OrderGroups renumbers them and
 * saves any order changes. Selecting a row binds that group to the controls through the
 * CurrentMstClyGrp setter, and mFormClyGrp marks the form dirty when the user edits. DoSave and
 * ClickBtnDelete send a one-group array to the data manager and then reload. Drag and drop
 * reorders rows, and OrderGroups then persists the new order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using cyraVel.Library;
using cyraVel.Common;
using abstraction.tattva.winforms;
using ixdeVo.Library;

namespace ixdeVo.Forms
{
   public class FrmFaClyGrp : Form
   {
      /// <summary>
      /// Set by RetrieveData when loading throws; only ShownFrmClyGrp reads it, to close the form
      /// after a failed first load.
      /// </summary>
      private bool mCloseThisForm = false;
      /// <summary>
      /// Dirty flag set by ControlsChangedHandler; the CurrentMstClyGrp setter and FrmClosing read
      /// it to decide whether to warn about unsaved edits.
      /// </summary>
      private bool mControlsChanged = false;
      private iClientInterface mClientInterface;
      private iClientGuiManager mGuiMngr;
      private iClientDataManager mDataMngr;
      private iFaDataMngr mFaDataMngr;

      /// <summary>
      /// Wraps mlMstClyFaGrp with adding, removing and editing all switched off.
      /// </summary>
      private BindingList<Fa_Cly_Group> mblMstClyFaGrp;
      private  List<Fa_Cly_Group> mlMstClyFaGrp = new List<Fa_Cly_Group>();
      /// <summary>
      /// Binding helper for Fa_Cly_Group: Bind fills the controls from a group, WriteValue copies
      /// them back, and it raises change events used to set the dirty flag.
      /// </summary>
      private BindingForm mFormClyGrp = new BindingForm(typeof(Fa_Cly_Group));

      private Fa_Cly_Group mCurrentClyGrp;
      /// <summary>
      /// Result of Fa_Cly_Group.Classify on the sorted list from the last RetrieveData call.
      /// </summary>
      private List<Fa_Cly_Group>[] mGrpCats;

      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.Button btnSave;
      private System.Windows.Forms.Label lblGrp_Catgory;
      private System.Windows.Forms.TextBox tbGrp_Name;
      private System.Windows.Forms.ColumnHeader chCategory;
      private System.Windows.Forms.ColumnHeader chName;
      private System.Windows.Forms.ComboBox cmbGrp_Catgory;
      private System.Windows.Forms.Button btnDelete;
      private System.Windows.Forms.Label lblGroupList;
      private System.Windows.Forms.ListView lvGroupList;
      private System.Windows.Forms.ColumnHeader chOrder;
      private System.Windows.Forms.Button btnNew;
      private System.Windows.Forms.Label lblGrp_Name;
      private System.Windows.Forms.TextBox tbGrp_Order;
      private System.Windows.Forms.TextBox tbGrp_Code;
      private System.Windows.Forms.GroupBox gbxMstGroup;
      private System.Windows.Forms.ColumnHeader chShortCateg;
      private System.Windows.Forms.CheckBox cbxNextYear;

      /// <summary>
      /// InitializeComponent must run before CustomInitialize, because the latter styles and fills
      /// controls that the former creates.
      /// </summary>
      public FrmFaClyGrp(iClientInterface pClientInterface, iFaClientInterface pFaClient)
      {
         mClientInterface = pClientInterface;
         mDataMngr = mClientInterface.DataManager;
         mGuiMngr = mClientInterface.GuiManager;
         mFaDataMngr = pFaClient.DataMngr;
         mblMstClyFaGrp = new BindingList<Fa_Cly_Group>(mlMstClyFaGrp);
         mblMstClyFaGrp.AllowNew = false;
         mblMstClyFaGrp.AllowRemove = false;
         mblMstClyFaGrp.AllowEdit = false;
         InitializeComponent();
         CustomInitialize();
      }

      /// <summary>
      /// Group currently shown in the edit panel; assigning a different instance is the only way
      /// the panel is rebound.
      /// </summary>
      private Fa_Cly_Group CurrentMstClyGrp
      {
         get
         {
            return mCurrentClyGrp;
         }
         set
         {
            bool lContinue = true;
            // A reference comparison, so picking the row already being edited does nothing and
            // never prompts.
            if (mCurrentClyGrp != value)
            {
               if (ControlsChanged)
               {
                  DialogResult lResult = MessageBox.Show(Messages.Gen_DataNotSaved,
                                                         Messages.Gen_HdgWarningUnSaved,
                                                         MessageBoxButtons.YesNo,
                                                         MessageBoxIcon.Warning,
                                                         MessageBoxDefaultButton.Button2);
                  // The dialog defaults to No; answering No leaves the current group, its edits
                  // and the dirty flag untouched.
                  lContinue = lResult == System.Windows.Forms.DialogResult.Yes;
               }
               if (lContinue)
               {
                  // Detaching the change handler around Bind keeps the values Bind writes into the
                  // controls from counting as user edits; the flag is cleared and the handler
                  // reattached afterwards.
                  mFormClyGrp.RemoveControlsChangedEvent(this, ControlsChangedHandler);
                  mCurrentClyGrp = value;
                  mFormClyGrp.Bind(this, mCurrentClyGrp);
                  mControlsChanged = false;
                  // SetNewGroup turns this back off after the assignment, so only groups picked
                  // from the list can be deleted.
                  btnDelete.Enabled = true;
                  mFormClyGrp.AddControlsChangedEvent(this, ControlsChangedHandler);
                  tbGrp_Name.Focus();
               }
            }
         }
      }

      /// <summary>
      /// Applies the look and feel through the GUI manager, adds tooltips and fills the category
      /// combo box from the GroupTypes description and value arrays.
      /// </summary>
      private void CustomInitialize()
      {
         SuspendLayout();

         // Apply Laf
         mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
         mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false,
                                      ConstBttn.KlrSave, "btnSave", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstGrp_TipDelete, false,
                                      ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
         mGuiMngr.SetButtonProperties(btnNew, Messages.FrmMstGrp_TipNew, false,
                                      ConstBttn.KlrClear, "btnClear", Cursors.Hand);
         ToolTip lTip = new ToolTip();
         lTip.SetToolTip(cmbGrp_Catgory, Messages.FrmMstGrp_TipSelectCateg);
         lTip.SetToolTip(lvGroupList, Messages.FrmMstGrp_TipSelectGroup);
         String lNxt = "For working of Ass.Year (" + Constants.AssYrNext + ") . . .";
         lTip.SetToolTip(cbxNextYear, lNxt);

         gbxMstGroup.BackColor = Constants.KlrScrn_DE;

         // Set formatting
         chOrder.TextAlign = HorizontalAlignment.Right;

				 ListControlItem.AssignListToListControl(cmbGrp_Catgory, UtilsMain.StringPairs(GroupTypes.GrpTypeDesc, GroupTypes.GrpTypeVal, false));


         ResumeLayout(false);
      }
      /// <summary>
      /// Loading runs on Shown rather than in the constructor, so errors and the empty-master
      /// prompt appear over a visible form.
      /// </summary>
      private void ShownFrmClyGrp(object sender, EventArgs e)
      {
         RetrieveData();
         if (mCloseThisForm)
         {
            this.Close();
         }
         ControlsChanged = false;
         btnSave.Enabled = false;
      }
      /// <summary>
      /// Year code passed to retrieval and the template call and stamped on saved groups: 2 when
      /// the next-year box is ticked, otherwise 1.
      /// </summary>
      private int GetYearCN()
      {
         if (cbxNextYear.Checked) return 2;
         else return 1;
      }
      /// <summary>
      /// Reloads the list for the selected year code, renumbers it through OrderGroups and resets
      /// the panel to a blank new group.
      /// </summary>
      private void RetrieveData()
      {
         try
         {
            lvGroupList.Items.Clear();
            FaClyGrpInfo lClyInfo = mFaDataMngr.FaClyGrpRetrieve(GetYearCN());
            // A null or empty result is treated as an empty master; per the message, Yes asks the
            // template call to copy accounts too, No copies only the groups.
            if ((lClyInfo.MstClyGrpMn == null) || (lClyInfo.MstClyGrpMn.Length == 0))
            {
               DialogResult lEh = MessageBox.Show("The GROUP  &  ACCOUNT Master for this File # is presently Empty !!\n\n" +
                                                  "Would you like to Copy the Preformat Accounts for this File # ??\n" +
                                                  "( Clicking 'No' will Copy only the Preformat GROUPS / ACCOUNTS. . . )",
                                                  "Copy Common Accounts for File # " + mClientInterface.CurrentClient.Cust_Cd + " ??",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
               lClyInfo = mFaDataMngr.FaClyGroupTemplate(GetYearCN(), lEh == DialogResult.Yes);
            }
            // Sorting happens before items are added to the list view, because OrderGroups
            // renumbers in list-view order.
            List<Fa_Cly_Group> lCol = new List<Fa_Cly_Group>(lClyInfo.MstClyGrpMn);
            lCol.Sort();
            mGrpCats = Fa_Cly_Group.Classify(lCol);
            foreach (Fa_Cly_Group lMstGrp in lCol)
            {
               lvGroupList.Items.Add(lMstGrp.Lvi());
            }
            OrderGroups();
            // SetNewGroup clears the dirty flag before assigning, so a reload drops unsaved panel
            // edits without a prompt.
            SetNewGroup();
            ControlsChanged = false;
            btnSave.Enabled = false;
         }
         catch (Exception lEh)
         {
            mClientInterface.HandleException(lEh);
            mCloseThisForm = true;
         }
      }
      /// <summary>
      /// Rebuilds the list view so that within each list returned by Classify the groups are
      /// numbered 1, 2, 3 and so on, then saves only those whose Grp_Order changed. Example: a list
      /// holding orders 1, 3, 4 becomes 1, 2, 3, and the last two groups go to FaClyGrpSave in one
      /// call.
      /// </summary>
      private void OrderGroups()
      {
         List<Fa_Cly_Group>[] lCats = Fa_Cly_Group.Classify(lvGroupList);
         List<Fa_Cly_Group> lCol = new List<Fa_Cly_Group>();
         lvGroupList.Items.Clear();
         for (int i = 0; i < lCats.Length; i++)
         {
            List<Fa_Cly_Group> lGrps = lCats[i];
            for (int j = 0; j < lGrps.Count; j++)
            {
               Fa_Cly_Group lCly = lGrps[j];
               if ((j + 1) != lCly.Grp_Order)
               {
                  lCly.Grp_Order = j + 1;
                  lCol.Add(lCly);
               }
               lvGroupList.Items.Add(lCly.Lvi());
            }
         }
         // No server call is made when every order already matches its position.
         if (lCol.Count > 0)
         {
            try
            {
               FaClyGrpInfo lClyInfo = new FaClyGrpInfo();
               lClyInfo.MstClyGrpMn = lCol.ToArray();
               mFaDataMngr.FaClyGrpSave(lClyInfo);
            }
            catch (Exception lEh)
            {
               mClientInterface.HandleException(lEh);
            }
         }
      }
      #region Events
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
      /// <summary>
      /// Attached by the CurrentMstClyGrp setter through mFormClyGrp; any edit makes the form dirty
      /// and enables Save.
      /// </summary>
      private void ControlsChangedHandler(object pSender, EventArgs pEvent)
      {
         ControlsChanged = true;
         btnSave.Enabled = true;
      }
      /// <summary>
      /// Both checks always run, so the user sees every error in one message box; returns false
      /// when either fails.
      /// </summary>
      private bool FormValidated()
      {
         bool lValid = true;
         StringBuilder lSb = new StringBuilder();
         lSb.Append("Errors :");

         String lTmp = tbGrp_Name.Text.Trim();
         // 'Group_Name' can't be blank
         if (lTmp.Equals(String.Empty))
         {
            lValid = false;
            lSb.Append("\nGroup Name Can Not be Empty !!");
         }
			// 'Catgory Desc' can't be blank
			if (cmbGrp_Catgory.SelectedIndex == -1)
			{
				lValid = false;
				lSb.Append("\nSelect a Valid Group Category !!");
			}

			if (!lValid) MessageBox.Show(lSb.ToString());
         return lValid;
      }
      /// <summary>
      /// Needs exactly one selected row; the caption change makes DoSave report the result as an
      /// update.
      /// </summary>
      private void DblClickLviMstGrp(object sender, EventArgs e)
      {
         ListView.SelectedListViewItemCollection lSel = lvGroupList.SelectedItems;
         if (lSel.Count == 1)
         {
            btnSave.Text = "Update";
            CurrentMstClyGrp = (Fa_Cly_Group)lSel[0].Tag;
         }
      }
      /// <summary>
      /// Toggling the year reloads the whole list for the other year code.
      /// </summary>
      private void ChkChngdYear(object sender, EventArgs e)
      {
         this.RetrieveData();
      }
      #region Drag & Drop
      // The ItemDrag event occurs when the user drags a ListViewItem
      // which initiates a drag-and-drop operation.
      private void ItemDragListView(object sender, ItemDragEventArgs e)
      {
         // if the item being dragged is a ListViewItem.
         if (e.Item is ListViewItem)
         {
            // The ListViewItem itself is the drag payload, which is why the enter, over and drop
            // handlers test for that type.
            lvGroupList.DoDragDrop(e.Item, DragDropEffects.Move);
         }
      }
      // The DragEnter event indicates to the system that it should let the mouse
      // pointer show the normal cursor rather than the circle-with-slash cursor,
      // which indicates that the list view is not a valid drop target.
      private void DragEnterListView(object sender, DragEventArgs e)
      {
         // Only list view items may be dropped; anything else shows the no-drop cursor.
         if (e.Data.GetDataPresent(typeof(ListViewItem)))
         {
            e.Effect = DragDropEffects.Move;
         }
         else
         {
            e.Effect = DragDropEffects.None;
         }
      }
      // The DragDrop event moves the item to the appropriate index in the
      // list view when the user releases the mouse button.
      //
      private void DragDropListView(object sender, DragEventArgs e)
      {
         // Retrieve the item being dragged.
         ListViewItem lDraggedItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));

         // Retrieve the client coordinates of the drop location.
         Point lMousePt = lvGroupList.PointToClient(new Point(e.X, e.Y));

         // A null result means the pointer is below the last row or over empty space.
         ListViewItem lDropAtItem = lvGroupList.GetItemAt(lMousePt.X, lMousePt.Y);
         // If the drop location isn't over an item, then move the dragged item to the end of the list box.
         if (lDropAtItem == null)
         {
            // Remove the dragged item from its original position and
            // then add it to the end of the list.
            lvGroupList.Items.Remove(lDraggedItem);
            // Remove and then Add moves the item to the end of the list.
            lvGroupList.Items.Add(lDraggedItem);
         }
         else
         {
            // Use the index of the item under the pointer as the drop index.
            int lDropIndex = lDropAtItem.Index;
            // When moving downward the index is bumped so the item lands after the target once the
            // original is removed. Example: with rows A, B, C, D, dropping B on D inserts at 4,
            // giving A, B, C, D, B, and removing B leaves A, C, D, B.
            if (lDropIndex > lvGroupList.SelectedItems[0].Index) lDropIndex++;
            // Clones are inserted because the originals are still in the collection; inserting in
            // reverse keeps the selected items in their original relative order.
            List<ListViewItem> lClone = new List<ListViewItem>(lvGroupList.SelectedItems.Count);
            foreach (ListViewItem lLvi in lvGroupList.SelectedItems)
            {
               lClone.Add((ListViewItem)lLvi.Clone());
            }

            // Insert the dragged item into the new position.
            for (int i = lClone.Count -1; i >=0; i--)
            {
              lvGroupList.Items.Insert(lDropIndex, lClone[i]);
            }

            // Remove the dragged item from the items collection.
            foreach (ListViewItem lLvi in lvGroupList.SelectedItems)
            {
               lvGroupList.Items.Remove(lLvi);
            }
         }
         // Renumbers and saves the new positions, since the drop only moves rows in the view.
         OrderGroups();
      }

      // The DragOver event is handled to keep the item under the
      // mouse pointer visible.
      private void DragOverListView(object sender, DragEventArgs e)
      {
         // Confirm that the data being dragged is of the proper type
         // for this control.
         if (!e.Data.GetDataPresent(typeof(ListViewItem)))
         {
            // Rejects foreign data on every move, not just on entry.
            e.Effect = DragDropEffects.None;
            return;
         }

         // Retrieve the client coordinates of the mouse position.
         Point lMousePt = lvGroupList.PointToClient(new Point(e.X, e.Y));


         // Retrieve the item under the mouse pointer.
         ListViewItem lDragToItem = lvGroupList.GetItemAt(lMousePt.X, lMousePt.Y);
         // Scrolls the list so the row under the pointer stays visible while dragging near an
         // edge.
         if (lDragToItem != null) lDragToItem.EnsureVisible();
      }
      #endregion Drag & Drop

      private void KeyUpListView(object sender, KeyEventArgs e)
      {
         ListView.SelectedListViewItemCollection lSel = lvGroupList.SelectedItems;
         // Enter on a single selected row loads it, as a double-click does, but btnSave keeps its
         // current caption.
         if ((lSel.Count == 1) && (e.KeyCode == Keys.Return))
         {
            CurrentMstClyGrp = (Fa_Cly_Group)lSel[0].Tag;
         }
      }
      private void ClickBtnSave(object sender, EventArgs e)
      {
         DoSave();
      }
      /// <summary>
      /// Returns true only when validation passes and the save succeeds; FrmClosing uses the result
      /// to decide whether to cancel closing.
      /// </summary>
      private bool DoSave()
      {
         bool lRetVal = true;
         if (FormValidated())
         {
            try
            {
               // Controls are copied into the bound group first; then the client id and year code
               // are stamped so the group is saved under the current client and the chosen year.
               mFormClyGrp.WriteValue(this, CurrentMstClyGrp);
               FaClyGrpInfo lClyInfo = new FaClyGrpInfo();
               CurrentMstClyGrp.Cust_Id = mClientInterface.CurrentClient.Cust_Id;
               CurrentMstClyGrp.Year_CN = GetYearCN();
               lClyInfo.MstClyGrpMn = new Fa_Cly_Group[] { CurrentMstClyGrp };

               mFaDataMngr.FaClyGrpSave(lClyInfo);
               // The caption, set by SetNewGroup or DblClickLviMstGrp, decides whether the message
               // says saved or updated.
               string lMode = btnSave.Text == "Save" ? "Saved . . ." : "Updated . . .";
               MessageBox.Show("COMMON GROUP " + lMode, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               // Reloading refreshes the list, renumbers the groups and resets the panel to a new
               // blank group.
               RetrieveData();
               ControlsChanged = false;
               btnSave.Enabled = false;
            }
            catch (Exception lEh)
            {
               lRetVal = false;
               mClientInterface.HandleException(lEh);
            }
         }
         else lRetVal = false;
         return lRetVal;
      }
      /// <summary>
      /// Prompts only when the panel is dirty; Yes cancels the close if DoSave fails, so the user
      /// can correct the input.
      /// </summary>
      private void FrmClosing(object sender, FormClosingEventArgs e)
      {
         if (ControlsChanged)
         {
            DialogResult lEh = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                               Messages.Gui_HdgSaveChanges,
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button1);
            if (lEh.Equals(DialogResult.Yes))
            {
               e.Cancel = !DoSave();
            }
            else this.Dispose(true);
         }
      }
      private void ClickBtnNew(object sender, EventArgs e)
      {
         SetNewGroup();
      }
      /// <summary>
      /// The dirty flag is cleared before the assignment so the setter does not ask about unsaved
      /// edits, and Delete is disabled after it because the setter enables it.
      /// </summary>
      private void SetNewGroup()
      {
         ControlsChanged = false;
         CurrentMstClyGrp = new Fa_Cly_Group();
         btnDelete.Enabled = false;
         btnSave.Text = "Save";
      }
      /// <summary>
      /// Sends the group in the panel to FaClyGrpDelete as a one-element array, then reloads the
      /// list.
      /// </summary>
      private void ClickBtnDelete(object sender, EventArgs e)
      {
         DialogResult lEh = MessageBox.Show(Messages.FrmMstGrp_MsgDelete,
                                            Messages.Gen_HdgWarning,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1);
         if (lEh.Equals(DialogResult.Yes))
         {
            try
            {
               FaClyGrpInfo lClyInfo = new FaClyGrpInfo();
               lClyInfo.MstClyGrpMn = new Fa_Cly_Group[] { CurrentMstClyGrp };
               mFaDataMngr.FaClyGrpDelete(lClyInfo);
               ControlsChanged = false;
               RetrieveData();
            }
            catch (Exception lEh2)
            {
               mClientInterface.HandleException(lEh2);
            }
         }
      }
      #endregion

      /// <summary>
      /// Disposes the designer component container along with the form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Creates and lays out the controls and wires every handler in this class except
      /// ControlsChangedHandler, which the CurrentMstClyGrp setter attaches through mFormClyGrp.
      /// </summary>
      private void InitializeComponent()
      {
         this.tbGrp_Code = new System.Windows.Forms.TextBox();
         this.tbGrp_Order = new System.Windows.Forms.TextBox();
         this.lblGrp_Name = new System.Windows.Forms.Label();
         this.btnNew = new System.Windows.Forms.Button();
         this.chOrder = new System.Windows.Forms.ColumnHeader();
         this.lvGroupList = new System.Windows.Forms.ListView();
         this.chName = new System.Windows.Forms.ColumnHeader();
         this.chCategory = new System.Windows.Forms.ColumnHeader();
         this.chShortCateg = new System.Windows.Forms.ColumnHeader();
         this.lblGroupList = new System.Windows.Forms.Label();
         this.btnDelete = new System.Windows.Forms.Button();
         this.cmbGrp_Catgory = new System.Windows.Forms.ComboBox();
         this.tbGrp_Name = new System.Windows.Forms.TextBox();
         this.lblGrp_Catgory = new System.Windows.Forms.Label();
         this.btnSave = new System.Windows.Forms.Button();
         this.gbxMstGroup = new System.Windows.Forms.GroupBox();
         this.cbxNextYear = new System.Windows.Forms.CheckBox();
         this.gbxMstGroup.SuspendLayout();
         this.SuspendLayout();
         //
         // tbGrp_Code
         //
         this.tbGrp_Code.Location = new System.Drawing.Point(609, 333);
         this.tbGrp_Code.Name = "tbGrp_Code";
         this.tbGrp_Code.Size = new System.Drawing.Size(48, 21);
         this.tbGrp_Code.TabIndex = 2;
         this.tbGrp_Code.Text = "code";
         this.tbGrp_Code.Visible = false;
         //
         // tbGrp_Order
         //
         this.tbGrp_Order.Location = new System.Drawing.Point(665, 333);
         this.tbGrp_Order.Name = "tbGrp_Order";
         this.tbGrp_Order.Size = new System.Drawing.Size(48, 21);
         this.tbGrp_Order.TabIndex = 4;
         this.tbGrp_Order.Text = "order";
         this.tbGrp_Order.Visible = false;
         //
         // lblGrp_Name
         //
         this.lblGrp_Name.BackColor = System.Drawing.Color.Tan;
         this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblGrp_Name.Location = new System.Drawing.Point(504, 105);
         this.lblGrp_Name.Name = "lblGrp_Name";
         this.lblGrp_Name.Size = new System.Drawing.Size(248, 15);
         this.lblGrp_Name.TabIndex = 6;
         this.lblGrp_Name.Text = " Group  Name";
         //
         // btnNew
         //
         this.btnNew.Location = new System.Drawing.Point(694, 405);
         this.btnNew.Name = "btnNew";
         this.btnNew.Size = new System.Drawing.Size(75, 26);
         this.btnNew.TabIndex = 9;
         this.btnNew.Text = "New";
         this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
         //
         // chOrder
         //
         this.chOrder.Text = "Order";
         this.chOrder.Width = 48;
         //
         // lvGroupList
         //
         this.lvGroupList.AllowDrop = true;
         this.lvGroupList.BackColor = System.Drawing.SystemColors.Info;
         this.lvGroupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOrder,
            this.chName,
            this.chCategory,
            this.chShortCateg});
         this.lvGroupList.FullRowSelect = true;
         this.lvGroupList.GridLines = true;
         this.lvGroupList.LabelEdit = true;
         this.lvGroupList.Location = new System.Drawing.Point(7, 30);
         this.lvGroupList.MultiSelect = false;
         this.lvGroupList.Name = "lvGroupList";
         this.lvGroupList.Size = new System.Drawing.Size(487, 352);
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
         // chShortCateg
         //
         this.chShortCateg.Text = "Short";
         //
         // lblGroupList
         //
         this.lblGroupList.BackColor = System.Drawing.Color.Tan;
         this.lblGroupList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblGroupList.Location = new System.Drawing.Point(7, 15);
         this.lblGroupList.Name = "lblGroupList";
         this.lblGroupList.Size = new System.Drawing.Size(487, 14);
         this.lblGroupList.TabIndex = 1;
         this.lblGroupList.Text = "G r o u p s";
         this.lblGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         //
         // btnDelete
         //
         this.btnDelete.Location = new System.Drawing.Point(6, 405);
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
         this.cmbGrp_Catgory.Location = new System.Drawing.Point(504, 192);
         this.cmbGrp_Catgory.Name = "cmbGrp_Catgory";
         this.cmbGrp_Catgory.Size = new System.Drawing.Size(248, 22);
         this.cmbGrp_Catgory.TabIndex = 5;
         //
         // tbGrp_Name
         //
         this.tbGrp_Name.Location = new System.Drawing.Point(504, 122);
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
         this.lblGrp_Catgory.Location = new System.Drawing.Point(504, 176);
         this.lblGrp_Catgory.Name = "lblGrp_Catgory";
         this.lblGrp_Catgory.Size = new System.Drawing.Size(248, 15);
         this.lblGrp_Catgory.TabIndex = 7;
         this.lblGrp_Catgory.Text = " Group Category";
         //
         // btnSave
         //
         this.btnSave.Location = new System.Drawing.Point(595, 405);
         this.btnSave.Name = "btnSave";
         this.btnSave.Size = new System.Drawing.Size(75, 26);
         this.btnSave.TabIndex = 8;
         this.btnSave.Text = "Save";
         this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
         //
         // gbxMstGroup
         //
         this.gbxMstGroup.Controls.Add(this.cbxNextYear);
         this.gbxMstGroup.Controls.Add(this.lblGrp_Name);
         this.gbxMstGroup.Controls.Add(this.lvGroupList);
         this.gbxMstGroup.Controls.Add(this.lblGroupList);
         this.gbxMstGroup.Controls.Add(this.tbGrp_Name);
         this.gbxMstGroup.Controls.Add(this.tbGrp_Order);
         this.gbxMstGroup.Controls.Add(this.tbGrp_Code);
         this.gbxMstGroup.Controls.Add(this.lblGrp_Catgory);
         this.gbxMstGroup.Controls.Add(this.cmbGrp_Catgory);
         this.gbxMstGroup.Location = new System.Drawing.Point(8, 13);
         this.gbxMstGroup.Name = "gbxMstGroup";
         this.gbxMstGroup.Size = new System.Drawing.Size(760, 387);
         this.gbxMstGroup.TabIndex = 12;
         this.gbxMstGroup.TabStop = false;
         //
         // cbxNextYear
         //
         this.cbxNextYear.BackColor = System.Drawing.Color.CornflowerBlue;
         this.cbxNextYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cbxNextYear.Location = new System.Drawing.Point(504, 35);
         this.cbxNextYear.Name = "cbxNextYear";
         this.cbxNextYear.Size = new System.Drawing.Size(248, 18);
         this.cbxNextYear.TabIndex = 8;
         this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
         this.cbxNextYear.UseVisualStyleBackColor = false;
         this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ChkChngdYear);
         //
         // FrmFaClyGrp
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
         this.Name = "FrmFaClyGrp";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Group  Master  Maintenance";
         this.Shown += new System.EventHandler(this.ShownFrmClyGrp);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
         this.gbxMstGroup.ResumeLayout(false);
         this.gbxMstGroup.PerformLayout();
         this.ResumeLayout(false);
      }
      #endregion
   }
}
