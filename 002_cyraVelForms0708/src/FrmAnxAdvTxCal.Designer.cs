using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using System.Drawing;
using cyraVel.Library;
using cyraVel.Common;

namespace cyraVel.Forms0708
{
    public class FrmAnxAdvTxCal : Form
    {
        private IContainer components;
        private Button btnReport;
        private Button btn15_9;
        private Button btnSave;
        private TabPage tpAdvIncm;
        private Button btn15_6;
        private GroupBox gbxAtc1;
        private TabControl tabControl;
        private Button btn15_12;
        private Label lblAdvTxCal;
        private DataGridView dgvAdvTxCal;
        private DataGridViewTextBoxColumn dgvcP_Items;
        private DataGridViewTextBoxColumn dgvcC_Q1Amt;
        private DataGridViewTextBoxColumn dgvcC_Q2Amt;
        private DataGridViewTextBoxColumn dgvcC_Q3Amt;
        private DataGridViewTextBoxColumn dgvcC_Q4Amt;
        private DataGridViewTextBoxColumn dgvcCurrIncm;

        private bool mCloseThisForm;
        private bool mControlsChanged;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        private BindingList<Anx_AdvTax_Cal> mblAtcData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.btn15_12 = new Button();
            this.tabControl = new TabControl();
            this.tpAdvIncm = new TabPage();
            this.lblAdvTxCal = new Label();
            this.dgvAdvTxCal = new DataGridView();
            this.dgvcP_Items = new DataGridViewTextBoxColumn();
            this.dgvcC_Q1Amt = new DataGridViewTextBoxColumn();
            this.dgvcC_Q2Amt = new DataGridViewTextBoxColumn();
            this.dgvcC_Q3Amt = new DataGridViewTextBoxColumn();
            this.dgvcC_Q4Amt = new DataGridViewTextBoxColumn();
            this.dgvcCurrIncm = new DataGridViewTextBoxColumn();
            this.gbxAtc1 = new GroupBox();
            this.btn15_9 = new Button();
            this.btn15_6 = new Button();
            this.btnSave = new Button();
            this.btnReport = new Button();
            this.tabControl.SuspendLayout();
            this.tpAdvIncm.SuspendLayout();
            ((ISupportInitialize)(this.dgvAdvTxCal)).BeginInit();
            this.gbxAtc1.SuspendLayout();
            this.SuspendLayout();
            //
            // btn15_12
            //
            this.btn15_12.BackColor = Color.PeachPuff;
            this.btn15_12.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn15_12.Location = new Point(11, 120);
            this.btn15_12.Name = "btn15_12";
            this.btn15_12.Size = new Size(75, 23);
            this.btn15_12.TabIndex = 2;
            this.btn15_12.Text = "(15/12)";
            this.btn15_12.UseVisualStyleBackColor = false;
            this.btn15_12.Click += new EventHandler(this.ClickBtnCopyQtr);
            //
            // tabControl
            //
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpAdvIncm);
            this.tabControl.Cursor = Cursors.Hand;
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            //
            // tpAdvIncm
            //
            this.tpAdvIncm.Controls.Add(this.lblAdvTxCal);
            this.tpAdvIncm.Controls.Add(this.dgvAdvTxCal);
            this.tpAdvIncm.Controls.Add(this.gbxAtc1);
            this.tpAdvIncm.Location = new Point(4, 25);
            this.tpAdvIncm.Name = "tpAdvIncm";
            this.tpAdvIncm.Size = new Size(765, 366);
            this.tpAdvIncm.TabIndex = 0;
            this.tpAdvIncm.Text = "Income Details";
            this.tpAdvIncm.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
            //
            // lblAdvTxCal
            //
            this.lblAdvTxCal.BackColor = Color.Tan;
            this.lblAdvTxCal.Location = new Point(11, 10);
            this.lblAdvTxCal.Name = "lblAdvTxCal";
            this.lblAdvTxCal.Size = new Size(621, 16);
            this.lblAdvTxCal.TabIndex = 3;
            this.lblAdvTxCal.Text = "Modules  For  Advance  Tax  Calculation";
            this.lblAdvTxCal.TextAlign = ContentAlignment.MiddleCenter;
            //
            // dgvAdvTxCal
            //
            this.dgvAdvTxCal.AllowUserToAddRows = false;
            this.dgvAdvTxCal.AllowUserToDeleteRows = false;
            this.dgvAdvTxCal.AllowUserToResizeColumns = false;
            this.dgvAdvTxCal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdvTxCal.Columns.AddRange(new DataGridViewColumn[] {
                this.dgvcP_Items,
                this.dgvcC_Q1Amt,
                this.dgvcC_Q2Amt,
                this.dgvcC_Q3Amt,
                this.dgvcC_Q4Amt,
                this.dgvcCurrIncm});
            this.dgvAdvTxCal.Location = new Point(12, 27);
            this.dgvAdvTxCal.Name = "dgvAdvTxCal";
            this.dgvAdvTxCal.RowHeadersVisible = false;
            this.dgvAdvTxCal.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvAdvTxCal.RowTemplate.Height = 18;
            this.dgvAdvTxCal.Size = new Size(620, 331);
            this.dgvAdvTxCal.TabIndex = 2;
            this.dgvAdvTxCal.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvAdvTxCal.CurrentCellChanged += new EventHandler(this.CccDgvAdvTxCal);
            //
            // dgvcP_Items
            //
            this.dgvcP_Items.DataPropertyName = "C_Desc";
            this.dgvcP_Items.HeaderText = "P a r t i c u l a r s";
            this.dgvcP_Items.Name = "dgvcP_Items";
            this.dgvcP_Items.ReadOnly = true;
            this.dgvcP_Items.Width = 200;
            //
            // dgvcC_Q1Amt
            //
            this.dgvcC_Q1Amt.DataPropertyName = "C_Q1Amt";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcC_Q1Amt.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcC_Q1Amt.HeaderText = "  ( 15/06 )";
            this.dgvcC_Q1Amt.MaxInputLength = 10;
            this.dgvcC_Q1Amt.Name = "dgvcC_Q1Amt";
            //
            // dgvcC_Q2Amt
            //
            this.dgvcC_Q2Amt.DataPropertyName = "C_Q2Amt";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcC_Q2Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcC_Q2Amt.HeaderText = "  ( 15/09 )";
            this.dgvcC_Q2Amt.MaxInputLength = 10;
            this.dgvcC_Q2Amt.Name = "dgvcC_Q2Amt";
            //
            // dgvcC_Q3Amt
            //
            this.dgvcC_Q3Amt.DataPropertyName = "C_Q3Amt";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcC_Q3Amt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcC_Q3Amt.HeaderText = "  ( 15/12 )";
            this.dgvcC_Q3Amt.MaxInputLength = 10;
            this.dgvcC_Q3Amt.Name = "dgvcC_Q3Amt";
            //
            // dgvcC_Q4Amt
            //
            this.dgvcC_Q4Amt.DataPropertyName = "C_Q4Amt";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcC_Q4Amt.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcC_Q4Amt.HeaderText = "  ( 15/03 )";
            this.dgvcC_Q4Amt.MaxInputLength = 10;
            this.dgvcC_Q4Amt.Name = "dgvcC_Q4Amt";
            //
            // dgvcCurrIncm
            //
            this.dgvcCurrIncm.DataPropertyName = "CurrIncm";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.dgvcCurrIncm.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCurrIncm.HeaderText = "Curr-Income";
            this.dgvcCurrIncm.MaxInputLength = 15;
            this.dgvcCurrIncm.Name = "dgvcCurrIncm";
            this.dgvcCurrIncm.ReadOnly = true;
            //
            // gbxAtc1
            //
            this.gbxAtc1.BackColor = SystemColors.Info;
            this.gbxAtc1.Controls.Add(this.btn15_12);
            this.gbxAtc1.Controls.Add(this.btn15_9);
            this.gbxAtc1.Controls.Add(this.btn15_6);
            this.gbxAtc1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gbxAtc1.ForeColor = SystemColors.ControlText;
            this.gbxAtc1.Location = new Point(648, 112);
            this.gbxAtc1.Name = "gbxAtc1";
            this.gbxAtc1.Size = new Size(96, 160);
            this.gbxAtc1.TabIndex = 1;
            this.gbxAtc1.TabStop = false;
            this.gbxAtc1.Text = "Copy From";
            //
            // btn15_9
            //
            this.btn15_9.BackColor = Color.PeachPuff;
            this.btn15_9.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn15_9.Location = new Point(11, 80);
            this.btn15_9.Name = "btn15_9";
            this.btn15_9.Size = new Size(75, 23);
            this.btn15_9.TabIndex = 1;
            this.btn15_9.Text = "(15/09)";
            this.btn15_9.UseVisualStyleBackColor = false;
            this.btn15_9.Click += new EventHandler(this.ClickBtnCopyQtr);
            //
            // btn15_6
            //
            this.btn15_6.BackColor = Color.PeachPuff;
            this.btn15_6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn15_6.Location = new Point(11, 40);
            this.btn15_6.Name = "btn15_6";
            this.btn15_6.Size = new Size(75, 23);
            this.btn15_6.TabIndex = 0;
            this.btn15_6.Text = "(15/06)";
            this.btn15_6.UseVisualStyleBackColor = false;
            this.btn15_6.Click += new EventHandler(this.ClickBtnCopyQtr);
            //
            // btnSave
            //
            this.btnSave.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(575, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            //
            // btnReport
            //
            this.btnReport.Location = new Point(677, 403);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 26);
            this.btnReport.TabIndex = 6;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new EventHandler(this.ClickBtnReport);
            //
            // FrmAnxAdvTxCal
            //
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmAnxAdvTxCal";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Advance  Tax  Calculation";
            this.Shown += new EventHandler(this.ShownFrmAnxAdvTxC);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpAdvIncm.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAdvTxCal)).EndInit();
            this.gbxAtc1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Backing Fields

        private List<Anx_AdvTax_Cal> mAtcData = new List<Anx_AdvTax_Cal>();

        #endregion

        public FrmAnxAdvTxCal(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            this.InitializeComponent();
            CustomInitialize();
        }

        void CustomInitialize()
        {
            this.SuspendLayout();
            dgvAdvTxCal.AutoGenerateColumns = false;
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(
                new TabPage[] { tpAdvIncm },
                 Constants.KlrScrn_DE, "");

            if ("LTO".IndexOf(mDataMngr.CurrentClient.Status) == -1)
            {
                dgvcC_Q1Amt.Visible = false;
                btn15_6.Visible = false;
            }

            this.ResumeLayout(false);
        }

        #region Client Events
        private void RetrieveData()
        {
            try
            {
                AdvTxCalInfo pTci = mDataMngr.AdvTxCalRetrieve();
                Anx_AdvTax_Cal[] atcs = Anx_AdvTax_Cal.ConstructGridDisplayData(pTci.AtcMn, pTci.FnlVals);

                // Grab current YEARS income by looking up values required in Dictionay

                Dictionary<string, Anx_Fnl_Vals> fnlAmts = new Dictionary<string, Anx_Fnl_Vals>();
                foreach (Anx_Fnl_Vals fnl in pTci.FnlVals)
                {
                    fnlAmts[fnl.Kiy] = fnl;
                }
                string[] mFinFixVal;
                foreach (Anx_AdvTax_Cal atc in atcs)
                {
                    mFinFixVal = new string[] { };
                    switch (atc.P_Fix_Cd)
                    {
                        case "ATC_SAL":
                        case "ATC_ST_Nrml":
                        case "ATC_ST_Spcl":
                        case "ATC_LT10":
                            mFinFixVal = new string[] { "TO" + atc.P_Fix_Cd };
                            break;
                        case "ATC_HP":
                            mFinFixVal = new string[] { "TO" + atc.P_Fix_Cd, "ATC_HPVH" };
                            break;
                        case "ATC_BP":
                            mFinFixVal = new string[] { "TO" + atc.P_Fix_Cd, "PnpNSto", "PnpVSto" };
                            break;
                        case "ATC_LT20":
                        case "ATC_OS":
                        case "ATC_6A1":
                            mFinFixVal = new string[] { "TO" + atc.P_Fix_Cd };
                            break;
                        case "ATC_TDS":
                            mFinFixVal = new string[] { "TOATC_TDS", "TOATC_TCS", "ATC_LNKTDS" };
                            break;
                    }

                    if (mFinFixVal.Length > 0)
                    {
                        atc.CurrIncm = GetCurrYrIncome(fnlAmts, mFinFixVal);
                    }
                }

                mAtcData.AddRange(atcs);
                mblAtcData = new BindingList<Anx_AdvTax_Cal>(mAtcData);
                dgvAdvTxCal.DataSource = mblAtcData;
                dgvAdvTxCal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception exp)
            {
                mClientInterface.HandleException(exp);
                mCloseThisForm = true;
            }
        }

        private double GetCurrYrIncome(Dictionary<string, Anx_Fnl_Vals> pdicFnlVals, string[] pFixCd)
        {
            double amt = 0.00;
            Anx_Fnl_Vals pX = null;
            foreach (string fixCd in pFixCd)
            {
                pX = null;
                if ((pdicFnlVals.TryGetValue(fixCd, out pX)) == true)
                {
                    amt += pX.Amt;
                }
            }
            return amt;
        }
        #endregion

        #region FrmClient EventHandlers
        private void ShownFrmAnxAdvTxC(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm == true)
            {
                Close();
            }
            ControlsChanged = false;
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            bool isSaveSuccessful = true;
            if (ControlsChanged == true)
            {
                try
                {
                    AdvTxCalInfo pTci = new AdvTxCalInfo();
                    pTci.AtcMn = FilterBadDataBeforeSaveMn(mAtcData);
                    pTci.SetDefaults(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.AdvTxCalSave(pTci);
                    string clCode = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("ADVANCE TAX CALCULATION Module for Client  '" + clCode + "'  Saved . . .", Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ControlsChanged = false;
                }
                catch (Exception exp)
                {
                    isSaveSuccessful = false;
                    mClientInterface.HandleException(exp);
                }
            }
            return isSaveSuccessful;
        }

        /// <summary>
        /// Do not save if no Amounts entered.
        /// </summary>
        private Anx_AdvTax_Cal[] FilterBadDataBeforeSaveMn(List<Anx_AdvTax_Cal> pList)
        {
            List<Anx_AdvTax_Cal> mnFnlDoList = new List<Anx_AdvTax_Cal>();
            foreach (Anx_AdvTax_Cal aX in pList)
            {
                if (aX.RowHasValue)
                {
                    mnFnlDoList.Add(aX);
                }
            }
            return (mnFnlDoList.ToArray());
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged == true)
            {
                DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
                if (result.Equals ( DialogResult.Yes) )
                {
                    e.Cancel = !(DoSave());
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }

        #endregion

        #region Click Events

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.AdvTaxCal(true);
        }

        /// <summary>
        /// Copy Last Qtr Value to Next Qtr to simply Data Entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnCopyQtr(object sender, EventArgs e)
        {
            DataGridViewColumn pFrom = dgvcC_Q3Amt;
            DataGridViewColumn pTo = dgvcC_Q4Amt;

            if (sender == btn15_6)
            {
                pFrom = dgvcC_Q1Amt;
                pTo = dgvcC_Q2Amt;
            }
            else if (sender == btn15_9)
            {
                pFrom = dgvcC_Q2Amt;
                pTo = dgvcC_Q3Amt;
            }

            foreach (DataGridViewRow rX in dgvAdvTxCal.Rows)
            {
                rX.Cells[pTo.Name].Value = rX.Cells[pFrom.Name].Value;
            }
        }

        #endregion


        private void CccDgvAdvTxCal(object sender, EventArgs e)
        {
            if ((dgvAdvTxCal.CurrentRow != null) && (dgvAdvTxCal.CurrentRow.DataBoundItem != null))
            {
                Anx_AdvTax_Cal aX = (Anx_AdvTax_Cal)dgvAdvTxCal.CurrentRow.DataBoundItem;
                switch (aX.P_Fix_Cd)
                {
                    case "ATC_SAL":
                    case "ATC_HP":
                    case "ATC_BP":
                    case "ATC_ST_Nrml":
                    case "ATC_ST_Spcl":
                    case "ATC_LT10":
                    case "ATC_LT20":
                    case "ATC_OS":
                        dgvcP_Items.ReadOnly = true;
                        break;
                    case "ATC_EI":
                        dgvAdvTxCal.CurrentRow.ReadOnly = true;
                        break;
                    default:
                        dgvcP_Items.ReadOnly = false;
                        break;
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
    }
}
