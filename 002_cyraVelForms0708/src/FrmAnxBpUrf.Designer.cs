namespace cyraVel.Forms0708 {
  partial class FrmAnxBpUrf : System.Windows.Forms.Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
    this.tabControl = new System.Windows.Forms.TabControl();
    this.tpUrf = new System.Windows.Forms.TabPage();
    this.lblUrf = new System.Windows.Forms.Label();
    this.dgvUrf = new System.Windows.Forms.DataGridView();
    this.dgvcDescrptn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcProf_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.tpUrfDed = new System.Windows.Forms.TabPage();
    this.dgvUrfDed = new System.Windows.Forms.DataGridView();
    this.dgvcO_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcO_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.lblUrfDed = new System.Windows.Forms.Label();
    this.tpAnxNote = new System.Windows.Forms.TabPage();
    this.lbxAnnexList = new System.Windows.Forms.ListBox();
    this.btnAnnexList = new System.Windows.Forms.Button();
    this.lblAnnexList = new System.Windows.Forms.Label();
    this.tbAnx_Note = new System.Windows.Forms.TextBox();
    this.btnSave = new System.Windows.Forms.Button();
    this.btnReport = new System.Windows.Forms.Button();
    this.btnClear = new System.Windows.Forms.Button();
    this.tabControl.SuspendLayout();
    this.tpUrf.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dgvUrf)).BeginInit();
    this.tpUrfDed.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dgvUrfDed)).BeginInit();
    this.tpAnxNote.SuspendLayout();
    this.SuspendLayout();
    // 
    // tabControl
    // 
    this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
    this.tabControl.Controls.Add(this.tpUrf);
    this.tabControl.Controls.Add(this.tpUrfDed);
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
    // tpUrf
    // 
    this.tpUrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.tpUrf.Controls.Add(this.lblUrf);
    this.tpUrf.Controls.Add(this.dgvUrf);
    this.tpUrf.Location = new System.Drawing.Point(4, 25);
    this.tpUrf.Name = "tpUrf";
    this.tpUrf.Size = new System.Drawing.Size(765, 366);
    this.tpUrf.TabIndex = 0;
    this.tpUrf.Text = "P r o f i t s";
    this.tpUrf.ToolTipText = "Share Received from Various Firms";
    this.tpUrf.UseVisualStyleBackColor = true;
    // 
    // lblUrf
    // 
    this.lblUrf.BackColor = System.Drawing.Color.Tan;
    this.lblUrf.Location = new System.Drawing.Point(175, 28);
    this.lblUrf.Name = "lblUrf";
    this.lblUrf.Size = new System.Drawing.Size(444, 17);
    this.lblUrf.TabIndex = 3;
    this.lblUrf.Text = "Share  of  URF / AOP / BOI";
    this.lblUrf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // dgvUrf
    // 
    this.dgvUrf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dgvUrf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDescrptn,
            this.dgvcProf_Amt});
    this.dgvUrf.Location = new System.Drawing.Point(175, 47);
    this.dgvUrf.Name = "dgvUrf";
    this.dgvUrf.Size = new System.Drawing.Size(443, 246);
    this.dgvUrf.TabIndex = 2;
    this.dgvUrf.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
    this.dgvUrf.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
    // 
    // dgvcDescrptn
    // 
    this.dgvcDescrptn.DataPropertyName = "Descrptn";
    this.dgvcDescrptn.HeaderText = "P a r t i c u l a r s";
    this.dgvcDescrptn.MaxInputLength = 50;
    this.dgvcDescrptn.Name = "dgvcDescrptn";
    this.dgvcDescrptn.Width = 300;
    // 
    // dgvcProf_Amt
    // 
    this.dgvcProf_Amt.DataPropertyName = "Prof_Amt";
    this.dgvcProf_Amt.HeaderText = "A m o u n t";
    this.dgvcProf_Amt.Name = "dgvcProf_Amt";
    // 
    // tpUrfDed
    // 
    this.tpUrfDed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.tpUrfDed.Controls.Add(this.dgvUrfDed);
    this.tpUrfDed.Controls.Add(this.lblUrfDed);
    this.tpUrfDed.Location = new System.Drawing.Point(4, 25);
    this.tpUrfDed.Name = "tpUrfDed";
    this.tpUrfDed.Size = new System.Drawing.Size(765, 366);
    this.tpUrfDed.TabIndex = 1;
    this.tpUrfDed.Text = "Deductions";
    this.tpUrfDed.ToolTipText = "Deductions for this Module";
    this.tpUrfDed.UseVisualStyleBackColor = true;
    // 
    // dgvUrfDed
    // 
    this.dgvUrfDed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dgvUrfDed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcO_Desc,
            this.dgvcO_Amt});
    this.dgvUrfDed.Location = new System.Drawing.Point(178, 47);
    this.dgvUrfDed.Name = "dgvUrfDed";
    this.dgvUrfDed.Size = new System.Drawing.Size(443, 225);
    this.dgvUrfDed.TabIndex = 3;
    this.dgvUrfDed.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
    this.dgvUrfDed.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvExpns);
    this.dgvUrfDed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
    this.dgvUrfDed.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvDedn);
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
    // lblUrfDed
    // 
    this.lblUrfDed.BackColor = System.Drawing.Color.Tan;
    this.lblUrfDed.Location = new System.Drawing.Point(178, 28);
    this.lblUrfDed.Name = "lblUrfDed";
    this.lblUrfDed.Size = new System.Drawing.Size(444, 18);
    this.lblUrfDed.TabIndex = 2;
    this.lblUrfDed.Text = "Deductions";
    this.lblUrfDed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
    this.lbxAnnexList.Location = new System.Drawing.Point(181, 20);
    this.lbxAnnexList.Name = "lbxAnnexList";
    this.lbxAnnexList.Size = new System.Drawing.Size(572, 303);
    this.lbxAnnexList.TabIndex = 1;
    this.lbxAnnexList.Visible = false;
    this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
    // 
    // btnAnnexList
    // 
    this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btnAnnexList.Location = new System.Drawing.Point(643, 327);
    this.btnAnnexList.Name = "btnAnnexList";
    this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
    this.btnAnnexList.TabIndex = 2;
    this.btnAnnexList.Text = "Select  Anex  Notes ";
    this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
    // 
    // lblAnnexList
    // 
    this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
    this.lblAnnexList.Location = new System.Drawing.Point(376, 4);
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
    this.tbAnx_Note.Location = new System.Drawing.Point(7, 5);
    this.tbAnx_Note.Multiline = true;
    this.tbAnx_Note.Name = "tbAnx_Note";
    this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
    this.tbAnx_Note.Size = new System.Drawing.Size(586, 355);
    this.tbAnx_Note.TabIndex = 2;
    this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
    // 
    // btnSave
    // 
    this.btnSave.Location = new System.Drawing.Point(597, 402);
    this.btnSave.Name = "btnSave";
    this.btnSave.Size = new System.Drawing.Size(72, 26);
    this.btnSave.TabIndex = 2;
    this.btnSave.Text = "Save";
    this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
    // 
    // btnReport
    // 
    this.btnReport.Location = new System.Drawing.Point(694, 402);
    this.btnReport.Name = "btnReport";
    this.btnReport.Size = new System.Drawing.Size(75, 26);
    this.btnReport.TabIndex = 4;
    this.btnReport.Text = "Report";
    this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
    // 
    // btnClear
    // 
    this.btnClear.Location = new System.Drawing.Point(499, 402);
    this.btnClear.Name = "btnClear";
    this.btnClear.Size = new System.Drawing.Size(75, 26);
    this.btnClear.TabIndex = 3;
    this.btnClear.Text = "Clear";
    this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
    // 
    // FrmAnxBpUrf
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
    this.Name = "FrmAnxBpUrf";
    this.ShowIcon = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "Share  of  URF / AOP / BOI     [ B & P ]";
    this.Shown += new System.EventHandler(this.ShownFrmAnxUrf);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
    this.tabControl.ResumeLayout(false);
    this.tpUrf.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dgvUrf)).EndInit();
    this.tpUrfDed.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dgvUrfDed)).EndInit();
    this.tpAnxNote.ResumeLayout(false);
    this.tpAnxNote.PerformLayout();
    this.ResumeLayout(false);
    }
    #endregion
    private System.Windows.Forms.TabPage tpAnxNote;
    private System.Windows.Forms.ListBox lbxAnnexList;
    private System.Windows.Forms.TabPage tpUrfDed;
    private System.Windows.Forms.Label lblAnnexList;
    private System.Windows.Forms.TextBox tbAnx_Note;
    private System.Windows.Forms.Button btnAnnexList;
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Button btnReport;
    private System.Windows.Forms.TabPage tpUrf;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.Label lblUrf;
    private System.Windows.Forms.DataGridView dgvUrf;
    private System.Windows.Forms.DataGridView dgvUrfDed;
    private System.Windows.Forms.Label lblUrfDed;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcO_Desc;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcO_Amt;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescrptn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProf_Amt;
    }
}
