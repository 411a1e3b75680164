namespace cyraVel.Forms
{
	partial class FrmUtlInOut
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

		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.TabPage tpIn;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabPage tpOut;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.DataGridView dgvInw;
		private System.Windows.Forms.DataGridView dgvOutw;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRef_No;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDoc_Type;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDoc_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDoc_Source;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDue_Dt_Str;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcIRsponded_YN;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRsponded_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRcv_Dspch_By;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRemark;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORef_No;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODoc_Type;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODoc_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODoc_Source;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODue_Dt_Str;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvcORsponded_YN;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORsponded_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORcv_Dspch_By;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORemark;

		/// <summary>

		/// Required method for Designer support - do not modify

		/// the contents of this method with the code editor.

		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpIn = new System.Windows.Forms.TabPage();
			this.dgvInw = new System.Windows.Forms.DataGridView();
			this.dgvcIRef_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIDoc_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIDoc_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIDoc_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIDue_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIRsponded_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcIRsponded_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIRcv_Dspch_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpOut = new System.Windows.Forms.TabPage();
			this.dgvOutw = new System.Windows.Forms.DataGridView();
			this.dgvcORef_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcODoc_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcODoc_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcODoc_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcODue_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcORsponded_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcORsponded_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcORcv_Dspch_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcORemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tpIn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInw)).BeginInit();
			this.tpOut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOutw)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpIn);
			this.tabControl.Controls.Add(this.tpOut);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpIn
			// 
			this.tpIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpIn.Controls.Add(this.dgvInw);
			this.tpIn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tpIn.Location = new System.Drawing.Point(4, 25);
			this.tpIn.Name = "tpIn";
			this.tpIn.Size = new System.Drawing.Size(765, 366);
			this.tpIn.TabIndex = 0;
			this.tpIn.Text = "Inward Entries";
			this.tpIn.ToolTipText = "All Inward Entries for the Selected FILE #";
			this.tpIn.UseVisualStyleBackColor = true;
			// 
			// dgvInw
			// 
			this.dgvInw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIRef_No,
            this.dgvcIDoc_Type,
            this.dgvcIDoc_Dt_Str,
            this.dgvcIDoc_Source,
            this.dgvcIDue_Dt_Str,
            this.dgvcIRsponded_YN,
            this.dgvcIRsponded_Dt_Str,
            this.dgvcIRcv_Dspch_By,
            this.dgvcIRemark});
			this.dgvInw.Location = new System.Drawing.Point(13, 11);
			this.dgvInw.Name = "dgvInw";
			this.dgvInw.RowTemplate.Height = 18;
			this.dgvInw.Size = new System.Drawing.Size(737, 343);
			this.dgvInw.TabIndex = 1;
			this.dgvInw.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvInw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvInDate);
			this.dgvInw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcIRef_No
			// 
			this.dgvcIRef_No.DataPropertyName = "Ref_No";
			this.dgvcIRef_No.Frozen = true;
			this.dgvcIRef_No.HeaderText = "Reference.#";
			this.dgvcIRef_No.MaxInputLength = 15;
			this.dgvcIRef_No.Name = "dgvcIRef_No";
			this.dgvcIRef_No.ToolTipText = "Reference #,  If Any ?";
			// 
			// dgvcIDoc_Type
			// 
			this.dgvcIDoc_Type.DataPropertyName = "Doc_Type";
			dataGridViewCellStyle1.Format = "d";
			dataGridViewCellStyle1.NullValue = null;
			this.dgvcIDoc_Type.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcIDoc_Type.Frozen = true;
			this.dgvcIDoc_Type.HeaderText = "Document-Type";
			this.dgvcIDoc_Type.MaxInputLength = 15;
			this.dgvcIDoc_Type.Name = "dgvcIDoc_Type";
			this.dgvcIDoc_Type.ToolTipText = "Whether this is a Letter / Notice etc.";
			// 
			// dgvcIDoc_Dt_Str
			// 
			this.dgvcIDoc_Dt_Str.DataPropertyName = "Doc_Dt_Str";
			dataGridViewCellStyle2.Format = "d";
			dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
			this.dgvcIDoc_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcIDoc_Dt_Str.Frozen = true;
			this.dgvcIDoc_Dt_Str.HeaderText = "Rcvd.Date";
			this.dgvcIDoc_Dt_Str.MaxInputLength = 10;
			this.dgvcIDoc_Dt_Str.Name = "dgvcIDoc_Dt_Str";
			// 
			// dgvcIDoc_Source
			// 
			this.dgvcIDoc_Source.DataPropertyName = "Doc_Source";
			this.dgvcIDoc_Source.Frozen = true;
			this.dgvcIDoc_Source.HeaderText = "Doc.Source";
			this.dgvcIDoc_Source.MaxInputLength = 15;
			this.dgvcIDoc_Source.Name = "dgvcIDoc_Source";
			this.dgvcIDoc_Source.ToolTipText = "Whether this was received from Department / Client\'s Office / Home etc.";
			// 
			// dgvcIDue_Dt_Str
			// 
			this.dgvcIDue_Dt_Str.DataPropertyName = "Due_Dt_Str";
			dataGridViewCellStyle3.Format = "d";
			dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
			this.dgvcIDue_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcIDue_Dt_Str.HeaderText = "Doc-Due-Date";
			this.dgvcIDue_Dt_Str.MaxInputLength = 10;
			this.dgvcIDue_Dt_Str.Name = "dgvcIDue_Dt_Str";
			this.dgvcIDue_Dt_Str.ToolTipText = "The Date on which this Entry to be attended . . .";
			// 
			// dgvcIRsponded_YN
			// 
			this.dgvcIRsponded_YN.DataPropertyName = "Rsponded_YN";
			this.dgvcIRsponded_YN.HeaderText = "Attended ?";
			this.dgvcIRsponded_YN.Name = "dgvcIRsponded_YN";
			// 
			// dgvcIRsponded_Dt_Str
			// 
			this.dgvcIRsponded_Dt_Str.DataPropertyName = "Rsponded_Dt_Str";
			dataGridViewCellStyle4.Format = "d";
			dataGridViewCellStyle4.NullValue = "dd/mm/yyyy";
			this.dgvcIRsponded_Dt_Str.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcIRsponded_Dt_Str.HeaderText = "Attended-Dt";
			this.dgvcIRsponded_Dt_Str.MaxInputLength = 10;
			this.dgvcIRsponded_Dt_Str.Name = "dgvcIRsponded_Dt_Str";
			this.dgvcIRsponded_Dt_Str.ToolTipText = "The Date on which this Entry was attended . . .";
			// 
			// dgvcIRcv_Dspch_By
			// 
			this.dgvcIRcv_Dspch_By.DataPropertyName = "Rcv_Dspch_By";
			this.dgvcIRcv_Dspch_By.HeaderText = "Received-By";
			this.dgvcIRcv_Dspch_By.MaxInputLength = 15;
			this.dgvcIRcv_Dspch_By.Name = "dgvcIRcv_Dspch_By";
			this.dgvcIRcv_Dspch_By.ToolTipText = "Name of the person who Received / Despatched this Entry . . .";
			// 
			// dgvcIRemark
			// 
			this.dgvcIRemark.DataPropertyName = "Remark";
			this.dgvcIRemark.HeaderText = "Remarks";
			this.dgvcIRemark.MaxInputLength = 200;
			this.dgvcIRemark.Name = "dgvcIRemark";
			this.dgvcIRemark.Width = 250;
			// 
			// tpOut
			// 
			this.tpOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpOut.Controls.Add(this.dgvOutw);
			this.tpOut.Location = new System.Drawing.Point(4, 25);
			this.tpOut.Name = "tpOut";
			this.tpOut.Size = new System.Drawing.Size(765, 366);
			this.tpOut.TabIndex = 1;
			this.tpOut.Text = "Outward Entries";
			this.tpOut.ToolTipText = "All Outward Entries for the Selected FILE #";
			this.tpOut.UseVisualStyleBackColor = true;
			// 
			// dgvOutw
			// 
			this.dgvOutw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvOutw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcORef_No,
            this.dgvcODoc_Type,
            this.dgvcODoc_Dt_Str,
            this.dgvcODoc_Source,
            this.dgvcODue_Dt_Str,
            this.dgvcORsponded_YN,
            this.dgvcORsponded_Dt_Str,
            this.dgvcORcv_Dspch_By,
            this.dgvcORemark});
			this.dgvOutw.Location = new System.Drawing.Point(13, 11);
			this.dgvOutw.Name = "dgvOutw";
			this.dgvOutw.RowTemplate.Height = 18;
			this.dgvOutw.Size = new System.Drawing.Size(737, 343);
			this.dgvOutw.TabIndex = 3;
			this.dgvOutw.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvOutw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvOutDate);
			this.dgvOutw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcORef_No
			// 
			this.dgvcORef_No.DataPropertyName = "Ref_No";
			this.dgvcORef_No.Frozen = true;
			this.dgvcORef_No.HeaderText = "Reference.#";
			this.dgvcORef_No.MaxInputLength = 15;
			this.dgvcORef_No.Name = "dgvcORef_No";
			this.dgvcORef_No.ToolTipText = "Reference #,  If Any ?";
			// 
			// dgvcODoc_Type
			// 
			this.dgvcODoc_Type.DataPropertyName = "Doc_Type";
			dataGridViewCellStyle5.Format = "d";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcODoc_Type.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcODoc_Type.Frozen = true;
			this.dgvcODoc_Type.HeaderText = "Document-Type";
			this.dgvcODoc_Type.MaxInputLength = 15;
			this.dgvcODoc_Type.Name = "dgvcODoc_Type";
			this.dgvcODoc_Type.ToolTipText = "Whether this is a Letter / Notice etc.";
			// 
			// dgvcODoc_Dt_Str
			// 
			this.dgvcODoc_Dt_Str.DataPropertyName = "Doc_Dt_Str";
			dataGridViewCellStyle6.Format = "d";
			dataGridViewCellStyle6.NullValue = "dd/mm/yyyy";
			this.dgvcODoc_Dt_Str.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcODoc_Dt_Str.Frozen = true;
			this.dgvcODoc_Dt_Str.HeaderText = "Given\u00A0Date";
			this.dgvcODoc_Dt_Str.MaxInputLength = 10;
			this.dgvcODoc_Dt_Str.Name = "dgvcODoc_Dt_Str";
			// 
			// dgvcODoc_Source
			// 
			this.dgvcODoc_Source.DataPropertyName = "Doc_Source";
			this.dgvcODoc_Source.Frozen = true;
			this.dgvcODoc_Source.HeaderText = "Doc.Source";
			this.dgvcODoc_Source.MaxInputLength = 15;
			this.dgvcODoc_Source.Name = "dgvcODoc_Source";
			this.dgvcODoc_Source.ToolTipText = "Whether this was received from Department / Client\'s Office / Home etc.";
			// 
			// dgvcODue_Dt_Str
			// 
			this.dgvcODue_Dt_Str.DataPropertyName = "Due_Dt_Str";
			dataGridViewCellStyle7.Format = "d";
			dataGridViewCellStyle7.NullValue = "dd/mm/yyyy";
			this.dgvcODue_Dt_Str.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcODue_Dt_Str.HeaderText = "Doc-Due-Date";
			this.dgvcODue_Dt_Str.MaxInputLength = 10;
			this.dgvcODue_Dt_Str.Name = "dgvcODue_Dt_Str";
			this.dgvcODue_Dt_Str.ToolTipText = "The Date on which this Entry to be attended . . .";
			// 
			// dgvcORsponded_YN
			// 
			this.dgvcORsponded_YN.DataPropertyName = "Rsponded_YN";
			this.dgvcORsponded_YN.HeaderText = "Attended ?";
			this.dgvcORsponded_YN.Name = "dgvcORsponded_YN";
			// 
			// dgvcORsponded_Dt_Str
			// 
			this.dgvcORsponded_Dt_Str.DataPropertyName = "Rsponded_Dt_Str";
			dataGridViewCellStyle8.Format = "d";
			dataGridViewCellStyle8.NullValue = "dd/mm/yyyy";
			this.dgvcORsponded_Dt_Str.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcORsponded_Dt_Str.HeaderText = "Attended-Dt";
			this.dgvcORsponded_Dt_Str.MaxInputLength = 10;
			this.dgvcORsponded_Dt_Str.Name = "dgvcORsponded_Dt_Str";
			this.dgvcORsponded_Dt_Str.ToolTipText = "The Date on which this Entry was attended . . .";
			// 
			// dgvcORcv_Dspch_By
			// 
			this.dgvcORcv_Dspch_By.DataPropertyName = "Rcv_Dspch_By";
			this.dgvcORcv_Dspch_By.HeaderText = "Received-By";
			this.dgvcORcv_Dspch_By.MaxInputLength = 15;
			this.dgvcORcv_Dspch_By.Name = "dgvcORcv_Dspch_By";
			this.dgvcORcv_Dspch_By.ToolTipText = "Name of the person who Received / Despatched this Entry . . .";
			// 
			// dgvcORemark
			// 
			this.dgvcORemark.DataPropertyName = "Remark";
			this.dgvcORemark.HeaderText = "Remarks";
			this.dgvcORemark.MaxInputLength = 200;
			this.dgvcORemark.Name = "dgvcORemark";
			this.dgvcORemark.Width = 250;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(590, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(692, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 3;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// FrmUtlInOut
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmUtlInOut";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Inward  &  Outward  Entries";
			this.Shown += new System.EventHandler(this.ShownFrmAnxInOut);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tabControl.ResumeLayout(false);
			this.tpIn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvInw)).EndInit();
			this.tpOut.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvOutw)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
