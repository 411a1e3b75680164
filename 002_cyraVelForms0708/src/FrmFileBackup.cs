using System;
using System.IO;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Backs up one FILE # (client) through the data manager into a file the user picks.
    /// </summary>
    public partial class FrmFileBackup : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        public FrmFileBackup(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            mGuiMngr.SetButtonProperties(btnBackup, "Backup the Selected FILE # into the Backup File . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            this.ResumeLayout(false);
        }

        private void ShownFrmFileBackup(object sender, EventArgs e)
        {
            try
            {
                cmbCustCd.DisplayMember = "Cust_Cd";
                cmbCustCd.DataSource = mDataMngr.ClientsRetrieve();
                // The client in hand, if any, is the one offered first.
                if (mClientInterface.CurrentClient != null)
                    cmbCustCd.SelectedIndex = cmbCustCd.FindStringExact(mClientInterface.CurrentClient.Cust_Cd);
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
                Close();
            }
        }

        private void ClickBtnBrowse(object sender, EventArgs e)
        {
            Mst_Cly_Off lClient = cmbCustCd.SelectedItem as Mst_Cly_Off;
            sfdBackup.FileName = lClient != null ? lClient.Cust_Cd + ".bak" : string.Empty;
            if (sfdBackup.ShowDialog() == DialogResult.OK)
                tbFileName.Text = sfdBackup.FileName;
        }

        private void ClickBtnBackup(object sender, EventArgs e)
        {
            Mst_Cly_Off lClient = cmbCustCd.SelectedItem as Mst_Cly_Off;
            if (lClient == null)
            {
                MessageBox.Show("No FILE # Selected for Backup . . .", "Empty FILE #  ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!UtilsString.HasContent(tbFileName.Text))
            {
                MessageBox.Show("Pick the File to Backup into . . .", "Empty File Name  ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    File.WriteAllBytes(tbFileName.Text, mDataMngr.FileBackup(lClient.Cust_Id));
                    MessageBox.Show("FILE # '" + lClient.Cust_Cd + "' Backed up to '" + tbFileName.Text + "' . . .", "Backup Done !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception exc)
                {
                    mClientInterface.HandleException(exc);
                }
            }
        }
    }
}
