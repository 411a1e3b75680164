namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmAnxSalary
    {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tpSalMn;
        private TabPage tpAnxNote;
        private DataGridView dgvSalMn;
        private DataGridViewComboBoxColumn dgvcCatgory;
        private DataGridViewComboBoxColumn dgvcDrctor_YN;
        private DataGridViewTextBoxColumn dgvcCo_Name;
        private DataGridViewTextBoxColumn dgvcCo_Addrs;
        private DataGridViewTextBoxColumn dgvcMnths_Wrkd;
        private DataGridViewTextBoxColumn dgvcSal_Amt;
        private DataGridViewTextBoxColumn dgvcProf_Tax;
        private DataGridViewTextBoxColumn dgvcTDS;
        private NewPrmCtrl npcAllc;
        private TabPage tpAllc;
        private NewPrmCtrl npcPrqs;
        private TabPage tpPrqs;
        private NewPrmCtrl npcDedn;
        private TabPage tpDedn;
        private TextBox tbAnx_Note;
        private Button btnAnnexList;
        private Label lblAnnexList;
        private ListBox lbxAnnexList;
        private Label lblSalCo;
        private Button btnSave;
        private Button btnReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new TabControl();
            this.tpSalMn = new TabPage();
            this.tpAnxNote = new TabPage();
            this.dgvSalMn = new DataGridView();
            this.dgvcCatgory = new DataGridViewComboBoxColumn();
            this.dgvcDrctor_YN = new DataGridViewComboBoxColumn();
            this.dgvcCo_Name = new DataGridViewTextBoxColumn();
            this.dgvcCo_Addrs = new DataGridViewTextBoxColumn();
            this.dgvcMnths_Wrkd = new DataGridViewTextBoxColumn();
            this.dgvcSal_Amt = new DataGridViewTextBoxColumn();
            this.dgvcProf_Tax = new DataGridViewTextBoxColumn();
            this.dgvcTDS = new DataGridViewTextBoxColumn();
            this.tpAllc = new TabPage();
            this.npcAllc = new NewPrmCtrl();
            this.tpPrqs = new TabPage();
            this.npcPrqs = new NewPrmCtrl();
            this.tpDedn = new TabPage();
            this.npcDedn = new NewPrmCtrl();
            this.tbAnx_Note = new TextBox();
            this.btnAnnexList = new Button();
            this.lblAnnexList = new Label();
            this.lbxAnnexList = new ListBox();
            this.lblSalCo = new Label();
            this.btnSave = new Button();
            this.btnReport = new Button();
            this.tabControl.SuspendLayout();
            this.tpSalMn.SuspendLayout();
            this.tpAnxNote.SuspendLayout();
            ((ISupportInitialize)(this.dgvSalMn)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpSalMn);
            this.tabControl.Controls.Add(this.tpAllc);
            this.tabControl.Controls.Add(this.tpPrqs);
            this.tabControl.Controls.Add(this.tpDedn);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Location = new Point(4, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(771, 392);
            this.tabControl.TabIndex = 0;
            // 
            // tpSalMn
            // 
            this.tpSalMn.Controls.Add(this.dgvSalMn);
            this.tpSalMn.Name = "tpSalMn";
            this.tpSalMn.Text = "Employers";
            // 
            // dgvSalMn
            // 
            this.dgvSalMn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalMn.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcCo_Name,
                this.dgvcCo_Addrs,
                this.dgvcCatgory,
                this.dgvcDrctor_YN,
                this.dgvcMnths_Wrkd,
                this.dgvcSal_Amt,
                this.dgvcProf_Tax,
                this.dgvcTDS});
            this.dgvSalMn.Dock = DockStyle.Fill;
            this.dgvSalMn.MultiSelect = false;
            this.dgvSalMn.Name = "dgvSalMn";
            this.dgvSalMn.TabIndex = 0;
            this.dgvSalMn.RowEnter += new DataGridViewCellEventHandler(this.RowEnterDgvSalMn);
            this.dgvSalMn.CellValidating += new DataGridViewCellValidatingEventHandler(this.CellVldtgDgvSalMn);
            this.dgvSalMn.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSalMn.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcCo_Name
            // 
            this.dgvcCo_Name.DataPropertyName = "Co_Name";
            this.dgvcCo_Name.HeaderText = "Name of the Employer";
            this.dgvcCo_Name.Name = "dgvcCo_Name";
            this.dgvcCo_Name.Width = 160;
            // 
            // dgvcCo_Addrs
            // 
            this.dgvcCo_Addrs.DataPropertyName = "Co_Addrs";
            this.dgvcCo_Addrs.HeaderText = "Address";
            this.dgvcCo_Addrs.Name = "dgvcCo_Addrs";
            this.dgvcCo_Addrs.Width = 170;
            // 
            // dgvcMnths_Wrkd
            // 
            this.dgvcMnths_Wrkd.DataPropertyName = "Mnths_Wrkd";
            this.dgvcMnths_Wrkd.HeaderText = "Months";
            this.dgvcMnths_Wrkd.Name = "dgvcMnths_Wrkd";
            this.dgvcMnths_Wrkd.Width = 50;
            // 
            // dgvcSal_Amt
            // 
            this.dgvcSal_Amt.DataPropertyName = "Sal_Amt";
            this.dgvcSal_Amt.HeaderText = "Salary";
            this.dgvcSal_Amt.Name = "dgvcSal_Amt";
            this.dgvcSal_Amt.Width = 90;
            // 
            // dgvcProf_Tax
            // 
            this.dgvcProf_Tax.DataPropertyName = "Prof_Tax";
            this.dgvcProf_Tax.HeaderText = "Prof. Tax";
            this.dgvcProf_Tax.Name = "dgvcProf_Tax";
            this.dgvcProf_Tax.Width = 70;
            // 
            // dgvcTDS
            // 
            this.dgvcTDS.DataPropertyName = "TDS";
            this.dgvcTDS.HeaderText = "TDS";
            this.dgvcTDS.Name = "dgvcTDS";
            this.dgvcTDS.Width = 80;
            // 
            // dgvcCatgory
            // 
            this.dgvcCatgory.DataPropertyName = "Catgory";
            this.dgvcCatgory.HeaderText = "Employer";
            this.dgvcCatgory.Name = "dgvcCatgory";
            this.dgvcCatgory.Width = 100;
            // 
            // dgvcDrctor_YN
            // 
            this.dgvcDrctor_YN.DataPropertyName = "Drctor_YN";
            this.dgvcDrctor_YN.HeaderText = "Director ?";
            this.dgvcDrctor_YN.Name = "dgvcDrctor_YN";
            this.dgvcDrctor_YN.Width = 60;
            // 
            // tpAllc
            // 
            this.tpAllc.Controls.Add(this.npcAllc);
            this.tpAllc.Name = "tpAllc";
            this.tpAllc.Text = "Allowances";
            // 
            // npcAllc
            // 
            this.npcAllc.Dock = DockStyle.Fill;
            this.npcAllc.Name = "npcAllc";
            this.npcAllc.TabIndex = 0;
            this.npcAllc.ValidateData += new NewPrmCtrlEventHandler(this.ValidateDataNpc);
            // 
            // tpPrqs
            // 
            this.tpPrqs.Controls.Add(this.npcPrqs);
            this.tpPrqs.Name = "tpPrqs";
            this.tpPrqs.Text = "Perquisites";
            // 
            // npcPrqs
            // 
            this.npcPrqs.Dock = DockStyle.Fill;
            this.npcPrqs.Name = "npcPrqs";
            this.npcPrqs.TabIndex = 0;
            this.npcPrqs.ValidateData += new NewPrmCtrlEventHandler(this.ValidateDataNpc);
            // 
            // tpDedn
            // 
            this.tpDedn.Controls.Add(this.npcDedn);
            this.tpDedn.Name = "tpDedn";
            this.tpDedn.Text = "Deductions";
            // 
            // npcDedn
            // 
            this.npcDedn.Dock = DockStyle.Fill;
            this.npcDedn.Name = "npcDedn";
            this.npcDedn.TabIndex = 0;
            this.npcDedn.ValidateData += new NewPrmCtrlEventHandler(this.ValidateDataNpc);
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Text = "Annexure  Notes";
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Location = new Point(16, 16);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = ScrollBars.Vertical;
            this.tbAnx_Note.Size = new Size(500, 330);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Location = new Point(530, 16);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new Size(100, 26);
            this.btnAnnexList.TabIndex = 1;
            this.btnAnnexList.Text = "Notes List";
            this.btnAnnexList.Click += new EventHandler(this.ClickBtnAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.AutoSize = true;
            this.lblAnnexList.Location = new Point(530, 50);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Text = "Double click to add";
            this.lblAnnexList.Visible = false;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.Location = new Point(530, 70);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new Size(220, 276);
            this.lbxAnnexList.TabIndex = 2;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new EventHandler(this.DblClickLbxAnnexList);
            // 
            // lblSalCo
            // 
            this.lblSalCo.Location = new Point(8, 403);
            this.lblSalCo.Name = "lblSalCo";
            this.lblSalCo.Size = new Size(540, 26);
            this.lblSalCo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(575, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // btnReport
            // 
            this.btnReport.Location = new Point(677, 403);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 26);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new EventHandler(this.ClickBtnReport);
            // 
            // FrmAnxSalary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.lblSalCo);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxSalary";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Salary";
            this.Shown += new EventHandler(this.ShownFrmAnxSalary);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpSalMn.ResumeLayout(false);
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            ((ISupportInitialize)(this.dgvSalMn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
