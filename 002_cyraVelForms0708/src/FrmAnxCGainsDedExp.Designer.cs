using System.Drawing;
using System.Windows.Forms;

namespace cyraVel.Forms0708
{
    partial class FrmAnxCGainsDedExp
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dgvCgOthrItems = new DataGridView();
            this.dgvcDed_Sectn = new DataGridViewTextBoxColumn();
            this.dgvcDed_Desc = new DataGridViewTextBoxColumn();
            this.dgvcDed_Amt = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCgOthrItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCgOthrItems
            // 
            this.dgvCgOthrItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 9F, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvCgOthrItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCgOthrItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCgOthrItems.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDed_Sectn,
            this.dgvcDed_Desc,
            this.dgvcDed_Amt});
            this.dgvCgOthrItems.Location = new Point(20, 12);
            this.dgvCgOthrItems.Name = "dgvCgOthrItems";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvCgOthrItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCgOthrItems.RowHeadersWidth = 25;
            this.dgvCgOthrItems.RowTemplate.Height = 18;
            this.dgvCgOthrItems.Size = new Size(528, 282);
            this.dgvCgOthrItems.TabIndex = 7;
            this.dgvCgOthrItems.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcDed_Sectn
            // 
            this.dgvcDed_Sectn.DataPropertyName = "Cg_Sectn";
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcDed_Sectn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDed_Sectn.HeaderText = "Sections";
            this.dgvcDed_Sectn.Name = "dgvcDed_Sectn";
            this.dgvcDed_Sectn.ReadOnly = true;
            this.dgvcDed_Sectn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDed_Sectn.Width = 80;
            // 
            // dgvcDed_Desc
            // 
            this.dgvcDed_Desc.DataPropertyName = "Cg_Desc";
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcDed_Desc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDed_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcDed_Desc.Name = "dgvcDed_Desc";
            this.dgvcDed_Desc.ReadOnly = true;
            this.dgvcDed_Desc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDed_Desc.Width = 330;
            // 
            // dgvcDed_Amt
            // 
            this.dgvcDed_Amt.DataPropertyName = "Cg_Amt";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcDed_Amt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDed_Amt.HeaderText = "Amount";
            this.dgvcDed_Amt.MaxInputLength = 15;
            this.dgvcDed_Amt.Name = "dgvcDed_Amt";
            this.dgvcDed_Amt.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDed_Amt.Width = 90;
            // 
            // FrmAnxCGainsDedExp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 306);
            this.Controls.Add(this.dgvCgOthrItems);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxCGainsDedExp";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.FrmClsgFrmAnxCGainsGrid);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCgOthrItems)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvCgOthrItems;
        private DataGridViewTextBoxColumn dgvcDed_Sectn;
        private DataGridViewTextBoxColumn dgvcDed_Desc;
        private DataGridViewTextBoxColumn dgvcDed_Amt;
    }
}
