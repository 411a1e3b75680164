namespace cyraVel.Forms0708
{
	partial class FrmMstGroup
	{
		private System.ComponentModel.IContainer components = null;
		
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
			this.tbGrp_Tel2 = new System.Windows.Forms.TextBox();
			this.tbGrp_Tel1 = new System.Windows.Forms.TextBox();
			this.lblGrp_Name = new System.Windows.Forms.Label();
			this.lblGrp_Addrs = new System.Windows.Forms.Label();
			this.gbxGrpDe = new System.Windows.Forms.GroupBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.lblGrp_Tel = new System.Windows.Forms.Label();
			this.lblGrp_Fax = new System.Windows.Forms.Label();
			this.tbGrp_Fax = new System.Windows.Forms.TextBox();
			this.lblGrp_Code = new System.Windows.Forms.Label();
			this.tbGrp_Code = new System.Windows.Forms.TextBox();
			this.tbGrp_Name = new System.Windows.Forms.TextBox();
			this.tbGrp_Addrs = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpMaster = new System.Windows.Forms.TabPage();
			this.lblGroupsList = new System.Windows.Forms.Label();
			this.dgvGroupsList = new System.Windows.Forms.DataGridView();
			this.dgvcGrp_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGrp_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGrp_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGrp_Tel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGrp_Tel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcGrp_Fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpCategory = new System.Windows.Forms.TabPage();
			this.clbxCategories = new System.Windows.Forms.CheckedListBox();
			this.btnSaveCateg = new System.Windows.Forms.Button();
			this.lblSelectedGrp = new System.Windows.Forms.Label();
			this.gbxGrpDe.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tpMaster.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvGroupsList)).BeginInit();
			this.tpCategory.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbGrp_Tel2
			// 
			this.tbGrp_Tel2.Location = new System.Drawing.Point(406, 71);
			this.tbGrp_Tel2.MaxLength = 15;
			this.tbGrp_Tel2.Name = "tbGrp_Tel2";
			this.tbGrp_Tel2.Size = new System.Drawing.Size(139, 21);
			this.tbGrp_Tel2.TabIndex = 9;
			// 
			// tbGrp_Tel1
			// 
			this.tbGrp_Tel1.Location = new System.Drawing.Point(406, 42);
			this.tbGrp_Tel1.MaxLength = 15;
			this.tbGrp_Tel1.Name = "tbGrp_Tel1";
			this.tbGrp_Tel1.Size = new System.Drawing.Size(139, 21);
			this.tbGrp_Tel1.TabIndex = 8;
			// 
			// lblGrp_Name
			// 
			this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblGrp_Name.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblGrp_Name.Location = new System.Drawing.Point(22, 46);
			this.lblGrp_Name.Name = "lblGrp_Name";
			this.lblGrp_Name.Size = new System.Drawing.Size(87, 15);
			this.lblGrp_Name.TabIndex = 3;
			this.lblGrp_Name.Text = "Group Name";
			this.lblGrp_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGrp_Addrs
			// 
			this.lblGrp_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrp_Addrs.Location = new System.Drawing.Point(25, 74);
			this.lblGrp_Addrs.Name = "lblGrp_Addrs";
			this.lblGrp_Addrs.Size = new System.Drawing.Size(84, 13);
			this.lblGrp_Addrs.TabIndex = 5;
			this.lblGrp_Addrs.Text = "A d d r e s s";
			this.lblGrp_Addrs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbxGrpDe
			// 
			this.gbxGrpDe.BackColor = System.Drawing.SystemColors.Info;
			this.gbxGrpDe.Controls.Add(this.btnCancel);
			this.gbxGrpDe.Controls.Add(this.btnNew);
			this.gbxGrpDe.Controls.Add(this.lblGrp_Tel);
			this.gbxGrpDe.Controls.Add(this.tbGrp_Tel1);
			this.gbxGrpDe.Controls.Add(this.tbGrp_Tel2);
			this.gbxGrpDe.Controls.Add(this.lblGrp_Fax);
			this.gbxGrpDe.Controls.Add(this.tbGrp_Fax);
			this.gbxGrpDe.Controls.Add(this.lblGrp_Code);
			this.gbxGrpDe.Controls.Add(this.tbGrp_Code);
			this.gbxGrpDe.Controls.Add(this.lblGrp_Name);
			this.gbxGrpDe.Controls.Add(this.tbGrp_Name);
			this.gbxGrpDe.Controls.Add(this.lblGrp_Addrs);
			this.gbxGrpDe.Controls.Add(this.tbGrp_Addrs);
			this.gbxGrpDe.Controls.Add(this.btnSave);
			this.gbxGrpDe.Controls.Add(this.btnDelete);
			this.gbxGrpDe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxGrpDe.Location = new System.Drawing.Point(5, 7);
			this.gbxGrpDe.Name = "gbxGrpDe";
			this.gbxGrpDe.Size = new System.Drawing.Size(753, 148);
			this.gbxGrpDe.TabIndex = 19;
			this.gbxGrpDe.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(627, 117);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(86, 26);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.ClickBtnCancel);
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(627, 25);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(86, 26);
			this.btnNew.TabIndex = 19;
			this.btnNew.Text = "New";
			this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
			// 
			// lblGrp_Tel
			// 
			this.lblGrp_Tel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrp_Tel.Location = new System.Drawing.Point(432, 25);
			this.lblGrp_Tel.Name = "lblGrp_Tel";
			this.lblGrp_Tel.Size = new System.Drawing.Size(90, 14);
			this.lblGrp_Tel.TabIndex = 7;
			this.lblGrp_Tel.Text = "Telephones";
			this.lblGrp_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblGrp_Fax
			// 
			this.lblGrp_Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrp_Fax.Location = new System.Drawing.Point(459, 102);
			this.lblGrp_Fax.Name = "lblGrp_Fax";
			this.lblGrp_Fax.Size = new System.Drawing.Size(40, 12);
			this.lblGrp_Fax.TabIndex = 10;
			this.lblGrp_Fax.Text = "F a x";
			this.lblGrp_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbGrp_Fax
			// 
			this.tbGrp_Fax.Location = new System.Drawing.Point(406, 118);
			this.tbGrp_Fax.MaxLength = 15;
			this.tbGrp_Fax.Name = "tbGrp_Fax";
			this.tbGrp_Fax.Size = new System.Drawing.Size(139, 21);
			this.tbGrp_Fax.TabIndex = 11;
			// 
			// lblGrp_Code
			// 
			this.lblGrp_Code.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblGrp_Code.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblGrp_Code.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblGrp_Code.Location = new System.Drawing.Point(22, 18);
			this.lblGrp_Code.Name = "lblGrp_Code";
			this.lblGrp_Code.Size = new System.Drawing.Size(82, 14);
			this.lblGrp_Code.TabIndex = 1;
			this.lblGrp_Code.Text = "Group Code";
			this.lblGrp_Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGrp_Code
			// 
			this.tbGrp_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbGrp_Code.Location = new System.Drawing.Point(112, 15);
			this.tbGrp_Code.MaxLength = 6;
			this.tbGrp_Code.Name = "tbGrp_Code";
			this.tbGrp_Code.Size = new System.Drawing.Size(102, 21);
			this.tbGrp_Code.TabIndex = 2;
			this.tbGrp_Code.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngTbGrp_Code);
			// 
			// tbGrp_Name
			// 
			this.tbGrp_Name.Location = new System.Drawing.Point(112, 42);
			this.tbGrp_Name.MaxLength = 35;
			this.tbGrp_Name.Name = "tbGrp_Name";
			this.tbGrp_Name.Size = new System.Drawing.Size(270, 21);
			this.tbGrp_Name.TabIndex = 4;
			// 
			// tbGrp_Addrs
			// 
			this.tbGrp_Addrs.Location = new System.Drawing.Point(112, 71);
			this.tbGrp_Addrs.MaxLength = 140;
			this.tbGrp_Addrs.Multiline = true;
			this.tbGrp_Addrs.Name = "tbGrp_Addrs";
			this.tbGrp_Addrs.Size = new System.Drawing.Size(270, 68);
			this.tbGrp_Addrs.TabIndex = 6;
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(627, 55);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(86, 26);
			this.btnSave.TabIndex = 12;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.Location = new System.Drawing.Point(627, 86);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(86, 26);
			this.btnDelete.TabIndex = 13;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tpMaster);
			this.tabControl.Controls.Add(this.tpCategory);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(4, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(773, 431);
			this.tabControl.TabIndex = 21;
			this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.sltdTabControl);
			// 
			// tpMaster
			// 
			this.tpMaster.Controls.Add(this.lblGroupsList);
			this.tpMaster.Controls.Add(this.gbxGrpDe);
			this.tpMaster.Controls.Add(this.dgvGroupsList);
			this.tpMaster.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tpMaster.Location = new System.Drawing.Point(4, 22);
			this.tpMaster.Name = "tpMaster";
			this.tpMaster.Padding = new System.Windows.Forms.Padding(3);
			this.tpMaster.Size = new System.Drawing.Size(765, 405);
			this.tpMaster.TabIndex = 0;
			this.tpMaster.Text = "Master Maintenance";
			this.tpMaster.ToolTipText = "Groups  & Category Maintenance . . .";
			// 
			// lblGroupsList
			// 
			this.lblGroupsList.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblGroupsList.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lblGroupsList.Location = new System.Drawing.Point(6, 163);
			this.lblGroupsList.Name = "lblGroupsList";
			this.lblGroupsList.Size = new System.Drawing.Size(753, 14);
			this.lblGroupsList.TabIndex = 21;
			this.lblGroupsList.Text = "Client  Groups  &&  Categories  Master";
			this.lblGroupsList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvGroupsList
			// 
			this.dgvGroupsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dgvcGrp_Code,
									this.dgvcGrp_Name,
									this.dgvcGrp_Addrs,
									this.dgvcGrp_Tel1,
									this.dgvcGrp_Tel2,
									this.dgvcGrp_Fax});
			this.dgvGroupsList.Location = new System.Drawing.Point(5, 178);
			this.dgvGroupsList.MultiSelect = false;
			this.dgvGroupsList.Name = "dgvGroupsList";
			this.dgvGroupsList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvGroupsList.Size = new System.Drawing.Size(754, 222);
			this.dgvGroupsList.TabIndex = 20;
			this.dgvGroupsList.Text = "dataGridView1";
			this.dgvGroupsList.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvGroupsList);
			this.dgvGroupsList.CurrentCellChanged += new System.EventHandler(this.CccDgvGroupsList);
			// 
			// dgvcGrp_Code
			// 
			this.dgvcGrp_Code.DataPropertyName = "Grp_Code";
			this.dgvcGrp_Code.Frozen = true;
			this.dgvcGrp_Code.HeaderText = "Code";
			this.dgvcGrp_Code.Name = "dgvcGrp_Code";
			this.dgvcGrp_Code.Width = 70;
			// 
			// dgvcGrp_Name
			// 
			this.dgvcGrp_Name.DataPropertyName = "Grp_Name";
			this.dgvcGrp_Name.Frozen = true;
			this.dgvcGrp_Name.HeaderText = "Group Name";
			this.dgvcGrp_Name.Name = "dgvcGrp_Name";
			this.dgvcGrp_Name.Width = 225;
			// 
			// dgvcGrp_Addrs
			// 
			this.dgvcGrp_Addrs.DataPropertyName = "Grp_Addrs";
			this.dgvcGrp_Addrs.HeaderText = "Address";
			this.dgvcGrp_Addrs.Name = "dgvcGrp_Addrs";
			this.dgvcGrp_Addrs.Width = 175;
			// 
			// dgvcGrp_Tel1
			// 
			this.dgvcGrp_Tel1.DataPropertyName = "Grp_Tel1";
			this.dgvcGrp_Tel1.HeaderText = "Phone 1";
			this.dgvcGrp_Tel1.Name = "dgvcGrp_Tel1";
			// 
			// dgvcGrp_Tel2
			// 
			this.dgvcGrp_Tel2.DataPropertyName = "Grp_Tel2";
			this.dgvcGrp_Tel2.HeaderText = "Phone 2";
			this.dgvcGrp_Tel2.Name = "dgvcGrp_Tel2";
			// 
			// dgvcGrp_Fax
			// 
			this.dgvcGrp_Fax.DataPropertyName = "Grp_Fax";
			this.dgvcGrp_Fax.HeaderText = "Fax";
			this.dgvcGrp_Fax.Name = "dgvcGrp_Fax";
			// 
			// tpCategory
			// 
			this.tpCategory.Controls.Add(this.lblSelectedGrp);
			this.tpCategory.Controls.Add(this.clbxCategories);
			this.tpCategory.Controls.Add(this.btnSaveCateg);
			this.tpCategory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tpCategory.Location = new System.Drawing.Point(4, 22);
			this.tpCategory.Name = "tpCategory";
			this.tpCategory.Padding = new System.Windows.Forms.Padding(3);
			this.tpCategory.Size = new System.Drawing.Size(765, 405);
			this.tpCategory.TabIndex = 1;
			this.tpCategory.Text = "Assign Clients to a Category";
			this.tpCategory.ToolTipText = "Assign the Clients for a Selected Group / Category . . .";
			// 
			// clbxCategories
			// 
			this.clbxCategories.FormattingEnabled = true;
			this.clbxCategories.Location = new System.Drawing.Point(62, 30);
			this.clbxCategories.Name = "clbxCategories";
			this.clbxCategories.Size = new System.Drawing.Size(557, 340);
			this.clbxCategories.TabIndex = 2;
			// 
			// btnSaveCateg
			// 
			this.btnSaveCateg.Location = new System.Drawing.Point(660, 346);
			this.btnSaveCateg.Name = "btnSaveCateg";
			this.btnSaveCateg.Size = new System.Drawing.Size(75, 23);
			this.btnSaveCateg.TabIndex = 1;
			this.btnSaveCateg.Text = "Save";
			this.btnSaveCateg.Click += new System.EventHandler(this.ClickBtnSaveCateg);
			// 
			// lblSelectedGrp
			// 
			this.lblSelectedGrp.BackColor = System.Drawing.Color.Tan;
			this.lblSelectedGrp.Location = new System.Drawing.Point(62, 13);
			this.lblSelectedGrp.Name = "lblSelectedGrp";
			this.lblSelectedGrp.Size = new System.Drawing.Size(557, 16);
			this.lblSelectedGrp.TabIndex = 3;
			this.lblSelectedGrp.Text = "Selected Group :";
			this.lblSelectedGrp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmMstGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmMstGroup";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Maintenance  of  Groups  &  Client  Categories";
			this.Shown += new System.EventHandler(this.ShownFrmAnxMstGrp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.gbxGrpDe.ResumeLayout(false);
			this.gbxGrpDe.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tpMaster.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvGroupsList)).EndInit();
			this.tpCategory.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Label lblGrp_Fax;
		private System.Windows.Forms.TextBox tbGrp_Code;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbGrp_Fax;
		private System.Windows.Forms.TextBox tbGrp_Addrs;
		private System.Windows.Forms.Label lblGrp_Code;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.TextBox tbGrp_Name;
		private System.Windows.Forms.Label lblGrp_Tel;
		private System.Windows.Forms.GroupBox gbxGrpDe;
		private System.Windows.Forms.Label lblGrp_Addrs;
		private System.Windows.Forms.Label lblGrp_Name;
		private System.Windows.Forms.TextBox tbGrp_Tel1;
		private System.Windows.Forms.TextBox tbGrp_Tel2;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tpMaster;
		private System.Windows.Forms.TabPage tpCategory;
		private System.Windows.Forms.Button btnSaveCateg;
		private System.Windows.Forms.Label lblGroupsList;
		private System.Windows.Forms.DataGridView dgvGroupsList;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGrp_Code;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGrp_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGrp_Addrs;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGrp_Tel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGrp_Tel2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcGrp_Fax;
		private System.Windows.Forms.CheckedListBox clbxCategories;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblSelectedGrp;
	}
}
