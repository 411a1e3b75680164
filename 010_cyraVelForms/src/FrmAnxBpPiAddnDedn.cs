/*
 * Shows an editable grid bound directly to a list of name/amount rows that the caller owns, titled
 * from the main record's Co_Name and a heading. Edits change the caller's list in place. The
 * caller's own CellValueChanged handler is attached next to this form's handler, so the caller
 * sees every cell change too. While a name cell is being edited, its text box autocompletes from
 * the shared particulars list. Each committed change goes to Utils_Gui.AddAutoCompleteItem under
 * category BProf.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using cyraVel.Library;

namespace cyraVel.Forms
{
    public class FrmAnxBpPiAddnDedn : Form
    {
        private IContainer components;
        private DataGridView dgvOthr;
        private DataGridViewTextBoxColumn dgvcO_Name;
        private DataGridViewTextBoxColumn dgvcO_Amt;

        private iClientInterface mClientInterface;
        private iClientDataManager mDataMngr;

        private Anx_Bp_Pi_Mn mMain;
        private BindingList<Anx_Bp_Pi_Othr> mOthr;

        private string mHdg;
        private List<string> mParticList;
        private DataGridViewCellEventHandler mCvcDgv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();

            this.dgvOthr = new System.Windows.Forms.DataGridView();
            this.dgvcO_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcO_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOthr)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOthr
            // 
            this.dgvOthr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOthr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcO_Name,
            this.dgvcO_Amt});
            this.dgvOthr.Location = new System.Drawing.Point(14, 11);
            this.dgvOthr.Name = "dgvOthr";
            this.dgvOthr.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOthr.RowTemplate.Height = 19;
            this.dgvOthr.Size = new System.Drawing.Size(448, 246);
            this.dgvOthr.TabIndex = 4;
            this.dgvOthr.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvOthr.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgv);
            // 
            // dgvcO_Name
            // 
            this.dgvcO_Name.DataPropertyName = "O_Name";
            this.dgvcO_Name.HeaderText = "P a r t i c u l a r s";
            this.dgvcO_Name.MaxInputLength = 50;
            this.dgvcO_Name.Name = "dgvcO_Name";
            this.dgvcO_Name.Width = 300;
            // 
            // dgvcO_Amt
            // 
            this.dgvcO_Amt.DataPropertyName = "O_Amt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcO_Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcO_Amt.HeaderText = "A m o u n t";
            this.dgvcO_Amt.MaxInputLength = 10;
            this.dgvcO_Amt.Name = "dgvcO_Amt";
            this.dgvcO_Amt.Width = 105;
            // 
            // FrmAnxBpPiAddnDedn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 266);
            this.Controls.Add(this.dgvOthr);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxBpPiAddnDedn";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvOthr)).EndInit();
            this.ResumeLayout(false);

        }

        public FrmAnxBpPiAddnDedn(Anx_Bp_Pi_Mn pMain, BindingList<Anx_Bp_Pi_Othr> pOthr, string pHdg, iClientInterface pClientInterface, List<string> pParticList, DataGridViewCellEventHandler CvcDgv)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;

            mMain = pMain;
            mOthr = pOthr;
            mHdg = pHdg;
            mParticList = pParticList;
            mCvcDgv = CvcDgv;

            // InitializeComponent must run first, because PostInitialisation and UtilsGrid.Prepare
            // set up the grid it creates.
            InitializeComponent();
            PostInitialisation();
            cyraVel.Common.UtilsGrid.Prepare(this);
        }

        private void PostInitialisation()
        {
            Text = mMain.Co_Name + " - " + mHdg;

            // Auto-generation is switched off before binding, so only the two designed columns
            // show, matched by DataPropertyName (O_Name, O_Amt).
            dgvOthr.AutoGenerateColumns = false;
            dgvOthr.DataSource = mOthr;
            dgvOthr.CellValueChanged += mCvcDgv;
            
        }

        private void EcsDgv(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcO_Name, e, mParticList.ToArray(), true);
        }

        private void CvcDgv(Object sender, DataGridViewCellEventArgs e)
        {
            Utils_Gui.AddAutoCompleteItem(
                mDataMngr,
                dgvOthr,
                e,
                dgvcO_Name,
                mParticList,
                CategPartic.BProf);
        }
    }

}
