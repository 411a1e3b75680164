namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmTds_MstParty
    {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tpMstParty;
        private DataGridView dgvMstParty;
        private DataGridViewComboBoxColumn dgvcPty_Type;
        private DataGridViewTextBoxColumn dgvcPty_Nm;
        private DataGridViewTextBoxColumn dgvcPan_No;
        private DataGridViewTextBoxColumn dgvcPty_Addrs;
        private DataGridViewTextBoxColumn dgvcPty_City;
        private DataGridViewTextBoxColumn dgvcPty_Pin;
        private DataGridViewTextBoxColumn dgvcPty_Tel;
        private DataGridViewTextBoxColumn dgvcEmail;
        private Button btnSave;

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
            this.tpMstParty = new TabPage();
            this.dgvMstParty = new DataGridView();
            this.dgvcPty_Type = new DataGridViewComboBoxColumn();
            this.dgvcPty_Nm = new DataGridViewTextBoxColumn();
            this.dgvcPan_No = new DataGridViewTextBoxColumn();
            this.dgvcPty_Addrs = new DataGridViewTextBoxColumn();
            this.dgvcPty_City = new DataGridViewTextBoxColumn();
            this.dgvcPty_Pin = new DataGridViewTextBoxColumn();
            this.dgvcPty_Tel = new DataGridViewTextBoxColumn();
            this.dgvcEmail = new DataGridViewTextBoxColumn();
            this.btnSave = new Button();
            this.tabControl.SuspendLayout();
            this.tpMstParty.SuspendLayout();
            ((ISupportInitialize)(this.dgvMstParty)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpMstParty);
            this.tabControl.Location = new Point(4, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(771, 392);
            this.tabControl.TabIndex = 0;
            // 
            // tpMstParty
            // 
            this.tpMstParty.Controls.Add(this.dgvMstParty);
            this.tpMstParty.Name = "tpMstParty";
            this.tpMstParty.Text = "Master  -  Party";
            // 
            // dgvMstParty
            // 
            this.dgvMstParty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstParty.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcPty_Nm,
                this.dgvcPan_No,
                this.dgvcPty_Type,
                this.dgvcPty_Addrs,
                this.dgvcPty_City,
                this.dgvcPty_Pin,
                this.dgvcPty_Tel,
                this.dgvcEmail});
            this.dgvMstParty.Dock = DockStyle.Fill;
            this.dgvMstParty.Name = "dgvMstParty";
            this.dgvMstParty.TabIndex = 0;
            this.dgvMstParty.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvMstParty.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcPty_Nm
            // 
            this.dgvcPty_Nm.DataPropertyName = "Pty_Nm";
            this.dgvcPty_Nm.HeaderText = "Name of the Party";
            this.dgvcPty_Nm.Name = "dgvcPty_Nm";
            this.dgvcPty_Nm.Width = 170;
            // 
            // dgvcPan_No
            // 
            this.dgvcPan_No.DataPropertyName = "Pan_No";
            this.dgvcPan_No.HeaderText = "PAN";
            this.dgvcPan_No.Name = "dgvcPan_No";
            this.dgvcPan_No.Width = 90;
            // 
            // dgvcPty_Addrs
            // 
            this.dgvcPty_Addrs.DataPropertyName = "Pty_Addrs";
            this.dgvcPty_Addrs.HeaderText = "Address";
            this.dgvcPty_Addrs.Name = "dgvcPty_Addrs";
            this.dgvcPty_Addrs.Width = 170;
            // 
            // dgvcPty_City
            // 
            this.dgvcPty_City.DataPropertyName = "Pty_City";
            this.dgvcPty_City.HeaderText = "City";
            this.dgvcPty_City.Name = "dgvcPty_City";
            this.dgvcPty_City.Width = 90;
            // 
            // dgvcPty_Pin
            // 
            this.dgvcPty_Pin.DataPropertyName = "Pty_Pin";
            this.dgvcPty_Pin.HeaderText = "PIN";
            this.dgvcPty_Pin.Name = "dgvcPty_Pin";
            this.dgvcPty_Pin.Width = 60;
            // 
            // dgvcPty_Tel
            // 
            this.dgvcPty_Tel.DataPropertyName = "Pty_Tel";
            this.dgvcPty_Tel.HeaderText = "Telephone";
            this.dgvcPty_Tel.Name = "dgvcPty_Tel";
            this.dgvcPty_Tel.Width = 90;
            // 
            // dgvcEmail
            // 
            this.dgvcEmail.DataPropertyName = "Email";
            this.dgvcEmail.HeaderText = "e-Mail";
            this.dgvcEmail.Name = "dgvcEmail";
            this.dgvcEmail.Width = 120;
            // 
            // dgvcPty_Type
            // 
            this.dgvcPty_Type.DataPropertyName = "Pty_Type";
            this.dgvcPty_Type.HeaderText = "Type";
            this.dgvcPty_Type.Name = "dgvcPty_Type";
            this.dgvcPty_Type.Width = 100;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(677, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // FrmTds_MstParty
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTds_MstParty";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "eTds  -  Master  -  Party";
            this.Shown += new EventHandler(this.ShownFrmMst);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpMstParty.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvMstParty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
