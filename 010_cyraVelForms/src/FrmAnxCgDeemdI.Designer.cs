namespace cyraVel.Forms
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using cyraVel.Common;

	public partial class FrmAnxCgDeemdI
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpDeemdIncm = new System.Windows.Forms.TabPage();
			this.btnReLoad = new System.Windows.Forms.Button();
			this.dgvDeemdIncm = new System.Windows.Forms.DataGridView();
			this.dgvcDi_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDi_SV_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDi_WDV_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tpDeemdIncm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDeemdIncm)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.SuspendLayout();
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpDeemdIncm);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			this.tpDeemdIncm.Controls.Add(this.btnReLoad);
			this.tpDeemdIncm.Controls.Add(this.dgvDeemdIncm);
			this.tpDeemdIncm.Cursor = System.Windows.Forms.Cursors.Default;
			this.tpDeemdIncm.Location = new System.Drawing.Point(4, 25);
			this.tpDeemdIncm.Name = "tpDeemdIncm";
			this.tpDeemdIncm.Size = new System.Drawing.Size(765, 366);
			this.tpDeemdIncm.TabIndex = 0;
			this.tpDeemdIncm.Text = "Deemed Income";
			this.btnReLoad.BackColor = System.Drawing.Color.LightSkyBlue;
			this.btnReLoad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReLoad.Location = new System.Drawing.Point(134, 288);
			this.btnReLoad.Name = "btnReLoad";
			this.btnReLoad.Size = new System.Drawing.Size(152, 34);
			this.btnReLoad.TabIndex = 1;
			this.btnReLoad.Text = "ReLoad Depreciation Values";
			this.btnReLoad.UseVisualStyleBackColor = false;
			this.btnReLoad.Visible = false;
			this.btnReLoad.Click += new System.EventHandler(this.ClickBtnReloadDprctn);
			this.dgvDeemdIncm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDeemdIncm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDi_Desc,
            this.dgvcDi_SV_Amt,
            this.dgvcDi_WDV_Amt});
			this.dgvDeemdIncm.Location = new System.Drawing.Point(134, 32);
			this.dgvDeemdIncm.Name = "dgvDeemdIncm";
			this.dgvDeemdIncm.Size = new System.Drawing.Size(512, 208);
			this.dgvDeemdIncm.TabIndex = 2;
			this.dgvDeemdIncm.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvDeemdIncm.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgvcDi_Desc.DataPropertyName = "Di_Desc";
			this.dgvcDi_Desc.HeaderText = "P a r t i c u l a r s";
			this.dgvcDi_Desc.MaxInputLength = 50;
			this.dgvcDi_Desc.Name = "dgvcDi_Desc";
			this.dgvcDi_Desc.Width = 250;
			this.dgvcDi_SV_Amt.DataPropertyName = "Di_SV_Amt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.Format = "N0";
			dataGridViewCellStyle1.NullValue = null;
			this.dgvcDi_SV_Amt.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcDi_SV_Amt.HeaderText = "Sale-Amount";
			this.dgvcDi_SV_Amt.MaxInputLength = 10;
			this.dgvcDi_SV_Amt.Name = "dgvcDi_SV_Amt";
			this.dgvcDi_WDV_Amt.DataPropertyName = "Di_WDV_Amt";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcDi_WDV_Amt.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcDi_WDV_Amt.HeaderText = "WDV-Amount";
			this.dgvcDi_WDV_Amt.MaxInputLength = 10;
			this.dgvcDi_WDV_Amt.Name = "dgvcDi_WDV_Amt";
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 2;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "Notes for this Module";
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(328, 5);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(304, 16);
			this.lblAnnexList.TabIndex = 3;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAnnexList.Location = new System.Drawing.Point(645, 328);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(581, 303);
			this.lbxAnnexList.TabIndex = 1;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAnx_Note.Location = new System.Drawing.Point(8, 6);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(623, 355);
			this.tbAnx_Note.TabIndex = 0;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			this.btnSave.Location = new System.Drawing.Point(605, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save ";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			this.btnReport.Location = new System.Drawing.Point(697, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 4;
			this.btnReport.Text = "Reports";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnReport);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxCgDeemdI";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Deemed  Income  u/s  50";
			this.Shown += new System.EventHandler(this.ShownFrmAnxDi);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tabControl.ResumeLayout(false);
			this.tpDeemdIncm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDeemdIncm)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region controls
		// TABS
		private System.Windows.Forms.TabPage tpAnxNote;

		// LabelS

		private System.Windows.Forms.Label lblAnnexList;

		// ListBoxes
		private System.Windows.Forms.ListBox lbxAnnexList;

		private System.Windows.Forms.TabPage tpDeemdIncm;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnReLoad;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.DataGridView dgvDeemdIncm;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_Desc;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_SV_Amt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDi_WDV_Amt;
		#endregion
	}
}
