namespace cyraVel.Forms
{
    public partial class FrmAnxChllnNtry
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpChlnDtls = new System.Windows.Forms.TabPage();
            this.lblChallan = new System.Windows.Forms.Label();
            this.dgvChallan = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvcP_Fix_Cd = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPymnt_Rcvd_Bnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChq_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpChlnDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpChlnDtls);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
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
            // tpChlnDtls
            // 
            this.tpChlnDtls.Controls.Add(this.lblChallan);
            this.tpChlnDtls.Controls.Add(this.dgvChallan);
            this.tpChlnDtls.Location = new System.Drawing.Point(4, 25);
            this.tpChlnDtls.Name = "tpChlnDtls";
            this.tpChlnDtls.Size = new System.Drawing.Size(765, 366);
            this.tpChlnDtls.TabIndex = 0;
            this.tpChlnDtls.Text = "Challan Details";
            this.tpChlnDtls.ToolTipText = "Feed Advance Tax / Self-Assessment & T.D.S Challans here  OR  Select any Challan " +
                "For Printing  . . .";
            // 
            // lblChallan
            // 
            this.lblChallan.BackColor = System.Drawing.Color.Tan;
            this.lblChallan.Location = new System.Drawing.Point(5, 19);
            this.lblChallan.Name = "lblChallan";
            this.lblChallan.Size = new System.Drawing.Size(752, 16);
            this.lblChallan.TabIndex = 12;
            this.lblChallan.Text = "All  Challan  Entries";
            this.lblChallan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvChallan
            // 
            this.dgvChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcP_Fix_Cd,
            this.dgvcDrawn_On,
            this.dgvcBnk_BSR_Cd,
            this.dgvcChln_SrlNo,
            this.dgvcPymnt_Rcvd_Bnk,
            this.dgvcChln_Dt_Str,
            this.dgvcRs_Tax,
            this.dgvcRs_SurC,
            this.dgvcRs_EduCss,
            this.dgvcRs_Int,
            this.dgvcRs_Pnlty,
            this.dgvcRs_Othrs,
            this.dgvcChq_No,
            this.dgvcChq_Dt_Str,
            this.dgvcTds_Code});
            this.dgvChallan.Location = new System.Drawing.Point(6, 36);
            this.dgvChallan.Name = "dgvChallan";
            this.dgvChallan.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dgvChallan.Size = new System.Drawing.Size(751, 287);
            this.dgvChallan.TabIndex = 11;
            this.dgvChallan.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvChallan.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvChallan);
            this.dgvChallan.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgv);
            this.dgvChallan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgv);
            this.dgvChallan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvChallan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvChallan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgv);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(600, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(697, 402);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 26);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // dgvcP_Fix_Cd
            // 
            this.dgvcP_Fix_Cd.DataPropertyName = "P_Fix_Cd";
            this.dgvcP_Fix_Cd.DisplayStyleForCurrentCellOnly = true;
            this.dgvcP_Fix_Cd.HeaderText = "Type";
            this.dgvcP_Fix_Cd.Name = "dgvcP_Fix_Cd";
            // 
            // dgvcDrawn_On
            // 
            this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch";
            this.dgvcDrawn_On.MaxInputLength = 50;
            this.dgvcDrawn_On.Name = "dgvcDrawn_On";
            this.dgvcDrawn_On.Width = 200;
            // 
            // dgvcBnk_BSR_Cd
            // 
            this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcBnk_BSR_Cd.MaxInputLength = 10;
            this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.Width = 80;
            // 
            // dgvcChln_SrlNo
            // 
            this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcChln_SrlNo.MaxInputLength = 12;
            this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
            this.dgvcChln_SrlNo.Width = 75;
            // 
            // dgvcPymnt_Rcvd_Bnk
            // 
            this.dgvcPymnt_Rcvd_Bnk.DataPropertyName = "Pymnt_Rcvd_Bnk";
            this.dgvcPymnt_Rcvd_Bnk.HeaderText = "Payment Receiving Bank";
            this.dgvcPymnt_Rcvd_Bnk.MaxInputLength = 50;
            this.dgvcPymnt_Rcvd_Bnk.Name = "dgvcPymnt_Rcvd_Bnk";
            this.dgvcPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.HeaderText = "Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcRs_Tax
            // 
            this.dgvcRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcRs_Tax.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcRs_Tax.HeaderText = "T a x";
            this.dgvcRs_Tax.MaxInputLength = 12;
            this.dgvcRs_Tax.Name = "dgvcRs_Tax";
            this.dgvcRs_Tax.Width = 80;
            // 
            // dgvcRs_SurC
            // 
            this.dgvcRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcRs_SurC.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcRs_SurC.HeaderText = "Surcharge";
            this.dgvcRs_SurC.MaxInputLength = 9;
            this.dgvcRs_SurC.Name = "dgvcRs_SurC";
            this.dgvcRs_SurC.Width = 80;
            // 
            // dgvcRs_EduCss
            // 
            this.dgvcRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcRs_EduCss.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcRs_EduCss.MaxInputLength = 9;
            this.dgvcRs_EduCss.Name = "dgvcRs_EduCss";
            this.dgvcRs_EduCss.Width = 80;
            // 
            // dgvcRs_Int
            // 
            this.dgvcRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcRs_Int.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcRs_Int.HeaderText = "Interest";
            this.dgvcRs_Int.MaxInputLength = 9;
            this.dgvcRs_Int.Name = "dgvcRs_Int";
            this.dgvcRs_Int.Width = 65;
            // 
            // dgvcRs_Pnlty
            // 
            this.dgvcRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcRs_Pnlty.HeaderText = "Penalty";
            this.dgvcRs_Pnlty.MaxInputLength = 9;
            this.dgvcRs_Pnlty.Name = "dgvcRs_Pnlty";
            this.dgvcRs_Pnlty.Width = 65;
            // 
            // dgvcRs_Othrs
            // 
            this.dgvcRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcRs_Othrs.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcRs_Othrs.HeaderText = "Others";
            this.dgvcRs_Othrs.MaxInputLength = 9;
            this.dgvcRs_Othrs.Name = "dgvcRs_Othrs";
            this.dgvcRs_Othrs.Width = 65;
            // 
            // dgvcChq_No
            // 
            this.dgvcChq_No.DataPropertyName = "Chq_No";
            this.dgvcChq_No.HeaderText = "Cheque.#";
            this.dgvcChq_No.MaxInputLength = 7;
            this.dgvcChq_No.Name = "dgvcChq_No";
            this.dgvcChq_No.Width = 75;
            // 
            // dgvcChq_Dt_Str
            // 
            this.dgvcChq_Dt_Str.DataPropertyName = "Chq_Dt_Str";
            this.dgvcChq_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChq_Dt_Str.MaxInputLength = 11;
            this.dgvcChq_Dt_Str.Name = "dgvcChq_Dt_Str";
            this.dgvcChq_Dt_Str.Width = 85;
            // 
            // dgvcTds_Code
            // 
            this.dgvcTds_Code.DataPropertyName = "Tds_Code";
            this.dgvcTds_Code.DisplayStyleForCurrentCellOnly = true;
            this.dgvcTds_Code.HeaderText = "Tds.Code";
            this.dgvcTds_Code.Name = "dgvcTds_Code";
            this.dgvcTds_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FrmAnxChllnNtry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxChllnNtry";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Challan  Entry  &  Printing  of  Advance-Tax, Tds, FBT  &  only  Printing  of  SA";
            this.Shown += new System.EventHandler(this.ShownFrmAnxChlln);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpChlnDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TabPage tpChlnDtls;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblChallan;
        private System.Windows.Forms.DataGridView dgvChallan;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcP_Fix_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_SrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPymnt_Rcvd_Bnk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_SurC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_EduCss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Pnlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Othrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChq_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChq_Dt_Str;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcTds_Code;

    }
}
