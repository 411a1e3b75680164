/*
 * Loads clients, groups, personal records and server-saved files when the form is first shown,
 * then fills the two lists so the user can email, mail or label the checked clients. The
 * constructor takes the data and GUI managers from the client interface before any setup runs. If
 * loading fails, a flag makes the Shown handler dispose the form. Email builds a MAPI message from
 * checked rows and selected files, while mailing and labelling pass the checked clients to the
 * report manager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using abstraction.tattva;
using abstraction.tattva.winforms;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.Forms0708
{
    public partial class FrmMlLblEml : Form
    {
        #region Data
        /// <summary>
        /// Supplies the data, GUI and report managers, and handles exceptions raised while loading.
        /// </summary>
        private iClientInterface mClientInterface;

        /// <summary>
        /// Starts empty and is replaced in RetrieveData by the clients sorted by customer code,
        /// which sets the initial row order.
        /// </summary>
        private Mst_Cly_Off[] mClients = new Mst_Cly_Off[0];
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;

        private ServerFileInfo[] mServerFiles = new ServerFileInfo[] { };

        /// <summary>
        /// Set only by the catch in RetrieveData and read once in the Shown handler.
        /// </summary>
        private Boolean mCloseThisForm = false;

        #endregion

        #region Constructor and Initialize

        /// <summary>
        /// The managers are read before InitializeComponent because CustomInitialize uses both
        /// mGuiMngr and mDataMngr.LoginInfo.
        /// </summary>
        public FrmMlLblEml(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.DataManager;
            mGuiMngr = mClientInterface.GuiManager;
            InitializeComponent();
            this.CustomInitialize();
            return;
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            this.mGuiMngr.SetFormProperties(this, Constants.KlrForm, null, null);
            
            ToolTip lTip = new ToolTip();
            lTip.SetToolTip(this.btnMail, "Generate Letters addressing the Selected Clients . . .");
            lTip.SetToolTip(this.btnEmail, "eMail the Contents &&& Attachments to the Selected Clients . . .");
            lTip.SetToolTip(this.btnLabel, "Print the Address of Selected Clients in Label Form . . .");
            lTip.SetToolTip(this.lvClients, "Select the Clients for eMail / Mail / Labelling, by Checking the Box . . .");

            // Prefills the body with a salutation and a sign-off that uses the licensed firm name.
            this.tbBody.Text = "Sir/Madam,\r\n\r\nFrom,\r\n" + mDataMngr.LoginInfo.License.FirmName + "\r\n\r\n";
            this.ResumeLayout(false);
            return;
        }

        /// <summary>
        /// Loading runs after the form is visible rather than in the constructor, so a failure can
        /// dispose the form that is already shown.
        /// </summary>
        private void FrmMlLbl_Shown(object sender, EventArgs e)
        {
            this.RetrieveData();
            if (this.mCloseThisForm)
                this.Dispose();
            return;
        }

        private void RetrieveData()
        {
            try
            {

                ClientColl lCollClients = new ClientColl(mDataMngr.ClientsRetrieve());
                lCollClients.SortByCustCd();
                this.mClients = lCollClients.ToArray();

                // RetrieveAllData's result is cast through object to Mst_Cly_Prsnl[]; a cast
                // failure throws here and is handled by the catch below.
                SetupClients(mDataMngr.GroupsRetrieve().Groups, (Mst_Cly_Prsnl[])(object)mDataMngr.RetrieveAllData(typeof(Mst_Cly_Prsnl)));
                mServerFiles = mDataMngr.GetFilesSavedWithServer();
                this.SetupFiles();
            }
            catch (Exception e)
            {
                // Any failure ends loading and marks the form to close, even if the client rows
                // were already added before the file lookup failed.
                mClientInterface.HandleException(e);
                this.mCloseThisForm = true;
            }
            return;
        }

        private void SetupFiles()
        {
            ListViewItem lLvi;
            foreach (ServerFileInfo lEntity in this.mServerFiles)
            {
                // The row shows the file name, and Tag keeps the full info that btnEmail_Click
                // reads back.
                lLvi = new ListViewItem(lEntity.Name);
                lLvi.Tag = lEntity;
                this.lvFiles.Items.Add(lLvi);
            }
            return;
        }

        private void SetupClients(Mst_Cly_Group[] pGroups, Mst_Cly_Prsnl[] pPersonals)
        {
            Dictionary<Int64, Mst_Cly_Group> lGroups = new Dictionary<Int64, Mst_Cly_Group>();
            foreach (Mst_Cly_Group item in pGroups)
            {
                // Keyed by group id; if an id repeats, the later group replaces the earlier one.
                lGroups[item.Grp_Id] = item;
            }

            Dictionary<Int64, Mst_Cly_Prsnl> lPersonals = new Dictionary<Int64, Mst_Cly_Prsnl>();
            foreach (Mst_Cly_Prsnl item in pPersonals)
            {
                lPersonals[item.Cust_Id] = item;
            }

            ListViewItem lLvi;
            this.SuspendLayout();
            foreach (Mst_Cly_Off item in this.mClients)
            {
                // Builds the row from the group and personal lookups, and Tag keeps the client for
                // the button handlers.
                lLvi = item.Lvi_MlLbl(lGroups, lPersonals);
                lLvi.Tag = item;
                this.lvClients.Items.Add(lLvi);
            }
            this.ResumeLayout(false);
            return;
        }
        #endregion

        /// <summary>
        /// Copies the rows, sorts them, then clears and re-adds them, always in ascending order.
        /// Text is compared, so in "File #" the value "10" sorts before "9".
        /// </summary>
        private void lvClients_ColHeaderClick(object sender, ColumnClickEventArgs e)
        {
            List<ListViewItem> lList = new List<ListViewItem>();
            foreach (ListViewItem lLvi in lvClients.Items)
            {
                lList.Add(lLvi);
            }
            lList.Sort(new ListViewHeaderComparer(e.Column));
            lvClients.Items.Clear();
            lvClients.Items.AddRange(lList.ToArray());
            return;
        }

        /// <summary>
        /// Each checked client adds Email1 as To and Email2 as Cc, counting one recipient per
        /// address. For example, one client with both addresses and one with neither gives a count
        /// of 2, so the dialog opens.
        /// </summary>
        private void btnEmail_Click(Object sender, EventArgs e)
        {
            Int32 lRecipients = 0;

            if (lvClients.CheckedItems.Count > 0)
            {
                MapiCompose lMapi = new MapiCompose(Handle);

                Mst_Cly_Off lTemp;
                foreach (ListViewItem item in lvClients.CheckedItems)
                {
                    lTemp = (Mst_Cly_Off)item.Tag;
                    if (UtilsString.HasContent(lTemp.Email1))
                    {
                        lMapi.AddTo(lTemp.Cust_Nm, lTemp.Email1);
                        lRecipients++;
                    }
                    if (UtilsString.HasContent(lTemp.Email2))
                    {
                        lMapi.AddCc(lTemp.Cust_Nm, lTemp.Email2);
                        lRecipients++;
                    }
                }

                if (lRecipients != 0)
                {
                    lMapi.Subject = tbSubj.Text;
                    lMapi.Body = tbBody.Text;
                    ServerFileInfo lServInfo;
                    FileInfo lFile;
                    foreach (ListViewItem item in lvFiles.SelectedItems)
                    {
                        lServInfo = (ServerFileInfo)item.Tag;
                        // Each selected file is fetched from the server by name and attached under
                        // that name with its local full path.
                        lFile = mDataMngr.GetFileFromServer(lServInfo.Name);
                        lMapi.Add(lServInfo.Name, lFile.FullName);
                    }
                    lMapi.SendDialog();
                }
            }
            // One check covers two cases: no rows checked, or checked rows with no email address.
            if (lRecipients == 0)
            {
                MessageBox.Show("No Valid Recipients Selected . . . ", "Invalid Selection !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

        /// <summary>
        /// Hands the checked clients, subject, body and selected files to the report mailing. Each
        /// file is built from the row text, which is the server file name, not a fetched copy.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            if (this.lvClients.CheckedItems.Count > 0)
            {
                ClientColl lClients = new ClientColl();
                foreach (ListViewItem item in this.lvClients.CheckedItems)
                {
                    ((List<Mst_Cly_Off>)lClients).Add((Mst_Cly_Off)item.Tag);
                }
                List<FileInfo> lAttns = new List<FileInfo>();

                foreach (ListViewItem item in this.lvFiles.SelectedItems)
                {
                    lAttns.Add(new FileInfo(item.Text));
                }
                mClientInterface.RepManager.Mailing(lClients, this.tbSubj.Text, this.tbBody.Text, lAttns.ToArray());
            }
            else // Display a Message
            {
                MessageBox.Show("No FILE # Selected for MAILING  ??",
                    "Select FILE #  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {
            if (this.lvClients.CheckedItems.Count > 0)
            {
                ClientColl lClients = new ClientColl();
                foreach (ListViewItem item in this.lvClients.CheckedItems)
                {
                    ((List<Mst_Cly_Off>)lClients).Add((Mst_Cly_Off)item.Tag);
                }
                List<FileInfo> lAttns = new List<FileInfo>();

                foreach (ListViewItem item in this.lvFiles.SelectedItems)
                {
                    lAttns.Add(new FileInfo(item.Text));
                }
                // Only the checked clients are passed for labelling.
                mClientInterface.RepManager.Labeling(lClients);
            }
            else // Display a Message
            {
                MessageBox.Show("No FILE # Selected for LABELLING   ??",
                    "Select FILE #  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

    }

    /// <summary>
    /// Orders list rows by the text of the subitem at the clicked column index, using
    /// string.CompareTo.
    /// </summary>
    public class ListViewHeaderComparer : IComparer<ListViewItem>
    {
        private Int32 mHeaderIndex;

        public ListViewHeaderComparer(Int32 pHeaderIndex)
        {
            this.mHeaderIndex = pHeaderIndex;
        }
        public int Compare(ListViewItem x, ListViewItem y)
        {
            return x.SubItems[this.mHeaderIndex].Text.CompareTo(y.SubItems[this.mHeaderIndex].Text);
        }
    }

}
