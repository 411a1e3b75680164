/*
 * Reads a whole backup file picked through an open dialog into memory and hands its bytes, with
 * the optional new file # typed, to the data manager's FileRestore. The path must name an existing
 * file before anything is read, and any failure is reported with the form left open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    /// <summary>
    /// Restores one client file (Admin > Restore single file) from a file made by FrmFileBackup:
    /// it comes back as a new client file, under the file # typed, or its own when none is typed.
    /// </summary>
    public class FrmFileRestore : Form
    {
        private iClientInterface mClientInterface;
        private iClientDataManager mDataMngr;

        private Label lblFile;
        private TextBox tbFile;
        private Button btnBrowse;
        private Label lblCustCd;
        private TextBox tbCustCd;
        private Button btnRestore;

        public FrmFileRestore(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            InitializeComponent();
            mClientInterface.GuiManager.SetFormProperties(this, Constants.KlrForm, null, null);
            mClientInterface.GuiManager.SetButtonProperties(btnRestore, "Restore the file . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
        }

        /// <summary>
        /// The new file # box takes at most seven characters.
        /// </summary>
        private void InitializeComponent()
        {
            lblFile = new Label();
            tbFile = new TextBox();
            btnBrowse = new Button();
            lblCustCd = new Label();
            tbCustCd = new TextBox();
            btnRestore = new Button();
            SuspendLayout();
            lblFile.Text = "Restore from";
            lblFile.Location = new Point(15, 20);
            lblFile.Size = new Size(90, 20);
            tbFile.Name = "tbFile";
            tbFile.Location = new Point(110, 17);
            tbFile.Size = new Size(290, 20);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "...";
            btnBrowse.Location = new Point(405, 16);
            btnBrowse.Size = new Size(25, 22);
            btnBrowse.Click += new EventHandler(ClickBtnBrowse);
            lblCustCd.Text = "New File #";
            lblCustCd.Location = new Point(15, 52);
            lblCustCd.Size = new Size(90, 20);
            tbCustCd.Name = "tbCustCd";
            tbCustCd.Location = new Point(110, 49);
            tbCustCd.Size = new Size(120, 20);
            tbCustCd.MaxLength = 7;
            btnRestore.Name = "btnRestore";
            btnRestore.Text = "&Restore";
            btnRestore.Location = new Point(340, 85);
            btnRestore.Size = new Size(90, 26);
            btnRestore.Click += new EventHandler(ClickBtnRestore);
            Controls.AddRange(new Control[] { lblFile, tbFile, btnBrowse, lblCustCd, tbCustCd, btnRestore });
            ClientSize = new Size(450, 125);
            Name = "FrmFileRestore";
            Text = "Restore  Single  File";
            ResumeLayout(false);
        }

        private void ClickBtnBrowse(object sender, EventArgs e)
        {
            using (OpenFileDialog lDialog = new OpenFileDialog())
            {
                lDialog.Filter = "File backup (*.bak)|*.bak|All files (*.*)|*.*";
                if (lDialog.ShowDialog(this) == DialogResult.OK) tbFile.Text = lDialog.FileName;
            }
        }

        private void ClickBtnRestore(object sender, EventArgs e)
        {
            // Stays open when DoRestore returns false, keeping the path and the file # for another
            // try.
            if (DoRestore()) Close();
        }

        /// <summary>Restores the picked file as a new client file; false when none is picked or it fails.</summary>
        public bool DoRestore()
        {
            // File.Exists is false for an empty path as well as for a missing file, so one check
            // covers both.
            if (!File.Exists(tbFile.Text.Trim()))
            {
                MessageBox.Show("Choose the backup file to restore . . .", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                FileRestoreOptions lOptions = new FileRestoreOptions();
                // The file is read in full, so its size bounds what is held in memory and sent on.
                lOptions.Data = File.ReadAllBytes(tbFile.Text.Trim());
                // An empty string is passed on as it is when no new file # is typed.
                lOptions.CustCd = tbCustCd.Text.Trim();
                mDataMngr.FileRestore(lOptions);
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
