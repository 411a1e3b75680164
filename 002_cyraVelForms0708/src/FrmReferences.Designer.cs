namespace cyraVel.Forms0708
{
    partial class FrmReferences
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlRefFile = new System.Windows.Forms.Panel();
            this.pctRefFile = new System.Windows.Forms.PictureBox();
            this.cmbImages = new System.Windows.Forms.ComboBox();
            this.lblImages = new System.Windows.Forms.Label();
            this.pnlRefFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRefFile)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRefFile
            // 
            this.pnlRefFile.AutoScroll = true;
            this.pnlRefFile.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.pnlRefFile.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.pnlRefFile.Controls.Add(this.pctRefFile);
            this.pnlRefFile.Location = new System.Drawing.Point(10, 31);
            this.pnlRefFile.Name = "pnlRefFile";
            this.pnlRefFile.Size = new System.Drawing.Size(756, 400);
            this.pnlRefFile.TabIndex = 6;
            // 
            // pctRefFile
            // 
            this.pctRefFile.BackColor = System.Drawing.SystemColors.Desktop;
            this.pctRefFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctRefFile.Location = new System.Drawing.Point(8, 0);
            this.pctRefFile.Name = "pctRefFile";
            this.pctRefFile.Size = new System.Drawing.Size(731, 390);
            this.pctRefFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctRefFile.TabIndex = 3;
            this.pctRefFile.TabStop = false;
            // 
            // cmbImages
            // 
            this.cmbImages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImages.Location = new System.Drawing.Point(114, 5);
            this.cmbImages.Name = "cmbImages";
            this.cmbImages.Size = new System.Drawing.Size(368, 21);
            this.cmbImages.TabIndex = 4;
            this.cmbImages.SelectedIndexChanged += new System.EventHandler(this.sicCmbImages);
            // 
            // lblImages
            // 
            this.lblImages.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImages.Location = new System.Drawing.Point(18, 7);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(91, 15);
            this.lblImages.TabIndex = 5;
            this.lblImages.Text = "Select  Topic";
            this.lblImages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.pnlRefFile);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.cmbImages);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Location = new System.Drawing.Point(4, 70);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmReferences";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " R e f e r e n c e s";
            this.pnlRefFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctRefFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pctRefFile;
        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.ComboBox cmbImages;
        private System.Windows.Forms.Panel pnlRefFile;
    }
}
