namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmAnxUnAbsLoss
    {
        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage tpUal;
        private DataGridView dgvUal;
        private DataGridViewTextBoxColumn dgvcAss_Yr3;
        private DataGridViewTextBoxColumn dgvcHp_L;
        private DataGridViewTextBoxColumn dgvcBusns_L;
        private DataGridViewTextBoxColumn dgvcSpec_L;
        private DataGridViewTextBoxColumn dgvcDprctn_L;
        private DataGridViewTextBoxColumn dgvcS_Term_L;
        private DataGridViewTextBoxColumn dgvcL_Term_L;
        private DataGridViewTextBoxColumn dgvcIfos_L;
        private DataGridViewTextBoxColumn dgvcR_Horse_L;
        private DataGridViewTextBoxColumn dgvcAlwc_35_4_L;
        private DataGridViewTextBoxColumn dgvcMat;
        private DataGridViewTextBoxColumn dgvcRtrn_Filed_Dt_Str;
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
            this.tpUal = new TabPage();
            this.dgvUal = new DataGridView();
            this.dgvcAss_Yr3 = new DataGridViewTextBoxColumn();
            this.dgvcHp_L = new DataGridViewTextBoxColumn();
            this.dgvcBusns_L = new DataGridViewTextBoxColumn();
            this.dgvcSpec_L = new DataGridViewTextBoxColumn();
            this.dgvcDprctn_L = new DataGridViewTextBoxColumn();
            this.dgvcS_Term_L = new DataGridViewTextBoxColumn();
            this.dgvcL_Term_L = new DataGridViewTextBoxColumn();
            this.dgvcIfos_L = new DataGridViewTextBoxColumn();
            this.dgvcR_Horse_L = new DataGridViewTextBoxColumn();
            this.dgvcAlwc_35_4_L = new DataGridViewTextBoxColumn();
            this.dgvcMat = new DataGridViewTextBoxColumn();
            this.dgvcRtrn_Filed_Dt_Str = new DataGridViewTextBoxColumn();
            this.btnSave = new Button();
            this.btnReport = new Button();
            this.tabControl.SuspendLayout();
            this.tpUal.SuspendLayout();
            ((ISupportInitialize)(this.dgvUal)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpUal);
            this.tabControl.Location = new Point(4, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(771, 392);
            this.tabControl.TabIndex = 0;
            // 
            // tpUal
            // 
            this.tpUal.Controls.Add(this.dgvUal);
            this.tpUal.Name = "tpUal";
            this.tpUal.Text = "Unabsorbed  Losses  /  Allowances  brought  forward";
            // 
            // dgvUal
            // 
            this.dgvUal.AllowUserToAddRows = false;
            this.dgvUal.AllowUserToDeleteRows = false;
            this.dgvUal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUal.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcAss_Yr3,
                this.dgvcHp_L,
                this.dgvcBusns_L,
                this.dgvcSpec_L,
                this.dgvcDprctn_L,
                this.dgvcS_Term_L,
                this.dgvcL_Term_L,
                this.dgvcIfos_L,
                this.dgvcR_Horse_L,
                this.dgvcAlwc_35_4_L,
                this.dgvcMat,
                this.dgvcRtrn_Filed_Dt_Str});
            this.dgvUal.Dock = DockStyle.Fill;
            this.dgvUal.Name = "dgvUal";
            this.dgvUal.TabIndex = 0;
            this.dgvUal.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcAss_Yr3
            // 
            this.dgvcAss_Yr3.DataPropertyName = "Ass_Yr3";
            this.dgvcAss_Yr3.HeaderText = "Ass. Year";
            this.dgvcAss_Yr3.Name = "dgvcAss_Yr3";
            this.dgvcAss_Yr3.ReadOnly = true;
            this.dgvcAss_Yr3.Width = 70;
            // 
            // dgvcHp_L
            // 
            this.dgvcHp_L.DataPropertyName = "Hp_L";
            this.dgvcHp_L.HeaderText = "House Property";
            this.dgvcHp_L.Name = "dgvcHp_L";
            this.dgvcHp_L.Width = 90;
            // 
            // dgvcBusns_L
            // 
            this.dgvcBusns_L.DataPropertyName = "Busns_L";
            this.dgvcBusns_L.HeaderText = "Business";
            this.dgvcBusns_L.Name = "dgvcBusns_L";
            this.dgvcBusns_L.Width = 90;
            // 
            // dgvcSpec_L
            // 
            this.dgvcSpec_L.DataPropertyName = "Spec_L";
            this.dgvcSpec_L.HeaderText = "Speculation";
            this.dgvcSpec_L.Name = "dgvcSpec_L";
            this.dgvcSpec_L.Width = 90;
            // 
            // dgvcDprctn_L
            // 
            this.dgvcDprctn_L.DataPropertyName = "Dprctn_L";
            this.dgvcDprctn_L.HeaderText = "Depreciation";
            this.dgvcDprctn_L.Name = "dgvcDprctn_L";
            this.dgvcDprctn_L.Width = 90;
            // 
            // dgvcS_Term_L
            // 
            this.dgvcS_Term_L.DataPropertyName = "S_Term_L";
            this.dgvcS_Term_L.HeaderText = "Short Term C.G.";
            this.dgvcS_Term_L.Name = "dgvcS_Term_L";
            this.dgvcS_Term_L.Width = 90;
            // 
            // dgvcL_Term_L
            // 
            this.dgvcL_Term_L.DataPropertyName = "L_Term_L";
            this.dgvcL_Term_L.HeaderText = "Long Term C.G.";
            this.dgvcL_Term_L.Name = "dgvcL_Term_L";
            this.dgvcL_Term_L.Width = 90;
            // 
            // dgvcIfos_L
            // 
            this.dgvcIfos_L.DataPropertyName = "Ifos_L";
            this.dgvcIfos_L.HeaderText = "Other Sources";
            this.dgvcIfos_L.Name = "dgvcIfos_L";
            this.dgvcIfos_L.Width = 90;
            // 
            // dgvcR_Horse_L
            // 
            this.dgvcR_Horse_L.DataPropertyName = "R_Horse_L";
            this.dgvcR_Horse_L.HeaderText = "Race Horses";
            this.dgvcR_Horse_L.Name = "dgvcR_Horse_L";
            this.dgvcR_Horse_L.Width = 90;
            // 
            // dgvcAlwc_35_4_L
            // 
            this.dgvcAlwc_35_4_L.DataPropertyName = "Alwc_35_4_L";
            this.dgvcAlwc_35_4_L.HeaderText = "Allowance 35(4)";
            this.dgvcAlwc_35_4_L.Name = "dgvcAlwc_35_4_L";
            this.dgvcAlwc_35_4_L.Width = 90;
            // 
            // dgvcMat
            // 
            this.dgvcMat.DataPropertyName = "Mat";
            this.dgvcMat.HeaderText = "MAT Credit";
            this.dgvcMat.Name = "dgvcMat";
            this.dgvcMat.Width = 90;
            // 
            // dgvcRtrn_Filed_Dt_Str
            // 
            this.dgvcRtrn_Filed_Dt_Str.DataPropertyName = "Rtrn_Filed_Dt_Str";
            this.dgvcRtrn_Filed_Dt_Str.HeaderText = "Return Filed on";
            this.dgvcRtrn_Filed_Dt_Str.Name = "dgvcRtrn_Filed_Dt_Str";
            this.dgvcRtrn_Filed_Dt_Str.Width = 90;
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
            // FrmAnxUnAbsLoss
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
            this.Name = "FrmAnxUnAbsLoss";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Unabsorbed  Losses";
            this.Shown += new EventHandler(this.ShownFrmAnxUnAbsLoss);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpUal.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvUal)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
