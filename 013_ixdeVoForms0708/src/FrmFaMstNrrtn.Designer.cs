namespace ixdeVo.Forms0708
{
	partial class FrmFaMstNrrtn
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
			this.lblNrrtnList = new System.Windows.Forms.Label();
			this.dgvNrrtn = new System.Windows.Forms.DataGridView();
			this.dgvcNarration = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnSave = new System.Windows.Forms.Button();
			this.gbxMstNrrtn = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.dgvNrrtn)).BeginInit();
			this.gbxMstNrrtn.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblNrrtnList
			// 
			this.lblNrrtnList.BackColor = System.Drawing.Color.Tan;
			this.lblNrrtnList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNrrtnList.Location = new System.Drawing.Point(15, 13);
			this.lblNrrtnList.Name = "lblNrrtnList";
			this.lblNrrtnList.Size = new System.Drawing.Size(620, 14);
			this.lblNrrtnList.TabIndex = 1;
			this.lblNrrtnList.Text = "N a r r a t i o n s";
			this.lblNrrtnList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvNrrtn
			// 
			this.dgvNrrtn.AllowUserToAddRows = true;
			this.dgvNrrtn.AllowUserToDeleteRows = true;
			this.dgvNrrtn.BackgroundColor = System.Drawing.SystemColors.Info;
			this.dgvNrrtn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvNrrtn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcNarration});
			this.dgvNrrtn.Location = new System.Drawing.Point(16, 30);
			this.dgvNrrtn.Name = "dgvNrrtn";
			this.dgvNrrtn.Size = new System.Drawing.Size(619, 351);
			this.dgvNrrtn.TabIndex = 0;
			// 
			// dgvcNarration
			// 
			this.dgvcNarration.DataPropertyName = "Narration";
			this.dgvcNarration.HeaderText = "Narration";
			this.dgvcNarration.MaxInputLength = 250;
			this.dgvcNarration.Name = "dgvcNarration";
			this.dgvcNarration.Width = 560;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(573, 404);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 8;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// gbxMstNrrtn
			// 
			this.gbxMstNrrtn.Controls.Add(this.lblNrrtnList);
			this.gbxMstNrrtn.Controls.Add(this.dgvNrrtn);
			this.gbxMstNrrtn.Location = new System.Drawing.Point(13, 13);
			this.gbxMstNrrtn.Name = "gbxMstNrrtn";
			this.gbxMstNrrtn.Size = new System.Drawing.Size(650, 386);
			this.gbxMstNrrtn.TabIndex = 12;
			this.gbxMstNrrtn.TabStop = false;
			// 
			// FrmFaMstNrrtn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(676, 434);
			this.Controls.Add(this.gbxMstNrrtn);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFaMstNrrtn";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Standard  Narration  Master  Maintenance";
			this.Shown += new System.EventHandler(this.ShownFrmMstNrrtn);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgvNrrtn)).EndInit();
			this.gbxMstNrrtn.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblNrrtnList;
		private System.Windows.Forms.DataGridView dgvNrrtn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNarration;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.GroupBox gbxMstNrrtn;
	}
}
