/*
 * The main MDI window of the client: it owns the data manager, the report manager, and the billing
 * and FA client interfaces, and all of them share one ServerConnectivity. The constructor builds
 * those objects, creates the designer controls, fills in the splash panel and menu groups, loads
 * ClientProps for the server address, and then probes the database for a previous-year schema.
 * Almost every menu handler goes through OpenForm, which closes the open child forms, asks the
 * data manager for permission and locks modules. Only if that succeeds does the handler create a
 * child form for GuiManager.LoadAForm or call a report manager. Child forms receive this window as
 * iClientInterface and reach every manager through it. On closing, FrmClosing offers to save new
 * particulars, and FrmClosed logs out and serializes ClientProps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;

using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Library;
using cyraVel.Forms0708;
using cyraVel.Forms;
using cyraVel.Reports;
using cyraVel.Reports.old;
using sellaVex.Forms;
using ixdeVo;
using ixdeVo.Forms0708;
using ixdeVo.Forms;

using abstraction.tattva.sql;

using log4net;

namespace cyraVel.EnterpriseClient0708
{
    public partial class FrmEntprsClient : Form, iClientInterface
    {
        private ILog sLogger = LogManager.GetLogger(typeof(FrmEntprsClient));
        /// <summary>
        /// One connection object is handed to the data manager, the billing interface and the FA
        /// interface in the constructor. Its IpAddress is assigned later, in PostInitialisation,
        /// after all three already hold this instance.
        /// </summary>
        private ServerConnectivity mSrvrConn = new ServerConnectivity();
        #region Form Methods Execution Part
        /// <summary>
        /// Both arrays start empty rather than null; SetGuiManager replaces them once the designer
        /// menu items exist.
        /// </summary>
        private ToolStripMenuItem[] mMenusRequireLogin = new ToolStripMenuItem[0];
        private ToolStripMenuItem[] mMenusRequireClient = new ToolStripMenuItem[0];
        #endregion

        #region SETUP

        /// <summary>
        /// The order matters. The managers are built first because they need only mSrvrConn and
        /// this window. InitializeComponent must run before PostInitialisation and
        /// EnablePickMnuItem, because both touch menu items, labels and panels. SetMenuOnStatus
        /// also reads menu items, so NewClient must not be raised before InitializeComponent has
        /// run.
        /// </summary>
        public FrmEntprsClient()
        {
            // Nothing in this class assigns mServerState again, so ServerStatus reports Stopped
            // for the life of the form.
            mServerState = ServerState.Stopped;
            mDataMngr = new EntClientDataManager(this, mSrvrConn);
            // SetMenuOnStatus runs each time the data manager raises NewClient, so the two
            // status-dependent annexure menus follow the selected client.
            mDataMngr.NewClient += SetMenuOnStatus;
            // The report manager gets the temporary and the common report directories from
            // Constants, plus this window as its client interface.
            mRepMngr = new GeneralReportManager(
                new DirectoryInfo( Constants.PathRepoTemp ),
                new DirectoryInfo( Constants.PathRepoCommon ), this);
            mBillClient = new sellaVex.Forms.BillingClientInterface(mSrvrConn, this);
            // The FA interface receives the billing interface, so mBillClient has to be
            // constructed on the line above first.
            mFaClient = new ixdeVo.Forms0708.FaClientInterface(mSrvrConn, this, mBillClient);

            InitializeComponent();
            // PostInitialisation also builds the GUI manager through SetGuiManager.
            // HandleException depends on that manager, so errors before this point cannot be shown
            // through it.
            PostInitialisation();
            EnablePickMnuItem();

        }

        /// <summary>
        /// Sets the pre-login window title and splash texts, registers the menu groups with the GUI
        /// manager, and reads the saved client properties. Any failure while reading them is
        /// reported, and a default ClientProps is used instead.
        /// </summary>
        private void PostInitialisation()
        {
            // The title here has no firm name; SetLicensedTo rebuilds it with the licensed firm
            // name after a successful login.
            Text = " CyraVel   |   Ass-Yr. " + Constants.YearAss + "   (" +
            UtilsGeneral.AssemblyVersion + ")    |   ";
            lblCsEmail.Text = "mail@vendor.example";
            this.BackgroundImage = UtilsIcons.GetBitmap("csBgImgC");
            pbxCsLogo.Image = UtilsIcons.GetBitmap("csLogo");
            // The splash label shows the vendor block until login; SetLicensedTo then overwrites
            // it with the licensee's details.
            lblLicensedTo.Text = "\n" +
                "By : SAMPLE SOFTWORKS\n1, Example Road,\nSample Junction,\nSample Town - 000 000.\n\n"
                + "Phone : (000) 00000000\n" + "eMail : mail@vendor.example\n" + "Site  : www.vendor.example";
            lblVersion.Text = "Version : " + UtilsGeneral.AssemblyVersion;
            pnlSplashScreen.SendToBack();
            // SetGuiManager must come before the try block below, because the catch path calls
            // HandleException, which displays through GuiManager.
            SetGuiManager();
            try
            {
                // Deserialize may return null, for example when nothing was saved yet. A fresh
                // ClientProps is used then, so mClientProps is never null after this method.
                mClientProps = ClientProps.Deserialize();
                if (mClientProps == null)
                    mClientProps = new ClientProps();
                // With an empty IpAddresses list, mSrvrConn keeps whatever address it had on
                // construction. With several entries, only index 0 is used.
                if (mClientProps.IpAddresses.Length > 0)
                {
                    // the first IP address in the list is the one required
                    mSrvrConn.IpAddress = mClientProps.IpAddresses[0];
                }
            }
            catch (Exception exc)
            {
                HandleException(exc);
                // Even after a failed load, later code such as FrmClosed and FrmSettings can rely
                // on mClientProps being an object.
                mClientProps = new ClientProps();
            }
        }

        /// <summary>
        /// Enables the "Pick up a Client" utility only when the previous-year schema for cs0607
        /// exists in the database. All failures are logged and swallowed, so the window still opens
        /// when the database is unreachable.
        /// </summary>
        private void EnablePickMnuItem()
        {
            try
            {
                // mDbConfig must be set before the first GetExecutor call, because the executor
                // factory is created lazily from DbConfig on that call and kept.
                mDbConfig = UtilsGeneral.DbConfig;
                // The integrity checker runs on its own MysqlExecutor built from the same
                // DbConfig. It does not use the executors taken from GetExecutor below.
                abstraction.tattva.sql.mysql5.MysqlIntegrity myIntegrity =
                    new abstraction.tattva.sql.mysql5.MysqlIntegrity(new abstraction.tattva.sql.mysql5.MysqlExecutor(DbConfig));
                //Creating a connection and test to see if there is anything to Pick-up?
                exe = GetExecutor();
                // This first executor stays in the exe field for the life of the form after being
                // committed. It is the call that makes GetExecutor build mFactory.
                exe.Commit();
                try
                {
                    // The using block disposes this second executor whether the schema check
                    // succeeds or throws.
                    using(iExecutor e = GetExecutor())
                    {
                        try
                        {
                            // If IsSchemaExist throws a SqlException, neither branch runs, and the
                            // menu item keeps the Enabled state it already had.
                            if (!myIntegrity.IsSchemaExist(typeof(cs0607)))
                            {
                                mniUtlPickClient.Enabled = false;
                            }
                            else
                            {
                                mniUtlPickClient.Enabled = true;
                            }
                        }
                        catch (SqlException sqe)
                        {
                            sLogger.Error("... Error - Sql Exception in Setting up Database", sqe);
                            try
                            {
                                // The rollback is wrapped in its own empty catch, so a failure
                                // while rolling back cannot hide the logged SqlException.
                                e.Rollback();
                            }
                            catch { }
                        }
                    }
                }
                catch (Exception exc7)
                {
                    // Any non-SQL failure from the check or from disposing the executor ends here
                    // and is only logged.
                    sLogger.Error("Execption: ", exc7);
                }
            }
            catch (Exception exc)
            {
                // Failures from reading DbConfig or from building the executors land here, and are
                // likewise only logged.
                sLogger.Error("Error in Setting DB", exc);
            }
        }

        /// <summary>
        /// The client status must be a substring of "LTO". For example, status "T" gives IndexOf 1,
        /// so blSet is true: Distributed Profits is enabled and Tds From Salary is disabled. Status
        /// "I" gives -1, which flips both. The pDataMgr argument is ignored; the status is read
        /// from mDataMngr.
        /// </summary>
        private void SetMenuOnStatus(iClientDataManager pDataMgr)
        {
            bool blSet = !"LTO".IndexOf(mDataMngr.CurrentClient.Status).Equals(-1);
            // Distributed Profit Penel Show ctrl . . .
            mniAnxMoCoDstrbtdProf.Enabled = blSet;
            mniAnxTdsSal.Enabled = !blSet;
        }

        /// <summary>
        /// Fills the splash label and the window title from the license in the login info. It is
        /// called from LoginSuccess, so LoginInfo.License must already be populated.
        /// </summary>
        private void SetLicensedTo()
        {
            string Firmnm = mDataMngr.LoginInfo.License.FirmName.Replace("&", "&&");
            // The Agent line is added only when the license has agent text; otherwise the label
            // ends with the e-mail line and a blank line.
            string Agent = UtilsString.HasContent(mDataMngr.LoginInfo.License.Agent) ?
                "Agent : " + mDataMngr.LoginInfo.License.Agent : "";
                
            lblLicensedTo.Text = "Licensed To :\n\n" +
                Firmnm + "\n" +
                mDataMngr.LoginInfo.License.ProprietorName + "\n" +
                mDataMngr.LoginInfo.License.Address + "\n" +
                "Phone : " + mDataMngr.LoginInfo.License.Phone + "\n" +
                "eMail : " + mDataMngr.LoginInfo.License.PrimaryEmail + "\n\n" +
                Agent;
            Text = " CyraVel   |   Ass-Yr. " + Constants.YearAss + "   (" +
            UtilsGeneral.AssemblyVersion + ")    |   " + mDataMngr.LoginInfo.License.FirmName;
        }

        /// <summary>
        /// Forms/Data Setup Methods
        /// </summary>
        private void SetGuiManager()
        {
            // These top-level menus are grouped as needing a logged-in user. The same arrays are
            // kept in the fields and passed on to the GUI manager below.
            mMenusRequireLogin = new ToolStripMenuItem[] {
                mniFileNo, 
                mniMasters, 
                mniUtility, 
                mni_Billing, 
                mni_Fa, mni_eTds, 
                mniAdmin };
            // These items are grouped as needing a selected client. Whole menus such as Annexures
            // and Reports sit beside single items from the Masters, Utilities, Billing, eTds and
            // Fa menus.
            mMenusRequireClient = new ToolStripMenuItem[] {
                mniMstClyGenInfo,
                mniAnnexures,
                mniReports,
                mniUtlInOut,
                mni_Fbt,
                mni_ServiceTax,
                mniBillRcptAdj,
                mniBylRepPrmntRmndr,
                mni_eTdsMstDdctr, 
                mni_eTdsMstPty, 
                mni_eTdsMstSectn, 
                mni_eTdsDeNonSal,
                mniFaClyGroup, 
                mniFaClyAccs, 
                mniFaClyTrans, 
                mniFaClyMisc, 
                mniFaClyDprctn, 
                mniFaClyReports, 
                mniFaBankReco
                };
            // The GUI manager receives every menu group by login, client, admin and license
            // module. It also gets the multi-client and not-completed lists, the login item, the
            // three status-bar labels and the splash panel. New menus must be added here if they
            // belong to one of these groups.
            MdiGuiManagerData data = new MdiGuiManagerData()
            {
                MdiParent = this,
                MenusRequireLogin = mMenusRequireLogin,
                MenusRequireClient = mMenusRequireClient,
                MenusRequireAdmin =
                    new ToolStripMenuItem[]
                    {
                        mniAdmin
                    },
                MenusRequireLicenseBasic =
                    new ToolStripMenuItem[]
                    {
                        mniAdmin_Restore
                    },
                MenusRequireLicenseFa =
                    new ToolStripMenuItem[]
                    {
                        mni_Fa
                    },
                MenusRequireLicenseBillg =
                    new ToolStripMenuItem[]
                    {
                        mni_Billing
                    },
                MenusRequireLicenseSrvTx = 
                    new ToolStripMenuItem[]
                    {
                        mni_ServiceTax
                    },
                MultiClyMenus =
                    new ToolStripMenuItem[]
                    {
                        mniAdmin_SingleFileRestore
                    },
                MenusNotCompleted =
                    new ToolStripMenuItem[]
                    {
                        mniFaClyDprctn
                        , mniFaBankReco
                    },
                LoginMenuItem = mniLogin,
                GenStatus = ssiStatus,
                FileStatus = ssiFileNo,
                UserStatus = ssiUser,
                SplashScreen = pnlSplashScreen
            };
            // Every reference in data must already point at a created control, so this cannot move
            // above InitializeComponent.
            mGuiMngr = new Forms0708.MdiGuiManager(this, data);
            
            // Background image
            this.BackgroundImage = UtilsIcons.GetBitmap("csBgImgC");
            // Toolbar icons
            tsBtnCalcy.Image = UtilsIcons.GetIconAsImage("btnCalcy");
            // Three toolbar buttons and the user status label get runtime icons that replace the
            // designer resource images. The calendar button keeps its designer image.
            tsBtnRef.Image = UtilsIcons.GetIconAsImage("btnRef");
            tsBtnSPad.Image = UtilsIcons.GetIconAsImage("btnSPad");
            // status
            ssiUser.Image = UtilsIcons.GetIconAsImage("btnUser");
        }

        #endregion

        #region iClientInterface Members

        public iClientDataManager DataManager
        {
            get { return mDataMngr; }
        }

        public iClientGuiManager GuiManager
        {
            get { return mGuiMngr; }
        }

        public iClientReportManager RepManager
        {
            get { return mRepMngr; }
        }

        /// <summary>
        /// Setting a client stores it in the data manager and then refreshes the client-dependent
        /// menus. The client it uses is read back from the data manager, not taken from value.
        /// </summary>
        public Library.Mst_Cly_Off CurrentClient
        {
            get { return mDataMngr.CurrentClient; }
            set 
            { 
                mDataMngr.CurrentClient = value;
                GuiManager.SetClientMenus(mDataMngr.CurrentClient);
            }
        }

        /// <summary>
        /// The data manager turns the exception into something displayable, and the GUI manager
        /// shows it. This only works once SetGuiManager has assigned mGuiMngr.
        /// </summary>
        public void HandleException(Exception pExc)
        {
            GuiManager.DisplayException(mDataMngr.HandleException(pExc));
        }

        /// <summary>
        /// Runs after a successful login. It warns when the server reports a non-zero PendingCount.
        /// It blocks a second running copy unless the MultiInstance module is licensed, then shows
        /// the licensee on the splash panel and in the title.
        /// </summary>
        public void LoginSuccess()
        {
            // check the number of remaining lives on server
            if(DataManager.LoginInfo.PendingCount != 0)
            {
                // show warning message and inform...
                MessageBox.Show("Server Lives Left : " + mDataMngr.LoginInfo.PendingCount + "  !! \n\n",
                    "Demonstration Copy . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // MultiInstance fills myProc through ref with the other running process, which
            // BringWindowToFront then uses.
            Process myProc = null;
            if(!mDataMngr.LoginInfo.License.IsModuleLicensed(LicenseModule.MultiInstance) &&
                SingleInstanceApplication.MultiInstance(ref myProc))
            {
                // show message to the user and shutdown application
                MessageBox.Show(
                    "Can NOT Run MULTIPLE Copies.\n\nThe Application will now Shut Down !!",
                    "Try Multiple Copies  ??", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Application.Exit returns to its caller, so BringWindowToFront and SetLicensedTo
                // still run before the message loop ends.
                Application.Exit();
                SingleInstanceApplication.BringWindowToFront(myProc);
            }
            SetLicensedTo();
        }

        /// <summary>
        /// Logging out happens in two steps. If new particulars are pending and the user answers
        /// Yes, the particulars master opens and the logout is abandoned, so the user must log out
        /// again. Otherwise the list is emptied. The session is then closed only if
        /// GuiManager.Logout reports that the open forms could be closed.
        /// </summary>
        public void Logout()
        {   // Logout...
            bool blLgout = true;
            // NewParticItemsList collects particulars typed during data entry that are not yet in
            // the master. A count above zero is what triggers the prompt.
            if(mDataMngr.NewParticItemsList.Count > 0)
            {
                // Save Particulars .???
                DialogResult dgRes = MessageBox.Show(
                    "New PARTICULARS Found during the Data Entry Session ! ! !\n\nWould you like to SAVE these Items in the PARTICULAR MASTER  ??",
                    "Save New Particulars in Master ??", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dgRes.Equals(DialogResult.Yes))
                {
                    blLgout = false;
                    OpenMstParticForm();
                }
                else
                    // Do not save the Partic list and restet it to zero . . .
                    mDataMngr.NewParticItemsList.Clear();
            }
            // blLgout is false only after a Yes answer. In that case nothing below runs, and the
            // particulars list is kept for the master form.
            if (blLgout)
            {
                // reset the list first . . .
                mDataMngr.NewParticItemsList.Clear();
                // Check the Forms which are pending for save before Logging Out.
                if (GuiManager.Logout())
                {
                    // DataManager.Logout is skipped when GuiManager.Logout returns false, so the
                    // user stays logged in while a form still holds unsaved work.
                    DataManager.Logout();
                }
            }
        }

        /// <summary>
        /// Used while the main window is closing. Yes cancels the close and opens the particulars
        /// master. No empties the list, so the Logout call from FrmClosed finds nothing and does
        /// not ask again.
        /// </summary>
        private void AskAndSavePartic(CancelEventArgs e)
        {
            DialogResult dgRes = MessageBox.Show(
                "New PARTICULARS Found during the Data Entry Session ! ! !\n\nWould you like to SAVE these Items in the PARTICULAR MASTER  ??",
                "Save New Particulars in Master ??", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dgRes.Equals(DialogResult.Yes))
            {
                e.Cancel = true;
                OpenMstParticForm();
            }
            else
                // Do not save the Partic list and restet it to zero . . .
                mDataMngr.NewParticItemsList.Clear();
        }

        public ClientProps ClientProps
        {
            get { return mClientProps; }
        }

        #endregion

        #region Server Connectivity Properties

        public ServerState ServerStatus
        {
            get { return mServerState; }
        }

        public DbConfig DbConfig
        {
            get { return mDbConfig; }
        }

        /// <summary>
        /// The factory is built once, from whatever DbConfig holds at the first call, and reused
        /// afterwards. mDbConfig must be assigned before that first call, as EnablePickMnuItem
        /// does, and later changes to mDbConfig do not reach the cached factory.
        /// </summary>
        public iExecutor GetExecutor()
        {
            if (mFactory == null)
            {
                mFactory = new ExecutorFactory(DbConfig);
            }
            return mFactory.GetExecutor();
        }

        public iServerConnectivity ServerConn
        {
            get { return mSrvrConn; }
        }

        #endregion

        #region Event Handlers .NET Parts
        /// <summary>
        /// Any failure to start the calculator, such as a missing executable, is swallowed without
        /// a message.
        /// </summary>
        private void ClickBtnCalcy(object sender, EventArgs e)
        {
            try
            {
                Process.Start("calc.exe");
            }
            catch
            {
                // do nothing . . .
            }
        }

        /// <summary>
        /// Each click flips the hidden calendar panel between shown and hidden.
        /// </summary>
        private void ClickBtnCalendar(object sender, EventArgs e)
        {
            pnlCalendar.Visible = ! pnlCalendar.Visible;
        }

        /// <summary>
        /// ShowDialog blocks the main window until the pad is closed.
        /// </summary>
        private void ClickBtnSPad(object sender, EventArgs e)
        {
            FrmNotePad frmPad = FrmNotePad.GetInstance();
            frmPad.ShowDialog();
        }

        /// <summary>
        /// The references window is modeless; BringToFront keeps it above the MDI children when it
        /// is already open.
        /// </summary>
        private void ClickBtnRef(object sender, EventArgs e)
        {
            FrmReferences frmRef = FrmReferences.Form(this);
            frmRef.Show();
            frmRef.BringToFront();
        }

        #endregion
        #region Event Handlers for  Menu items
        /// <summary>
        /// The menu caption decides the action. Exactly "Login" starts GuiManager.Login, and any
        /// other caption goes to Logout.
        /// </summary>
        private void ClickMniLogin(object sender, EventArgs e)
        {   // Logon/Logout . . .
            if (mniLogin.Text.Equals("Login"))
            {
                GuiManager.Login();
            }
            else
            {
                // Work and Keep the state of the menu uptodate
                this.Logout();
            }
        }

        /// <summary>
        /// The file-number list bypasses OpenForm, so opening it closes no forms and locks no
        /// module here.
        /// </summary>
        private void ClickMniFileNo(object sender, EventArgs e)
        {
            Form frm = new FrmFileNoList(this);
            GuiManager.LoadAForm(frm);
        }

        /// <summary>
        /// Logs out if still logged in, then stores the window size in ClientProps and saves it. A
        /// serialization failure is ignored, because the window is already closed.
        /// </summary>
        private void FrmClosed(object sender, FormClosedEventArgs e)
        {
            if (mDataMngr.IsLoggedIn)
            {
                Logout();
            }
            try
            {
                mClientProps.LastFormSize = Size;
                ClientProps.Serialize(mClientProps);
            }
            catch
            {
                // do nothing really . . .
            }
        }

        /// <summary>
        /// The About window opens only if every open child form could be closed first.
        /// </summary>
        private void ClickMniAboutSw(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                FrmAboutSw frm = FrmAboutSw.Form();
                frm.Show();
                frm.BringToFront();
            }
        }

        private void ClickMniAboutLcnsAgrmnt(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                FrmLcnsAgrmnt frm = FrmLcnsAgrmnt.Form();
                frm.Show();
                frm.BringToFront();
            }
        }

        private void ClickMniHelp(object sender, EventArgs e)
        {
            // Help opens the help file at Constants.PathHelp.
            Help.ShowHelp(this, Constants.PathHelp);
        }

        /// <summary>
        /// All master and annexure handlers follow this pattern. OpenForm gets the access area, the
        /// clear-forms flag and the module codes to lock, and only on true is the child form
        /// created and given to LoadAForm.
        /// </summary>
        private void ClickMniMstGroups(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Group, true, Common.eModules.MGrp))
            {
                Form frm = new FrmMstGroup(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstClients(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Client, true, Common.eModules.MCly))
            {
                Form frm = new FrmMstCly(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstClyGenInfo(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.GenInfo, true, Common.eModules.MGi))
            {
                Form frm = new FrmMstClyGenInfo(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstPartic(object sender, EventArgs e)
        {
            this.OpenMstParticForm();
        }

        /// <summary>
        /// This is shared by the menu click, Logout and AskAndSavePartic, so all three pass through
        /// the same Partic permission check and MP module lock.
        /// </summary>
        private void OpenMstParticForm()
        {
            if (OpenForm(eAccessMngmnt.Partic, true, Common.eModules.MP))
            {
                Form frm = new FrmMstPartic(this);
                GuiManager.LoadAForm(frm);
            }
        }
        
        private void ClickMniMstAnxNotes(object sender, EventArgs e)
        {
            // Annexure notes are checked against the Partic access area but lock MAnx, not MP.
            if (OpenForm(eAccessMngmnt.Partic, true, Common.eModules.MAnx))
            {
                Form frm = new FrmMstAnxNotes(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstUserPara(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.UserPara, true, eModules.UP))
            {
                Form frm = new FrmMstUserPara(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxSalary(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.SAL))
            {
                Form frm = new FrmAnxSalary(this);
                GuiManager.LoadAForm(frm);
            }
        }

        /// <summary>
        /// FrmAnxHp serves both house-property menus; the module argument selects Anx_HpSop here
        /// and Anx_HpOhp in ClickMniAnxOhp. The lock is HpS or HpO to match.
        /// </summary>
        private void ClickMniAnxSop(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.HpS))
            {
                Form frm = new FrmAnxHp(this, Common.eModules.Anx_HpSop);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxOhp(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.HpO))
            {
                Form frm = new FrmAnxHp(this, Common.eModules.Anx_HpOhp);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxBp(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.BP))
            {
                // The business and profession annexure also receives the FA client interface, as
                // do the capital-gains and other-sources annexures.
                Form frm = new FrmAnxBp(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxBpSpecIncm(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.BpSI))
            {
                Form frm = new FrmAnxBpSpecI(this, 1);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxBpPtnrBenf(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.BpPBD))
            {
                Form frm = new FrmAnxBpPtnrBenf(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxBpSpf(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.BpSPF))
            {
                Form frm = new FrmAnxBpSpf(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxBpUrf(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.BpURF))
            {
                Form frm = new FrmAnxBpUrf(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxBpPi(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.BpPI))
            {
                Form frm = new FrmAnxBpPi(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxCgCurr(object sender, EventArgs e)
        {
            // FrmAnxCg serves both capital-gains menus. This handler passes 1 and locks CgCur;
            // ClickMniAnxCgNextYr passes 2 and locks CgNxt.
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.CgCur))
            {
                Form frm = new FrmAnxCg(this, 1, mFaClient);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxCgDmdIncm(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.CgDI))
            {
                Form frm = new FrmAnxCgDeemdI(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxCgNextYr(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.CgNxt))
            {
                Form frm = new FrmAnxCg(this, 2, mFaClient);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxIfos(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.IFOS))
            {
                Form frm = new FrmAnxIfos(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxDuc6A(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.D6A))
            {
                Form frm = new FrmAnxDuc6A(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxUnAbsLoss(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.UAL))
            {
                Form frm = new FrmAnxUnAbsLoss(this);
                GuiManager.LoadAForm(frm);
            }
                        
        }

        private void ClickMniAnxTaxPd_AST(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.TAX))
            {
                Form frm = new FrmAnxTaxPd_AST(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxMinorIncm(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.MNR))
            {
                Form frm = new FrmAnxMinor(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxXmptIncm(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.ICX))
            {
                Form frm = new FrmAnxXmptIncm(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxXmpt_11(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.XCT))
            {
                Form frm = new FrmAnxXmpt_11(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxAopAgri(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.AgrI))
            {
                Form frm = new FrmAnxAopAgri(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxChllnNtry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.CHL))
            {
                // FrmAnxChllnNtry is shared. The annexure challan menu passes 2 and locks CHL, and
                // the FBT challan menu passes 3 and locks Fbt_ChllnNtry.
                Form frm = new FrmAnxChllnNtry(this, 2);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAnxDocXmptList(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.LDocA))
            {
                Form frm = new FrmAnxDocsXmptList(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxAdvTxCal(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.ATC))
            {
                Form frm = new FrmAnxAdvTxCal(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnxTdsSalary(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Anx_TdsSal))
            {
                Form frm = new FrmAnxTdsSal(this);
                GuiManager.LoadAForm(frm);
            }                   
        }

        private void ClickMniAnxCoDstrbtdProf(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Anx_CoDstrbtdProfit))
            {
                Form frm = new FrmAnxCoDstrbtdProfit(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniAnx_ItFa(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Anx_ItFa))
            {
                Form frm = new FrmAnxItFa( this, 1);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniFbtEntries(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.FBT))
            {
                // FrmAnxFringeBTax is shared. Current entries pass 1 and next-year entries pass 2,
                // and both lock the same FBT module.
                Form frm = new FrmAnxFringeBTax(this, 1);
                GuiManager.LoadAForm(frm);
            }                        
        }

        /// <summary>
        /// The FBT return runs the same permission check, Rep_Fe8 lock and ITR3B return form as the
        /// Form # 8 menu.
        /// </summary>
        private void ClickMniFbtRet(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe8))
                {
                    RepManager.RetForms(Common.eModules.ITR3B);
                }
            }            
        }

        private void ClickMniFbtChllns(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Fbt_ChllnNtry))
            {
                Form frm = new FrmAnxChllnNtry(this, 3);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniFbtNxtYrEntries(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.FBT))
            {
                Form frm = new FrmAnxFringeBTax(this, 2);
                GuiManager.LoadAForm(frm);
            }            
        }
        private void ClickMniFbtRetFiledReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.ReRFR))
            {
                // The FBT return-filed register goes straight to the report manager. OpenForm has
                // already closed the child forms.
                RepManager.FBT_RetFylgReg(1);
            }            
        }
        private void ClickMniRepSofI(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.SofI))
            {
                // The statement of income is produced by the report manager; no child form is
                // loaded.
                RepManager.StmntOfIncome();
            }
        }

        private void ClickMniRepOtherForms(object sender, EventArgs e)
        {   // Other remaining Reports...
            if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.ReOF))
            {
                Form frm = new FrmRepOtherForm(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniRepClyInfo(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.ReMIS))
            {
                Form frm = new FrmRepClyInfo(this);
                GuiManager.LoadAForm(frm);
            }
        }

        /// <summary>
        /// Return-form handlers call CloseForms before OpenForm, which closes forms again itself.
        /// Menu-to-form map: #1 ITRe1, #2 ITRe2, #3 ITRe3, #4 ITR2, #5 ITR2E, #6 ITR3, #7 ITR3A, #8
        /// ITR3B, Annexure ITR2D.
        /// </summary>
        private void ClickMniRepRetFe1(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe1))
                {
                    RepManager.RetForms(Common.eModules.ITRe1);
                }
            }
        }

        /// <summary>
        /// Despite its name, this handler is wired to the Form # 6 item, mniRepRetFe6.
        /// </summary>
        private void mniForm6Xml_Click(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe6))
                {
                    RepManager.RetForms(Common.eModules.ITR3);
                }
            }
        }
        
        private void ClickMniRepRetFe2(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe2))
                {
                    RepManager.RetForms(Common.eModules.ITRe2);
                }
            }            
        }

        private void ClickMniRepRetFe3(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe3))
                {
                    RepManager.RetForms(Common.eModules.ITRe3);
                }
            }            
        }

        private void ClickMniRepRetFe4(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe4))
                {
                    RepManager.RetForms(Common.eModules.ITR2);
                }
            }            
        }

        private void ClickMniRepRetFe5(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe5))
                {
                    RepManager.RetForms(Common.eModules.ITR2E);
                }
            }            
        }

        private void ClickMniRepRetFe7(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe7))
                {
                    RepManager.RetForms(Common.eModules.ITR3A);
                }
            }            
        }

        private void ClickMniRepRetFe8(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_Fe8))
                {
                    RepManager.RetForms(Common.eModules.ITR3B);
                }
            }            
        }

        private void ClickMniRepRetF_Anx(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                if (OpenForm(eAccessMngmnt.AnnexReports, true, Common.eModules.Rep_F_Anx))
                {
                    RepManager.RetForms(Common.eModules.ITR2D);
                }
            }            
        }

        private void ClickMniUtlAppntmt(object sender, EventArgs e)
        {
            // The appointment, library, inward/outward, output-file and mailing utilities are all
            // checked against the BasicAnx access area, each with its own module code.
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Appt))
            {
                Form frm = new FrmUtlAppntmt(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniUtlLibrry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.LIB))
            {
                Form frm = new FrmUtlLibrary(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniUtlInOut(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.IO))
            {
                Form frm = new FrmUtlInOut(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniUtlOpMntnc(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.OP))
            {
                Form frm = new FrmUtlOpMntnc(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniUtlMailLbl(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.MLG))
            {
                Form frm = new FrmMlLblEml(this);
                GuiManager.LoadAForm(frm);
            }
        }

        /// <summary>
        /// The backup path must be chosen and the warning confirmed before mDataMngr.Backup runs.
        /// The wait cursor is reset in catch and finally, so a failed backup never leaves it
        /// showing. Cancelling either dialog does nothing.
        /// </summary>
        private void ClickMniBackup(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                SaveFileDialog sfdBackup = new SaveFileDialog();
                sfdBackup.ValidateNames = true;
                sfdBackup.Title = "Save Backup File As :";
                sfdBackup.CheckPathExists = true;

                // CheckPathExists and ValidateNames make the dialog refuse a bad folder or file
                // name before FileName is used.
                if (sfdBackup.ShowDialog().Equals(DialogResult.OK))
                {
                    DialogResult dgRes = MessageBox.Show(
                        "BACKUP takes some time . . . and \n\nOther USERS will not be able to Modify or Retrieve any Info during that time . . .",
                        "About to Start BACKUP Procedure !!",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dgRes.Equals(DialogResult.OK))
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            mDataMngr.Backup(sfdBackup.FileName);
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(
                                "BACKUP Done  &  File is copied on the specified Location  . . ." +
                                sfdBackup.FileName,
                                "BACKUP Successful !!",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                }
            }
        }

        private void clickmniUtlPickClient(object sender, EventArgs e)
        {
            // The file list opens modally in previous-year mode. Nothing happens unless a
            // previous-year client was picked.
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Utl_PickClient))
            {
                // Call the CLIENT_LIST form to display the prev list (last year) and ask for a file no
                // and a type of migration (wheather to replace or not) . . .
                mFrmFileNoList = new FrmFileNoList(this, true, true);
                mFrmFileNoList.ShowDialog();
                if (mFrmFileNoList.SelectedPrevClient != null)
                {
                    // confirmation for replacement 
                    DialogResult dgr = MessageBox.Show("If SELECTED Previous Year FILE # exist in Current Year . . .\n\n"
                        + "ACTION to be taken  . . .  Click OK to overwrite, CANCEL to Exit . . .",
                        "Replace FILE #, if Exist ??", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    // Cancel does not stop the migration; it passes false for replacement, while
                    // OK passes true. An exception from Migrate is shown through HandleException
                    // and skips the success message.
                    try
                    {
                        DataManager.Migrate(mFrmFileNoList.SelectedPrevClient, (dgr.Equals(DialogResult.OK)));
                        MessageBox.Show("Previous Year DATA successfully Picked-up for the FILE # '"
                            + mFrmFileNoList.SelectedPrevClient.Cust_Cd + "' . . .",
                            "Migration Successful !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (Exception exc)
                    {
                        HandleException(exc);
                    }
                    // The selection is cleared whether Migrate succeeded or failed, so the list
                    // object in mFrmFileNoList never carries an old choice.
                    mFrmFileNoList.SelectedPrevClient = null;
                }
            }
        }

        private void Click_MniSingleFileBackup(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                // The single-file backup form is not checked through OpenForm; only CloseForms
                // gates it.
                FrmFileBackup frmFB = new FrmFileBackup(this);
                GuiManager.LoadAForm(frmFB);
            }
        }
        
        private void ClickMniKillMySsns(object sender, EventArgs e)
        {
            // Sessions are killed only after every child form closes, so no open form depends on a
            // session being dropped.
            if (mGuiMngr.CloseForms())
            {
                mDataMngr.KillMySessions();
            }
        }

        private void ClickMniUtlSettings(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                // The settings dialog works on the same ClientProps instance that FrmClosed later
                // serializes.
                FrmSettings frmSettings = new FrmSettings(mClientProps, this);
                frmSettings.ShowDialog();
            }
        }
        private void ClickMniUtlLink(object sender, EventArgs e)
        {   // :::BETA: on mnu Utl/Create Link
            // The shortcut points at the running executable, and its name ends with
            // Constants.YearShort.
            CommonLib.CreateDesktopLink(Application.ExecutablePath, "csITax " + Constants.YearShort);
        }

        private void ClickMniUtlLinkHelp(object sender, EventArgs e)
        {   // :::BETA: on mnu Utl/Create Link
            // The relative help file name is resolved against the process's current directory, not
            // the executable's folder.
            CommonLib.CreateDesktopLink(new FileInfo("csHelp0708.chm").FullName, "csHelp " + Constants.YearShort);
        }

      
        /// <summary>
        /// The prompt only appears for a logged-in user with unsaved particulars. A Yes answer
        /// cancels the close through e.Cancel.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (mDataMngr.IsLoggedIn && mDataMngr.NewParticItemsList.Count > 0)
            {
                AskAndSavePartic(e);
            }
        }
        #endregion

        #region Event Handling for Billing

        /// <summary>
        /// Billing handlers check the Billing access area and pass the shared billing interface to
        /// each form.
        /// </summary>
        private void ClickMniBillg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, Common.eModules.BlByl))
            {
                Form frm = new FrmBillg(this, mBillClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniReceipt(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, Common.eModules.BlRct))
            {
                Form frm = new FrmReceipt(this, mBillClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniBillRcptAdj(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, Common.eModules.BlAdj))
            {
                Form frm = new FrmBillRcptAdj(this, mBillClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstBylItems(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, Common.eModules.BlBPM))
            {
                Form frm = new FrmMstBylPartic(this, mBillClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstBylCtgry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, Common.eModules.BlCM))
            {
                Form frm = new FrmMstBylCatgory(this, mBillClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniMstBylCo(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, Common.eModules.BlCoM))
            {
                Form frm = new FrmMstBylCo(this, mBillClient);
                GuiManager.LoadAForm(frm);
            }
        }
        private void ClickMniBylRepBylReg(object sender, EventArgs e)
        {
            // Billing reports are checked against BylRcptRepo and produced by the billing
            // interface's report manager, with no child form. BlAdj is locked both here for the
            // adjustments report and in ClickMniBillRcptAdj for the adjustments form.
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlBR))
            {
                mBillClient.ReportMgr.BillRegister();
            }
        }

        private void ClickMniBylRepPndgBylReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlPR))
            {
                mBillClient.ReportMgr.PndgBillReg();
            }
        }

        private void ClickMniBylRepRmndrLttr(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlFRL))
            {
                mBillClient.ReportMgr.PymntReminder();
            }
        }

        private void ClickMniBylRepClyNotByld(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlNBL))
            {
                mBillClient.ReportMgr.ClyNotBilled();
            }
        }

        private void ClickMniBylRepCatgryWise(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlB4C))
            {
                mBillClient.ReportMgr.Bill4Categ();
            }
        }

        private void ClickMniBylRepSrvcTaxChrgd(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlSTB))
            {
                mBillClient.ReportMgr.SrvcTaxChargedReg();
            }
        }

        private void ClickMniBylRepRcptReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlRR))
            {
                mBillClient.ReportMgr.RcptRegister();
            }
        }

        private void ClickMniBylRepSrvcTaxCollctd(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlSTR))
            {
                mBillClient.ReportMgr.SrvcTaxCollctdReg();
            }
        }

        private void ClickMniBylRepAdjReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, Common.eModules.BlAdj))
            {
                mBillClient.ReportMgr.AdjRegister();
            }
        }

        #endregion

        #region Event Handlers for Fa

        private void ClickMniFaClyGroup(object sender, EventArgs e)
        {
            // FA data-entry and master handlers check FaDataNtry and pass the shared FA interface
            // to each form.
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaCG))
            {
                Form frm = new FrmFaClyGrp(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaClyAccs(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaCA))
            {
                Form frm = new FrmFaClyAcc(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaClyTrans(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaVR))
            {
                Form frm = new FrmFaClyTrans(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaClyDprctn(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaDPR))
            {
                Form frm = new FrmFaClyDprn(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaClyMisc(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaCM))
            {
                Form frm = new FrmFaClyMisc(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaBankReco(object sender, EventArgs e)
        {
            OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaBR);   
        }

        private void ClickMniFaMstGroup(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaMG))
            {
                Form frm = new FrmFaMstGrp(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaMstAccs(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaMA))
            {
                Form frm = new FrmFaMstAccs(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniFaMstNrrtns(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, Common.eModules.FaMN))
            {
                Form frm = new FrmFaMstNrrtn(this, mFaClient);
                GuiManager.LoadAForm(frm);
            }
        }

        #endregion
        #region Event Handlers for Fa's Reports

        private void ClickMniFaRepTrialBal(object sender, EventArgs e)
        {
            // FA reports are checked against FaRepo and produced by the FA interface's report
            // manager.
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaTB))
            {
                mFaClient.ReportMngr.TrialBal();
            }
        }

        private void ClickMniFaRepProfitLoss(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaPL))
            {
                mFaClient.ReportMngr.ProfitLoss();
            }
        }
        private void ClickMniFaRepBalSheet(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaBS))
            {
                mFaClient.ReportMngr.BalSheet();
            } 
        }

        private void ClickMniFaRepGenLedger(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaGL))
            {
                mFaClient.ReportMngr.GenLedger();
            }
        }

        private void ClickMniFaRepCostCntrSmmry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaCCS))
            {
                mFaClient.ReportMngr.CostCntrSmmry();
            }
        }

        private void ClickMniFaRepAccSummry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaAS))
            {
                mFaClient.ReportMngr.AccSummry();
            }
        }

        private void ClickMniFaRepStFrmgAcc(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, Common.eModules.FaSFA))
            {
                mFaClient.ReportMngr.StFrmgAcc();
            }
        }
        #endregion
        #region Event Handlers for Service Tax

        private void ClickMniSTxChallan(object sender, EventArgs e)
        {
            // Service-tax forms are checked against the SrvcTax access area; unlike billing and
            // FA, they receive only this window.
            if (OpenForm(eAccessMngmnt.SrvcTax, true, Common.eModules.STxC))
            {
                Form frm = new FrmSrvcTxChlln(this);
                GuiManager.LoadAForm(frm);
            }            
        }

        private void ClickMniSrvcTxMst(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.SrvcTax, true, Common.eModules.STxM))
            {
                Form frm = new FrmSrvcTxMst(this);
                GuiManager.LoadAForm(frm);
            }          
        }

        private void ClickMniSrvcTxReturn(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.SrvcTax, true, Common.eModules.STxR))
            {
                Form frm = new FrmSrvcTxRet(this);
                GuiManager.LoadAForm(frm);
            } 
        }
        #endregion

        #region Admin Menus
        /// <summary>
        /// Admin handlers only require the child forms to close. They make no Permit call and lock
        /// no module here.
        /// </summary>
        private void ClickMniAdmMstStaff(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                Form frm = new FrmMstStaff(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAdmUtils(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                Form frm = new FrmAdminUtils(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniAdmMonitor(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                Form frm = new FrmAdminMonitor(this);
                GuiManager.LoadAForm(frm);
            }         
        }

        private void ClickMniAdmnRestore(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                Form frm = new FrmRestore(this);
                GuiManager.LoadAForm(frm);
            }
        }
        
        private void Click_MniSingleFileRestore(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                FrmFileRestore frmSR = new FrmFileRestore(this);
                GuiManager.LoadAForm(frmSR);
            }
        }

        private void ClickMniLicenseReq(object sender, EventArgs e)
        {
            if (GuiManager.CloseForms())
            {
                Form frm = new FrmLicenseReq(this);
                GuiManager.LoadAForm(frm);
            }
        }

        private void ClickMniDosMigration(object sender, EventArgs e)
        {
            // DOS migration is checked against the List access area and locks MGR.
            if (OpenForm(eAccessMngmnt.List, true, Common.eModules.MGR)) {
                FrmDosMigration frm;
                frm = new FrmDosMigration(this);
                mGuiMngr.LoadAForm(frm);
            }
        }

        #endregion

        #region TDS's Menus
        private void ClickMni_TdsMstDdctr(object sender, EventArgs e)
        {
            // TDS master forms are checked under BasicAnx, each with its own Tds module code.
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Tds_DdtrMst))
            {
                Form frm = new FrmTds_MstDdctr(this);
                GuiManager.LoadAForm(frm);
            }        
        }

        private void ClickMni_TdsMstPty(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BasicAnx, true, Common.eModules.Tds_PtyMst))
            {
                Form frm = new FrmTds_MstParty(this);
                GuiManager.LoadAForm(frm);
            }          
        }

        #endregion

        #region Aid Routines
        /// <summary>
        /// This is the gate behind nearly every module menu. It returns true only when all open
        /// child forms close, the user is permitted for AccsMngmt and LockModule grants the
        /// modules. Every other path returns false, after a message or none. At least one module
        /// must be passed, because the refusal message reads pModules[0]. The menus lock the
        /// numbered modules that ModuleDesc names for the session monitor, where there is one.
        /// </summary>
        private bool OpenForm(eAccessMngmnt AccsMngmt,
            bool ClrCurForm, params eModules[] pModules)
        {
            bool retValue = false;
            // If any child form refuses to close, the method returns false with no message.
            if (mGuiMngr.CloseForms())
            {
                // The previous module lock is released before the permission check, so a refusal
                // below still leaves no lock held.
                mDataMngr.UnlockModule();
                ePermission authRes = mDataMngr.Permit(AccsMngmt);
                switch (authRes)
                {
                    case ePermission.Granted:
                        try
                        {
                            // LockModule returning false yields false with no message. An
                            // exception is shown through HandleException and also yields false.
                            if (mDataMngr.LockModule(pModules))
                            retValue = true;
                        }
                        catch (Exception exp)
                        {
                            HandleException(exp);
                        }
                        break;
                    case ePermission.Denied:
                        // The refusal names the logged-in staff member and only the first module
                        // passed in.
                        MessageBox.Show(
                            mDataMngr.LoginInfo.Staff.Staff_Nm +
                            " DOES NOT HAVE ADEQUATE RIGHTS FOR SELECTED MODULE " +
                            " [" + pModules[0] + "]" +
                            "\n\nPlease Contact your ADMINISTRATOR for Assigning the same . . .",
                            " INADEQUATE RIGHTS  ! ! !",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case ePermission.Login:
                        MessageBox.Show("Please LOGIN  &  Come Back   . . .",
                        " UNIDENTIFIED  USER  ! ! !",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    // Any other permission result returns false without a message.
                    default:
                        break;
                }
            }
            return retValue;
        }

        #endregion

        #region Members
        /// <summary>
        /// Holds the list form used by the pick-client utility between showing it and reading its
        /// selection.
        /// </summary>
        private FrmFileNoList mFrmFileNoList;
        private EntClientDataManager mDataMngr;
        private iClientGuiManager mGuiMngr;
        private iClientReportManager mRepMngr;
        private sellaVex.Library.iBillingClientInterface mBillClient;
        private ixdeVo.Library.iFaClientInterface mFaClient;
        private ClientProps mClientProps;
        /// <summary>
        /// The executor taken and committed in EnablePickMnuItem; nothing else in this class reads
        /// it.
        /// </summary>
        private iExecutor exe;
        private DbConfig mDbConfig;
        /// <summary>
        /// Created on the first GetExecutor call and reused for every later executor.
        /// </summary>
        private ExecutorFactory mFactory;
        private ServerState mServerState;
        #endregion
    }
}
