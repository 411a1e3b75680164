/*
 * Shows a caller-owned list of Anx_Cg_Othr rows in a three-column grid titled with the main
 * record's name. The constructor stores both objects before building controls, then binds the
 * grid; value changes and user row deletions are passed to the caller's handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Forms0708
{
    public partial class FrmAnxCGainsDedExp : Form
    {
        private const string cDeductions = " - Deductions";
        private const string cExpenses = " - Expenses";

        private BindingList<Anx_Cg_Othr> mOthr;
        private Anx_Cg_Mn mMain;

        /// <summary>
        /// Setting this also locks the description column when true, and retitles the form with " -
        /// Deductions" (true) or " - Expenses" (false).
        /// </summary>
        public bool ShowSectionsColumn
        {
            get { return dgvcDed_Sectn.Visible; }
            set
            {
                dgvcDed_Sectn.Visible = value;
                dgvcDed_Desc.ReadOnly = value;
                Text = mMain.Cg_Name + (value ? cDeductions : cExpenses);
            }
        }

        public FrmAnxCGainsDedExp(Anx_Cg_Mn pMain, BindingList<Anx_Cg_Othr> pOthr, EventHandler pControlsChanged)
        {
            mMain = pMain;
            mOthr = pOthr;
            InitializeComponent();
            PostInitialisation();
            // Method-group conversion from Invoke needs a non-null pControlsChanged.
            dgvCgOthrItems.CellValueChanged += new DataGridViewCellEventHandler(pControlsChanged.Invoke);
            dgvCgOthrItems.UserDeletedRow += new DataGridViewRowEventHandler(pControlsChanged.Invoke);
            UtilsGrid.Prepare(this);
        }

        private void PostInitialisation()
        {
            Text = mMain.Cg_Name + cDeductions;
            // Keeps only the designer's columns, bound through their DataPropertyName values.
            dgvCgOthrItems.AutoGenerateColumns = false;
            dgvCgOthrItems.DataSource = mOthr;
        }

        private void FrmClsgFrmAnxCGainsGrid(object sender, FormClosingEventArgs e)
        {
            // Commits a pending cell edit so the last typed value reaches the bound list.
            dgvCgOthrItems.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
    }
}
