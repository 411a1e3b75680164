/*
 * Shows a grid of other items for one capital-gains entry, bound straight to a caller-supplied
 * list, so edits land in that list's objects. The caller picks the mode through
 * ShowSectionsColumn, which also sets the title, and gets each cell change through the handler
 * passed to the constructor. An edit still open in a cell is committed when the form closes.
 */
using System.ComponentModel;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms {
   public class FrmAnxCGainsDedExp : System.Windows.Forms.Form
   {
      private System.ComponentModel.BindingList<Anx_Cg_Othr> mOthr;
      private Anx_Cg_Mn mMain;
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.DataGridView dgvCgOthrItems;
      private DataGridViewTextBoxColumn dgvcDed_Sectn;
      private DataGridViewTextBoxColumn dgvcDed_Desc;
      private DataGridViewTextBoxColumn dgvcDed_Amt;
      private const string cDeductions = " - Deductions";
      private const string cExpenses = " - Expenses";

      /// <summary>
      /// bool Controls whether Sections Column is visible.
      /// sets Form Title with " - Deductions" or " - Expenses"
      /// </summary>
      public bool ShowSectionsColumn {
         get {
            return dgvcDed_Sectn.Visible;
         }
         // True shows Sections, locks Particulars and titles the form with the Deductions suffix;
         // false hides Sections, unlocks Particulars and uses the Expenses suffix.
         set {
            dgvcDed_Sectn.Visible = value;
            dgvcDed_Desc.ReadOnly = value;

            this.Text = mMain.Cg_Name + (value ? FrmAnxCGainsDedExp.cDeductions : FrmAnxCGainsDedExp.cExpenses);
         }
      }

      /// <summary>
      /// mMain must be set before PostInitialisation, which reads its Cg_Name for the default
      /// Deductions title.
      /// </summary>
      public FrmAnxCGainsDedExp(Anx_Cg_Mn pMain, BindingList<Anx_Cg_Othr> pOthr, System.EventHandler pControlsChanged) {
         mMain = pMain;
         mOthr = pOthr;
         InitializeComponent();

         PostInitialisation();

         dgvCgOthrItems.CellValueChanged += new DataGridViewCellEventHandler(pControlsChanged);
      }

      private void PostInitialisation() {
         this.Text = mMain.Cg_Name + FrmAnxCGainsDedExp.cDeductions;

         // Without this the grid would add a column for each public property; instead the three
         // designer columns bind by DataPropertyName.
         dgvCgOthrItems.AutoGenerateColumns = false;
         dgvCgOthrItems.DataSource = mOthr;
      }

      private void FrmClsgFrmAnxCGainsGrid(object sender, FormClosingEventArgs e) {
         // Pushes an edit still open in a cell into the bound row so it is not lost on close.
         dgvCgOthrItems.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
      }

      private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
         UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
      }

      #region Windows Form Designer generated code


      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         this.dgvCgOthrItems = new System.Windows.Forms.DataGridView();
         this.dgvcDed_Sectn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcDed_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcDed_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
         ((System.ComponentModel.ISupportInitialize)(this.dgvCgOthrItems)).BeginInit();
         this.SuspendLayout();
         // 
         // dgvCgOthrItems
         // 
         this.dgvCgOthrItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.dgvCgOthrItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvCgOthrItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDed_Sectn,
            this.dgvcDed_Desc,
            this.dgvcDed_Amt});
         this.dgvCgOthrItems.Location = new System.Drawing.Point(12, 12);
         this.dgvCgOthrItems.Name = "dgvCgOthrItems";
         this.dgvCgOthrItems.RowHeadersWidth = 25;
         this.dgvCgOthrItems.RowTemplate.Height = 18;
         this.dgvCgOthrItems.Size = new System.Drawing.Size(539, 282);
         this.dgvCgOthrItems.TabIndex = 7;
         this.dgvCgOthrItems.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         // 
         // dgvcDed_Sectn
         // 
         this.dgvcDed_Sectn.DataPropertyName = "Cg_Sectn";
         this.dgvcDed_Sectn.HeaderText = "Sections";
         this.dgvcDed_Sectn.Name = "dgvcDed_Sectn";
         this.dgvcDed_Sectn.ReadOnly = true;
         this.dgvcDed_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.dgvcDed_Sectn.Width = 70;
         // 
         // dgvcDed_Desc
         // 
         this.dgvcDed_Desc.DataPropertyName = "Cg_Desc";
         this.dgvcDed_Desc.HeaderText = "P a r t i c u l a r s";
         this.dgvcDed_Desc.Name = "dgvcDed_Desc";
         this.dgvcDed_Desc.ReadOnly = true;
         this.dgvcDed_Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.dgvcDed_Desc.Width = 250;
         // 
         // dgvcDed_Amt
         // 
         this.dgvcDed_Amt.DataPropertyName = "Cg_Amt";
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
         dataGridViewCellStyle1.Format = "N0";
         dataGridViewCellStyle1.NullValue = null;
         this.dgvcDed_Amt.DefaultCellStyle = dataGridViewCellStyle1;
         this.dgvcDed_Amt.HeaderText = "Amount";
         this.dgvcDed_Amt.MaxInputLength = 15;
         this.dgvcDed_Amt.Name = "dgvcDed_Amt";
         this.dgvcDed_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.dgvcDed_Amt.Width = 90;
         // 
         // FrmAnxCGainsDedExp
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(563, 306);
         this.Controls.Add(this.dgvCgOthrItems);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FrmAnxCGainsDedExp";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClsgFrmAnxCGainsGrid);
         ((System.ComponentModel.ISupportInitialize)(this.dgvCgOthrItems)).EndInit();
         this.ResumeLayout(false);

      }
		#endregion
   }
}
