using System;
using System.IO;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Restores one FILE # (client) from a file made by FrmFileBackup, through the data manager.
    /// </summary>
    public partial class FrmFileRestore : Form
    {
        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        public FrmFileRestore(iClientInterface pClientInterface)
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
            mGuiMngr.SetButtonProperties(btnRestore, "Restore the FILE # from the Backup File . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            this.ResumeLayout(false);
        }

        private void ClickBtnBrowse(object sender, EventArgs e)
        {
            if (ofdRestore.ShowDialog() == DialogResult.OK)
                tbFileName.Text = ofdRestore.FileName;
        }

        private void ClickBtnRestore(object sender, EventArgs e)
        {
            if (!File.Exists(tbFileName.Text))
            {
                MessageBox.Show("Pick the Backup File to Restore from . . .", "No Backup File  ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                FileRestoreOptions lOptions = new FileRestoreOptions();
                lOptions.Data = File.ReadAllBytes(tbFileName.Text);
                lOptions.CustCd = tbCustCd.Text;
                lOptions.Overwrite = cbxOverwrite.Checked;
                // A FILE # that is already held is restored into that client; any other makes a
                // new one.
                foreach (Mst_Cly_Off lClient in mDataMngr.ClientsRetrieve())
                    if (lClient.Cust_Cd == lOptions.CustCd) lOptions.CustId = lClient.Cust_Id;
                mDataMngr.FileRestore(lOptions);
                MessageBox.Show("FILE # Restored from '" + tbFileName.Text + "' . . .", "Restore Done !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception exc)
            {
                mClientInterface.HandleException(exc);
            }
        }
    }
}
