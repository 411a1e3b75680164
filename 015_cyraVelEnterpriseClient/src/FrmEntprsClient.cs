/*
 * Main MDI window of the client. It wires menu clicks to child forms and reports, and gates each
 * menu action through a shared permission and module-lock step. The constructor builds one
 * ServerConnectivity object first and hands it to the data manager, the billing client and the
 * financial-accounting client, so all three talk to the same server. SetGuiManager passes the menu
 * groups and status labels to an MdiGuiManager, which from then on does form loading, closing,
 * login and exception display. Most handlers call OpenForm, which closes open MDI children,
 * releases the previous module lock, asks the data manager for a permission, and locks the
 * requested module before a form or report is opened. Logout and form closing check for new
 * particulars collected during data entry, and may stop the logout or the close so the user can
 * save them first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Forms;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using sellaVex.Forms;
using sellaVex.Library;
using ixdeVo.Forms;
using ixdeVo.Library;
using log4net;

namespace cyraVel.EnterpriseClient
    {
    public partial class FrmEntprsClient : Form, iClientInterface
        {

        #region variables 
        /// <summary>
        /// Holds login state, the current client, module locks, permissions and the list of new
        /// particulars. It is built first in the constructor, and almost every handler depends on
        /// it.
        /// </summary>
        private EntClientDataManager mDataMngr;
        /// <summary>
        /// Created in SetGuiManager during PostInitialisation, so anything that calls
        /// HandleException or GuiManager before that point would find it null.
        /// </summary>
        private iClientGuiManager mGuiMngr;
        private iClientReportManager mRepMngr;
        /// <summary>
        /// Loaded from the serialized settings in PostInitialisation. It is edited by FrmSettings
        /// and saved again in FrmClosed, with the current form size added.
        /// </summary>
        private ClientProps mClientProps;

        private iBillingClientInterface mBillClient;
        private iFaClientInterface mFaClient;
        /// <summary>
        /// Built by the field initializer, so it already exists when the constructor body passes it
        /// to the data manager and the two module clients.
        /// </summary>
        private ServerConnectivity mSrvrConn = new ServerConnectivity();
        #endregion variables

        #region constructor/dispose
        /// <summary>
        /// The order matters here. The billing client has to exist before the financial-accounting
        /// client, which takes it as an argument. InitializeComponent has to run before
        /// PostInitialisation, because PostInitialisation writes to designer controls such as
        /// lblLicensedTo and pbxCsLogo.
        /// </summary>
        public FrmEntprsClient()
            {
            // The data manager gets a back-reference to this form through iClientInterface and the
            // shared connection. The report manager below gets the temp and common report folders
            // from Constants.
            mDataMngr = new EntClientDataManager(this, mSrvrConn);
            mRepMngr = new GeneralReportManager(
                new DirectoryInfo(Constants.PathRepoTemp),
                new DirectoryInfo(Constants.PathRepoCommon), this);
            // mBillClient and mFaClient are passed on to the billing and FA forms and reports. The
            // annexure forms FrmAnxBp, FrmAnxCg and FrmAnxIfos also receive mFaClient.
            mBillClient = new BillingClientInterface(mSrvrConn,this);
            mFaClient = new FaClientInterface(mSrvrConn, this, mBillClient);
            
            InitializeComponent();
            PostInitialisation();
            }

        /// <summary>
        /// Sets up the pre-login look of the window, builds the GUI manager, and then restores the
        /// last connection settings. SetGuiManager must run before the try block, because the catch
        /// path calls HandleException, which goes through mGuiMngr.
        /// </summary>
        private void PostInitialisation()
            {
            // Pre-login caption showing only the assessment year. SetLicensedTo appends the
            // licensed firm name after login.
            this.Text = " CyraVel   |   Ass-Yr. " + Constants.AssYear + "   |   ";
            lblCsEmail.Text = "mail@taxvendor.example";
            this.BackgroundImage = UtilsIcons.GetBitmap("csBgImgC");
            pbxCsLogo.Image = UtilsIcons.GetBitmap("csLogo");
            // Placeholder vendor text for the splash label. SetLicensedTo overwrites it with the
            // licence holder's details once a login succeeds.
            lblLicensedTo.Text = "\nBy : TAX SOFTWARE VENDOR\n1, Sample Road,\nSample Junction,\nSample Town - 000 000.\n\nPhone : (000) 00000000\neMail : mail@taxvendor.example\nSite  : www.taxvendor.example";
            lblVersion.Text = "Version : " + UtilsGeneral.AssemblyVersion;
            // Moves the splash panel to the back of the form's z-order. The same panel is handed
            // to the GUI manager as SplashScreen in SetGuiManager.
            pnlSplashScreen.SendToBack();
            SetGuiManager();
            // set up last connection
            try
                {
                // Deserialize may return null, for example when nothing has been saved yet. That
                // case and any exception both end with a fresh ClientProps, so mClientProps is
                // never null after this method.
                mClientProps = ClientProps.Deserialize();
                if (mClientProps == null)
                    {
                    mClientProps = new ClientProps();
                    }
                // Only the first stored address is applied to the connection. An empty array
                // leaves the connection's IpAddress as it was after construction.
                if (mClientProps.IpAddresses.Length > 0)
                    {
                    mSrvrConn.IpAddress = mClientProps.IpAddresses[0];
                    }
                }
            catch (Exception exc)
                {
                // The error is shown through the GUI manager, and startup continues with default
                // properties instead of failing.
                HandleException(exc);
                mClientProps = new ClientProps();
                }
            }

        /// <summary>
        /// Fills the splash label and the window caption from the licence in LoginInfo. It is
        /// called only from LoginSuccess, so LoginInfo.License is expected to be populated by then.
        /// </summary>
        private void SetLicensedTo()
            {
            // The ampersand is doubled because a WinForms Label treats a single & as a mnemonic
            // prefix and hides it. For example, "A & B" would otherwise show as "A  B" with B
            // underlined. The caption on 1722 uses the raw FirmName, since form captions do not
            // process mnemonics.
            string firmName = mDataMngr.LoginInfo.License.FirmName.Replace("&", "&&");
            // When the licence has no agent, the trailing agent line collapses to an empty string,
            // so the label ends after the blank line.
            string agent = UtilsString.HasContent(mDataMngr.LoginInfo.License.Agent) ?
                "Agent : " + mDataMngr.LoginInfo.License.Agent : "";
            lblLicensedTo.Text = "Licensed To :\n\n" +
                firmName + "\n" + mDataMngr.LoginInfo.License.ProprietorName + "\n" + mDataMngr.LoginInfo.License.Address + "\nPhone : "
                + mDataMngr.LoginInfo.License.Phone + "\neMail : " + mDataMngr.LoginInfo.License.PrimaryEmail + "\n\n" + agent;
            this.Text = " CyraVel   |   Ass-Yr. " + Constants.AssYear + "   |   " + mDataMngr.LoginInfo.License.FirmName;
            }
        #endregion constructor/dispose

        #region initialization
        /// <summary>
        /// Both arrays start empty and are replaced in SetGuiManager with the real menu items. The
        /// same arrays are also passed into MdiGuiManagerData.
        /// </summary>
        ToolStripMenuItem[] mMenusRequireLogin = new ToolStripMenuItem[] { };
        ToolStripMenuItem[] mMenusRequireClient = new ToolStripMenuItem[] { };
        /// <summary>
        /// Groups the menu items by what they need before they can be used. These groups are login,
        /// a selected client, admin rights, and the licence module (basic, FA, billing, service
        /// tax). The groups go to MdiGuiManager along with the login item and the three status
        /// labels, so the manager can enable or disable menus as state changes.
        /// </summary>
        private void SetGuiManager()
            {
            // Top-level menus that need a logged-in user: File #, Masters, Utilities, Billing, Fa
            // and ADMIN.
            this.mMenusRequireLogin = new ToolStripMenuItem[]{
                mniFileNo, mniMasters, mniUtility, mni_Billing, mni_Fa, mniAdmin
                        };
            // Items that need a current client. The list mixes whole top-level menus (Annexures,
            // Reports, FBT, Service Tax) with individual sub-items (client info, inward/outward
            // entries, bill/receipt adjustments, payment reminders, and the FA client items).
            // SetClientMenus in the CurrentClient setter is called with the selected client
            // whenever it changes.
            this.mMenusRequireClient = new ToolStripMenuItem[]{
                mniMstClyGenInfo, mniAnnexures, mniReports, mniUtlInOut, mni_Fbt,
                mni_ServiceTax, mniBillRcptAdj, mniBylRepPrmntRmndr, mniFaClyGroup,
                mniFaClyAccs, mniFaClyTrans, mniFaClyMisc, mniFaClyDprctn,
                mniFaClyReports, mniFaBankReco
                        };

            MdiGuiManagerData managerData = new MdiGuiManagerData();
            managerData.MdiParent = this;
            managerData.MenusRequireLogin = this.mMenusRequireLogin;
            managerData.MenusRequireClient = this.mMenusRequireClient;
            // mniAdmin appears both in MenusRequireLogin and in MenusRequireAdmin. The admin
            // handlers further down do no Permit check of their own.
            managerData.MenusRequireAdmin = new ToolStripMenuItem[] { mniAdmin };
            managerData.MenusRequireLicenseBasic = new ToolStripMenuItem[] { mniAdmin_Restore };
            managerData.MenusRequireLicenseFa = new ToolStripMenuItem[] { mni_Fa };
            managerData.MenusRequireLicenseBillg = new ToolStripMenuItem[] { mni_Billing };
            managerData.MenusRequireLicenseSrvTx = new ToolStripMenuItem[] { mni_ServiceTax };
            // Single-file restore is passed separately as MultiClyMenus, not under any of the
            // licence lists.
            managerData.MultiClyMenus = new ToolStripMenuItem[] { mniAdmin_SingleFileRestore };
            managerData.MenusNotCompleted = new ToolStripMenuItem[] { mniFaClyDprctn, mniFaBankReco };
            // The login item is given to the manager here. ClickMniLogin decides between login and
            // logout from this item's current text.
            managerData.LoginMenuItem = mniLogin;
            managerData.GenStatus = ssiStatus;
            managerData.FileStatus = ssiFileNo;
            managerData.UserStatus = ssiUser;
            managerData.SplashScreen = pnlSplashScreen;
            // From this point on, GuiManager and HandleException are usable.
            this.mGuiMngr = new MdiGuiManager(this, managerData);

            this.BackgroundImage = UtilsIcons.GetBitmap("csBgImgC");
            // Replaces the designer resource images for three tool buttons and the user status
            // label with icons from UtilsIcons. The calendar button keeps its designer image.
            tsBtnCalcy.Image = UtilsIcons.GetIconAsImage("btnCalcy");
            tsBtnRef.Image = UtilsIcons.GetIconAsImage("btnRef");
            tsBtnSPad.Image = UtilsIcons.GetIconAsImage("btnSPad");
            ssiUser.Image = UtilsIcons.GetIconAsImage("btnUser");
            }
        #endregion initialization

        #region iClientInterface Members

        /// <summary>
        /// Exposes the concrete data manager through the interface, so child forms built with
        /// `this` reach the shared session state through it.
        /// </summary>
        public iClientDataManager DataManager
            {
            get { return this.mDataMngr; }
            }

        public iClientGuiManager GuiManager
            {
            get { return this.mGuiMngr; }
            }

        public iClientReportManager RepManager
            {
            get { return this.mRepMngr; }
            }

        /// <summary>
        /// Setting a client stores it in the data manager, then refreshes the client-dependent
        /// menus using the value read back from the data manager rather than the raw argument.
        /// </summary>
        public Mst_Cly_Off CurrentClient
            {
            set
                {
                this.mDataMngr.CurrentClient = value;
                this.mGuiMngr.SetClientMenus(this.mDataMngr.CurrentClient);
                }
            get { return this.mDataMngr.CurrentClient; }
            }

        /// <summary>
        /// The data manager turns the exception into the value the GUI manager displays. Both
        /// managers must exist, which holds only after PostInitialisation has run.
        /// </summary>
        public void HandleException(Exception pExc)
            {
            this.mGuiMngr.DisplayException(this.mDataMngr.HandleException(pExc));
            }

        /// <summary>
        /// Called after a successful login, and only refreshes the licence text and caption.
        /// </summary>
        public void LoginSuccess()
            {
            this.SetLicensedTo();
            }

        /// <summary>
        /// Logs out in two stages. If new particulars were collected and the user chooses Yes,
        /// allOk becomes false and the particulars master is opened instead, so the session stays
        /// logged in and the user must log out again after saving. With No, or with an empty list,
        /// the list is cleared. The data manager logs out only if GuiManager.Logout reports
        /// success.
        /// </summary>
        public void Logout()
            {
            bool allOk = true;
            if (this.mDataMngr.NewParticItemsList.Count > 0)
                {
                DialogResult dlgRet = MessageBox.Show(
               "New PARTICULARS Found during the Data Entry Session ! ! !" +
               "\n\nWould you like to SAVE these Items in the PARTICULAR MASTER  ??",
               "Save New Particulars in Master ??",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (dlgRet == DialogResult.Yes)
                    {
                    allOk = false;
                    // If OpenForm refuses (forms that would not close, or rights not granted), no
                    // form opens. The list is kept and the user is still logged in.
                    OpenMstParticForm();
                    }
                else
                    {
                    this.mDataMngr.NewParticItemsList.Clear();
                    }
                }
            if (allOk)
                {
                // Clears the list on the normal path as well, so the prompt is not shown again at
                // the next logout or at window close.
                this.mDataMngr.NewParticItemsList.Clear();
                if (this.GuiManager.Logout())
                    {
                    this.DataManager.Logout();
                    }
                }
            }

        /// <summary>
        /// FrmClosing calls this only when logged in with pending particulars. Answering Yes
        /// cancels the window close and opens the particulars master. Answering No clears the list
        /// and lets the close go ahead, so FrmClosed's Logout then finds the list empty and does
        /// not prompt again.
        /// </summary>
        private void AskAndSavePartic(CancelEventArgs e)
            {
            DialogResult dlgRet = MessageBox.Show(
              "New PARTICULARS Found during the Data Entry Session ! ! !" +
              "\n\nWould you like to SAVE these Items in the PARTICULAR MASTER  ??",
              "Save New Particulars in Master ??",
              MessageBoxButtons.YesNo,
              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dlgRet == DialogResult.Yes)
                {
                // Setting Cancel keeps the main window open; FrmClosed does not run for this
                // attempt.
                e.Cancel = true;
                OpenMstParticForm();
                return;
                }
            this.mDataMngr.NewParticItemsList.Clear();
            }

        /// <summary>
        /// The same ClientProps instance is handed to FrmSettings and saved in FrmClosed, so edits
        /// made in settings reach the saved file.
        /// </summary>
        public ClientProps ClientProps
            {
            get { return mClientProps; }
            }

        public iServerConnectivity ServerConn
            {
            get { return this.mSrvrConn; }
            }
        #endregion

        #region methods
        /// <summary>
        /// Launches the system calculator. Any failure to start it is swallowed, so the button does
        /// nothing visible in that case.
        /// </summary>
        private void ClickBtnCalcy(object sender, EventArgs e)
            {
            try
                {
                Process.Start("calc.exe");
                }
            catch
                { }
            }

        /// <summary>
        /// Toggles the hidden calendar panel, which starts with Visible set to false in the
        /// designer.
        /// </summary>
        private void ClickBtnCalendar(object sender, EventArgs e)
            {
            pnlCalendar.Visible = !pnlCalendar.Visible;
            }

        private void ClickBtnSPad(object sender, EventArgs e)
            {
            // GetInstance supplies the form, and ShowDialog makes the scribbling pad modal, so the
            // main window is blocked until it closes.
            FrmNotePad form = FrmNotePad.GetInstance();
            form.ShowDialog();
            }

        private void ClickBtnRef(object sender, EventArgs e)
            {
            // Opened non-modally with this form as argument and brought to the front. Unlike the
            // menu handlers, it does not close MDI children first.
            FrmReferences form = FrmReferences.Form(this);
            form.Show();
            form.BringToFront();     
            }
            
        private void ClickMniLogin(object sender, EventArgs e)
            {
            // The branch compares the item's text to "Login" exactly. The item is registered as
            // LoginMenuItem with the GUI manager, and any other text is treated as a request to
            // log out.
            if (this.mniLogin.Text.Equals("Login"))
                {
                GuiManager.Login();
                }
            else
                {
                this.Logout();
                }
            }

        private void ClickMniFileNo(object sender, EventArgs e)
            {
            // The client-selection list is loaded with no permission check or module lock.
            // Choosing a client there is expected to flow back through CurrentClient.
            Form vfrmFileList = new FrmFileNoList(this);
            GuiManager.LoadAForm(vfrmFileList);
            }

        //Tax##################################################################
        //Tax*****************MST / ANNX / RET/ UTL MENU's*********************
        #region Masters Menu events implementation ../ s.curr yr,s.nxt,dpr,Aops,etc.
        private void ClickMniMstGroups(object sender, EventArgs e)
            {
            // The access value is cast to eAccessMngmnt inside OpenForm and checked by Permit.
            // MasterGroups is the module locked on success.
            long AccsMgnt = 128;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MasterGroups }))
                {
                Form vfrmMdata = new FrmMstGroup(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniMstClients(object sender, EventArgs e)
            {
            long AccsMgnt = 256;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MasterClients }))
                {
                Form vfrmMdata = new FrmMstCly(this);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniMstClyGenInfo(object sender, EventArgs e)
            {
            long AccsMgnt = 512;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MasterClyGenInfo }))
                {
                Form vfrmMdata = new FrmMstClyGenInfo(this);
                GuiManager.LoadAForm(vfrmMdata);
                } 
            }

        /// <summary>
        /// Uses the same helper that Logout and AskAndSavePartic use to let the user save new
        /// particulars.
        /// </summary>
        private void ClickMniMstPartic(object sender, EventArgs e)
            {
            this.OpenMstParticForm();
            }

        /// <summary>
        /// Shared opener for the particulars master, reached from its menu item and from both
        /// save-new-particulars prompts. It runs the normal OpenForm gate, so it also closes any
        /// open child forms.
        /// </summary>
        private void OpenMstParticForm()
            {
            long AccsMgnt = 1024;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MasterParticulars }))
                {
                Form vfrmMdata = new FrmMstPartic(this);
                GuiManager.LoadAForm(vfrmMdata);
                }             
            }

        private void ClickMniMstAnxNotes(object sender, EventArgs e)
            {
            // Uses the same access value as the particulars master (1024) but locks a different
            // module, MasterAnxNotes.
            long AccsMgnt = 1024;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MasterAnxNotes }))
                {
                Form vfrmMdata = new FrmMstAnxNotes(this);
                GuiManager.LoadAForm(vfrmMdata);
                } 

            }

        private void ClickMniMstUserPara(object sender, EventArgs e)
            {
            long AccsMgnt = 4096;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MastersUserPara }))
                {
                Form vfrmMdata = new FrmMstUserPara(this);
                GuiManager.LoadAForm(vfrmMdata);
                } 
            }


        private void ClickMniAnxSalary(object sender, EventArgs e)
            {
            // Every annexure handler below uses the same access value, 262144, so they all pass or
            // fail the Permit check together. They differ only in the eModules value they lock and
            // the form they load.
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxSalary }))
                {
                Form vfrmMdata = new FrmAnxSalary(this);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxSop(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxSop }))
                {
                // One form class serves both house-property entries. The eModules value passed
                // here (AnxSop, and AnxOhp in the next handler) is the same one that was locked.
                Form vfrmMdata = new FrmAnxHp(this, eModules.AnxSop);
                GuiManager.LoadAForm(vfrmMdata);
                }             
            }

        private void ClickMniAnxOhp(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxOhp }))
                {
                Form vfrmMdata = new FrmAnxHp(this, eModules.AnxOhp);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxBp(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxBp }))
                {
                // The business/profession annexure gets the FA client in addition to this form.
                Form vfrmMdata = new FrmAnxBp(this, mFaClient);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxBpSpecIncm(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxBpSpecIncm }))
                {
                // FrmAnxBpSpecI receives the number 1 along with the form reference.
                Form vfrmMdata = new FrmAnxBpSpecI(this, 1);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxBpPtnrBenf(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxBpPtnrBenf }))
                {
                Form vfrmMdata = new FrmAnxBpPtnrBenf(this);
                GuiManager.LoadAForm(vfrmMdata);
                } 
            }

        private void ClickMniAnxBpSpf(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxBpSpf }))
                {
                Form vfrmMdata = new FrmAnxBpSpf(this);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxBpUrf(object sender, EventArgs e){
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxBpUrf }))
                {
                Form vfrmMdata = new FrmAnxBpUrf(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxBpPi(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxBpPi }))
                {
                Form vfrmMdata = new FrmAnxBpPi(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxCgCurr(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxCgCurr }))
                {
                // FrmAnxCg serves both capital-gains screens: 1 here for the current assessment
                // year, and 2 in ClickMniAnxCgNextYr for the next year, which locks AnxCgNext
                // instead. Both also get the FA client.
                Form vfrmMdata = new FrmAnxCg(this,1,mFaClient);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxCgDmdIncm(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxCgDeemd }))
                {
                Form vfrmMdata = new FrmAnxCgDeemdI(this);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxCgNextYr(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxCgNext }))
                {
                Form vfrmMdata = new FrmAnxCg(this,2,mFaClient);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxIfos(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxIfos }))
                {
                // Income from other sources also receives the FA client.
                Form vfrmMdata = new FrmAnxIfos(this,mFaClient);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxDuc6A(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxDuc6A }))
                {
                Form vfrmMdata = new FrmAnxDuc6A(this);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxUnAbsLoss(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxUnAbsLoss }))
                {
                Form vfrmMdata = new FrmAnxUnAbsLoss(this);
                GuiManager.LoadAForm(vfrmMdata);
                }  
            }

        private void ClickMniAnxTaxPd_AST(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxTaxPd_AST }))
                {
                Form vfrmMdata = new FrmAnxTaxPd_AST(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxMinorIncm(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxMinor }))
                {
                Form vfrmMdata = new FrmAnxMinor(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxXmptIncm(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxXmptIncm }))
                {
                Form vfrmMdata = new FrmAnxXmptIncm(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxXmpt_11(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxXmpt_11 }))
                {
                Form vfrmMdata = new FrmAnxXmpt_11(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxAopAgri(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxAopAgri }))
                {
                Form vfrmMdata = new FrmAnxAopAgri(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxChllnNtry(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxChllnNtry }))
                {
                Form vfrmMdata = new FrmAnxChllnNtry(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxDocXmptList(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxDocXmptList }))
                {
                Form vfrmMdata = new FrmAnxDocsXmptList(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAnxAdvTxCal(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxAdvTxCal }))
                {
                Form vfrmMdata = new FrmAnxAdvTxCal(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniFbtEntries(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            // The FBT entries screen sits under the FBT menu but uses the annexure access value
            // and locks AnxFbtEntring.
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.AnxFbtEntring }))
                {
                Form vfrmMdata = new FrmAnxFringeBTax(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }
        #endregion Anneuxures Menu events implementation ../ s.curr yr

        #region Returns Menu events implementation ../ s.curr yr,s.nxt,dpr,Aops,etc.
        /// <summary>
        /// Return-form handlers close child forms first and only then run OpenForm, which calls
        /// CloseForms again. On success the report manager produces the return for the given
        /// module, rather than an MDI form being loaded.
        /// </summary>
        private void ClickMniFbtRetF3B(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                // All return and report handlers in this region use access value 67108864.
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF3B }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF3B);
                    }
                }
            }

        private void ClickMniRepSofI(object sender, EventArgs e)
            {
            long AccsMgnt = 67108864;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepSofI }))
                {
                // The statement of income is produced by the report manager directly, without the
                // extra CloseForms call the return handlers make.
                this.RepManager.StmntOfIncome();
                }

            }

        private void ClickMniRepOtherForms(object sender, EventArgs e)
            {
            long AccsMgnt = 67108864;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepOtherForms }))
                {
                Form vfrmMdata = new FrmRepOtherForm(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniRepClyInfo(object sender, EventArgs e)
            {
            long AccsMgnt = 67108864;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepClyInfos }))
                {
                Form vfrmMdata = new FrmRepClyInfo(this);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniRepRetF1(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF1 }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF1);
                    }
                }
            }

        /// <summary>
        /// The XML Form 1 path skips the extra CloseForms call and loads FrmXmlForm as an MDI
        /// child. The module it locks (RepRetFe1) is also passed to the form.
        /// </summary>
        private void mniForm1Xml_Click(object sender, EventArgs e)
            {
            long AccsMgnt = 67108864;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetFe1 }))
                {
                Form form = new FrmXmlForm(this, eModules.RepRetFe1);
                GuiManager.LoadAForm(form);
                }
            }

        private void ClickMniRepRetF2(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF2 }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF2);
                    }
                }
            }

        private void ClickMniRepRetFe2(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetFe2 }))
                    {
                    this.RepManager.RetForms(eModules.RepRetFe2);
                    }
                }
            }

        private void ClickMniRepRetF3(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF3 }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF3);
                    }
                }
            }

        private void ClickMniRepRetFe3(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetFe3 }))
                    {
                    this.RepManager.RetForms(eModules.RepRetFe3);
                    }
                }
            }

        private void ClickMniRepRetF2C(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF2C }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF2C);
                    }
                }
            }

        private void ClickMniRepRetF2D(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF2D }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF2D);
                    }
                }
            }

        private void ClickMniRepRetF2E(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF2E }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF2E);
                    }
                }
            }

        private void ClickMniRepRetF3A(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                long AccsMgnt = 67108864;
                bool IsCleaRequired = true;
                if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepRetF3A }))
                    {
                    this.RepManager.RetForms(eModules.RepRetF3A);
                    }
                }
            }
        #endregion Returns Menu events implementation ../ s.curr yr

        #region Miscellaneous Menu events implementation ../ g.forms,lbls,dollars,in/out,etc.
        private void ClickMniUtlAppntmt(object sender, EventArgs e)
            {
            // The utility handlers reuse the annexure access value 262144 and differ only in
            // module and form.
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.UtlAppntmt }))
                {
                Form vfrmMdata = new FrmUtlAppntmt(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniUtlLibrry(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.UtlLibrary }))
                {
                Form vfrmMdata = new FrmUtlLibrary(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniUtlInOut(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.UtlInOut }))
                {
                Form vfrmMdata = new FrmUtlInOut(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        #region Miscellaneous :: o/p file maintenance ../ backup, restore, GroupPermits, etc.
        private void ClickMniUtlOpMntnc(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.UtlOpFileMntnc }))
                {
                Form vfrmMdata = new FrmUtlOpMntnc(this);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniUtlMailLbl(object sender, EventArgs e)
            {
            long AccsMgnt = 262144;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.UtlMailLabel }))
                {
                Form vfrmMdata = new FrmMlLblEml(this);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        /// <summary>
        /// Backup closes child forms, asks for a target file name, and then confirms with a warning
        /// that other users are blocked during the backup. Cancelling either dialog ends the method
        /// with no backup.
        /// </summary>
        private void ClickMniBackup(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                SaveFileDialog fd = new SaveFileDialog();
                fd.ValidateNames = true;
                fd.Title = "Save Backup File As :";
                fd.CheckPathExists = true;
                if (fd.ShowDialog() == DialogResult.OK)
                    {
                    #region confirmBackup
                    DialogResult res = MessageBox.Show(
                  "BACKUP takes some time . . . and " +
                  "\n\nOther USERS will not be able to Modify or Retrieve any Info during that time . . .",
                  "About to Start BACKUP Procedure !!",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Exclamation);
                    #endregion confirmBackup

                    #region actualBackup
                    if (res.Equals(DialogResult.OK))
                        {
                        try
                            {
                            // The wait cursor is reset on success, in the catch block and again in
                            // finally, so the cursor returns to normal on every path.
                            Cursor.Current = Cursors.WaitCursor;
                            // The data manager writes the backup to the chosen path. Any exception
                            // skips the success message and is displayed through HandleException.
                            mDataMngr.Backup(fd.FileName);
                            Cursor.Current = Cursors.Default;
                            // The file name is appended straight after the dots, with no
                            // separator.
                            MessageBox.Show("BACKUP Done  &  File is copied on the specified Location  . . ."
                                + fd.FileName,
                                "BACKUP Successful !!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            }
                        catch (Exception exc)
                            {
                            Cursor.Current = Cursors.Default;
                            HandleException(exc);
                            }
                        finally
                            {
                            Cursor.Current = Cursors.Default;
                            }
                        }
                    #endregion actualBackup
                    }
                }
            }

        /// <summary>
        /// Single-file backup needs only a successful CloseForms; there is no Permit check or
        /// module lock before FrmFileBackup loads.
        /// </summary>
        private void Click_MniSingleFileBackup(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                FrmFileBackup form = new FrmFileBackup(this);
                GuiManager.LoadAForm(form);
                }
            }

        /// <summary>
        /// Closes child forms before asking the data manager to end the user's other sessions. If a
        /// form refuses to close, nothing is killed.
        /// </summary>
        private void ClickMniKillMySsns(object sender, EventArgs e)
            {
            if (this.mGuiMngr.CloseForms())
                {
                mDataMngr.KillMySessions();
                }
            }

        #endregion Miscellaneous :: o/p file maintenance ../ backup, restore, GroupPermits, etc.
        #endregion Miscellaneous Menu events implementation ../ g.forms,lbls,dollars,in/out,etc.
        #endregion Masters Menu events implementation ../ s.curr yr

        #region Bill Menu # 1 . . .

        private void ClickMniBillg(object sender, EventArgs e)
            {
            // The billing handlers share access value 524288 and pass mBillClient to their forms,
            // so every billing screen uses the same billing client and connection.
            long AccsMgnt = 524288;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.Billing }))
                {
                Form vfrmMdata = new FrmBillg(this, mBillClient);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniReceipt(object sender, EventArgs e)
            {
            long AccsMgnt = 524288;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.Receipt }))
                {
                Form vfrmMdata = new FrmReceipt(this, mBillClient);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniBillRcptAdj(object sender, EventArgs e)
            {
            long AccsMgnt = 524288;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.BillRcptAdj }))
                {
                Form vfrmMdata = new FrmBillRcptAdj(this, mBillClient);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniMstBylItems(object sender, EventArgs e)
            {
            long AccsMgnt = 524288;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MstBylItms }))
                {
                Form vfrmMdata = new FrmMstBylPartic(this,mBillClient);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniMstBylCtgry(object sender, EventArgs e)
            {
            long AccsMgnt = 524288;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MstBylCtgry }))
                {
                Form vfrmMdata = new FrmMstBylCatgory(this, mBillClient);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniMstBylCo(object sender, EventArgs e)
            {
            long AccsMgnt = 524288;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.MstBylCo }))
                {
                Form vfrmMdata = new FrmMstBylCo(this, mBillClient);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniBylRepBylReg(object sender, EventArgs e)
            {
            // Billing reports share access value 2147483648 and run through the billing client's
            // ReportMgr rather than loading an MDI form.
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_BylReg }))
                {
                this.mBillClient.ReportMgr.BillRegister();
                }

            }

        private void ClickMniBylRepPndgBylReg(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_PndgReg }))
                {
                this.mBillClient.ReportMgr.PndgBillReg();
                }

            }

        private void ClickMniBylRepRmndrLttr(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_Rmr }))
                {
                this.mBillClient.ReportMgr.PymntReminder();
                }

            }

        private void ClickMniBylRepClyNotByld(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_ClyNotByld }))
                {
                this.mBillClient.ReportMgr.ClyNotBilled();
                }

            }

        private void ClickMniBylRepCatgryWise(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_Ctgry }))
                {
                this.mBillClient.ReportMgr.Bill4Categ();
                }

            }

        private void ClickMniBylRepSrvcTaxChrgd(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_SrvcChrg }))
                {
                this.mBillClient.ReportMgr.SrvcTaxChargedReg();
                }

            }

        private void ClickMniBylRepRcptReg(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_Rept }))
                {
                this.mBillClient.ReportMgr.RcptRegister();
                }

            }


        private void ClickMniBylRepSrvcTaxCollctd(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.RepByl_SrvcCollctd }))
                {
                this.mBillClient.ReportMgr.SrvcTaxCollctdReg();
                }

            }

        private void ClickMniBylRepAdjReg(object sender, EventArgs e)
            {
            long AccsMgnt = 2147483648;
            bool IsCleaRequired = true;
            // The adjustments report locks BillRcptAdj, the same module as the bill and receipt
            // adjustments entry screen, and not a RepByl_ value like the other billing reports.
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.BillRcptAdj }))
                {
                this.mBillClient.ReportMgr.AdjRegister();
                }

            }

        private void ClickMniFaClyGroup(object sender, EventArgs e)
            {
            // FA handlers share access value 1048576 and pass mFaClient, which was built with the
            // billing client. The second argument to OpenForm is named closeTable here,
            // IsCleaRequired in other handlers.
            long accsMgnt = 1048576;
            var closeTable = true;
            if (OpenForm(accsMgnt, closeTable, new eModules[] { eModules.FaClyGrp }))
                {
                Form frm = new FrmFaClyGrp(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }
            }

        private void ClickMniFaClyAccs(object sender, EventArgs e)
            {
            long accsMgnt = 1048576;
            var closeTable = true;
            if (OpenForm(accsMgnt, closeTable, new eModules[] { eModules.FaClyAcc }))
                {
                Form frm = new FrmFaClyAcc(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }
            }

        private void ClickMniFaClyTrans(object sender, EventArgs e)
            {
            long accsMgnt = 1048576;
            var closeTable = true;
            if (OpenForm(accsMgnt, closeTable, new eModules[] { eModules.FaClyTrans }))
                {
                Form frm = new FrmFaClyTrans(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }
            }

        private void ClickMniFaClyDprctn(object sender, EventArgs e)
            {
            long AccsMgnt = 1048576;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaClyDprn }))
                {
                Form frm = new FrmFaClyDprn(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }

            }

        private void ClickMniFaClyMisc(object sender, EventArgs e)
            {
            long AccsMgnt = 1048576;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaClyMisc }))
                {
                Form frm = new FrmFaClyMisc(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }

            }

        /// <summary>
        /// This handler runs only the OpenForm sequence for FaBankReco. It ignores the result and
        /// loads no form. This item and depreciation are the two passed as MenusNotCompleted.
        /// </summary>
        private void ClickMniFaBankReco(object sender, EventArgs e)
            {
            long AccsMgnt = 1048576;
            bool IsCleaRequired = true;
            OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaBankReco });
            }

        private void ClickMniFaMstGroup(object sender, EventArgs e)
            {
            long accsMgnt = 1048576;
            var closeTable = true;
            if (OpenForm(accsMgnt, closeTable, new eModules[] { eModules.FaMstGrp }))
                {
                Form frm = new FrmFaMstGrp(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }

            }

        private void ClickMniFaMstAccs(object sender, EventArgs e)
            {
            long accsMgnt = 1048576;
            var closeTable = true;
            if (OpenForm(accsMgnt, closeTable, new eModules[] { eModules.FaMstAcc }))
                {
                Form frm = new FrmFaMstAccs(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }
            }

        private void ClickMniFaMstNrrtns(object sender, EventArgs e)
            {
            long accsMgnt = 1048576;
            var closeTable = true;
            if (OpenForm(accsMgnt, closeTable, new eModules[] { eModules.FaMstNrrtn }))
                {
                Form frm = new FrmFaMstNrrtn(this, this.mFaClient);
                GuiManager.LoadAForm(frm);
                }
            }

        private void ClickMniFaRepTrialBal(object sender, EventArgs e)
            {
            // FA reports share access value 4294967296 and run through mFaClient.ReportMngr.
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepTrialBal }))
                {
                this.mFaClient.ReportMngr.TrialBal();
                }
            }

        private void ClickMniFaRepProfitLoss(object sender, EventArgs e)
            {
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepPL }))
                {
                this.mFaClient.ReportMngr.ProfitLoss();
                }
            }

        private void ClickMniFaRepBalSheet(object sender, EventArgs e)
            {
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepBalSheet }))
                {
                this.mFaClient.ReportMngr.BalSheet();
                }
            }

        private void ClickMniFaRepGenLedger(object sender, EventArgs e)
            {
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepGenLdgr }))
                {
                this.mFaClient.ReportMngr.GenLedger();
                }
            }

        private void ClickMniFaRepCostCntrSmmry(object sender, EventArgs e)
            {
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepCostCntr }))
                {
                this.mFaClient.ReportMngr.CostCntrSmmry();
                }
            }

        private void ClickMniFaRepAccSummry(object sender, EventArgs e)
            {
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepAccSmmry }))
                {
                this.mFaClient.ReportMngr.AccSummry();
                }
            }

        private void ClickMniFaRepStFrmgAcc(object sender, EventArgs e)
            {
            long AccsMgnt = 4294967296;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.FaRepFrmgAcc }))
                {
                this.mFaClient.ReportMngr.StFrmgAcc();
                }
            }

        private void ClickMniSTxChallan(object sender, EventArgs e)
            {
            // The service-tax handlers share access value 2097152. Challan, master and return each
            // lock their own module.
            long AccsMgnt = 2097152;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.ServiceTax }))
                {
                Form vfrmMdata = new FrmSrvcTxChlln(this);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        private void ClickMniSrvcTxMst(object sender, EventArgs e)
            {
            long AccsMgnt = 2097152;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.ServiceTaxMstr }))
                {
                Form vfrmMdata = new FrmSrvcTxMst(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniSrvcTxReturn(object sender, EventArgs e)
            {
            long AccsMgnt = 2097152;
            bool IsCleaRequired = true;
            if (OpenForm(AccsMgnt, IsCleaRequired, new eModules[] { eModules.ServiceTaxReturn }))
                {
                Form vfrmMdata = new FrmSrvcTxRet(this);
                GuiManager.LoadAForm(vfrmMdata);
                }

            }

        #endregion Service Tax Menu ..
        /// <summary>
        /// The admin handlers skip Permit and module locking. They need only a successful
        /// CloseForms, and reaching them depends on mniAdmin being in the login and admin menu
        /// groups given to the GUI manager.
        /// </summary>
        private void ClickMniAdmMstStaff(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                Form vfrmMdata = new FrmMstStaff(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAdmUtils(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                Form vfrmMdata = new FrmAdminUtils(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        private void ClickMniAdmMonitor(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                Form vfrmMdata = new FrmAdminMonitor(this);
                GuiManager.LoadAForm(vfrmMdata);
                }
            }

        #region Admn Menu : users, etc.
        /// <summary>
        /// Restore is gated like the other admin items. Its menu item is also the only one listed
        /// in MenusRequireLicenseBasic.
        /// </summary>
        private void ClickMniAdmnRestore(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                Form form = new FrmRestore(this);
                this.GuiManager.LoadAForm(form);
                }
            }

        private void Click_MniSingleFileRestore(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                FrmFileRestore form = new FrmFileRestore(this);
                GuiManager.LoadAForm(form);
                }
            }

        private void ClickMniLicenseReq(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                Form form = new FrmLicenseReq(this);
                GuiManager.LoadAForm(form);
                }
            }

        /// <summary>
        /// Unlike the other ADMIN items, DOS migration goes through OpenForm with access value 1,
        /// and locks MiscDosMigration.
        /// </summary>
        private void ClickMniDosMigration(object sender, EventArgs e)
            {
            long accsMgnt = 1;
            bool closeTable = true;
            FrmDosMigration form;
            if (OpenForm(accsMgnt, closeTable, new eModules[] {eModules.MiscDosMigration}))
                {
                form = new FrmDosMigration(this);
                this.mGuiMngr.LoadAForm(form);
                }                
            }
        #endregion Admn Menu : users, etc.

        #region FrmClosing events . . .
        /// <summary>
        /// Runs only when the close was not cancelled in FrmClosing. If still logged in, it logs
        /// out; by then any pending particulars were cleared, so no prompt appears. It then saves
        /// the current window size with the client properties, ignoring any failure.
        /// </summary>
        private void FrmClosed(object sender, FormClosedEventArgs e)
            {
            if (mDataMngr.IsLoggedIn)
                this.Logout();
            try
                {
                // Size is the outer form size at close. It is stored in LastFormSize before
                // serializing, so the saved file holds the size at exit.
                mClientProps.LastFormSize = Size;
                ClientProps.Serialize(mClientProps);
                }
            catch { } // it does not matter
            }

        private void ClickMniAboutSw(object sender, EventArgs e)
            {
            if (this.GuiManager.CloseForms())
                {
                // The About, licence and Help windows come from static Form() factories and are
                // shown non-modally after the MDI children close. They are not loaded through
                // GuiManager.LoadAForm.
                FrmAboutSw form = FrmAboutSw.Form();
                form.Show();
                form.BringToFront();
                }
            }

        private void ClickMniAboutLcnsAgrmnt(object sender, EventArgs e)
            {
            if (this.GuiManager.CloseForms())
                {
                FrmLcnsAgrmnt form = FrmLcnsAgrmnt.Form();
                form.Show();
                form.BringToFront();
                }
            }

        private void ClickMniHelp(object sender, EventArgs e)
            {
            if (this.GuiManager.CloseForms())
                {
                FrmHelp form = FrmHelp.Form();
                form.Show();
                form.BringToFront();
                }
            }

        /// <summary>
        /// Common gate for menu actions; it returns true only when a module lock was taken. If a
        /// child form refuses to close, it returns false silently. Otherwise it releases the
        /// current module lock, converts the access value to eAccessMngmnt and asks Permit. Only a
        /// Permited result leads to LockModule. Any other result shows a message for ToBeChecked or
        /// Unidentified, and is silent for any other value.
        /// </summary>
        private bool OpenForm(long AccsMgnt, bool ClrCurForm, eModules[] pModules)
            {
            bool success = false;
            if (mGuiMngr.CloseForms())
                {                
                // The previous lock is released before the permission check. A denied request
                // therefore still leaves no module locked.
                this.mDataMngr.UnlockModule();
                ePermission Perm = this.mDataMngr.Permit((eAccessMngmnt)AccsMgnt);
                switch (Perm)
                    {
                    case ePermission.Permited:
                        try
                            {
                            // A false result from LockModule gives false with no message here. An
                            // exception is shown through HandleException and also gives false.
                            if (mDataMngr.LockModule(pModules))
                                success = true;
                            }
                        catch (Exception exc)
                            {
                            HandleException(exc);
                            }
                        break;
                    case ePermission.ToBeChecked:
                        // Only the first module of the array is named in the message. Every caller
                        // in this form passes a one-element array.
                        MessageBox.Show(this.mDataMngr.LoginInfo.Staff.Staff_Nm +
                           " DOES NOT HAVE ADEQUATE RIGHTS FOR SELECTED MODULE  [" + pModules[0] +
                            "]" + "\n\nPlease Contact your ADMINISTRATOR for Assigning the same . . .",
                           " INADEQUATE RIGHTS  ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case ePermission.Unidentified:

                        MessageBox.Show("Please LOGIN  &  Come Back   . . .", " UNIDENTIFIED  USER  ! ! !",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }

            return success;
            }

        #region Implementaion of : OTHER MENU OPTIONS  ../ Login / Close . . .
        /// <summary>
        /// Settings get the shared ClientProps instance and open modally after the child forms
        /// close. Changes are saved to disk only in FrmClosed.
        /// </summary>
        private void ClickMniUtlSettings(object sender, EventArgs e)
            {
            if (GuiManager.CloseForms())
                {
                FrmSettings form = new FrmSettings(this.mClientProps, this);
                form.ShowDialog();
                }
            }

        private void ClickMniLink(object sender, EventArgs e)
            {
            // Creates a desktop shortcut to the running executable, named with the short year from
            // Constants. There is no CloseForms call or permission check.
            CommonLib.CreateDesktopLink(Application.ExecutablePath,
                "csITax " + Constants.ShortYear);
            }


        /// <summary>
        /// Prompts only when a user is logged in and new particulars are pending. AskAndSavePartic
        /// may cancel the close through e.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
            {
            if (this.mDataMngr.IsLoggedIn && (this.mDataMngr.NewParticItemsList.Count > 0))
                this.AskAndSavePartic(e);
            }

        #endregion Implementaion of : OTHER MENU OPTIONS  ../ Login / Close . . .
        #endregion FrmClosing events . . .
        }
    }
