namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmFileRestore
    {
        private System.ComponentModel.IContainer components;
        private Label lblFileName;
        private TextBox tbFileName;
        private Button btnBrowse;
        private Label lblCustCd;
        private TextBox tbCustCd;
        private CheckBox cbxOverwrite;
        private Button btnRestore;
        private OpenFileDialog ofdRestore;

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
            this.lblFileName = new Label();
            this.tbFileName = new TextBox();
            this.btnBrowse = new Button();
            this.lblCustCd = new Label();
            this.tbCustCd = new TextBox();
            this.cbxOverwrite = new CheckBox();
            this.btnRestore = new Button();
            this.ofdRestore = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(30, 36);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Text = "Backup  File";
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new Point(140, 33);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new Size(260, 21);
            this.tbFileName.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(406, 31);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(34, 24);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.ClickBtnBrowse);
            // 
            // lblCustCd
            // 
            this.lblCustCd.AutoSize = true;
            this.lblCustCd.Location = new Point(30, 72);
            this.lblCustCd.Name = "lblCustCd";
            this.lblCustCd.Text = "Restore as FILE #";
            // 
            // tbCustCd
            // 
            this.tbCustCd.CharacterCasing = CharacterCasing.Upper;
            this.tbCustCd.Location = new Point(140, 69);
            this.tbCustCd.MaxLength = 10;
            this.tbCustCd.Name = "tbCustCd";
            this.tbCustCd.Size = new Size(120, 21);
            this.tbCustCd.TabIndex = 2;
            // 
            // cbxOverwrite
            // 
            this.cbxOverwrite.AutoSize = true;
            this.cbxOverwrite.Checked = true;
            this.cbxOverwrite.Location = new Point(280, 71);
            this.cbxOverwrite.Name = "cbxOverwrite";
            this.cbxOverwrite.TabIndex = 3;
            this.cbxOverwrite.Text = "Overwrite existing";
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new Point(140, 110);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new Size(300, 26);
            this.btnRestore.TabIndex = 4;
            this.btnRestore.Text = "R E S T O R E";
            this.btnRestore.Click += new EventHandler(this.ClickBtnRestore);
            // 
            // ofdRestore
            // 
            this.ofdRestore.Title = "Select the Backed-up FILE # for Restoration";
            // 
            // FrmFileRestore
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(479, 166);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblCustCd);
            this.Controls.Add(this.tbCustCd);
            this.Controls.Add(this.cbxOverwrite);
            this.Controls.Add(this.btnRestore);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFileRestore";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Restore  Single  FILE #";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
