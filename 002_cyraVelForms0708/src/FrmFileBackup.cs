/*
 * Fills a drop-down with every client file from the data manager, defaulting to the current
 * client, and writes the data manager's backup bytes for the chosen one to a path typed or picked
 * through a save dialog. A failure while listing closes the form; a failure while backing up is
 * reported and leaves it open for another try.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Backs up one client file (Utilities > Backup single file): the server's FileBackup of the
    /// chosen file is written to the file the user picks.
    /// </summary>
    public class FrmFileBackup : Form
    {
        private iClientInterface mClientInterface;
        private iClientDataManager mDataMngr;

        private Label lblClient;
        private ComboBox cmbClient;
        private Label lblFile;
        private TextBox tbFile;
        private Button btnBrowse;
        private Button btnBackup;

        public FrmFileBackup(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            InitializeComponent();
            mClientInterface.GuiManager.SetFormProperties(this, Constants.KlrForm, null, null);
            mClientInterface.GuiManager.SetButtonProperties(btnBackup, "Back up the file . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
        }

        private void InitializeComponent()
        {
            lblClient = new Label();
            cmbClient = new ComboBox();
            lblFile = new Label();
            tbFile = new TextBox();
            btnBrowse = new Button();
            btnBackup = new Button();
            SuspendLayout();
            lblClient.Text = "File #";
            lblClient.Location = new Point(15, 20);
            lblClient.Size = new Size(80, 20);
            cmbClient.Name = "cmbClient";
            cmbClient.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbClient.Location = new Point(100, 17);
            cmbClient.Size = new Size(330, 21);
            lblFile.Text = "Backup to";
            lblFile.Location = new Point(15, 52);
            lblFile.Size = new Size(80, 20);
            tbFile.Name = "tbFile";
            tbFile.Location = new Point(100, 49);
            tbFile.Size = new Size(300, 20);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "...";
            btnBrowse.Location = new Point(405, 48);
            btnBrowse.Size = new Size(25, 22);
            btnBrowse.Click += new EventHandler(ClickBtnBrowse);
            btnBackup.Name = "btnBackup";
            btnBackup.Text = "&Backup";
            btnBackup.Location = new Point(340, 85);
            btnBackup.Size = new Size(90, 26);
            btnBackup.Click += new EventHandler(ClickBtnBackup);
            Controls.AddRange(new Control[] { lblClient, cmbClient, lblFile, tbFile, btnBrowse, btnBackup });
            ClientSize = new Size(450, 125);
            Name = "FrmFileBackup";
            Text = "Backup  Single  File";
            Shown += new EventHandler(ShownFrmFileBackup);
            ResumeLayout(false);
        }

        /// <summary>Lists the client files, the one being worked on chosen.</summary>
        private void ShownFrmFileBackup(object sender, EventArgs e)
        {
            try
            {
                Mst_Cly_Off[] lClients = mDataMngr.ClientsRetrieve();
                // Each item shows the client's CodeName and carries its Cust_Id as the value that
                // DoBackup reads back.
                System.Collections.Generic.List<ListControlItem> lItems = new System.Collections.Generic.List<ListControlItem>();
                foreach (Mst_Cly_Off lClient in lClients)
                    lItems.Add(new ListControlItem(lClient.CodeName, lClient.Cust_Id));
                ListControlItem.AssignListToListControl(cmbClient, lItems);
                // Preselects the current client by matching its Cust_Id against the item values.
                if (mClientInterface.CurrentClient != null)
                    cmbClient.SelectedValue = mClientInterface.CurrentClient.Cust_Id;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                // A failed listing leaves nothing to choose from, so the form closes after the
                // error is shown.
                Close();
            }
        }

        private void ClickBtnBrowse(object sender, EventArgs e)
        {
            using (SaveFileDialog lDialog = new SaveFileDialog())
            {
                // The first filter, *.bak, is the default, and the dialog adds that extension to a
                // name typed without one.
                lDialog.Filter = "File backup (*.bak)|*.bak|All files (*.*)|*.*";
                if (lDialog.ShowDialog(this) == DialogResult.OK) tbFile.Text = lDialog.FileName;
            }
        }

        private void ClickBtnBackup(object sender, EventArgs e)
        {
            if (DoBackup()) Close();
        }

        /// <summary>Writes the chosen file's backup; false when no file is chosen or named, or it fails.</summary>
        public bool DoBackup()
        {
            // Nothing is asked of the data manager unless a file is selected and HasContent
            // accepts the path text.
            if (cmbClient.SelectedValue == null || !tbFile.Text.HasContent())
            {
                MessageBox.Show("Choose the FILE # and the file to back up to . . .", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                // The cast unboxes, so it holds only when the selected value is a boxed long;
                // File.WriteAllBytes creates the file or overwrites one already there.
                File.WriteAllBytes(tbFile.Text.Trim(), mDataMngr.FileBackup((long)cmbClient.SelectedValue));
                return true;
            }
            catch (Exception ex)
            {
                mClientInterface.HandleException(ex);
                return false;
            }
        }
    }
}
