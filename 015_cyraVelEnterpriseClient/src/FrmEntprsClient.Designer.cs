namespace cyraVel.EnterpriseClient
    {
    partial class FrmEntprsClient
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEntprsClient));
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.mniLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileNo = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstClients = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstClyGenInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.particilarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstAnexNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.userParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnnexures = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_Hp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxHpSop = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxHpOhp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_Bp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpSpecIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpPtnrBenf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpSpf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpUrf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxBpPi = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_Cg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxCgCurr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxCgDeemdIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxCgNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxIfos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxDuc6A = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAnx_MiscIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMiXmptIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMiXmpt_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxAopAgri = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMinorIncm = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxTaxPd_TAS = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnx_MiscOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoChllnNtry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoList = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxMoAdvTxCal = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAnxUnAbsLoss = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepSofI = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRet = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniForm1Xml = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetFe2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF2C = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF2D = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF2E = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepRetF3A = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepOtherForms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRepClyInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlInOut = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlAppntmt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUtlSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniUtOpFileM = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUtlMailLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSingleFileBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUtlSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniKillMySsn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUtlSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLink = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_Fbt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFbtEntries = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFbtReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_Billing = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillRcptAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepBylReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepPndgReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepPrmntRmndr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepSrvcTxByld = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepClyNotByld = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepCatgryWise = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mniBylRepRcptReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBylRepSrvcTxCollctd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mniBylRepAdjstmnts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniMstByCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstBylItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMstBylCo = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_ServiceTax = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSTxChallan = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSrvcTxReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSrvcTxMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mni_Fa = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyAccs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyMisc = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyDprctn = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaClyReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepTrialBal = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepPL = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mniFaRepGenLdgr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepCostCntrSumry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepAccSumry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaRepStFrmgAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaBankReco = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFa2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniFaMstGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaMstAccs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaMstNrrtns = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAboutSw = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAboutLcnsAgrmnt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_CsUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_Utils = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_SessionMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_SingleFileRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAdmnSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAdmin_LicenseReq = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAdmin_DosMigration = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsTax = new System.Windows.Forms.ToolStrip();
            this.tsBtnCalcy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCalendr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRef = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSPad = new System.Windows.Forms.ToolStripButton();
            this.statusSTax = new System.Windows.Forms.StatusStrip();
            this.ssiUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssiFileNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssiStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dtpCalendar = new System.Windows.Forms.DateTimePicker();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.pnlSplashScreen = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCsEmail = new System.Windows.Forms.LinkLabel();
            this.lblCS = new System.Windows.Forms.Label();
            this.lblCyravel = new System.Windows.Forms.Label();
            this.lblLicensedTo = new System.Windows.Forms.Label();
            this.pbxCsLogo = new System.Windows.Forms.PictureBox();
            this.mniRepRetFe3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsMain.SuspendLayout();
            this.tlsTax.SuspendLayout();
            this.statusSTax.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.pnlSplashScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCsLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniLogin,
            this.mniFileNo,
            this.mniMasters,
            this.mniAnnexures,
            this.mniReports,
            this.mniUtility,
            this.mni_Fbt,
            this.mni_Billing,
            this.mni_ServiceTax,
            this.mni_Fa,
            this.mniHelp,
            this.mniAbout,
            this.mniAdmin});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.ShowItemToolTips = true;
            this.mnsMain.Size = new System.Drawing.Size(792, 24);
            this.mnsMain.TabIndex = 1;
            this.mnsMain.Text = "Tax Main Menu";
            // 
            // mniLogin
            // 
            this.mniLogin.Name = "mniLogin";
            this.mniLogin.Size = new System.Drawing.Size(49, 20);
            this.mniLogin.Text = "&Login";
            this.mniLogin.ToolTipText = "Identify  the User . . .";
            this.mniLogin.Click += new System.EventHandler(this.ClickMniLogin);
            // 
            // mniFileNo
            // 
            this.mniFileNo.Name = "mniFileNo";
            this.mniFileNo.Size = new System.Drawing.Size(50, 20);
            this.mniFileNo.Text = "F&ile #";
            this.mniFileNo.ToolTipText = "Select  the  Client  to work  with . . .";
            this.mniFileNo.Click += new System.EventHandler(this.ClickMniFileNo);
            // 
            // mniMasters
            // 
            this.mniMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniMstGroups,
            this.mniMstClients,
            this.mniMstClyGenInfo,
            this.toolStripSeparator1,
            this.particilarsToolStripMenuItem,
            this.mniMstAnexNotes,
            this.toolStripSeparator4,
            this.userParametersToolStripMenuItem});
            this.mniMasters.Name = "mniMasters";
            this.mniMasters.Size = new System.Drawing.Size(65, 20);
            this.mniMasters.Text = "&Masters";
            this.mniMasters.ToolTipText = "Maintenance of All Masters . . .";
            // 
            // mniMstGroups
            // 
            this.mniMstGroups.Name = "mniMstGroups";
            this.mniMstGroups.Size = new System.Drawing.Size(230, 22);
            this.mniMstGroups.Text = "Groups";
            this.mniMstGroups.Click += new System.EventHandler(this.ClickMniMstGroups);
            // 
            // mniMstClients
            // 
            this.mniMstClients.Name = "mniMstClients";
            this.mniMstClients.Size = new System.Drawing.Size(230, 22);
            this.mniMstClients.Text = "C l i e n t s";
            this.mniMstClients.Click += new System.EventHandler(this.ClickMniMstClients);
            // 
            // mniMstClyGenInfo
            // 
            this.mniMstClyGenInfo.Name = "mniMstClyGenInfo";
            this.mniMstClyGenInfo.Size = new System.Drawing.Size(230, 22);
            this.mniMstClyGenInfo.Text = "General Informations";
            this.mniMstClyGenInfo.Click += new System.EventHandler(this.ClickMniMstClyGenInfo);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // particilarsToolStripMenuItem
            // 
            this.particilarsToolStripMenuItem.Name = "particilarsToolStripMenuItem";
            this.particilarsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.particilarsToolStripMenuItem.Text = "Standard Particulars";
            this.particilarsToolStripMenuItem.Click += new System.EventHandler(this.ClickMniMstPartic);
            // 
            // mniMstAnexNotes
            // 
            this.mniMstAnexNotes.Name = "mniMstAnexNotes";
            this.mniMstAnexNotes.Size = new System.Drawing.Size(230, 22);
            this.mniMstAnexNotes.Text = "Standard Annexure Notes";
            this.mniMstAnexNotes.Click += new System.EventHandler(this.ClickMniMstAnxNotes);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // userParametersToolStripMenuItem
            // 
            this.userParametersToolStripMenuItem.Name = "userParametersToolStripMenuItem";
            this.userParametersToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.userParametersToolStripMenuItem.Text = "User Parameters";
            this.userParametersToolStripMenuItem.Click += new System.EventHandler(this.ClickMniMstUserPara);
            // 
            // mniAnnexures
            // 
            this.mniAnnexures.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxSalary,
            this.mniAnx_Hp,
            this.mniAnx_Bp,
            this.mniAnx_Cg,
            this.mniAnxIfos,
            this.mniAnxDuc6A,
            this.toolStripSeparator5,
            this.mniAnx_MiscIncm,
            this.mniAnxTaxPd_TAS,
            this.mniAnx_MiscOther,
            this.mniAnxUnAbsLoss});
            this.mniAnnexures.Name = "mniAnnexures";
            this.mniAnnexures.Size = new System.Drawing.Size(80, 20);
            this.mniAnnexures.Text = "Anne&xures";
            this.mniAnnexures.ToolTipText = "Income Tax Data Entry . . .";
            // 
            // mniAnxSalary
            // 
            this.mniAnxSalary.Name = "mniAnxSalary";
            this.mniAnxSalary.Size = new System.Drawing.Size(243, 22);
            this.mniAnxSalary.Text = "Salary";
            this.mniAnxSalary.Click += new System.EventHandler(this.ClickMniAnxSalary);
            // 
            // mniAnx_Hp
            // 
            this.mniAnx_Hp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxHpSop,
            this.mniAnxHpOhp});
            this.mniAnx_Hp.Name = "mniAnx_Hp";
            this.mniAnx_Hp.Size = new System.Drawing.Size(243, 22);
            this.mniAnx_Hp.Text = "House Property";
            // 
            // mniAnxHpSop
            // 
            this.mniAnxHpSop.Name = "mniAnxHpSop";
            this.mniAnxHpSop.Size = new System.Drawing.Size(213, 22);
            this.mniAnxHpSop.Text = "Self Occupied Property";
            this.mniAnxHpSop.Click += new System.EventHandler(this.ClickMniAnxSop);
            // 
            // mniAnxHpOhp
            // 
            this.mniAnxHpOhp.Name = "mniAnxHpOhp";
            this.mniAnxHpOhp.Size = new System.Drawing.Size(213, 22);
            this.mniAnxHpOhp.Text = "Other House Property";
            this.mniAnxHpOhp.Click += new System.EventHandler(this.ClickMniAnxOhp);
            // 
            // mniAnx_Bp
            // 
            this.mniAnx_Bp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxBp,
            this.mniAnxBpSpecIncm,
            this.mniAnxBpPtnrBenf,
            this.mniAnxBpSpf,
            this.mniAnxBpUrf,
            this.mniAnxBpPi});
            this.mniAnx_Bp.Name = "mniAnx_Bp";
            this.mniAnx_Bp.Size = new System.Drawing.Size(243, 22);
            this.mniAnx_Bp.Text = "Business / Profession";
            // 
            // mniAnxBp
            // 
            this.mniAnxBp.Name = "mniAnxBp";
            this.mniAnxBp.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBp.Text = "Business && Profession";
            this.mniAnxBp.Click += new System.EventHandler(this.ClickMniAnxBp);
            // 
            // mniAnxBpSpecIncm
            // 
            this.mniAnxBpSpecIncm.Name = "mniAnxBpSpecIncm";
            this.mniAnxBpSpecIncm.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpSpecIncm.Text = "Speculation Income";
            this.mniAnxBpSpecIncm.Click += new System.EventHandler(this.ClickMniAnxBpSpecIncm);
            // 
            // mniAnxBpPtnrBenf
            // 
            this.mniAnxBpPtnrBenf.Name = "mniAnxBpPtnrBenf";
            this.mniAnxBpPtnrBenf.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpPtnrBenf.Text = "Partners / Beneficiary  Details";
            this.mniAnxBpPtnrBenf.Click += new System.EventHandler(this.ClickMniAnxBpPtnrBenf);
            // 
            // mniAnxBpSpf
            // 
            this.mniAnxBpSpf.Name = "mniAnxBpSpf";
            this.mniAnxBpSpf.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpSpf.Text = "Share  Profit  of  Firms";
            this.mniAnxBpSpf.Click += new System.EventHandler(this.ClickMniAnxBpSpf);
            // 
            // mniAnxBpUrf
            // 
            this.mniAnxBpUrf.Name = "mniAnxBpUrf";
            this.mniAnxBpUrf.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpUrf.Text = "Share  of  URF/AOP/BOI";
            this.mniAnxBpUrf.Click += new System.EventHandler(this.ClickMniAnxBpUrf);
            // 
            // mniAnxBpPi
            // 
            this.mniAnxBpPi.Name = "mniAnxBpPi";
            this.mniAnxBpPi.Size = new System.Drawing.Size(254, 22);
            this.mniAnxBpPi.Text = "Presumptive  Income";
            this.mniAnxBpPi.Click += new System.EventHandler(this.ClickMniAnxBpPi);
            // 
            // mniAnx_Cg
            // 
            this.mniAnx_Cg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxCgCurr,
            this.mniAnxCgDeemdIncm,
            this.mniAnxCgNext});
            this.mniAnx_Cg.Name = "mniAnx_Cg";
            this.mniAnx_Cg.Size = new System.Drawing.Size(243, 22);
            this.mniAnx_Cg.Text = "Capital Gains";
            // 
            // mniAnxCgCurr
            // 
            this.mniAnxCgCurr.Name = "mniAnxCgCurr";
            this.mniAnxCgCurr.Size = new System.Drawing.Size(227, 22);
            this.mniAnxCgCurr.Text = "Gains  (Current Ass.Year)";
            this.mniAnxCgCurr.Click += new System.EventHandler(this.ClickMniAnxCgCurr);
            // 
            // mniAnxCgDeemdIncm
            // 
            this.mniAnxCgDeemdIncm.Name = "mniAnxCgDeemdIncm";
            this.mniAnxCgDeemdIncm.Size = new System.Drawing.Size(227, 22);
            this.mniAnxCgDeemdIncm.Text = "Deemed Income";
            this.mniAnxCgDeemdIncm.Click += new System.EventHandler(this.ClickMniAnxCgDmdIncm);
            // 
            // mniAnxCgNext
            // 
            this.mniAnxCgNext.Name = "mniAnxCgNext";
            this.mniAnxCgNext.Size = new System.Drawing.Size(227, 22);
            this.mniAnxCgNext.Text = "Gains  (Next Ass.Year)";
            this.mniAnxCgNext.Click += new System.EventHandler(this.ClickMniAnxCgNextYr);
            // 
            // mniAnxIfos
            // 
            this.mniAnxIfos.Name = "mniAnxIfos";
            this.mniAnxIfos.Size = new System.Drawing.Size(243, 22);
            this.mniAnxIfos.Text = "Income From Other Sources";
            this.mniAnxIfos.Click += new System.EventHandler(this.ClickMniAnxIfos);
            // 
            // mniAnxDuc6A
            // 
            this.mniAnxDuc6A.Name = "mniAnxDuc6A";
            this.mniAnxDuc6A.Size = new System.Drawing.Size(243, 22);
            this.mniAnxDuc6A.Text = "Deductions  u/c  VIA / VIIIA";
            this.mniAnxDuc6A.Click += new System.EventHandler(this.ClickMniAnxDuc6A);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(240, 6);
            // 
            // mniAnx_MiscIncm
            // 
            this.mniAnx_MiscIncm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxMiXmptIncm,
            this.mniAnxMiXmpt_11,
            this.mniAnxAopAgri,
            this.mniAnxMinorIncm});
            this.mniAnx_MiscIncm.Name = "mniAnx_MiscIncm";
            this.mniAnx_MiscIncm.Size = new System.Drawing.Size(243, 22);
            this.mniAnx_MiscIncm.Text = "Miscellaneous  Income";
            // 
            // mniAnxMiXmptIncm
            // 
            this.mniAnxMiXmptIncm.Name = "mniAnxMiXmptIncm";
            this.mniAnxMiXmptIncm.Size = new System.Drawing.Size(255, 22);
            this.mniAnxMiXmptIncm.Text = "Income Claimed Exempt";
            this.mniAnxMiXmptIncm.Click += new System.EventHandler(this.ClickMniAnxXmptIncm);
            // 
            // mniAnxMiXmpt_11
            // 
            this.mniAnxMiXmpt_11.Name = "mniAnxMiXmpt_11";
            this.mniAnxMiXmpt_11.Size = new System.Drawing.Size(255, 22);
            this.mniAnxMiXmpt_11.Text = "Income  Exempt  u/s  11   (CT)";
            this.mniAnxMiXmpt_11.Click += new System.EventHandler(this.ClickMniAnxXmpt_11);
            // 
            // mniAnxAopAgri
            // 
            this.mniAnxAopAgri.Name = "mniAnxAopAgri";
            this.mniAnxAopAgri.Size = new System.Drawing.Size(255, 22);
            this.mniAnxAopAgri.Text = "Aop / Agriculture";
            this.mniAnxAopAgri.Click += new System.EventHandler(this.ClickMniAnxAopAgri);
            // 
            // mniAnxMinorIncm
            // 
            this.mniAnxMinorIncm.Name = "mniAnxMinorIncm";
            this.mniAnxMinorIncm.Size = new System.Drawing.Size(255, 22);
            this.mniAnxMinorIncm.Text = "Income of Minor, Spouse etc.";
            this.mniAnxMinorIncm.Click += new System.EventHandler(this.ClickMniAnxMinorIncm);
            // 
            // mniAnxTaxPd_TAS
            // 
            this.mniAnxTaxPd_TAS.Name = "mniAnxTaxPd_TAS";
            this.mniAnxTaxPd_TAS.Size = new System.Drawing.Size(243, 22);
            this.mniAnxTaxPd_TAS.Text = "Tax  Paid   [ TDS / AT / SA ]";
            this.mniAnxTaxPd_TAS.Click += new System.EventHandler(this.ClickMniAnxTaxPd_AST);
            // 
            // mniAnx_MiscOther
            // 
            this.mniAnx_MiscOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAnxMoChllnNtry,
            this.mniAnxMoList,
            this.mniAnxMoAdvTxCal});
            this.mniAnx_MiscOther.Name = "mniAnx_MiscOther";
            this.mniAnx_MiscOther.Size = new System.Drawing.Size(243, 22);
            this.mniAnx_MiscOther.Text = "Miscellaneous   [ Others ]";
            // 
            // mniAnxMoChllnNtry
            // 
            this.mniAnxMoChllnNtry.Name = "mniAnxMoChllnNtry";
            this.mniAnxMoChllnNtry.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoChllnNtry.Text = "Challan  Entry  &&  Printing";
            this.mniAnxMoChllnNtry.Click += new System.EventHandler(this.ClickMniAnxChllnNtry);
            // 
            // mniAnxMoList
            // 
            this.mniAnxMoList.Name = "mniAnxMoList";
            this.mniAnxMoList.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoList.Text = "List of Docs. Attached, Exempt  Income, S of I Notes";
            this.mniAnxMoList.Click += new System.EventHandler(this.ClickMniAnxDocXmptList);
            // 
            // mniAnxMoAdvTxCal
            // 
            this.mniAnxMoAdvTxCal.Name = "mniAnxMoAdvTxCal";
            this.mniAnxMoAdvTxCal.Size = new System.Drawing.Size(375, 22);
            this.mniAnxMoAdvTxCal.Text = "Advance Tax Calculation";
            this.mniAnxMoAdvTxCal.Click += new System.EventHandler(this.ClickMniAnxAdvTxCal);
            // 
            // mniAnxUnAbsLoss
            // 
            this.mniAnxUnAbsLoss.Name = "mniAnxUnAbsLoss";
            this.mniAnxUnAbsLoss.Size = new System.Drawing.Size(243, 22);
            this.mniAnxUnAbsLoss.Text = "Unabsorbed Losses";
            this.mniAnxUnAbsLoss.Click += new System.EventHandler(this.ClickMniAnxUnAbsLoss);
            // 
            // mniReports
            // 
            this.mniReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRepSofI,
            this.mniRepRet,
            this.mniRepOtherForms,
            this.toolStripSeparator9,
            this.mniRepClyInfos});
            this.mniReports.Name = "mniReports";
            this.mniReports.Size = new System.Drawing.Size(64, 20);
            this.mniReports.Text = "&Reports";
            this.mniReports.ToolTipText = "Income Tax Reports . . .";
            // 
            // mniRepSofI
            // 
            this.mniRepSofI.Name = "mniRepSofI";
            this.mniRepSofI.Size = new System.Drawing.Size(206, 22);
            this.mniRepSofI.Text = "Statement of Income";
            this.mniRepSofI.Click += new System.EventHandler(this.ClickMniRepSofI);
            // 
            // mniRepRet
            // 
            this.mniRepRet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRepRetF1,
            this.mniForm1Xml,
            this.mniRepRetF2,
            this.mniRepRetFe2,
            this.mniRepRetF3,
            this.mniRepRetFe3,
            this.mniRepRetF2C,
            this.mniRepRetF2D,
            this.mniRepRetF2E,
            this.mniRepRetF3A});
            this.mniRepRet.Name = "mniRepRet";
            this.mniRepRet.Size = new System.Drawing.Size(206, 22);
            this.mniRepRet.Text = "Return Forms";
            // 
            // mniRepRetF1
            // 
            this.mniRepRetF1.Name = "mniRepRetF1";
            this.mniRepRetF1.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF1.Text = "Form # 1  (Old)";
            this.mniRepRetF1.Click += new System.EventHandler(this.ClickMniRepRetF1);
            // 
            // mniForm1Xml
            // 
            this.mniForm1Xml.Name = "mniForm1Xml";
            this.mniForm1Xml.Size = new System.Drawing.Size(170, 22);
            this.mniForm1Xml.Text = "Form # 1  XML";
            this.mniForm1Xml.Click += new System.EventHandler(this.mniForm1Xml_Click);
            // 
            // mniRepRetF2
            // 
            this.mniRepRetF2.Name = "mniRepRetF2";
            this.mniRepRetF2.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF2.Text = "Form # 2";
            this.mniRepRetF2.Click += new System.EventHandler(this.ClickMniRepRetF2);
            // 
            // mniRepRetFe2
            // 
            this.mniRepRetFe2.Name = "mniRepRetFe2";
            this.mniRepRetFe2.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetFe2.Text = "Form # 2  New";
            this.mniRepRetFe2.Click += new System.EventHandler(this.ClickMniRepRetFe2);
            // 
            // mniRepRetF3
            // 
            this.mniRepRetF3.Name = "mniRepRetF3";
            this.mniRepRetF3.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF3.Text = "Form # 3";
            this.mniRepRetF3.Click += new System.EventHandler(this.ClickMniRepRetF3);
            // 
            // mniRepRetF2C
            // 
            this.mniRepRetF2C.Name = "mniRepRetF2C";
            this.mniRepRetF2C.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF2C.Text = "Form # 2C";
            this.mniRepRetF2C.Click += new System.EventHandler(this.ClickMniRepRetF2C);
            // 
            // mniRepRetF2D
            // 
            this.mniRepRetF2D.Name = "mniRepRetF2D";
            this.mniRepRetF2D.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF2D.Text = "Form # 2D";
            this.mniRepRetF2D.Click += new System.EventHandler(this.ClickMniRepRetF2D);
            // 
            // mniRepRetF2E
            // 
            this.mniRepRetF2E.Name = "mniRepRetF2E";
            this.mniRepRetF2E.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF2E.Text = "Form # 2E";
            this.mniRepRetF2E.Click += new System.EventHandler(this.ClickMniRepRetF2E);
            // 
            // mniRepRetF3A
            // 
            this.mniRepRetF3A.Name = "mniRepRetF3A";
            this.mniRepRetF3A.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetF3A.Text = "Form # 3A";
            this.mniRepRetF3A.Click += new System.EventHandler(this.ClickMniRepRetF3A);
            // 
            // mniRepOtherForms
            // 
            this.mniRepOtherForms.Name = "mniRepOtherForms";
            this.mniRepOtherForms.Size = new System.Drawing.Size(206, 22);
            this.mniRepOtherForms.Text = "Other Forms";
            this.mniRepOtherForms.Click += new System.EventHandler(this.ClickMniRepOtherForms);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(203, 6);
            // 
            // mniRepClyInfos
            // 
            this.mniRepClyInfos.Name = "mniRepClyInfos";
            this.mniRepClyInfos.Size = new System.Drawing.Size(206, 22);
            this.mniRepClyInfos.Text = "Client's Informations";
            this.mniRepClyInfos.Click += new System.EventHandler(this.ClickMniRepClyInfo);
            // 
            // mniUtility
            // 
            this.mniUtility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniUtlInOut,
            this.mniUtlAppntmt,
            this.mniUtlLibrary,
            this.tsUtlSeparator1,
            this.mniUtOpFileM,
            this.mniUtlMailLabel,
            this.mniBackup,
            this.mniSingleFileBackup,
            this.tsUtlSeparator2,
            this.mniKillMySsn,
            this.tsUtlSeparator3,
            this.mniSettings,
            this.mniLink});
            this.mniUtility.Name = "mniUtility";
            this.mniUtility.Size = new System.Drawing.Size(62, 20);
            this.mniUtility.Text = "&Utilities";
            // 
            // mniUtlInOut
            // 
            this.mniUtlInOut.Name = "mniUtlInOut";
            this.mniUtlInOut.Size = new System.Drawing.Size(252, 22);
            this.mniUtlInOut.Text = "Inward / Outward Entries";
            this.mniUtlInOut.Click += new System.EventHandler(this.ClickMniUtlInOut);
            // 
            // mniUtlAppntmt
            // 
            this.mniUtlAppntmt.Name = "mniUtlAppntmt";
            this.mniUtlAppntmt.Size = new System.Drawing.Size(252, 22);
            this.mniUtlAppntmt.Text = "Appointments";
            this.mniUtlAppntmt.Click += new System.EventHandler(this.ClickMniUtlAppntmt);
            // 
            // mniUtlLibrary
            // 
            this.mniUtlLibrary.Name = "mniUtlLibrary";
            this.mniUtlLibrary.Size = new System.Drawing.Size(252, 22);
            this.mniUtlLibrary.Text = "Library";
            this.mniUtlLibrary.Click += new System.EventHandler(this.ClickMniUtlLibrry);
            // 
            // tsUtlSeparator1
            // 
            this.tsUtlSeparator1.Name = "tsUtlSeparator1";
            this.tsUtlSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // mniUtOpFileM
            // 
            this.mniUtOpFileM.Name = "mniUtOpFileM";
            this.mniUtOpFileM.Size = new System.Drawing.Size(252, 22);
            this.mniUtOpFileM.Text = "O/p File Maintenance";
            this.mniUtOpFileM.Click += new System.EventHandler(this.ClickMniUtlOpMntnc);
            // 
            // mniUtlMailLabel
            // 
            this.mniUtlMailLabel.Name = "mniUtlMailLabel";
            this.mniUtlMailLabel.Size = new System.Drawing.Size(252, 22);
            this.mniUtlMailLabel.Text = "Mailing - Labelling - eMail";
            this.mniUtlMailLabel.Click += new System.EventHandler(this.ClickMniUtlMailLbl);
            // 
            // mniBackup
            // 
            this.mniBackup.Name = "mniBackup";
            this.mniBackup.Size = new System.Drawing.Size(252, 22);
            this.mniBackup.Text = "Backup Data  [IT, Fa, Bill, O/p]";
            this.mniBackup.Click += new System.EventHandler(this.ClickMniBackup);
            // 
            // mniSingleFileBackup
            // 
            this.mniSingleFileBackup.Name = "mniSingleFileBackup";
            this.mniSingleFileBackup.Size = new System.Drawing.Size(252, 22);
            this.mniSingleFileBackup.Text = "Backup Single  FILE #";
            this.mniSingleFileBackup.Click += new System.EventHandler(this.Click_MniSingleFileBackup);
            // 
            // tsUtlSeparator2
            // 
            this.tsUtlSeparator2.Name = "tsUtlSeparator2";
            this.tsUtlSeparator2.Size = new System.Drawing.Size(249, 6);
            // 
            // mniKillMySsn
            // 
            this.mniKillMySsn.Name = "mniKillMySsn";
            this.mniKillMySsn.Size = new System.Drawing.Size(252, 22);
            this.mniKillMySsn.Text = "Kill My Extra Sessions";
            this.mniKillMySsn.Click += new System.EventHandler(this.ClickMniKillMySsns);
            // 
            // tsUtlSeparator3
            // 
            this.tsUtlSeparator3.Name = "tsUtlSeparator3";
            this.tsUtlSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // mniSettings
            // 
            this.mniSettings.Name = "mniSettings";
            this.mniSettings.Size = new System.Drawing.Size(252, 22);
            this.mniSettings.Text = "Settings  &&  Options";
            this.mniSettings.Click += new System.EventHandler(this.ClickMniUtlSettings);
            // 
            // mniLink
            // 
            this.mniLink.Name = "mniLink";
            this.mniLink.Size = new System.Drawing.Size(252, 22);
            this.mniLink.Text = "Create Desktop Shortcut";
            this.mniLink.Click += new System.EventHandler(this.ClickMniLink);
            // 
            // mni_Fbt
            // 
            this.mni_Fbt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFbtEntries,
            this.mniFbtReturn});
            this.mni_Fbt.Name = "mni_Fbt";
            this.mni_Fbt.Size = new System.Drawing.Size(39, 20);
            this.mni_Fbt.Text = "&FBT";
            this.mni_Fbt.ToolTipText = "Fringe Benefit Tax";
            // 
            // mniFbtEntries
            // 
            this.mniFbtEntries.Name = "mniFbtEntries";
            this.mniFbtEntries.Size = new System.Drawing.Size(145, 22);
            this.mniFbtEntries.Text = "Fbt Entries";
            this.mniFbtEntries.Click += new System.EventHandler(this.ClickMniFbtEntries);
            // 
            // mniFbtReturn
            // 
            this.mniFbtReturn.Name = "mniFbtReturn";
            this.mniFbtReturn.Size = new System.Drawing.Size(145, 22);
            this.mniFbtReturn.Text = "Fbt Return";
            this.mniFbtReturn.Click += new System.EventHandler(this.ClickMniFbtRetF3B);
            // 
            // mni_Billing
            // 
            this.mni_Billing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBillg,
            this.mniReceipt,
            this.mniBillRcptAdj,
            this.mniBillReports,
            this.toolStripSeparator2,
            this.mniMstByCategory,
            this.mniMstBylItems,
            this.mniMstBylCo});
            this.mni_Billing.Name = "mni_Billing";
            this.mni_Billing.Size = new System.Drawing.Size(52, 20);
            this.mni_Billing.Text = "&Billing";
            // 
            // mniBillg
            // 
            this.mniBillg.Name = "mniBillg";
            this.mniBillg.Size = new System.Drawing.Size(235, 22);
            this.mniBillg.Text = "Billing";
            this.mniBillg.Click += new System.EventHandler(this.ClickMniBillg);
            // 
            // mniReceipt
            // 
            this.mniReceipt.Name = "mniReceipt";
            this.mniReceipt.Size = new System.Drawing.Size(235, 22);
            this.mniReceipt.Text = "Receipts";
            this.mniReceipt.Click += new System.EventHandler(this.ClickMniReceipt);
            // 
            // mniBillRcptAdj
            // 
            this.mniBillRcptAdj.Name = "mniBillRcptAdj";
            this.mniBillRcptAdj.Size = new System.Drawing.Size(235, 22);
            this.mniBillRcptAdj.Text = "Bill && Receipt Adjustments";
            this.mniBillRcptAdj.Click += new System.EventHandler(this.ClickMniBillRcptAdj);
            // 
            // mniBillReports
            // 
            this.mniBillReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBylRepBylReg,
            this.mniBylRepPndgReg,
            this.mniBylRepPrmntRmndr,
            this.mniBylRepSrvcTxByld,
            this.mniBylRepClyNotByld,
            this.mniBylRepCatgryWise,
            this.toolStripSeparator10,
            this.mniBylRepRcptReg,
            this.mniBylRepSrvcTxCollctd,
            this.toolStripSeparator11,
            this.mniBylRepAdjstmnts});
            this.mniBillReports.Name = "mniBillReports";
            this.mniBillReports.Size = new System.Drawing.Size(235, 22);
            this.mniBillReports.Text = "Billing Reports";
            // 
            // mniBylRepBylReg
            // 
            this.mniBylRepBylReg.Name = "mniBylRepBylReg";
            this.mniBylRepBylReg.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepBylReg.Text = "1. Bill Register";
            this.mniBylRepBylReg.Click += new System.EventHandler(this.ClickMniBylRepBylReg);
            // 
            // mniBylRepPndgReg
            // 
            this.mniBylRepPndgReg.Name = "mniBylRepPndgReg";
            this.mniBylRepPndgReg.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepPndgReg.Text = "2. Pending Bill Register";
            this.mniBylRepPndgReg.Click += new System.EventHandler(this.ClickMniBylRepPndgBylReg);
            // 
            // mniBylRepPrmntRmndr
            // 
            this.mniBylRepPrmntRmndr.Name = "mniBylRepPrmntRmndr";
            this.mniBylRepPrmntRmndr.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepPrmntRmndr.Text = "3. Payment Reminders";
            this.mniBylRepPrmntRmndr.Click += new System.EventHandler(this.ClickMniBylRepRmndrLttr);
            // 
            // mniBylRepSrvcTxByld
            // 
            this.mniBylRepSrvcTxByld.Name = "mniBylRepSrvcTxByld";
            this.mniBylRepSrvcTxByld.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepSrvcTxByld.Text = "4. Service Tax Billed";
            this.mniBylRepSrvcTxByld.Click += new System.EventHandler(this.ClickMniBylRepSrvcTaxChrgd);
            // 
            // mniBylRepClyNotByld
            // 
            this.mniBylRepClyNotByld.Name = "mniBylRepClyNotByld";
            this.mniBylRepClyNotByld.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepClyNotByld.Text = "5. Client's Not Billed List";
            this.mniBylRepClyNotByld.Click += new System.EventHandler(this.ClickMniBylRepClyNotByld);
            // 
            // mniBylRepCatgryWise
            // 
            this.mniBylRepCatgryWise.Name = "mniBylRepCatgryWise";
            this.mniBylRepCatgryWise.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepCatgryWise.Text = "6. Category-wise Billing Summary";
            this.mniBylRepCatgryWise.Click += new System.EventHandler(this.ClickMniBylRepCatgryWise);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(271, 6);
            // 
            // mniBylRepRcptReg
            // 
            this.mniBylRepRcptReg.Name = "mniBylRepRcptReg";
            this.mniBylRepRcptReg.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepRcptReg.Text = "7. Receipt Register";
            this.mniBylRepRcptReg.Click += new System.EventHandler(this.ClickMniBylRepRcptReg);
            // 
            // mniBylRepSrvcTxCollctd
            // 
            this.mniBylRepSrvcTxCollctd.Name = "mniBylRepSrvcTxCollctd";
            this.mniBylRepSrvcTxCollctd.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepSrvcTxCollctd.Text = "8. Service Tax Collected";
            this.mniBylRepSrvcTxCollctd.Click += new System.EventHandler(this.ClickMniBylRepSrvcTaxCollctd);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(271, 6);
            // 
            // mniBylRepAdjstmnts
            // 
            this.mniBylRepAdjstmnts.Name = "mniBylRepAdjstmnts";
            this.mniBylRepAdjstmnts.Size = new System.Drawing.Size(274, 22);
            this.mniBylRepAdjstmnts.Text = "9. Bill && Receipt Adjustments";
            this.mniBylRepAdjstmnts.Click += new System.EventHandler(this.ClickMniBylRepAdjReg);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            // 
            // mniMstByCategory
            // 
            this.mniMstByCategory.Name = "mniMstByCategory";
            this.mniMstByCategory.Size = new System.Drawing.Size(235, 22);
            this.mniMstByCategory.Text = "Master - Bill Categories";
            this.mniMstByCategory.Click += new System.EventHandler(this.ClickMniMstBylCtgry);
            // 
            // mniMstBylItems
            // 
            this.mniMstBylItems.Name = "mniMstBylItems";
            this.mniMstBylItems.Size = new System.Drawing.Size(235, 22);
            this.mniMstBylItems.Text = "Master - Bill Items";
            this.mniMstBylItems.Click += new System.EventHandler(this.ClickMniMstBylItems);
            // 
            // mniMstBylCo
            // 
            this.mniMstBylCo.Name = "mniMstBylCo";
            this.mniMstBylCo.Size = new System.Drawing.Size(235, 22);
            this.mniMstBylCo.Text = "Master - Companies";
            this.mniMstBylCo.Click += new System.EventHandler(this.ClickMniMstBylCo);
            // 
            // mni_ServiceTax
            // 
            this.mni_ServiceTax.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSTxChallan,
            this.mniSrvcTxReturn,
            this.toolStripSeparator3,
            this.mniSrvcTxMst});
            this.mni_ServiceTax.Name = "mni_ServiceTax";
            this.mni_ServiceTax.Size = new System.Drawing.Size(85, 20);
            this.mni_ServiceTax.Text = "&Service Tax";
            // 
            // mniSTxChallan
            // 
            this.mniSTxChallan.Name = "mniSTxChallan";
            this.mniSTxChallan.Size = new System.Drawing.Size(195, 22);
            this.mniSTxChallan.Text = "Service Tax Challan";
            this.mniSTxChallan.Click += new System.EventHandler(this.ClickMniSTxChallan);
            // 
            // mniSrvcTxReturn
            // 
            this.mniSrvcTxReturn.Name = "mniSrvcTxReturn";
            this.mniSrvcTxReturn.Size = new System.Drawing.Size(195, 22);
            this.mniSrvcTxReturn.Text = "Service Tax Return";
            this.mniSrvcTxReturn.Click += new System.EventHandler(this.ClickMniSrvcTxReturn);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(192, 6);
            // 
            // mniSrvcTxMst
            // 
            this.mniSrvcTxMst.Name = "mniSrvcTxMst";
            this.mniSrvcTxMst.Size = new System.Drawing.Size(195, 22);
            this.mniSrvcTxMst.Text = "Service Tax Master";
            this.mniSrvcTxMst.Click += new System.EventHandler(this.ClickMniSrvcTxMst);
            // 
            // mni_Fa
            // 
            this.mni_Fa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFaClyGroup,
            this.mniFaClyAccs,
            this.mniFaClyTrans,
            this.mniFaClyMisc,
            this.mniFaClyDprctn,
            this.mniFaClyReports,
            this.mniFaBankReco,
            this.toolStripSeparatorFa2,
            this.mniFaMstGroup,
            this.mniFaMstAccs,
            this.mniFaMstNrrtns});
            this.mni_Fa.Name = "mni_Fa";
            this.mni_Fa.Size = new System.Drawing.Size(32, 20);
            this.mni_Fa.Text = "F&a";
            this.mni_Fa.ToolTipText = "Financial Accounting";
            // 
            // mniFaClyGroup
            // 
            this.mniFaClyGroup.Name = "mniFaClyGroup";
            this.mniFaClyGroup.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyGroup.Text = "Client Groups";
            this.mniFaClyGroup.Click += new System.EventHandler(this.ClickMniFaClyGroup);
            // 
            // mniFaClyAccs
            // 
            this.mniFaClyAccs.Name = "mniFaClyAccs";
            this.mniFaClyAccs.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyAccs.Text = "Client Accounts";
            this.mniFaClyAccs.Click += new System.EventHandler(this.ClickMniFaClyAccs);
            // 
            // mniFaClyTrans
            // 
            this.mniFaClyTrans.Name = "mniFaClyTrans";
            this.mniFaClyTrans.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyTrans.Text = "Client Transactions";
            this.mniFaClyTrans.Click += new System.EventHandler(this.ClickMniFaClyTrans);
            // 
            // mniFaClyMisc
            // 
            this.mniFaClyMisc.Name = "mniFaClyMisc";
            this.mniFaClyMisc.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyMisc.Text = "Client Miscellaneous";
            this.mniFaClyMisc.Click += new System.EventHandler(this.ClickMniFaClyMisc);
            // 
            // mniFaClyDprctn
            // 
            this.mniFaClyDprctn.Name = "mniFaClyDprctn";
            this.mniFaClyDprctn.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyDprctn.Text = "Client Fixed Assets  (Depreciation)";
            this.mniFaClyDprctn.Click += new System.EventHandler(this.ClickMniFaClyDprctn);
            // 
            // mniFaClyReports
            // 
            this.mniFaClyReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFaRepTrialBal,
            this.mniFaRepPL,
            this.mniFaRepBalSheet,
            this.toolStripSeparator12,
            this.mniFaRepGenLdgr,
            this.mniFaRepCostCntrSumry,
            this.mniFaRepAccSumry,
            this.mniFaRepStFrmgAcc});
            this.mniFaClyReports.Name = "mniFaClyReports";
            this.mniFaClyReports.Size = new System.Drawing.Size(279, 22);
            this.mniFaClyReports.Text = "Client Reports";
            // 
            // mniFaRepTrialBal
            // 
            this.mniFaRepTrialBal.Name = "mniFaRepTrialBal";
            this.mniFaRepTrialBal.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepTrialBal.Text = "Trial  Balance";
            this.mniFaRepTrialBal.Click += new System.EventHandler(this.ClickMniFaRepTrialBal);
            // 
            // mniFaRepPL
            // 
            this.mniFaRepPL.Name = "mniFaRepPL";
            this.mniFaRepPL.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepPL.Text = "Profit && Loss  A/c";
            this.mniFaRepPL.Click += new System.EventHandler(this.ClickMniFaRepProfitLoss);
            // 
            // mniFaRepBalSheet
            // 
            this.mniFaRepBalSheet.Name = "mniFaRepBalSheet";
            this.mniFaRepBalSheet.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepBalSheet.Text = "Balance  Sheet";
            this.mniFaRepBalSheet.Click += new System.EventHandler(this.ClickMniFaRepBalSheet);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(266, 6);
            // 
            // mniFaRepGenLdgr
            // 
            this.mniFaRepGenLdgr.Name = "mniFaRepGenLdgr";
            this.mniFaRepGenLdgr.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepGenLdgr.Text = "General  Ledger";
            this.mniFaRepGenLdgr.Click += new System.EventHandler(this.ClickMniFaRepGenLedger);
            // 
            // mniFaRepCostCntrSumry
            // 
            this.mniFaRepCostCntrSumry.Name = "mniFaRepCostCntrSumry";
            this.mniFaRepCostCntrSumry.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepCostCntrSumry.Text = "Cost  Centre  Summary";
            this.mniFaRepCostCntrSumry.Click += new System.EventHandler(this.ClickMniFaRepCostCntrSmmry);
            // 
            // mniFaRepAccSumry
            // 
            this.mniFaRepAccSumry.Name = "mniFaRepAccSumry";
            this.mniFaRepAccSumry.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepAccSumry.Text = "A/c  Summary";
            this.mniFaRepAccSumry.Click += new System.EventHandler(this.ClickMniFaRepAccSummry);
            // 
            // mniFaRepStFrmgAcc
            // 
            this.mniFaRepStFrmgAcc.Name = "mniFaRepStFrmgAcc";
            this.mniFaRepStFrmgAcc.Size = new System.Drawing.Size(269, 22);
            this.mniFaRepStFrmgAcc.Text = "Statement  forming  part  of  A/c";
            this.mniFaRepStFrmgAcc.Click += new System.EventHandler(this.ClickMniFaRepStFrmgAcc);
            // 
            // mniFaBankReco
            // 
            this.mniFaBankReco.Name = "mniFaBankReco";
            this.mniFaBankReco.Size = new System.Drawing.Size(279, 22);
            this.mniFaBankReco.Text = "*Bank Reconciliation";
            this.mniFaBankReco.Click += new System.EventHandler(this.ClickMniFaBankReco);
            // 
            // toolStripSeparatorFa2
            // 
            this.toolStripSeparatorFa2.Name = "toolStripSeparatorFa2";
            this.toolStripSeparatorFa2.Size = new System.Drawing.Size(276, 6);
            // 
            // mniFaMstGroup
            // 
            this.mniFaMstGroup.Name = "mniFaMstGroup";
            this.mniFaMstGroup.Size = new System.Drawing.Size(279, 22);
            this.mniFaMstGroup.Text = "Master Groups";
            this.mniFaMstGroup.Click += new System.EventHandler(this.ClickMniFaMstGroup);
            // 
            // mniFaMstAccs
            // 
            this.mniFaMstAccs.Name = "mniFaMstAccs";
            this.mniFaMstAccs.Size = new System.Drawing.Size(279, 22);
            this.mniFaMstAccs.Text = "Master Accounts";
            this.mniFaMstAccs.Click += new System.EventHandler(this.ClickMniFaMstAccs);
            // 
            // mniFaMstNrrtns
            // 
            this.mniFaMstNrrtns.Name = "mniFaMstNrrtns";
            this.mniFaMstNrrtns.Size = new System.Drawing.Size(279, 22);
            this.mniFaMstNrrtns.Text = "Master Narrations";
            this.mniFaMstNrrtns.Click += new System.EventHandler(this.ClickMniFaMstNrrtns);
            // 
            // mniHelp
            // 
            this.mniHelp.Name = "mniHelp";
            this.mniHelp.Size = new System.Drawing.Size(44, 20);
            this.mniHelp.Text = "&Help";
            this.mniHelp.ToolTipText = "Help for Software Modules . . .";
            this.mniHelp.Click += new System.EventHandler(this.ClickMniHelp);
            // 
            // mniAbout
            // 
            this.mniAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAboutSw,
            this.mniAboutLcnsAgrmnt});
            this.mniAbout.Name = "mniAbout";
            this.mniAbout.Size = new System.Drawing.Size(53, 20);
            this.mniAbout.Text = "A&bout";
            this.mniAbout.ToolTipText = "About the Software  &  License Agreement . . .";
            // 
            // mniAboutSw
            // 
            this.mniAboutSw.Name = "mniAboutSw";
            this.mniAboutSw.Size = new System.Drawing.Size(194, 22);
            this.mniAboutSw.Text = "Software";
            this.mniAboutSw.Click += new System.EventHandler(this.ClickMniAboutSw);
            // 
            // mniAboutLcnsAgrmnt
            // 
            this.mniAboutLcnsAgrmnt.Name = "mniAboutLcnsAgrmnt";
            this.mniAboutLcnsAgrmnt.Size = new System.Drawing.Size(194, 22);
            this.mniAboutLcnsAgrmnt.Text = "License Agreement";
            this.mniAboutLcnsAgrmnt.Click += new System.EventHandler(this.ClickMniAboutLcnsAgrmnt);
            // 
            // mniAdmin
            // 
            this.mniAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAdmin_CsUsers,
            this.mniAdmin_Utils,
            this.mniAdmin_SessionMonitoring,
            this.mniAdmin_Restore,
            this.mniAdmin_SingleFileRestore,
            this.tsAdmnSeparator1,
            this.mniAdmin_LicenseReq,
            this.mniAdmin_DosMigration});
            this.mniAdmin.Name = "mniAdmin";
            this.mniAdmin.Size = new System.Drawing.Size(57, 20);
            this.mniAdmin.Text = "ADMI&N";
            this.mniAdmin.ToolTipText = "All  ADMINISTRATOR  Utilities . . .";
            // 
            // mniAdmin_CsUsers
            // 
            this.mniAdmin_CsUsers.Name = "mniAdmin_CsUsers";
            this.mniAdmin_CsUsers.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_CsUsers.Text = "CyraVel Users";
            this.mniAdmin_CsUsers.Click += new System.EventHandler(this.ClickMniAdmMstStaff);
            // 
            // mniAdmin_Utils
            // 
            this.mniAdmin_Utils.Name = "mniAdmin_Utils";
            this.mniAdmin_Utils.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_Utils.Text = "Utilities";
            this.mniAdmin_Utils.Click += new System.EventHandler(this.ClickMniAdmUtils);
            // 
            // mniAdmin_SessionMonitoring
            // 
            this.mniAdmin_SessionMonitoring.Name = "mniAdmin_SessionMonitoring";
            this.mniAdmin_SessionMonitoring.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_SessionMonitoring.Text = "Session Monitoring";
            this.mniAdmin_SessionMonitoring.Click += new System.EventHandler(this.ClickMniAdmMonitor);
            // 
            // mniAdmin_Restore
            // 
            this.mniAdmin_Restore.Name = "mniAdmin_Restore";
            this.mniAdmin_Restore.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_Restore.Text = "Restore Backed-up Data";
            this.mniAdmin_Restore.Click += new System.EventHandler(this.ClickMniAdmnRestore);
            // 
            // mniAdmin_SingleFileRestore
            // 
            this.mniAdmin_SingleFileRestore.Name = "mniAdmin_SingleFileRestore";
            this.mniAdmin_SingleFileRestore.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_SingleFileRestore.Text = "Restore Single FILE #";
            this.mniAdmin_SingleFileRestore.Click += new System.EventHandler(this.Click_MniSingleFileRestore);
            // 
            // tsAdmnSeparator1
            // 
            this.tsAdmnSeparator1.Name = "tsAdmnSeparator1";
            this.tsAdmnSeparator1.Size = new System.Drawing.Size(220, 6);
            // 
            // mniAdmin_LicenseReq
            // 
            this.mniAdmin_LicenseReq.Name = "mniAdmin_LicenseReq";
            this.mniAdmin_LicenseReq.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_LicenseReq.Text = "License Request";
            this.mniAdmin_LicenseReq.Click += new System.EventHandler(this.ClickMniLicenseReq);
            // 
            // mniAdmin_DosMigration
            // 
            this.mniAdmin_DosMigration.Name = "mniAdmin_DosMigration";
            this.mniAdmin_DosMigration.Size = new System.Drawing.Size(223, 22);
            this.mniAdmin_DosMigration.Text = "DOS Migration";
            this.mniAdmin_DosMigration.Click += new System.EventHandler(this.ClickMniDosMigration);
            // 
            // tlsTax
            // 
            this.tlsTax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tlsTax.GripMargin = new System.Windows.Forms.Padding(3);
            this.tlsTax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnCalcy,
            this.toolStripSeparator13,
            this.tsBtnCalendr,
            this.toolStripSeparator14,
            this.tsBtnRef,
            this.toolStripSeparator15,
            this.tsBtnSPad});
            this.tlsTax.Location = new System.Drawing.Point(0, 24);
            this.tlsTax.Name = "tlsTax";
            this.tlsTax.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsTax.Size = new System.Drawing.Size(792, 25);
            this.tlsTax.TabIndex = 3;
            this.tlsTax.Text = "Tax Tools";
            // 
            // tsBtnCalcy
            // 
            this.tsBtnCalcy.BackColor = System.Drawing.Color.Pink;
            this.tsBtnCalcy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCalcy.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCalcy.Image")));
            this.tsBtnCalcy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCalcy.Name = "tsBtnCalcy";
            this.tsBtnCalcy.Size = new System.Drawing.Size(23, 22);
            this.tsBtnCalcy.Text = "Calcy";
            this.tsBtnCalcy.ToolTipText = "Calculator";
            this.tsBtnCalcy.Click += new System.EventHandler(this.ClickBtnCalcy);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnCalendr
            // 
            this.tsBtnCalendr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnCalendr.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCalendr.Image")));
            this.tsBtnCalendr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCalendr.Name = "tsBtnCalendr";
            this.tsBtnCalendr.Size = new System.Drawing.Size(23, 22);
            this.tsBtnCalendr.ToolTipText = "Calendar";
            this.tsBtnCalendr.Click += new System.EventHandler(this.ClickBtnCalendar);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnRef
            // 
            this.tsBtnRef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRef.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRef.Image")));
            this.tsBtnRef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRef.Name = "tsBtnRef";
            this.tsBtnRef.Size = new System.Drawing.Size(23, 22);
            this.tsBtnRef.ToolTipText = "References . . .";
            this.tsBtnRef.Click += new System.EventHandler(this.ClickBtnRef);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnSPad
            // 
            this.tsBtnSPad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSPad.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSPad.Image")));
            this.tsBtnSPad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSPad.Name = "tsBtnSPad";
            this.tsBtnSPad.Size = new System.Drawing.Size(23, 22);
            this.tsBtnSPad.Text = "Pad";
            this.tsBtnSPad.ToolTipText = "Scribbling Pad . . .";
            this.tsBtnSPad.Click += new System.EventHandler(this.ClickBtnSPad);
            // 
            // statusSTax
            // 
            this.statusSTax.AutoSize = false;
            this.statusSTax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssiUser,
            this.ssiFileNo,
            this.ssiStatus});
            this.statusSTax.Location = new System.Drawing.Point(0, 521);
            this.statusSTax.Name = "statusSTax";
            this.statusSTax.Size = new System.Drawing.Size(792, 22);
            this.statusSTax.TabIndex = 5;
            this.statusSTax.Text = "Tax Status";
            // 
            // ssiUser
            // 
            this.ssiUser.AutoSize = false;
            this.ssiUser.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.ssiUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ssiUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ssiUser.Image = ((System.Drawing.Image)(resources.GetObject("ssiUser.Image")));
            this.ssiUser.Name = "ssiUser";
            this.ssiUser.Size = new System.Drawing.Size(200, 17);
            this.ssiUser.Text = "User :";
            this.ssiUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ssiUser.ToolTipText = "Current USER Logged-in . . .";
            // 
            // ssiFileNo
            // 
            this.ssiFileNo.AutoSize = false;
            this.ssiFileNo.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.ssiFileNo.Name = "ssiFileNo";
            this.ssiFileNo.Size = new System.Drawing.Size(300, 17);
            this.ssiFileNo.Text = "File :";
            this.ssiFileNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ssiFileNo.ToolTipText = "Current working FILE # . . .";
            // 
            // ssiStatus
            // 
            this.ssiStatus.AutoSize = false;
            this.ssiStatus.Name = "ssiStatus";
            this.ssiStatus.Size = new System.Drawing.Size(150, 17);
            this.ssiStatus.Text = "Status :";
            this.ssiStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpCalendar
            // 
            this.dtpCalendar.Location = new System.Drawing.Point(3, 3);
            this.dtpCalendar.Name = "dtpCalendar";
            this.dtpCalendar.Size = new System.Drawing.Size(200, 20);
            this.dtpCalendar.TabIndex = 7;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.dtpCalendar);
            this.pnlCalendar.Location = new System.Drawing.Point(42, 52);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new System.Drawing.Size(207, 187);
            this.pnlCalendar.TabIndex = 8;
            this.pnlCalendar.Visible = false;
            // 
            // pnlSplashScreen
            // 
            this.pnlSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSplashScreen.BackColor = System.Drawing.Color.White;
            this.pnlSplashScreen.Controls.Add(this.lblVersion);
            this.pnlSplashScreen.Controls.Add(this.lblCsEmail);
            this.pnlSplashScreen.Controls.Add(this.lblCS);
            this.pnlSplashScreen.Controls.Add(this.lblCyravel);
            this.pnlSplashScreen.Controls.Add(this.lblLicensedTo);
            this.pnlSplashScreen.Controls.Add(this.pbxCsLogo);
            this.pnlSplashScreen.Location = new System.Drawing.Point(213, 143);
            this.pnlSplashScreen.Name = "pnlSplashScreen";
            this.pnlSplashScreen.Size = new System.Drawing.Size(393, 279);
            this.pnlSplashScreen.TabIndex = 10;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(13, 257);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(71, 13);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Client Version";
            // 
            // lblCsEmail
            // 
            this.lblCsEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCsEmail.Location = new System.Drawing.Point(180, 72);
            this.lblCsEmail.Name = "lblCsEmail";
            this.lblCsEmail.Size = new System.Drawing.Size(124, 16);
            this.lblCsEmail.TabIndex = 4;
            this.lblCsEmail.TabStop = true;
            this.lblCsEmail.Text = "mail@taxvendor.example";
            // 
            // lblCS
            // 
            this.lblCS.Font = new System.Drawing.Font("Andale Mono", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCS.Location = new System.Drawing.Point(132, 50);
            this.lblCS.Name = "lblCS";
            this.lblCS.Size = new System.Drawing.Size(239, 16);
            this.lblCS.TabIndex = 3;
            this.lblCS.Text = "T a x   V e n d o r";
            // 
            // lblCyravel
            // 
            this.lblCyravel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCyravel.Location = new System.Drawing.Point(106, 6);
            this.lblCyravel.Name = "lblCyravel";
            this.lblCyravel.Size = new System.Drawing.Size(280, 39);
            this.lblCyravel.TabIndex = 2;
            this.lblCyravel.Text = "C O M P U T A X";
            this.lblCyravel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.BackColor = System.Drawing.SystemColors.Info;
            this.lblLicensedTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLicensedTo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensedTo.Location = new System.Drawing.Point(16, 96);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(361, 152);
            this.lblLicensedTo.TabIndex = 1;
            // 
            // pbxCsLogo
            // 
            this.pbxCsLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbxCsLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxCsLogo.Location = new System.Drawing.Point(10, 8);
            this.pbxCsLogo.Name = "pbxCsLogo";
            this.pbxCsLogo.Size = new System.Drawing.Size(92, 80);
            this.pbxCsLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxCsLogo.TabIndex = 0;
            this.pbxCsLogo.TabStop = false;
            // 
            // mniRepRetFe3
            // 
            this.mniRepRetFe3.Name = "mniRepRetFe3";
            this.mniRepRetFe3.Size = new System.Drawing.Size(170, 22);
            this.mniRepRetFe3.Text = "Form # 3  New";
            this.mniRepRetFe3.Click += new System.EventHandler(this.ClickMniRepRetFe3);
            // 
            // FrmEntprsClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 543);
            this.Controls.Add(this.pnlSplashScreen);
            this.Controls.Add(this.pnlCalendar);
            this.Controls.Add(this.statusSTax);
            this.Controls.Add(this.tlsTax);
            this.Controls.Add(this.mnsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnsMain;
            this.Name = "FrmEntprsClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CyraVel   |";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.tlsTax.ResumeLayout(false);
            this.tlsTax.PerformLayout();
            this.statusSTax.ResumeLayout(false);
            this.statusSTax.PerformLayout();
            this.pnlCalendar.ResumeLayout(false);
            this.pnlSplashScreen.ResumeLayout(false);
            this.pnlSplashScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCsLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem mniFileNo;
        private System.Windows.Forms.ToolStripMenuItem mniMasters;
        private System.Windows.Forms.ToolStripMenuItem mniAnnexures;
        private System.Windows.Forms.ToolStripMenuItem mniMstGroups;
        private System.Windows.Forms.ToolStripMenuItem mniMstClients;
        private System.Windows.Forms.ToolStrip tlsTax;
        private System.Windows.Forms.ToolStripMenuItem mniAnxSalary;
        private System.Windows.Forms.ToolStripMenuItem mniAnxIfos;
        private System.Windows.Forms.ToolStripMenuItem particilarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniMstAnexNotes;
        private System.Windows.Forms.ToolStripMenuItem mniBillg;
        private System.Windows.Forms.ToolStripMenuItem mniReceipt;
        private System.Windows.Forms.ToolStripMenuItem mniBillRcptAdj;
        private System.Windows.Forms.ToolStripMenuItem mniMstBylItems;
        private System.Windows.Forms.ToolStripMenuItem mniMstByCategory;
        private System.Windows.Forms.ToolStripMenuItem mniMstBylCo;
        private System.Windows.Forms.ToolStripMenuItem mniAnx_Hp;
        private System.Windows.Forms.ToolStripMenuItem mniAnxHpSop;
        private System.Windows.Forms.ToolStripMenuItem mniAnxHpOhp;
        private System.Windows.Forms.ToolStripMenuItem mniAnx_Cg;
        private System.Windows.Forms.ToolStripMenuItem mniAnxCgCurr;
        private System.Windows.Forms.ToolStripMenuItem mniAnxCgDeemdIncm;
        private System.Windows.Forms.ToolStripMenuItem mniAnxCgNext;
        private System.Windows.Forms.ToolStripMenuItem mniAnxUnAbsLoss;
        private System.Windows.Forms.ToolStripMenuItem mniAnxTaxPd_TAS;
        private System.Windows.Forms.ToolStripMenuItem mniAnxDuc6A;
        private System.Windows.Forms.ToolStripMenuItem mniAnx_MiscIncm;
        private System.Windows.Forms.ToolStripMenuItem mniAnxMiXmptIncm;
        private System.Windows.Forms.ToolStripMenuItem mniAnxMiXmpt_11;
        private System.Windows.Forms.ToolStripMenuItem mniAnxMinorIncm;
        private System.Windows.Forms.ToolStripMenuItem mniAnxAopAgri;
        private System.Windows.Forms.ToolStripMenuItem mniAnx_MiscOther;
        private System.Windows.Forms.ToolStripMenuItem mniAnxMoList;
        private System.Windows.Forms.ToolStripMenuItem mniAnxMoChllnNtry;
        private System.Windows.Forms.ToolStripMenuItem mniAnxMoAdvTxCal;
        private System.Windows.Forms.ToolStripMenuItem mniAnx_Bp;
        private System.Windows.Forms.ToolStripMenuItem mniAnxBp;
        private System.Windows.Forms.ToolStripMenuItem mniAnxBpSpf;
        private System.Windows.Forms.ToolStripMenuItem mniAnxBpUrf;
        private System.Windows.Forms.ToolStripMenuItem mniAnxBpPi;
        private System.Windows.Forms.ToolStripMenuItem mniAnxBpPtnrBenf;
        private System.Windows.Forms.ToolStripMenuItem mniAnxBpSpecIncm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mniMstClyGenInfo;
        private System.Windows.Forms.ToolStripMenuItem mniFaClyGroup;
        private System.Windows.Forms.ToolStripMenuItem mniFaMstGroup;
        private System.Windows.Forms.ToolStripMenuItem mniFaMstAccs;
        private System.Windows.Forms.ToolStripMenuItem mniFaMstNrrtns;
        private System.Windows.Forms.StatusStrip statusSTax;
        private System.Windows.Forms.ToolStripStatusLabel ssiUser;
        private System.Windows.Forms.ToolStripStatusLabel ssiFileNo;
        private System.Windows.Forms.ToolStripStatusLabel ssiStatus;
        private System.Windows.Forms.ToolStripMenuItem mniFaClyAccs;
        private System.Windows.Forms.ToolStripMenuItem mniFaClyTrans;
        private System.Windows.Forms.ToolStripMenuItem mniLogin;
        private System.Windows.Forms.ToolStripMenuItem mniReports;
        private System.Windows.Forms.ToolStripMenuItem mniUtility;
        private System.Windows.Forms.ToolStripMenuItem mniHelp;
        private System.Windows.Forms.ToolStripMenuItem mniAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem userParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mniFaClyMisc;
        private System.Windows.Forms.ToolStripMenuItem mniFaClyReports;
        private System.Windows.Forms.ToolStripMenuItem mniFaBankReco;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFa2;
        private System.Windows.Forms.ToolStripMenuItem mniBillReports;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepBylReg;
        private System.Windows.Forms.ToolStripMenuItem mniSTxChallan;
        private System.Windows.Forms.ToolStripMenuItem mniUtlAppntmt;
        private System.Windows.Forms.ToolStripMenuItem mniUtlInOut;
        private System.Windows.Forms.ToolStripMenuItem mniSrvcTxMst;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_CsUsers;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepTrialBal;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_Utils;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_SessionMonitoring;
        private System.Windows.Forms.ToolStripMenuItem mniAboutSw;
        private System.Windows.Forms.ToolStripMenuItem mniAboutLcnsAgrmnt;
        private System.Windows.Forms.ToolStripMenuItem mniUtOpFileM;
        private System.Windows.Forms.ToolStripMenuItem mniUtlLibrary;
        private System.Windows.Forms.ToolStripSeparator tsUtlSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniUtlMailLabel;
        private System.Windows.Forms.ToolStripMenuItem mniRepSofI;
        private System.Windows.Forms.ToolStripMenuItem mniRepRet;
        private System.Windows.Forms.ToolStripMenuItem mniRepOtherForms;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mniRepClyInfos;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepPndgReg;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepPrmntRmndr;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepSrvcTxByld;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepClyNotByld;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepRcptReg;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepSrvcTxCollctd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepAdjstmnts;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepPL;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepBalSheet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepGenLdgr;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepCostCntrSumry;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepAccSumry;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_LicenseReq;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF1;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF2;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF3;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF2C;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF2D;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF3A;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetF2E;
        private System.Windows.Forms.ToolStripMenuItem mniFbtEntries;
        private System.Windows.Forms.ToolStripMenuItem mniFbtReturn;
        private System.Windows.Forms.ToolStripMenuItem mniSrvcTxReturn;
        private System.Windows.Forms.ToolStripMenuItem mni_Billing;
        private System.Windows.Forms.ToolStripMenuItem mni_ServiceTax;
        private System.Windows.Forms.ToolStripMenuItem mni_Fa;
        private System.Windows.Forms.ToolStripMenuItem mni_Fbt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsBtnCalcy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tsBtnCalendr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton tsBtnRef;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton tsBtnSPad;
        private System.Windows.Forms.DateTimePicker dtpCalendar;
        private System.Windows.Forms.Panel pnlCalendar;
        private System.Windows.Forms.ToolStripMenuItem mniBackup;
        private System.Windows.Forms.ToolStripMenuItem mniKillMySsn;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_DosMigration;
        private System.Windows.Forms.ToolStripMenuItem mniSettings;
        private System.Windows.Forms.ToolStripSeparator tsUtlSeparator2;
        private System.Windows.Forms.ToolStripSeparator tsAdmnSeparator1;
        private System.Windows.Forms.Panel pnlSplashScreen;
        private System.Windows.Forms.PictureBox pbxCsLogo;
        private System.Windows.Forms.Label lblCyravel;
        private System.Windows.Forms.Label lblLicensedTo;
        private System.Windows.Forms.LinkLabel lblCsEmail;
        private System.Windows.Forms.Label lblCS;
        private System.Windows.Forms.ToolStripMenuItem mniLink;
        private System.Windows.Forms.ToolStripSeparator tsUtlSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_Restore;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ToolStripMenuItem mniFaRepStFrmgAcc;
        private System.Windows.Forms.ToolStripMenuItem mniSingleFileBackup;
        private System.Windows.Forms.ToolStripMenuItem mniAdmin_SingleFileRestore;
        private System.Windows.Forms.ToolStripMenuItem mniBylRepCatgryWise;
        private System.Windows.Forms.ToolStripMenuItem mniFaClyDprctn;
        private System.Windows.Forms.ToolStripMenuItem mniForm1Xml;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetFe2;
        private System.Windows.Forms.ToolStripMenuItem mniRepRetFe3;
        }
    }
