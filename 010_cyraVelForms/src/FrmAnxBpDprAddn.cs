/*
 * Shows a grid for editing a caller-owned BindingList of addition rows, with the window titled by
 * the heading passed in. Each row has particulars, a date string and an amount. The caller passes
 * a CellValueChanged handler, so its own code hears about every cell edit, and edits land straight
 * in the caller's list. Date cells are checked against the current financial-year range before the
 * edit is committed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

namespace cyraVel.Forms
{
    public class FrmAnxBpDprAddn : Form
    {
        private IContainer components;
        private DataGridView dgvDprOthr;
        private DataGridViewTextBoxColumn dgvcAddn_Desc;
        private DataGridViewTextBoxColumn dgvcAddn_Date_Str;
        private DataGridViewTextBoxColumn dgvcAddn_Amt;
        
        private Anx_Bp_Dpr_Mn mMain;
        private BindingList<Anx_Bp_Dpr_Othr> mOthr;
        private string mHdg;
        /// <summary>
        /// Caller's handler, stored until PostInitialisation attaches it to the grid.
        /// </summary>
        private DataGridViewCellEventHandler mCvcDgv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvDprOthr = new System.Windows.Forms.DataGridView();
            this.dgvcAddn_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAddn_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAddn_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprOthr)).BeginInit();
            this.SuspendLayout();

            this.dgvDprOthr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDprOthr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAddn_Desc,
            this.dgvcAddn_Date_Str,
            this.dgvcAddn_Amt});
            this.dgvDprOthr.Location = new System.Drawing.Point(15, 11);
            this.dgvDprOthr.Name = "dgvDprOthr";
            this.dgvDprOthr.RowHeadersWidth = 25;
            this.dgvDprOthr.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDprOthr.RowTemplate.Height = 19;
            this.dgvDprOthr.Size = new System.Drawing.Size(498, 246);
            this.dgvDprOthr.TabIndex = 5;
            this.dgvDprOthr.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(CllVldtgDgvDprOthr);
            // 
            // dgvcAddn_Desc
            // 
            this.dgvcAddn_Desc.DataPropertyName = "Addn_Desc";
            this.dgvcAddn_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcAddn_Desc.MaxInputLength = 50;
            this.dgvcAddn_Desc.Name = "dgvcAddn_Desc";
            this.dgvcAddn_Desc.Width = 300;
            // 
            // dgvcAddn_Date_Str
            // 
            this.dgvcAddn_Date_Str.DataPropertyName = "Addn_Date_Str";
            this.dgvcAddn_Date_Str.HeaderText = "Date";
            this.dgvcAddn_Date_Str.Name = "dgvcAddn_Date_Str";
            this.dgvcAddn_Date_Str.Width = 80;

            this.dgvcAddn_Amt.DataPropertyName = "Addn_Amt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcAddn_Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcAddn_Amt.HeaderText = "A m o u n t";
            this.dgvcAddn_Amt.MaxInputLength = 10;
            this.dgvcAddn_Amt.Name = "dgvcAddn_Amt";
            this.dgvcAddn_Amt.Width = 90;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 266);
            this.Controls.Add(this.dgvDprOthr);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxBpDprAddn";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Additions For : ";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprOthr)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmAnxBpDprAddn
        (
            Anx_Bp_Dpr_Mn pMain,
            BindingList<Anx_Bp_Dpr_Othr> pOthr,
            string pHdg,
            iClientInterface pClientInterface,
            DataGridViewCellEventHandler CvcDgv
        )
        {
            mMain = pMain;
            mOthr = pOthr;
            mHdg = pHdg;
            mCvcDgv = CvcDgv;
            InitializeComponent();
            PostInitialisation();
            UtilsGrid.Prepare(this);
        }

        #region Post Initialisation

        private void PostInitialisation()
        {
            this.Text = mHdg;

            // With auto-generation off, only the three designer columns appear, and each is linked
            // to the list item through its DataPropertyName.
            dgvDprOthr.AutoGenerateColumns = false;
            dgvDprOthr.DataSource = mOthr;
            dgvDprOthr.CellValueChanged += mCvcDgv;
        }

        #endregion

        #region Item Addition Grid
        
        private void CllVldtgDgvDprOthr(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewRow lRow = dgvDprOthr.Rows[e.RowIndex];
            DataGridViewColumn lCol = dgvDprOthr.Columns[e.ColumnIndex];

            // The blank new-row line has no DataBoundItem, so it is never validated.
            if (lRow != null && lRow.DataBoundItem != null)
            {
                if (lCol == dgvcAddn_Date_Str)
                {
                    // Cancelling keeps the user in the date cell until a date in range is entered.
                    e.Cancel = !CheckAddnDate(e);
                }
            }
        }
        
        private bool CheckAddnDate(DataGridViewCellValidatingEventArgs e)
        {
            bool lRslt = true;

            try
            {
                DateTime lAddnDt = UtilsDate.StringToDate((string)e.FormattedValue);
                // Text that does not parse comes back as DateBad and is accepted here without any
                // message.
                if (lAddnDt != UtilsDate.DateBad)
                {
                    if (!UtilsDate.DateInFinYearRange(lAddnDt, 1))
                    {
                        string lFinYrs = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                        MessageBox.Show
                        (
                            "ADDITION DATE is not in Range !!\n\n" +
                            "Should be between  [ " + lFinYrs + " ]",

                            Messages.Gen_HdgInvalidDate,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Stop
                        );

                        lRslt = false;
                    }
                }
            }
            catch { }

            return lRslt;
        }

        #endregion

    }
}
