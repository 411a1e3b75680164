/*
 * Windows Forms dialog for bank reconciliation. When it is first shown it fetches transactions and
 * account master records for the year code picked by the next-year checkbox, and keeps them in the
 * form's collections. It fills the bank combo with the accounts whose Acc_Type is 3. The from and
 * to date boxes start at 01/04 and 31/03 of two Constants years and are checked against the same
 * April-to-March span. The ControlsChanged property drives the Save button, and closing the form
 * with pending changes asks whether to save.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;

using ixdeVo.Library;
using Messages = ixdeVo.Forms0708.Messages;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Reports;
using sellaVex.Library ;

namespace ixdeVo.Forms
{
	public class FrmFaClyBankReco : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set to 2 or 1 from the checkbox by ChkChngdYear; RetrieveData takes its year code from
        /// GetYearCN instead of this field.
        /// </summary>
        private int                         mYear_CN                    = 1;
        private bool                        mControlsChanged            = false;
        /// <summary>
        /// Raised by RetrieveData when there are no account records or the fetch throws;
        /// ShownFrmBnkReco then closes the form.
        /// </summary>
        private bool                        mCloseThisForm              = false;
        private iClientInterface            mClientInterface            = null;
        private iClientGuiManager           mGuiMngr                    = null;
        private iClientDataManager          mDataMngr                   = null;
        private iFaDataMngr                 mFaDataMngr                 = null;
        private iFaClientInterface          mFaClient                   = null;
        /// <summary>
        /// These two collections grow through AddRange on each RetrieveData call, while mBnkList is
        /// cleared and rebuilt each time.
        /// </summary>
        private FaClyAccColl                mAccColl                    = new FaClyAccColl();
        private List<ListControlItem>       mBnkList                    = new List<ListControlItem>();
        private FaClyTransColl              mTransColl                  = new FaClyTransColl();
 
		#region Control Decln. Section

        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Label lblFBR_FromDt;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ColumnHeader lvcNarration;
        private System.Windows.Forms.TextBox tbFBR_FromDt;
        private System.Windows.Forms.ColumnHeader lvcVchrAmt;
        private System.Windows.Forms.Label lblBankAcc;
        private System.Windows.Forms.ListView lvBankReco;
        private System.Windows.Forms.CheckBox cbxNextYear;
        private System.Windows.Forms.Label lblFBR_ToDt;
        private System.Windows.Forms.ColumnHeader lvcVchrDt;
        private System.Windows.Forms.TextBox tbFBR_ToDt;
        private System.Windows.Forms.ColumnHeader lvcAccNme;
        private System.Windows.Forms.ComboBox cmbFBR_BankAcc;
        private System.Windows.Forms.ColumnHeader lvcVchrNo;
        private System.Windows.Forms.ColumnHeader lvcDrCr;
        private System.Windows.Forms.GroupBox gbxBankReco;
        private System.Windows.Forms.ColumnHeader lvcRecoDate;
        private System.Windows.Forms.DataGridView dgvBankReco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVchr_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVchr_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReco_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAcc_Notes;

		#endregion

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disposes designer components only when called with disposing true, then hands off to the
		/// base Form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region InitializeComponent
        /// <summary>
        /// Designer layout and event wiring: the date boxes share the Enter, Leave and Validating
        /// handlers, the checkbox goes to ccCbxNextYr, and the grid columns bind by
        /// DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lvcDrCr = new System.Windows.Forms.ColumnHeader();
            this.lvcVchrNo = new System.Windows.Forms.ColumnHeader();
            this.cmbFBR_BankAcc = new System.Windows.Forms.ComboBox();
            this.lvcAccNme = new System.Windows.Forms.ColumnHeader();
            this.tbFBR_ToDt = new System.Windows.Forms.TextBox();
            this.lvcVchrDt = new System.Windows.Forms.ColumnHeader();
            this.lblFBR_ToDt = new System.Windows.Forms.Label();
            this.cbxNextYear = new System.Windows.Forms.CheckBox();
            this.lvBankReco = new System.Windows.Forms.ListView();
            this.lvcRecoDate = new System.Windows.Forms.ColumnHeader();
            this.lvcVchrAmt = new System.Windows.Forms.ColumnHeader();
            this.lvcNarration = new System.Windows.Forms.ColumnHeader();
            this.lblBankAcc = new System.Windows.Forms.Label();
            this.tbFBR_FromDt = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblFBR_FromDt = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.gbxBankReco = new System.Windows.Forms.GroupBox();
            this.dgvBankReco = new System.Windows.Forms.DataGridView();
            this.dgvcVchr_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVchr_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReco_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxBankReco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankReco)).BeginInit();
            this.SuspendLayout();
            // 
            // lvcDrCr
            // 
            this.lvcDrCr.Text = "D/C";
            this.lvcDrCr.Width = 44;
            // 
            // lvcVchrNo
            // 
            this.lvcVchrNo.Text = "Vchr #";
            this.lvcVchrNo.Width = 55;
            // 
            // cmbFBR_BankAcc
            // 
            this.cmbFBR_BankAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFBR_BankAcc.Location = new System.Drawing.Point(113, 355);
            this.cmbFBR_BankAcc.Name = "cmbFBR_BankAcc";
            this.cmbFBR_BankAcc.Size = new System.Drawing.Size(168, 21);
            this.cmbFBR_BankAcc.TabIndex = 5;
            this.cmbFBR_BankAcc.SelectedIndexChanged += new System.EventHandler(this.sicBankChngd);
            // 
            // lvcAccNme
            // 
            this.lvcAccNme.Text = "Account Name";
            this.lvcAccNme.Width = 214;
            // 
            // tbFBR_ToDt
            // 
            this.tbFBR_ToDt.Location = new System.Drawing.Point(391, 387);
            this.tbFBR_ToDt.Name = "tbFBR_ToDt";
            this.tbFBR_ToDt.Size = new System.Drawing.Size(88, 21);
            this.tbFBR_ToDt.TabIndex = 9;
            this.tbFBR_ToDt.Text = "dd/mm/yyyy";
            this.tbFBR_ToDt.Enter += new System.EventHandler(this.EnterDate);
            this.tbFBR_ToDt.Leave += new System.EventHandler(this.LeaveDate);
            this.tbFBR_ToDt.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // lvcVchrDt
            // 
            this.lvcVchrDt.Text = "Vchr.Date";
            this.lvcVchrDt.Width = 82;
            // 
            // lblFBR_ToDt
            // 
            this.lblFBR_ToDt.BackColor = System.Drawing.Color.Transparent;
            this.lblFBR_ToDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFBR_ToDt.Location = new System.Drawing.Point(321, 391);
            this.lblFBR_ToDt.Name = "lblFBR_ToDt";
            this.lblFBR_ToDt.Size = new System.Drawing.Size(62, 16);
            this.lblFBR_ToDt.TabIndex = 11;
            this.lblFBR_ToDt.Text = "To Date :";
            this.lblFBR_ToDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxNextYear
            // 
            this.cbxNextYear.BackColor = System.Drawing.Color.Transparent;
            this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxNextYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxNextYear.Location = new System.Drawing.Point(11, 389);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new System.Drawing.Size(221, 16);
            this.cbxNextYear.TabIndex = 7;
            this.cbxNextYear.Text = "Reconciliation  For  Next Year  ";
            this.cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxNextYear.UseVisualStyleBackColor = false;
            this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ccCbxNextYr);
            // 
            // lvBankReco
            // 
            this.lvBankReco.BackColor = System.Drawing.SystemColors.Info;
            this.lvBankReco.CheckBoxes = true;
            this.lvBankReco.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcVchrNo,
            this.lvcVchrDt,
            this.lvcAccNme,
            this.lvcRecoDate,
            this.lvcVchrAmt,
            this.lvcDrCr,
            this.lvcNarration});
            this.lvBankReco.FullRowSelect = true;
            this.lvBankReco.GridLines = true;
            this.lvBankReco.Location = new System.Drawing.Point(501, 355);
            this.lvBankReco.Name = "lvBankReco";
            this.lvBankReco.Size = new System.Drawing.Size(37, 45);
            this.lvBankReco.TabIndex = 0;
            this.lvBankReco.UseCompatibleStateImageBehavior = false;
            this.lvBankReco.View = System.Windows.Forms.View.Details;
            // 
            // lvcRecoDate
            // 
            this.lvcRecoDate.Text = "Reco.Date";
            this.lvcRecoDate.Width = 75;
            // 
            // lvcVchrAmt
            // 
            this.lvcVchrAmt.Text = "Amount (Rs)";
            this.lvcVchrAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcVchrAmt.Width = 91;
            // 
            // lvcNarration
            // 
            this.lvcNarration.Text = "Narration";
            this.lvcNarration.Width = 200;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblBankAcc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankAcc.Location = new System.Drawing.Point(10, 360);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(96, 15);
            this.lblBankAcc.TabIndex = 6;
            this.lblBankAcc.Text = "Select a Bank :";
            this.lblBankAcc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFBR_FromDt
            // 
            this.tbFBR_FromDt.Location = new System.Drawing.Point(391, 355);
            this.tbFBR_FromDt.Name = "tbFBR_FromDt";
            this.tbFBR_FromDt.Size = new System.Drawing.Size(88, 21);
            this.tbFBR_FromDt.TabIndex = 8;
            this.tbFBR_FromDt.Text = "dd/mm/yyyy";
            this.tbFBR_FromDt.Enter += new System.EventHandler(this.EnterDate);
            this.tbFBR_FromDt.Leave += new System.EventHandler(this.LeaveDate);
            this.tbFBR_FromDt.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngDate);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(574, 383);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            // 
            // lblFBR_FromDt
            // 
            this.lblFBR_FromDt.BackColor = System.Drawing.Color.Transparent;
            this.lblFBR_FromDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFBR_FromDt.Location = new System.Drawing.Point(303, 360);
            this.lblFBR_FromDt.Name = "lblFBR_FromDt";
            this.lblFBR_FromDt.Size = new System.Drawing.Size(80, 15);
            this.lblFBR_FromDt.TabIndex = 10;
            this.lblFBR_FromDt.Text = "From Date :";
            this.lblFBR_FromDt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(666, 383);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Report";
            // 
            // gbxBankReco
            // 
            this.gbxBankReco.Controls.Add(this.dgvBankReco);
            this.gbxBankReco.Controls.Add(this.lvBankReco);
            this.gbxBankReco.Controls.Add(this.lblFBR_ToDt);
            this.gbxBankReco.Controls.Add(this.tbFBR_ToDt);
            this.gbxBankReco.Controls.Add(this.lblFBR_FromDt);
            this.gbxBankReco.Controls.Add(this.btnReport);
            this.gbxBankReco.Controls.Add(this.tbFBR_FromDt);
            this.gbxBankReco.Controls.Add(this.btnSave);
            this.gbxBankReco.Controls.Add(this.cbxNextYear);
            this.gbxBankReco.Controls.Add(this.cmbFBR_BankAcc);
            this.gbxBankReco.Controls.Add(this.lblBankAcc);
            this.gbxBankReco.Location = new System.Drawing.Point(12, 6);
            this.gbxBankReco.Name = "gbxBankReco";
            this.gbxBankReco.Size = new System.Drawing.Size(755, 416);
            this.gbxBankReco.TabIndex = 12;
            this.gbxBankReco.TabStop = false;
            // 
            // dgvBankReco
            // 
            this.dgvBankReco.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBankReco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcVchr_No,
            this.dgvcVchr_Date_Str,
            this.dgvcAcc_Name,
            this.dgvcReco_Date_Str,
            this.dgvcAmount,
            this.dgvcAcc_Notes});
            this.dgvBankReco.Location = new System.Drawing.Point(14, 20);
            this.dgvBankReco.Name = "dgvBankReco";
            this.dgvBankReco.RowHeadersWidth = 25;
            this.dgvBankReco.Size = new System.Drawing.Size(727, 329);
            this.dgvBankReco.TabIndex = 12;
            this.dgvBankReco.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcVchr_No
            // 
            this.dgvcVchr_No.DataPropertyName = "Vchr_No";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcVchr_No.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcVchr_No.HeaderText = "Voucher\u00A0#";
            this.dgvcVchr_No.Name = "dgvcVchr_No";
            this.dgvcVchr_No.Width = 70;
            // 
            // dgvcVchr_Date_Str
            // 
            this.dgvcVchr_Date_Str.DataPropertyName = "Vchr_Date_Str";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
            this.dgvcVchr_Date_Str.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcVchr_Date_Str.HeaderText = "Voucher\u00A0Date";
            this.dgvcVchr_Date_Str.Name = "dgvcVchr_Date_Str";
            // 
            // dgvcAcc_Name
            // 
            this.dgvcAcc_Name.DataPropertyName = "Acc_Name";
            this.dgvcAcc_Name.HeaderText = "Account\u00A0 Name";
            this.dgvcAcc_Name.Name = "dgvcAcc_Name";
            this.dgvcAcc_Name.Width = 190;
            // 
            // dgvcReco_Date_Str
            // 
            this.dgvcReco_Date_Str.DataPropertyName = "Reco_Date_Str";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
            this.dgvcReco_Date_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcReco_Date_Str.HeaderText = "Reco\u00A0Date";
            this.dgvcReco_Date_Str.Name = "dgvcReco_Date_Str";
            this.dgvcReco_Date_Str.Width = 90;
            // 
            // dgvcAmount
            // 
            this.dgvcAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N2";
            this.dgvcAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAmount.HeaderText = "Amount\u00A0(Rs)";
            this.dgvcAmount.Name = "dgvcAmount";
            this.dgvcAmount.Width = 90;
            // 
            // dgvcAcc_Notes
            // 
            this.dgvcAcc_Notes.DataPropertyName = "Acc_Notes";
            this.dgvcAcc_Notes.HeaderText = "Narration";
            this.dgvcAcc_Notes.Name = "dgvcAcc_Notes";
            this.dgvcAcc_Notes.Width = 160;
            // 
            // FrmFaClyBankReco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxBankReco);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaClyBankReco";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank  Reconciliation";
            this.Shown += new System.EventHandler(this.ShownFrmBnkReco);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxBankReco.ResumeLayout(false);
            this.gbxBankReco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankReco)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region FrmClyBankReco

        /// <summary>
        /// The managers are read from the passed interfaces before InitializeComponent and
        /// CustomInitialize, because CustomInitialize calls mGuiMngr.
        /// </summary>
        public FrmFaClyBankReco(iClientInterface pClientInterface, iFaClientInterface pFaClient)
		{
            mClientInterface = pClientInterface; mDataMngr = mClientInterface.DataManager; mGuiMngr = mClientInterface.GuiManager;
            mFaClient = pFaClient; mFaDataMngr = pFaClient.DataMngr;
			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Applies colours, button styles, tooltips and default dates after the designer has built
		/// the controls.
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();

            // Condl.. Specific

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(this.btnSave, Messages.FrmClyTran_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(this.btnReport, Messages.FrmClyMisc_TipReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            System.Windows.Forms.ToolTip ToolT = new System.Windows.Forms.ToolTip();
            // The checkbox tooltip embeds Constants.AssYrNext in its text.
            string sStr = "To work for Ass.Year (" + Constants.AssYrNext + ") . . .";
            ToolT.SetToolTip(this.cbxNextYear, sStr);
            ToolT.SetToolTip(this.lvBankReco, Messages.FrmClyMisc_TipEnterRecoDates);
            ToolT.SetToolTip(this.cmbFBR_BankAcc, Messages.FrmClyMisc_TipSelectBank);

            // Default range runs from 01/04 of Constants.PYr to 31/03 of Constants.SYr.
            this.tbFBR_FromDt.Text = "01/04/" + Constants.PYr;
            this.tbFBR_ToDt.Text = "31/03/" + Constants.SYr;

            this.gbxBankReco.BackColor = Constants.KlrScrn_DE;

			this.ResumeLayout(false);
		}

		/// <summary>
		/// Loads data for the current year code; on empty data or an exception it sets
		/// mCloseThisForm instead of closing the form itself.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
                TranInfo Info = mFaDataMngr.FaTranRetrieve(GetYearCN());

                // Records are added only when the master account array is non-null and non-empty;
                // the transaction array is not checked separately.
                if ((Info.MstClyAcc != null) && (Info.MstClyAcc.Length > 0))
                {
                    mTransColl.AddRange(Info.TranMns);
                    mAccColl.AddRange(Info.MstClyAcc);

                    mBnkList.Clear();

                    foreach (Fa_Cly_Acc aAcc in Info.MstClyAcc)
                    {
                        // Only accounts with Acc_Type 3 are offered; the name is shown and
                        // Acc_Code is kept as the item value.
                        if (aAcc.Acc_Type == 3)
                        {
                            mBnkList.Add(new ListControlItem(aAcc.Acc_Name, aAcc.Acc_Code));
                        }
                    }


                    ListControlItem.AssignListToListControl(cmbFBR_BankAcc, mBnkList);
                    // Filling the combo must not count as a user edit, so the change flag and Save
                    // are reset afterwards.
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    MessageBox.Show("No Transactions Available for Reconciliation !!",
                                    "Empty Transactions !!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mCloseThisForm = true;
                }
			}
			catch (System.Exception eException)
			{
				// The exception goes to the client interface handler, and the form is flagged for
				// closing.
				mClientInterface.HandleException( eException );
				mCloseThisForm = true;
			}
		}

		#endregion

		#region FrmClyBankReco Events

		/// <summary>
		/// Data is fetched on Shown, after the constructor, so the empty-data warning or exception
		/// handling runs with the form already displayed.
		/// </summary>
		private void ShownFrmBnkReco(object sender, System.EventArgs e)
		{
			RetrieveData();

			if ( mCloseThisForm )
			{
				this.Close();
			}
			mControlsChanged    = false;
			btnSave.Enabled     = false;
		}

		/// <summary>
		/// The setter keeps btnSave.Enabled equal to the flag, so assigning the property is enough
		/// to update the button.
		/// </summary>
		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set { mControlsChanged = value; btnSave.Enabled = value; }
		}

		private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
		{
			ControlsChanged     = true;
			btnSave.Enabled = true;
		}

        private void EnterDate(object sender, System.EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDate(object sender, System.EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Example: with the box unchecked and PYr of 2023, any text other than the placeholder
        /// must parse and fall within 01/04/2023 to 31/03/2024, or focus stays in the box.
        /// </summary>
        private void VldtngDate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!FormatHelper.hasContent(e))
                return;

            // Checked selects SYr as the start year; dMax is always 31 March of the following
            // year.
            int iYear = (!this.cbxNextYear.Checked) ? Constants.PYr : Constants.SYr;

            DateTime dMin = new DateTime(iYear, 4, 1);
            DateTime dMax = new DateTime(iYear + 1, 3, 31);
            
            string sDt = ((TextBox)sender).Text;

            // The untouched placeholder "dd/mm/yyyy" skips both parsing and the range check.
            if (!(sDt.Equals("dd/mm/yyyy")))
            {
                UtilsDate.ValidatingDate(sender, e);

                // The range check runs only after UtilsDate.ValidatingDate has accepted the text,
                // so the date is read only from valid input.
                if (!e.Cancel)
                {
                    if (UtilsDate.StringToDate(sDt) < dMin || UtilsDate.StringToDate(sDt) > dMax)
                    {
                        MessageBox.Show("Reconciliation Dates should be between  (" + dMin.ToString("dd/MM/yyyy") + 
                                        "  &  " + dMax.ToString("dd/MM/yyyy") + ")", "Invalid Date . . . ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Question);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void DataErrDgv(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

		/// <summary>
		/// Maps the checkbox to the year code passed to FaTranRetrieve: 1 when unchecked, 2 when
		/// checked.
		/// </summary>
		private int GetYearCN()
        {
            return (!this.cbxNextYear.Checked) ? 1 : 2;
        }

        /// <summary>
        /// Records the year code, then reloads data for it.
        /// </summary>
        private void ChkChngdYear(object sender, System.EventArgs e)
        {
            mYear_CN = (this.cbxNextYear.Checked) ? 2 : 1;
            RetrieveData();
        }

		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true only when ControlsChanged is set; FrmClosing uses the result to decide
		/// whether the close goes ahead.
		/// </summary>
		private bool DoSave()
		{
			bool bSaveNow = true;

			if (!ControlsChanged)
			{
				bSaveNow = false;
			}
		
			return bSaveNow;
		}

		/// <summary>
		/// Prompts only when there are pending changes: Yes cancels the close if DoSave returns
		/// false, and No disposes the form.
		/// </summary>
		private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Save

			if (ControlsChanged)
			{
				DialogResult DResult = MessageBox.Show  (
													    Messages.Gui_MsgSaveChanges,
													    Messages.Gui_HdgSaveChanges,
													    MessageBoxButtons.YesNo ,
                                                        MessageBoxIcon.Question,
													    MessageBoxDefaultButton.Button1
													    );
				if(DResult.Equals(DialogResult.Yes))
				{
					e.Cancel = !DoSave();
				}
				else
				{
					Dispose(true);
				}
			}
		}

        #endregion FrmClyBankReco Events

        /// <summary>
        /// Unchecks the box right after the message, so the box stays unchecked and GetYearCN and
        /// VldtngDate keep using year code 1 and PYr; the second CheckedChanged sees false and does
        /// nothing.
        /// </summary>
        private void ccCbxNextYr(object sender, EventArgs e)
        {
            // Not Supporting Now
            if (this.cbxNextYear.Checked)
            {
                MessageBox.Show("Coming soon ...");
                this.cbxNextYear.Checked = false;
            }
        }

        /// <summary>
        /// Wired to the bank combo's SelectedIndexChanged; a new selection triggers no action here.
        /// </summary>
        private void sicBankChngd(object sender, EventArgs e)
        {
            
        }

	}
}
