namespace cyraVel.Forms0708
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    
    
    public partial class FrmMstAnxNotes
    {
        private System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.DataGridView dgvMstAnxNotes;
        private global::System.Windows.Forms.Button btnSave;
        private global::System.Windows.Forms.DataGridViewComboBoxColumn dgvcAnx_Module;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dgvcAnx_Note;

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
            DataGridViewCellStyle moduleCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle noteCellStyle = new DataGridViewCellStyle();
            this.dgvMstAnxNotes = new DataGridView();
            this.btnSave = new Button();
            this.dgvcAnx_Module = new DataGridViewComboBoxColumn();
            this.dgvcAnx_Note = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgvMstAnxNotes).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMstAnxNotes
            // 
            this.dgvMstAnxNotes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvMstAnxNotes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstAnxNotes.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcAnx_Module,
                this.dgvcAnx_Note});
            this.dgvMstAnxNotes.Location = new Point(80, 12);
            this.dgvMstAnxNotes.MultiSelect = false;
            this.dgvMstAnxNotes.Name = "dgvMstAnxNotes";
            this.dgvMstAnxNotes.RowTemplate.Height = 40;
            this.dgvMstAnxNotes.Size = new Size(586, 402);
            this.dgvMstAnxNotes.TabIndex = 0;
            this.dgvMstAnxNotes.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgvMstAnxNotes);
            this.dgvMstAnxNotes.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvMstAnxNotes);
            this.dgvMstAnxNotes.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(688, 391);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // dgvcAnx_Module
            // 
            this.dgvcAnx_Module.DataPropertyName = "Anx_Module";
            moduleCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAnx_Module.DefaultCellStyle = moduleCellStyle;
            this.dgvcAnx_Module.HeaderText = "Module";
            this.dgvcAnx_Module.Name = "dgvcAnx_Module";
            this.dgvcAnx_Module.Width = 125;
            // 
            // dgvcAnx_Note
            // 
            this.dgvcAnx_Note.DataPropertyName = "Anx_Note";
            noteCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcAnx_Note.DefaultCellStyle = noteCellStyle;
            this.dgvcAnx_Note.HeaderText = "Annexure  Notes";
            this.dgvcAnx_Note.Name = "dgvcAnx_Note";
            this.dgvcAnx_Note.Width = 400;
            // 
            // FrmMstAnxNotes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Cyan;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvMstAnxNotes);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMstAnxNotes";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Master  Maintenance  of  Annexure  Notes";
            this.Shown += new EventHandler(this.ShownFrmMstAnxNotes);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)this.dgvMstAnxNotes).EndInit();
            this.ResumeLayout(false);
        }
    }
}
