namespace ixdeVo.Forms0708
{
	partial class FrmFaMstAccQuick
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
			this.lblAcc_Name = new System.Windows.Forms.Label();
			this.tbAcc_Name = new System.Windows.Forms.TextBox();
			this.lblFa_Grp_Id = new System.Windows.Forms.Label();
			this.cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
			this.lblAcc_Type = new System.Windows.Forms.Label();
			this.cmbAcc_Type = new System.Windows.Forms.ComboBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbxQuickAcc = new System.Windows.Forms.GroupBox();
			this.gbxQuickAcc.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAcc_Name
			// 
			this.lblAcc_Name.BackColor = System.Drawing.Color.Tan;
			this.lblAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcc_Name.Location = new System.Drawing.Point(16, 20);
			this.lblAcc_Name.Name = "lblAcc_Name";
			this.lblAcc_Name.Size = new System.Drawing.Size(330, 15);
			this.lblAcc_Name.TabIndex = 0;
			this.lblAcc_Name.Text = " Account  Name";
			// 
			// tbAcc_Name
			// 
			this.tbAcc_Name.Location = new System.Drawing.Point(16, 36);
			this.tbAcc_Name.Name = "tbAcc_Name";
			this.tbAcc_Name.Size = new System.Drawing.Size(330, 21);
			this.tbAcc_Name.TabIndex = 1;
			// 
			// lblFa_Grp_Id
			// 
			this.lblFa_Grp_Id.BackColor = System.Drawing.Color.Tan;
			this.lblFa_Grp_Id.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFa_Grp_Id.Location = new System.Drawing.Point(16, 62);
			this.lblFa_Grp_Id.Name = "lblFa_Grp_Id";
			this.lblFa_Grp_Id.Size = new System.Drawing.Size(330, 15);
			this.lblFa_Grp_Id.TabIndex = 2;
			this.lblFa_Grp_Id.Text = " Group";
			// 
			// cmbFa_Grp_Id
			// 
			this.cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFa_Grp_Id.Location = new System.Drawing.Point(16, 78);
			this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
			this.cmbFa_Grp_Id.Size = new System.Drawing.Size(330, 21);
			this.cmbFa_Grp_Id.TabIndex = 3;
			// 
			// lblAcc_Type
			// 
			this.lblAcc_Type.BackColor = System.Drawing.Color.Tan;
			this.lblAcc_Type.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcc_Type.Location = new System.Drawing.Point(16, 104);
			this.lblAcc_Type.Name = "lblAcc_Type";
			this.lblAcc_Type.Size = new System.Drawing.Size(330, 15);
			this.lblAcc_Type.TabIndex = 4;
			this.lblAcc_Type.Text = " A/c  Type";
			// 
			// cmbAcc_Type
			// 
			this.cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAcc_Type.Location = new System.Drawing.Point(16, 120);
			this.cmbAcc_Type.Name = "cmbAcc_Type";
			this.cmbAcc_Type.Size = new System.Drawing.Size(330, 21);
			this.cmbAcc_Type.TabIndex = 5;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(14, 170);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 26);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(290, 170);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// gbxQuickAcc
			// 
			this.gbxQuickAcc.Controls.Add(this.lblAcc_Name);
			this.gbxQuickAcc.Controls.Add(this.tbAcc_Name);
			this.gbxQuickAcc.Controls.Add(this.lblFa_Grp_Id);
			this.gbxQuickAcc.Controls.Add(this.cmbFa_Grp_Id);
			this.gbxQuickAcc.Controls.Add(this.lblAcc_Type);
			this.gbxQuickAcc.Controls.Add(this.cmbAcc_Type);
			this.gbxQuickAcc.Location = new System.Drawing.Point(13, 13);
			this.gbxQuickAcc.Name = "gbxQuickAcc";
			this.gbxQuickAcc.Size = new System.Drawing.Size(352, 150);
			this.gbxQuickAcc.TabIndex = 0;
			this.gbxQuickAcc.TabStop = false;
			// 
			// FrmFaMstAccQuick
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(378, 204);
			this.Controls.Add(this.gbxQuickAcc);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFaMstAccQuick";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New  Account";
			this.gbxQuickAcc.ResumeLayout(false);
			this.gbxQuickAcc.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblAcc_Name;
		private System.Windows.Forms.TextBox tbAcc_Name;
		private System.Windows.Forms.Label lblFa_Grp_Id;
		private System.Windows.Forms.ComboBox cmbFa_Grp_Id;
		private System.Windows.Forms.Label lblAcc_Type;
		private System.Windows.Forms.ComboBox cmbAcc_Type;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbxQuickAcc;
	}
}
