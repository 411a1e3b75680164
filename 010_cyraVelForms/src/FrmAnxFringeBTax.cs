/*
 * A Windows Forms editor for one client's fringe benefit tax data. The constructor builds the
 * controls. The Shown handler then loads a main grid, a miscellaneous grid and a return-details
 * record from the data manager. Both grids are bound to BindingLists that wrap the form's own
 * Anx_Fbt lists, so grid edits and CSV imports change the same objects that DoSave later filters
 * and sends back. A single dirty flag is set by change handlers that are attached only after
 * loading finishes. That flag enables Save, decides whether DoSave does anything, and makes
 * closing ask whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using abstraction.tattva.csv;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

namespace cyraVel.Forms
{
    public class FrmAnxFringeBTax : Form
    {
        #region  .  Constructor & Initialize  .

        /// <summary>
        /// Stores the client interface and its data and GUI managers before building controls,
        /// because CustomInitialize already needs mGuiMngr.
        /// </summary>
        public FrmAnxFringeBTax(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        /// <summary>
        /// Turns off column auto-generation so each grid shows only the designer-defined columns,
        /// applies shared styling through the GUI manager, and fills the return-section combo from
        /// RetFilingSec_FBT's description and value pairs.
        /// </summary>
        private void CustomInitialize()
        {
            {
                SuspendLayout();

                dgvFbt.AutoGenerateColumns = false;
                dgvMisc.AutoGenerateColumns = false;

                mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

                mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
                mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
                mGuiMngr.SetButtonProperties(btnImportCsv, Messages.FrmAnxFbt_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

                mGuiMngr.SetTabPgKlr(new[] {tpFbt}, Constants.KlrScrn_DE, "");

                // COMBO BOXES
                ListControlItem.AssignListToListControl(cmbRetSectn,
                    UtilsMain.StringPairs(RetFilingSec_FBT.sDesc, RetFilingSec_FBT.sValue, true));

                ResumeLayout(false);
            }
        }

        /// <summary>
        /// Loads everything in one data-manager call. On any exception it reports the error and
        /// sets mCloseThisForm, which the Shown handler checks to close the form.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                // Fbt Main
                FbtInfo lFbtInfo = mDataMngr.FbtRetrieve();
                Anx_Fbt[] lFbtData = Anx_Fbt.ConstructGridDisplayData(lFbtInfo.FbtMn);
                // The lists are appended to rather than replaced, so each BindingList wraps the
                // same list objects that DoSave reads.
                mFbtData.AddRange(lFbtData);
                mblFbtData = new BindingList<Anx_Fbt>(mFbtData);
                dgvFbt.DataSource = mblFbtData;

                // Misc
                Anx_Fbt[] lFbtMisc = Anx_Fbt.ConstructGridDisplayMisc(lFbtInfo.FbtMisc);
                mFbtMisc.AddRange(lFbtMisc);
                mblFbtMisc = new BindingList<Anx_Fbt>(mFbtMisc);
                dgvMisc.DataSource = mblFbtMisc;

                Anx_Fbt lFbtPoco;
                DataGridViewCell lCell;
                // Highlights the date cell only on rows whose code is FbtM44ABa or FbtM44ABc.
                // These are the same two codes for which RwEntDgvFbtMisc makes the date column
                // editable.
                foreach (DataGridViewRow lRow in dgvMisc.Rows)
                {
                    lFbtPoco = (Anx_Fbt) lRow.DataBoundItem;
                    lCell = lRow.Cells[dgvcMF_Date_Str.Name];
                    if (lFbtPoco.P_Fix_Cd == "FbtM44ABa" || lFbtPoco.P_Fix_Cd == "FbtM44ABc")
                    {
                        lCell.Style.BackColor = Color.Aqua;
                    }
                }

                // Return Details.
                this.mFbtRet = lFbtInfo.FbtReturnDtls;
                this.mFormFbtRet.Bind(this, lFbtInfo.FbtReturnDtls);

                // Maps the stored counter to a combo index, with zero or negative falling back to
                // index 1. For example, Ctr 0 selects index 1 and Ctr 3 selects index 3. DoSave
                // maps the index back to Ctr.
                var lRetSectn = mFbtRet.Ctr > 0 ? mFbtRet.Ctr : 1;
                cmbRetSectn.SelectedIndex = lRetSectn;

                // Change handlers are attached only after binding and combo selection, so loading
                // does not mark the form dirty. The flag and Save button are then reset
                // explicitly.
                dgvFbt.CellValueChanged += ControlsChangedHandler;
                dgvMisc.CellValueChanged += ControlsChangedHandler;
                this.mFormFbtRet.AddControlsChangedEvent(this, ControlsChangedHandler);
                cmbRetSectn.SelectedIndexChanged += ControlsChangedHandler;
                this.ControlsChanged = false;
                this.btnSave.Enabled = false;
            }
            catch (Exception lErr)
            {
                mClientInterface.HandleException(lErr);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Cycles through the tab pages before RetrieveData, which reads dgvMisc.Rows on the second
        /// page. The dirty flag is cleared again after loading.
        /// </summary>
        private void ShownFrmAnxFbt(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm)
            {
                Close();
            }
            mControlsChanged = false;
        }

        #endregion

        #region  .  Event Handlers  .

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }

        /// <summary>
        /// Shared by grid cell changes, bound return-detail controls, the combo, and the CSV
        /// import. Any of these marks the form dirty and enables Save.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true without saving when nothing has changed. It returns false only when the
        /// save throws, and FrmClosing relies on that to cancel the close.
        /// </summary>
        bool DoSave()
        {
            bool lSaved = true;
            if (ControlsChanged)
            {
                try
                {
                    FbtInfo lFbtInfo = new FbtInfo();

                    // The miscellaneous list goes through the same row filter as the main list, so
                    // empty rows are dropped from both.
                    lFbtInfo.FbtMn = FilterBadDataBeforeSaveMn(this.mFbtData);
                    lFbtInfo.FbtMisc = FilterBadDataBeforeSaveMn(this.mFbtMisc);
                    
                    // Copies the bound controls into mFbtRet first. The record is then sent only
                    // if the receipt date, the 115WK filing date, or the receipt number has
                    // content; otherwise FbtReturnDtls stays null.
                    mFormFbtRet.WriteValue(this, this.mFbtRet);
                    lFbtInfo.FbtReturnDtls = null;
                    
                    if (tbChln_Dt_Str.Text.HasDate() || tbChq_Dt_Str.Text.HasDate() || tbDrawn_On.Text.HasContent())
                    {
                        // Combo index -1 (nothing selected) or 0 is stored as 0. Any higher index
                        // is stored as is, so index 2 gives Ctr 2.
                        this.mFbtRet.Ctr = cmbRetSectn.SelectedIndex < 1 ? 0 : cmbRetSectn.SelectedIndex;
                        lFbtInfo.FbtReturnDtls = this.mFbtRet;
                    }

                    // Defaults are applied with the current client's id just before the whole
                    // FbtInfo is handed to FbtSave.
                    lFbtInfo.SetDefaults(this.mClientInterface.CurrentClient.Cust_Id);

                    mDataMngr.FbtSave(lFbtInfo);

                    // After a successful save it refreshes the main grid, confirms to the user,
                    // clears the dirty flag, returns to the first tab and calls the report
                    // manager's FBTax with false.
                    mblFbtData.ResetBindings();
                    String lClntName = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("FRINGE BENEFIT TAX Module for Client  '" + lClntName + "'  Saved . . .",
                                    Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;
                    mClientInterface.RepManager.FBTax(false);
                }
                catch (Exception err)
                {
                    lSaved = false;
                    mClientInterface.HandleException(err);
                }
            }
            return lSaved;
        }

        /// <summary>
        /// Keeps only entries whose RowHasValue is true and preserves their order. An empty list
        /// gives an empty array.
        /// </summary>
        private Anx_Fbt[] FilterBadDataBeforeSaveMn(List<Anx_Fbt> pList)
        {
            List<Anx_Fbt> lFiltrdPocos = new List<Anx_Fbt>();
            foreach (Anx_Fbt lDelxPoco in pList)
            {
                if (lDelxPoco.RowHasValue)
                {
                    lFiltrdPocos.Add(lDelxPoco);
                }
            }
            return lFiltrdPocos.ToArray();
        }

        /// <summary>
        /// Acts only when there are unsaved changes. Answering Yes saves, and if the save fails the
        /// close is cancelled. Answering No disposes the form without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.FBTax(true);
        }
        /// <summary>
        /// The lookup array maps a CSV row's F_Ctr to a row code, so F_Ctr 1 matches Fbt01 and
        /// F_Ctr 19 matches Fbt04b. Index 0 is never used because F_Ctr must be 1 to 22.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e)
        {
            string[] lAdjsts = { "", "Fbt01", "Fbt02", "Fbt03", "Fbt04", "Fbt05", "Fbt06", "Fbt07", "Fbt08", "Fbt09", "Fbt10", "Fbt11", "Fbt12", "Fbt13", "Fbt14", "Fbt15", "Fbt16", "Fbt17", "Fbt18", "Fbt04b", "Fbt08b", "Fbt09b", "Fbt10b" };

            if (DialogResult.OK == ofdCsvImport.ShowDialog())
            {
                CsvSerializer<Anx_Fbt> lSerializer = new CsvSerializer<Anx_Fbt>();
                lSerializer.HeaderLine = true;
                try
                {
                    Anx_Fbt[] lFbtPocos;
                    using (System.IO.FileStream lStream = new System.IO.FileStream(ofdCsvImport.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        lFbtPocos = lSerializer.Deserialize(lStream);
                    }
                    // The found-entries count is shown before the size check, so the user sees it
                    // even when the import is rejected.
                    MessageBox.Show("FOUND Entries : " + lFbtPocos.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The file must hold exactly 22 data rows after the header; any other count
                    // changes nothing and shows an error. A valid count marks the form dirty
                    // before matching, even if no row codes match.
                    if (lFbtPocos.Length == 22)
                    {
                        this.ControlsChangedHandler(sender, e);

                        foreach (Anx_Fbt lPoco in lFbtPocos)
                        {
                            if (lPoco.F_Ctr > 0 && lPoco.F_Ctr < 23)
                            {
                                // Each imported row updates the first grid row whose P_Fix_Cd
                                // equals the mapped code. Rows whose F_Ctr is out of range, or
                                // whose code has no match, are skipped silently.
                                foreach (Anx_Fbt lFbt in mblFbtData)
                                {
                                    if (lFbt.P_Fix_Cd == lAdjsts[lPoco.F_Ctr])
                                    {
                                        lFbt.F_GrossAmt = lPoco.F_GrossAmt;
                                        lFbt.F_GrossQ2 = lPoco.F_GrossQ2;
                                        lFbt.F_GrossQ3 = lPoco.F_GrossQ3;
                                        lFbt.F_GrossQ4 = lPoco.F_GrossQ4;
                                        lFbt.F_BSQ1 = lPoco.F_BSQ1;
                                        lFbt.F_BSQ2 = lPoco.F_BSQ2;
                                        lFbt.F_BSQ3 = lPoco.F_BSQ3;
                                        lFbt.F_BSQ4 = lPoco.F_BSQ4;
                                        lFbt.F_ReimbQ1 = lPoco.F_ReimbQ1;
                                        lFbt.F_ReimbQ2 = lPoco.F_ReimbQ2;
                                        lFbt.F_ReimbQ3 = lPoco.F_ReimbQ3;
                                        lFbt.F_ReimbQ4 = lPoco.F_ReimbQ4;
                                        lFbt.F_OHdQ1 = lPoco.F_OHdQ1;
                                        lFbt.F_OHdQ2 = lPoco.F_OHdQ2;
                                        lFbt.F_OHdQ3 = lPoco.F_OHdQ3;
                                        lFbt.F_OHdQ4 = lPoco.F_OHdQ4;
                                        lFbt.F_DedQ1 = lPoco.F_DedQ1;
                                        lFbt.F_DedQ2 = lPoco.F_DedQ2;
                                        lFbt.F_DedQ3 = lPoco.F_DedQ3;
                                        lFbt.F_DedQ4 = lPoco.F_DedQ4;
                                        // Recomputes the taxable amount after the quarter values
                                        // are copied. For example, F_TotGross 50000 and F_PerCent
                                        // 20 give 50000 × 20 / 100 = 10000.
                                        lFbt.F_TaxblAmt = lFbt.F_TotGross * lFbt.F_PerCent / 100;
                                        break;
                                    }
                                }
                            }
                        }
                        mblFbtData.ResetBindings();
                    }
                    else
                    {
                        MessageBox.Show("Imported Rows Does NOT Tally with CYRAVEL's required Rows (Hdr+22)  !!\n\nPlease Recheck all '.csv' File Entries  . . .", "ERROR in Importing Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception err)
                {
                    mClientInterface.HandleException(err);
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Runs after a main-grid cell validates. Editing any column except description and taxable
        /// amount recomputes F_TaxblAmt = F_TotGross × F_PerCent / 100 and refreshes the bindings
        /// so the read-only taxable column updates.
        /// </summary>
        private void CllVldtdDgvFbt(object sender, DataGridViewCellEventArgs e)
       {
            DataGridViewRow lRow = dgvFbt.Rows[e.RowIndex];
            DataGridViewColumn lColumn = dgvFbt.Columns[e.ColumnIndex];
            if (lRow != null && lRow.DataBoundItem != null)
            {
                Anx_Fbt lPoco = (Anx_Fbt)lRow.DataBoundItem;
                if (!lColumn.Equals(dgvcF_Desc) && !lColumn.Equals(dgvcF_TaxblAmt))
                {
                    lPoco.F_TaxblAmt = lPoco.F_TotGross * lPoco.F_PerCent / 100;
                    mblFbtData.ResetBindings();
                }
            }
        }

        /// <summary>
        /// ReadOnly is set on the whole date column each time a row is entered. The column is
        /// therefore editable only while the current row is FbtM44ABa or FbtM44ABc, and a row with
        /// no bound item locks it.
        /// </summary>
        private void RwEntDgvFbtMisc(object sender, DataGridViewCellEventArgs e)
        {
            if (Utils_Gui.IsValidDgvColumnIndex(dgvMisc, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvMisc, e.RowIndex))
            {
                var lAnxFbt = (Anx_Fbt)dgvMisc.Rows[e.RowIndex].DataBoundItem;
                if (lAnxFbt != null)
                {
                    bool lEnble = lAnxFbt.P_Fix_Cd == "FbtM44ABa" || lAnxFbt.P_Fix_Cd == "FbtM44ABc";
                    this.dgvcMF_Date_Str.ReadOnly = !lEnble;
                }
                else
                    dgvcMF_Date_Str.ReadOnly = true;
            }
        }

        /// <summary>
        /// The shared date check runs first and may cancel. The placeholder text dd/mm/yyyy counts
        /// as empty and is accepted. Any other date earlier than 1 April of Constants.SYr is
        /// rejected and focus stays in the box.
        /// </summary>
        private void ValidatingDateFbt(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateTime lDt = new DateTime(Constants.SYr, 4, 1);

            UtilsDate.ValidatingDate(sender, e);
            if (!e.Cancel)
            {
                string lDtStr = ((TextBox)sender).Text;
                if (!lDtStr.Equals("dd/mm/yyyy"))
                {
                    // DateTime.Parse uses the current culture. The shared validation has already
                    // passed at this point, since a cancelled event skips this block.
                    DateTime lDtTimeDt = DateTime.Parse(lDtStr);
                    if (lDtTimeDt < lDt)
                    {
                        string lDesc = "Wrong Date  !!\n\nShould be After  " + UtilsDate.CurrFinEnd.AddDays(1).ToString("dd/MM/yyyy") + "  . . .";
                        MessageBox.Show(lDesc, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void EnterDateFbt(object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDateFbt(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        #endregion

        #region  .  Fields  .

        /// <summary>
        /// Backing lists for the two grids. Their BindingList wrappers expose these same lists, so
        /// every edit lands here.
        /// </summary>
        List<Anx_Fbt> mFbtData = new List<Anx_Fbt>();
        List<Anx_Fbt> mFbtMisc = new List<Anx_Fbt>();

        /// <summary>
        /// Set when loading fails, so the form closes right after being shown.
        /// </summary>
        private bool mCloseThisForm;
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        BindingList<Anx_Fbt> mblFbtData;
        BindingList<Anx_Fbt> mblFbtMisc;

        private IContainer components;

        /// <summary>
        /// Disposes the designer component container, if any, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region  .  Designer generated code  .

        /// <summary>
        /// Builds the two tab pages, grids, return-details group and buttons. It also wires the
        /// event handlers: Shown, FormClosing, CellValidated, RowEnter, date Enter/Leave/Validating
        /// and button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            var lDataGridViewCellStyle1 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle2 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle3 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle4 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle5 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle6 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle7 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle8 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle9 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle10 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle11 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle12 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle13 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle14 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle15 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle16 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle17 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle18 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle19 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle20 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle21 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle22 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle23 = new DataGridViewCellStyle();
            var lDataGridViewCellStyle24 = new DataGridViewCellStyle();
            tabControl = new TabControl();
            tpFbt = new TabPage();
            lblAdvTxCal = new Label();
            dgvFbt = new DataGridView();
            dgvcF_Desc = new DataGridViewTextBoxColumn();
            dgvcF_PerCent = new DataGridViewTextBoxColumn();
            dgvcF_TaxblAmt = new DataGridViewTextBoxColumn();
            dgvcF_GrossAmt = new DataGridViewTextBoxColumn();
            dgvcF_GrossQ2 = new DataGridViewTextBoxColumn();
            dgvcF_GrossQ3 = new DataGridViewTextBoxColumn();
            dgvcF_GrossQ4 = new DataGridViewTextBoxColumn();
            dgvcF_BSQ1 = new DataGridViewTextBoxColumn();
            dgvcF_BSQ2 = new DataGridViewTextBoxColumn();
            dgvcF_BSQ3 = new DataGridViewTextBoxColumn();
            dgvcF_BSQ4 = new DataGridViewTextBoxColumn();
            dgvcF_ReimbQ1 = new DataGridViewTextBoxColumn();
            dgvcF_ReimbQ2 = new DataGridViewTextBoxColumn();
            dgvcF_ReimbQ3 = new DataGridViewTextBoxColumn();
            dgvcF_ReimbQ4 = new DataGridViewTextBoxColumn();
            dgvcF_OHdQ1 = new DataGridViewTextBoxColumn();
            dgvcF_OHdQ2 = new DataGridViewTextBoxColumn();
            dgvcF_OHdQ3 = new DataGridViewTextBoxColumn();
            dgvcF_OHdQ4 = new DataGridViewTextBoxColumn();
            dgvcF_DedQ1 = new DataGridViewTextBoxColumn();
            dgvcF_DedQ2 = new DataGridViewTextBoxColumn();
            dgvcF_DedQ3 = new DataGridViewTextBoxColumn();
            dgvcF_DedQ4 = new DataGridViewTextBoxColumn();
            tpMisc = new TabPage();
            gbxRetDtls = new GroupBox();
            cmbRetSectn = new ComboBox();
            lblRetSectn = new Label();
            tbDrawn_On = new TextBox();
            tbPymnt_Rcvd_Bnk = new TextBox();
            lblDrawn_On = new Label();
            lblPymnt_Rcvd_Bnk = new Label();
            tbChln_Dt_Str = new TextBox();
            lbl234BDt = new Label();
            tbChq_Dt_Str = new TextBox();
            lbl234ADt = new Label();
            dgvMisc = new DataGridView();
            dgvcMF_Desc = new DataGridViewTextBoxColumn();
            dgvcMF_TaxblAmt = new DataGridViewTextBoxColumn();
            dgvcMF_Date_Str = new DataGridViewTextBoxColumn();
            lblMisc = new Label();
            btnReport = new Button();
            btnSave = new Button();
            btnImportCsv = new Button();
            ofdCsvImport = new OpenFileDialog();
            tabControl.SuspendLayout();
            tpFbt.SuspendLayout();
            ((ISupportInitialize)(dgvFbt)).BeginInit();
            tpMisc.SuspendLayout();
            gbxRetDtls.SuspendLayout();
            ((ISupportInitialize)(dgvMisc)).BeginInit();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Appearance = TabAppearance.Buttons;
            tabControl.Controls.Add(tpFbt);
            tabControl.Controls.Add(tpMisc);

            tabControl.Cursor = Cursors.Hand;
            tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            tabControl.HotTrack = true;
            tabControl.Location = new Point(3, 3);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.ShowToolTips = true;
            tabControl.Size = new Size(773, 395);
            tabControl.TabIndex = 1;
            tabControl.TabStop = false;
            // 
            // tpFbt
            // 
            tpFbt.Controls.Add(lblAdvTxCal);
            tpFbt.Controls.Add(dgvFbt);
            tpFbt.Location = new Point(4, 25);
            tpFbt.Name = "tpFbt";
            tpFbt.Size = new Size(765, 366);
            tpFbt.TabIndex = 0;
            tpFbt.Text = "Fbt";
            tpFbt.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
            tpFbt.UseVisualStyleBackColor = true;
            // 
            // lblAdvTxCal
            // 
            lblAdvTxCal.BackColor = Color.Tan;
            lblAdvTxCal.Location = new Point(8, 10);
            lblAdvTxCal.Name = "lblAdvTxCal";
            lblAdvTxCal.Size = new Size(750, 16);
            lblAdvTxCal.TabIndex = 3;
            lblAdvTxCal.Text = "Items  For  Fringe  Benefit  Tax  Calculation";
            lblAdvTxCal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvFbt
            // 
            dgvFbt.AllowUserToAddRows = false;
            dgvFbt.AllowUserToDeleteRows = false;
            dgvFbt.AllowUserToResizeColumns = false;
            dgvFbt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFbt.Columns.AddRange(new DataGridViewColumn[] {            dgvcF_Desc,              dgvcF_PerCent,              dgvcF_TaxblAmt,              dgvcF_GrossAmt,              dgvcF_GrossQ2,              dgvcF_GrossQ3,              dgvcF_GrossQ4, dgvcF_BSQ1, dgvcF_BSQ2, dgvcF_BSQ3, dgvcF_BSQ4, dgvcF_ReimbQ1, dgvcF_ReimbQ2, dgvcF_ReimbQ3, dgvcF_ReimbQ4, dgvcF_OHdQ1, dgvcF_OHdQ2, dgvcF_OHdQ3, dgvcF_OHdQ4, dgvcF_DedQ1, dgvcF_DedQ2, dgvcF_DedQ3, dgvcF_DedQ4 });
            dgvFbt.Location = new Point(8, 27);
            dgvFbt.Name = "dgvFbt";
            dgvFbt.RowHeadersVisible = false;
            dgvFbt.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F);
            dgvFbt.RowTemplate.Height = 18;
            dgvFbt.Size = new Size(749, 331);
            dgvFbt.TabIndex = 2;
            dgvFbt.CellValidated += CllVldtdDgvFbt;
            dgvFbt.DataError += DataErrDgv;
            // 
            // dgvcF_Desc
            // 
            dgvcF_Desc.DataPropertyName = "F_Desc";
            dgvcF_Desc.Frozen = true;
            dgvcF_Desc.HeaderText = "P a r t i c u l a r s";
            dgvcF_Desc.Name = "dgvcF_Desc";
            dgvcF_Desc.ReadOnly = true;
            dgvcF_Desc.Width = 275;
            // 
            // dgvcF_PerCent
            // 
            dgvcF_PerCent.DataPropertyName = "F_PerCent";
            lDataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle1.Format = "N2";
            lDataGridViewCellStyle1.NullValue = null;
            dgvcF_PerCent.DefaultCellStyle = lDataGridViewCellStyle1;
            dgvcF_PerCent.Frozen = true;
            dgvcF_PerCent.HeaderText = "%\u00A0age";
            dgvcF_PerCent.MaxInputLength = 10;
            dgvcF_PerCent.Name = "dgvcF_PerCent";
            dgvcF_PerCent.Width = 50;
            // 
            // dgvcF_TaxblAmt
            // 
            dgvcF_TaxblAmt.DataPropertyName = "F_TaxblAmt";
            lDataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle2.Format = "N0";
            lDataGridViewCellStyle2.NullValue = null;
            dgvcF_TaxblAmt.DefaultCellStyle = lDataGridViewCellStyle2;
            dgvcF_TaxblAmt.Frozen = true;
            dgvcF_TaxblAmt.HeaderText = "Taxable\u00A0Amt";
            dgvcF_TaxblAmt.MaxInputLength = 10;
            dgvcF_TaxblAmt.Name = "dgvcF_TaxblAmt";
            dgvcF_TaxblAmt.ReadOnly = true;
            // 
            // dgvcF_GrossAmt
            // 
            dgvcF_GrossAmt.DataPropertyName = "F_GrossAmt";
            lDataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle3.Format = "N0";
            lDataGridViewCellStyle3.NullValue = null;
            dgvcF_GrossAmt.DefaultCellStyle = lDataGridViewCellStyle3;
            dgvcF_GrossAmt.HeaderText = "Q1\u00A0P\u00A0&\u00A0L";
            dgvcF_GrossAmt.MaxInputLength = 10;
            dgvcF_GrossAmt.Name = "dgvcF_GrossAmt";
            // 
            // dgvcF_GrossQ2
            // 
            dgvcF_GrossQ2.DataPropertyName = "F_GrossQ2";
            lDataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle4.Format = "N0";
            dgvcF_GrossQ2.DefaultCellStyle = lDataGridViewCellStyle4;
            dgvcF_GrossQ2.HeaderText = "Q2\u00A0P\u00A0&\u00A0L";
            dgvcF_GrossQ2.MaxInputLength = 10;
            dgvcF_GrossQ2.Name = "dgvcF_GrossQ2";
            // 
            // dgvcF_GrossQ3
            // 
            dgvcF_GrossQ3.DataPropertyName = "F_GrossQ3";
            lDataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle5.Format = "N0";
            dgvcF_GrossQ3.DefaultCellStyle = lDataGridViewCellStyle5;
            dgvcF_GrossQ3.HeaderText = "Q3\u00A0P\u00A0&\u00A0L";
            dgvcF_GrossQ3.MaxInputLength = 10;
            dgvcF_GrossQ3.Name = "dgvcF_GrossQ3";
            // 
            // dgvcF_GrossQ4
            // 
            dgvcF_GrossQ4.DataPropertyName = "F_GrossQ4";
            lDataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle6.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle6.Format = "N0";
            dgvcF_GrossQ4.DefaultCellStyle = lDataGridViewCellStyle6;
            dgvcF_GrossQ4.HeaderText = "Q4\u00A0P\u00A0&\u00A0L";
            dgvcF_GrossQ4.MaxInputLength = 10;
            dgvcF_GrossQ4.Name = "dgvcF_GrossQ4";
            // 
            // dgvcF_BSQ1
            // 
            dgvcF_BSQ1.DataPropertyName = "F_BSQ1";
            lDataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle7.Format = "N0";
            dgvcF_BSQ1.DefaultCellStyle = lDataGridViewCellStyle7;
            dgvcF_BSQ1.HeaderText = "Q1\u00A0B.Sheet";
            dgvcF_BSQ1.MaxInputLength = 10;
            dgvcF_BSQ1.Name = "dgvcF_BSQ1";
            // 
            // dgvcF_BSQ2
            // 
            dgvcF_BSQ2.DataPropertyName = "F_BSQ2";
            lDataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle8.Format = "N0";
            dgvcF_BSQ2.DefaultCellStyle = lDataGridViewCellStyle8;
            dgvcF_BSQ2.HeaderText = "Q2\u00A0B.Sheet";
            dgvcF_BSQ2.MaxInputLength = 10;
            dgvcF_BSQ2.Name = "dgvcF_BSQ2";
            // 
            // dgvcF_BSQ3
            // 
            dgvcF_BSQ3.DataPropertyName = "F_BSQ3";
            lDataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle9.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle9.Format = "N0";
            dgvcF_BSQ3.DefaultCellStyle = lDataGridViewCellStyle9;
            dgvcF_BSQ3.HeaderText = "Q3\u00A0B.Sheet";
            dgvcF_BSQ3.MaxInputLength = 10;
            dgvcF_BSQ3.Name = "dgvcF_BSQ3";
            // 
            // dgvcF_BSQ4
            // 
            dgvcF_BSQ4.DataPropertyName = "F_BSQ4";
            lDataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle10.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle10.Format = "N0";
            dgvcF_BSQ4.DefaultCellStyle = lDataGridViewCellStyle10;
            dgvcF_BSQ4.HeaderText = "Q4\u00A0B.Sheet";
            dgvcF_BSQ4.MaxInputLength = 10;
            dgvcF_BSQ4.Name = "dgvcF_BSQ4";
            // 
            // dgvcF_ReimbQ1
            // 
            dgvcF_ReimbQ1.DataPropertyName = "F_ReimbQ1";
            lDataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle11.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle11.Format = "N0";
            dgvcF_ReimbQ1.DefaultCellStyle = lDataGridViewCellStyle11;
            dgvcF_ReimbQ1.HeaderText = "Q1\u00A0Reimbrsmt.";
            dgvcF_ReimbQ1.MaxInputLength = 10;
            dgvcF_ReimbQ1.Name = "dgvcF_ReimbQ1";
            // 
            // dgvcF_ReimbQ2
            // 
            dgvcF_ReimbQ2.DataPropertyName = "F_ReimbQ2";
            lDataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle12.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle12.Format = "N0";
            dgvcF_ReimbQ2.DefaultCellStyle = lDataGridViewCellStyle12;
            dgvcF_ReimbQ2.HeaderText = "Q2\u00A0Reimbrsmt.";
            dgvcF_ReimbQ2.MaxInputLength = 10;
            dgvcF_ReimbQ2.Name = "dgvcF_ReimbQ2";
            // 
            // dgvcF_ReimbQ3
            // 
            dgvcF_ReimbQ3.DataPropertyName = "F_ReimbQ3";
            lDataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle13.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle13.Format = "N0";
            dgvcF_ReimbQ3.DefaultCellStyle = lDataGridViewCellStyle13;
            dgvcF_ReimbQ3.HeaderText = "Q3\u00A0Reimbrsmt.";
            dgvcF_ReimbQ3.MaxInputLength = 10;
            dgvcF_ReimbQ3.Name = "dgvcF_ReimbQ3";
            // 
            // dgvcF_ReimbQ4
            // 
            dgvcF_ReimbQ4.DataPropertyName = "F_ReimbQ4";
            lDataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle14.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle14.Format = "N0";
            dgvcF_ReimbQ4.DefaultCellStyle = lDataGridViewCellStyle14;
            dgvcF_ReimbQ4.HeaderText = "Q4\u00A0Reimbrsmt.";
            dgvcF_ReimbQ4.MaxInputLength = 10;
            dgvcF_ReimbQ4.Name = "dgvcF_ReimbQ4";
            // 
            // dgvcF_OHdQ1
            // 
            dgvcF_OHdQ1.DataPropertyName = "F_OHdQ1";
            lDataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle15.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle15.Format = "N0";
            dgvcF_OHdQ1.DefaultCellStyle = lDataGridViewCellStyle15;
            dgvcF_OHdQ1.HeaderText = "Q1\u00A0Othr.Hd.";
            dgvcF_OHdQ1.MaxInputLength = 10;
            dgvcF_OHdQ1.Name = "dgvcF_OHdQ1";
            // 
            // dgvcF_OHdQ2
            // 
            dgvcF_OHdQ2.DataPropertyName = "F_OHdQ2";
            lDataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle16.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle16.Format = "N0";
            dgvcF_OHdQ2.DefaultCellStyle = lDataGridViewCellStyle16;
            dgvcF_OHdQ2.HeaderText = "Q2\u00A0Othr.Hd.";
            dgvcF_OHdQ2.MaxInputLength = 10;
            dgvcF_OHdQ2.Name = "dgvcF_OHdQ2";
            // 
            // dgvcF_OHdQ3
            // 
            dgvcF_OHdQ3.DataPropertyName = "F_OHdQ3";
            lDataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle17.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle17.Format = "N0";
            dgvcF_OHdQ3.DefaultCellStyle = lDataGridViewCellStyle17;
            dgvcF_OHdQ3.HeaderText = "Q3\u00A0Othr.Hd.";
            dgvcF_OHdQ3.MaxInputLength = 10;
            dgvcF_OHdQ3.Name = "dgvcF_OHdQ3";
            // 
            // dgvcF_OHdQ4
            // 
            dgvcF_OHdQ4.DataPropertyName = "F_OHdQ4";
            lDataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle18.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle18.Format = "N0";
            dgvcF_OHdQ4.DefaultCellStyle = lDataGridViewCellStyle18;
            dgvcF_OHdQ4.HeaderText = "Q4\u00A0Othr.Hd.";
            dgvcF_OHdQ4.MaxInputLength = 10;
            dgvcF_OHdQ4.Name = "dgvcF_OHdQ4";
            // 
            // dgvcF_DedQ1
            // 
            dgvcF_DedQ1.DataPropertyName = "F_DedQ1";
            lDataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle19.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle19.Format = "N0";
            lDataGridViewCellStyle19.NullValue = null;
            dgvcF_DedQ1.DefaultCellStyle = lDataGridViewCellStyle19;
            dgvcF_DedQ1.HeaderText = "Q1 Dedn.";
            dgvcF_DedQ1.MaxInputLength = 10;
            dgvcF_DedQ1.Name = "dgvcF_DedQ1";
            // 
            // dgvcF_DedQ2
            // 
            dgvcF_DedQ2.DataPropertyName = "F_DedQ2";
            lDataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle20.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle20.Format = "N0";
            dgvcF_DedQ2.DefaultCellStyle = lDataGridViewCellStyle20;
            dgvcF_DedQ2.HeaderText = "Q2 Dedn.";
            dgvcF_DedQ2.MaxInputLength = 10;
            dgvcF_DedQ2.Name = "dgvcF_DedQ2";
            // 
            // dgvcF_DedQ3
            // 
            dgvcF_DedQ3.DataPropertyName = "F_DedQ3";
            lDataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle21.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle21.Format = "N0";
            dgvcF_DedQ3.DefaultCellStyle = lDataGridViewCellStyle21;
            dgvcF_DedQ3.HeaderText = "Q3 Dedn.";
            dgvcF_DedQ3.MaxInputLength = 10;
            dgvcF_DedQ3.Name = "dgvcF_DedQ3";
            // 
            // dgvcF_DedQ4
            // 
            dgvcF_DedQ4.DataPropertyName = "F_DedQ4";
            lDataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle22.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle22.Format = "N0";
            dgvcF_DedQ4.DefaultCellStyle = lDataGridViewCellStyle22;
            dgvcF_DedQ4.HeaderText = "Q4 Dedn.";
            dgvcF_DedQ4.MaxInputLength = 10;
            dgvcF_DedQ4.Name = "dgvcF_DedQ4";
            // 
            // tpMisc
            // 
            tpMisc.Controls.Add(gbxRetDtls);
            tpMisc.Controls.Add(tbChq_Dt_Str);
            tpMisc.Controls.Add(lbl234ADt);
            tpMisc.Controls.Add(dgvMisc);
            tpMisc.Controls.Add(lblMisc);
            tpMisc.Location = new Point(4, 25);
            tpMisc.Name = "tpMisc";
            tpMisc.Size = new Size(765, 366);
            tpMisc.TabIndex = 1;
            tpMisc.Text = "Miscellaneous";
            tpMisc.UseVisualStyleBackColor = true;
            // 
            // gbxRetDtls
            // 
            gbxRetDtls.Controls.Add(cmbRetSectn);
            gbxRetDtls.Controls.Add(lblRetSectn);
            gbxRetDtls.Controls.Add(tbDrawn_On);
            gbxRetDtls.Controls.Add(tbPymnt_Rcvd_Bnk);
            gbxRetDtls.Controls.Add(lblDrawn_On);
            gbxRetDtls.Controls.Add(lblPymnt_Rcvd_Bnk);
            gbxRetDtls.Controls.Add(tbChln_Dt_Str);
            gbxRetDtls.Controls.Add(lbl234BDt);
            gbxRetDtls.Location = new Point(482, 236);
            gbxRetDtls.Name = "gbxRetDtls";
            gbxRetDtls.Size = new Size(252, 124);
            gbxRetDtls.TabIndex = 8;
            gbxRetDtls.TabStop = false;
            gbxRetDtls.Text = "Return  Filed  Details";
            // 
            // cmbRetSectn
            // 
            cmbRetSectn.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRetSectn.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cmbRetSectn.FormattingEnabled = true;
            cmbRetSectn.Location = new Point(122, 98);
            cmbRetSectn.Name = "cmbRetSectn";
            cmbRetSectn.Size = new Size(100, 21);
            cmbRetSectn.TabIndex = 16;
            // 
            // lblRetSectn
            // 
            lblRetSectn.AutoSize = true;
            lblRetSectn.Cursor = Cursors.Hand;
            lblRetSectn.Location = new Point(27, 103);
            lblRetSectn.Name = "lblRetSectn";
            lblRetSectn.Size = new Size(90, 13);
            lblRetSectn.TabIndex = 15;
            lblRetSectn.Text = "Filed section";
            lblRetSectn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbDrawn_On
            // 
            tbDrawn_On.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            tbDrawn_On.Location = new Point(122, 19);
            tbDrawn_On.Name = "tbDrawn_On";
            tbDrawn_On.Size = new Size(100, 21);
            tbDrawn_On.TabIndex = 10;
            // 
            // tbPymnt_Rcvd_Bnk
            // 
            tbPymnt_Rcvd_Bnk.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            tbPymnt_Rcvd_Bnk.Location = new Point(122, 72);
            tbPymnt_Rcvd_Bnk.Name = "tbPymnt_Rcvd_Bnk";
            tbPymnt_Rcvd_Bnk.Size = new Size(100, 21);
            tbPymnt_Rcvd_Bnk.TabIndex = 14;
            // 
            // lblDrawn_On
            // 
            lblDrawn_On.AutoSize = true;
            lblDrawn_On.Cursor = Cursors.Hand;
            lblDrawn_On.Location = new Point(27, 23);
            lblDrawn_On.Name = "lblDrawn_On";
            lblDrawn_On.Size = new Size(80, 13);
            lblDrawn_On.TabIndex = 9;
            lblDrawn_On.Text = "Receipt No.";
            lblDrawn_On.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPymnt_Rcvd_Bnk
            // 
            lblPymnt_Rcvd_Bnk.AutoSize = true;
            lblPymnt_Rcvd_Bnk.Cursor = Cursors.Hand;
            lblPymnt_Rcvd_Bnk.Location = new Point(27, 75);
            lblPymnt_Rcvd_Bnk.Name = "lblPymnt_Rcvd_Bnk";
            lblPymnt_Rcvd_Bnk.Size = new Size(90, 13);
            lblPymnt_Rcvd_Bnk.TabIndex = 13;
            lblPymnt_Rcvd_Bnk.Text = "Filed Ward #";
            lblPymnt_Rcvd_Bnk.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbChln_Dt_Str
            // 
            tbChln_Dt_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            tbChln_Dt_Str.Location = new Point(122, 45);
            tbChln_Dt_Str.Name = "tbChln_Dt_Str";
            tbChln_Dt_Str.Size = new Size(100, 21);
            tbChln_Dt_Str.TabIndex = 12;
            tbChln_Dt_Str.Text = "dd/mm/yyyy";
            tbChln_Dt_Str.Enter += EnterDateFbt;
            tbChln_Dt_Str.Leave += LeaveDateFbt;
            tbChln_Dt_Str.Validating += ValidatingDateFbt;
            // 
            // lbl234BDt
            // 
            lbl234BDt.AutoSize = true;
            lbl234BDt.Cursor = Cursors.Hand;
            lbl234BDt.Location = new Point(27, 49);
            lbl234BDt.Name = "lbl234BDt";
            lbl234BDt.Size = new Size(89, 13);
            lbl234BDt.TabIndex = 11;
            lbl234BDt.Text = "Receipt Date";
            lbl234BDt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbChq_Dt_Str
            // 
            tbChq_Dt_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            tbChq_Dt_Str.Location = new Point(231, 287);
            tbChq_Dt_Str.Name = "tbChq_Dt_Str";
            tbChq_Dt_Str.Size = new Size(94, 21);
            tbChq_Dt_Str.TabIndex = 7;
            tbChq_Dt_Str.Text = "dd/mm/yyyy";
            tbChq_Dt_Str.Enter += EnterDateFbt;
            tbChq_Dt_Str.Leave += LeaveDateFbt;
            tbChq_Dt_Str.Validating += ValidatingDateFbt;
            // 
            // lbl234ADt
            // 
            lbl234ADt.Cursor = Cursors.Hand;
            lbl234ADt.Location = new Point(28, 289);
            lbl234ADt.Name = "lbl234ADt";
            lbl234ADt.Size = new Size(200, 16);
            lbl234ADt.TabIndex = 6;
            lbl234ADt.Text = "Return Filing Date For 115WK";
            lbl234ADt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvMisc
            // 
            dgvMisc.AllowUserToAddRows = false;
            dgvMisc.AllowUserToDeleteRows = false;
            dgvMisc.AllowUserToResizeColumns = false;
            dgvMisc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMisc.Columns.AddRange(new DataGridViewColumn[] { dgvcMF_Desc, dgvcMF_TaxblAmt, dgvcMF_Date_Str });
            dgvMisc.Location = new Point(29, 43);
            dgvMisc.Name = "dgvMisc";
            dgvMisc.RowHeadersVisible = false;
            dgvMisc.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F);
            dgvMisc.RowTemplate.Height = 18;
            dgvMisc.Size = new Size(705, 187);
            dgvMisc.TabIndex = 5;
            dgvMisc.RowEnter += RwEntDgvFbtMisc;
            // 
            // dgvcMF_Desc
            // 
            dgvcMF_Desc.DataPropertyName = "F_Desc";
            dgvcMF_Desc.Frozen = true;
            dgvcMF_Desc.HeaderText = "P a r t i c u l a r s";
            dgvcMF_Desc.Name = "dgvcMF_Desc";
            dgvcMF_Desc.ReadOnly = true;
            dgvcMF_Desc.Width = 450;
            // 
            // dgvcMF_TaxblAmt
            // 
            dgvcMF_TaxblAmt.DataPropertyName = "F_TaxblAmt";
            lDataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            lDataGridViewCellStyle23.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle23.Format = "N0";
            lDataGridViewCellStyle23.NullValue = null;
            dgvcMF_TaxblAmt.DefaultCellStyle = lDataGridViewCellStyle23;
            dgvcMF_TaxblAmt.HeaderText = "Value";
            dgvcMF_TaxblAmt.MaxInputLength = 15;
            dgvcMF_TaxblAmt.Name = "dgvcMF_TaxblAmt";
            dgvcMF_TaxblAmt.Width = 150;
            // 
            // dgvcMF_Date_Str
            // 
            dgvcMF_Date_Str.DataPropertyName = "F_Date_Str";
            lDataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lDataGridViewCellStyle24.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lDataGridViewCellStyle24.Format = "d";
            lDataGridViewCellStyle24.NullValue = "dd/mm/yyyy";
            dgvcMF_Date_Str.DefaultCellStyle = lDataGridViewCellStyle24;
            dgvcMF_Date_Str.HeaderText = "Date";
            dgvcMF_Date_Str.MaxInputLength = 10;
            dgvcMF_Date_Str.Name = "dgvcMF_Date_Str";
            // 
            // lblMisc
            // 
            lblMisc.BackColor = Color.Tan;
            lblMisc.Location = new Point(28, 26);
            lblMisc.Name = "lblMisc";
            lblMisc.Size = new Size(706, 16);
            lblMisc.TabIndex = 4;
            lblMisc.Text = "Miscellaneous Items  For  Fringe  Benefit  Tax  Return";
            lblMisc.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReport
            // 
            btnReport.Location = new Point(694, 401);
            btnReport.Name = "btnReport";
            btnReport.Size = new Size(75, 26);
            btnReport.TabIndex = 8;
            btnReport.Text = "Report";
            btnReport.Click += ClickBtnReport;
            // 
            // btnSave
            // 
            btnSave.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(591, 401);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 26);
            btnSave.TabIndex = 7;
            btnSave.Text = "Save";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.Click += ClickBtnSave;
            // 
            // btnImportCsv
            // 
            btnImportCsv.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            btnImportCsv.Location = new Point(7, 400);
            btnImportCsv.Name = "btnImportCsv";
            btnImportCsv.Size = new Size(120, 26);
            btnImportCsv.TabIndex = 9;
            btnImportCsv.Text = "Import  '*.csv'";
            btnImportCsv.Click += ClickBtnImport;
            // 
            // ofdCsvImport
            // 
            ofdCsvImport.Filter = "CSV Files|*.csv";
            ofdCsvImport.Title = "Import CSV File";
            // 
            // FrmAnxFringeBTax
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(779, 434);
            Controls.Add(btnImportCsv);
            Controls.Add(btnReport);
            Controls.Add(btnSave);
            Controls.Add(tabControl);
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAnxFringeBTax";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = " Fringe Benefit Tax";
            Shown += ShownFrmAnxFbt;
            FormClosing += FrmClosing;
            tabControl.ResumeLayout(false);
            tpFbt.ResumeLayout(false);
            ((ISupportInitialize)(dgvFbt)).EndInit();
            tpMisc.ResumeLayout(false);
            tpMisc.PerformLayout();
            gbxRetDtls.ResumeLayout(false);
            gbxRetDtls.PerformLayout();
            ((ISupportInitialize)(dgvMisc)).EndInit();
            ResumeLayout(false);
        }

        private TabControl tabControl;
        private TabPage tpFbt;
        private Label lblAdvTxCal;
        private DataGridView dgvFbt;
        private Button btnReport;
        private Button btnSave;
        private TabPage tpMisc;
        private Label lblMisc;
        private DataGridView dgvMisc;
        private DataGridViewTextBoxColumn dgvcMF_Desc;
        private DataGridViewTextBoxColumn dgvcMF_TaxblAmt;
        private DataGridViewTextBoxColumn dgvcMF_Date_Str;

        private TextBox tbChq_Dt_Str;
        private Label lbl234ADt;
        private Label lblDrawn_On;
        private TextBox tbChln_Dt_Str;
        private Label lbl234BDt;
        private TextBox tbDrawn_On;
        private Label lblPymnt_Rcvd_Bnk;
        private TextBox tbPymnt_Rcvd_Bnk;
        private GroupBox gbxRetDtls;
        private Label lblRetSectn;
        private ComboBox cmbRetSectn;
        private DataGridViewTextBoxColumn dgvcF_Desc;
        private DataGridViewTextBoxColumn dgvcF_PerCent;
        private DataGridViewTextBoxColumn dgvcF_TaxblAmt;
        private DataGridViewTextBoxColumn dgvcF_GrossAmt;
        private DataGridViewTextBoxColumn dgvcF_GrossQ2;
        private DataGridViewTextBoxColumn dgvcF_GrossQ3;
        private DataGridViewTextBoxColumn dgvcF_GrossQ4;
        private DataGridViewTextBoxColumn dgvcF_BSQ1;
        private DataGridViewTextBoxColumn dgvcF_BSQ2;
        private DataGridViewTextBoxColumn dgvcF_BSQ3;
        private DataGridViewTextBoxColumn dgvcF_BSQ4;
        private DataGridViewTextBoxColumn dgvcF_ReimbQ1;
        private DataGridViewTextBoxColumn dgvcF_ReimbQ2;
        private DataGridViewTextBoxColumn dgvcF_ReimbQ3;
        private DataGridViewTextBoxColumn dgvcF_ReimbQ4;
        private DataGridViewTextBoxColumn dgvcF_OHdQ1;
        private DataGridViewTextBoxColumn dgvcF_OHdQ2;
        private DataGridViewTextBoxColumn dgvcF_OHdQ3;
        private DataGridViewTextBoxColumn dgvcF_OHdQ4;
        private DataGridViewTextBoxColumn dgvcF_DedQ1;
        private DataGridViewTextBoxColumn dgvcF_DedQ2;
        private DataGridViewTextBoxColumn dgvcF_DedQ3;
        private DataGridViewTextBoxColumn dgvcF_DedQ4;
        private Button btnImportCsv;
        private OpenFileDialog ofdCsvImport;

        #endregion

        /// <summary>
        /// Binds the return-detail controls to an Anx_Tax_Pd_Ast. Bind fills them in RetrieveData,
        /// AddControlsChangedEvent hooks them to the dirty flag, and WriteValue copies them back in
        /// DoSave.
        /// </summary>
        BindingForm mFormFbtRet = new BindingForm(typeof(Anx_Tax_Pd_Ast));

        /// <summary>  Selected Return Dtls  </summary>
        Anx_Tax_Pd_Ast mFbtRet;
    }
}
