/*
 * Edits the client's house properties of one kind, chosen once from the module passed in. The
 * upper grid binds to a BindingList of the properties. The lower grid binds to a BindingList that
 * wraps the chosen property's own List in mDeductions, so its edits land directly in that
 * dictionary entry. RowEnter switches the lower grid between properties, and the data loads when
 * the form is first shown. DoSave gathers the named properties with their filled lines into a new
 * HpInfo, and mControlsChanged decides whether Save or closing does anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Screen for the house properties of the current client, self-occupied (eModules.Anx_HpSop)
    /// or other (any other module): one grid row per property, below it the deductions of the
    /// property chosen, and the annexure notes. Loaded and saved through SopRetrieve/SopSave or
    /// OhpRetrieve/OhpSave.
    /// </summary>
    public class FrmAnxHp : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>iHPModule.SOP for self-occupied, iHPModule.OHP for other house property (Anx_Hp_Mn.Hp_SO).</summary>
        private int mSorO;
        /// <summary>
        /// Set when loading fails, so the Shown handler closes the form at once.
        /// </summary>
        private bool mCloseThisForm;
        private bool mControlsChanged;
        private BindingList<Anx_Hp_Mn> mblProperties;
        private BindingList<Anx_Hp_Othr> mblDeductions;
        private Anx_Hp_Mn mShownProperty;
        /// <summary>
        /// Each property's deduction lines, keyed by the property object. Lines edited in the lower
        /// grid stay here when another row is entered, and DoSave reads the lists back from here.
        /// </summary>
        private Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>> mDeductions = new Dictionary<Anx_Hp_Mn, List<Anx_Hp_Othr>>();

        private TabControl tabControl;
        private TabPage tpHp;
        private TabPage tpAnxNote;
        private DataGridView dgvHp;
        private DataGridView dgvDedn;
        private DataGridViewComboBoxColumn dgvcP_Fix_Cd;
        private TextBox tbAnx_Note;
        private Button btnSave;
        private Button btnReport;

        /// <summary>
        /// Pairs of bound property name and header. The first two are 150-wide text columns; from
        /// the third on they are 80-wide amounts shown N2 and right-aligned. Annual_Val is
        /// read-only.
        /// </summary>
        private static readonly string[,] sHpColumns = {
            { "Hp_Name", "Property" }, { "Hp_Addrs", "Address" }, { "Hp_NRV", "Rent / Value" },
            { "Hp_MuncplTax", "Municipal Tax" }, { "Rent_UnRealised", "Rent Unrealised" },
            { "Tds", "T D S" }, { "Hp_Arr_25A", "Arrears 25A" }, { "Hp_Arr_25B", "Arrears 25B" }, { "Annual_Val", "Annual Value" }
        };

        public FrmAnxHp(iClientInterface pClientInterface, eModules pHpModule)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            // Set before InitializeComponent, which reads mSorO for the tab title.
            mSorO = pHpModule == eModules.Anx_HpSop ? iHPModule.SOP : iHPModule.OHP;
            InitializeComponent();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpHp, tpAnxNote }, Constants.KlrScrn_DE, "");
            // The deduction heads are the master parameters of this kind of property.
            List<ListControlItem> lHeads = new List<ListControlItem>();
            foreach (Parameter lParam in MasterParams.Instance[mSorO == iHPModule.SOP ? Parameter.PrmSopPrefix : Parameter.PrmOhpPrefix, 6])
                lHeads.Add(new ListControlItem(lParam.P_Items, lParam.P_Fix_Cd));
            // Each head shows P_Items and stores P_Fix_Cd, the property the Deduction column is
            // bound to.
            ListControlItem.AssignListToDgvcCombo(dgvcP_Fix_Cd, lHeads);
        }

        /// <summary>
        /// Builds the controls in code. The Repairs check box follows the text columns, and both
        /// grids route conversion errors to DataErrDgv.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new TabControl();
            tpHp = new TabPage();
            tpAnxNote = new TabPage();
            dgvHp = new DataGridView();
            dgvDedn = new DataGridView();
            dgvcP_Fix_Cd = new DataGridViewComboBoxColumn();
            tbAnx_Note = new TextBox();
            btnSave = new Button();
            btnReport = new Button();
            SuspendLayout();

            dgvHp.Name = "dgvHp";
            dgvHp.AutoGenerateColumns = false;
            dgvHp.Location = new Point(5, 5);
            dgvHp.Size = new Size(870, 190);
            dgvHp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            for (int i = 0; i < sHpColumns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn lColumn = new DataGridViewTextBoxColumn();
                lColumn.Name = "dgvc" + sHpColumns[i, 0];
                lColumn.DataPropertyName = sHpColumns[i, 0];
                lColumn.HeaderText = sHpColumns[i, 1];
                lColumn.Width = i < 2 ? 150 : 80;
                if (i >= 2)
                {
                    lColumn.DefaultCellStyle.Format = "N2";
                    lColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                lColumn.ReadOnly = sHpColumns[i, 0] == "Annual_Val";
                dgvHp.Columns.Add(lColumn);
            }
            DataGridViewCheckBoxColumn lRepairs = new DataGridViewCheckBoxColumn();
            lRepairs.Name = "dgvcHp_Repairs_Chk";
            lRepairs.DataPropertyName = "Hp_Repairs_Chk";
            lRepairs.HeaderText = "Repairs";
            lRepairs.Width = 55;
            dgvHp.Columns.Add(lRepairs);
            dgvHp.RowEnter += new DataGridViewCellEventHandler(RowEnterDgvHp);
            dgvHp.DataError += new DataGridViewDataErrorEventHandler(DataErrDgv);

            dgvDedn.Name = "dgvDedn";
            dgvDedn.AutoGenerateColumns = false;
            dgvDedn.Location = new Point(5, 200);
            dgvDedn.Size = new Size(870, 150);
            dgvDedn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvcP_Fix_Cd.Name = "dgvcP_Fix_Cd";
            dgvcP_Fix_Cd.DataPropertyName = "P_Fix_Cd";
            dgvcP_Fix_Cd.HeaderText = "Deduction";
            dgvcP_Fix_Cd.Width = 250;
            DataGridViewTextBoxColumn lDesc = new DataGridViewTextBoxColumn();
            lDesc.Name = "dgvcO_Desc";
            lDesc.DataPropertyName = "O_Desc";
            lDesc.HeaderText = "Particulars";
            lDesc.Width = 300;
            DataGridViewTextBoxColumn lAmt = new DataGridViewTextBoxColumn();
            lAmt.Name = "dgvcO_Amt1";
            lAmt.DataPropertyName = "O_Amt1";
            lAmt.HeaderText = "Amount";
            lAmt.DefaultCellStyle.Format = "N2";
            lAmt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn lAmt2 = new DataGridViewTextBoxColumn();
            lAmt2.Name = "dgvcO_Amt2";
            lAmt2.DataPropertyName = "O_Amt2";
            lAmt2.HeaderText = "Interest after 1/4/1999";
            lAmt2.ToolTipText = "Interest after 1/4/1999 in above Amount";
            lAmt2.Width = 150;
            lAmt2.DefaultCellStyle.Format = "N2";
            lAmt2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvDedn.Columns.AddRange(new DataGridViewColumn[] { dgvcP_Fix_Cd, lDesc, lAmt, lAmt2 });
            dgvDedn.DataError += new DataGridViewDataErrorEventHandler(DataErrDgv);

            tpHp.Text = mSorO == iHPModule.SOP ? "Self  Occupied  Property" : "Other  House  Property";
            tpHp.Size = new Size(882, 359);
            tpHp.Controls.Add(dgvHp);
            tpHp.Controls.Add(dgvDedn);
            tbAnx_Note.Name = "tbAnx_Note";
            tbAnx_Note.Multiline = true;
            tbAnx_Note.Dock = DockStyle.Fill;
            tpAnxNote.Text = "Annexure  Notes";
            tpAnxNote.Controls.Add(tbAnx_Note);
            tabControl.Controls.Add(tpHp);
            tabControl.Controls.Add(tpAnxNote);
            tabControl.Location = new Point(0, 0);
            tabControl.Size = new Size(890, 385);
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            btnSave.Name = "btnSave";
            btnSave.Text = "&Save";
            btnSave.Location = new Point(790, 392);
            btnSave.Size = new Size(90, 26);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += new EventHandler(ClickBtnSave);
            btnReport.Name = "btnReport";
            btnReport.Text = "Report";
            btnReport.Location = new Point(694, 392);
            btnReport.Size = new Size(90, 26);
            btnReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnReport.Click += new EventHandler(ClickBtnReport);

            Controls.Add(tabControl);
            Controls.Add(btnSave);
            Controls.Add(btnReport);
            ClientSize = new Size(890, 425);
            Name = "FrmAnxHp";
            Text = "House  Property";
            Shown += new EventHandler(ShownFrmAnxHp);
            FormClosing += new FormClosingEventHandler(FrmClosing);
            ResumeLayout(false);
        }

        private void ShownFrmAnxHp(object sender, EventArgs e)
        {
            RetrieveData();
            // Loading runs in Shown, so a failed load closes the form here.
            if (mCloseThisForm) Close();
        }

        private void RetrieveData()
        {
            try
            {
                HpInfo lInfo = mSorO == iHPModule.SOP ? mDataMngr.SopRetrieve() : mDataMngr.OhpRetrieve();
                foreach (Anx_Hp_Mn lProperty in lInfo.HpsMn)
                    mDeductions[lProperty] = new List<Anx_Hp_Othr>(lProperty.OthersDedn);
                tbAnx_Note.Text = lInfo.AnxNotes.Anx_Note.TextValue;
                mblProperties = new BindingList<Anx_Hp_Mn>(new List<Anx_Hp_Mn>(lInfo.HpsMn));
                dgvHp.DataSource = mblProperties;
                ShowDeductions(mblProperties.Count > 0 ? mblProperties[0] : null);
                // Change handlers are attached only after the data is bound, so loading does not
                // mark the form changed.
                dgvHp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgvHp.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
                dgvDedn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgvDedn.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
                tbAnx_Note.TextChanged += new EventHandler(ControlsChangedHandler);
                mControlsChanged = false;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                mCloseThisForm = true;
            }
        }

        /// <summary>Shows the deductions of pProperty (none for the new-row line) in the lower grid.</summary>
        private void ShowDeductions(Anx_Hp_Mn pProperty)
        {
            // Re-entering the same property leaves the grid as it is. Null always passes, so the
            // new-row line disables the lower grid.
            if (ReferenceEquals(pProperty, mShownProperty) && pProperty != null) return;
            // Commits a pending cell edit into the previous property's lines before the grid is
            // unbound.
            dgvDedn.EndEdit();
            mShownProperty = pProperty;
            dgvDedn.DataSource = null;
            dgvDedn.Enabled = pProperty != null;
            if (pProperty == null) return;
            List<Anx_Hp_Othr> lLines;
            // A property added in the grid has no entry yet. It gets an empty list stored here, so
            // lines typed for it survive leaving the row.
            if (!mDeductions.TryGetValue(pProperty, out lLines))
                mDeductions[pProperty] = lLines = new List<Anx_Hp_Othr>();
            mblDeductions = new BindingList<Anx_Hp_Othr>(lLines);
            dgvDedn.DataSource = mblDeductions;
        }

        /// <summary>The property row entered, not CurrentRow, which Mono moves before RowEnter.</summary>
        private void RowEnterDgvHp(object sender, DataGridViewCellEventArgs e)
        {
            // Indexes outside the rows, such as -1, are ignored.
            if (e.RowIndex >= 0 && e.RowIndex < dgvHp.Rows.Count)
                ShowDeductions(dgvHp.Rows[e.RowIndex].DataBoundItem as Anx_Hp_Mn);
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
            mClientInterface.RepManager.Hp(true, HpModule);
        }

        /// <summary>The report's name of this kind of property.</summary>
        private eModules HpModule { get { return mSorO == iHPModule.SOP ? eModules.HpS : eModules.HpO; } }

        /// <summary>
        /// Saves the named properties, each with its deduction lines that have an amount, and the
        /// notes, then runs the report; false when the save throws.
        /// </summary>
        private bool DoSave()
        {
            // An unchanged form closes without saving or running the report.
            if (!mControlsChanged) return true;
            try
            {
                // Commits pending cell edits so the last typed values are saved.
                dgvDedn.EndEdit();
                dgvHp.EndEdit();
                List<Anx_Hp_Mn> lProperties = new List<Anx_Hp_Mn>();
                foreach (Anx_Hp_Mn lProperty in mblProperties)
                {
                    // Rows without a name, including blank added rows, are dropped along with
                    // their lines.
                    if (!lProperty.Hp_Name.HasContent()) continue;
                    List<Anx_Hp_Othr> lLines;
                    // Only lines with a non-zero amount and a chosen head are kept. Of {head,
                    // 500}, {head, 0} and {no head, 200}, only the first is saved.
                    lProperty.OthersDedn = mDeductions.TryGetValue(lProperty, out lLines)
                        ? lLines.FindAll(l => l.O_Amt1 != 0 && l.P_Fix_Cd.HasContent()).ToArray()
                        : new Anx_Hp_Othr[0];
                    lProperties.Add(lProperty);
                }
                HpInfo lInfo = new HpInfo(mSorO);
                lInfo.HpsMn = lProperties.ToArray();
                lInfo.AnxNotes.Anx_Note = tbAnx_Note.Text;
                lInfo.SetNumbering(mClientInterface.CurrentClient.Cust_Id);
                if (mSorO == iHPModule.SOP) mDataMngr.SopSave(lInfo); else mDataMngr.OhpSave(lInfo);
                MessageBox.Show("HOUSE PROPERTY Module Saved . . .", Messages.Gen_HdgModuleSaved,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mControlsChanged = false;
                // After a save the report call passes false, where the Report button passes true.
                mClientInterface.RepManager.Hp(false, HpModule);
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
            // Asks only when there are unsaved changes. Answering Yes with a failing save cancels
            // the close; answering No closes and drops the changes.
            if (mControlsChanged &&
                MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = !DoSave();
        }
    }
}
