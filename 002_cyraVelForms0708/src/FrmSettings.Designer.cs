namespace cyraVel.Forms0708
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class FrmSettings
    {
        private System.ComponentModel.IContainer components;
        private PropertyGrid pgClientProps;
        private Button btnOk;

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
            this.pgClientProps = new PropertyGrid();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // pgClientProps
            // 
            this.pgClientProps.Location = new Point(12, 12);
            this.pgClientProps.Name = "pgClientProps";
            this.pgClientProps.PropertySort = PropertySort.Alphabetical;
            this.pgClientProps.Size = new Size(456, 300);
            this.pgClientProps.TabIndex = 0;
            this.pgClientProps.ToolbarVisible = false;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(389, 324);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(79, 29);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            // 
            // FrmSettings
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 365);
            this.Controls.Add(this.pgClientProps);
            this.Controls.Add(this.btnOk);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settings  &&  Options";
            this.ResumeLayout(false);
        }
    }
}
