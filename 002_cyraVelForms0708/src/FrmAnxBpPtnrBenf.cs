/*
 * A Windows Forms editor for the current client's list of partner or beneficiary rows, shown in a
 * grid bound through a BindingList that wraps mPbdData. When the form is shown it loads the rows
 * from the data manager, fills each row's file code from FrmFileNoList by id, and binds them.
 * Typing a file code opens FrmFileNoList as a picker and copies the chosen client's name, PAN and
 * address into the row. Saving warns if profit percentages do not total 100, drops invalid rows,
 * maps file codes back to ids and hands the rest to the data manager. Closing with unsaved edits
 * offers to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Common;
using abstraction.tattva.winforms;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Summary description for FrmAnxBpPtnrBenf.
    /// </summary>
    public class FrmAnxBpPtnrBenf : System.Windows.Forms.Form
    {
        /// <summary>
        /// Unsaved-edit flag. It is read and written through ControlsChanged so that setting it
        /// also enables the Save button.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// Set when loading fails, so that ShownFrmAnxPB closes the form right after RetrieveData
        /// returns.
        /// </summary>
        private bool mCloseThisForm;

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Used in two ways: as a lookup indexed by id on load and by file code on save, and as a
        /// modal picker when a file code cell is edited.
        /// </summary>
        private FrmFileNoList mFrmFileNoList;

        /// <summary>
        /// Wraps mPbdData rather than copying it, so grid edits, added rows and deleted rows land
        /// in mPbdData, which is the list that is saved.
        /// </summary>
        private BindingList<Anx_Ptnr_Benf_Mn> mblPbdData;
        private List<Anx_Ptnr_Benf_Mn> mPbdData = new List<Anx_Ptnr_Benf_Mn>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvPDetails;
        private DataGridViewTextBoxColumn dgvcPCtr;
        private DataGridViewTextBoxColumn dgvcPCust_Cd;
        private DataGridViewTextBoxColumn dgvcPName;
        private DataGridViewTextBoxColumn dgvcProf_Pc;
        private DataGridViewTextBoxColumn dgvcProf_Amt;
        private DataGridViewTextBoxColumn dgvcInt_Pc;
        private DataGridViewTextBoxColumn dgvcInt_Amt;
        private DataGridViewTextBoxColumn dgvcSal_Rem_Pc;
        private DataGridViewTextBoxColumn dgvcSal_Rem_Amt;
        private DataGridViewTextBoxColumn dgvcPtnr_Addrs;
        private DataGridViewTextBoxColumn dgvcPtnr_City;
        private DataGridViewComboBoxColumn dgvcPtnr_State;
        private DataGridViewTextBoxColumn dgvcPtnr_Pin;
        private DataGridViewTextBoxColumn dgvcPtnr_Pan;

        // - CONSTRUCTOR:  FrmAnxBpPtnrBenf
        //
        public FrmAnxBpPtnrBenf(iClientInterface pClientInterface)
        {
            mFrmFileNoList = new FrmFileNoList(pClientInterface, false);

            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();

            // Must run after InitializeComponent because it changes the columns and the grid that
            // method creates.
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();

            // Only the designer's columns are shown, each bound to a row property through its
            // DataPropertyName.
            dgvPDetails.AutoGenerateColumns = false;

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            // A Ptnr_State value that is not in this list raises the grid's DataError event, which
            // DataErrDgvPtnrDtl handles.
            ListControlItem.AssignListToDgvcCombo(dgvcPtnr_State, States.Names());

            // When the client status is one of the letters in "DEW", the grid is relabelled for
            // beneficiaries, the interest and salary columns are hidden, and the grid is narrowed
            // from 757 to 593 pixels and moved right to x=95.
            if ("DEW".IndexOf(mDataMngr.CurrentClient.Status) != -1)
            {
                Text = "Beneficiary  Details";

                dgvcInt_Amt.Visible = false;
                dgvcInt_Pc.Visible = false;
                dgvcSal_Rem_Amt.Visible = false;
                dgvcSal_Rem_Pc.Visible = false;

                dgvPDetails.Location = new Point(95, 56);
                dgvPDetails.Size = new Size(593, 277);

                dgvcPCtr.Width = 75;
                dgvcPCust_Cd.Width = 75;

                dgvcPName.HeaderText = "Beneficiary Name";
                dgvcProf_Pc.Width = 90;
                dgvcProf_Pc.HeaderText = "Share %";

                dgvcProf_Amt.HeaderText = "Share Amount";
                dgvcProf_Amt.Width = 125;                                
            }
            ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                PtnrBInfo xPbi = mDataMngr.PtnrBRetrieve();
                Mst_Cly_Off xMo;

                foreach (Anx_Ptnr_Benf_Mn xAp in xPbi.PbdMn)
                {
                    // A row whose id is not found in the list keeps the file code it was retrieved
                    // with.
                    xMo = mFrmFileNoList[xAp.PCust_Id];
                    if (xMo != null) xAp.PCust_Cd = xMo.Cust_Cd;
                }
                // RetrieveData is called only from the Shown handler, so the rows are appended to
                // the list once, before it is bound.
                mPbdData.AddRange(xPbi.PbdMn);

                BindPbd();

                ControlsChanged = false;
                // Needed because the ControlsChanged setter only enables the button and never
                // disables it.
                btnSave.Enabled = false;
            }
            catch (Exception xExc)
            {
                mClientInterface.HandleException(xExc);
                mCloseThisForm = true;
            }
        }

        private void BindPbd()
        {
            // Binding happens after the rows are loaded, and the change handler is attached only
            // after that, so loading itself does not mark the form as changed.
            mblPbdData = new BindingList<Anx_Ptnr_Benf_Mn>(mPbdData);
            dgvPDetails.DataSource = mblPbdData;

            ControlsChanged = false;
            dgvPDetails.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        private void ShownFrmAnxPB(object sender, System.EventArgs e)
        {
            RetrieveData();

            if (mCloseThisForm) Close();
            // Clears any change flag raised while the form was being shown, so an untouched form
            // closes without asking to save.
            ControlsChanged = false;
        }

        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;

                if (value) btnSave.Enabled = true;
            }
        }

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void ClickBtnSave(object sender, System.EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            bool flSaved = true;

            // The total is compared with exactly 100, with no tolerance. For example, rows of 60
            // and 30 give 90, and the title reads "Profit Sharing Ratio = 90%". An empty list
            // gives 0.
            Double xProfitPercent = CalProfitPercent(mPbdData);
            // Starts as Cancel so that a total of exactly 100 goes straight on to the save branch.
            // Choosing Cancel in the box also saves, despite the wrong total.
            DialogResult xConfrmProfitPercent = DialogResult.Cancel;

            if (xProfitPercent != 100)
            {
                xConfrmProfitPercent = MessageBox.Show
                   (
                       "Profit Sharing Percentage is Not 100% !!"
                       + "\n\nClick Cancel to Ignore . . .",
                       "Profit Sharing Ratio = " + xProfitPercent + "%  !!",
                       MessageBoxButtons.RetryCancel,
                       MessageBoxIcon.Exclamation
                   );
            }

            // Retry puts focus back on the grid and returns false, which also keeps the form open
            // when this save was started from FrmClosing.
            if (xConfrmProfitPercent.Equals(DialogResult.Retry))
            {
                dgvPDetails.Select();
                flSaved = false;
            }
            else if (ControlsChanged)
            {
                try
                {
                    PtnrBInfo xPbi = new PtnrBInfo();

                    // Filtering removes invalid rows from mPbdData itself, so they leave the grid
                    // even if PtnrBSave then throws.
                    xPbi.PbdMn = FilterBadDataBeforeSave(mPbdData);
                    xPbi.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);

                    mDataMngr.PtnrBSave(xPbi);

                    String xClientCode = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("Partner/Beneficiary Details Module for Client  '"
                        + xClientCode + "'  Saved . . .", Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Clearing the flag after a successful save lets the form close later without
                    // asking again.
                    ControlsChanged = false;
                }
                catch (Exception xExc)
                {
                    flSaved = false;
                    mClientInterface.HandleException(xExc);
                }
            }
            return flSaved;
        }

        //Filter - Only Entries with Valid Name / File No are Saved - 3.4.4
        //
        private Anx_Ptnr_Benf_Mn[] FilterBadDataBeforeSave(List<Anx_Ptnr_Benf_Mn> pList)
        {
            // Rows to drop are collected first and removed after the loop, because removing from a
            // List while a foreach walks it throws.
            List<Anx_Ptnr_Benf_Mn> xRemList = new List<Anx_Ptnr_Benf_Mn>();
            Mst_Cly_Off xMo;

            foreach (Anx_Ptnr_Benf_Mn xAp in pList)
            {
                if (!xAp.IsValidEntry)
                {
                    xRemList.Add(xAp);
                    continue;
                }

                xMo = mFrmFileNoList[xAp.PCust_Cd];
                if (xMo != null) xAp.PCust_Id = xMo.Cust_Id;
                else xAp.PCust_Id = -1; //Special Case - Must be Data Repairs
            }

            //Now, Go Ahead and Delete the Entries with Invalid Name / File No
            //
            foreach (Anx_Ptnr_Benf_Mn xAp in xRemList)
            {
                pList.Remove(xAp);
            }
            //and Reset their Binding with Bl before Returning
            //
            mblPbdData.ResetBindings();
            // The array is new, but its elements are the same row objects that are bound to the
            // grid.
            return pList.ToArray();
        }

        private Double CalProfitPercent(List<Anx_Ptnr_Benf_Mn> pList)
        {
            Double xTotalProfitPercent = 0;

            foreach (Anx_Ptnr_Benf_Mn xAp in pList)
            {
                xTotalProfitPercent += xAp.Prof_Pc;
            }
            return xTotalProfitPercent;
        }

        private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The prompt appears only when there are unsaved edits. Otherwise closing proceeds.
            if (ControlsChanged)
            {
                DialogResult Result = MessageBox.Show(
                    Messages.Gui_MsgSaveChanges, 			//"Save Changes ?"
                    Messages.Gui_HdgSaveChanges,  			//"Please Confirm..."
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                if (Result.Equals(DialogResult.Yes))
                {
                    // If the save fails or the user picks Retry, DoSave returns false and the
                    // close is cancelled.
                    e.Cancel = !DoSave();
                }
                else Dispose(true);
            }
        }

        private void CvcDgvPartDetails(object sender, DataGridViewCellEventArgs e)
        {
            int xRow = e.RowIndex;
            int xCol = e.ColumnIndex;

            // Header cells report -1 for their row or column index.
            if (xRow < 0 || xCol < 0) return;

            DataGridViewColumn xDgvCol = dgvPDetails.Columns[xCol];
            // Only edits to the file code column trigger the lookup. Other columns are marked
            // changed only through ControlsChangedHandler.
            if (xDgvCol != dgvcPCust_Cd || xRow >= dgvPDetails.Rows.Count) return;

            DataGridViewRow xDgvRow = dgvPDetails.Rows[xRow];
            Anx_Ptnr_Benf_Mn xAp = (Anx_Ptnr_Benf_Mn)xDgvRow.DataBoundItem;

            // An empty code does nothing. A non-empty code opens the picker filtered by the
            // upper-cased code.
            if (UtilsString.HasContent(xAp.PCust_Cd))
            {
                mFrmFileNoList.ShowDialog(xAp.PCust_Cd.ToUpper());

                // If a client is picked, its details fill the row. If the picker is dismissed, the
                // file code is cleared.
                if (mFrmFileNoList.SelectedClient != null)
                {
                    xAp.PCust_Cd 	= mFrmFileNoList.SelectedClient.Cust_Cd;
                    xAp.PName 	 	= mFrmFileNoList.SelectedClient.Cust_Nm;
                    xAp.Ptnr_Pan 	= mFrmFileNoList.SelectedClient.Pan_No;

                    // A Corr_Addrs of 2 takes the residential address fields. Any other value, for
                    // example 1, takes the office fields.
                    int xCrAdd 		= mFrmFileNoList.SelectedClient.ClyPersonal.Corr_Addrs;
                    Mst_Cly_Prsnl xMcp = mFrmFileNoList.SelectedClient.ClyPersonal;
                    Mst_Cly_Off xMo = mFrmFileNoList.SelectedClient;

                    xAp.Ptnr_Addrs = (xCrAdd == 2) ? xMcp.Res_Addrs : xMo.Off_Addrs;
                    xAp.Ptnr_City = (xCrAdd == 2) ? xMcp.Res_City : xMo.Off_City;
                    xAp.Ptnr_State = (xCrAdd == 2) ? xMcp.Res_State : xMo.Off_State;
                    xAp.Ptnr_Pin   = (xCrAdd == 2) ? xMcp.Res_Pin : xMo.Off_Pin;
                }
                else xAp.PCust_Cd = string.Empty;

                // The row's properties were set directly on the object, so the grid is refreshed
                // to show them.
                mblPbdData.ResetBindings();
            }
        }

        private void DataErrDgvPtnrDtl(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The grid's data errors, such as a state that is not in the combo list, are passed to
            // the shared handler.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Deleting a row removes it from mPbdData through the binding, so the deletion counts
            // as an edit.
            ControlsChanged = true;
        }

        #region   ==========   GENERATED CODE  : FrmAnxBp - Win Form Designer  ==========

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvPDetails = new System.Windows.Forms.DataGridView();
            this.dgvcPCtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProf_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProf_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInt_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInt_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSal_Rem_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSal_Rem_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPtnr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_Pan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(598, 368);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvPDetails
            // 
            this.dgvPDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPCtr,
            this.dgvcPCust_Cd,
            this.dgvcPName,
            this.dgvcProf_Pc,
            this.dgvcProf_Amt,
            this.dgvcInt_Pc,
            this.dgvcInt_Amt,
            this.dgvcSal_Rem_Pc,
            this.dgvcSal_Rem_Amt,
            this.dgvcPtnr_Addrs,
            this.dgvcPtnr_City,
            this.dgvcPtnr_State,
            this.dgvcPtnr_Pin,
            this.dgvcPtnr_Pan});
            this.dgvPDetails.Location = new System.Drawing.Point(11, 56);
            this.dgvPDetails.Name = "dgvPDetails";
            this.dgvPDetails.RowHeadersWidth = 25;
            this.dgvPDetails.Size = new System.Drawing.Size(757, 277);
            this.dgvPDetails.TabIndex = 3;
            this.dgvPDetails.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvPDetails.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvPartDetails);
            this.dgvPDetails.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgvPtnrDtl);
            // 
            // dgvcPCtr
            // 
            this.dgvcPCtr.DataPropertyName = "PCtr";
            this.dgvcPCtr.HeaderText = "Srl No.";
            this.dgvcPCtr.MaxInputLength = 2;
            this.dgvcPCtr.Name = "dgvcPCtr";
            this.dgvcPCtr.Width = 35;
            // 
            // dgvcPCust_Cd
            // 
            this.dgvcPCust_Cd.DataPropertyName = "PCust_Cd";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcPCust_Cd.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcPCust_Cd.HeaderText = "File #";
            this.dgvcPCust_Cd.MaxInputLength = 7;
            this.dgvcPCust_Cd.Name = "dgvcPCust_Cd";
            this.dgvcPCust_Cd.ToolTipText = "Feed / Select File #, if available in Master, else directly Feed the Partner Name" +
                " . . .";
            this.dgvcPCust_Cd.Width = 50;
            // 
            // dgvcPName
            // 
            this.dgvcPName.DataPropertyName = "PName";
            this.dgvcPName.HeaderText = "Partner Name";
            this.dgvcPName.MaxInputLength = 50;
            this.dgvcPName.Name = "dgvcPName";
            this.dgvcPName.Width = 200;
            // 
            // dgvcProf_Pc
            // 
            this.dgvcProf_Pc.DataPropertyName = "Prof_Pc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcProf_Pc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcProf_Pc.HeaderText = "Profit %";
            this.dgvcProf_Pc.MaxInputLength = 6;
            this.dgvcProf_Pc.Name = "dgvcProf_Pc";
            this.dgvcProf_Pc.Width = 50;
            // 
            // dgvcProf_Amt
            // 
            this.dgvcProf_Amt.DataPropertyName = "Prof_Amt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcProf_Amt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcProf_Amt.HeaderText = "Profit Amount";
            this.dgvcProf_Amt.MaxInputLength = 10;
            this.dgvcProf_Amt.Name = "dgvcProf_Amt";
            // 
            // dgvcInt_Pc
            // 
            this.dgvcInt_Pc.DataPropertyName = "Int_Pc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcInt_Pc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcInt_Pc.HeaderText = "Int. %";
            this.dgvcInt_Pc.MaxInputLength = 6;
            this.dgvcInt_Pc.Name = "dgvcInt_Pc";
            this.dgvcInt_Pc.Width = 50;
            // 
            // dgvcInt_Amt
            // 
            this.dgvcInt_Amt.DataPropertyName = "Int_Amt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcInt_Amt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcInt_Amt.HeaderText = "Interest Amount";
            this.dgvcInt_Amt.MaxInputLength = 10;
            this.dgvcInt_Amt.Name = "dgvcInt_Amt";
            this.dgvcInt_Amt.Width = 90;
            // 
            // dgvcSal_Rem_Pc
            // 
            this.dgvcSal_Rem_Pc.DataPropertyName = "Sal_Rem_Pc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcSal_Rem_Pc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcSal_Rem_Pc.HeaderText = "Sal/Rem %";
            this.dgvcSal_Rem_Pc.MaxInputLength = 6;
            this.dgvcSal_Rem_Pc.Name = "dgvcSal_Rem_Pc";
            this.dgvcSal_Rem_Pc.Width = 65;
            // 
            // dgvcSal_Rem_Amt
            // 
            this.dgvcSal_Rem_Amt.DataPropertyName = "Sal_Rem_Amt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcSal_Rem_Amt.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSal_Rem_Amt.HeaderText = "Sal/Rem Amount";
            this.dgvcSal_Rem_Amt.MaxInputLength = 10;
            this.dgvcSal_Rem_Amt.Name = "dgvcSal_Rem_Amt";
            this.dgvcSal_Rem_Amt.Width = 90;
            // 
            // dgvcPtnr_Addrs
            // 
            this.dgvcPtnr_Addrs.DataPropertyName = "Ptnr_Addrs";
            this.dgvcPtnr_Addrs.FillWeight = 200F;
            this.dgvcPtnr_Addrs.HeaderText = "Partner Address";
            this.dgvcPtnr_Addrs.MaxInputLength = 75;
            this.dgvcPtnr_Addrs.Name = "dgvcPtnr_Addrs";
            this.dgvcPtnr_Addrs.Width = 175;
            // 
            // dgvcPtnr_City
            // 
            this.dgvcPtnr_City.DataPropertyName = "Ptnr_City";
            this.dgvcPtnr_City.HeaderText = "City";
            this.dgvcPtnr_City.MaxInputLength = 20;
            this.dgvcPtnr_City.Name = "dgvcPtnr_City";
            // 
            // dgvcPtnr_State
            // 
            this.dgvcPtnr_State.DataPropertyName = "Ptnr_State";
            this.dgvcPtnr_State.HeaderText = "State";
            this.dgvcPtnr_State.Name = "dgvcPtnr_State";
            // 
            // dgvcPtnr_Pin
            // 
            this.dgvcPtnr_Pin.DataPropertyName = "Ptnr_Pin";
            this.dgvcPtnr_Pin.HeaderText = "Pin Code";
            this.dgvcPtnr_Pin.MaxInputLength = 6;
            this.dgvcPtnr_Pin.Name = "dgvcPtnr_Pin";
            this.dgvcPtnr_Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcPtnr_Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPtnr_Pan
            // 
            this.dgvcPtnr_Pan.DataPropertyName = "Ptnr_Pan";
            this.dgvcPtnr_Pan.HeaderText = "Partner PAN #";
            this.dgvcPtnr_Pan.MaxInputLength = 10;
            this.dgvcPtnr_Pan.Name = "dgvcPtnr_Pan";
            // 
            // FrmAnxBpPtnrBenf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvPDetails);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxBpPtnrBenf";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partner  Details";
            this.Shown += new System.EventHandler(this.ShownFrmAnxPB);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDetails)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        #endregion
    }
}
