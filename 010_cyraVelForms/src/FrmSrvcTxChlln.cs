/*
 * A Windows Forms dialog for viewing, editing, saving and printing service tax challan rows for
 * the current client. The constructor takes the managers from the client interface, builds the
 * controls, and then fills the account-head combo from master parameters. When the form is first
 * shown, RetrieveData fills the shared lists and BindChlln binds the grid to a BindingList that
 * wraps mChllnItems. Cell edits and row deletes set ControlsChanged, which enables Save and makes
 * closing ask whether to save. DoSave first drops rows whose Tot_Amt is not positive from that
 * shared list, then sends the rest to the data manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

namespace cyraVel.Forms
{
    public class FrmSrvcTxChlln : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set when retrieval throws, so the Shown handler closes the form right after loading.
        /// </summary>
        private bool mCloseThisForm;
        private bool mControlsChanged;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        private BindingForm mFormAstPd = new BindingForm(typeof(SrvcTax_Chlln));

        /// <summary>
        /// The BindingList wraps this list, so rows added, edited or deleted in the grid change it
        /// directly.
        /// </summary>
        private List<SrvcTax_Chlln> mChllnItems = new List<SrvcTax_Chlln>();
        private BindingList<SrvcTax_Chlln> mblChllnItems;
        /// <summary>
        /// Autocomplete source for the bank column: seeded from the retrieved particulars and
        /// passed to the cell-change helper with each edit.
        /// </summary>
        private List<string> mParticList = new List<string>();

        public FrmSrvcTxChlln(iClientInterface pClientInterface)
        {
            // Initilize Client Interface 
            this.mClientInterface = pClientInterface;
            // Initilize Data Manager 
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;

            //Initilize Components
            InitializeComponent();

            // Custom Initilisation 
            CustomInitialize();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it configures grid columns and buttons that
        /// only exist once that has run.
        /// </summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();
            dgvChallan.AutoGenerateColumns = false;
            dgvcAcc_Srl.DropDownWidth = 350;
            this.mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            this.mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            this.mGuiMngr.SetButtonProperties(btnPrint, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            this.mGuiMngr.SetTabPgKlr(new TabPage[] { this.tpChlnDtls }, Constants.KlrScrn_DE, "");

            List<string> pItems = new List<string>();
            List<string> pValues = new List<string>();
            // The placeholder pair comes first so a row can have no account head. Both lists are
            // paired by index and must stay the same length.
            pItems.Add(" -- ");
            pValues.Add("");
            //  For prepare combo to service tax party code 
            const string fSTxCd = "STxCd";
            // Each parameter returned for the "STxCd" key adds its display text and its code at
            // the same index in both lists.
            foreach (Parameter P in MasterParams.Instance[fSTxCd, fSTxCd.Length + 2])
            {
                pItems.Add(P.P_Items);
                pValues.Add(P.P_Fix_Cd);
            }
            ListControlItem.AssignListToDgvcCombo(dgvcAcc_Srl, UtilsMain.StringPairs(pItems.ToArray(), pValues.ToArray(), false));
            this.ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                STaxChllnInfo pData = mDataMngr.STaxChllnRetrieve();

                // AddRange appends rather than replaces, so both lists assume they start empty.
                mParticList.AddRange(Mst_Partic.GetStringArray(pData.MasterParticNotes));

                mChllnItems.AddRange(pData.STxChln);
                BindChlln();

                ControlsChanged = false;
                // The ControlsChanged setter only ever enables Save, so Save has to be disabled
                // here explicitly.
                this.btnSave.Enabled = false;
            }
            catch (Exception pe)
            {
                mClientInterface.HandleException(pe);
                // The exception is reported, and the flag makes ShownFrmSTxChlln close the form.
                this.mCloseThisForm = true;
            }
        }

        private void BindChlln()
        {
            // The BindingList wraps mChllnItems instead of copying it, which is why the filtering
            // during save can work on the plain list.
            mblChllnItems = new BindingList<SrvcTax_Chlln>(mChllnItems);
            this.dgvChallan.DataSource = mblChllnItems;
            ControlsChanged = false;
	        // The handler is added after DataSource is set and the flag is reset. Every later cell
	        // edit marks the form as changed.
	        dgvChallan.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
        }

        private void ShownFrmSTxChlln(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) Close();
            // Cleared again after loading, so the retrieved data counts as unchanged.
            ControlsChanged = false;
        }

        /// <summary>
        /// The setter works one way: true enables Save, but false leaves the button as it is.
        /// </summary>
        private bool ControlsChanged
        {
            get { return this.mControlsChanged; }
            set
            {
                this.mControlsChanged = value;
                if (value) this.btnSave.Enabled = true;
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        #region DATA GRID --- DATA ERROR  .  EDIT CELL  . . .

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent(((DataGridView)sender), e);
        }

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Deleting a row also removes it from mChllnItems through the binding, so it counts as
            // a change.
            ControlsChanged = true;
        }

        private void EcsDgvChlln(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Offers the particulars list as autocomplete entries while a cell in the bank column
            // is being edited.
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcDrawn_On, e, mParticList.ToArray(), true);
        }

        // Cell Value Changed --- Particulars  
        private void CvcDgvChlln(object sender, DataGridViewCellEventArgs e)
        {
            Utils_Gui.AddAutoCompleteItem(mDataMngr, dgvChallan, e, dgvcDrawn_On, mParticList, 8);
        }

        #endregion

        #region BTN SAVE --- DO SAVE  . . .

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns false only when saving throws. FrmClosing uses this result to decide whether to
        /// cancel the close.
        /// </summary>
        private bool DoSave()
        {
            bool pSaveStatus = true;
            try
            {
                STaxChllnInfo pData = new STaxChllnInfo();
                // The filter changes mChllnItems itself, so rows that are dropped also vanish from
                // the grid even if the save that follows fails.
                pData.STxChln = FilterBadDataBeforeSave(mChllnItems);
                // Stamps every row with the current client's id before the data manager saves it.
                pData.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);
                mDataMngr.STaxChllnSave(pData);

                var pClientCd = mClientInterface.CurrentClient.Cust_Cd;

                MessageBox.Show("SERVICE TAX CHALLAN Module for Client  '" + pClientCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.tabControl.SelectedIndex = 0;
                // Only the flag is cleared, so the Save button stays enabled after a successful
                // save.
                ControlsChanged = false;
            }
            catch (Exception pe)
            {
                pSaveStatus = false;
                mClientInterface.HandleException(pe);
            }
            return pSaveStatus;
        }

        // Remove Blank Records
        private SrvcTax_Chlln[] FilterBadDataBeforeSave(List<SrvcTax_Chlln> pList)
        {
            // Rows are collected first and removed in a second loop, because removing from a List
            // while enumerating it throws. For example, totals of 500, 0 and -10 leave only the
            // 500 row.
            List<SrvcTax_Chlln> pListRemove = new List<SrvcTax_Chlln>();
            foreach (SrvcTax_Chlln pChln in pList)
            {
                if (pChln.Tot_Amt <= 0) pListRemove.Add(pChln);
            }
            foreach (SrvcTax_Chlln pChln in pListRemove)
            {
                pList.Remove(pChln);
            }
            // The list changed without the BindingList knowing, so the grid has to be told to
            // refresh.
            mblChllnItems.ResetBindings();
            return pList.ToArray();
        }

        #endregion

        private void ClickBtnPrint(object sender, EventArgs e)
        {
            // CurrentRow is null for an empty grid, and DataBoundItem is null on the new-row
            // placeholder. In both cases no report is requested.
            if (dgvChallan.CurrentRow != null)
            {
                SrvcTax_Chlln pRecord = (SrvcTax_Chlln)dgvChallan.CurrentRow.DataBoundItem;
                if (pRecord != null) mClientInterface.RepManager.STxChallan(pRecord);
            }
        }

        #region FrmClosing  &  Dispoce

        /// <summary>
        /// Prompts only when there are unsaved changes. "Yes" cancels the close if saving fails,
        /// and "No" disposes the form and lets the close go ahead.
        /// </summary>
        private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult pResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (pResult.Equals(DialogResult.Yes))
                    e.Cancel = !DoSave();
                else
                    this.Dispose(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components;

        #region DESIGN --- FORM--- SERVICE TAX CHALLAN  . . .

        /// <summary>
        /// The columns bind by DataPropertyName. AutoGenerateColumns is set to false later, so only
        /// these columns appear. The four amount columns are right-aligned and show whole numbers
        /// with grouping separators.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpChlnDtls = new System.Windows.Forms.TabPage();
            this.lblChallan = new System.Windows.Forms.Label();
            this.dgvChallan = new System.Windows.Forms.DataGridView();
            this.dgvcChln_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Srl = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcFrom_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTo_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChq_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_PdSrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_PdSrlDt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpChlnDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpChlnDtls);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpChlnDtls
            // 
            this.tpChlnDtls.Controls.Add(this.lblChallan);
            this.tpChlnDtls.Controls.Add(this.dgvChallan);
            this.tpChlnDtls.Location = new System.Drawing.Point(4, 25);
            this.tpChlnDtls.Name = "tpChlnDtls";
            this.tpChlnDtls.Size = new System.Drawing.Size(765, 366);
            this.tpChlnDtls.TabIndex = 0;
            this.tpChlnDtls.Text = "Challan Details";
            this.tpChlnDtls.ToolTipText = "Feed Service Tax Challans here  OR  Select any Challan For Printing  . . .";
            // 
            // lblChallan
            // 
            this.lblChallan.BackColor = System.Drawing.Color.Tan;
            this.lblChallan.Location = new System.Drawing.Point(7, 12);
            this.lblChallan.Name = "lblChallan";
            this.lblChallan.Size = new System.Drawing.Size(752, 16);
            this.lblChallan.TabIndex = 14;
            this.lblChallan.Text = "All  Challan  Entries  For  Current  Client";
            this.lblChallan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvChallan
            // 
            this.dgvChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcChln_No,
            this.dgvcChln_Dt_Str,
            this.dgvcAcc_Srl,
            this.dgvcFrom_Dt_Str,
            this.dgvcTo_Dt_Str,
            this.dgvcChq_No,
            this.dgvcChq_Dt_Str,
            this.dgvcRs_Tax,
            this.dgvcRs_EduCss,
            this.dgvcRs_Int,
            this.dgvcRs_Pnlty,
            this.dgvcDrawn_On,
            this.dgvcChln_PdSrlNo,
            this.dgvcChln_PdSrlDt_Str});
            this.dgvChallan.Location = new System.Drawing.Point(8, 31);
            this.dgvChallan.Name = "dgvChallan";
            this.dgvChallan.RowHeadersWidth = 25;
            this.dgvChallan.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvChallan.Size = new System.Drawing.Size(751, 319);
            this.dgvChallan.TabIndex = 13;
            this.dgvChallan.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvChallan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvChlln);
            this.dgvChallan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvChallan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvChlln);
            // 
            // dgvcChln_No
            // 
            this.dgvcChln_No.DataPropertyName = "Chln_No";
            this.dgvcChln_No.Frozen = true;
            this.dgvcChln_No.HeaderText = "Chlln\u00A0#";
            this.dgvcChln_No.Name = "dgvcChln_No";
            this.dgvcChln_No.Width = 70;
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.Frozen = true;
            this.dgvcChln_Dt_Str.HeaderText = "Chlln\u00A0Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcAcc_Srl
            // 
            this.dgvcAcc_Srl.DataPropertyName = "Acc_Srl";
            this.dgvcAcc_Srl.DisplayStyleForCurrentCellOnly = true;
            this.dgvcAcc_Srl.Frozen = true;
            this.dgvcAcc_Srl.HeaderText = "A/cg.\u00A0Head";
            this.dgvcAcc_Srl.Name = "dgvcAcc_Srl";
            // 
            // dgvcFrom_Dt_Str
            // 
            this.dgvcFrom_Dt_Str.DataPropertyName = "From_Dt_Str";
            this.dgvcFrom_Dt_Str.Frozen = true;
            this.dgvcFrom_Dt_Str.HeaderText = "From\u00A0Date";
            this.dgvcFrom_Dt_Str.Name = "dgvcFrom_Dt_Str";
            this.dgvcFrom_Dt_Str.Width = 85;
            // 
            // dgvcTo_Dt_Str
            // 
            this.dgvcTo_Dt_Str.DataPropertyName = "To_Dt_Str";
            this.dgvcTo_Dt_Str.Frozen = true;
            this.dgvcTo_Dt_Str.HeaderText = "To\u00A0Date";
            this.dgvcTo_Dt_Str.Name = "dgvcTo_Dt_Str";
            this.dgvcTo_Dt_Str.Width = 85;
            // 
            // dgvcChq_No
            // 
            this.dgvcChq_No.DataPropertyName = "Chq_No";
            this.dgvcChq_No.HeaderText = "Cheque.#";
            this.dgvcChq_No.MaxInputLength = 7;
            this.dgvcChq_No.Name = "dgvcChq_No";
            this.dgvcChq_No.Width = 75;
            // 
            // dgvcChq_Dt_Str
            // 
            this.dgvcChq_Dt_Str.DataPropertyName = "Chq_Dt_Str";
            this.dgvcChq_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChq_Dt_Str.MaxInputLength = 11;
            this.dgvcChq_Dt_Str.Name = "dgvcChq_Dt_Str";
            this.dgvcChq_Dt_Str.Width = 85;
            // 
            // dgvcRs_Tax
            // 
            this.dgvcRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcRs_Tax.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcRs_Tax.HeaderText = "T a x";
            this.dgvcRs_Tax.MaxInputLength = 12;
            this.dgvcRs_Tax.Name = "dgvcRs_Tax";
            this.dgvcRs_Tax.Width = 80;
            // 
            // dgvcRs_EduCss
            // 
            this.dgvcRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcRs_EduCss.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcRs_EduCss.MaxInputLength = 9;
            this.dgvcRs_EduCss.Name = "dgvcRs_EduCss";
            this.dgvcRs_EduCss.Width = 80;
            // 
            // dgvcRs_Int
            // 
            this.dgvcRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcRs_Int.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcRs_Int.HeaderText = "Interest";
            this.dgvcRs_Int.MaxInputLength = 9;
            this.dgvcRs_Int.Name = "dgvcRs_Int";
            this.dgvcRs_Int.Width = 65;
            // 
            // dgvcRs_Pnlty
            // 
            this.dgvcRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcRs_Pnlty.HeaderText = "Penalty";
            this.dgvcRs_Pnlty.MaxInputLength = 9;
            this.dgvcRs_Pnlty.Name = "dgvcRs_Pnlty";
            this.dgvcRs_Pnlty.Width = 65;
            // 
            // dgvcDrawn_On
            // 
            this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch";
            this.dgvcDrawn_On.MaxInputLength = 50;
            this.dgvcDrawn_On.Name = "dgvcDrawn_On";
            this.dgvcDrawn_On.Width = 200;
            // 
            // dgvcChln_PdSrlNo
            // 
            this.dgvcChln_PdSrlNo.DataPropertyName = "Chln_PdSrlNo";
            this.dgvcChln_PdSrlNo.HeaderText = "Chln.Pd.Srl\u00A0#";
            this.dgvcChln_PdSrlNo.MaxInputLength = 12;
            this.dgvcChln_PdSrlNo.Name = "dgvcChln_PdSrlNo";
            this.dgvcChln_PdSrlNo.Width = 75;
            // 
            // dgvcChln_PdSrlDt_Str
            // 
            this.dgvcChln_PdSrlDt_Str.DataPropertyName = "Chln_PdSrlDt_Str";
            this.dgvcChln_PdSrlDt_Str.HeaderText = "Chall.Pd.Date";
            this.dgvcChln_PdSrlDt_Str.Name = "dgvcChln_PdSrlDt_Str";
            this.dgvcChln_PdSrlDt_Str.Width = 85;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(606, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(698, 402);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 26);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // FrmSrvcTxChlln
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmSrvcTxChlln";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Service Tax  Challan";
            this.Shown += new System.EventHandler(this.ShownFrmSTxChlln);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpChlnDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TabPage tpChlnDtls;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblChallan;
        private System.Windows.Forms.DataGridView dgvChallan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_Srl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFrom_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTo_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChq_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChq_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_EduCss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Pnlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_PdSrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_PdSrlDt_Str;
        #endregion
    }
}
