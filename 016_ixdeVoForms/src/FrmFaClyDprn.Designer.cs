namespace ixdeVo.Forms
{
    partial class FrmFaClyDprn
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpFixedAsset = new System.Windows.Forms.TabPage();
            this.lblDprnMethod = new System.Windows.Forms.Label();
            this.cmbDprnMethod = new System.Windows.Forms.ComboBox();
            this.cbxNextYear = new System.Windows.Forms.CheckBox();
            this.lblDprctn = new System.Windows.Forms.Label();
            this.dgvDprctn = new System.Windows.Forms.DataGridView();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvcAcc_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDpr_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Opng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Add_B4S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Add_AfS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Dedtns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_UpTo31_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_WrtnBakInYr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNet_PrvsYr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpFixedAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprctn)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpFixedAsset);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            // 
            // tpFixedAsset
            // 
            this.tpFixedAsset.Controls.Add(this.lblDprnMethod);
            this.tpFixedAsset.Controls.Add(this.cmbDprnMethod);
            this.tpFixedAsset.Controls.Add(this.cbxNextYear);
            this.tpFixedAsset.Controls.Add(this.lblDprctn);
            this.tpFixedAsset.Controls.Add(this.dgvDprctn);
            this.tpFixedAsset.Location = new System.Drawing.Point(4, 25);
            this.tpFixedAsset.Name = "tpFixedAsset";
            this.tpFixedAsset.Padding = new System.Windows.Forms.Padding(3);
            this.tpFixedAsset.Size = new System.Drawing.Size(765, 366);
            this.tpFixedAsset.TabIndex = 0;
            this.tpFixedAsset.Text = "Fixed Asset Entries";
            this.tpFixedAsset.UseVisualStyleBackColor = true;
            // 
            // lblDprnMethod
            // 
            this.lblDprnMethod.AutoSize = true;
            this.lblDprnMethod.Location = new System.Drawing.Point(8, 337);
            this.lblDprnMethod.Name = "lblDprnMethod";
            this.lblDprnMethod.Size = new System.Drawing.Size(141, 13);
            this.lblDprnMethod.TabIndex = 13;
            this.lblDprnMethod.Text = "Depreciation Method";
            // 
            // cmbDprnMethod
            // 
            this.cmbDprnMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDprnMethod.FormattingEnabled = true;
            this.cmbDprnMethod.Location = new System.Drawing.Point(155, 334);
            this.cmbDprnMethod.Name = "cmbDprnMethod";
            this.cmbDprnMethod.Size = new System.Drawing.Size(163, 21);
            this.cmbDprnMethod.TabIndex = 12;
            // 
            // cbxNextYear
            // 
            this.cbxNextYear.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxNextYear.Location = new System.Drawing.Point(395, 336);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new System.Drawing.Size(256, 16);
            this.cbxNextYear.TabIndex = 11;
            this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
            this.cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxNextYear.UseVisualStyleBackColor = false;
            this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ccCbxNextYr);
            // 
            // lblDprctn
            // 
            this.lblDprctn.BackColor = System.Drawing.Color.Tan;
            this.lblDprctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDprctn.Location = new System.Drawing.Point(11, 23);
            this.lblDprctn.Name = "lblDprctn";
            this.lblDprctn.Size = new System.Drawing.Size(743, 16);
            this.lblDprctn.TabIndex = 0;
            this.lblDprctn.Text = "Depreciation  Entries";
            this.lblDprctn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDprctn
            // 
            this.dgvDprctn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDprctn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAcc_Code,
            this.dgvcDpr_Rate,
            this.dgvcDpr_Opng,
            this.dgvcDpr_Add_B4S,
            this.dgvcDpr_Add_AfS,
            this.dgvcDpr_Dedtns,
            this.dgvcDpr_UpTo31_3,
            this.dgvcDpr_WrtnBakInYr,
            this.dgvcNet_PrvsYr});
            this.dgvDprctn.Location = new System.Drawing.Point(11, 40);
            this.dgvDprctn.Name = "dgvDprctn";
            this.dgvDprctn.RowHeadersWidth = 25;
            this.dgvDprctn.RowTemplate.Height = 18;
            this.dgvDprctn.Size = new System.Drawing.Size(743, 278);
            this.dgvDprctn.TabIndex = 1;
            this.dgvDprctn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(697, 401);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 13;
            this.btnReport.Text = "Reports";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(603, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvcAcc_Code
            // 
            this.dgvcAcc_Code.DataPropertyName = "Acc_Code";
            this.dgvcAcc_Code.DisplayStyleForCurrentCellOnly = true;
            this.dgvcAcc_Code.Frozen = true;
            this.dgvcAcc_Code.HeaderText = "P a r t i c u l a r s";
            this.dgvcAcc_Code.Name = "dgvcAcc_Code";
            this.dgvcAcc_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAcc_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcAcc_Code.ToolTipText = "Please Select One Fixed Asset A/c  . . . ";
            this.dgvcAcc_Code.Width = 200;
            // 
            // dgvcDpr_Rate
            // 
            this.dgvcDpr_Rate.DataPropertyName = "Dpr_Rate";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcDpr_Rate.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcDpr_Rate.Frozen = true;
            this.dgvcDpr_Rate.HeaderText = "Rate\u00A0(%)";
            this.dgvcDpr_Rate.MaxInputLength = 6;
            this.dgvcDpr_Rate.Name = "dgvcDpr_Rate";
            this.dgvcDpr_Rate.Width = 70;
            // 
            // dgvcDpr_Opng
            // 
            this.dgvcDpr_Opng.DataPropertyName = "Dpr_Opng";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcDpr_Opng.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDpr_Opng.Frozen = true;
            this.dgvcDpr_Opng.HeaderText = "Opening Balance";
            this.dgvcDpr_Opng.MaxInputLength = 11;
            this.dgvcDpr_Opng.Name = "dgvcDpr_Opng";
            this.dgvcDpr_Opng.Width = 90;
            // 
            // dgvcDpr_Add_B4S
            // 
            this.dgvcDpr_Add_B4S.DataPropertyName = "Dpr_Add_B4S";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcDpr_Add_B4S.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcDpr_Add_B4S.HeaderText = "Additions Before\u00A0Sep.";
            this.dgvcDpr_Add_B4S.MaxInputLength = 12;
            this.dgvcDpr_Add_B4S.Name = "dgvcDpr_Add_B4S";
            this.dgvcDpr_Add_B4S.Width = 90;
            // 
            // dgvcDpr_Add_AfS
            // 
            this.dgvcDpr_Add_AfS.DataPropertyName = "Dpr_Add_AfS";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            this.dgvcDpr_Add_AfS.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDpr_Add_AfS.HeaderText = "Additions After\u00A0Sep.";
            this.dgvcDpr_Add_AfS.MaxInputLength = 12;
            this.dgvcDpr_Add_AfS.Name = "dgvcDpr_Add_AfS";
            // 
            // dgvcDpr_Dedtns
            // 
            this.dgvcDpr_Dedtns.DataPropertyName = "Dpr_Dedtns";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcDpr_Dedtns.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDpr_Dedtns.HeaderText = "Deductions";
            this.dgvcDpr_Dedtns.MaxInputLength = 11;
            this.dgvcDpr_Dedtns.Name = "dgvcDpr_Dedtns";
            this.dgvcDpr_Dedtns.Width = 90;
            // 
            // dgvcDpr_UpTo31_3
            // 
            this.dgvcDpr_UpTo31_3.DataPropertyName = "Dpr_UpTo31_3";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcDpr_UpTo31_3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDpr_UpTo31_3.HeaderText = "Depreciation upto 31_03";
            this.dgvcDpr_UpTo31_3.Name = "dgvcDpr_UpTo31_3";
            // 
            // dgvcDpr_WrtnBakInYr
            // 
            this.dgvcDpr_WrtnBakInYr.DataPropertyName = "Dpr_WrtnBakInYr";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            this.dgvcDpr_WrtnBakInYr.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcDpr_WrtnBakInYr.HeaderText = "Dpr.written back during the Year";
            this.dgvcDpr_WrtnBakInYr.Name = "dgvcDpr_WrtnBakInYr";
            // 
            // dgvcNet_PrvsYr
            // 
            this.dgvcNet_PrvsYr.DataPropertyName = "Net_PrvsYr";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcNet_PrvsYr.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcNet_PrvsYr.HeaderText = "Net as per Previous Year";
            this.dgvcNet_PrvsYr.Name = "dgvcNet_PrvsYr";
            // 
            // FrmFaClyDprn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaClyDprn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " D e p r e c i a t i o n";
            this.Shown += new System.EventHandler(this.ShownFrmClyDpr);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpFixedAsset.ResumeLayout(false);
            this.tpFixedAsset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprctn)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpFixedAsset;
        private System.Windows.Forms.Label lblDprctn;
        private System.Windows.Forms.DataGridView dgvDprctn;
        private System.Windows.Forms.CheckBox cbxNextYear;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblDprnMethod;
        private System.Windows.Forms.ComboBox cmbDprnMethod;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Opng;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Add_B4S;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Add_AfS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Dedtns;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_UpTo31_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_WrtnBakInYr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNet_PrvsYr;
    }
}
