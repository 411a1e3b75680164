namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmFileBackup
    {
        private System.ComponentModel.IContainer components;
        private Label lblCustCd;
        private ComboBox cmbCustCd;
        private Label lblFileName;
        private TextBox tbFileName;
        private Button btnBrowse;
        private Button btnBackup;
        private SaveFileDialog sfdBackup;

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
            this.lblCustCd = new Label();
            this.cmbCustCd = new ComboBox();
            this.lblFileName = new Label();
            this.tbFileName = new TextBox();
            this.btnBrowse = new Button();
            this.btnBackup = new Button();
            this.sfdBackup = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblCustCd
            // 
            this.lblCustCd.AutoSize = true;
            this.lblCustCd.Location = new Point(30, 36);
            this.lblCustCd.Name = "lblCustCd";
            this.lblCustCd.Text = "FILE #";
            // 
            // cmbCustCd
            // 
            this.cmbCustCd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCustCd.Location = new Point(140, 33);
            this.cmbCustCd.Name = "cmbCustCd";
            this.cmbCustCd.Size = new Size(300, 21);
            this.cmbCustCd.TabIndex = 0;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(30, 72);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Text = "Backup  File";
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new Point(140, 69);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new Size(260, 21);
            this.tbFileName.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(406, 67);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(34, 24);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.ClickBtnBrowse);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new Point(140, 110);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new Size(300, 26);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "B A C K U P";
            this.btnBackup.Click += new EventHandler(this.ClickBtnBackup);
            // 
            // sfdBackup
            // 
            this.sfdBackup.Title = "Save the Backup of the FILE # as";
            // 
            // FrmFileBackup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(479, 166);
            this.Controls.Add(this.lblCustCd);
            this.Controls.Add(this.cmbCustCd);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnBackup);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFileBackup";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Backup  Single  FILE #";
            this.Shown += new EventHandler(this.ShownFrmFileBackup);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
