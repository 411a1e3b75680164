/*
 * Lets the user edit the current client's party list in a grid that is bound to a BindingList copy
 * of the retrieved parties. ShownFrmMst loads the data and binds it, and only then hooks the
 * change handler. Cell edits and row deletions set the shared ControlsChanged flag and enable
 * Save. DoSave sends only the named rows, tagged with the client id, and then closes the form.
 * FrmClosing offers to save while the flag is set, and it cancels the close if that save fails.
 * mCloseThisForm carries a failed load from RetrieveData back to ShownFrmMst, which then closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// The eTds party master of the current client: the parties paid with tax deducted at
    /// source, one grid row each, loaded when shown and saved on request or on close.
    /// </summary>
    public partial class FrmTds_MstParty : Form
    {
        /// <summary>
        /// Set only when loading throws. ShownFrmMst checks it right after RetrieveData returns.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// True once a cell edit or row deletion has happened since the last load or save. It gates
        /// both DoSave and the prompt on close.
        /// </summary>
        private bool mControlsChanged = false;
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// The grid's data source. Rows the user adds or deletes change this list, not the array
        /// that was retrieved.
        /// </summary>
        private BindingList<Tds_MstParty> mblParties;

        public FrmTds_MstParty(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            // Runs after InitializeComponent because it sets properties on the grid, button and
            // tab page that InitializeComponent creates.
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();
            // Only the columns already defined on the grid appear; no column is generated for each
            // property of Tds_MstParty.
            dgvMstParty.AutoGenerateColumns = false;
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[] { tpMstParty }, Constants.KlrScrn_DE, "");
            // The type column offers two choices, each pairing a text with a Tds_MstParty type
            // constant.
            ListControlItem.AssignListToDgvcCombo(dgvcPty_Type, new ListControlItem[] {
                new ListControlItem("Company", Tds_MstParty.TypeCompany),
                new ListControlItem("Non-Company", Tds_MstParty.TypeNonCompany) });
            ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                Tds_MstPartyInfo lInfo = mDataMngr.TdsMstPartyRetrieve();
                // The retrieved array is copied into a new list, so the grid can add and remove
                // rows.
                mblParties = new BindingList<Tds_MstParty>(new List<Tds_MstParty>(lInfo.MstParties));
                dgvMstParty.DataSource = mblParties;
                // Hooked after binding, so loading the grid does not count as an edit.
                dgvMstParty.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception pException)
            {
                mClientInterface.HandleException(pException);
                mCloseThisForm = true;
            }
        }

        private void ShownFrmMst(Object sender, EventArgs e)
        {
            RetrieveData();
            // On a failed load the form closes. The flag is still false at that point, so
            // FrmClosing does not prompt.
            if (mCloseThisForm)
            {
                this.Close();
            }
            ControlsChanged = false;
        }

        private bool ControlsChanged
        {
            set { mControlsChanged = value; }
            get { return mControlsChanged; }
        }

        /// <summary>
        /// Takes plain EventArgs so one method can serve CellValueChanged, row deletion and direct
        /// calls.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// A row without a party name is not saved.
        /// </summary>
        private bool DoSave()
        {
            // Stays true when nothing has changed, so a close goes ahead. It turns false only when
            // saving throws; in that case the form stays open and ControlsChanged stays true.
            bool pbOk = true;
            if (ControlsChanged)
            {
                try
                {
                    // Commits the cell being edited, so its value reaches mblParties before the
                    // rows are copied.
                    dgvMstParty.EndEdit();
                    List<Tds_MstParty> lParties = new List<Tds_MstParty>();
                    // For example, with three rows of which one has a blank name, two parties are
                    // sent.
                    foreach (Tds_MstParty lParty in mblParties)
                        if (UtilsString.HasContent(lParty.Pty_Nm)) lParties.Add(lParty);
                    Tds_MstPartyInfo lInfo = new Tds_MstPartyInfo();
                    lInfo.MstParties = lParties.ToArray();
                    // Every saved party list carries the current client's Cust_Id.
                    lInfo.SetCustId(mClientInterface.CurrentClient.Cust_Id);
                    mDataMngr.TdsMstPartySave(lInfo);
                    MessageBox.Show("Party Master for Client  '" + mClientInterface.CurrentClient.Cust_Cd + "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cleared before Close, so the closing handler does not ask again.
                    ControlsChanged = false;
                    this.Close();
                }
                catch (Exception pException)
                {
                    pbOk = false;
                    mClientInterface.HandleException(pException);
                }
            }
            return pbOk;
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult pReply = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                    Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (pReply.Equals(DialogResult.Yes))
                {
                    // If the user answers No, the form closes without saving. If the user answers
                    // Yes and the save fails, the close is cancelled.
                    e.Cancel = !DoSave();
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors, such as bad cell input, go to a shared handler instead of the
            // grid's default dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Deleting a row raises no CellValueChanged event, so the edit is flagged here.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            ControlsChangedHandler(sender, e);
        }
    }
}
