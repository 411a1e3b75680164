/*
 * Shows one editable grid of a client's distributed-profit rows, loaded from the data manager and
 * saved back through it. When the form is shown, RetrieveData fills mCurrDP and BindDP binds it to
 * the grid through a BindingList. Cell edits, row deletes and Clear set the shared ControlsChanged
 * flag, and both Save and closing check it. DoSave first drops rows whose Tot_Amt is zero or less
 * and sends the rest. A failed load sets mCloseThisForm, and the Shown handler then closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;


using cyraVel.Common;
using abstraction.tattva.winforms;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    public class FrmAnxCoDstrbtdProfit : Form
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxCoDstrbtdProfit).FullName);

        private IContainer components = null;
        private TabControl tabControl;
        private TabPage tpDstrbtdP;
        private Button btnClear;
        private Button btnSave;
        private DataGridView dgvDP;
        private DataGridViewTextBoxColumn dgvcDpChq_Dt;
        private DataGridViewComboBoxColumn dgvcDpDedctr_State;
        private DataGridViewTextBoxColumn dgvcDpRs_Pnlty;
        private DataGridViewTextBoxColumn dgvcDpRs_Tax;
        private DataGridViewTextBoxColumn dgvcDpAmt_Allwd_Cr;
        private DataGridViewTextBoxColumn dgvcDpRs_SurC;
        private DataGridViewTextBoxColumn dgvcDpRs_EduCss;
        private DataGridViewTextBoxColumn dgvcDpRs_Int;

        private bool mCloseThisForm;
        private bool mControlsChanged;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        /// <summary>
        /// mCurrDP is the backing list and mblCurrDP wraps it, so grid edits, new rows and Clear
        /// all change the same list that DoSave filters and sends.
        /// </summary>
        private List<Anx_Tax_Pd_Ast> mCurrDP = new List<Anx_Tax_Pd_Ast>();
        private BindingList<Anx_Tax_Pd_Ast> mblCurrDP;

        public FrmAnxCoDstrbtdProfit(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();

            // Runs after InitializeComponent because it restyles controls created there.
            CustomInitialize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpDstrbtdP = new TabPage();
            this.dgvDP = new DataGridView();
            this.btnClear = new Button();
            this.btnSave = new Button();
            this.dgvcDpChq_Dt = new DataGridViewTextBoxColumn();
            this.dgvcDpDedctr_State = new DataGridViewComboBoxColumn();
            this.dgvcDpRs_Pnlty = new DataGridViewTextBoxColumn();
            this.dgvcDpRs_Tax = new DataGridViewTextBoxColumn();
            this.dgvcDpAmt_Allwd_Cr = new DataGridViewTextBoxColumn();
            this.dgvcDpRs_SurC = new DataGridViewTextBoxColumn();
            this.dgvcDpRs_EduCss = new DataGridViewTextBoxColumn();
            this.dgvcDpRs_Int = new DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpDstrbtdP.SuspendLayout();
            ((ISupportInitialize)(this.dgvDP)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpDstrbtdP);
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.ItemSize = new Size(85, 21);
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpDstrbtdP
            // 
            this.tpDstrbtdP.Controls.Add(this.dgvDP);
            this.tpDstrbtdP.Location = new Point(4, 25);
            this.tpDstrbtdP.Name = "tpDstrbtdP";
            this.tpDstrbtdP.Padding = new Padding(3);
            this.tpDstrbtdP.Size = new Size(765, 366);
            this.tpDstrbtdP.TabIndex = 0;
            this.tpDstrbtdP.Text = "Distributed Profits";
            this.tpDstrbtdP.UseVisualStyleBackColor = true;
            // 
            // dgvDP
            // 
            this.dgvDP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDP.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcDpChq_Dt,
            this.dgvcDpDedctr_State,
            this.dgvcDpRs_Pnlty,
            this.dgvcDpRs_Tax,
            this.dgvcDpAmt_Allwd_Cr,
            this.dgvcDpRs_SurC,
            this.dgvcDpRs_EduCss,
            this.dgvcDpRs_Int});
            this.dgvDP.Location = new Point(24, 78);
            this.dgvDP.Name = "dgvDP";
            this.dgvDP.RowHeadersWidth = 30;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvDP.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDP.RowTemplate.Height = 18;
            this.dgvDP.Size = new Size(716, 227);
            this.dgvDP.TabIndex = 13;
            this.dgvDP.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvDP.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(595, 402);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 26);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.ClickBtnClear);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(697, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // dgvcDpChq_Dt
            // 
            this.dgvcDpChq_Dt.DataPropertyName = "Chq_Dt_Str";
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
            this.dgvcDpChq_Dt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDpChq_Dt.Frozen = true;
            this.dgvcDpChq_Dt.HeaderText = "Date";
            this.dgvcDpChq_Dt.MaxInputLength = 11;
            this.dgvcDpChq_Dt.Name = "dgvcDpChq_Dt";
            this.dgvcDpChq_Dt.Width = 80;
            // 
            // dgvcDpDedctr_State
            // 
            this.dgvcDpDedctr_State.DataPropertyName = "Dedctr_State";
            this.dgvcDpDedctr_State.DisplayStyleForCurrentCellOnly = true;
            this.dgvcDpDedctr_State.HeaderText = "Dividend Type";
            this.dgvcDpDedctr_State.Name = "dgvcDpDedctr_State";
            this.dgvcDpDedctr_State.Resizable = DataGridViewTriState.True;
            this.dgvcDpDedctr_State.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcDpDedctr_State.Width = 80;
            // 
            // dgvcDpRs_Pnlty
            // 
            this.dgvcDpRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N2";
            this.dgvcDpRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcDpRs_Pnlty.HeaderText = "Rate %";
            this.dgvcDpRs_Pnlty.MaxInputLength = 6;
            this.dgvcDpRs_Pnlty.Name = "dgvcDpRs_Pnlty";
            this.dgvcDpRs_Pnlty.Width = 70;
            // 
            // dgvcDpRs_Tax
            // 
            this.dgvcDpRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcDpRs_Tax.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDpRs_Tax.HeaderText = "Dividend Distributed";
            this.dgvcDpRs_Tax.MaxInputLength = 12;
            this.dgvcDpRs_Tax.Name = "dgvcDpRs_Tax";
            this.dgvcDpRs_Tax.Width = 90;
            // 
            // dgvcDpAmt_Allwd_Cr
            // 
            this.dgvcDpAmt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            this.dgvcDpAmt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDpAmt_Allwd_Cr.HeaderText = "Additional Tax";
            this.dgvcDpAmt_Allwd_Cr.MaxInputLength = 12;
            this.dgvcDpAmt_Allwd_Cr.Name = "dgvcDpAmt_Allwd_Cr";
            this.dgvcDpAmt_Allwd_Cr.Width = 90;
            // 
            // dgvcDpRs_SurC
            // 
            this.dgvcDpRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcDpRs_SurC.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDpRs_SurC.HeaderText = "Surcharge";
            this.dgvcDpRs_SurC.MaxInputLength = 9;
            this.dgvcDpRs_SurC.Name = "dgvcDpRs_SurC";
            this.dgvcDpRs_SurC.Width = 90;
            // 
            // dgvcDpRs_EduCss
            // 
            this.dgvcDpRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcDpRs_EduCss.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcDpRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcDpRs_EduCss.MaxInputLength = 9;
            this.dgvcDpRs_EduCss.Name = "dgvcDpRs_EduCss";
            this.dgvcDpRs_EduCss.Width = 90;
            // 
            // dgvcDpRs_Int
            // 
            this.dgvcDpRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcDpRs_Int.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcDpRs_Int.HeaderText = "Interest 115P";
            this.dgvcDpRs_Int.MaxInputLength = 9;
            this.dgvcDpRs_Int.Name = "dgvcDpRs_Int";
            this.dgvcDpRs_Int.Width = 90;
            // 
            // FrmAnxCoDstrbtdProfit
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmAnxCoDstrbtdProfit";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tax  &  Interest  on  Distributed  Profits  of  Domestic  Companies";
            this.Shown += new EventHandler(this.ShownFrmAnxTaxPdAst);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpDstrbtdP.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDP)).EndInit();
            this.ResumeLayout(false);
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);

            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            // Fills the combo column with the labels Interim and Final, paired with the values 1
            // and 2.
            ListControlItem.AssignListToDgvcCombo(dgvcDpDedctr_State, UtilsMain.StringPairs(new String[] { "Interim", "Final" }, new Int32[] { 1, 2 }, true));

            mGuiMngr.SetTabPgKlr(new TabPage[] { tpDstrbtdP }, Constants.KlrScrn_DE, "");

            // With this off, binding fills only the designer columns, each matched to the row
            // objects by its DataPropertyName.
            dgvDP.AutoGenerateColumns = false;

            this.ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                sLogger.Debug("retrieving Distributed Profits");
                DstrbtProfInfo xDstrbtProf = mDataMngr.CoDstrbtdProfRetrieve(TBasket.CompanyInfo);
                // AddRange appends to mCurrDP, which is still empty because this runs once, from
                // the Shown handler.
                mCurrDP.AddRange(xDstrbtProf.TxDP);

                BindDP();

                // Loading counts as no change, so Save stays disabled until the user edits a cell.
                this.btnSave.Enabled = false;
                this.ControlsChanged = false;
            }
            catch (Exception ex)
            {
                this.mClientInterface.HandleException(ex);
                // HandleException deals with the error, and this flag makes the Shown handler
                // close the form afterwards.
                mCloseThisForm = true;
            }
        }

        private void BindDP()
        {
            sLogger.Debug("binding DP");
            mblCurrDP = new BindingList<Anx_Tax_Pd_Ast>(mCurrDP);
            this.dgvDP.DataSource = mblCurrDP;

            ControlsChanged = false;
            this.tabControl.SelectedTab = this.tpDstrbtdP;
            // Attached only after DataSource is set, so filling the grid during binding does not
            // mark the form dirty or enable Save.
            this.dgvDP.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        ///--------------------| Form Event Handler |--------------------///
        private void ShownFrmAnxTaxPdAst(object sender, EventArgs e)
        {
            Utils_Gui.CycleThroughTabPages(this.tabControl);

            RetrieveData();

            if (mCloseThisForm)
            {
                Close();
            }
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            { mControlsChanged = value; }
        }

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// The deletion is not cancelled and goes ahead, but it marks the form dirty so that
        /// closing asks about saving.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            this.ControlsChanged = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                // Yes saves, and the close is cancelled if the save fails. No disposes the form
                // and discards the edits.
                DialogResult res = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                    this.Dispose(true);
            }
        }
        ///--------------------| Button Event Handlers |--------------------///

        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Returns false only when saving throws. An unchanged form only shows a message and
        /// returns true.
        /// </summary>
        private bool DoSave()
        {
            bool ret = true;
            if (ControlsChanged)
            {
                try
                {
                    DstrbtProfInfo xDstrbtProf = new DstrbtProfInfo();

                    // This removes rows from mCurrDP itself, not from a copy, so the grid loses
                    // them too.
                    xDstrbtProf.TxDP = FilterBadDataBeforeSave(mCurrDP,  dgvDP);

                    xDstrbtProf.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.CoDstrbtdProfSave(xDstrbtProf);

                    // The filter changed the list underneath the BindingList without notifying it,
                    // so the grid is rebound here to show the removed rows.
                    this.mblCurrDP.ResetBindings();

                    String xCustId = mClientInterface.CurrentClient.Cust_Cd;

                    MessageBox.Show("DISTRIBUTED PROFIT Module for Client  '" + xCustId + "'  Saved . . .",
                                    Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // The flag is cleared before Close so that FrmClosing does not ask about
                    // saving a second time.
                    this.ControlsChanged = false;
                    this.Close();
                }
                catch (Exception ex)
                {
                    ret = false;
                    this.mClientInterface.HandleException(ex);
                }
            }
            else
            {
                MessageBox.Show("No more changes to Save . . .");
            }
            return ret;
        }

        /// <summary>
        /// Works in two passes because removing items from pList inside its own foreach would
        /// throw. For example, rows with Tot_Amt 500, 0 and -20 leave only the 500 row.
        /// </summary>
        private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave(List<Anx_Tax_Pd_Ast> pList, DataGridView dgv)
        {
            List<Anx_Tax_Pd_Ast> xDstrbtdProfDel = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast xDtpp in pList)
            {
                if (xDtpp.Tot_Amt <= 0)
                {
                    xDstrbtdProfDel.Add(xDtpp);
                }
            }
            foreach (Anx_Tax_Pd_Ast xDtpp in xDstrbtdProfDel)
            {
                pList.Remove(xDtpp);
            }
            dgv.Refresh();

            return pList.ToArray();
        }


        private void ClickBtnClear(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, 
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (res.Equals(DialogResult.Yes))
            {
                // Clearing the BindingList also empties mCurrDP. Save is enabled by hand here
                // because Clear raises no CellValueChanged. Saving after this sends an empty
                // array.
                mblCurrDP.Clear();
                this.ControlsChanged = true;
                this.btnSave.Enabled = true;

                this.tabControl.SelectedIndex = 0;
            }
        }
    }
}
