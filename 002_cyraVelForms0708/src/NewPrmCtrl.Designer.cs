namespace cyraVel.Forms0708
{
    partial class NewPrmCtrl
    {
        ///<summary>
        // Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        // Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.split = new System.Windows.Forms.SplitContainer();
            this.dgvParam = new System.Windows.Forms.DataGridView();
            this.dgvcParamSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcParamDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcParamAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.lblParamDesc = new System.Windows.Forms.Label();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Name = "split";
            this.split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split.Panel1
            // 
            this.split.Panel1.AutoScroll = true;
            this.split.Panel1.Controls.Add(this.dgvParam);
            // 
            // split.Panel2
            // 
            this.split.Panel2.AutoScroll = true;
            this.split.Panel2.BackColor = System.Drawing.Color.SkyBlue;
            this.split.Panel2.Controls.Add(this.dgvData);
            this.split.Panel2.Controls.Add(this.lblParamDesc);
            this.split.Size = new System.Drawing.Size(505, 316);
            this.split.SplitterDistance = 116;
            this.split.TabIndex = 0;
            this.split.TabStop = false;
            // 
            // dgvParam
            // 
            this.dgvParam.AllowUserToAddRows = false;
            this.dgvParam.AllowUserToDeleteRows = false;
            this.dgvParam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParam.ColumnHeadersVisible = false;
            this.dgvParam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcParamSection,
            this.dgvcParamDesc,
            this.dgvcParamAmt});
            this.dgvParam.Location = new System.Drawing.Point(3, 2);
            this.dgvParam.MinimumSize = new System.Drawing.Size(200, 50);
            this.dgvParam.MultiSelect = false;
            this.dgvParam.Name = "dgvParam";
            this.dgvParam.RowHeadersVisible = false;
            this.dgvParam.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParam.RowTemplate.Height = 18;
            this.dgvParam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParam.Size = new System.Drawing.Size(499, 110);
            this.dgvParam.StandardTab = true;
            this.dgvParam.TabIndex = 1;
            this.dgvParam.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvParam.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParam_RowEnter);
            this.dgvParam.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvParam_RowVlg);
            // 
            // dgvcParamSection
            // 
            this.dgvcParamSection.DataPropertyName = "P_Sections";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcParamSection.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcParamSection.HeaderText = "Section";
            this.dgvcParamSection.Name = "dgvcParamSection";
            this.dgvcParamSection.ReadOnly = true;
            this.dgvcParamSection.Width = 70;
            // 
            // dgvcParamDesc
            // 
            this.dgvcParamDesc.DataPropertyName = "P_Items";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcParamDesc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcParamDesc.HeaderText = "P a r t i c u l a r s";
            this.dgvcParamDesc.MaxInputLength = 50;
            this.dgvcParamDesc.Name = "dgvcParamDesc";
            this.dgvcParamDesc.ReadOnly = true;
            this.dgvcParamDesc.Width = 300;
            // 
            // dgvcParamAmt
            // 
            this.dgvcParamAmt.DataPropertyName = "P_Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            this.dgvcParamAmt.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcParamAmt.HeaderText = "A m o u n t";
            this.dgvcParamAmt.MaxInputLength = 15;
            this.dgvcParamAmt.Name = "dgvcParamAmt";
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.Location = new System.Drawing.Point(3, 26);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvData.RowTemplate.Height = 18;
            this.dgvData.Size = new System.Drawing.Size(499, 167);
            this.dgvData.TabIndex = 3;
            this.dgvData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CVC);
            this.dgvData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvData_ECS);
            this.dgvData.Validating += new System.ComponentModel.CancelEventHandler(this.dgvData_Vlg);
            // 
            // lblParamDesc
            // 
            this.lblParamDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParamDesc.AutoEllipsis = true;
            this.lblParamDesc.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParamDesc.Location = new System.Drawing.Point(3, 6);
            this.lblParamDesc.MinimumSize = new System.Drawing.Size(50, 17);
            this.lblParamDesc.Name = "lblParamDesc";
            this.lblParamDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblParamDesc.Size = new System.Drawing.Size(499, 17);
            this.lblParamDesc.TabIndex = 0;
            this.lblParamDesc.Text = "lbl";
            this.lblParamDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewPrmCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.split);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "NewPrmCtrl";
            this.Size = new System.Drawing.Size(505, 316);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.NewPrmCtrl_Vlg);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.Label lblParamDesc;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridView dgvParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParamSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParamDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParamAmt;
    }
}
