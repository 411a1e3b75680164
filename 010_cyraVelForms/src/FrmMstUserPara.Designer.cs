namespace cyraVel.Forms
{
    partial class FrmMstUserPara
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpUsrPara = new System.Windows.Forms.TabPage();
            this.pgUserPara = new System.Windows.Forms.PropertyGrid();
            this.lblUserPara = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpUsrPara.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpUsrPara);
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
            // tpUsrPara
            // 
            this.tpUsrPara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpUsrPara.Controls.Add(this.pgUserPara);
            this.tpUsrPara.Controls.Add(this.lblUserPara);
            this.tpUsrPara.Controls.Add(this.btnSave);
            this.tpUsrPara.Location = new System.Drawing.Point(4, 25);
            this.tpUsrPara.Name = "tpUsrPara";
            this.tpUsrPara.Size = new System.Drawing.Size(765, 366);
            this.tpUsrPara.TabIndex = 0;
            this.tpUsrPara.Text = "Parameters";
            this.tpUsrPara.ToolTipText = "Set Various Default Options";
            this.tpUsrPara.UseVisualStyleBackColor = true;
            // 
            // pgUserPara
            // 
            this.pgUserPara.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgUserPara.Location = new System.Drawing.Point(19, 24);
            this.pgUserPara.Name = "pgUserPara";
            this.pgUserPara.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgUserPara.Size = new System.Drawing.Size(639, 337);
            this.pgUserPara.TabIndex = 4;
            this.pgUserPara.ToolbarVisible = false;
            // 
            // lblUserPara
            // 
            this.lblUserPara.BackColor = System.Drawing.Color.Tan;
            this.lblUserPara.Location = new System.Drawing.Point(18, 6);
            this.lblUserPara.Name = "lblUserPara";
            this.lblUserPara.Size = new System.Drawing.Size(640, 17);
            this.lblUserPara.TabIndex = 3;
            this.lblUserPara.Text = "Set  various   S/w  Options  as  per  Firm's  Policy";
            this.lblUserPara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(676, 316);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 37);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // FrmMstUserPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMstUserPara";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " User  Parameters  Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrmAnxUserP);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpUsrPara.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabPage tpUsrPara;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblUserPara;
        private System.Windows.Forms.PropertyGrid pgUserPara;
    }
}
