namespace cyraVel.Forms
{
    partial class FrmDosMigration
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
            this.fbdCsvFiles = new System.Windows.Forms.FolderBrowserDialog();
            this.btnCsvFolder = new System.Windows.Forms.Button();
            this.tbUnsavedObjects = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // fbdCsvFiles
            // 
            this.fbdCsvFiles.Description = "Folder with CVS Files";
            this.fbdCsvFiles.ShowNewFolderButton = false;
            // 
            // btnCsvFolder
            // 
            this.btnCsvFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCsvFolder.BackColor = System.Drawing.Color.Tan;
            this.btnCsvFolder.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCsvFolder.Location = new System.Drawing.Point(14, 12);
            this.btnCsvFolder.Name = "btnCsvFolder";
            this.btnCsvFolder.Size = new System.Drawing.Size(313, 23);
            this.btnCsvFolder.TabIndex = 0;
            this.btnCsvFolder.Text = "PICK  '.Csv'  FOLDER";
            this.btnCsvFolder.UseVisualStyleBackColor = false;
            this.btnCsvFolder.Click += new System.EventHandler(this.ClickBtnCsvFolder);
            // 
            // tbUnsavedObjects
            // 
            this.tbUnsavedObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUnsavedObjects.Location = new System.Drawing.Point(14, 41);
            this.tbUnsavedObjects.Multiline = true;
            this.tbUnsavedObjects.Name = "tbUnsavedObjects";
            this.tbUnsavedObjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbUnsavedObjects.Size = new System.Drawing.Size(312, 213);
            this.tbUnsavedObjects.TabIndex = 1;
            // 
            // FrmDosMigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 266);
            this.Controls.Add(this.tbUnsavedObjects);
            this.Controls.Add(this.btnCsvFolder);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDosMigration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import  Masters  from  DOS  Software";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FolderBrowserDialog fbdCsvFiles;
        private System.Windows.Forms.Button btnCsvFolder;
        private System.Windows.Forms.TextBox tbUnsavedObjects;
    }
}
