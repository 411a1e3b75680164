/*
 * A window that lists clients and files saved on the server, and sends email, produces letters or
 * prints address labels for the clients the user checks. The constructor takes the data, GUI and
 * report managers from the client interface; the designer then builds the controls, and
 * CustomInitialize applies the form settings, tooltips and a default body text. Nothing is loaded
 * until the Shown event runs RetrieveData, which fills both lists. Each client row keeps its
 * Mst_Cly_Off in Tag and each file row keeps its ServerFileInfo, and the three button handlers
 * read those tags back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using abstraction.tattva.winforms;

namespace cyraVel.Forms
{
    public class FrmMlLblEml : Form
    {
        #region === FrmMlLblEml Designer Generated Code ===
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ColumnHeader chEmail2;
        private System.Windows.Forms.ColumnHeader chOffPin;
        private System.Windows.Forms.Label lblAttachment;
        private System.Windows.Forms.ColumnHeader chBillAddr;
        private System.Windows.Forms.ColumnHeader chCName;
        private System.Windows.Forms.ColumnHeader chBillPIN;
        private System.Windows.Forms.ColumnHeader chGName;
        private System.Windows.Forms.Button btnLabel;
        private System.Windows.Forms.ColumnHeader columnHeader;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.ColumnHeader chEmail1;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ColumnHeader chCCode;
        private System.Windows.Forms.Button btnMail;
        private System.Windows.Forms.ColumnHeader chOffAddr;
        private System.Windows.Forms.ListView lvClients;
        private System.Windows.Forms.ColumnHeader chGCode;
        private System.Windows.Forms.ColumnHeader chResiAddr;
        private System.Windows.Forms.TextBox tbBody;
        private System.Windows.Forms.TextBox tbSubj;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ColumnHeader chResiPIN;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader chCorrAddr;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chCorrAddr = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.chResiPIN = new System.Windows.Forms.ColumnHeader();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.tbSubj = new System.Windows.Forms.TextBox();
            this.tbBody = new System.Windows.Forms.TextBox();
            this.chResiAddr = new System.Windows.Forms.ColumnHeader();
            this.chGCode = new System.Windows.Forms.ColumnHeader();
            this.lvClients = new System.Windows.Forms.ListView();
            this.chCCode = new System.Windows.Forms.ColumnHeader();
            this.chCName = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.chGName = new System.Windows.Forms.ColumnHeader();
            this.chEmail1 = new System.Windows.Forms.ColumnHeader();
            this.chEmail2 = new System.Windows.Forms.ColumnHeader();
            this.chOffAddr = new System.Windows.Forms.ColumnHeader();
            this.chOffPin = new System.Windows.Forms.ColumnHeader();
            this.chBillAddr = new System.Windows.Forms.ColumnHeader();
            this.chBillPIN = new System.Windows.Forms.ColumnHeader();
            this.btnMail = new System.Windows.Forms.Button();
            this.lblSubject = new System.Windows.Forms.Label();
            this.btnEmail = new System.Windows.Forms.Button();
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.btnLabel = new System.Windows.Forms.Button();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chCorrAddr
            // 
            this.chCorrAddr.Text = "Correspondence Address";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Last Modified On";
            this.columnHeader2.Width = 141;
            // 
            // chResiPIN
            // 
            this.chResiPIN.Text = "Residence PIN";
            // 
            // lvFiles
            // 
            this.lvFiles.BackColor = System.Drawing.SystemColors.Info;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(494, 208);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(280, 190);
            this.lvFiles.TabIndex = 4;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.List;
            // 
            // tbSubj
            // 
            this.tbSubj.Location = new System.Drawing.Point(63, 192);
            this.tbSubj.Name = "tbSubj";
            this.tbSubj.Size = new System.Drawing.Size(417, 21);
            this.tbSubj.TabIndex = 2;
            // 
            // tbBody
            // 
            this.tbBody.Location = new System.Drawing.Point(8, 224);
            this.tbBody.Multiline = true;
            this.tbBody.Name = "tbBody";
            this.tbBody.Size = new System.Drawing.Size(472, 203);
            this.tbBody.TabIndex = 3;
            // 
            // chResiAddr
            // 
            this.chResiAddr.Text = "Residence";
            // 
            // chGCode
            // 
            this.chGCode.Text = "Group";
            // 
            // lvClients
            // 
            this.lvClients.BackColor = System.Drawing.SystemColors.Info;
            this.lvClients.CheckBoxes = true;
            this.lvClients.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCCode,
            this.chCName,
            this.chStatus,
            this.chGCode,
            this.chGName,
            this.chEmail1,
            this.chEmail2,
            this.chOffAddr,
            this.chOffPin,
            this.chBillAddr,
            this.chBillPIN,
            this.chResiAddr,
            this.chResiPIN,
            this.chCorrAddr});
            this.lvClients.FullRowSelect = true;
            this.lvClients.GridLines = true;
            this.lvClients.HideSelection = false;
            this.lvClients.Location = new System.Drawing.Point(6, 7);
            this.lvClients.Name = "lvClients";
            this.lvClients.Size = new System.Drawing.Size(768, 176);
            this.lvClients.TabIndex = 0;
            this.lvClients.UseCompatibleStateImageBehavior = false;
            this.lvClients.View = System.Windows.Forms.View.Details;
            this.lvClients.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvClients_ColHeaderClick);
            // 
            // chCCode
            // 
            this.chCCode.Text = "File #";
            this.chCCode.Width = 70;
            // 
            // chCName
            // 
            this.chCName.Text = "Client\'s Name";
            this.chCName.Width = 173;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Status";
            this.chStatus.Width = 85;
            // 
            // chGName
            // 
            this.chGName.Text = "Group Name";
            this.chGName.Width = 160;
            // 
            // chEmail1
            // 
            this.chEmail1.Text = "Email 1";
            this.chEmail1.Width = 119;
            // 
            // chEmail2
            // 
            this.chEmail2.Text = "Email 2";
            this.chEmail2.Width = 131;
            // 
            // chOffAddr
            // 
            this.chOffAddr.Text = "Office Address";
            // 
            // chOffPin
            // 
            this.chOffPin.Text = "Office PIN";
            // 
            // chBillAddr
            // 
            this.chBillAddr.Text = "Billing Address";
            // 
            // chBillPIN
            // 
            this.chBillPIN.Text = "Billing PIN";
            // 
            // btnMail
            // 
            this.btnMail.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMail.Location = new System.Drawing.Point(495, 404);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(76, 24);
            this.btnMail.TabIndex = 15;
            this.btnMail.Text = "Mailing";
            this.btnMail.UseVisualStyleBackColor = false;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // lblSubject
            // 
            this.lblSubject.BackColor = System.Drawing.Color.NavajoWhite;
            this.lblSubject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(7, 195);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(56, 15);
            this.lblSubject.TabIndex = 1;
            this.lblSubject.Text = "Subject";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEmail
            // 
            this.btnEmail.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmail.Location = new System.Drawing.Point(698, 404);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(76, 24);
            this.btnEmail.TabIndex = 5;
            this.btnEmail.Text = "E-mail";
            this.btnEmail.UseVisualStyleBackColor = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // columnHeader
            // 
            this.columnHeader.Text = "File Name";
            this.columnHeader.Width = 246;
            // 
            // btnLabel
            // 
            this.btnLabel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLabel.Location = new System.Drawing.Point(596, 404);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(76, 24);
            this.btnLabel.TabIndex = 14;
            this.btnLabel.Text = "Labelling";
            this.btnLabel.UseVisualStyleBackColor = false;
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // lblAttachment
            // 
            this.lblAttachment.BackColor = System.Drawing.Color.Tan;
            this.lblAttachment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachment.Location = new System.Drawing.Point(494, 192);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(280, 15);
            this.lblAttachment.TabIndex = 7;
            this.lblAttachment.Text = "Email Attachments / Mail Content";
            this.lblAttachment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmMlLblEml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.btnLabel);
            this.Controls.Add(this.lblAttachment);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.tbSubj);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.tbBody);
            this.Controls.Add(this.lvClients);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMlLblEml";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Mails  /  eMails  /  Labels";
            this.Shown += new System.EventHandler(this.FrmMlLbl_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private iClientInterface mClientInterface;
        private iClientGuiManager mGuiMngr;
        private iClientDataManager mDataMngr;
        /// <summary>
        /// Set only by RetrieveData when loading throws, and read once by the Shown handler to
        /// decide whether to dispose the form.
        /// </summary>
        private bool mCloseThisForm;

        /// <summary>
        /// Starts as an empty array so code that loops over it before loading does nothing;
        /// RetrieveData replaces it with the clients sorted by customer code.
        /// </summary>
        Mst_Cly_Off[] mClients = new Mst_Cly_Off[0];
        ServerFileInfo[] mServerFiles = new ServerFileInfo[0];

        #region === FrmMlLblEml Constructors ===
        /// <summary>
        /// The managers are assigned before CustomInitialize runs, because it uses mGuiMngr and
        /// mDataMngr.LoginInfo.
        /// </summary>
        public FrmMlLblEml(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.DataManager;
            this.mGuiMngr = mClientInterface.GuiManager;
            // Required for Windows Form Designer support
            InitializeComponent();
            // Must follow InitializeComponent, since it sets tooltips and text on controls created
            // there.
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();
            mGuiMngr.SetFormProperties(this,Constants.KlrForm,null,null);
            ToolTip lToolTip = new ToolTip();
            lToolTip.SetToolTip(btnMail, "Generate Letters addressing the Selected Clients . . .");
            lToolTip.SetToolTip(btnEmail, "eMail the Contents &&& Attachments to the Selected Clients . . .");
            lToolTip.SetToolTip(btnLabel, "Print the Address of Selected Clients in Label Form . . .");
            lToolTip.SetToolTip(lvClients, "Select the Clients for eMail / Mail / Labelling, by Checking the Box . . .");
            // Default body: a greeting, a blank line, then "From," followed by the firm name from
            // the login licence.
            tbBody.Text = "Sir/Madam," + "\r\n\r\nFrom,\r\n"+ mDataMngr.LoginInfo.License.FirmName + "\r\n\r\n";
            ResumeLayout(false);
        }
        #endregion

        #region === FrmMlLblEml Events ===
        /// <summary>
        /// RetrieveData has already reported any failure, so disposing here only closes a form
        /// whose lists may be incomplete.
        /// </summary>
        private void FrmMlLbl_Shown(object sender, System.EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                Dispose();
            }
        }
        #endregion

        #region === Methods ===
        private void RetrieveData()
        {
            try
            {
                // Clients are wrapped in ClientColl so they can be sorted, and rows are later
                // added in this sorted order.
                ClientColl lClients = new ClientColl(mDataMngr.ClientsRetrieve());
                lClients.SortByCustCd();
                mClients = lClients.ToArray();
                // If RetrieveAllData does not return a Mst_Cly_Prsnl[], the as cast yields null,
                // the loop in SetupClients throws, and the catch below handles it.
                SetupClients(mDataMngr.GroupsRetrieve().Groups, mDataMngr.RetrieveAllData(typeof(Mst_Cly_Prsnl)) as Mst_Cly_Prsnl[]);
                // Files are fetched only after the client rows are built, so a failure there
                // leaves the file list empty.
                mServerFiles = mDataMngr.GetFilesSavedWithServer();
                SetupFiles();
            }
            catch (Exception tException)
            {
                // Every step above reports through here, and any rows already added stay in the
                // lists until the form is disposed.
                mClientInterface.HandleException(tException);
                mCloseThisForm = true;
            }
        }
        private void SetupFiles()
        {
            foreach (ServerFileInfo tServerFile in mServerFiles)
            {
                ListViewItem tLvItem = new ListViewItem(tServerFile.Name);
                // The tag keeps the server file record, so the email handler can download the file
                // by its Name.
                tLvItem.Tag = tServerFile;
                lvFiles.Items.Add(tLvItem);
            }
        }
        private void SetupClients(Mst_Cly_Group[] pGroups, Mst_Cly_Prsnl[] pPersonals)
        {
            // Groups are indexed by Grp_Id through the indexer, so a duplicate id overwrites the
            // earlier entry instead of throwing.
            Dictionary<long,Mst_Cly_Group> lTGroups = new Dictionary<long,Mst_Cly_Group>();
            foreach (Mst_Cly_Group tGroup in pGroups)
            {
                lTGroups[tGroup.Grp_Id] = tGroup;
            }
            Dictionary<long,Mst_Cly_Prsnl> lTPersonals = new Dictionary<long,Mst_Cly_Prsnl>();
            foreach (Mst_Cly_Prsnl tPersonal in pPersonals)
            {
                // Personal records are keyed by Cust_Id the same way, with the last duplicate
                // kept.
                lTPersonals[tPersonal.Cust_Id] = tPersonal;
            }
            SuspendLayout();
            foreach (Mst_Cly_Off tClient in mClients)
            {
                // Lvi_MlLbl builds the row text using the two lookups; the tag then keeps the
                // client for the button handlers.
                ListViewItem tLvItem = tClient.Lvi_MlLbl(lTGroups,lTPersonals);
                tLvItem.Tag = tClient;
                lvClients.Items.Add(tLvItem);
            }
            ResumeLayout(false);
        }
        /// <summary>
        /// Copies all rows, sorts them with ListViewHeaderComparer on the clicked column index,
        /// then clears the list and re-adds the same item objects.
        /// </summary>
        private void lvClients_ColHeaderClick(object sender, ColumnClickEventArgs e)
        {
            List<ListViewItem> tLvItems = new List<ListViewItem>();
            foreach (ListViewItem tLvItem in lvClients.Items)
            {
                tLvItems.Add(tLvItem);
            }
            tLvItems.Sort(new ListViewHeaderComparer(e.Column));
            lvClients.Items.Clear();
            lvClients.Items.AddRange(tLvItems.ToArray());
        }
        #endregion

        #region === MailMergeTask Methods ===
        /// <summary>
        /// Each checked client adds Email1 as a To recipient and Email2 as a Cc recipient, but only
        /// when that address has content. For example, three checked clients, one with both
        /// addresses and two with none, give a count of 2, and the composer gets one To and one Cc.
        /// </summary>
        private void btnEmail_Click(object sender, System.EventArgs e)
        {
            int lValidEmailCount = 0;
            if (lvClients.CheckedItems.Count > 0)
            {
                // The composer is given this form's window handle.
                MapiCompose lComposer = new MapiCompose(Handle);
                Mst_Cly_Off lClient;
                foreach (ListViewItem tLvItem in lvClients.CheckedItems)
                {
                    lClient = (Mst_Cly_Off)tLvItem.Tag;
                    if (UtilsString.HasContent(lClient.Email1))
                    {
                        lComposer.AddTo(lClient.Cust_Nm, lClient.Email1);
                        lValidEmailCount++;
                    }
                    if (UtilsString.HasContent(lClient.Email2))
                    {
                        lComposer.AddCc(lClient.Cust_Nm, lClient.Email2);
                        lValidEmailCount++;
                    }
                }
                if (lValidEmailCount != 0)
                {
                    ServerFileInfo tFileName;
                    FileInfo tServerFile;
                    lComposer.Subject = tbSubj.Text;
                    lComposer.Body = tbBody.Text;
                    // Each selected file is fetched by name through GetFileFromServer and attached
                    // under its name, using the path of the fetched file.
                    foreach(ListViewItem tLvItem in lvFiles.SelectedItems)
                    {
                        tFileName = (ServerFileInfo)tLvItem.Tag;
                        tServerFile = mDataMngr.GetFileFromServer(tFileName.Name);
                        lComposer.Add(tFileName.Name, tServerFile.FullName);
                    }
                    lComposer.SendDialog();
                }
            }
            // This test also covers the case of no checked rows, because the count then stays 0
            // and the same error is shown.
            if (lValidEmailCount == 0)
            {
                MessageBox.Show("No Valid Recipients Selected . . . ", "Invalid Selection !!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checked clients are passed in list order together with the subject and body. The
        /// selected file rows become FileInfo objects built from the item text alone, so a bare
        /// name resolves against the current working directory.
        /// </summary>
        private void btnMail_Click(object sender, System.EventArgs e)
        {
            if (lvClients.CheckedItems.Count > 0)
            {
                ClientColl tClients = new ClientColl();
                foreach (ListViewItem tLvItem in lvClients.CheckedItems)
                {
                    tClients.Add((Mst_Cly_Off)tLvItem.Tag);
                }
                List<FileInfo> tFiles = new List<FileInfo>();
                foreach (ListViewItem tLvItem in lvFiles.SelectedItems)
                {
                    tFiles.Add(new FileInfo(tLvItem.Text));
                }
                mClientInterface.RepManager.Mailing(tClients, tbSubj.Text, tbBody.Text, tFiles.ToArray());
            }
            else
            {
                MessageBox.Show("No FILE # Selected for MAILING  ??", "Select FILE #  &  Proceed . . .",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the client collection the same way as the Mailing handler, but only the clients
        /// are passed to Labeling.
        /// </summary>
        private void btnLabel_Click(object sender, System.EventArgs e)
        {
            if (lvClients.CheckedItems.Count > 0)
            {
                ClientColl tClients = new ClientColl();
                foreach (ListViewItem tLvItem in lvClients.CheckedItems)
                {
                    tClients.Add((Mst_Cly_Off)tLvItem.Tag);
                }
                List<FileInfo> tFiles = new List<FileInfo>();
                foreach (ListViewItem tLvItem in lvFiles.SelectedItems)
                {
                    tFiles.Add(new FileInfo(tLvItem.Text));
                }
                mClientInterface.RepManager.Labeling(tClients);
            }
            else
            {
                MessageBox.Show("No FILE # Selected for LABELLING   ??", "Select FILE #  &  Proceed . . .",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
