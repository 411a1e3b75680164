namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmAnxHp
    {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tpHp;
        private TabPage tpHpDedn;
        private TabPage tpAnxNote;
        private DataGridView dgvHp;
        private DataGridViewTextBoxColumn dgvcHp_Name;
        private DataGridViewTextBoxColumn dgvcHp_Addrs;
        private DataGridViewTextBoxColumn dgvcHp_NRV;
        private DataGridViewTextBoxColumn dgvcRent_UnRealised;
        private DataGridViewTextBoxColumn dgvcHp_MuncplTax;
        private DataGridViewTextBoxColumn dgvcTds;
        private DataGridViewTextBoxColumn dgvcHp_Arr_25A;
        private DataGridViewTextBoxColumn dgvcHp_Arr_25B;
        private DataGridViewCheckBoxColumn dgvcHp_Repairs_Chk;
        private Label lblHpDedn;
        private DataGridView dgvHpDedn;
        private DataGridViewComboBoxColumn dgvcP_Fix_Cd;
        private DataGridViewTextBoxColumn dgvcO_Desc;
        private DataGridViewTextBoxColumn dgvcO_Amt1;
        private DataGridViewTextBoxColumn dgvcO_Amt2;
        private TextBox tbAnx_Note;
        private Button btnAnnexList;
        private Label lblAnnexList;
        private ListBox lbxAnnexList;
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
            this.tpHp = new TabPage();
            this.tpHpDedn = new TabPage();
            this.tpAnxNote = new TabPage();
            this.dgvHp = new DataGridView();
            this.dgvcHp_Name = new DataGridViewTextBoxColumn();
            this.dgvcHp_Addrs = new DataGridViewTextBoxColumn();
            this.dgvcHp_NRV = new DataGridViewTextBoxColumn();
            this.dgvcRent_UnRealised = new DataGridViewTextBoxColumn();
            this.dgvcHp_MuncplTax = new DataGridViewTextBoxColumn();
            this.dgvcTds = new DataGridViewTextBoxColumn();
            this.dgvcHp_Arr_25A = new DataGridViewTextBoxColumn();
            this.dgvcHp_Arr_25B = new DataGridViewTextBoxColumn();
            this.dgvcHp_Repairs_Chk = new DataGridViewCheckBoxColumn();
            this.lblHpDedn = new Label();
            this.dgvHpDedn = new DataGridView();
            this.dgvcP_Fix_Cd = new DataGridViewComboBoxColumn();
            this.dgvcO_Desc = new DataGridViewTextBoxColumn();
            this.dgvcO_Amt1 = new DataGridViewTextBoxColumn();
            this.dgvcO_Amt2 = new DataGridViewTextBoxColumn();
            this.tbAnx_Note = new TextBox();
            this.btnAnnexList = new Button();
            this.lblAnnexList = new Label();
            this.lbxAnnexList = new ListBox();
            this.btnSave = new Button();
            this.btnReport = new Button();
            this.tabControl.SuspendLayout();
            this.tpHp.SuspendLayout();
            this.tpHpDedn.SuspendLayout();
            this.tpAnxNote.SuspendLayout();
            ((ISupportInitialize)(this.dgvHp)).BeginInit();
            ((ISupportInitialize)(this.dgvHpDedn)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpHp);
            this.tabControl.Controls.Add(this.tpHpDedn);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Location = new Point(4, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(771, 392);
            this.tabControl.TabIndex = 0;
            // 
            // tpHp
            // 
            this.tpHp.Controls.Add(this.dgvHp);
            this.tpHp.Name = "tpHp";
            this.tpHp.Text = "House  Properties";
            // 
            // tpHpDedn
            // 
            this.tpHpDedn.Controls.Add(this.dgvHpDedn);
            this.tpHpDedn.Controls.Add(this.lblHpDedn);
            this.tpHpDedn.Name = "tpHpDedn";
            this.tpHpDedn.Text = "Deductions  u/s 24";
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
            // dgvHp
            // 
            this.dgvHp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHp.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcHp_Name,
                this.dgvcHp_Addrs,
                this.dgvcHp_NRV,
                this.dgvcRent_UnRealised,
                this.dgvcHp_MuncplTax,
                this.dgvcTds,
                this.dgvcHp_Arr_25A,
                this.dgvcHp_Arr_25B,
                this.dgvcHp_Repairs_Chk});
            this.dgvHp.Dock = DockStyle.Fill;
            this.dgvHp.MultiSelect = false;
            this.dgvHp.Name = "dgvHp";
            this.dgvHp.TabIndex = 0;
            this.dgvHp.RowEnter += new DataGridViewCellEventHandler(this.RowEnterDgvHp);
            this.dgvHp.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvHp.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcHp_Name
            // 
            this.dgvcHp_Name.DataPropertyName = "Hp_Name";
            this.dgvcHp_Name.HeaderText = "Name of the Property";
            this.dgvcHp_Name.Name = "dgvcHp_Name";
            this.dgvcHp_Name.Width = 150;
            // 
            // dgvcHp_Addrs
            // 
            this.dgvcHp_Addrs.DataPropertyName = "Hp_Addrs";
            this.dgvcHp_Addrs.HeaderText = "Address";
            this.dgvcHp_Addrs.Name = "dgvcHp_Addrs";
            this.dgvcHp_Addrs.Width = 180;
            // 
            // dgvcHp_NRV
            // 
            this.dgvcHp_NRV.DataPropertyName = "Hp_NRV";
            this.dgvcHp_NRV.HeaderText = "Annual Value / Rent";
            this.dgvcHp_NRV.Name = "dgvcHp_NRV";
            this.dgvcHp_NRV.Width = 90;
            // 
            // dgvcRent_UnRealised
            // 
            this.dgvcRent_UnRealised.DataPropertyName = "Rent_UnRealised";
            this.dgvcRent_UnRealised.HeaderText = "Unrealised Rent";
            this.dgvcRent_UnRealised.Name = "dgvcRent_UnRealised";
            this.dgvcRent_UnRealised.Width = 80;
            // 
            // dgvcHp_MuncplTax
            // 
            this.dgvcHp_MuncplTax.DataPropertyName = "Hp_MuncplTax";
            this.dgvcHp_MuncplTax.HeaderText = "Municipal Tax";
            this.dgvcHp_MuncplTax.Name = "dgvcHp_MuncplTax";
            this.dgvcHp_MuncplTax.Width = 80;
            // 
            // dgvcTds
            // 
            this.dgvcTds.DataPropertyName = "Tds";
            this.dgvcTds.HeaderText = "TDS";
            this.dgvcTds.Name = "dgvcTds";
            this.dgvcTds.Width = 70;
            // 
            // dgvcHp_Arr_25A
            // 
            this.dgvcHp_Arr_25A.DataPropertyName = "Hp_Arr_25A";
            this.dgvcHp_Arr_25A.HeaderText = "Arrears 25A";
            this.dgvcHp_Arr_25A.Name = "dgvcHp_Arr_25A";
            this.dgvcHp_Arr_25A.Width = 70;
            // 
            // dgvcHp_Arr_25B
            // 
            this.dgvcHp_Arr_25B.DataPropertyName = "Hp_Arr_25B";
            this.dgvcHp_Arr_25B.HeaderText = "Arrears 25B";
            this.dgvcHp_Arr_25B.Name = "dgvcHp_Arr_25B";
            this.dgvcHp_Arr_25B.Width = 70;
            // 
            // dgvcHp_Repairs_Chk
            // 
            this.dgvcHp_Repairs_Chk.DataPropertyName = "Hp_Repairs_Chk";
            this.dgvcHp_Repairs_Chk.HeaderText = "Repairs by Tenant";
            this.dgvcHp_Repairs_Chk.Name = "dgvcHp_Repairs_Chk";
            this.dgvcHp_Repairs_Chk.Width = 70;
            // 
            // lblHpDedn
            // 
            this.lblHpDedn.Dock = DockStyle.Top;
            this.lblHpDedn.Name = "lblHpDedn";
            this.lblHpDedn.Size = new Size(763, 24);
            this.lblHpDedn.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvHpDedn
            // 
            this.dgvHpDedn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHpDedn.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcP_Fix_Cd,
                this.dgvcO_Desc,
                this.dgvcO_Amt1,
                this.dgvcO_Amt2});
            this.dgvHpDedn.Dock = DockStyle.Fill;
            this.dgvHpDedn.Name = "dgvHpDedn";
            this.dgvHpDedn.TabIndex = 0;
            this.dgvHpDedn.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvHpDedn.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcP_Fix_Cd
            // 
            this.dgvcP_Fix_Cd.DataPropertyName = "P_Fix_Cd";
            this.dgvcP_Fix_Cd.HeaderText = "Deduction";
            this.dgvcP_Fix_Cd.Name = "dgvcP_Fix_Cd";
            this.dgvcP_Fix_Cd.Width = 200;
            // 
            // dgvcO_Desc
            // 
            this.dgvcO_Desc.DataPropertyName = "O_Desc";
            this.dgvcO_Desc.HeaderText = "Particulars";
            this.dgvcO_Desc.Name = "dgvcO_Desc";
            this.dgvcO_Desc.Width = 250;
            // 
            // dgvcO_Amt1
            // 
            this.dgvcO_Amt1.DataPropertyName = "O_Amt1";
            this.dgvcO_Amt1.HeaderText = "Amount";
            this.dgvcO_Amt1.Name = "dgvcO_Amt1";
            this.dgvcO_Amt1.Width = 100;
            // 
            // dgvcO_Amt2
            // 
            this.dgvcO_Amt2.DataPropertyName = "O_Amt2";
            this.dgvcO_Amt2.HeaderText = "Interest after 1/4/1999";
            this.dgvcO_Amt2.Name = "dgvcO_Amt2";
            this.dgvcO_Amt2.Width = 100;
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
            // FrmAnxHp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxHp";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "House  Property";
            this.Shown += new EventHandler(this.ShownFrmAnxHp);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpHp.ResumeLayout(false);
            this.tpHpDedn.ResumeLayout(false);
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            ((ISupportInitialize)(this.dgvHp)).EndInit();
            ((ISupportInitialize)(this.dgvHpDedn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
