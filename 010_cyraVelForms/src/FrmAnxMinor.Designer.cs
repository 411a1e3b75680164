namespace cyraVel.Forms
{
    partial class FrmAnxMinor
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblChildName = new System.Windows.Forms.Label();
            this.tbM_Desc = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSelectChildNm = new System.Windows.Forms.Label();
            this.cmbChildNames = new System.Windows.Forms.ComboBox();
            this.btnSaveMinor = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.dgvMinor = new System.Windows.Forms.DataGridView();
            this.lblMinor = new System.Windows.Forms.Label();
            this.tbMinorCustCd = new System.Windows.Forms.TextBox();
            this.lblCustCode = new System.Windows.Forms.Label();
            this.btnLoadMinorData = new System.Windows.Forms.Button();
            this.cmbM_Type = new System.Windows.Forms.ComboBox();
            this.lblM_Type = new System.Windows.Forms.Label();
            this.dgvcP_Items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcM_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcM_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcM_Amt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinor)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(562, 372);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 36);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete Person";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelMinor);
            // 
            // lblChildName
            // 
            this.lblChildName.BackColor = System.Drawing.Color.Transparent;
            this.lblChildName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChildName.Location = new System.Drawing.Point(30, 87);
            this.lblChildName.Name = "lblChildName";
            this.lblChildName.Size = new System.Drawing.Size(109, 15);
            this.lblChildName.TabIndex = 1;
            this.lblChildName.Text = "Person's  Name";
            this.lblChildName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbM_Desc
            // 
            this.tbM_Desc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbM_Desc.Location = new System.Drawing.Point(142, 84);
            this.tbM_Desc.Name = "tbM_Desc";
            this.tbM_Desc.Size = new System.Drawing.Size(296, 21);
            this.tbM_Desc.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(661, 372);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 36);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save Module";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSaveModule);
            // 
            // lblSelectChildNm
            // 
            this.lblSelectChildNm.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectChildNm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectChildNm.Location = new System.Drawing.Point(20, 15);
            this.lblSelectChildNm.Name = "lblSelectChildNm";
            this.lblSelectChildNm.Size = new System.Drawing.Size(121, 17);
            this.lblSelectChildNm.TabIndex = 9;
            this.lblSelectChildNm.Text = "Select the Person";
            this.lblSelectChildNm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbChildNames
            // 
            this.cmbChildNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChildNames.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChildNames.Location = new System.Drawing.Point(143, 13);
            this.cmbChildNames.Name = "cmbChildNames";
            this.cmbChildNames.Size = new System.Drawing.Size(180, 21);
            this.cmbChildNames.TabIndex = 2;
            this.cmbChildNames.SelectedIndexChanged += new System.EventHandler(this.SicCmbChildNames);
            // 
            // btnSaveMinor
            // 
            this.btnSaveMinor.Location = new System.Drawing.Point(463, 372);
            this.btnSaveMinor.Name = "btnSaveMinor";
            this.btnSaveMinor.Size = new System.Drawing.Size(82, 36);
            this.btnSaveMinor.TabIndex = 7;
            this.btnSaveMinor.Text = "Save  Person";
            this.btnSaveMinor.Click += new System.EventHandler(this.ClickBtnSaveMinor);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(359, 372);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(82, 36);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // dgvMinor
            // 
            this.dgvMinor.AllowUserToAddRows = false;
            this.dgvMinor.AllowUserToDeleteRows = false;
            this.dgvMinor.AllowUserToResizeColumns = false;
            this.dgvMinor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcP_Items,
            this.dgvcM_Desc,
            this.dgvcM_Amt1,
            this.dgvcM_Amt2});
            this.dgvMinor.Location = new System.Drawing.Point(40, 136);
            this.dgvMinor.Name = "dgvMinor";
            this.dgvMinor.RowHeadersVisible = false;
            this.dgvMinor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMinor.RowTemplate.Height = 18;
            this.dgvMinor.Size = new System.Drawing.Size(703, 221);
            this.dgvMinor.TabIndex = 10;
            this.dgvMinor.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // lblMinor
            // 
            this.lblMinor.BackColor = System.Drawing.Color.Tan;
            this.lblMinor.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblMinor.Location = new System.Drawing.Point(40, 116);
            this.lblMinor.Name = "lblMinor";
            this.lblMinor.Size = new System.Drawing.Size(703, 19);
            this.lblMinor.TabIndex = 11;
            this.lblMinor.Text = "Details  for  the  Selected  Person";
            this.lblMinor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbMinorCustCd
            // 
            this.tbMinorCustCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMinorCustCd.Location = new System.Drawing.Point(654, 16);
            this.tbMinorCustCd.Name = "tbMinorCustCd";
            this.tbMinorCustCd.Size = new System.Drawing.Size(85, 21);
            this.tbMinorCustCd.TabIndex = 12;
            this.tbMinorCustCd.Leave += new System.EventHandler(this.LeaveTbMinorCustCd);
            // 
            // lblCustCode
            // 
            this.lblCustCode.AutoSize = true;
            this.lblCustCode.Location = new System.Drawing.Point(482, 20);
            this.lblCustCode.Name = "lblCustCode";
            this.lblCustCode.Size = new System.Drawing.Size(170, 13);
            this.lblCustCode.TabIndex = 13;
            this.lblCustCode.Text = "File # of Clubbing Person";
            this.lblCustCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadMinorData
            // 
            this.btnLoadMinorData.BackColor = System.Drawing.Color.Gold;
            this.btnLoadMinorData.Location = new System.Drawing.Point(551, 48);
            this.btnLoadMinorData.Name = "btnLoadMinorData";
            this.btnLoadMinorData.Size = new System.Drawing.Size(152, 23);
            this.btnLoadMinorData.TabIndex = 14;
            this.btnLoadMinorData.Text = "Load Data For File #";
            this.btnLoadMinorData.UseVisualStyleBackColor = false;
            this.btnLoadMinorData.Click += new System.EventHandler(this.ClickBtnLoadMinorData);
            // 
            // cmbM_Type
            // 
            this.cmbM_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbM_Type.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbM_Type.FormattingEnabled = true;
            this.cmbM_Type.Location = new System.Drawing.Point(143, 49);
            this.cmbM_Type.Name = "cmbM_Type";
            this.cmbM_Type.Size = new System.Drawing.Size(180, 21);
            this.cmbM_Type.TabIndex = 16;
            // 
            // lblM_Type
            // 
            this.lblM_Type.BackColor = System.Drawing.Color.Transparent;
            this.lblM_Type.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblM_Type.Location = new System.Drawing.Point(77, 52);
            this.lblM_Type.Name = "lblM_Type";
            this.lblM_Type.Size = new System.Drawing.Size(62, 15);
            this.lblM_Type.TabIndex = 17;
            this.lblM_Type.Text = "Relation";
            this.lblM_Type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvcP_Items
            // 
            this.dgvcP_Items.DataPropertyName = "P_Items";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcP_Items.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcP_Items.FillWeight = 250F;
            this.dgvcP_Items.HeaderText = "Module Heads";
            this.dgvcP_Items.Name = "dgvcP_Items";
            this.dgvcP_Items.ReadOnly = true;
            this.dgvcP_Items.Width = 230;
            // 
            // dgvcM_Desc
            // 
            this.dgvcM_Desc.DataPropertyName = "M_Desc";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcM_Desc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcM_Desc.FillWeight = 250F;
            this.dgvcM_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcM_Desc.MaxInputLength = 50;
            this.dgvcM_Desc.Name = "dgvcM_Desc";
            this.dgvcM_Desc.Width = 260;
            // 
            // dgvcM_Amt1
            // 
            this.dgvcM_Amt1.DataPropertyName = "M_Amt1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcM_Amt1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcM_Amt1.HeaderText = "A m o u n t";
            this.dgvcM_Amt1.MaxInputLength = 10;
            this.dgvcM_Amt1.Name = "dgvcM_Amt1";
            // 
            // dgvcM_Amt2
            // 
            this.dgvcM_Amt2.DataPropertyName = "M_Amt2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcM_Amt2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcM_Amt2.HeaderText = "10(32)\u00A0Xmptn.";
            this.dgvcM_Amt2.MaxInputLength = 10;
            this.dgvcM_Amt2.Name = "dgvcM_Amt2";
            this.dgvcM_Amt2.Width = 110;
            // 
            // FrmAnxMinor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 436);
            this.Controls.Add(this.lblM_Type);
            this.Controls.Add(this.cmbM_Type);
            this.Controls.Add(this.btnLoadMinorData);
            this.Controls.Add(this.lblCustCode);
            this.Controls.Add(this.tbMinorCustCd);
            this.Controls.Add(this.lblMinor);
            this.Controls.Add(this.dgvMinor);
            this.Controls.Add(this.lblSelectChildNm);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSaveMinor);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbChildNames);
            this.Controls.Add(this.lblChildName);
            this.Controls.Add(this.tbM_Desc);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxMinor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " INCOME  TO  BE  CLUBBED";
            this.Shown += new System.EventHandler(this.ShownFrmAnxMinor);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSaveMinor;
        private System.Windows.Forms.ComboBox cmbChildNames;
        private System.Windows.Forms.Label lblSelectChildNm;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox tbM_Desc;
        private System.Windows.Forms.Label lblChildName;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvMinor;
        private System.Windows.Forms.Label lblMinor;
        private System.Windows.Forms.TextBox tbMinorCustCd;
        private System.Windows.Forms.Label lblCustCode;
        private System.Windows.Forms.Button btnLoadMinorData;
        private System.Windows.Forms.ComboBox cmbM_Type;
        private System.Windows.Forms.Label lblM_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcP_Items;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcM_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcM_Amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcM_Amt2;
    }
}
