/*
 * Maintains the groups of the current client for one of two years: it loads them into a list view,
 * lets the user edit one through bound controls, reorder them by drag and drop, and save or delete
 * them. When the form is shown, RetrieveData fetches the groups, offering to copy a template when
 * none exist, sorts them and fills the list, and OrderGroups then renumbers them. Double-click or
 * Enter binds a group to the editor through the CurrentMstClyGrp setter, and Save writes it back
 * and reloads. The ControlsChanged flag is shared by the setter, the change handler, save and
 * closing, and decides when unsaved edits are prompted for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;

using ixdeVo.Library;

namespace ixdeVo.Forms0708
{
    public class FrmFaClyGrp : Form
    {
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
        private TextBox tbGrp_Order;
        private TextBox tbGrp_Code;
        private GroupBox gbxMstGroup;
        private ColumnHeader chShortCateg;
        private CheckBox cbxNextYear;


        /// <summary>
        /// Set when RetrieveData catches an exception; only ShownFrmClyGrp reads it, so the form
        /// closes only if the first load fails.
        /// </summary>
        private bool mCloseThisForm;
        /// <summary>
        /// True once a bound control raises its change event; binding, save, reload and New clear
        /// it again.
        /// </summary>
        private bool mControlsChanged;

        private List<Fa_Cly_Group> mlMstClyFaGrp = new List<Fa_Cly_Group>();
        /// <summary>
        /// Wraps mlMstClyFaGrp with adding, removing and editing through the binding list all
        /// turned off.
        /// </summary>
        private BindingList<Fa_Cly_Group> mblMstClyFaGrp;
        /// <summary>
        /// Backing field of CurrentMstClyGrp: the group whose values the edit controls show and
        /// write back on save.
        /// </summary>
        private Fa_Cly_Group mCurrentClyGrp;
        /// <summary>
        /// Binds the form's controls to a Fa_Cly_Group instance, writes their values back, and
        /// raises the change events that set ControlsChanged.
        /// </summary>
        private BindingForm mFormClyGrp = new BindingForm(typeof(Fa_Cly_Group));

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private iFaDataMngr mFaDataMngr;
        /// <summary>
        /// Refilled on every RetrieveData from Fa_Cly_Group.Classify over the sorted groups.
        /// </summary>
        private List<Fa_Cly_Group>[] mGrpCats;

        
        #region Ctor :-
        /// <summary>
        /// The manager fields must be assigned before CustomInitialize, which calls mGuiMngr to
        /// style the form and buttons.
        /// </summary>
        public FrmFaClyGrp(iClientInterface pClientInterface, iFaClientInterface pFaClient)
            : base()
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;
            this.mFaDataMngr = pFaClient.DataMngr;

            this.mblMstClyFaGrp = new BindingList<Fa_Cly_Group>(mlMstClyFaGrp);
            this.mblMstClyFaGrp.AllowNew = false;
            this.mblMstClyFaGrp.AllowRemove = false;
            this.mblMstClyFaGrp.AllowEdit = false;

            InitializeComponent();
            CustomInitialize();
        } 
        #endregion Ctor :-

        #region Properties :-
        /// <summary>
        /// The group being edited; assigning it may be refused when the user chooses to keep
        /// unsaved edits.
        /// </summary>
        private Fa_Cly_Group CurrentMstClyGrp
        {
            get  {  return this.mCurrentClyGrp; }
            set
            {
                bool lGenerate = true;
                // Assigning the same instance again does nothing, so there is no prompt and no
                // rebinding.
                if (!object.ReferenceEquals(this.mCurrentClyGrp, value))
                {
                    if (ControlsChanged)
                    {
                        DialogResult lResult = MessageBox.Show(
                            Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                        // The default button is No, so an unsaved edit survives unless the user
                        // explicitly answers Yes.
                        lGenerate = (lResult == DialogResult.Yes);
                    }

                    if (lGenerate)
                    {
                        // The change handler is detached while binding so that filling the
                        // controls with the new group's values does not itself mark the form as
                        // changed.
                        this.mFormClyGrp.RemoveControlsChangedEvent(
                            this, new System.EventHandler(ControlsChangedHandler));
                        this.mCurrentClyGrp = value;
                        this.mFormClyGrp.Bind(this, this.mCurrentClyGrp);
                        this.mControlsChanged = false;
                        // Enabled for any group bound here; SetNewGroup disables it again
                        // afterwards for a blank group.
                        this.btnDelete.Enabled = true;
                        this.mFormClyGrp.AddControlsChangedEvent(
                            this, new System.EventHandler(ControlsChangedHandler));

                        this.tbGrp_Name.Focus();
                    }
                }
            }
        } 
        #endregion Properties :-

        #region winforms Methods :-
        /// <summary>
        /// Runs after InitializeComponent, because it styles the controls created there.
        /// </summary>
        private void CustomInitialize()
        {
            //SUSPEND THE LAYOUT OF MAIN FORM :-
            this.SuspendLayout();

            //Set the Form properties :-
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            // Set the tips for the button controls
            mGuiMngr.SetButtonProperties(btnSave, "Save this Module permanently in Database . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstGrp_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnNew, Messages.FrmMstGrp_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            //Assign the tips for the combo or list controls :-
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(this.cmbGrp_Catgory, Messages.FrmMstGrp_TipSelectCateg);
            ToolTip1.SetToolTip(this.lvGroupList, Messages.FrmMstGrp_TipSelectGroup);
            string lcMsgUseNextYear = "For working of Ass.Year (" + Constants.YearAssNext + ") . . .";
            ToolTip1.SetToolTip(this.cbxNextYear, lcMsgUseNextYear);

            //Set the Colors and Control Texts :-
            this.gbxMstGroup.BackColor = Constants.KlrScrn_DE;
            this.chOrder.TextAlign = HorizontalAlignment.Right;

            //Set Datasource and some Column Properties to Combobox cmbGrp_Catgory:-
            ListControlItem.AssignListToListControl(this.cmbGrp_Catgory,
                UtilsMain.StringPairs(
                    GroupTypes.GrpTypeDesc, GroupTypes.GrpTypeVal, false));

            //RESUME THE LAYOUT OF MAIN FORM :-
            this.ResumeLayout(false);
        } 
        #endregion winforms Methods :-

        #region Custom Methods :-

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.btnNew.Click += new System.EventHandler(ClickBtnNew);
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
            this.lvGroupList.DragEnter += new System.Windows.Forms.DragEventHandler(DragEnterListView);
            this.lvGroupList.DragDrop += new System.Windows.Forms.DragEventHandler(DragDropListView);
            this.lvGroupList.DoubleClick += new System.EventHandler(DblClickLviMstGrp);
            this.lvGroupList.DragOver += new System.Windows.Forms.DragEventHandler(DragOverListView);
            this.lvGroupList.KeyUp += new System.Windows.Forms.KeyEventHandler(KeyUpListView);
            this.lvGroupList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(ItemDragListView);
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
            this.btnDelete.Click += new System.EventHandler(ClickBtnDelete);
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
            this.btnSave.Click += new System.EventHandler(ClickBtnSave);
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
            this.cbxNextYear.CheckedChanged += new System.EventHandler(ChkChngdYear);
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
            this.Shown += new System.EventHandler(ShownFrmClyGrp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmClosing);
            this.gbxMstGroup.ResumeLayout(false);
            this.gbxMstGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads the data on first display, not in the constructor, so a load failure can close a
        /// form that is already shown.
        /// </summary>
        private void ShownFrmClyGrp(object sender, EventArgs e)
        {
            this.RetrieveData();
            if (mCloseThisForm)
            { this.Close(); }            
            mControlsChanged = false;
            // Save stays disabled until ControlsChangedHandler sees an edit.
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Returns the year code, 2 when the next-year box is ticked and 1 otherwise; it is passed
        /// to retrieve and template calls and stamped on saved groups.
        /// </summary>
        private int GetYearCN()
        {
            if ((this.cbxNextYear.Checked))
            { return 2; }
            else { return 1; }
        }

        private void RetrieveData()
        {
            try
            {
                lvGroupList.Items.Clear();

                FaClyGrpInfo lClyDoc = mFaDataMngr.FaClyGrpRetrieve(GetYearCN());
                // A null or empty group array counts as an empty master and triggers the template
                // offer.
                if (lClyDoc.MstClyGrpMn == null || lClyDoc.MstClyGrpMn.Length == 0)
                {
                    DialogResult lResult = MessageBox.Show(
                        "The GROUP  &  ACCOUNT Master for this File # is presently Empty !!\n\nWould you like to Copy the Preformat Accounts for this File # ??" +
                        "\n( Clicking 'No' will Copy only the Preformat GROUPS / ACCOUNTS. . . )",
                       "Copy Common Accounts for File # " + mClientInterface.CurrentClient.Cust_Cd + " ??",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    // The answer is passed as a flag: Yes gives true, No gives false; either way a
                    // template is loaded instead of an empty list.
                    lClyDoc = mFaDataMngr.FaClyGroupTemplate(GetYearCN(), lResult == DialogResult.Yes);

                }

                List<Fa_Cly_Group> lGroups = new List<Fa_Cly_Group>(lClyDoc.MstClyGrpMn);

                // Sorts with Fa_Cly_Group's own comparison, which sets the order in which groups
                // reach the list view before renumbering.
                lGroups.Sort();

                mGrpCats = Fa_Cly_Group.Classify(lGroups);
                foreach (Fa_Cly_Group x in lGroups)
                {
                    lvGroupList.Items.Add(x.Lvi());
                }
                // Renumbers the freshly listed groups and persists any order that changed.
                OrderGroups();
                // Resets the editor to a blank group; ControlsChanged is cleared first, so
                // reloading never prompts about unsaved edits.
                this.SetNewGroup();
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception excp)
            {
                this.mClientInterface.HandleException(excp);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Rebuilds the list view from the groups in its current items, as split into lists by
        /// Fa_Cly_Group.Classify, and numbers each list from 1. For example, orders 1, 3, 4 in one
        /// list become 1, 2, 3, and only the second and third groups are saved.
        /// </summary>
        private void OrderGroups()
        {
            List<Fa_Cly_Group>[] lNestedGroups = Fa_Cly_Group.Classify(lvGroupList);
            List<Fa_Cly_Group> lNeedCtrlSave = new List<Fa_Cly_Group>();
            lvGroupList.Items.Clear();
            foreach (List<Fa_Cly_Group> lxGroupes in lNestedGroups)
            {
                for (int i = 0; i < lxGroupes.Count; i++)
                {
                    Fa_Cly_Group lxMstGrp = lxGroupes[i];
                    // Only groups whose stored order differs from their position are collected, so
                    // an unchanged list causes no save call.
                    if (i + 1 != lxMstGrp.Grp_Order)
                    {
                        lxMstGrp.Grp_Order = i + 1;
                        lNeedCtrlSave.Add(lxMstGrp);
                    }
                    lvGroupList.Items.Add(lxMstGrp.Lvi());
                }
            }

            if (lNeedCtrlSave.Count > 0)
            {
                try
                {
                    FaClyGrpInfo lMaster = new FaClyGrpInfo(); ;
                    lMaster.MstClyGrpMn = lNeedCtrlSave.ToArray();
                    mFaDataMngr.FaClyGrpSave(lMaster);
                }
                catch (Exception excp)
                {
                    mClientInterface.HandleException(excp);
                }
            }
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }

        /// <summary>
        /// Attached by the property setter through mFormClyGrp; any edit marks the form dirty and
        /// enables Save.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Checks a trimmed non-empty name and a selected category, collecting every failure into
        /// one message; a blank name with no category shows both lines together.
        /// </summary>
        private bool FormValidated()
        {
            bool lValid = true;
            StringBuilder sb = new StringBuilder();
            sb.Append("Errors :");

            string lName = this.tbGrp_Name.Text.Trim();
            if (lName.Equals(String.Empty))
            {
                lValid = false;
                sb.Append("\nGroup Name Can Not be Empty !!");
            }

            if (this.cmbGrp_Catgory.SelectedIndex == -1)
            {
                lValid = false;
                sb.Append("\nSelect a Valid Group Category !!");
            }

            if (lValid == false)
            {
                System.Windows.Forms.MessageBox.Show(sb.ToString());
            }
            return lValid;
        }

        #endregion Custom Methods :-
        // -------------------------------------        
        #region Events :-

        private void DblClickLviMstGrp(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected; a double-click on empty space
            // selects nothing and is ignored.
            ListView.SelectedListViewItemCollection lSelItems = lvGroupList.SelectedItems;
            if (lSelItems.Count == 1)
            {
                // DoSave reads this text to choose between the Saved and Updated messages.
                btnSave.Text = "Update";
                CurrentMstClyGrp = (Fa_Cly_Group)lSelItems[0].Tag;
            }
        }

        /// <summary>
        /// Switching year reloads the groups for the other year code and resets the editor.
        /// </summary>
        private void ChkChngdYear(object sender, EventArgs e)
        {
            this.RetrieveData();            
        }

        /// <summary>
        /// Starts a move drag that carries the dragged ListViewItem as its data.
        /// </summary>
        private void ItemDragListView(object sender, ItemDragEventArgs e)
        {
            if (e.Item is ListViewItem)
            {
                //Set the DragDropEffects to move
                lvGroupList.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Only ListViewItem data is accepted, so drags from outside the list show no drop effect.
        /// </summary>
        private void DragEnterListView(object sender, DragEventArgs e)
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
        /// Dropping on empty space moves the dragged item to the end; otherwise clones of the
        /// selected items are inserted at the target and the originals removed, and OrderGroups
        /// then renumbers and saves.
        /// </summary>
        private void DragDropListView(object sender, DragEventArgs e)
        {
            ListViewItem dragItemClone = (ListViewItem)e.Data.GetData(
                typeof(ListViewItem));

            Point pos = lvGroupList.PointToClient(new Point(e.X, e.Y));
            ListViewItem dropItem = lvGroupList.GetItemAt(pos.X, pos.Y);

            if (dropItem == null)
            {
                //There is no item under mouse, move the item to the end
                lvGroupList.Items.Remove(dragItemClone);
                lvGroupList.Items.Add(dragItemClone);
                OrderGroups();
                return;
            }

            int dropIndex = dropItem.Index;
            // Moving downward needs one extra step, because removing the original later shifts the
            // rows up. With the item at 1 dropped on 3, the clone goes in at 4 and ends at 3, just
            // after the target row.
            if (dropIndex > lvGroupList.SelectedItems[0].Index)
            {
                dropIndex++;
            }
            List<ListViewItem> dragItemsList = new List<ListViewItem>(
                lvGroupList.SelectedItems.Count);

            foreach (ListViewItem item in lvGroupList.SelectedItems)
            {
                dragItemsList.Add((ListViewItem)item.Clone());
            }

            // Inserting from the last clone to the first at the same index keeps the clones in
            // their original relative order.
            for (int j = dragItemsList.Count - 1; j >= 0; j--)
            {
                lvGroupList.Items.Insert(dropIndex, dragItemsList[j]);
            }

            foreach (ListViewItem item in lvGroupList.SelectedItems)
            {
                lvGroupList.Items.Remove(item);
            }
            OrderGroups();

        }

        /// <summary>
        /// Scrolls the row under the cursor into view while dragging; for ListViewItem data the
        /// effect set in DragEnterListView is left unchanged.
        /// </summary>
        private void DragOverListView(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)) == false)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            Point pos = lvGroupList.PointToClient(new Point(e.X, e.Y));
            ListViewItem tgtItem = lvGroupList.GetItemAt(pos.X, pos.Y);
            if (tgtItem != null)
            {
                tgtItem.EnsureVisible();
            }
        }

        /// <summary>
        /// Enter on the single selected row binds it like a double-click, but leaves the Save
        /// button text unchanged.
        /// </summary>
        private void KeyUpListView(object sender, KeyEventArgs e)
        {
            ListView.SelectedListViewItemCollection lSelItems = lvGroupList.SelectedItems;
            if (lSelItems.Count == 1)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    CurrentMstClyGrp = (Fa_Cly_Group)lSelItems[0].Tag;
                }
            }
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns false when validation fails or the save throws; FrmClosing relies on this to
        /// cancel closing.
        /// </summary>
        private bool DoSave()
        {
            bool lSuccess = true;
            if (FormValidated())
            {
                try
                {
                    // The control values are written into the bound group before the client id and
                    // year code are stamped on it.
                    mFormClyGrp.WriteValue(this, this.CurrentMstClyGrp);

                    FaClyGrpInfo lMaster = new FaClyGrpInfo(); ;

                    CurrentMstClyGrp.Cust_Id = mClientInterface.CurrentClient.Cust_Id;
                    CurrentMstClyGrp.Year_CN = this.GetYearCN();
                    // Only the current group is sent, as a one-item array.
                    lMaster.MstClyGrpMn = new Fa_Cly_Group[] { CurrentMstClyGrp };
                    
                    mFaDataMngr.FaClyGrpSave(lMaster);
                    string lSave = (btnSave.Text == "Save") ? "Saved . . ." : "Updated . . .";
                    
                    MessageBox.Show("COMMON GROUP " + lSave,
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Reloading rebuilds the list, renumbers it and binds a fresh blank group.
                    RetrieveData();
                    ControlsChanged = false;
                    btnSave.Enabled = false; 
                }
                catch (Exception excp)
                {
                    lSuccess = false;
                    mClientInterface.HandleException(excp);
                }
            }
            else
            {
                lSuccess = false;
            }

            return lSuccess;
        }

        /// <summary>
        /// Prompts only when there are unsaved edits; answering Yes saves and keeps the form open
        /// if the save fails, answering No disposes the form.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        private void ClickBtnNew(object sender, EventArgs e)
        {
            this.SetNewGroup();            
        }

        /// <summary>
        /// The flag is cleared before assigning so the setter binds the blank group without
        /// prompting; Delete is then disabled because a new group has nothing to delete.
        /// </summary>
        private void SetNewGroup()
        {
            this.ControlsChanged = false;
            CurrentMstClyGrp = new Fa_Cly_Group();
            btnDelete.Enabled = false;
            btnSave.Text = "Save";
        }

        /// <summary>
        /// After confirmation, deletes the currently bound group by sending it as a one-item array,
        /// then reloads the list.
        /// </summary>
        private void ClickBtnDelete(object sender, EventArgs e)
        {
            string lMsg = Messages.FrmMstGrp_MsgDelete;
            string lHead = Messages.Gen_HdgWarning;
            DialogResult lResult = MessageBox.Show(lMsg, lHead,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (lResult.Equals(DialogResult.Yes))
            {
                try
                {
                    FaClyGrpInfo lClyDoc = new FaClyGrpInfo();
                    lClyDoc.MstClyGrpMn = new Fa_Cly_Group[] { CurrentMstClyGrp };
                    mFaDataMngr.FaClyGrpDelete(lClyDoc);
                    ControlsChanged = false;
                    RetrieveData();
                }
                catch (Exception excp)
                {
                    mClientInterface.HandleException(excp);
                }
            }
        }
        #endregion Events :-
    }
}
