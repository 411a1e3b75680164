namespace cyraVel.Forms0708
{
    partial class FrmAdminUtils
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbxRestore = new System.Windows.Forms.GroupBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.gbxRestoreSingle = new System.Windows.Forms.GroupBox();
            this.btnRestoreSingle = new System.Windows.Forms.Button();
            this.gbxBackupSingle = new System.Windows.Forms.GroupBox();
            this.btnBackupSingle = new System.Windows.Forms.Button();
            this.gbxMigrate = new System.Windows.Forms.GroupBox();
            this.btnMigrate = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpChangeFileNo = new System.Windows.Forms.TabPage();
            this.lblChangeFileNoNew = new System.Windows.Forms.Label();
            this.lblChangeFileNoOld = new System.Windows.Forms.Label();
            this.tbChangeFileNoOld = new System.Windows.Forms.TextBox();
            this.btnChangeFileNo = new System.Windows.Forms.Button();
            this.tbChangeFileNoNew = new System.Windows.Forms.TextBox();
            this.tpLockFileNo = new System.Windows.Forms.TabPage();
            this.lblLockFileNoPwd = new System.Windows.Forms.Label();
            this.lblLockFileNo = new System.Windows.Forms.Label();
            this.btnLockFileNo = new System.Windows.Forms.Button();
            this.cbxLockFileNoRetFnl = new System.Windows.Forms.CheckBox();
            this.tbLockFileNoPwd = new System.Windows.Forms.TextBox();
            this.tbLockFileNo = new System.Windows.Forms.TextBox();
            this.btnDeleteFileNo = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.gbxRestore.SuspendLayout();
            this.gbxRestoreSingle.SuspendLayout();
            this.gbxBackupSingle.SuspendLayout();
            this.gbxMigrate.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpChangeFileNo.SuspendLayout();
            this.tpLockFileNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panel1.Controls.Add(this.gbxRestore);
            this.panel1.Controls.Add(this.gbxRestoreSingle);
            this.panel1.Controls.Add(this.gbxBackupSingle);
            this.panel1.Controls.Add(this.gbxMigrate);
            this.panel1.Location = new System.Drawing.Point(19, 276);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(479, 81);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            // 
            // gbxRestore
            // 
            this.gbxRestore.BackColor = System.Drawing.Color.Wheat;
            this.gbxRestore.Controls.Add(this.btnRestore);
            this.gbxRestore.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxRestore.ForeColor = System.Drawing.Color.Blue;
            this.gbxRestore.Location = new System.Drawing.Point(257, 3);
            this.gbxRestore.Name = "gbxRestore";
            this.gbxRestore.Size = new System.Drawing.Size(106, 72);
            this.gbxRestore.TabIndex = 21;
            this.gbxRestore.TabStop = false;
            this.gbxRestore.Text = "Restore";
            this.gbxRestore.Visible = false;
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.Color.Tan;
            this.btnRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRestore.Location = new System.Drawing.Point(7, 32);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(89, 23);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "Restore Data";
            this.btnRestore.UseVisualStyleBackColor = false;
            // 
            // gbxRestoreSingle
            // 
            this.gbxRestoreSingle.BackColor = System.Drawing.Color.Wheat;
            this.gbxRestoreSingle.Controls.Add(this.btnRestoreSingle);
            this.gbxRestoreSingle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxRestoreSingle.ForeColor = System.Drawing.Color.Blue;
            this.gbxRestoreSingle.Location = new System.Drawing.Point(359, 3);
            this.gbxRestoreSingle.Name = "gbxRestoreSingle";
            this.gbxRestoreSingle.Size = new System.Drawing.Size(106, 72);
            this.gbxRestoreSingle.TabIndex = 26;
            this.gbxRestoreSingle.TabStop = false;
            this.gbxRestoreSingle.Text = "Restore File #";
            this.gbxRestoreSingle.Visible = false;
            // 
            // btnRestoreSingle
            // 
            this.btnRestoreSingle.BackColor = System.Drawing.Color.Tan;
            this.btnRestoreSingle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreSingle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRestoreSingle.Location = new System.Drawing.Point(7, 32);
            this.btnRestoreSingle.Name = "btnRestoreSingle";
            this.btnRestoreSingle.Size = new System.Drawing.Size(87, 23);
            this.btnRestoreSingle.TabIndex = 1;
            this.btnRestoreSingle.Text = "Restore";
            this.btnRestoreSingle.UseVisualStyleBackColor = false;
            // 
            // gbxBackupSingle
            // 
            this.gbxBackupSingle.BackColor = System.Drawing.Color.Wheat;
            this.gbxBackupSingle.Controls.Add(this.btnBackupSingle);
            this.gbxBackupSingle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxBackupSingle.ForeColor = System.Drawing.Color.Blue;
            this.gbxBackupSingle.Location = new System.Drawing.Point(129, 3);
            this.gbxBackupSingle.Name = "gbxBackupSingle";
            this.gbxBackupSingle.Size = new System.Drawing.Size(120, 72);
            this.gbxBackupSingle.TabIndex = 25;
            this.gbxBackupSingle.TabStop = false;
            this.gbxBackupSingle.Text = "Backup File #";
            this.gbxBackupSingle.Visible = false;
            // 
            // btnBackupSingle
            // 
            this.btnBackupSingle.BackColor = System.Drawing.Color.Tan;
            this.btnBackupSingle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackupSingle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBackupSingle.Location = new System.Drawing.Point(10, 32);
            this.btnBackupSingle.Name = "btnBackupSingle";
            this.btnBackupSingle.Size = new System.Drawing.Size(87, 23);
            this.btnBackupSingle.TabIndex = 0;
            this.btnBackupSingle.Text = "Back-Up";
            this.btnBackupSingle.UseVisualStyleBackColor = false;
            // 
            // gbxMigrate
            // 
            this.gbxMigrate.BackColor = System.Drawing.Color.Wheat;
            this.gbxMigrate.Controls.Add(this.btnMigrate);
            this.gbxMigrate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxMigrate.ForeColor = System.Drawing.Color.Blue;
            this.gbxMigrate.Location = new System.Drawing.Point(3, 3);
            this.gbxMigrate.Name = "gbxMigrate";
            this.gbxMigrate.Size = new System.Drawing.Size(119, 72);
            this.gbxMigrate.TabIndex = 24;
            this.gbxMigrate.TabStop = false;
            this.gbxMigrate.Text = "DOS Migration";
            this.gbxMigrate.Visible = false;
            // 
            // btnMigrate
            // 
            this.btnMigrate.BackColor = System.Drawing.Color.Tan;
            this.btnMigrate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMigrate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMigrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMigrate.Location = new System.Drawing.Point(7, 32);
            this.btnMigrate.Name = "btnMigrate";
            this.btnMigrate.Size = new System.Drawing.Size(84, 23);
            this.btnMigrate.TabIndex = 0;
            this.btnMigrate.Text = "Migrate";
            this.btnMigrate.UseVisualStyleBackColor = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "bk";
            this.openFileDialog.Filter = "iTax Backup|*.bk";
            this.openFileDialog.Title = "Select Backup File for Restore";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "bk";
            this.saveFileDialog.Title = "Save Backup File As";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpChangeFileNo);
            this.tabControl.Controls.Add(this.tpLockFileNo);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(14, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(489, 248);
            this.tabControl.TabIndex = 1;
            // 
            // tpChangeFileNo
            // 
            this.tpChangeFileNo.Controls.Add(this.btnDeleteFileNo);
            this.tpChangeFileNo.Controls.Add(this.lblChangeFileNoNew);
            this.tpChangeFileNo.Controls.Add(this.lblChangeFileNoOld);
            this.tpChangeFileNo.Controls.Add(this.tbChangeFileNoOld);
            this.tpChangeFileNo.Controls.Add(this.btnChangeFileNo);
            this.tpChangeFileNo.Controls.Add(this.tbChangeFileNoNew);
            this.tpChangeFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpChangeFileNo.Location = new System.Drawing.Point(4, 22);
            this.tpChangeFileNo.Name = "tpChangeFileNo";
            this.tpChangeFileNo.Padding = new System.Windows.Forms.Padding(3);
            this.tpChangeFileNo.Size = new System.Drawing.Size(481, 222);
            this.tpChangeFileNo.TabIndex = 0;
            this.tpChangeFileNo.Text = "Alter File #";
            this.tpChangeFileNo.UseVisualStyleBackColor = true;
            // 
            // lblChangeFileNoNew
            // 
            this.lblChangeFileNoNew.AutoSize = true;
            this.lblChangeFileNoNew.Location = new System.Drawing.Point(47, 87);
            this.lblChangeFileNoNew.Name = "lblChangeFileNoNew";
            this.lblChangeFileNoNew.Size = new System.Drawing.Size(75, 13);
            this.lblChangeFileNoNew.TabIndex = 5;
            this.lblChangeFileNoNew.Text = "New File #";
            // 
            // lblChangeFileNoOld
            // 
            this.lblChangeFileNoOld.AutoSize = true;
            this.lblChangeFileNoOld.Location = new System.Drawing.Point(52, 41);
            this.lblChangeFileNoOld.Name = "lblChangeFileNoOld";
            this.lblChangeFileNoOld.Size = new System.Drawing.Size(69, 13);
            this.lblChangeFileNoOld.TabIndex = 4;
            this.lblChangeFileNoOld.Text = "Old File #";
            // 
            // tbChangeFileNoOld
            // 
            this.tbChangeFileNoOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbChangeFileNoOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChangeFileNoOld.Location = new System.Drawing.Point(140, 37);
            this.tbChangeFileNoOld.MaxLength = 7;
            this.tbChangeFileNoOld.Name = "tbChangeFileNoOld";
            this.tbChangeFileNoOld.Size = new System.Drawing.Size(230, 20);
            this.tbChangeFileNoOld.TabIndex = 3;
            this.tbChangeFileNoOld.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // btnChangeFileNo
            // 
            this.btnChangeFileNo.Location = new System.Drawing.Point(50, 172);
            this.btnChangeFileNo.Name = "btnChangeFileNo";
            this.btnChangeFileNo.Size = new System.Drawing.Size(141, 25);
            this.btnChangeFileNo.TabIndex = 2;
            this.btnChangeFileNo.Text = "Change  File #";
            this.btnChangeFileNo.UseVisualStyleBackColor = true;
            this.btnChangeFileNo.Click += new System.EventHandler(this.ClickBtnChangeFileNo);
            // 
            // tbChangeFileNoNew
            // 
            this.tbChangeFileNoNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbChangeFileNoNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChangeFileNoNew.Location = new System.Drawing.Point(140, 83);
            this.tbChangeFileNoNew.MaxLength = 7;
            this.tbChangeFileNoNew.Name = "tbChangeFileNoNew";
            this.tbChangeFileNoNew.Size = new System.Drawing.Size(230, 20);
            this.tbChangeFileNoNew.TabIndex = 1;
            this.tbChangeFileNoNew.Validating += new System.ComponentModel.CancelEventHandler(this.VlgTbChangeFileNoNew);
            // 
            // tpLockFileNo
            // 
            this.tpLockFileNo.Controls.Add(this.lblLockFileNoPwd);
            this.tpLockFileNo.Controls.Add(this.lblLockFileNo);
            this.tpLockFileNo.Controls.Add(this.btnLockFileNo);
            this.tpLockFileNo.Controls.Add(this.cbxLockFileNoRetFnl);
            this.tpLockFileNo.Controls.Add(this.tbLockFileNoPwd);
            this.tpLockFileNo.Controls.Add(this.tbLockFileNo);
            this.tpLockFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpLockFileNo.Location = new System.Drawing.Point(4, 22);
            this.tpLockFileNo.Name = "tpLockFileNo";
            this.tpLockFileNo.Padding = new System.Windows.Forms.Padding(3);
            this.tpLockFileNo.Size = new System.Drawing.Size(481, 222);
            this.tpLockFileNo.TabIndex = 1;
            this.tpLockFileNo.Text = "Lock File #";
            this.tpLockFileNo.UseVisualStyleBackColor = true;
            // 
            // lblLockFileNoPwd
            // 
            this.lblLockFileNoPwd.AutoSize = true;
            this.lblLockFileNoPwd.Location = new System.Drawing.Point(37, 78);
            this.lblLockFileNoPwd.Name = "lblLockFileNoPwd";
            this.lblLockFileNoPwd.Size = new System.Drawing.Size(69, 13);
            this.lblLockFileNoPwd.TabIndex = 5;
            this.lblLockFileNoPwd.Text = "Password";
            // 
            // lblLockFileNo
            // 
            this.lblLockFileNo.AutoSize = true;
            this.lblLockFileNo.Location = new System.Drawing.Point(68, 38);
            this.lblLockFileNo.Name = "lblLockFileNo";
            this.lblLockFileNo.Size = new System.Drawing.Size(44, 13);
            this.lblLockFileNo.TabIndex = 4;
            this.lblLockFileNo.Text = "File #";
            // 
            // btnLockFileNo
            // 
            this.btnLockFileNo.Location = new System.Drawing.Point(169, 151);
            this.btnLockFileNo.Name = "btnLockFileNo";
            this.btnLockFileNo.Size = new System.Drawing.Size(142, 23);
            this.btnLockFileNo.TabIndex = 3;
            this.btnLockFileNo.Text = "Lock File #";
            this.btnLockFileNo.UseVisualStyleBackColor = true;
            this.btnLockFileNo.Click += new System.EventHandler(this.ClickBtnLockFileNo);
            // 
            // cbxLockFileNoRetFnl
            // 
            this.cbxLockFileNoRetFnl.AutoSize = true;
            this.cbxLockFileNoRetFnl.Location = new System.Drawing.Point(122, 117);
            this.cbxLockFileNoRetFnl.Name = "cbxLockFileNoRetFnl";
            this.cbxLockFileNoRetFnl.Size = new System.Drawing.Size(136, 17);
            this.cbxLockFileNoRetFnl.TabIndex = 2;
            this.cbxLockFileNoRetFnl.Text = "Return  Finalised";
            this.cbxLockFileNoRetFnl.UseVisualStyleBackColor = true;
            // 
            // tbLockFileNoPwd
            // 
            this.tbLockFileNoPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLockFileNoPwd.Location = new System.Drawing.Point(122, 75);
            this.tbLockFileNoPwd.MaxLength = 20;
            this.tbLockFileNoPwd.Name = "tbLockFileNoPwd";
            this.tbLockFileNoPwd.PasswordChar = '*';
            this.tbLockFileNoPwd.Size = new System.Drawing.Size(217, 20);
            this.tbLockFileNoPwd.TabIndex = 1;
            // 
            // tbLockFileNo
            // 
            this.tbLockFileNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLockFileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLockFileNo.Location = new System.Drawing.Point(122, 35);
            this.tbLockFileNo.MaxLength = 7;
            this.tbLockFileNo.Name = "tbLockFileNo";
            this.tbLockFileNo.Size = new System.Drawing.Size(217, 20);
            this.tbLockFileNo.TabIndex = 0;
            this.tbLockFileNo.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // btnDeleteFileNo
            // 
            this.btnDeleteFileNo.Location = new System.Drawing.Point(294, 173);
            this.btnDeleteFileNo.Name = "btnDeleteFileNo";
            this.btnDeleteFileNo.Size = new System.Drawing.Size(141, 25);
            this.btnDeleteFileNo.TabIndex = 6;
            this.btnDeleteFileNo.Text = "Delete  File #";
            this.btnDeleteFileNo.UseVisualStyleBackColor = true;
            this.btnDeleteFileNo.Click += new System.EventHandler(this.btnClientDelete_Click);
            // 
            // FrmAdminUtils
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 366);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdminUtils";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Administrator Utilities";
            this.Shown += new System.EventHandler(this.ShownFrmAdminUtils);
            this.panel1.ResumeLayout(false);
            this.gbxRestore.ResumeLayout(false);
            this.gbxRestoreSingle.ResumeLayout(false);
            this.gbxBackupSingle.ResumeLayout(false);
            this.gbxMigrate.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tpChangeFileNo.ResumeLayout(false);
            this.tpChangeFileNo.PerformLayout();
            this.tpLockFileNo.ResumeLayout(false);
            this.tpLockFileNo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox gbxMigrate;
        private System.Windows.Forms.GroupBox gbxRestoreSingle;
        private System.Windows.Forms.GroupBox gbxRestore;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnRestoreSingle;
        private System.Windows.Forms.GroupBox gbxBackupSingle;
        private System.Windows.Forms.Button btnMigrate;
        private System.Windows.Forms.Button btnBackupSingle;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpChangeFileNo;
        private System.Windows.Forms.TabPage tpLockFileNo;
        private System.Windows.Forms.TextBox tbChangeFileNoNew;
        private System.Windows.Forms.Button btnChangeFileNo;
        private System.Windows.Forms.TextBox tbChangeFileNoOld;
        private System.Windows.Forms.TextBox tbLockFileNo;
        private System.Windows.Forms.CheckBox cbxLockFileNoRetFnl;
        private System.Windows.Forms.TextBox tbLockFileNoPwd;
        private System.Windows.Forms.Button btnLockFileNo;
        private System.Windows.Forms.Label lblChangeFileNoNew;
        private System.Windows.Forms.Label lblChangeFileNoOld;
        private System.Windows.Forms.Label lblLockFileNoPwd;
        private System.Windows.Forms.Label lblLockFileNo;
        private System.Windows.Forms.Button btnDeleteFileNo;
    }
}
