using System.Windows.Forms;
using cyraVel.Common;

namespace ixdeVo.Forms0708
{
	partial class FrmFaMstGrp
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.MinimizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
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
		private GroupBox gbxMstGroup;
	}
}
