/*
 * Edits a client's list of partner or beneficiary rows in a grid and saves it as one set. On Shown
 * the rows are loaded, their file codes are filled in from the file-number lookup by customer id,
 * and the list is bound to the grid through a BindingList. Edits to a File # cell open that lookup
 * to fill code and name, and every edit or row deletion marks the form dirty and enables Save.
 * Saving checks that profit percentages total 100, drops invalid rows, maps codes back to ids (or
 * -1) and stores the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Forms0708;
using Messages = cyraVel.Forms0708.Messages;

namespace cyraVel.Forms
{
    public partial class FrmAnxBpPtnrBenf : Form
    {
        /// <summary>
        /// Dirty flag behind ControlsChanged; it only enables Save when set and is cleared after a
        /// load or a successful save.
        /// </summary>
        private bool mControlsChanged;
        /// <summary>
        /// Set when loading fails so the Shown handler closes the form.
        /// </summary>
        private bool mCloseThisForm;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Lookup shared by load (id to code), the File # cell edit (dialog) and save (code to id).
        /// </summary>
        private FrmFileNoList mFrmFileNoList;
        /// <summary>
        /// Backing list that the grid edits through mblPbdData, so rows removed from it before
        /// saving also leave the grid.
        /// </summary>
        private List<Anx_Ptnr_Benf_Mn> mPbdData = new List<Anx_Ptnr_Benf_Mn>();
        private BindingList<Anx_Ptnr_Benf_Mn> mblPbdData;

        public FrmAnxBpPtnrBenf(iClientInterface pClientInterface)
        {
            // Built before InitializeComponent, so the lookup exists before any grid event handler
            // can use it.
            mFrmFileNoList = new FrmFileNoList(pClientInterface, false);

            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;

            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();
            dgvPDetails.AutoGenerateColumns = false;

            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            // The status is searched for inside "DEW", so a status such as "E" switches the form
            // to beneficiary mode: interest and salary columns are hidden and the grid is narrowed
            // and recentred.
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
                // Only rows whose customer id is found in the lookup get a File # code; the others
                // keep whatever code they came with.
                PtnrBInfo vPbInfo = mDataMngr.PtnrBRetrieve();
                Mst_Cly_Off vCust;

                foreach (Anx_Ptnr_Benf_Mn vPRow in vPbInfo.PbdMn)
                {
                    vCust = mFrmFileNoList[vPRow.PCust_Id];
                    if (vCust != null) vPRow.PCust_Cd = vCust.Cust_Cd;
                }
                mPbdData.AddRange(vPbInfo.PbdMn);
                BindPbd();

                // Setting the flag to false does not disable Save, so the button is switched off
                // here explicitly.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception vExp)
            {
                mClientInterface.HandleException(vExp);
                // The form is not closed here; ShownFrmAnxPB checks the flag after this returns.
                mCloseThisForm = true;
            }
        }

        #region ControlEventHandlers . . .

        private void BindPbd()
        {
            mblPbdData = new BindingList<Anx_Ptnr_Benf_Mn>(mPbdData);
            dgvPDetails.DataSource = mblPbdData;

            ControlsChanged = false;
            // Attached only after binding, so filling the grid during the load does not mark the
            // form dirty.
            dgvPDetails.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        private void ShownFrmAnxPB(object sender, EventArgs e)
        {
            // Loading happens on Shown rather than in the constructor, so a failure can close an
            // already created form.
            RetrieveData();
            if (mCloseThisForm) Close();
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
                if (value)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        private bool DoSave()
        {
            bool vSaveOk = true;
            // The sum covers every row, including ones FilterBadDataBeforeSave will drop; rows of
            // 60 and 30 give 90 and raise the prompt, 60 and 40 give exactly 100 and skip it.
            double vPPc = CalProfitPercent(mPbdData);
            DialogResult vDlgRes = DialogResult.Cancel;

            if (vPPc != 100)
            {
                vDlgRes = MessageBox.Show("Profit Sharing Percentage is Not 100% !!\n\n" +
                                                "Click Cancel to Ignore . . .",
                                                "Profit Sharing Ratio = " + vPPc + "%  !!",
                                                MessageBoxButtons.RetryCancel,
                                                MessageBoxIcon.Exclamation);
            }

            // Retry returns to the grid and reports failure, which also keeps a closing form open;
            // Cancel carries on as if the total were 100.
            if (vDlgRes.Equals(DialogResult.Retry))
            {
                dgvPDetails.Select();
                vSaveOk = false;
            }
            else if (ControlsChanged)
            {
                try
                {
                    PtnrBInfo vPInfo = new PtnrBInfo();
                    // Invalid rows are removed from mPbdData itself, so they vanish from the grid
                    // even if the save then fails.
                    vPInfo.PbdMn = FilterBadDataBeforeSave(mPbdData);
                    vPInfo.SetCustId_Ctr(mClientInterface.CurrentClient.Cust_Id);

                    mDataMngr.PtnrBSave(vPInfo);

                    string vCustCd = mClientInterface.CurrentClient.Cust_Cd;
                    MessageBox.Show("Partner/Beneficiary Details Module for Client  '" + vCustCd +
                        "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);

                    ControlsChanged = false;
                }
                catch (Exception vExp)
                {
                    vSaveOk = false;
                    mClientInterface.HandleException(vExp);
                }
            }
            return vSaveOk;
        }

        /// <summary>
        /// Invalid rows are collected first and removed in a second loop, because a List cannot be
        /// changed while foreach walks it; valid rows get their customer id from the File # code,
        /// or -1 when the code is not in the lookup.
        /// </summary>
        private Anx_Ptnr_Benf_Mn[] FilterBadDataBeforeSave(List<Anx_Ptnr_Benf_Mn> pList)
        {
            List<Anx_Ptnr_Benf_Mn> vBadList = new List<Anx_Ptnr_Benf_Mn>();
            Mst_Cly_Off vCust;

            foreach (Anx_Ptnr_Benf_Mn vPRow in pList)
            {
                if (!vPRow.IsValidEntry)
                {
                    vBadList.Add(vPRow);
                }
                else
                {
                    vCust = mFrmFileNoList[vPRow.PCust_Cd];
                    if (vCust != null) vPRow.PCust_Id = vCust.Cust_Id;
                    else vPRow.PCust_Id = -1;
                }
            }

            foreach (Anx_Ptnr_Benf_Mn vRow in vBadList) pList.Remove(vRow);

            // Refreshes the grid after rows were removed from the backing list.
            mblPbdData.ResetBindings();
            return pList.ToArray();
        }

        private double CalProfitPercent(List<Anx_Ptnr_Benf_Mn> pList)
        {
            double vPPercent = 0;
            foreach (Anx_Ptnr_Benf_Mn vRow in pList)
                vPPercent = vPPercent + vRow.Prof_Pc;

            return vPPercent;
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult vResult = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                if (vResult.Equals(DialogResult.Yes))
                {
                    // Closing is cancelled when the save fails or the user picks Retry on the
                    // percentage prompt.
                    e.Cancel = !DoSave();
                }
                else Dispose(true); // Stay Away from Infinite loop . . .
            }
        }

        private void CvcDgvPartDetails(object sender, DataGridViewCellEventArgs e)
        {
            int vCurRow = e.RowIndex;    // current row
            int vCurCol = e.ColumnIndex; // current column

            if (vCurRow >= 0 && vCurCol >= 0)
            {
                DataGridViewColumn vDgvCol = dgvPDetails.Columns[vCurCol];
                if (vDgvCol == dgvcPCust_Cd)
                {
                    // Proceed . . .
                    if (vCurRow < dgvPDetails.Rows.Count)
                    {
                        DataGridViewRow vRow = dgvPDetails.Rows[vCurRow];
                        Anx_Ptnr_Benf_Mn vPRow = (Anx_Ptnr_Benf_Mn)vRow.DataBoundItem;

                        if (UtilsString.HasContent(vPRow.PCust_Cd))
                        {
                            // Only a non-empty code opens the lookup; choosing a client fills both
                            // code and name, while no choice clears the code and leaves the name
                            // as typed.
                            mFrmFileNoList.ShowDialog(vPRow.PCust_Cd.ToUpper());
                            if (mFrmFileNoList.SelectedClient != null)
                            {
                                vPRow.PCust_Cd = mFrmFileNoList.SelectedClient.Cust_Cd;
                                vPRow.PName = mFrmFileNoList.SelectedClient.Cust_Nm;
                            }
                            else vPRow.PCust_Cd = string.Empty;
                            // The row object was changed directly, so the grid is refreshed to
                            // show the new values.
                            mblPbdData.ResetBindings();
                        }
                    }
                } //	if (vDgvCol == dgvcPCust_Cd)

            } //	if (vCurRow >= 0 && vCurCol >= 0)
        }

        private void DataErrDgvPtnrDtl(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Deleting a row does not raise CellValueChanged, so the deletion is marked dirty
            // here.
            ControlsChanged = true;
        }

        #endregion
    }
}
