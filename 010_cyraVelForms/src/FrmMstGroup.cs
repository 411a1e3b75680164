/*
 * Maintains client groups in a Windows form and assigns clients to a selected group. The Shown
 * event loads the client list once into a checked list box and reloads the groups into a list
 * bound to the grid. Selecting a grid row sets CurrentGroup, which binds the detail controls to
 * that group and re-hooks the change handler. The resulting dirty flag drives Save and the prompts
 * on row change and on close. Selecting the category tab checks the clients already stored for the
 * current group, and its Save button sends the checked clients back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using ixdeVo.Library;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms{
    /// <summary>
    /// The constructor must run before Shown, because the field initializers and the constructor
    /// prepare the managers, controls and bindings that loading relies on.
    /// </summary>
    public class FrmMstGroup:Form{
        private IContainer components;
        private Label lblGrp_Fax;
        private Button btnDelete;
        private TextBox tbGrp_Code;
        private Button btnSave;
        private TextBox tbGrp_Fax;
        private TextBox tbGrp_Addrs;
        private Label lblGrp_Code;
        private Button btnNew;
        private TextBox tbGrp_Name;
        private Label lblGrp_Tel;
        private GroupBox gbxGrpDe;
        private Label lblGrp_Addrs;
        private Label lblGrp_Name;
        private TextBox tbGrp_Tel1;
        private TextBox tbGrp_Tel2;
        private TabControl tabControl;
        private TabPage tpMaster;
        private TabPage tpCategory;
        private Button btnSaveCateg;
        private Label lblGroupsList;
        private DataGridView dgvGroupsList;
        private DataGridViewTextBoxColumn dgvcGrp_Code;
        private DataGridViewTextBoxColumn dgvcGrp_Name;
        private DataGridViewTextBoxColumn dgvcGrp_Addrs;
        private DataGridViewTextBoxColumn dgvcGrp_Tel1;
        private DataGridViewTextBoxColumn dgvcGrp_Tel2;
        private DataGridViewTextBoxColumn dgvcGrp_Fax;
        private CheckedListBox clbxCategories;
        private Button btnCancel;
        private Label lblSelectedGrp;

        /// <summary>
        /// The designer container is disposed only on an explicit dispose; the base Form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing){
            if(disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler. The group code box forces upper case
        /// and takes at most 6 characters, and its Validating event rejects duplicate codes.
        /// </summary>
        private void InitializeComponent(){
            tbGrp_Tel2 = new TextBox();
            tbGrp_Tel1 = new TextBox();
            lblGrp_Name = new Label();
            lblGrp_Addrs = new Label();
            gbxGrpDe = new GroupBox();
            btnCancel = new Button();
            btnNew = new Button();
            lblGrp_Tel = new Label();
            lblGrp_Fax = new Label();
            tbGrp_Fax = new TextBox();
            lblGrp_Code = new Label();
            tbGrp_Code = new TextBox();
            tbGrp_Name = new TextBox();
            tbGrp_Addrs = new TextBox();
            btnSave = new Button();
            btnDelete = new Button();
            tabControl = new TabControl();
            tpMaster = new TabPage();
            lblGroupsList = new Label();
            dgvGroupsList = new DataGridView();
            dgvcGrp_Code = new DataGridViewTextBoxColumn();
            dgvcGrp_Name = new DataGridViewTextBoxColumn();
            dgvcGrp_Addrs = new DataGridViewTextBoxColumn();
            dgvcGrp_Tel1 = new DataGridViewTextBoxColumn();
            dgvcGrp_Tel2 = new DataGridViewTextBoxColumn();
            dgvcGrp_Fax = new DataGridViewTextBoxColumn();
            tpCategory = new TabPage();
            clbxCategories = new CheckedListBox();
            btnSaveCateg = new Button();
            lblSelectedGrp = new Label();
            gbxGrpDe.SuspendLayout();
            tabControl.SuspendLayout();
            tpMaster.SuspendLayout();
            ((ISupportInitialize)dgvGroupsList).BeginInit();
            tpCategory.SuspendLayout();
            SuspendLayout();
            // 
            // tbGrp_Tel2
            // 
            tbGrp_Tel2.Location = new Point(406, 71);
            tbGrp_Tel2.MaxLength = 15;
            tbGrp_Tel2.Name = "tbGrp_Tel2";
            tbGrp_Tel2.Size = new Size(139, 21);
            tbGrp_Tel2.TabIndex = 9;
            // 
            // tbGrp_Tel1
            // 
            tbGrp_Tel1.Location = new Point(406, 42);
            tbGrp_Tel1.MaxLength = 15;
            tbGrp_Tel1.Name = "tbGrp_Tel1";
            tbGrp_Tel1.Size = new Size(139, 21);
            tbGrp_Tel1.TabIndex = 8;
            // 
            // lblGrp_Name
            // 
            lblGrp_Name.Font = new Font("Verdana", 8F, FontStyle.Bold);
            lblGrp_Name.ForeColor = SystemColors.HotTrack;
            lblGrp_Name.Location = new Point(22, 46);
            lblGrp_Name.Name = "lblGrp_Name";
            lblGrp_Name.Size = new Size(87, 15);
            lblGrp_Name.TabIndex = 3;
            lblGrp_Name.Text = "Group Name";
            lblGrp_Name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblGrp_Addrs
            // 
            lblGrp_Addrs.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGrp_Addrs.Location = new Point(25, 74);
            lblGrp_Addrs.Name = "lblGrp_Addrs";
            lblGrp_Addrs.Size = new Size(84, 13);
            lblGrp_Addrs.TabIndex = 5;
            lblGrp_Addrs.Text = "A d d r e s s";
            lblGrp_Addrs.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbxGrpDe
            // 
            gbxGrpDe.BackColor = SystemColors.Info;
            gbxGrpDe.Controls.Add(btnCancel);
            gbxGrpDe.Controls.Add(btnNew);
            gbxGrpDe.Controls.Add(lblGrp_Tel);
            gbxGrpDe.Controls.Add(tbGrp_Tel1);
            gbxGrpDe.Controls.Add(tbGrp_Tel2);
            gbxGrpDe.Controls.Add(lblGrp_Fax);
            gbxGrpDe.Controls.Add(tbGrp_Fax);
            gbxGrpDe.Controls.Add(lblGrp_Code);
            gbxGrpDe.Controls.Add(tbGrp_Code);
            gbxGrpDe.Controls.Add(lblGrp_Name);
            gbxGrpDe.Controls.Add(tbGrp_Name);
            gbxGrpDe.Controls.Add(lblGrp_Addrs);
            gbxGrpDe.Controls.Add(tbGrp_Addrs);
            gbxGrpDe.Controls.Add(btnSave);
            gbxGrpDe.Controls.Add(btnDelete);
            gbxGrpDe.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbxGrpDe.Location = new Point(5, 7);
            gbxGrpDe.Name = "gbxGrpDe";
            gbxGrpDe.Size = new Size(753, 148);
            gbxGrpDe.TabIndex = 19;
            gbxGrpDe.TabStop = false;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(627, 117);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(86, 26);
            btnCancel.TabIndex = 20;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(ClickBtnCancel);
            // 
            // btnNew
            // 
            btnNew.Location = new Point(627, 25);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(86, 26);
            btnNew.TabIndex = 19;
            btnNew.Text = "New";
            btnNew.Click += new EventHandler(ClickBtnNew);
            // 
            // lblGrp_Tel
            // 
            lblGrp_Tel.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGrp_Tel.Location = new Point(432, 25);
            lblGrp_Tel.Name = "lblGrp_Tel";
            lblGrp_Tel.Size = new Size(90, 14);
            lblGrp_Tel.TabIndex = 7;
            lblGrp_Tel.Text = "Telephones";
            lblGrp_Tel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblGrp_Fax
            // 
            lblGrp_Fax.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGrp_Fax.Location = new Point(459, 102);
            lblGrp_Fax.Name = "lblGrp_Fax";
            lblGrp_Fax.Size = new Size(40, 12);
            lblGrp_Fax.TabIndex = 10;
            lblGrp_Fax.Text = "F a x";
            lblGrp_Fax.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbGrp_Fax
            // 
            tbGrp_Fax.Location = new Point(406, 118);
            tbGrp_Fax.MaxLength = 15;
            tbGrp_Fax.Name = "tbGrp_Fax";
            tbGrp_Fax.Size = new Size(139, 21);
            tbGrp_Fax.TabIndex = 11;
            // 
            // lblGrp_Code
            // 
            lblGrp_Code.Cursor = Cursors.Default;
            lblGrp_Code.Font = new Font("Verdana", 8F, FontStyle.Bold);
            lblGrp_Code.ForeColor = SystemColors.HotTrack;
            lblGrp_Code.Location = new Point(22, 18);
            lblGrp_Code.Name = "lblGrp_Code";
            lblGrp_Code.Size = new Size(82, 14);
            lblGrp_Code.TabIndex = 1;
            lblGrp_Code.Text = "Group Code";
            lblGrp_Code.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbGrp_Code
            // 
            tbGrp_Code.CharacterCasing = CharacterCasing.Upper;
            tbGrp_Code.Location = new Point(112, 15);
            tbGrp_Code.MaxLength = 6;
            tbGrp_Code.Name = "tbGrp_Code";
            tbGrp_Code.Size = new Size(102, 21);
            tbGrp_Code.TabIndex = 2;
            tbGrp_Code.Validating += new CancelEventHandler(VldtngTbGrp_Code);
            // 
            // tbGrp_Name
            // 
            tbGrp_Name.Location = new Point(112, 42);
            tbGrp_Name.MaxLength = 35;
            tbGrp_Name.Name = "tbGrp_Name";
            tbGrp_Name.Size = new Size(270, 21);
            tbGrp_Name.TabIndex = 4;
            // 
            // tbGrp_Addrs
            // 
            tbGrp_Addrs.Location = new Point(112, 71);
            tbGrp_Addrs.MaxLength = 140;
            tbGrp_Addrs.Multiline = true;
            tbGrp_Addrs.Name = "tbGrp_Addrs";
            tbGrp_Addrs.Size = new Size(270, 68);
            tbGrp_Addrs.TabIndex = 6;
            // 
            // btnSave
            // 
            btnSave.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSave.Location = new Point(627, 55);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(86, 26);
            btnSave.TabIndex = 12;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(ClickBtnSave);
            // 
            // btnDelete
            // 
            btnDelete.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDelete.Location = new Point(627, 86);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(86, 26);
            btnDelete.TabIndex = 13;
            btnDelete.Text = "Delete";
            btnDelete.Click += new EventHandler(ClickBtnDelete);
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tpMaster);
            tabControl.Controls.Add(tpCategory);
            tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabControl.HotTrack = true;
            tabControl.Location = new Point(4, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(773, 431);
            tabControl.TabIndex = 21;
            tabControl.Selected += new TabControlEventHandler(sltdTabControl);
            // 
            // tpMaster
            // 
            tpMaster.Controls.Add(lblGroupsList);
            tpMaster.Controls.Add(gbxGrpDe);
            tpMaster.Controls.Add(dgvGroupsList);
            tpMaster.Cursor = Cursors.Hand;
            tpMaster.Location = new Point(4, 22);
            tpMaster.Name = "tpMaster";
            tpMaster.Padding = new Padding(3);
            tpMaster.Size = new Size(765, 405);
            tpMaster.TabIndex = 0;
            tpMaster.Text = "Master Maintenance";
            tpMaster.ToolTipText = "Groups  & Category Maintenance . . .";
            // 
            // lblGroupsList
            // 
            lblGroupsList.BackColor = SystemColors.GradientActiveCaption;
            lblGroupsList.ForeColor = SystemColors.ActiveCaptionText;
            lblGroupsList.Location = new Point(6, 163);
            lblGroupsList.Name = "lblGroupsList";
            lblGroupsList.Size = new Size(753, 14);
            lblGroupsList.TabIndex = 21;
            lblGroupsList.Text = "Client  Groups  &&  Categories  Master";
            lblGroupsList.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvGroupsList
            // 
            dgvGroupsList.Columns.AddRange(new DataGridViewColumn[] {
            dgvcGrp_Code,
            dgvcGrp_Name,
            dgvcGrp_Addrs,
            dgvcGrp_Tel1,
            dgvcGrp_Tel2,
            dgvcGrp_Fax});
            dgvGroupsList.Location = new Point(5, 178);
            dgvGroupsList.MultiSelect = false;
            dgvGroupsList.Name = "dgvGroupsList";
            dgvGroupsList.RowTemplate.DefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvGroupsList.Size = new Size(754, 222);
            dgvGroupsList.TabIndex = 20;
            dgvGroupsList.Text = "dataGridView1";
            dgvGroupsList.RowValidating += new DataGridViewCellCancelEventHandler(RwVlgDgvGroupsList);
            dgvGroupsList.CurrentCellChanged += new EventHandler(CccDgvGroupsList);
            // 
            // dgvcGrp_Code
            // 
            dgvcGrp_Code.DataPropertyName = "Grp_Code";
            dgvcGrp_Code.Frozen = true;
            dgvcGrp_Code.HeaderText = "Code";
            dgvcGrp_Code.Name = "dgvcGrp_Code";
            dgvcGrp_Code.Width = 70;
            // 
            // dgvcGrp_Name
            // 
            dgvcGrp_Name.DataPropertyName = "Grp_Name";
            dgvcGrp_Name.Frozen = true;
            dgvcGrp_Name.HeaderText = "Group Name";
            dgvcGrp_Name.Name = "dgvcGrp_Name";
            dgvcGrp_Name.Width = 225;
            // 
            // dgvcGrp_Addrs
            // 
            dgvcGrp_Addrs.DataPropertyName = "Grp_Addrs";
            dgvcGrp_Addrs.HeaderText = "Address";
            dgvcGrp_Addrs.Name = "dgvcGrp_Addrs";
            dgvcGrp_Addrs.Width = 175;
            // 
            // dgvcGrp_Tel1
            // 
            dgvcGrp_Tel1.DataPropertyName = "Grp_Tel1";
            dgvcGrp_Tel1.HeaderText = "Phone 1";
            dgvcGrp_Tel1.Name = "dgvcGrp_Tel1";
            // 
            // dgvcGrp_Tel2
            // 
            dgvcGrp_Tel2.DataPropertyName = "Grp_Tel2";
            dgvcGrp_Tel2.HeaderText = "Phone 2";
            dgvcGrp_Tel2.Name = "dgvcGrp_Tel2";
            // 
            // dgvcGrp_Fax
            // 
            dgvcGrp_Fax.DataPropertyName = "Grp_Fax";
            dgvcGrp_Fax.HeaderText = "Fax";
            dgvcGrp_Fax.Name = "dgvcGrp_Fax";
            // 
            // tpCategory
            // 
            tpCategory.Controls.Add(lblSelectedGrp);
            tpCategory.Controls.Add(clbxCategories);
            tpCategory.Controls.Add(btnSaveCateg);
            tpCategory.Cursor = Cursors.Hand;
            tpCategory.Location = new Point(4, 22);
            tpCategory.Name = "tpCategory";
            tpCategory.Padding = new Padding(3);
            tpCategory.Size = new Size(765, 405);
            tpCategory.TabIndex = 1;
            tpCategory.Text = "Assign Clients to a Category";
            tpCategory.ToolTipText = "Assign the Clients for a Selected Group / Category . . .";
            // 
            // clbxCategories
            // 
            clbxCategories.FormattingEnabled = true;
            clbxCategories.Location = new Point(62, 30);
            clbxCategories.Name = "clbxCategories";
            clbxCategories.Size = new Size(557, 340);
            clbxCategories.TabIndex = 2;
            // 
            // btnSaveCateg
            // 
            btnSaveCateg.Location = new Point(660, 346);
            btnSaveCateg.Name = "btnSaveCateg";
            btnSaveCateg.Size = new Size(75, 23);
            btnSaveCateg.TabIndex = 1;
            btnSaveCateg.Text = "Save";
            btnSaveCateg.Click += new EventHandler(ClickBtnSaveCateg);
            // 
            // lblSelectedGrp
            // 
            lblSelectedGrp.BackColor = Color.Tan;
            lblSelectedGrp.Location = new Point(62, 13);
            lblSelectedGrp.Name = "lblSelectedGrp";
            lblSelectedGrp.Size = new Size(557, 16);
            lblSelectedGrp.TabIndex = 3;
            lblSelectedGrp.Text = "Selected Group :";
            lblSelectedGrp.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmMstGroup
            // 
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(779, 434);
            Controls.Add(tabControl);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MaximumSize = new Size(787, 468);
            MinimizeBox = false;
            MinimumSize = new Size(787, 468);
            Name = "FrmMstGroup";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = " Maintenance  of  Groups  &  Client  Categories";
            Shown += new EventHandler(ShownFrmAnxMstGrp);
            FormClosing += new FormClosingEventHandler(FrmClosing);
            gbxGrpDe.ResumeLayout(false);
            gbxGrpDe.PerformLayout();
            tabControl.ResumeLayout(false);
            tpMaster.ResumeLayout(false);
            ((ISupportInitialize)dgvGroupsList).EndInit();
            tpCategory.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The list bound to the grid. RetrieveData empties and refills this same object, so the
        /// grid's DataSource is assigned only once.
        /// </summary>
        private Groups mGroups = new Groups();
        /// <summary>
        /// Created for Mst_Cly_Group; it moves values between the detail controls and CurrentGroup
        /// through Bind, ReadValue and WriteValue.
        /// </summary>
        private BindingForm mBindingData = BindingForm.Instantiate(typeof(Mst_Cly_Group));
        private bool mCloseThisForm;
        /// <summary>
        /// The dirty flag. Set by ControlsChangedHandler and cleared by a group switch, a save, a
        /// delete or Cancel.
        /// </summary>
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private Mst_Cly_Group mCurrentGroup;

    	/// <summary>
    	/// Stays null until the first load; RetrieveData fills it only then, so later reloads keep
    	/// the same clients and item order.
    	/// </summary>
    	private Mst_Cly_Off[] mClients;

        /// <summary>
        /// The managers are assigned first because CustomInitialize uses the GUI manager. Binding
        /// runs after InitializeComponent because it needs the grid to exist.
        /// </summary>
        public FrmMstGroup(iClientInterface pClientInterface){
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
        	
            InitializeComponent();
            CustomInitialize();
            Binding();
        }

        /// <summary>
        /// Assigning the reference the group already holds does nothing. Otherwise the change
        /// handler is detached before Bind fills the controls, so loading a group does not mark the
        /// form dirty. The flag is then cleared, Delete is enabled and the handler is attached
        /// again.
        /// </summary>
        private Mst_Cly_Group CurrentGroup{
            get { return mCurrentGroup; }
            set{
                if (value != mCurrentGroup){
                    mBindingData.RemoveControlsChangedEvent(this, ControlsChangedHandler);
                    mCurrentGroup = value;
                    mBindingData.Bind(this, mCurrentGroup);
                    mControlsChanged = false;
                    btnDelete.Enabled = true;
                    mBindingData.AddControlsChangedEvent(this, ControlsChangedHandler);
                    tbGrp_Code.Focus();
                }
            }
        }

        private void CustomInitialize(){
            mGuiMngr.SetFormProperties(this, Constants.KlrForm,null,null);

            mGuiMngr.SetButtonProperties(btnNew, Messages.Gui_ToolTip_BtnNew,
                                        false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                                        false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );
            mGuiMngr.SetButtonProperties(btnDelete, Messages.FrmMstGroup_TTipDelete,
                                        false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnCancel, Messages.Gui_ToolTip_BtnCancel,
                                        false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);
        
            // Both tab pages get the same colouring through the GUI manager.
            mGuiMngr.SetTabPgKlr(new TabPage[] {tpMaster, tpCategory}, Constants.KlrScrn_DE, "");

            // The grid cannot edit, add or remove rows itself; every change goes through the
            // detail controls and the buttons.
            mGroups.AllowEdit = false;
            mGroups.AllowNew = false;
            mGroups.AllowRemove = false;
        	
            // Only the six designer columns appear, each matched to a group property through
            // DataPropertyName.
            dgvGroupsList.AutoGenerateColumns = false;
        }

        private void ShownFrmAnxMstGrp(object sender, EventArgs e){
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm){
                Close();
            }
            // The form starts with no pending edits, whatever the load and first row selection
            // did.
            mControlsChanged = false;
        }

        /// <summary>
        /// Clients are fetched only on the first call, while groups are fetched again on every
        /// call.
        /// </summary>
        private void RetrieveData(){
			// Retrieve the Client Database
			if (mClients == null){
				ClientColl lClntColl = new ClientColl(mDataMngr.ClientsRetrieve());
				// Sorted before it becomes the data source, so the checked list's item indices
				// follow this order.
				lClntColl.SortByCustCd();
				mClients = lClntColl.ToArray();
				ListControl lLctrl = clbxCategories;
				lLctrl.DataSource = mClients;
				// Each item shows its CodeName, while the item itself stays a Mst_Cly_Off, which
				// the category code casts back.
				lLctrl.DisplayMember = "CodeName";
			}
			// Lastly retrieve the Groups
            mGroups.Clear();
            foreach (Mst_Cly_Group lGrp in mDataMngr.GroupsRetrieve().Groups){
                mGroups.Add(lGrp);
            }
            mGroups.ResetBindings();
        }

        private void Binding(){
            dgvGroupsList.DataSource = mGroups;
            mBindingData.SetDataAttributes(this);
		    }

		  private bool ControlsChanged{
		    get { return mControlsChanged; }
		    set { mControlsChanged = value; }
		  }

        /// <summary>
        /// Runs only while the handler is attached, which the CurrentGroup setter controls.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent){
            ControlsChanged= true;
            btnSave.Enabled = true;
            // The grid stays disabled while edits are pending, so the row cannot change under
            // unsaved data. Cancel or a successful save re-enables it.
            dgvGroupsList.Enabled = false;
        }

        /// <summary>
        /// The code is checked before the name, and the name only if the code passed. The user
        /// therefore sees one message at a time, and focus goes to the empty box.
        /// </summary>
        private bool ValidateForm(){
            bool lOk = true;
            if (! FormatHelper.hasContent(tbGrp_Code)){
                lOk = false;
                MessageBox.Show(Messages.Gen_Msg_CodeIsEmpty,
                                Messages.Gui_HdgValidationError,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tbGrp_Code.Focus();

            }
            if (lOk && ! FormatHelper.hasContent(tbGrp_Name)){
                lOk = false;
                MessageBox.Show(Messages.Gen_Msg_NameIsEmpty,
                                Messages.Gui_HdgValidationError,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tbGrp_Name.Focus();
            }
            return lOk;
        }

        /// <summary>
        /// Looks the typed code up among the loaded groups and cancels only if it belongs to a
        /// different group. For example, with A1 and B2 loaded, typing A1 while editing B2 is
        /// rejected and focus stays in the box. Retyping B2 passes.
        /// </summary>
        private void VldtngTbGrp_Code(object sender, CancelEventArgs e){
            string lCode = tbGrp_Code.Text;
            Mst_Cly_Group lGroup = mGroups[lCode];
            if (lGroup != null && lGroup != CurrentGroup){
                e.Cancel = true;
                MessageBox.Show(Messages.FrmMstGroup_GroupCodeExists,
                                Messages.Gui_HdgValidationError,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CurrentRow can be null, for example while the list is empty, and then the current group
        /// is left as it is.
        /// </summary>
        private void CccDgvGroupsList(object sender, EventArgs e){
            if (dgvGroupsList.CurrentRow != null)
                CurrentGroup = (Mst_Cly_Group)dgvGroupsList.CurrentRow.DataBoundItem;
        }

        /// <summary>
        /// Delete is disabled after the setter has enabled it, so an unsaved new group cannot be
        /// deleted. Reversing these two lines would leave Delete enabled.
        /// </summary>
        private void ClickBtnNew(object sender, EventArgs e){
            CurrentGroup = new Mst_Cly_Group();
            btnDelete.Enabled = false;
        }

        private void ClickBtnSave(object sender, EventArgs e){
            DoSave();
        }

        private bool DoSave(){
            // With no changes, ValidateForm is skipped and the result is true, so closing or
            // saving an untouched form succeeds without writing anything.
            bool lOk = ! ControlsChanged || ValidateForm();
            // Nothing is written unless a control changed and both code and name are filled. The
            // result is false when validation fails or the save throws.
            if (ControlsChanged && lOk){
                try {
                    // The control values must be written into CurrentGroup before GroupSave,
                    // otherwise the object sent would still hold its old values.
                    mBindingData.WriteValue(this, CurrentGroup);
                    mDataMngr.GroupSave( new GroupInfo{ Groups= new Mst_Cly_Group[]{CurrentGroup}} );
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                    dgvGroupsList.Enabled = true;
                    // Reloads the groups so the grid shows what was stored.
                    RetrieveData();
                }
                catch (Exception ex){
                    lOk = false;
                    mClientInterface.HandleException(ex);
                }
            }
            return lOk;
        }

        /// <summary>
        /// Yes is the default button. The current group is sent as a one-element GroupInfo, and the
        /// list is reloaded afterwards.
        /// </summary>
        private void ClickBtnDelete(object sender, EventArgs e){
            DialogResult lDialogResult = MessageBox.Show(Messages.FrmMstGroup_MsgGrpCdDelete,
                                                       Messages.FrmMstGroup_HdgGrpCdDelete,
                                                       MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Question,
                                                       MessageBoxDefaultButton.Button1);
            if (lDialogResult.Equals(DialogResult.Yes)){
                try{
                    mDataMngr.GroupDelete( new GroupInfo{ Groups= new Mst_Cly_Group[]{CurrentGroup}});
                    ControlsChanged= false;
                    RetrieveData();
                }
                catch (Exception ex){
                    mClientInterface.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Nothing happens unless the flag is set. If the user answers Yes, a failed validation or
        /// save cancels the close. If the user answers No, the form is disposed directly and the
        /// edits are dropped.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e){
            if (ControlsChanged){
                DialogResult lDialogResult = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                                            Messages.Gui_HdgSaveChanges,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1);
                if (lDialogResult.Equals(DialogResult.Yes)){
                    e.Cancel = ! DoSave();
                }
                else{
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Reacts only to the category tab, and only when a group is current. A Grp_Id of -1 marks
        /// a group not yet saved, and the user is sent back to the master tab.
        /// </summary>
        private void sltdTabControl(object sender,TabControlEventArgs e){
            if (e.TabPage.Equals(tpCategory) && CurrentGroup != null){
                if (CurrentGroup.Grp_Id != -1){
                    try{
                        lblSelectedGrp.Text = "Selected  Group --> "+CurrentGroup.Grp_Name;
                        Mst_Cly_Category[] lRawLs = mDataMngr.ClyCategoryRetrieveByGroup(CurrentGroup.Grp_Id);
                        // Keyed by Cust_Id, so each list item needs one lookup. If the stored
                        // categories are for Cust_Id 5 and 9, only those two clients end up
                        // checked and every other item is unchecked.
                        Dictionary<long, Mst_Cly_Category> lDict = new Dictionary<long, Mst_Cly_Category>();
                         foreach (Mst_Cly_Category lCat in lRawLs){
                            lDict[lCat.Cust_Id] = lCat;
                        }
                        Mst_Cly_Category lTemp = null;
                        for(int lCnt = 0; lCnt < clbxCategories.Items.Count; lCnt++){
                            long lCstId = ((Mst_Cly_Off)clbxCategories.Items[lCnt]).Cust_Id;
                            clbxCategories.SetItemChecked(lCnt, lDict.TryGetValue(lCstId, out lTemp));
                        }
                    }
                    catch(Exception ex){
                        mClientInterface.HandleException(ex);
                        // On failure the view returns to the master tab, so the check marks from a
                        // failed load are not left on screen for editing.
                        tabControl.SelectedTab = tpMaster;
                    }
                } else{
                    MessageBox.Show("Editing Categories for Saved Groups Only . . .",
                                    "NEW GROUP yet to be Saved !!",
                                    MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    tabControl.SelectedTab = tpMaster;
                }
            }
        }

        /// <summary>
        /// One category row is built per checked client, all carrying the current Grp_Id, and the
        /// Grp_Id is also passed on its own. With nothing checked, an empty array is sent. Errors
        /// go to the data manager's HandleException, and the view returns to the master tab.
        /// </summary>
        private void ClickBtnSaveCateg(object sender, EventArgs e){
            try{
                List<Mst_Cly_Category> lRawLs= new List<Mst_Cly_Category>();
                foreach(Mst_Cly_Off  lClient in clbxCategories.CheckedItems){
                    lRawLs.Add(new Mst_Cly_Category(lClient.Cust_Id,CurrentGroup.Grp_Id));
                }
                mDataMngr.ClyCategorySave(lRawLs.ToArray(),CurrentGroup.Grp_Id);
                MessageBox.Show("CATEGORIES Saved  . . .",
                                "Saved Successfully !!",
                                MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            catch(Exception ex){
                mDataMngr.HandleException(ex);
                tabControl.SelectedTab = tpMaster;
            }
        }

        /// <summary>
        /// When edits are pending, No is the default answer. Any answer except Yes keeps the
        /// current row and refocuses the code box. Answering Yes lets the row change, and the
        /// CurrentGroup setter then binds the new group, so the unsaved control values are lost.
        /// </summary>
        private void RwVlgDgvGroupsList(object sender, DataGridViewCellCancelEventArgs e){
            if (ControlsChanged){
                DialogResult lDialogResult = MessageBox.Show(Messages.Gen_DataNotSaved,
                                                        Messages.Gen_HdgWarningUnSaved,
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button2);
                if (lDialogResult != DialogResult.Yes){
                    e.Cancel = true;
                    tbGrp_Code.Focus();
                }
            }
        }

        private void ClickBtnCancel(object sender, EventArgs e){
            // Reloads the controls from CurrentGroup, discarding the edits. The flag and the grid
            // are reset afterwards, so the form ends clean even if reloading the controls raises
            // change events.
            mBindingData.ReadValue(this, CurrentGroup);
            mControlsChanged = false;
            tbGrp_Code.Focus();
            dgvGroupsList.Enabled = true;
        }
    }//class
}//namespace
