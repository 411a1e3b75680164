/*
 * Edits the client's salary annexure, with one employer per upper grid row and that employer's
 * parameter rows in a NewPrmCtrl below. The control's rows are read back with Data, so
 * KeepShownOthers must store them in mOthers before another employer is shown and before saving.
 * Loading merges each employer's allowances, perquisites and deductions into one list. Saving
 * numbers the named employers, stamps each of their rows with the same Co_Ctr, and hands all rows
 * to SalaryInfo together.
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
    /// Screen for the salary annexure of the current client: one grid row per employer; below it
    /// the salary parameters (allowances, perquisites, deductions) of the employer chosen, in a
    /// NewPrmCtrl whose rows NpcSalaryHelper judges; and the annexure notes. Loaded and saved
    /// through SalaryRetrieve/SalarySave.
    /// </summary>
    public class FrmAnxSalary : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        private bool mCloseThisForm;
        private bool mControlsChanged;
        private BindingList<Anx_Sal_Mn> mblEmployers;
        private Anx_Sal_Mn mShownEmployer;
        /// <summary>
        /// All parameter rows of each employer, keyed by the employer object. The shown employer's
        /// entry is refreshed only by KeepShownOthers.
        /// </summary>
        private Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>> mOthers = new Dictionary<Anx_Sal_Mn, List<Anx_Sal_Othr>>();
        private NpcSalaryHelper mSalaryHelper = new NpcSalaryHelper();

        private TabControl tabControl;
        private TabPage tpSalary;
        private TabPage tpAnxNote;
        private DataGridView dgvSal;
        private NewPrmCtrl npcSal;
        private TextBox tbAnx_Note;
        private Button btnSave;
        private Button btnReport;

        /// <summary>
        /// The first two columns are 200-wide text. Columns 2 to 4 (salary, professional tax, TDS)
        /// are 80-wide N2 right-aligned amounts, and Months is left unformatted.
        /// </summary>
        private static readonly string[,] sColumns = {
            { "Co_Name", "Employer" }, { "Co_Addrs", "Address" }, { "Sal_Amt", "Salary" },
            { "Prof_Tax", "Prof. Tax" }, { "TDS", "T D S" }, { "Mnths_Wrkd", "Months" }
        };

        public FrmAnxSalary(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpSalary, tpAnxNote }, Constants.KlrScrn_DE, "");
            npcSal.ParticConfig = CategPartic.Salary;
            // NpcChanged is attached before loading, so any change the first bind raises is
            // cleared when RetrieveData resets the flag.
            npcSal.ValidateData += new NewPrmCtrlEventHandler(mSalaryHelper.HandleValidateDataEvent);
            npcSal.NpcChanged += new EventHandler(ControlsChangedHandler);
        }

        private void InitializeComponent()
        {
            tabControl = new TabControl();
            tpSalary = new TabPage();
            tpAnxNote = new TabPage();
            dgvSal = new DataGridView();
            npcSal = new NewPrmCtrl();
            tbAnx_Note = new TextBox();
            btnSave = new Button();
            btnReport = new Button();
            SuspendLayout();

            dgvSal.Name = "dgvSal";
            dgvSal.AutoGenerateColumns = false;
            dgvSal.Location = new Point(5, 5);
            dgvSal.Size = new Size(770, 140);
            dgvSal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            for (int i = 0; i < sColumns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn lColumn = new DataGridViewTextBoxColumn();
                lColumn.Name = "dgvc" + sColumns[i, 0];
                lColumn.DataPropertyName = sColumns[i, 0];
                lColumn.HeaderText = sColumns[i, 1];
                lColumn.Width = i < 2 ? 200 : 80;
                if (i >= 2 && i < 5)
                {
                    lColumn.DefaultCellStyle.Format = "N2";
                    lColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                dgvSal.Columns.Add(lColumn);
            }
            dgvSal.RowEnter += new DataGridViewCellEventHandler(RowEnterDgvSal);
            dgvSal.DataError += new DataGridViewDataErrorEventHandler(DataErrDgv);

            npcSal.Name = "npcSal";
            npcSal.Location = new Point(5, 150);
            npcSal.Size = new Size(770, 300);
            npcSal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            tpSalary.Text = "S a l a r y";
            tpSalary.Controls.Add(dgvSal);
            tpSalary.Controls.Add(npcSal);
            tbAnx_Note.Name = "tbAnx_Note";
            tbAnx_Note.Multiline = true;
            tbAnx_Note.Dock = DockStyle.Fill;
            tpAnxNote.Text = "Annexure  Notes";
            tpAnxNote.Controls.Add(tbAnx_Note);
            tabControl.Controls.Add(tpSalary);
            tabControl.Controls.Add(tpAnxNote);
            tabControl.Location = new Point(0, 0);
            tabControl.Size = new Size(790, 485);
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            btnSave.Name = "btnSave";
            btnSave.Text = "&Save";
            btnSave.Location = new Point(690, 492);
            btnSave.Size = new Size(90, 26);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += new EventHandler(ClickBtnSave);
            btnReport.Name = "btnReport";
            btnReport.Text = "Report";
            btnReport.Location = new Point(594, 492);
            btnReport.Size = new Size(90, 26);
            btnReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnReport.Click += new EventHandler(ClickBtnReport);

            Controls.Add(tabControl);
            Controls.Add(btnSave);
            Controls.Add(btnReport);
            ClientSize = new Size(790, 525);
            Name = "FrmAnxSalary";
            Text = "Salary";
            Shown += new EventHandler(ShownFrmAnxSalary);
            FormClosing += new FormClosingEventHandler(FrmClosing);
            ResumeLayout(false);
        }

        private void ShownFrmAnxSalary(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) Close();
        }

        private void RetrieveData()
        {
            try
            {
                SalaryInfo lInfo = mDataMngr.SalaryRetrieve();
                foreach (Anx_Sal_Mn lEmployer in lInfo.SalariesMn)
                {
                    // Allowances, then perquisites, then deductions go into one list per employer,
                    // which is the form the parameter control is bound to.
                    List<Anx_Sal_Othr> lOthers = new List<Anx_Sal_Othr>(lEmployer.OthersAllc);
                    lOthers.AddRange(lEmployer.OthersPrqs);
                    lOthers.AddRange(lEmployer.OthersDedn);
                    mOthers[lEmployer] = lOthers;
                }
                // Particulars from the master notes become the items offered in the parameter
                // control.
                npcSal.ParticItems.AddRange(Mst_Partic.GetStringArray(lInfo.MasterParticNotes));
                tbAnx_Note.Text = lInfo.AnxNotes.Anx_Note.TextValue;
                mblEmployers = new BindingList<Anx_Sal_Mn>(new List<Anx_Sal_Mn>(lInfo.SalariesMn));
                dgvSal.DataSource = mblEmployers;
                // The first employer, if any, is shown. With none, the parameter control is
                // disabled.
                ShowOthers(mblEmployers.Count > 0 ? mblEmployers[0] : null);
                // Attached only after binding, so loading does not mark the form changed.
                dgvSal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgvSal.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
                tbAnx_Note.TextChanged += new EventHandler(ControlsChangedHandler);
                mControlsChanged = false;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        /// <summary>Keeps the rows of the employer shown, then shows pEmployer's in the parameter grid.</summary>
        private void ShowOthers(Anx_Sal_Mn pEmployer)
        {
            // The same employer needs no work. Null passes, which disables the control for the
            // new-row line.
            if (ReferenceEquals(pEmployer, mShownEmployer) && pEmployer != null) return;
            // Must run before mShownEmployer changes, or the rows on screen would be stored under
            // the newly entered employer.
            KeepShownOthers();
            mShownEmployer = pEmployer;
            npcSal.Unbind();
            npcSal.Enabled = pEmployer != null;
            if (pEmployer == null) return;
            List<Anx_Sal_Othr> lOthers;
            if (!mOthers.TryGetValue(pEmployer, out lOthers))
                mOthers[pEmployer] = lOthers = new List<Anx_Sal_Othr>();
            npcSal.Bind<Anx_Sal_Othr>(mClientInterface, lOthers, MasterParams.Instance["01", 6]);
        }

        /// <summary>Takes the parameter grid's rows (its current item validated first) as the shown employer's.</summary>
        private void KeepShownOthers()
        {
            if (mShownEmployer == null) return;
            // Validation commits the value being edited in the parameter control before its rows
            // are read.
            ValidateChildren();
            mOthers[mShownEmployer] = npcSal.Data<Anx_Sal_Othr>();
        }

        /// <summary>The employer row entered, not CurrentRow, which Mono moves before RowEnter.</summary>
        private void RowEnterDgvSal(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < dgvSal.Rows.Count)
                ShowOthers(dgvSal.Rows[e.RowIndex].DataBoundItem as Anx_Sal_Mn);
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
            if (DoSave()) Close();
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.Salary(true);
        }

        /// <summary>
        /// Saves the named employers, each with its parameter rows, and the notes, then runs the
        /// salary report; false when the save throws.
        /// </summary>
        private bool DoSave()
        {
            if (!mControlsChanged) return true;
            try
            {
                dgvSal.EndEdit();
                // Stores the rows of the employer on screen, which mOthers does not hold yet.
                KeepShownOthers();
                List<Anx_Sal_Mn> lEmployers = new List<Anx_Sal_Mn>();
                List<Anx_Sal_Othr> lOthers = new List<Anx_Sal_Othr>();
                foreach (Anx_Sal_Mn lEmployer in mblEmployers)
                {
                    // Employers with no name are left out, and so are their rows.
                    if (!lEmployer.Co_Name.HasContent()) continue;
                    lEmployers.Add(lEmployer);
                    // Counters follow the kept employers only. For rows A, blank, B, A gets 1 and
                    // B gets 2.
                    lEmployer.Co_Ctr = lEmployers.Count;
                    List<Anx_Sal_Othr> lRows;
                    if (!mOthers.TryGetValue(lEmployer, out lRows)) continue;
                    foreach (Anx_Sal_Othr lRow in lRows)
                    {
                        // Each row takes its employer's counter, which ties the flat row list back
                        // to that employer.
                        lRow.Co_Ctr = lEmployer.Co_Ctr;
                        lOthers.Add(lRow);
                    }
                }
                SalaryInfo lInfo = new SalaryInfo();
                lInfo.SalariesMn = lEmployers.ToArray();
                lInfo.AddSalariesOthr(lOthers.ToArray());
                lInfo.AnxNotes.Anx_Note = tbAnx_Note.Text;
                lInfo.SetNumbering(mClientInterface.CurrentClient.Cust_Id);
                mDataMngr.SalarySave(lInfo);
                MessageBox.Show("SALARY Module Saved . . .", Messages.Gen_HdgModuleSaved,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mControlsChanged = false;
                // The salary report saves the head's final values, which the statement of income reads.
                mClientInterface.RepManager.Salary(false);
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
            // Asks only when there are unsaved changes. Answering Yes with a failed save keeps the
            // form open.
            if (mControlsChanged &&
                MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = !DoSave();
        }
    }
}
