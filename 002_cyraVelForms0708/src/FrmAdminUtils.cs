/*
 * Provides administrator tools for changing a client's file number, deleting a client with its
 * related data, and setting a client's password and return-finalised flag. Data and GUI managers
 * come from the interface passed to the constructor. When the form is shown, RetrieveData builds a
 * FrmFileNoList, which acts both as the picker dialog and as a lookup by file number. The
 * Validating handlers open that picker to fill the text boxes, and the button handlers look up the
 * chosen client through it, call the data manager, then reload. mFrmFileNo stays null until the
 * Shown event has run RetrieveData successfully, so every handler depends on that load.
 */
using System;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using System.IO;

namespace cyraVel.Forms0708
{
    public partial class FrmAdminUtils : Form
    {
        /// <summary>
        /// Supplies the data and GUI managers and handles exceptions raised by loading and
        /// deleting.
        /// </summary>
        iClientInterface mClientInterface; 
        iClientGuiManager mGuiMngr;
        iClientDataManager mDataMngr;
        ClientGroupHelper mClyGrpHelper;
        /// <summary>
        /// Replaced on every RetrieveData, so lookups and duplicate checks see the data as it was
        /// last loaded.
        /// </summary>
        FrmFileNoList mFrmFileNo;

        /// <summary>
        /// The managers are read first because CustomInitialize uses mGuiMngr, and it must run
        /// after InitializeComponent has created the controls it styles.
        /// </summary>
        public FrmAdminUtils(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            // Layout is suspended while the shared GUI manager restyles the form, the three action
            // buttons and both tab pages.
            this.SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnChangeFileNo, "Change the Selected FILE # with the new FILE # . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnLockFileNo, "Set the Password / Return Finalised Status for the Selected FILE # . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            mGuiMngr.SetButtonProperties(btnDeleteFileNo, "Delete the Selected FILE # along with the Related DATA . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            mGuiMngr.SetTabPgKlr(new TabPage[2] { this.tpChangeFileNo, this.tpLockFileNo }, Constants.KlrScrn_DE, "");
            this.ResumeLayout(false);
        }

        private void ShownFrmAdminUtils(object sender, EventArgs e)
        {
            this.RetrieveData();
        }

        private void RetrieveData()
        {
            try
            { 
                // A new list is built on each call; if this or the helper throws, HandleException
                // runs and mFrmFileNo keeps its previous value, or stays null on the first load.
                mFrmFileNo = new FrmFileNoList(mClientInterface,false);
                mClyGrpHelper = new ClientGroupHelper(this.mFrmFileNo.Clients, this.mFrmFileNo.Groups);
            }
            catch (Exception exMsg)
            {
                mClientInterface.HandleException(exMsg);
            }
        }

        /// <summary>
        /// Shared by the Old File # box and the Lock tab's File # box. The picker is opened with
        /// the typed text; a selected client's Cust_Cd replaces that text, and no selection clears
        /// it. e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void VldtgCustCd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            this.mFrmFileNo.ShowDialog(tbx.Text);

            if (this.mFrmFileNo.SelectedClient != null)
            {
                tbx.Text = this.mFrmFileNo.SelectedClient.Cust_Cd;
                // Only the Lock tab also shows the client's current password and finalised flag,
                // so the user edits existing values.
                if (tbx == tbLockFileNo)
                {
                    this.tbLockFileNoPwd.Text = this.mFrmFileNo.SelectedClient.RVak;
                    this.cbxLockFileNoRetFnl.Checked = this.mFrmFileNo.SelectedClient.ReturnIsFinalised; 
                }
            }
            else
            {
                tbx.Text = string.Empty;
                if (tbx == tbLockFileNo)
                {
                    this.tbLockFileNoPwd.Text = string.Empty;
                    this.cbxLockFileNoRetFnl.Checked = false;
                }
            }
        }

        private void ClickBtnChangeFileNo(object sender, EventArgs e)
        {
            // Checks run in order: empty old number, empty new number, old number not in the
            // loaded list. The format and duplicate checks for the new number are done in
            // VlgTbChangeFileNoNew.
            if (!UtilsString.HasContent(this.tbChangeFileNoOld.Text))
            {
                MessageBox.Show("No FILE # Selected for Modification . . .", "Empty FILE #  ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!UtilsString.HasContent(this.tbChangeFileNoNew.Text))
            {
                MessageBox.Show("FILE # Can Not be Empty !!\n\nPlease Assign a NEW FILE # & Continue . . .", "Empty FILE #  ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (this.mFrmFileNo[this.tbChangeFileNoOld.Text] == null)
            {
                MessageBox.Show("Select a Valid FILE # & Continue . . .", "Invalid FILE # . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The client id comes from the Old File # text, looked up in the loaded list.
                bool isChangeDone = this.mDataMngr.ChangeFileNo(this.mFrmFileNo[this.tbChangeFileNoOld.Text].Cust_Id, this.tbChangeFileNoNew.Text);
                // A false result shows nothing and skips the reload.
                if (isChangeDone)
                {
                    MessageBox.Show("FILE # was Successfully Modified !!", "Successfully Updated !!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.RetrieveData();
                }
            }
        }

        private void VlgTbChangeFileNoNew(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Because the box forces upper case, typed lower-case letters reach this check already
            // upper-cased.
            if (!FormatHelper.rgxCustCd.IsMatch(this.tbChangeFileNoNew.Text))
            {
                e.Cancel = true;
                MessageBox.Show("Invalid Characters in FILE #  !!\n\n[ Allowed only A-Z & 0-9 ],   Please Correct & Proceed  . . .", "Invalid File # !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (this.mFrmFileNo[this.tbChangeFileNoNew.Text] != null)
            {
                e.Cancel = true;
                MessageBox.Show("This New File # is Already assigned to another Client !!", "Duplicate File # !!  S o r r y . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ClickBtnLockFileNo(object sender, EventArgs e)
        {
            if (!UtilsString.HasContent(this.tbLockFileNo.Text))
            {
                MessageBox.Show("FILE # can Not be Empty !!", "Select FILE # . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Mst_Cly_Off selectedCly = this.mFrmFileNo[this.tbLockFileNo.Text];
                if (selectedCly != null)
                {
                    selectedCly.RVak = this.tbLockFileNoPwd.Text;
                    // The flag is stored as 2 when the box is checked and 1 when it is not.
                    selectedCly.Ret_Fynlsd_YN = cbxLockFileNoRetFnl.Checked ? 2 : 1;
                    this.mDataMngr.LockFileNo(selectedCly);
                    // The list is reloaded before the confirmation so later lookups see the new
                    // password and flag.
                    this.RetrieveData();
                    MessageBox.Show("File # '" + this.tbLockFileNo.Text + "' Updated . . .", "Successfully Updated !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("Select a Valid FILE # & Continue . . .", "Invalid FILE # . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnClientDelete_Click(object sender, EventArgs e)
        {
            // Delete works on the Alter File # tab's Old File # box, not on a box of its own.
            string Cust_Cd = this.tbChangeFileNoOld.Text;
            Mst_Cly_Off clyToDelete = mFrmFileNo[Cust_Cd];

            if (clyToDelete != null)
            {
                DialogResult dlgRes = MessageBox.Show("The selected File # along with the related DATA will be DELETED permanently . . .\n\nAre you SURE about the Action  ??", " Delete selected File # '" + Cust_Cd + "'-(" + clyToDelete.Cust_Nm + ") and all Related DATA  ! ! !", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgRes == DialogResult.Yes)
                {
                    try
                    {
                        this.mDataMngr.ClientDelete(clyToDelete);
                        // The box is cleared first so the deleted number is not left selected
                        // after the reload.
                        this.tbChangeFileNoOld.Text = "";
                        this.RetrieveData();
                    }
                    catch (Exception exMsg)
                    {
                        this.mClientInterface.HandleException(exMsg);
                    }
                }

            }
            else
            {
                MessageBox.Show("No FILE # Selected for Deletion . . .", "Empty FILE #  ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
