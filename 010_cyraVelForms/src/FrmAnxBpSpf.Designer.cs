using cyraVel.Library;

namespace cyraVel.Forms
{
    partial class FrmAnxBpSpf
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpSpf = new System.Windows.Forms.TabPage();
            this.lblSpf = new System.Windows.Forms.Label();
            this.dgvSpf = new System.Windows.Forms.DataGridView();
            this.dgvcDescrptn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProf_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInt_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSal_Rem_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLoadDbInfo = new System.Windows.Forms.Button();
            this.tpSpfDed = new System.Windows.Forms.TabPage();
            this.dgvSpfDed = new System.Windows.Forms.DataGridView();
            this.dgvcO_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcO_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSpfDed = new System.Windows.Forms.Label();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpSpf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpf)).BeginInit();
            this.tpSpfDed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpfDed)).BeginInit();
            this.tpAnxNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpSpf);
            this.tabControl.Controls.Add(this.tpSpfDed);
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
            // 
            // tpSpf
            // 
            this.tpSpf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpSpf.Controls.Add(this.lblSpf);
            this.tpSpf.Controls.Add(this.dgvSpf);
            this.tpSpf.Controls.Add(this.btnLoadDbInfo);
            this.tpSpf.Location = new System.Drawing.Point(4, 25);
            this.tpSpf.Name = "tpSpf";
            this.tpSpf.Size = new System.Drawing.Size(765, 366);
            this.tpSpf.TabIndex = 0;
            this.tpSpf.Text = "Share Profits";
            this.tpSpf.ToolTipText = "Share Received from Various Firms";
            this.tpSpf.UseVisualStyleBackColor = true;
            // 
            // lblSpf
            // 
            this.lblSpf.BackColor = System.Drawing.Color.Tan;
            this.lblSpf.Location = new System.Drawing.Point(20, 33);
            this.lblSpf.Name = "lblSpf";
            this.lblSpf.Size = new System.Drawing.Size(618, 17);
            this.lblSpf.TabIndex = 3;
            this.lblSpf.Text = "Share  Profit  of  Firms";
            this.lblSpf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSpf
            // 
            this.dgvSpf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDescrptn,
            this.dgvcProf_Amt,
            this.dgvcInt_Amt,
            this.dgvcSal_Rem_Amt});
            this.dgvSpf.Location = new System.Drawing.Point(20, 51);
            this.dgvSpf.Name = "dgvSpf";
            this.dgvSpf.Size = new System.Drawing.Size(618, 246);
            this.dgvSpf.TabIndex = 2;
            this.dgvSpf.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSpf.Validated += new System.EventHandler(this.VldtdDgvSpfMn);
            this.dgvSpf.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcDescrptn
            // 
            this.dgvcDescrptn.DataPropertyName = "Descrptn";
            this.dgvcDescrptn.HeaderText = "P a r t i c u l a r s";
            this.dgvcDescrptn.Name = "dgvcDescrptn";
            this.dgvcDescrptn.Width = 275;
            // 
            // dgvcProf_Amt
            // 
            this.dgvcProf_Amt.DataPropertyName = "Prof_Amt";
            this.dgvcProf_Amt.HeaderText = "Profit";
            this.dgvcProf_Amt.Name = "dgvcProf_Amt";
            // 
            // dgvcInt_Amt
            // 
            this.dgvcInt_Amt.DataPropertyName = "Int_Amt";
            this.dgvcInt_Amt.HeaderText = "Interest";
            this.dgvcInt_Amt.Name = "dgvcInt_Amt";
            // 
            // dgvcSal_Rem_Amt
            // 
            this.dgvcSal_Rem_Amt.DataPropertyName = "Sal_Rem_Amt";
            this.dgvcSal_Rem_Amt.HeaderText = "Sal/Remnrtn.";
            this.dgvcSal_Rem_Amt.Name = "dgvcSal_Rem_Amt";
            // 
            // btnLoadDbInfo
            // 
            this.btnLoadDbInfo.Location = new System.Drawing.Point(668, 262);
            this.btnLoadDbInfo.Name = "btnLoadDbInfo";
            this.btnLoadDbInfo.Size = new System.Drawing.Size(74, 35);
            this.btnLoadDbInfo.TabIndex = 1;
            this.btnLoadDbInfo.Text = "    Load Data";
            this.btnLoadDbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadDbInfo.Click += new System.EventHandler(this.ClickBtnLoad);
            // 
            // tpSpfDed
            // 
            this.tpSpfDed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpSpfDed.Controls.Add(this.dgvSpfDed);
            this.tpSpfDed.Controls.Add(this.lblSpfDed);
            this.tpSpfDed.Location = new System.Drawing.Point(4, 25);
            this.tpSpfDed.Name = "tpSpfDed";
            this.tpSpfDed.Size = new System.Drawing.Size(765, 366);
            this.tpSpfDed.TabIndex = 1;
            this.tpSpfDed.Text = "Deductions";
            this.tpSpfDed.ToolTipText = "Deductions for this Module";
            this.tpSpfDed.UseVisualStyleBackColor = true;
            // 
            // dgvSpfDed
            // 
            this.dgvSpfDed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpfDed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcO_Desc,
            this.dgvcO_Amt});
            this.dgvSpfDed.Location = new System.Drawing.Point(169, 47);
            this.dgvSpfDed.Name = "dgvSpfDed";
            this.dgvSpfDed.Size = new System.Drawing.Size(443, 225);
            this.dgvSpfDed.TabIndex = 3;
            this.dgvSpfDed.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSpfDed.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvDed);
            this.dgvSpfDed.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvDedn);
            this.dgvSpfDed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvSpfDed.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvDedn);
            // 
            // dgvcO_Desc
            // 
            this.dgvcO_Desc.DataPropertyName = "O_Desc";
            this.dgvcO_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcO_Desc.Name = "dgvcO_Desc";
            this.dgvcO_Desc.Width = 300;
            // 
            // dgvcO_Amt
            // 
            this.dgvcO_Amt.DataPropertyName = "O_Amt";
            this.dgvcO_Amt.HeaderText = "Amount";
            this.dgvcO_Amt.Name = "dgvcO_Amt";
            // 
            // lblSpfDed
            // 
            this.lblSpfDed.BackColor = System.Drawing.Color.Tan;
            this.lblSpfDed.Location = new System.Drawing.Point(169, 28);
            this.lblSpfDed.Name = "lblSpfDed";
            this.lblSpfDed.Size = new System.Drawing.Size(444, 18);
            this.lblSpfDed.TabIndex = 2;
            this.lblSpfDed.Text = "Deductions";
            this.lblSpfDed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tpAnxNote.TabIndex = 2;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes FED in here  will be Printed bleow this Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(182, 20);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(571, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new System.Drawing.Point(641, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(389, 4);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(229, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(8, 7);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(576, 352);
            this.tbAnx_Note.TabIndex = 2;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(605, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(698, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(72, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(508, 402);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // FrmAnxBpSpf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxBpSpf";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Share  Profit  Of  Firms     [ B & P ]";
            this.Shown += new System.EventHandler(this.ShownFrmAnxSpf);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpSpf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpf)).EndInit();
            this.tpSpfDed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpfDed)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage tpAnxNote;
        private System.Windows.Forms.ListBox lbxAnnexList;
        private System.Windows.Forms.TabPage tpSpfDed;
        private System.Windows.Forms.Button btnLoadDbInfo;
        private System.Windows.Forms.Label lblAnnexList;
        private System.Windows.Forms.TextBox tbAnx_Note;
        private System.Windows.Forms.Button btnAnnexList;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.TabPage tpSpf;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblSpf;
        private System.Windows.Forms.DataGridView dgvSpf;
        private System.Windows.Forms.DataGridView dgvSpfDed;
        private System.Windows.Forms.Label lblSpfDed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcO_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcO_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescrptn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProf_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInt_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSal_Rem_Amt;
    }
}
