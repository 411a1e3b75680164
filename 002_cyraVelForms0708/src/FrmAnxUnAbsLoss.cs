/*
 * Loads the client's loss rows once the form is up, binds them to a grid and tracks whether any
 * cell changed. mLosses is shared: RetrieveData fills it, the grid edits its objects through a
 * BindingList wrapped round it, and DoSave filters it. The changed flag gates both the save and
 * the closing prompt, and is cleared only after a load or a save goes through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Screen for the unabsorbed losses of the current client: one grid row per earlier assessment
    /// year, one column per head of loss. Only the years with losses are saved.
    /// </summary>
    public class FrmAnxUnAbsLoss : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>
        /// Set when loading fails, so that the Shown handler closes the form once it is up.
        /// </summary>
        private bool mCloseThisForm;
        private bool mControlsChanged;
        private List<Anx_UAL_Mn> mLosses = new List<Anx_UAL_Mn>();

        private TabControl tabControl;
        private TabPage tpUal;
        private DataGridView dgvUal;
        private Button btnSave;
        private Button btnReport;

        /// <summary>The columns: the year shown, then each head of loss with its header.</summary>
        private static readonly string[,] sColumns = {
            { "Ass_Yr2", "Asst. Year" }, { "Hp_L", "House Property" }, { "Spec_L", "Speculation" },
            { "Busns_L", "Business" }, { "Dprctn_L", "Depreciation" }, { "S_Term_L", "Short Term CG" },
            { "L_Term_L", "Long Term CG" }, { "Ifos_L", "Other Sources" }, { "Mat", "MAT Credit" },
            { "Alwc_35_4_L", "Allowance 35(4)" }, { "R_Horse_L", "Race Horses" }, { "Rtrn_Filed_Dt_Str", "Return Filed" }
        };

        public FrmAnxUnAbsLoss(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            // The controls must exist before the GUI manager styles the form, the buttons and the
            // tab page below.
            InitializeComponent();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpUal }, Constants.KlrScrn_DE, "");
        }

        /// <summary>
        /// Builds one text column per sColumns row, bound by its first entry: column 0, the year,
        /// is read-only, columns 1 to 10 show two decimals right-aligned, and the last, the filing
        /// date string, keeps the default style.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new TabControl();
            tpUal = new TabPage();
            dgvUal = new DataGridView();
            btnSave = new Button();
            btnReport = new Button();
            SuspendLayout();

            dgvUal.Name = "dgvUal";
            dgvUal.Dock = DockStyle.Fill;
            dgvUal.AutoGenerateColumns = false;
            dgvUal.AllowUserToAddRows = false;
            dgvUal.AllowUserToDeleteRows = false;
            dgvUal.RowHeadersVisible = false;
            for (int i = 0; i < sColumns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn lColumn = new DataGridViewTextBoxColumn();
                lColumn.Name = "dgvc" + sColumns[i, 0];
                lColumn.DataPropertyName = sColumns[i, 0];
                lColumn.HeaderText = sColumns[i, 1];
                lColumn.Width = 90;
                if (i == 0)
                    lColumn.ReadOnly = true;
                else if (i < sColumns.GetLength(0) - 1)
                {
                    lColumn.DefaultCellStyle.Format = "N2";
                    lColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                dgvUal.Columns.Add(lColumn);
            }
            dgvUal.DataError += new DataGridViewDataErrorEventHandler(DataErrDgv);

            tpUal.Text = "Unabsorbed  Losses";
            tpUal.Controls.Add(dgvUal);
            tabControl.Controls.Add(tpUal);
            tabControl.Location = new Point(0, 0);
            tabControl.Size = new Size(800, 330);
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            btnSave.Name = "btnSave";
            btnSave.Text = "&Save";
            btnSave.Location = new Point(700, 338);
            btnSave.Size = new Size(90, 26);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += new EventHandler(ClickBtnSave);
            btnReport.Name = "btnReport";
            btnReport.Text = "Report";
            btnReport.Location = new Point(604, 338);
            btnReport.Size = new Size(90, 26);
            btnReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnReport.Click += new EventHandler(ClickBtnReport);

            Controls.Add(tabControl);
            Controls.Add(btnSave);
            Controls.Add(btnReport);
            ClientSize = new Size(800, 372);
            Name = "FrmAnxUnAbsLoss";
            Text = "Unabsorbed  Losses";
            Shown += new EventHandler(ShownFrmAnxUnAbsLoss);
            FormClosing += new FormClosingEventHandler(FrmClosing);
            ResumeLayout(false);
        }

        private void ShownFrmAnxUnAbsLoss(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) Close();
        }

        /// <summary>Shows a row for each earlier year, holding the stored losses where there are any.</summary>
        private void RetrieveData()
        {
            try
            {
                UalInfo lInfo = mDataMngr.UnaLossRetrieve();
                mLosses.AddRange(Anx_UAL_Mn.ConstructGridDisplayData(lInfo.UalMn));
                // The BindingList wraps mLosses rather than copying it, so edits in the grid
                // change the same objects that DoSave later filters.
                dgvUal.DataSource = new BindingList<Anx_UAL_Mn>(mLosses);
                // Hooked only after binding, so filling the grid does not count as a change; the
                // flag is then cleared all the same.
                dgvUal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                mControlsChanged = false;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        private void ControlsChangedHandler(object sender, EventArgs e)
        {
            mControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            // Closes only when DoSave returns true; by then the flag is cleared, so FrmClosing
            // does not ask again.
            if (DoSave()) Close();
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.UaLoss(true);
        }

        /// <summary>Saves the years with losses, then runs the report; false when the save throws.</summary>
        private bool DoSave()
        {
            // With nothing changed there is nothing to write, so this counts as success and the
            // form may close.
            if (!mControlsChanged) return true;
            try
            {
                // Commits a cell still being edited, so its value reaches the bound object before
                // the rows are filtered.
                dgvUal.EndEdit();
                UalInfo lInfo = new UalInfo();
                lInfo.UalMn = mLosses.FindAll(l => l.YearHasLosses).ToArray();
                // Passes the current client's Cust_Id to SetCustId_AssYr before the info goes to
                // the data manager.
                lInfo.SetCustId_AssYr(mClientInterface.CurrentClient.Cust_Id);
                mDataMngr.UnaLossSave(lInfo);
                MessageBox.Show("UNABSORBED LOSSES Module Saved . . .", Messages.Gen_HdgModuleSaved,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mControlsChanged = false;
                mClientInterface.RepManager.UaLoss(false);
                return true;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                return false;
            }
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when something changed; answering No closes without saving, and Yes keeps
            // the form open when the save fails.
            if (mControlsChanged &&
                MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = !DoSave();
        }
    }
}
