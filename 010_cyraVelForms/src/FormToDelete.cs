/*
 * Builds a fixed-size administration window with a title banner, a status bar and a six-page tab
 * control. The pages hold administrator sign-in, password change and backup; restore, lock, alter,
 * migrate and single-file backup utilities; a user profile with permission check boxes; two
 * read-only session grids with date, user and file filters; and page-number choices. All
 * construction happens in InitializeComponent, which the constructor calls once. Dispose releases
 * the component container when disposing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyraVel.Forms
{
	public class FormToDelete : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only Dispose reads this container, and it may stay null, so Dispose checks it before
		/// use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grid column styles show nothing unless their MappingName matches a column name in the
		/// bound table exactly, spaces included.
		/// </summary>
		private System.Windows.Forms.DataGridTextBoxColumn dgcFileNme;
		private System.Windows.Forms.Label labelModulePermissions;
		private System.Windows.Forms.Panel pnlCsWall;
		/// <summary>
		/// Input is forced to upper case and capped at 7 characters.
		/// </summary>
		private System.Windows.Forms.TextBox tbStaffCd;
		/// <summary>
		/// Step is 1, so each PerformStep call advances the bar by one unit of its range.
		/// </summary>
		private System.Windows.Forms.ProgressBar pgbBackup;
		private System.Windows.Forms.CheckBox cbxChallan;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.DataGrid dgSessionSummary;
		private System.Windows.Forms.DataGridTextBoxColumn dgcModule;
		private System.Windows.Forms.Button btnBackupSingle;
		/// <summary>
		/// MultiSimple lets several users be toggled on by single clicks, and Sorted keeps entries
		/// alphabetical whatever order they are added in.
		/// </summary>
		private System.Windows.Forms.ListBox lbxUsers;
		private System.Windows.Forms.Button btnActiveSessions;
		private System.Windows.Forms.CheckBox cbxBylRcptReg;
		private System.Windows.Forms.Label lblCyravel;
		private System.Windows.Forms.CheckBox cbxBillingCo;
		private System.Windows.Forms.CheckBox cbxRE2_PgNoAck;
		private System.Windows.Forms.Button btnALogin;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo5;
		private System.Windows.Forms.TextBox tbEmail1;
		private System.Windows.Forms.PictureBox pbxCsLogo;
		private System.Windows.Forms.GroupBox gbxRE2_PgOption;
		private System.Windows.Forms.RadioButton rbRE2_PgOptionEven;
		private System.Windows.Forms.RadioButton rbRE2_PgOptionAll;
		private System.Windows.Forms.RadioButton rbRE2_PgOptionMultiple;
		private System.Windows.Forms.RadioButton rbRE2_PgOptionOdd;
		private System.Windows.Forms.GroupBox gbxRE2_PgNo;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo11;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo10;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo9;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo8;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo7;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo6;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo4;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo3;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo2;
		private System.Windows.Forms.Label lblCS;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnFileName;
		private System.Windows.Forms.GroupBox gbxChangeFileNo;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.GroupBox gbxUsrInfo;
		private System.Windows.Forms.CheckBox cbxPartic;
		private System.Windows.Forms.DateTimePicker dtpSsnFrom;
		private System.Windows.Forms.CheckBox cbxClient;
		private System.Windows.Forms.Label lblQualfctn;
		private System.Windows.Forms.Button btnHistory;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo16;
		private System.Windows.Forms.Label lblStaffNm;
		/// <summary>
		/// Together with the Inserts and Modify boxes, this forms the Data permission column, whose
		/// List box starts checked and disabled so it cannot be cleared.
		/// </summary>
		private System.Windows.Forms.CheckBox cbxDelete;
		private System.Windows.Forms.CheckBox cbxFaReports;
		private System.Windows.Forms.CheckBox cbxAnnexReports;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo14;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo13;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo12;
		private System.Windows.Forms.TabPage tpUtils;
		private System.Windows.Forms.TextBox tbNewPwd;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnLastCmd;
		private System.Windows.Forms.CheckBox cbxGroup;
		private System.Windows.Forms.Label lblSsnFrom;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnUser;
		private System.Windows.Forms.DataGridTextBoxColumn dgcUserNme;
		/// <summary>
		/// Applies only when the bound table is named "Session"; its seven columns map Session2,
		/// Tyme2, User, CCode, CName, Module and Action.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dgtsSsn;
		private System.Windows.Forms.Button btnDelSession;
		private System.Windows.Forms.ListBox lbxFiles;
		private System.Windows.Forms.CheckBox cbxOtherForms;
		private System.Windows.Forms.Label lblSsnFiles;
		/// <summary>
		/// Matches a table named "ActiveSessions" and reuses dgcModule as its fifth column.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dgtsActvSession;
		private System.Windows.Forms.GroupBox gbxMigrate;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo17;
		private System.Windows.Forms.TextBox tbAdminPassword;
		private System.Windows.Forms.Label lblResAddrs;
		private System.Windows.Forms.CheckBox cbxRE2_PgNo15;
		private System.Windows.Forms.Label lblPermissionsFor;
		private System.Windows.Forms.Label lblAnnexPerms;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.GroupBox gbxBackupSingle;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnFileno;
		private System.Windows.Forms.DataGridTextBoxColumn dgcLoginTime;
		private System.Windows.Forms.TabPage welcomePage;
		private System.Windows.Forms.TextBox tbResAddrs;
		private System.Windows.Forms.Label ctxServer;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnLogin;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnModule;
		private System.Windows.Forms.DataGridTextBoxColumn dgcSsnAction;
		private System.Windows.Forms.Label lblNewPwd;
		private System.Windows.Forms.CheckBox cbxFaAdmin;
		private System.Windows.Forms.CheckBox cbxUpdate;
		/// <summary>
		/// MaxLength 10 fits the dd/mm/yyyy pattern exactly, and the box is pre-filled with that
		/// pattern as text.
		/// </summary>
		private System.Windows.Forms.TextBox tbDtBirth;
		private System.Windows.Forms.DataGrid dgActiveSessions;
		private System.Windows.Forms.Label lblCsAddrs;
		private System.Windows.Forms.Button btnChangeFileNo;
		private System.Windows.Forms.GroupBox gbxAChngPwd;
		private System.Windows.Forms.ComboBox cmbSelectUsr;
		private System.Windows.Forms.CheckBox cbxList;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.DateTimePicker dtpSsnTo;
		private System.Windows.Forms.CheckBox cbxMISReports;
		private System.Windows.Forms.GroupBox gbxSssnHstry;
		private System.Windows.Forms.TextBox tbQualfctn;
		private System.Windows.Forms.CheckBox cbxBasicAnx;
		private System.Windows.Forms.Label lblServer;
		private System.Windows.Forms.CheckBox cbxUserPara;
		private System.Windows.Forms.TabPage accessPage;
		/// <summary>
		/// Sets a bk default extension but no filter, unlike openFileDialog, which filters to *.bk.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.TextBox tbDtJoing;
		private System.Windows.Forms.TextBox tbStaffNm;
		private System.Windows.Forms.DataGridTextBoxColumn dgcFileNo;
		private System.Windows.Forms.Label lblSsnUsers;
		private System.Windows.Forms.CheckBox cbxFaUser;
		/// <summary>
		/// Starts disabled, like btnDelete; nothing in this class enables either.
		/// </summary>
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblTel1;
		private System.Windows.Forms.CheckBox cbxOPFileMnt;
		private System.Windows.Forms.Label lblReportsPerms;
		private System.Windows.Forms.Label lblDtJoing;
		private System.Windows.Forms.TextBox tbTel2;
		private System.Windows.Forms.GroupBox gbxALogin;
		private System.Windows.Forms.Label lblDtBirth;
		private System.Windows.Forms.Button btnAChangePwd;
		private System.Windows.Forms.Label lblServerIpAddress;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.TextBox tbTel1;
		private System.Windows.Forms.Button btnMigrate;
		private System.Windows.Forms.CheckBox cbxGenInfo;
		private System.Windows.Forms.Button btnBackup;
		private System.Windows.Forms.Label lblSelectUsr;
		private System.Windows.Forms.Button btnRestoreSingle;
		private System.Windows.Forms.TabPage monitorPage;
		private System.Windows.Forms.Label lblStaffCd;
		private System.Windows.Forms.Button btnSsnReport;
		private System.Windows.Forms.Label lblPassword;
		/// <summary>
		/// Created hidden with fixed text.
		/// </summary>
		private System.Windows.Forms.TextBox tbAccess;
		private System.Windows.Forms.Button btnCCodeLock;
		private System.Windows.Forms.GroupBox gbxCCodeLock;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.GroupBox gbxRestore;
		private System.Windows.Forms.TabPage tpLicnseAgrmnt;
		private System.Windows.Forms.CheckBox cbxAdd;
		private System.Windows.Forms.Button btnSsnFilter;
		private System.Windows.Forms.GroupBox gbxSIPAddrs;
		private System.Windows.Forms.Label lblEmail1;
		private System.Windows.Forms.Button btnKillSsn;
		private System.Windows.Forms.CheckBox cbxBilling;
		private System.Windows.Forms.CheckBox cbxAttndnc;
		private System.Windows.Forms.TabPage tpHelpPage;
		private System.Windows.Forms.Label lblSsnTo;
		private System.Windows.Forms.Label labelDataPermissions;
		private System.Windows.Forms.Label lblCnfrmPwd;
		/// <summary>
		/// Created invisible, so its Restore button is not shown until Visible is set.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxRestoreSingle;
		private System.Windows.Forms.TextBox tbCnfrmPwd;
		private System.Windows.Forms.Button btnRestore;
		private System.Windows.Forms.Label lblCsEmail;
		private System.Windows.Forms.Label LabelPassword;
		private System.Windows.Forms.Label lblLine;
		private System.Windows.Forms.GroupBox gbxBackup;
		/// <summary>
		/// Creates every control first, then suspends layout on each container and calls BeginInit
		/// on both grids and the picture box before setting properties. Deferring layout this way
		/// means each Location and Size takes effect in one pass at the end rather than after every
		/// change. EndInit and ResumeLayout(false) run last, and PerformLayout is forced only on
		/// the group boxes holding auto-sized or text-entry children. For example, a DataTable
		/// named "Session" with a CCode value shows that value in dgSessionSummary under the header
		/// "File #".
		/// </summary>
		private void InitializeComponent() {
			this.dgcModule = new System.Windows.Forms.DataGridTextBoxColumn();
			this.gbxBackup = new System.Windows.Forms.GroupBox();
			this.pgbBackup = new System.Windows.Forms.ProgressBar();
			this.btnBackup = new System.Windows.Forms.Button();
			this.lblLine = new System.Windows.Forms.Label();
			this.tbTel1 = new System.Windows.Forms.TextBox();
			this.cbxMISReports = new System.Windows.Forms.CheckBox();
			this.tbTel2 = new System.Windows.Forms.TextBox();
			this.LabelPassword = new System.Windows.Forms.Label();
			this.lblCsEmail = new System.Windows.Forms.Label();
			this.btnRestore = new System.Windows.Forms.Button();
			this.tbCnfrmPwd = new System.Windows.Forms.TextBox();
			this.gbxRestoreSingle = new System.Windows.Forms.GroupBox();
			this.btnRestoreSingle = new System.Windows.Forms.Button();
			this.lblCnfrmPwd = new System.Windows.Forms.Label();
			this.labelDataPermissions = new System.Windows.Forms.Label();
			this.lblSsnTo = new System.Windows.Forms.Label();
			this.tpHelpPage = new System.Windows.Forms.TabPage();
			this.cbxAttndnc = new System.Windows.Forms.CheckBox();
			this.cbxBilling = new System.Windows.Forms.CheckBox();
			this.btnKillSsn = new System.Windows.Forms.Button();
			this.lblEmail1 = new System.Windows.Forms.Label();
			this.cbxList = new System.Windows.Forms.CheckBox();
			this.gbxSIPAddrs = new System.Windows.Forms.GroupBox();
			this.lblServerIpAddress = new System.Windows.Forms.Label();
			this.btnSsnFilter = new System.Windows.Forms.Button();
			this.cbxAdd = new System.Windows.Forms.CheckBox();
			this.tpLicnseAgrmnt = new System.Windows.Forms.TabPage();
			this.gbxRestore = new System.Windows.Forms.GroupBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.gbxCCodeLock = new System.Windows.Forms.GroupBox();
			this.btnCCodeLock = new System.Windows.Forms.Button();
			this.tbAccess = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.btnSsnReport = new System.Windows.Forms.Button();
			this.dtpSsnTo = new System.Windows.Forms.DateTimePicker();
			this.lblStaffCd = new System.Windows.Forms.Label();
			this.monitorPage = new System.Windows.Forms.TabPage();
			this.gbxSssnHstry = new System.Windows.Forms.GroupBox();
			this.dgSessionSummary = new System.Windows.Forms.DataGrid();
			this.dgtsSsn = new System.Windows.Forms.DataGridTableStyle();
			this.dgcSsnLogin = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcSsnLastCmd = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcSsnUser = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcSsnFileno = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcSsnFileName = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcSsnModule = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcSsnAction = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnDelSession = new System.Windows.Forms.Button();
			this.lbxUsers = new System.Windows.Forms.ListBox();
			this.lblSsnUsers = new System.Windows.Forms.Label();
			this.dtpSsnFrom = new System.Windows.Forms.DateTimePicker();
			this.lblSsnFrom = new System.Windows.Forms.Label();
			this.lbxFiles = new System.Windows.Forms.ListBox();
			this.lblSsnFiles = new System.Windows.Forms.Label();
			this.btnHistory = new System.Windows.Forms.Button();
			this.btnActiveSessions = new System.Windows.Forms.Button();
			this.dgActiveSessions = new System.Windows.Forms.DataGrid();
			this.dgtsActvSession = new System.Windows.Forms.DataGridTableStyle();
			this.dgcUserNme = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcFileNo = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcFileNme = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dgcLoginTime = new System.Windows.Forms.DataGridTextBoxColumn();
			this.lblSelectUsr = new System.Windows.Forms.Label();
			this.cbxGenInfo = new System.Windows.Forms.CheckBox();
			this.btnMigrate = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.cbxFaUser = new System.Windows.Forms.CheckBox();
			this.btnAChangePwd = new System.Windows.Forms.Button();
			this.lblDtBirth = new System.Windows.Forms.Label();
			this.gbxALogin = new System.Windows.Forms.GroupBox();
			this.tbAdminPassword = new System.Windows.Forms.TextBox();
			this.btnALogin = new System.Windows.Forms.Button();
			this.lblDtJoing = new System.Windows.Forms.Label();
			this.lblReportsPerms = new System.Windows.Forms.Label();
			this.cbxOPFileMnt = new System.Windows.Forms.CheckBox();
			this.lblTel1 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.cbxFaAdmin = new System.Windows.Forms.CheckBox();
			this.lblNewPwd = new System.Windows.Forms.Label();
			this.tbStaffNm = new System.Windows.Forms.TextBox();
			this.tbDtJoing = new System.Windows.Forms.TextBox();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.accessPage = new System.Windows.Forms.TabPage();
			this.cbxFaReports = new System.Windows.Forms.CheckBox();
			this.cbxBylRcptReg = new System.Windows.Forms.CheckBox();
			this.lblPermissionsFor = new System.Windows.Forms.Label();
			this.gbxUsrInfo = new System.Windows.Forms.GroupBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.cmbSelectUsr = new System.Windows.Forms.ComboBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.tbResAddrs = new System.Windows.Forms.TextBox();
			this.lblResAddrs = new System.Windows.Forms.Label();
			this.tbEmail1 = new System.Windows.Forms.TextBox();
			this.tbQualfctn = new System.Windows.Forms.TextBox();
			this.lblQualfctn = new System.Windows.Forms.Label();
			this.tbDtBirth = new System.Windows.Forms.TextBox();
			this.lblStaffNm = new System.Windows.Forms.Label();
			this.tbStaffCd = new System.Windows.Forms.TextBox();
			this.cbxUserPara = new System.Windows.Forms.CheckBox();
			this.cbxChallan = new System.Windows.Forms.CheckBox();
			this.cbxAnnexReports = new System.Windows.Forms.CheckBox();
			this.cbxOtherForms = new System.Windows.Forms.CheckBox();
			this.cbxBillingCo = new System.Windows.Forms.CheckBox();
			this.lblAnnexPerms = new System.Windows.Forms.Label();
			this.cbxBasicAnx = new System.Windows.Forms.CheckBox();
			this.cbxPartic = new System.Windows.Forms.CheckBox();
			this.cbxClient = new System.Windows.Forms.CheckBox();
			this.cbxGroup = new System.Windows.Forms.CheckBox();
			this.labelModulePermissions = new System.Windows.Forms.Label();
			this.cbxDelete = new System.Windows.Forms.CheckBox();
			this.cbxUpdate = new System.Windows.Forms.CheckBox();
			this.lblServer = new System.Windows.Forms.Label();
			this.pbxCsLogo = new System.Windows.Forms.PictureBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.welcomePage = new System.Windows.Forms.TabPage();
			this.pnlCsWall = new System.Windows.Forms.Panel();
			this.lblCsAddrs = new System.Windows.Forms.Label();
			this.lblCS = new System.Windows.Forms.Label();
			this.lblCyravel = new System.Windows.Forms.Label();
			this.gbxAChngPwd = new System.Windows.Forms.GroupBox();
			this.tbNewPwd = new System.Windows.Forms.TextBox();
			this.tpUtils = new System.Windows.Forms.TabPage();
			this.gbxBackupSingle = new System.Windows.Forms.GroupBox();
			this.btnBackupSingle = new System.Windows.Forms.Button();
			this.gbxMigrate = new System.Windows.Forms.GroupBox();
			this.gbxChangeFileNo = new System.Windows.Forms.GroupBox();
			this.btnChangeFileNo = new System.Windows.Forms.Button();
			this.ctxServer = new System.Windows.Forms.Label();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.gbxRE2_PgOption = new System.Windows.Forms.GroupBox();
			this.rbRE2_PgOptionOdd = new System.Windows.Forms.RadioButton();
			this.rbRE2_PgOptionEven = new System.Windows.Forms.RadioButton();
			this.rbRE2_PgOptionAll = new System.Windows.Forms.RadioButton();
			this.rbRE2_PgOptionMultiple = new System.Windows.Forms.RadioButton();
			this.gbxRE2_PgNo = new System.Windows.Forms.GroupBox();
			this.cbxRE2_PgNo11 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo10 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo9 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo8 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo7 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo6 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo5 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo4 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo3 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNoAck = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo2 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo12 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo13 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo14 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo15 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo16 = new System.Windows.Forms.CheckBox();
			this.cbxRE2_PgNo17 = new System.Windows.Forms.CheckBox();
			this.gbxBackup.SuspendLayout();
			this.gbxRestoreSingle.SuspendLayout();
			this.tpHelpPage.SuspendLayout();
			this.gbxSIPAddrs.SuspendLayout();
			this.gbxRestore.SuspendLayout();
			this.gbxCCodeLock.SuspendLayout();
			this.monitorPage.SuspendLayout();
			this.gbxSssnHstry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSessionSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgActiveSessions)).BeginInit();
			this.gbxALogin.SuspendLayout();
			this.accessPage.SuspendLayout();
			this.gbxUsrInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxCsLogo)).BeginInit();
			this.tabControl.SuspendLayout();
			this.welcomePage.SuspendLayout();
			this.pnlCsWall.SuspendLayout();
			this.gbxAChngPwd.SuspendLayout();
			this.tpUtils.SuspendLayout();
			this.gbxBackupSingle.SuspendLayout();
			this.gbxMigrate.SuspendLayout();
			this.gbxChangeFileNo.SuspendLayout();
			this.gbxRE2_PgOption.SuspendLayout();
			this.gbxRE2_PgNo.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgcModule
			// 
			this.dgcModule.Format = "";
			this.dgcModule.FormatInfo = null;
			this.dgcModule.HeaderText = "Module";
			this.dgcModule.MappingName = "Module";
			this.dgcModule.NullText = "";
			this.dgcModule.Width = 52;
			// 
			// gbxBackup
			// 
			this.gbxBackup.BackColor = System.Drawing.Color.Moccasin;
			this.gbxBackup.Controls.Add(this.pgbBackup);
			this.gbxBackup.Controls.Add(this.btnBackup);
			this.gbxBackup.Cursor = System.Windows.Forms.Cursors.Default;
			this.gbxBackup.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxBackup.ForeColor = System.Drawing.Color.Blue;
			this.gbxBackup.Location = new System.Drawing.Point(14, 344);
			this.gbxBackup.Name = "gbxBackup";
			this.gbxBackup.Size = new System.Drawing.Size(209, 64);
			this.gbxBackup.TabIndex = 12;
			this.gbxBackup.TabStop = false;
			this.gbxBackup.Text = "Back-Up";
			// 
			// pgbBackup
			// 
			this.pgbBackup.Location = new System.Drawing.Point(89, 25);
			this.pgbBackup.Name = "pgbBackup";
			this.pgbBackup.Size = new System.Drawing.Size(104, 21);
			this.pgbBackup.Step = 1;
			this.pgbBackup.TabIndex = 1;
			// 
			// btnBackup
			// 
			this.btnBackup.BackColor = System.Drawing.Color.BurlyWood;
			this.btnBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBackup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBackup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnBackup.Location = new System.Drawing.Point(16, 25);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Size = new System.Drawing.Size(67, 20);
			this.btnBackup.TabIndex = 0;
			this.btnBackup.Text = "Start";
			this.btnBackup.UseVisualStyleBackColor = false;
			// 
			// lblLine
			// 
			this.lblLine.BackColor = System.Drawing.Color.DarkOrange;
			this.lblLine.Location = new System.Drawing.Point(1, 144);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(516, 1);
			this.lblLine.TabIndex = 7;
			// 
			// tbTel1
			// 
			this.tbTel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbTel1.Location = new System.Drawing.Point(312, 136);
			this.tbTel1.MaxLength = 15;
			this.tbTel1.Name = "tbTel1";
			this.tbTel1.Size = new System.Drawing.Size(152, 21);
			this.tbTel1.TabIndex = 8;
			// 
			// cbxMISReports
			// 
			this.cbxMISReports.Location = new System.Drawing.Point(544, 272);
			this.cbxMISReports.Name = "cbxMISReports";
			this.cbxMISReports.Size = new System.Drawing.Size(95, 16);
			this.cbxMISReports.TabIndex = 21;
			this.cbxMISReports.Text = "MIS Reports";
			// 
			// tbTel2
			// 
			this.tbTel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbTel2.Location = new System.Drawing.Point(480, 136);
			this.tbTel2.MaxLength = 15;
			this.tbTel2.Name = "tbTel2";
			this.tbTel2.Size = new System.Drawing.Size(152, 21);
			this.tbTel2.TabIndex = 9;
			// 
			// LabelPassword
			// 
			this.LabelPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelPassword.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelPassword.Location = new System.Drawing.Point(24, 24);
			this.LabelPassword.Name = "LabelPassword";
			this.LabelPassword.Size = new System.Drawing.Size(72, 13);
			this.LabelPassword.TabIndex = 2;
			this.LabelPassword.Text = "Password";
			this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCsEmail
			// 
			this.lblCsEmail.BackColor = System.Drawing.Color.Transparent;
			this.lblCsEmail.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCsEmail.ForeColor = System.Drawing.Color.Blue;
			this.lblCsEmail.Location = new System.Drawing.Point(216, 391);
			this.lblCsEmail.Name = "lblCsEmail";
			this.lblCsEmail.Size = new System.Drawing.Size(137, 17);
			this.lblCsEmail.TabIndex = 6;
			this.lblCsEmail.Text = "support@contosoworks.example";
			// 
			// btnRestore
			// 
			this.btnRestore.BackColor = System.Drawing.Color.Tan;
			this.btnRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRestore.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRestore.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnRestore.Location = new System.Drawing.Point(16, 32);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(104, 23);
			this.btnRestore.TabIndex = 0;
			this.btnRestore.Text = "Restore Data";
			this.btnRestore.UseVisualStyleBackColor = false;
			// 
			// tbCnfrmPwd
			// 
			this.tbCnfrmPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbCnfrmPwd.Location = new System.Drawing.Point(24, 91);
			this.tbCnfrmPwd.Name = "tbCnfrmPwd";
			this.tbCnfrmPwd.PasswordChar = '*';
			this.tbCnfrmPwd.Size = new System.Drawing.Size(144, 21);
			this.tbCnfrmPwd.TabIndex = 4;
			// 
			// gbxRestoreSingle
			// 
			this.gbxRestoreSingle.BackColor = System.Drawing.Color.Wheat;
			this.gbxRestoreSingle.Controls.Add(this.btnRestoreSingle);
			this.gbxRestoreSingle.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxRestoreSingle.ForeColor = System.Drawing.Color.Blue;
			this.gbxRestoreSingle.Location = new System.Drawing.Point(610, 229);
			this.gbxRestoreSingle.Name = "gbxRestoreSingle";
			this.gbxRestoreSingle.Size = new System.Drawing.Size(136, 72);
			this.gbxRestoreSingle.TabIndex = 20;
			this.gbxRestoreSingle.TabStop = false;
			this.gbxRestoreSingle.Text = "Restore File #";
			this.gbxRestoreSingle.Visible = false;
			// 
			// btnRestoreSingle
			// 
			this.btnRestoreSingle.BackColor = System.Drawing.Color.Tan;
			this.btnRestoreSingle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRestoreSingle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnRestoreSingle.Location = new System.Drawing.Point(32, 32);
			this.btnRestoreSingle.Name = "btnRestoreSingle";
			this.btnRestoreSingle.Size = new System.Drawing.Size(75, 23);
			this.btnRestoreSingle.TabIndex = 1;
			this.btnRestoreSingle.Text = "Restore";
			this.btnRestoreSingle.UseVisualStyleBackColor = false;
			// 
			// lblCnfrmPwd
			// 
			this.lblCnfrmPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCnfrmPwd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCnfrmPwd.Location = new System.Drawing.Point(24, 76);
			this.lblCnfrmPwd.Name = "lblCnfrmPwd";
			this.lblCnfrmPwd.Size = new System.Drawing.Size(125, 15);
			this.lblCnfrmPwd.TabIndex = 8;
			this.lblCnfrmPwd.Text = "Confirm Password";
			this.lblCnfrmPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDataPermissions
			// 
			this.labelDataPermissions.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelDataPermissions.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelDataPermissions.Location = new System.Drawing.Point(15, 227);
			this.labelDataPermissions.Name = "labelDataPermissions";
			this.labelDataPermissions.Size = new System.Drawing.Size(40, 14);
			this.labelDataPermissions.TabIndex = 3;
			this.labelDataPermissions.Text = "Data";
			// 
			// lblSsnTo
			// 
			this.lblSsnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSsnTo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSsnTo.Location = new System.Drawing.Point(550, 50);
			this.lblSsnTo.Name = "lblSsnTo";
			this.lblSsnTo.Size = new System.Drawing.Size(20, 11);
			this.lblSsnTo.TabIndex = 5;
			this.lblSsnTo.Text = "To";
			this.lblSsnTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpHelpPage
			// 
			this.tpHelpPage.BackColor = System.Drawing.Color.PapayaWhip;
			this.tpHelpPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpHelpPage.Controls.Add(this.gbxRE2_PgNo);
			this.tpHelpPage.Controls.Add(this.gbxRE2_PgOption);
			this.tpHelpPage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tpHelpPage.Location = new System.Drawing.Point(4, 25);
			this.tpHelpPage.Name = "tpHelpPage";
			this.tpHelpPage.Size = new System.Drawing.Size(768, 443);
			this.tpHelpPage.TabIndex = 2;
			this.tpHelpPage.Text = "Help";
			this.tpHelpPage.ToolTipText = "Help about CyraVel server";
			// 
			// cbxAttndnc
			// 
			this.cbxAttndnc.Location = new System.Drawing.Point(344, 344);
			this.cbxAttndnc.Name = "cbxAttndnc";
			this.cbxAttndnc.Size = new System.Drawing.Size(87, 15);
			this.cbxAttndnc.TabIndex = 29;
			this.cbxAttndnc.Text = "Attendance";
			// 
			// cbxBilling
			// 
			this.cbxBilling.Location = new System.Drawing.Point(344, 272);
			this.cbxBilling.Name = "cbxBilling";
			this.cbxBilling.Size = new System.Drawing.Size(125, 16);
			this.cbxBilling.TabIndex = 17;
			this.cbxBilling.Text = "Billing && Receipts";
			// 
			// btnKillSsn
			// 
			this.btnKillSsn.BackColor = System.Drawing.Color.Tan;
			this.btnKillSsn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnKillSsn.Location = new System.Drawing.Point(640, 96);
			this.btnKillSsn.Name = "btnKillSsn";
			this.btnKillSsn.Size = new System.Drawing.Size(96, 23);
			this.btnKillSsn.TabIndex = 13;
			this.btnKillSsn.Text = "Kill Session";
			this.btnKillSsn.UseVisualStyleBackColor = false;
			// 
			// lblEmail1
			// 
			this.lblEmail1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmail1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEmail1.Location = new System.Drawing.Point(232, 173);
			this.lblEmail1.Name = "lblEmail1";
			this.lblEmail1.Size = new System.Drawing.Size(53, 14);
			this.lblEmail1.TabIndex = 10;
			this.lblEmail1.Text = "e - Mail";
			// 
			// cbxList
			// 
			this.cbxList.Checked = true;
			this.cbxList.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxList.Enabled = false;
			this.cbxList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxList.Location = new System.Drawing.Point(16, 248);
			this.cbxList.Name = "cbxList";
			this.cbxList.Size = new System.Drawing.Size(72, 16);
			this.cbxList.TabIndex = 2;
			this.cbxList.Text = "List";
			// 
			// gbxSIPAddrs
			// 
			this.gbxSIPAddrs.BackColor = System.Drawing.Color.Pink;
			this.gbxSIPAddrs.Controls.Add(this.lblServerIpAddress);
			this.gbxSIPAddrs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gbxSIPAddrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gbxSIPAddrs.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxSIPAddrs.ForeColor = System.Drawing.Color.Blue;
			this.gbxSIPAddrs.Location = new System.Drawing.Point(208, 8);
			this.gbxSIPAddrs.Name = "gbxSIPAddrs";
			this.gbxSIPAddrs.Size = new System.Drawing.Size(296, 124);
			this.gbxSIPAddrs.TabIndex = 13;
			this.gbxSIPAddrs.TabStop = false;
			this.gbxSIPAddrs.Text = " Server IP Address";
			// 
			// lblServerIpAddress
			// 
			this.lblServerIpAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServerIpAddress.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblServerIpAddress.Location = new System.Drawing.Point(11, 24);
			this.lblServerIpAddress.Name = "lblServerIpAddress";
			this.lblServerIpAddress.Size = new System.Drawing.Size(269, 88);
			this.lblServerIpAddress.TabIndex = 0;
			// 
			// btnSsnFilter
			// 
			this.btnSsnFilter.BackColor = System.Drawing.Color.Tan;
			this.btnSsnFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSsnFilter.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSsnFilter.Location = new System.Drawing.Point(568, 232);
			this.btnSsnFilter.Name = "btnSsnFilter";
			this.btnSsnFilter.Size = new System.Drawing.Size(56, 23);
			this.btnSsnFilter.TabIndex = 7;
			this.btnSsnFilter.Text = "Filter";
			this.btnSsnFilter.UseVisualStyleBackColor = false;
			// 
			// cbxAdd
			// 
			this.cbxAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxAdd.Location = new System.Drawing.Point(16, 272);
			this.cbxAdd.Name = "cbxAdd";
			this.cbxAdd.Size = new System.Drawing.Size(72, 16);
			this.cbxAdd.TabIndex = 4;
			this.cbxAdd.Text = "Inserts";
			// 
			// tpLicnseAgrmnt
			// 
			this.tpLicnseAgrmnt.BackColor = System.Drawing.Color.PapayaWhip;
			this.tpLicnseAgrmnt.Location = new System.Drawing.Point(4, 25);
			this.tpLicnseAgrmnt.Name = "tpLicnseAgrmnt";
			this.tpLicnseAgrmnt.Size = new System.Drawing.Size(768, 443);
			this.tpLicnseAgrmnt.TabIndex = 6;
			this.tpLicnseAgrmnt.Text = "License Agreement";
			this.tpLicnseAgrmnt.ToolTipText = "Your License Agreement with Contoso Works";
			// 
			// gbxRestore
			// 
			this.gbxRestore.BackColor = System.Drawing.Color.Wheat;
			this.gbxRestore.Controls.Add(this.btnRestore);
			this.gbxRestore.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxRestore.ForeColor = System.Drawing.Color.Blue;
			this.gbxRestore.Location = new System.Drawing.Point(24, 25);
			this.gbxRestore.Name = "gbxRestore";
			this.gbxRestore.Size = new System.Drawing.Size(136, 72);
			this.gbxRestore.TabIndex = 15;
			this.gbxRestore.TabStop = false;
			this.gbxRestore.Text = "Restore";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "bk";
			this.openFileDialog.Filter = "iTax Backup|*.bk";
			this.openFileDialog.Title = "Select Backup File for Restore";
			// 
			// gbxCCodeLock
			// 
			this.gbxCCodeLock.BackColor = System.Drawing.Color.Wheat;
			this.gbxCCodeLock.Controls.Add(this.btnCCodeLock);
			this.gbxCCodeLock.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxCCodeLock.ForeColor = System.Drawing.Color.Blue;
			this.gbxCCodeLock.Location = new System.Drawing.Point(24, 127);
			this.gbxCCodeLock.Name = "gbxCCodeLock";
			this.gbxCCodeLock.Size = new System.Drawing.Size(136, 72);
			this.gbxCCodeLock.TabIndex = 16;
			this.gbxCCodeLock.TabStop = false;
			this.gbxCCodeLock.Text = "Lock File #";
			// 
			// btnCCodeLock
			// 
			this.btnCCodeLock.BackColor = System.Drawing.Color.Tan;
			this.btnCCodeLock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCCodeLock.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCCodeLock.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCCodeLock.Location = new System.Drawing.Point(32, 32);
			this.btnCCodeLock.Name = "btnCCodeLock";
			this.btnCCodeLock.Size = new System.Drawing.Size(72, 23);
			this.btnCCodeLock.TabIndex = 0;
			this.btnCCodeLock.Text = "Lock";
			this.btnCCodeLock.UseVisualStyleBackColor = false;
			// 
			// tbAccess
			// 
			this.tbAccess.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAccess.Location = new System.Drawing.Point(232, 24);
			this.tbAccess.Name = "tbAccess";
			this.tbAccess.Size = new System.Drawing.Size(100, 21);
			this.tbAccess.TabIndex = 24;
			this.tbAccess.Text = "dummy Access";
			this.tbAccess.Visible = false;
			// 
			// lblPassword
			// 
			this.lblPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPassword.Location = new System.Drawing.Point(8, 172);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(69, 15);
			this.lblPassword.TabIndex = 17;
			this.lblPassword.Text = "Password";
			// 
			// btnSsnReport
			// 
			this.btnSsnReport.BackColor = System.Drawing.Color.Tan;
			this.btnSsnReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSsnReport.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSsnReport.Location = new System.Drawing.Point(96, 240);
			this.btnSsnReport.Name = "btnSsnReport";
			this.btnSsnReport.Size = new System.Drawing.Size(64, 23);
			this.btnSsnReport.TabIndex = 12;
			this.btnSsnReport.Text = "Report";
			this.btnSsnReport.UseVisualStyleBackColor = false;
			// 
			// dtpSsnTo
			// 
			this.dtpSsnTo.CustomFormat = "dd MMM yy, hh:mm tt";
			this.dtpSsnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpSsnTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSsnTo.Location = new System.Drawing.Point(592, 44);
			this.dtpSsnTo.Name = "dtpSsnTo";
			this.dtpSsnTo.Size = new System.Drawing.Size(152, 21);
			this.dtpSsnTo.TabIndex = 6;
			// 
			// lblStaffCd
			// 
			this.lblStaffCd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStaffCd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStaffCd.Location = new System.Drawing.Point(8, 60);
			this.lblStaffCd.Name = "lblStaffCd";
			this.lblStaffCd.Size = new System.Drawing.Size(71, 13);
			this.lblStaffCd.TabIndex = 0;
			this.lblStaffCd.Text = "User Code";
			// 
			// monitorPage
			// 
			this.monitorPage.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.monitorPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.monitorPage.Controls.Add(this.gbxSssnHstry);
			this.monitorPage.Controls.Add(this.btnActiveSessions);
			this.monitorPage.Controls.Add(this.dgActiveSessions);
			this.monitorPage.Controls.Add(this.btnKillSsn);
			this.monitorPage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.monitorPage.Location = new System.Drawing.Point(4, 25);
			this.monitorPage.Name = "monitorPage";
			this.monitorPage.Size = new System.Drawing.Size(768, 443);
			this.monitorPage.TabIndex = 3;
			this.monitorPage.Text = "Monitor";
			this.monitorPage.ToolTipText = "Session Monitoring";
			// 
			// gbxSssnHstry
			// 
			this.gbxSssnHstry.BackColor = System.Drawing.Color.PeachPuff;
			this.gbxSssnHstry.Controls.Add(this.dgSessionSummary);
			this.gbxSssnHstry.Controls.Add(this.btnDelSession);
			this.gbxSssnHstry.Controls.Add(this.lbxUsers);
			this.gbxSssnHstry.Controls.Add(this.lblSsnUsers);
			this.gbxSssnHstry.Controls.Add(this.dtpSsnFrom);
			this.gbxSssnHstry.Controls.Add(this.lblSsnFrom);
			this.gbxSssnHstry.Controls.Add(this.dtpSsnTo);
			this.gbxSssnHstry.Controls.Add(this.lblSsnTo);
			this.gbxSssnHstry.Controls.Add(this.lbxFiles);
			this.gbxSssnHstry.Controls.Add(this.lblSsnFiles);
			this.gbxSssnHstry.Controls.Add(this.btnHistory);
			this.gbxSssnHstry.Controls.Add(this.btnSsnFilter);
			this.gbxSssnHstry.Controls.Add(this.btnSsnReport);
			this.gbxSssnHstry.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxSssnHstry.ForeColor = System.Drawing.Color.Blue;
			this.gbxSssnHstry.Location = new System.Drawing.Point(8, 160);
			this.gbxSssnHstry.Name = "gbxSssnHstry";
			this.gbxSssnHstry.Size = new System.Drawing.Size(752, 272);
			this.gbxSssnHstry.TabIndex = 16;
			this.gbxSssnHstry.TabStop = false;
			this.gbxSssnHstry.Text = "Sessions History";
			// 
			// dgSessionSummary
			// 
			this.dgSessionSummary.AccessibleName = "DataGrid";
			this.dgSessionSummary.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
			this.dgSessionSummary.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dgSessionSummary.CaptionText = "Session History in Details";
			this.dgSessionSummary.DataMember = "";
			this.dgSessionSummary.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgSessionSummary.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgSessionSummary.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgSessionSummary.Location = new System.Drawing.Point(8, 16);
			this.dgSessionSummary.Name = "dgSessionSummary";
			this.dgSessionSummary.ReadOnly = true;
			this.dgSessionSummary.Size = new System.Drawing.Size(536, 216);
			this.dgSessionSummary.TabIndex = 2;
			this.dgSessionSummary.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										  this.dgtsSsn});
			// 
			// dgtsSsn
			// 
			this.dgtsSsn.DataGrid = this.dgSessionSummary;
			this.dgtsSsn.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																									  this.dgcSsnLogin,
																									  this.dgcSsnLastCmd,
																									  this.dgcSsnUser,
																									  this.dgcSsnFileno,
																									  this.dgcSsnFileName,
																									  this.dgcSsnModule,
																									  this.dgcSsnAction});
			this.dgtsSsn.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgtsSsn.MappingName = "Session";
			// 
			// dgcSsnLogin
			// 
			this.dgcSsnLogin.Format = "dd MMM yy, hh:mm tt";
			this.dgcSsnLogin.FormatInfo = null;
			this.dgcSsnLogin.HeaderText = "Login Time";
			this.dgcSsnLogin.MappingName = "Session2";
			this.dgcSsnLogin.Width = 150;
			// 
			// dgcSsnLastCmd
			// 
			this.dgcSsnLastCmd.Format = "dd MMM yy, hh:mm tt";
			this.dgcSsnLastCmd.FormatInfo = null;
			this.dgcSsnLastCmd.HeaderText = "Execution Time";
			this.dgcSsnLastCmd.MappingName = "Tyme2";
			this.dgcSsnLastCmd.Width = 150;
			// 
			// dgcSsnUser
			// 
			this.dgcSsnUser.Format = "";
			this.dgcSsnUser.FormatInfo = null;
			this.dgcSsnUser.HeaderText = "User";
			this.dgcSsnUser.MappingName = "User";
			this.dgcSsnUser.Width = 75;
			// 
			// dgcSsnFileno
			// 
			this.dgcSsnFileno.Format = "";
			this.dgcSsnFileno.FormatInfo = null;
			this.dgcSsnFileno.HeaderText = "File #";
			this.dgcSsnFileno.MappingName = "CCode";
			this.dgcSsnFileno.NullText = "";
			this.dgcSsnFileno.Width = 75;
			// 
			// dgcSsnFileName
			// 
			this.dgcSsnFileName.Format = "";
			this.dgcSsnFileName.FormatInfo = null;
			this.dgcSsnFileName.HeaderText = "Name";
			this.dgcSsnFileName.MappingName = "CName";
			this.dgcSsnFileName.NullText = "";
			this.dgcSsnFileName.Width = 75;
			// 
			// dgcSsnModule
			// 
			this.dgcSsnModule.Format = "";
			this.dgcSsnModule.FormatInfo = null;
			this.dgcSsnModule.HeaderText = "Module";
			this.dgcSsnModule.MappingName = "Module";
			this.dgcSsnModule.Width = 75;
			// 
			// dgcSsnAction
			// 
			this.dgcSsnAction.Format = "";
			this.dgcSsnAction.FormatInfo = null;
			this.dgcSsnAction.HeaderText = "Activities";
			this.dgcSsnAction.MappingName = "Action";
			this.dgcSsnAction.Width = 75;
			// 
			// btnDelSession
			// 
			this.btnDelSession.BackColor = System.Drawing.Color.Tan;
			this.btnDelSession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDelSession.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnDelSession.Location = new System.Drawing.Point(640, 232);
			this.btnDelSession.Name = "btnDelSession";
			this.btnDelSession.Size = new System.Drawing.Size(104, 23);
			this.btnDelSession.TabIndex = 14;
			this.btnDelSession.Text = "Delete Range";
			this.btnDelSession.UseVisualStyleBackColor = false;
			// 
			// lbxUsers
			// 
			this.lbxUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbxUsers.Location = new System.Drawing.Point(592, 77);
			this.lbxUsers.Name = "lbxUsers";
			this.lbxUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxUsers.Size = new System.Drawing.Size(152, 69);
			this.lbxUsers.Sorted = true;
			this.lbxUsers.TabIndex = 8;
			// 
			// lblSsnUsers
			// 
			this.lblSsnUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSsnUsers.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSsnUsers.Location = new System.Drawing.Point(550, 77);
			this.lblSsnUsers.Name = "lblSsnUsers";
			this.lblSsnUsers.Size = new System.Drawing.Size(42, 13);
			this.lblSsnUsers.TabIndex = 10;
			this.lblSsnUsers.Text = "Users";
			// 
			// dtpSsnFrom
			// 
			this.dtpSsnFrom.CustomFormat = "dd MMM yy, hh:mm tt";
			this.dtpSsnFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dtpSsnFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSsnFrom.Location = new System.Drawing.Point(592, 16);
			this.dtpSsnFrom.Name = "dtpSsnFrom";
			this.dtpSsnFrom.Size = new System.Drawing.Size(152, 21);
			this.dtpSsnFrom.TabIndex = 3;
			this.dtpSsnFrom.Value = new System.DateTime(2003, 3, 1, 0, 0, 0, 0);
			// 
			// lblSsnFrom
			// 
			this.lblSsnFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSsnFrom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSsnFrom.Location = new System.Drawing.Point(550, 22);
			this.lblSsnFrom.Name = "lblSsnFrom";
			this.lblSsnFrom.Size = new System.Drawing.Size(37, 11);
			this.lblSsnFrom.TabIndex = 4;
			this.lblSsnFrom.Text = "From";
			this.lblSsnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbxFiles
			// 
			this.lbxFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbxFiles.Location = new System.Drawing.Point(592, 152);
			this.lbxFiles.Name = "lbxFiles";
			this.lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxFiles.Size = new System.Drawing.Size(152, 69);
			this.lbxFiles.Sorted = true;
			this.lbxFiles.TabIndex = 9;
			// 
			// lblSsnFiles
			// 
			this.lblSsnFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSsnFiles.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSsnFiles.Location = new System.Drawing.Point(552, 152);
			this.lblSsnFiles.Name = "lblSsnFiles";
			this.lblSsnFiles.Size = new System.Drawing.Size(37, 13);
			this.lblSsnFiles.TabIndex = 11;
			this.lblSsnFiles.Text = "Files";
			// 
			// btnHistory
			// 
			this.btnHistory.BackColor = System.Drawing.Color.Tan;
			this.btnHistory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnHistory.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnHistory.Location = new System.Drawing.Point(9, 240);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new System.Drawing.Size(64, 23);
			this.btnHistory.TabIndex = 0;
			this.btnHistory.Text = "History";
			this.btnHistory.UseVisualStyleBackColor = false;
			// 
			// btnActiveSessions
			// 
			this.btnActiveSessions.BackColor = System.Drawing.Color.Tan;
			this.btnActiveSessions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnActiveSessions.Location = new System.Drawing.Point(640, 56);
			this.btnActiveSessions.Name = "btnActiveSessions";
			this.btnActiveSessions.Size = new System.Drawing.Size(96, 23);
			this.btnActiveSessions.TabIndex = 15;
			this.btnActiveSessions.Text = "Sessions";
			this.btnActiveSessions.UseVisualStyleBackColor = false;
			// 
			// dgActiveSessions
			// 
			this.dgActiveSessions.AccessibleName = "DataGrid";
			this.dgActiveSessions.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
			this.dgActiveSessions.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dgActiveSessions.CaptionText = "Active Sessions";
			this.dgActiveSessions.DataMember = "";
			this.dgActiveSessions.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgActiveSessions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgActiveSessions.Location = new System.Drawing.Point(8, 8);
			this.dgActiveSessions.Name = "dgActiveSessions";
			this.dgActiveSessions.ReadOnly = true;
			this.dgActiveSessions.Size = new System.Drawing.Size(592, 144);
			this.dgActiveSessions.TabIndex = 1;
			this.dgActiveSessions.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										 this.dgtsActvSession});
			// 
			// dgtsActvSession
			// 
			this.dgtsActvSession.DataGrid = this.dgActiveSessions;
			this.dgtsActvSession.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																											  this.dgcUserNme,
																											  this.dgcFileNo,
																											  this.dgcFileNme,
																											  this.dgcLoginTime,
																											  this.dgcModule});
			this.dgtsActvSession.HeaderFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgtsActvSession.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgtsActvSession.MappingName = "ActiveSessions";
			this.dgtsActvSession.ReadOnly = true;
			// 
			// dgcUserNme
			// 
			this.dgcUserNme.Format = "";
			this.dgcUserNme.FormatInfo = null;
			this.dgcUserNme.HeaderText = "User Name";
			this.dgcUserNme.MappingName = "Username";
			this.dgcUserNme.NullText = "";
			this.dgcUserNme.Width = 175;
			// 
			// dgcFileNo
			// 
			this.dgcFileNo.Format = "";
			this.dgcFileNo.FormatInfo = null;
			this.dgcFileNo.HeaderText = "File #";
			this.dgcFileNo.MappingName = "File #";
			this.dgcFileNo.NullText = "";
			this.dgcFileNo.Width = 75;
			// 
			// dgcFileNme
			// 
			this.dgcFileNme.Format = "";
			this.dgcFileNme.FormatInfo = null;
			this.dgcFileNme.HeaderText = "File Name";
			this.dgcFileNme.MappingName = "File Name";
			this.dgcFileNme.NullText = "";
			this.dgcFileNme.Width = 175;
			// 
			// dgcLoginTime
			// 
			this.dgcLoginTime.Format = "";
			this.dgcLoginTime.FormatInfo = null;
			this.dgcLoginTime.HeaderText = "Login Time";
			this.dgcLoginTime.MappingName = "Login Time";
			this.dgcLoginTime.NullText = "";
			this.dgcLoginTime.Width = 75;
			// 
			// lblSelectUsr
			// 
			this.lblSelectUsr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectUsr.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSelectUsr.Location = new System.Drawing.Point(8, 32);
			this.lblSelectUsr.Name = "lblSelectUsr";
			this.lblSelectUsr.Size = new System.Drawing.Size(80, 16);
			this.lblSelectUsr.TabIndex = 19;
			this.lblSelectUsr.Text = "Select User";
			// 
			// cbxGenInfo
			// 
			this.cbxGenInfo.Location = new System.Drawing.Point(136, 296);
			this.cbxGenInfo.Name = "cbxGenInfo";
			this.cbxGenInfo.Size = new System.Drawing.Size(140, 13);
			this.cbxGenInfo.TabIndex = 13;
			this.cbxGenInfo.Text = "General Information";
			// 
			// btnMigrate
			// 
			this.btnMigrate.BackColor = System.Drawing.Color.Tan;
			this.btnMigrate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMigrate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMigrate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnMigrate.Location = new System.Drawing.Point(32, 32);
			this.btnMigrate.Name = "btnMigrate";
			this.btnMigrate.Size = new System.Drawing.Size(72, 23);
			this.btnMigrate.TabIndex = 0;
			this.btnMigrate.Text = "Migrate";
			this.btnMigrate.UseVisualStyleBackColor = false;
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClear.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClear.Location = new System.Drawing.Point(656, 50);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 23;
			this.btnClear.Text = "Clear";
			// 
			// cbxFaUser
			// 
			this.cbxFaUser.Location = new System.Drawing.Point(344, 320);
			this.cbxFaUser.Name = "cbxFaUser";
			this.cbxFaUser.Size = new System.Drawing.Size(67, 16);
			this.cbxFaUser.TabIndex = 26;
			this.cbxFaUser.Text = "FA User";
			// 
			// btnAChangePwd
			// 
			this.btnAChangePwd.BackColor = System.Drawing.Color.BurlyWood;
			this.btnAChangePwd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAChangePwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAChangePwd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAChangePwd.Location = new System.Drawing.Point(72, 120);
			this.btnAChangePwd.Name = "btnAChangePwd";
			this.btnAChangePwd.Size = new System.Drawing.Size(60, 20);
			this.btnAChangePwd.TabIndex = 5;
			this.btnAChangePwd.Text = "Change";
			this.btnAChangePwd.UseVisualStyleBackColor = false;
			// 
			// lblDtBirth
			// 
			this.lblDtBirth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDtBirth.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDtBirth.Location = new System.Drawing.Point(8, 144);
			this.lblDtBirth.Name = "lblDtBirth";
			this.lblDtBirth.Size = new System.Drawing.Size(70, 14);
			this.lblDtBirth.TabIndex = 6;
			this.lblDtBirth.Text = "Birth Date";
			// 
			// gbxALogin
			// 
			this.gbxALogin.BackColor = System.Drawing.Color.Moccasin;
			this.gbxALogin.Controls.Add(this.LabelPassword);
			this.gbxALogin.Controls.Add(this.tbAdminPassword);
			this.gbxALogin.Controls.Add(this.btnALogin);
			this.gbxALogin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.gbxALogin.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxALogin.ForeColor = System.Drawing.Color.Blue;
			this.gbxALogin.Location = new System.Drawing.Point(14, 24);
			this.gbxALogin.Name = "gbxALogin";
			this.gbxALogin.Size = new System.Drawing.Size(208, 72);
			this.gbxALogin.TabIndex = 0;
			this.gbxALogin.TabStop = false;
			this.gbxALogin.Text = "Administrator  Login";
			// 
			// tbAdminPassword
			// 
			this.tbAdminPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbAdminPassword.Location = new System.Drawing.Point(24, 38);
			this.tbAdminPassword.Name = "tbAdminPassword";
			this.tbAdminPassword.PasswordChar = '*';
			this.tbAdminPassword.Size = new System.Drawing.Size(99, 21);
			this.tbAdminPassword.TabIndex = 0;
			// 
			// btnALogin
			// 
			this.btnALogin.BackColor = System.Drawing.Color.BurlyWood;
			this.btnALogin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnALogin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnALogin.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnALogin.Location = new System.Drawing.Point(128, 38);
			this.btnALogin.Name = "btnALogin";
			this.btnALogin.Size = new System.Drawing.Size(67, 20);
			this.btnALogin.TabIndex = 1;
			this.btnALogin.Text = "Sign In";
			this.btnALogin.UseVisualStyleBackColor = false;
			// 
			// lblDtJoing
			// 
			this.lblDtJoing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDtJoing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDtJoing.Location = new System.Drawing.Point(8, 116);
			this.lblDtJoing.Name = "lblDtJoing";
			this.lblDtJoing.Size = new System.Drawing.Size(86, 14);
			this.lblDtJoing.TabIndex = 4;
			this.lblDtJoing.Text = "Joining Date";
			// 
			// lblReportsPerms
			// 
			this.lblReportsPerms.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReportsPerms.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblReportsPerms.Location = new System.Drawing.Point(544, 227);
			this.lblReportsPerms.Name = "lblReportsPerms";
			this.lblReportsPerms.Size = new System.Drawing.Size(122, 13);
			this.lblReportsPerms.TabIndex = 20;
			this.lblReportsPerms.Text = "Reports / Printing";
			this.lblReportsPerms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxOPFileMnt
			// 
			this.cbxOPFileMnt.Location = new System.Drawing.Point(544, 320);
			this.cbxOPFileMnt.Name = "cbxOPFileMnt";
			this.cbxOPFileMnt.Size = new System.Drawing.Size(143, 14);
			this.cbxOPFileMnt.TabIndex = 23;
			this.cbxOPFileMnt.Text = "O/P File Maintenance";
			// 
			// lblTel1
			// 
			this.lblTel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTel1.Location = new System.Drawing.Point(232, 141);
			this.lblTel1.Name = "lblTel1";
			this.lblTel1.Size = new System.Drawing.Size(77, 15);
			this.lblTel1.TabIndex = 14;
			this.lblTel1.Text = "Telephones";
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSave.Location = new System.Drawing.Point(656, 104);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 20;
			this.btnSave.Text = "Save";
			// 
			// cbxFaAdmin
			// 
			this.cbxFaAdmin.Location = new System.Drawing.Point(344, 296);
			this.cbxFaAdmin.Name = "cbxFaAdmin";
			this.cbxFaAdmin.Size = new System.Drawing.Size(78, 15);
			this.cbxFaAdmin.TabIndex = 25;
			this.cbxFaAdmin.Text = "FA Admin";
			// 
			// lblNewPwd
			// 
			this.lblNewPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNewPwd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNewPwd.Location = new System.Drawing.Point(24, 29);
			this.lblNewPwd.Name = "lblNewPwd";
			this.lblNewPwd.Size = new System.Drawing.Size(103, 14);
			this.lblNewPwd.TabIndex = 7;
			this.lblNewPwd.Text = "New Password";
			this.lblNewPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbStaffNm
			// 
			this.tbStaffNm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbStaffNm.Location = new System.Drawing.Point(312, 50);
			this.tbStaffNm.MaxLength = 40;
			this.tbStaffNm.Name = "tbStaffNm";
			this.tbStaffNm.Size = new System.Drawing.Size(320, 21);
			this.tbStaffNm.TabIndex = 3;
			// 
			// tbDtJoing
			// 
			this.tbDtJoing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbDtJoing.Location = new System.Drawing.Point(96, 112);
			this.tbDtJoing.MaxLength = 10;
			this.tbDtJoing.Name = "tbDtJoing";
			this.tbDtJoing.Size = new System.Drawing.Size(100, 21);
			this.tbDtJoing.TabIndex = 6;
			this.tbDtJoing.Text = "dd/mm/yyyy";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "bk";
			this.saveFileDialog.Title = "Save Backup File As";
			// 
			// accessPage
			// 
			this.accessPage.BackColor = System.Drawing.Color.PapayaWhip;
			this.accessPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.accessPage.Controls.Add(this.cbxFaReports);
			this.accessPage.Controls.Add(this.cbxBylRcptReg);
			this.accessPage.Controls.Add(this.lblPermissionsFor);
			this.accessPage.Controls.Add(this.gbxUsrInfo);
			this.accessPage.Controls.Add(this.cbxAttndnc);
			this.accessPage.Controls.Add(this.cbxUserPara);
			this.accessPage.Controls.Add(this.cbxFaUser);
			this.accessPage.Controls.Add(this.cbxFaAdmin);
			this.accessPage.Controls.Add(this.cbxChallan);
			this.accessPage.Controls.Add(this.cbxOPFileMnt);
			this.accessPage.Controls.Add(this.cbxAnnexReports);
			this.accessPage.Controls.Add(this.cbxMISReports);
			this.accessPage.Controls.Add(this.lblReportsPerms);
			this.accessPage.Controls.Add(this.cbxOtherForms);
			this.accessPage.Controls.Add(this.cbxBillingCo);
			this.accessPage.Controls.Add(this.cbxBilling);
			this.accessPage.Controls.Add(this.lblAnnexPerms);
			this.accessPage.Controls.Add(this.cbxBasicAnx);
			this.accessPage.Controls.Add(this.cbxPartic);
			this.accessPage.Controls.Add(this.cbxGenInfo);
			this.accessPage.Controls.Add(this.cbxClient);
			this.accessPage.Controls.Add(this.cbxGroup);
			this.accessPage.Controls.Add(this.labelModulePermissions);
			this.accessPage.Controls.Add(this.cbxDelete);
			this.accessPage.Controls.Add(this.cbxUpdate);
			this.accessPage.Controls.Add(this.cbxAdd);
			this.accessPage.Controls.Add(this.labelDataPermissions);
			this.accessPage.Controls.Add(this.cbxList);
			this.accessPage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.accessPage.ForeColor = System.Drawing.SystemColors.ControlText;
			this.accessPage.Location = new System.Drawing.Point(4, 25);
			this.accessPage.Name = "accessPage";
			this.accessPage.Size = new System.Drawing.Size(768, 443);
			this.accessPage.TabIndex = 4;
			this.accessPage.Text = "Access Management";
			this.accessPage.ToolTipText = "Access Management Session";
			// 
			// cbxFaReports
			// 
			this.cbxFaReports.Location = new System.Drawing.Point(544, 392);
			this.cbxFaReports.Name = "cbxFaReports";
			this.cbxFaReports.Size = new System.Drawing.Size(88, 16);
			this.cbxFaReports.TabIndex = 33;
			this.cbxFaReports.Text = "Fa Reports";
			// 
			// cbxBylRcptReg
			// 
			this.cbxBylRcptReg.Location = new System.Drawing.Point(544, 368);
			this.cbxBylRcptReg.Name = "cbxBylRcptReg";
			this.cbxBylRcptReg.Size = new System.Drawing.Size(176, 15);
			this.cbxBylRcptReg.TabIndex = 32;
			this.cbxBylRcptReg.Text = "Billing && Receipt Registers";
			// 
			// lblPermissionsFor
			// 
			this.lblPermissionsFor.BackColor = System.Drawing.Color.Tan;
			this.lblPermissionsFor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPermissionsFor.Location = new System.Drawing.Point(8, 203);
			this.lblPermissionsFor.Name = "lblPermissionsFor";
			this.lblPermissionsFor.Size = new System.Drawing.Size(752, 15);
			this.lblPermissionsFor.TabIndex = 31;
			this.lblPermissionsFor.Text = " Permissions  For  User  :";
			// 
			// gbxUsrInfo
			// 
			this.gbxUsrInfo.BackColor = System.Drawing.Color.Aqua;
			this.gbxUsrInfo.Controls.Add(this.tbAccess);
			this.gbxUsrInfo.Controls.Add(this.btnClear);
			this.gbxUsrInfo.Controls.Add(this.btnDelete);
			this.gbxUsrInfo.Controls.Add(this.btnSave);
			this.gbxUsrInfo.Controls.Add(this.cmbSelectUsr);
			this.gbxUsrInfo.Controls.Add(this.lblSelectUsr);
			this.gbxUsrInfo.Controls.Add(this.tbPassword);
			this.gbxUsrInfo.Controls.Add(this.lblPassword);
			this.gbxUsrInfo.Controls.Add(this.tbTel2);
			this.gbxUsrInfo.Controls.Add(this.tbTel1);
			this.gbxUsrInfo.Controls.Add(this.lblTel1);
			this.gbxUsrInfo.Controls.Add(this.tbResAddrs);
			this.gbxUsrInfo.Controls.Add(this.lblResAddrs);
			this.gbxUsrInfo.Controls.Add(this.tbEmail1);
			this.gbxUsrInfo.Controls.Add(this.lblEmail1);
			this.gbxUsrInfo.Controls.Add(this.tbQualfctn);
			this.gbxUsrInfo.Controls.Add(this.lblQualfctn);
			this.gbxUsrInfo.Controls.Add(this.tbDtBirth);
			this.gbxUsrInfo.Controls.Add(this.lblDtBirth);
			this.gbxUsrInfo.Controls.Add(this.tbDtJoing);
			this.gbxUsrInfo.Controls.Add(this.lblDtJoing);
			this.gbxUsrInfo.Controls.Add(this.tbStaffNm);
			this.gbxUsrInfo.Controls.Add(this.lblStaffNm);
			this.gbxUsrInfo.Controls.Add(this.tbStaffCd);
			this.gbxUsrInfo.Controls.Add(this.lblStaffCd);
			this.gbxUsrInfo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxUsrInfo.ForeColor = System.Drawing.Color.Blue;
			this.gbxUsrInfo.Location = new System.Drawing.Point(8, 5);
			this.gbxUsrInfo.Name = "gbxUsrInfo";
			this.gbxUsrInfo.Size = new System.Drawing.Size(752, 198);
			this.gbxUsrInfo.TabIndex = 30;
			this.gbxUsrInfo.TabStop = false;
			this.gbxUsrInfo.Text = "| User Informations |";
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnDelete.Location = new System.Drawing.Point(656, 160);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 21;
			this.btnDelete.Text = "Delete";
			// 
			// cmbSelectUsr
			// 
			this.cmbSelectUsr.BackColor = System.Drawing.SystemColors.Info;
			this.cmbSelectUsr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSelectUsr.DropDownWidth = 200;
			this.cmbSelectUsr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbSelectUsr.Location = new System.Drawing.Point(96, 27);
			this.cmbSelectUsr.Name = "cmbSelectUsr";
			this.cmbSelectUsr.Size = new System.Drawing.Size(100, 21);
			this.cmbSelectUsr.TabIndex = 1;
			// 
			// tbPassword
			// 
			this.tbPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPassword.Location = new System.Drawing.Point(96, 170);
			this.tbPassword.MaxLength = 10;
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new System.Drawing.Size(100, 21);
			this.tbPassword.TabIndex = 11;
			// 
			// tbResAddrs
			// 
			this.tbResAddrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbResAddrs.Location = new System.Drawing.Point(312, 78);
			this.tbResAddrs.MaxLength = 140;
			this.tbResAddrs.Multiline = true;
			this.tbResAddrs.Name = "tbResAddrs";
			this.tbResAddrs.Size = new System.Drawing.Size(320, 52);
			this.tbResAddrs.TabIndex = 5;
			// 
			// lblResAddrs
			// 
			this.lblResAddrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResAddrs.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblResAddrs.Location = new System.Drawing.Point(232, 82);
			this.lblResAddrs.Name = "lblResAddrs";
			this.lblResAddrs.Size = new System.Drawing.Size(57, 14);
			this.lblResAddrs.TabIndex = 12;
			this.lblResAddrs.Text = "Address";
			// 
			// tbEmail1
			// 
			this.tbEmail1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbEmail1.Location = new System.Drawing.Point(312, 168);
			this.tbEmail1.MaxLength = 50;
			this.tbEmail1.Name = "tbEmail1";
			this.tbEmail1.Size = new System.Drawing.Size(320, 21);
			this.tbEmail1.TabIndex = 10;
			// 
			// tbQualfctn
			// 
			this.tbQualfctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbQualfctn.Location = new System.Drawing.Point(96, 84);
			this.tbQualfctn.MaxLength = 20;
			this.tbQualfctn.Name = "tbQualfctn";
			this.tbQualfctn.Size = new System.Drawing.Size(100, 21);
			this.tbQualfctn.TabIndex = 4;
			// 
			// lblQualfctn
			// 
			this.lblQualfctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQualfctn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQualfctn.Location = new System.Drawing.Point(8, 88);
			this.lblQualfctn.Name = "lblQualfctn";
			this.lblQualfctn.Size = new System.Drawing.Size(87, 15);
			this.lblQualfctn.TabIndex = 8;
			this.lblQualfctn.Text = "Qualification";
			// 
			// tbDtBirth
			// 
			this.tbDtBirth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbDtBirth.Location = new System.Drawing.Point(96, 140);
			this.tbDtBirth.MaxLength = 10;
			this.tbDtBirth.Name = "tbDtBirth";
			this.tbDtBirth.Size = new System.Drawing.Size(100, 21);
			this.tbDtBirth.TabIndex = 7;
			this.tbDtBirth.Text = "dd/mm/yyyy";
			// 
			// lblStaffNm
			// 
			this.lblStaffNm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStaffNm.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStaffNm.Location = new System.Drawing.Point(232, 54);
			this.lblStaffNm.Name = "lblStaffNm";
			this.lblStaffNm.Size = new System.Drawing.Size(76, 13);
			this.lblStaffNm.TabIndex = 2;
			this.lblStaffNm.Text = "User Name";
			// 
			// tbStaffCd
			// 
			this.tbStaffCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbStaffCd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbStaffCd.Location = new System.Drawing.Point(96, 55);
			this.tbStaffCd.MaxLength = 7;
			this.tbStaffCd.Name = "tbStaffCd";
			this.tbStaffCd.Size = new System.Drawing.Size(100, 21);
			this.tbStaffCd.TabIndex = 2;
			// 
			// cbxUserPara
			// 
			this.cbxUserPara.Location = new System.Drawing.Point(136, 368);
			this.cbxUserPara.Name = "cbxUserPara";
			this.cbxUserPara.Size = new System.Drawing.Size(112, 13);
			this.cbxUserPara.TabIndex = 28;
			this.cbxUserPara.Text = "User Parameter";
			// 
			// cbxChallan
			// 
			this.cbxChallan.Location = new System.Drawing.Point(544, 344);
			this.cbxChallan.Name = "cbxChallan";
			this.cbxChallan.Size = new System.Drawing.Size(68, 13);
			this.cbxChallan.TabIndex = 24;
			this.cbxChallan.Text = "Challan";
			// 
			// cbxAnnexReports
			// 
			this.cbxAnnexReports.Location = new System.Drawing.Point(544, 296);
			this.cbxAnnexReports.Name = "cbxAnnexReports";
			this.cbxAnnexReports.Size = new System.Drawing.Size(180, 14);
			this.cbxAnnexReports.TabIndex = 22;
			this.cbxAnnexReports.Text = "St. of Income && IT Returns";
			// 
			// cbxOtherForms
			// 
			this.cbxOtherForms.Location = new System.Drawing.Point(544, 248);
			this.cbxOtherForms.Name = "cbxOtherForms";
			this.cbxOtherForms.Size = new System.Drawing.Size(96, 14);
			this.cbxOtherForms.TabIndex = 19;
			this.cbxOtherForms.Text = "Other Forms";
			// 
			// cbxBillingCo
			// 
			this.cbxBillingCo.Location = new System.Drawing.Point(136, 344);
			this.cbxBillingCo.Name = "cbxBillingCo";
			this.cbxBillingCo.Size = new System.Drawing.Size(120, 15);
			this.cbxBillingCo.TabIndex = 18;
			this.cbxBillingCo.Text = "Billing Co Master";
			// 
			// lblAnnexPerms
			// 
			this.lblAnnexPerms.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAnnexPerms.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblAnnexPerms.Location = new System.Drawing.Point(344, 227);
			this.lblAnnexPerms.Name = "lblAnnexPerms";
			this.lblAnnexPerms.Size = new System.Drawing.Size(128, 14);
			this.lblAnnexPerms.TabIndex = 16;
			this.lblAnnexPerms.Text = "Annexure  Modules";
			this.lblAnnexPerms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxBasicAnx
			// 
			this.cbxBasicAnx.Location = new System.Drawing.Point(344, 248);
			this.cbxBasicAnx.Name = "cbxBasicAnx";
			this.cbxBasicAnx.Size = new System.Drawing.Size(121, 15);
			this.cbxBasicAnx.TabIndex = 15;
			this.cbxBasicAnx.Text = "Basic Annexures";
			// 
			// cbxPartic
			// 
			this.cbxPartic.Location = new System.Drawing.Point(136, 320);
			this.cbxPartic.Name = "cbxPartic";
			this.cbxPartic.Size = new System.Drawing.Size(161, 14);
			this.cbxPartic.TabIndex = 14;
			this.cbxPartic.Text = "Particulars  && AO-Notes";
			// 
			// cbxClient
			// 
			this.cbxClient.Location = new System.Drawing.Point(136, 272);
			this.cbxClient.Name = "cbxClient";
			this.cbxClient.Size = new System.Drawing.Size(72, 14);
			this.cbxClient.TabIndex = 12;
			this.cbxClient.Text = "Client";
			// 
			// cbxGroup
			// 
			this.cbxGroup.Location = new System.Drawing.Point(136, 248);
			this.cbxGroup.Name = "cbxGroup";
			this.cbxGroup.Size = new System.Drawing.Size(72, 14);
			this.cbxGroup.TabIndex = 8;
			this.cbxGroup.Text = "Group";
			// 
			// labelModulePermissions
			// 
			this.labelModulePermissions.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelModulePermissions.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labelModulePermissions.Location = new System.Drawing.Point(136, 227);
			this.labelModulePermissions.Name = "labelModulePermissions";
			this.labelModulePermissions.Size = new System.Drawing.Size(108, 14);
			this.labelModulePermissions.TabIndex = 7;
			this.labelModulePermissions.Text = "Master  Modules";
			this.labelModulePermissions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxDelete
			// 
			this.cbxDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxDelete.Location = new System.Drawing.Point(16, 320);
			this.cbxDelete.Name = "cbxDelete";
			this.cbxDelete.Size = new System.Drawing.Size(72, 16);
			this.cbxDelete.TabIndex = 6;
			this.cbxDelete.Text = "Delete";
			// 
			// cbxUpdate
			// 
			this.cbxUpdate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxUpdate.Location = new System.Drawing.Point(16, 296);
			this.cbxUpdate.Name = "cbxUpdate";
			this.cbxUpdate.Size = new System.Drawing.Size(72, 16);
			this.cbxUpdate.TabIndex = 5;
			this.cbxUpdate.Text = "Modify";
			// 
			// lblServer
			// 
			this.lblServer.BackColor = System.Drawing.Color.LemonChiffon;
			this.lblServer.Font = new System.Drawing.Font("Lucida Sans Unicode", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServer.Location = new System.Drawing.Point(712, 0);
			this.lblServer.Name = "lblServer";
			this.lblServer.Size = new System.Drawing.Size(80, 55);
			this.lblServer.TabIndex = 13;
			this.lblServer.Text = "Ass. Year 0000-00";
			this.lblServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbxCsLogo
			// 
			this.pbxCsLogo.BackColor = System.Drawing.Color.White;
			this.pbxCsLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbxCsLogo.Location = new System.Drawing.Point(16, 8);
			this.pbxCsLogo.Name = "pbxCsLogo";
			this.pbxCsLogo.Size = new System.Drawing.Size(136, 124);
			this.pbxCsLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbxCsLogo.TabIndex = 14;
			this.pbxCsLogo.TabStop = false;
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.welcomePage);
			this.tabControl.Controls.Add(this.tpUtils);
			this.tabControl.Controls.Add(this.accessPage);
			this.tabControl.Controls.Add(this.monitorPage);
			this.tabControl.Controls.Add(this.tpLicnseAgrmnt);
			this.tabControl.Controls.Add(this.tpHelpPage);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(8, 56);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(776, 472);
			this.tabControl.TabIndex = 1;
			// 
			// welcomePage
			// 
			this.welcomePage.BackColor = System.Drawing.Color.PapayaWhip;
			this.welcomePage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.welcomePage.Controls.Add(this.pnlCsWall);
			this.welcomePage.Controls.Add(this.gbxBackup);
			this.welcomePage.Controls.Add(this.gbxAChngPwd);
			this.welcomePage.Controls.Add(this.gbxALogin);
			this.welcomePage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.welcomePage.Location = new System.Drawing.Point(4, 25);
			this.welcomePage.Name = "welcomePage";
			this.welcomePage.Size = new System.Drawing.Size(768, 443);
			this.welcomePage.TabIndex = 0;
			this.welcomePage.Text = "Welcome";
			this.welcomePage.ToolTipText = "Welcome  To  CyraVel";
			// 
			// pnlCsWall
			// 
			this.pnlCsWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCsWall.Controls.Add(this.pbxCsLogo);
			this.pnlCsWall.Controls.Add(this.lblLine);
			this.pnlCsWall.Controls.Add(this.lblCsEmail);
			this.pnlCsWall.Controls.Add(this.lblCsAddrs);
			this.pnlCsWall.Controls.Add(this.lblCS);
			this.pnlCsWall.Controls.Add(this.lblCyravel);
			this.pnlCsWall.Controls.Add(this.gbxSIPAddrs);
			this.pnlCsWall.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlCsWall.Location = new System.Drawing.Point(241, 4);
			this.pnlCsWall.Name = "pnlCsWall";
			this.pnlCsWall.Size = new System.Drawing.Size(520, 433);
			this.pnlCsWall.TabIndex = 33;
			// 
			// lblCsAddrs
			// 
			this.lblCsAddrs.BackColor = System.Drawing.Color.Transparent;
			this.lblCsAddrs.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCsAddrs.ForeColor = System.Drawing.Color.Chocolate;
			this.lblCsAddrs.Location = new System.Drawing.Point(125, 264);
			this.lblCsAddrs.Name = "lblCsAddrs";
			this.lblCsAddrs.Size = new System.Drawing.Size(296, 112);
			this.lblCsAddrs.TabIndex = 4;
			this.lblCsAddrs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCS
			// 
			this.lblCS.BackColor = System.Drawing.Color.Transparent;
			this.lblCS.Font = new System.Drawing.Font("Andale Mono", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCS.Location = new System.Drawing.Point(94, 223);
			this.lblCS.Name = "lblCS";
			this.lblCS.Size = new System.Drawing.Size(363, 22);
			this.lblCS.TabIndex = 3;
			this.lblCS.Text = "C o n t o s o   W o r k s";
			this.lblCS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCyravel
			// 
			this.lblCyravel.BackColor = System.Drawing.Color.Transparent;
			this.lblCyravel.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCyravel.Location = new System.Drawing.Point(72, 162);
			this.lblCyravel.Name = "lblCyravel";
			this.lblCyravel.Size = new System.Drawing.Size(383, 46);
			this.lblCyravel.TabIndex = 1;
			this.lblCyravel.Text = "CYRAVEL";
			this.lblCyravel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// gbxAChngPwd
			// 
			this.gbxAChngPwd.BackColor = System.Drawing.Color.Moccasin;
			this.gbxAChngPwd.Controls.Add(this.lblNewPwd);
			this.gbxAChngPwd.Controls.Add(this.lblCnfrmPwd);
			this.gbxAChngPwd.Controls.Add(this.btnAChangePwd);
			this.gbxAChngPwd.Controls.Add(this.tbNewPwd);
			this.gbxAChngPwd.Controls.Add(this.tbCnfrmPwd);
			this.gbxAChngPwd.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxAChngPwd.ForeColor = System.Drawing.Color.Blue;
			this.gbxAChngPwd.Location = new System.Drawing.Point(14, 150);
			this.gbxAChngPwd.Name = "gbxAChngPwd";
			this.gbxAChngPwd.Size = new System.Drawing.Size(208, 152);
			this.gbxAChngPwd.TabIndex = 5;
			this.gbxAChngPwd.TabStop = false;
			this.gbxAChngPwd.Text = "Change Admin's  Password";
			// 
			// tbNewPwd
			// 
			this.tbNewPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbNewPwd.Location = new System.Drawing.Point(24, 44);
			this.tbNewPwd.Name = "tbNewPwd";
			this.tbNewPwd.PasswordChar = '*';
			this.tbNewPwd.Size = new System.Drawing.Size(144, 21);
			this.tbNewPwd.TabIndex = 3;
			// 
			// tpUtils
			// 
			this.tpUtils.BackColor = System.Drawing.Color.PapayaWhip;
			this.tpUtils.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpUtils.Controls.Add(this.gbxRestoreSingle);
			this.tpUtils.Controls.Add(this.gbxBackupSingle);
			this.tpUtils.Controls.Add(this.gbxMigrate);
			this.tpUtils.Controls.Add(this.gbxChangeFileNo);
			this.tpUtils.Controls.Add(this.gbxCCodeLock);
			this.tpUtils.Controls.Add(this.gbxRestore);
			this.tpUtils.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tpUtils.Location = new System.Drawing.Point(4, 25);
			this.tpUtils.Name = "tpUtils";
			this.tpUtils.Size = new System.Drawing.Size(768, 443);
			this.tpUtils.TabIndex = 5;
			this.tpUtils.Text = "Utilities";
			this.tpUtils.ToolTipText = "Backup, Restore Etc..";
			// 
			// gbxBackupSingle
			// 
			this.gbxBackupSingle.BackColor = System.Drawing.Color.Wheat;
			this.gbxBackupSingle.Controls.Add(this.btnBackupSingle);
			this.gbxBackupSingle.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxBackupSingle.ForeColor = System.Drawing.Color.Blue;
			this.gbxBackupSingle.Location = new System.Drawing.Point(610, 127);
			this.gbxBackupSingle.Name = "gbxBackupSingle";
			this.gbxBackupSingle.Size = new System.Drawing.Size(136, 72);
			this.gbxBackupSingle.TabIndex = 19;
			this.gbxBackupSingle.TabStop = false;
			this.gbxBackupSingle.Text = "Backup File #";
			// 
			// btnBackupSingle
			// 
			this.btnBackupSingle.BackColor = System.Drawing.Color.Tan;
			this.btnBackupSingle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBackupSingle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnBackupSingle.Location = new System.Drawing.Point(32, 32);
			this.btnBackupSingle.Name = "btnBackupSingle";
			this.btnBackupSingle.Size = new System.Drawing.Size(75, 23);
			this.btnBackupSingle.TabIndex = 0;
			this.btnBackupSingle.Text = "Back-Up";
			this.btnBackupSingle.UseVisualStyleBackColor = false;
			// 
			// gbxMigrate
			// 
			this.gbxMigrate.BackColor = System.Drawing.Color.Wheat;
			this.gbxMigrate.Controls.Add(this.btnMigrate);
			this.gbxMigrate.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxMigrate.ForeColor = System.Drawing.Color.Blue;
			this.gbxMigrate.Location = new System.Drawing.Point(24, 331);
			this.gbxMigrate.Name = "gbxMigrate";
			this.gbxMigrate.Size = new System.Drawing.Size(136, 72);
			this.gbxMigrate.TabIndex = 18;
			this.gbxMigrate.TabStop = false;
			this.gbxMigrate.Text = "DOS Migration";
			// 
			// gbxChangeFileNo
			// 
			this.gbxChangeFileNo.BackColor = System.Drawing.Color.Wheat;
			this.gbxChangeFileNo.Controls.Add(this.btnChangeFileNo);
			this.gbxChangeFileNo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxChangeFileNo.ForeColor = System.Drawing.Color.Blue;
			this.gbxChangeFileNo.Location = new System.Drawing.Point(24, 229);
			this.gbxChangeFileNo.Name = "gbxChangeFileNo";
			this.gbxChangeFileNo.Size = new System.Drawing.Size(136, 72);
			this.gbxChangeFileNo.TabIndex = 17;
			this.gbxChangeFileNo.TabStop = false;
			this.gbxChangeFileNo.Text = "Alter File #";
			// 
			// btnChangeFileNo
			// 
			this.btnChangeFileNo.BackColor = System.Drawing.Color.Tan;
			this.btnChangeFileNo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChangeFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnChangeFileNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnChangeFileNo.Location = new System.Drawing.Point(32, 32);
			this.btnChangeFileNo.Name = "btnChangeFileNo";
			this.btnChangeFileNo.Size = new System.Drawing.Size(72, 23);
			this.btnChangeFileNo.TabIndex = 0;
			this.btnChangeFileNo.Text = "Alter";
			this.btnChangeFileNo.UseVisualStyleBackColor = false;
			// 
			// ctxServer
			// 
			this.ctxServer.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.ctxServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ctxServer.ForeColor = System.Drawing.Color.Yellow;
			this.ctxServer.Location = new System.Drawing.Point(-1, 0);
			this.ctxServer.Name = "ctxServer";
			this.ctxServer.Size = new System.Drawing.Size(713, 55);
			this.ctxServer.TabIndex = 0;
			this.ctxServer.Text = "CyraVel  Server";
			this.ctxServer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// statusBar
			// 
			this.statusBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.statusBar.Location = new System.Drawing.Point(0, 525);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(792, 16);
			this.statusBar.TabIndex = 2;
			this.statusBar.Text = "Status :";
			// 
			// gbxRE2_PgOption
			// 
			this.gbxRE2_PgOption.BackColor = System.Drawing.Color.Bisque;
			this.gbxRE2_PgOption.Controls.Add(this.rbRE2_PgOptionOdd);
			this.gbxRE2_PgOption.Controls.Add(this.rbRE2_PgOptionEven);
			this.gbxRE2_PgOption.Controls.Add(this.rbRE2_PgOptionAll);
			this.gbxRE2_PgOption.Controls.Add(this.rbRE2_PgOptionMultiple);
			this.gbxRE2_PgOption.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline)));
			this.gbxRE2_PgOption.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.gbxRE2_PgOption.Location = new System.Drawing.Point(71, 44);
			this.gbxRE2_PgOption.Name = "gbxRE2_PgOption";
			this.gbxRE2_PgOption.Size = new System.Drawing.Size(133, 152);
			this.gbxRE2_PgOption.TabIndex = 13;
			this.gbxRE2_PgOption.TabStop = false;
			this.gbxRE2_PgOption.Text = "Select";
			// 
			// rbRE2_PgOptionOdd
			// 
			this.rbRE2_PgOptionOdd.AutoSize = true;
			this.rbRE2_PgOptionOdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.rbRE2_PgOptionOdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbRE2_PgOptionOdd.Location = new System.Drawing.Point(8, 122);
			this.rbRE2_PgOptionOdd.Name = "rbRE2_PgOptionOdd";
			this.rbRE2_PgOptionOdd.Size = new System.Drawing.Size(93, 17);
			this.rbRE2_PgOptionOdd.TabIndex = 3;
			this.rbRE2_PgOptionOdd.Text = "Odd Pages";
			// 
			// rbRE2_PgOptionEven
			// 
			this.rbRE2_PgOptionEven.AutoSize = true;
			this.rbRE2_PgOptionEven.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.rbRE2_PgOptionEven.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbRE2_PgOptionEven.Location = new System.Drawing.Point(8, 94);
			this.rbRE2_PgOptionEven.Name = "rbRE2_PgOptionEven";
			this.rbRE2_PgOptionEven.Size = new System.Drawing.Size(100, 17);
			this.rbRE2_PgOptionEven.TabIndex = 2;
			this.rbRE2_PgOptionEven.Text = "Even Pages";
			// 
			// rbRE2_PgOptionAll
			// 
			this.rbRE2_PgOptionAll.AutoSize = true;
			this.rbRE2_PgOptionAll.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.rbRE2_PgOptionAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbRE2_PgOptionAll.Location = new System.Drawing.Point(8, 63);
			this.rbRE2_PgOptionAll.Name = "rbRE2_PgOptionAll";
			this.rbRE2_PgOptionAll.Size = new System.Drawing.Size(85, 17);
			this.rbRE2_PgOptionAll.TabIndex = 1;
			this.rbRE2_PgOptionAll.Text = "All Pages";
			// 
			// rbRE2_PgOptionMultiple
			// 
			this.rbRE2_PgOptionMultiple.AutoSize = true;
			this.rbRE2_PgOptionMultiple.Checked = true;
			this.rbRE2_PgOptionMultiple.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.rbRE2_PgOptionMultiple.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbRE2_PgOptionMultiple.Location = new System.Drawing.Point(8, 32);
			this.rbRE2_PgOptionMultiple.Name = "rbRE2_PgOptionMultiple";
			this.rbRE2_PgOptionMultiple.Size = new System.Drawing.Size(119, 17);
			this.rbRE2_PgOptionMultiple.TabIndex = 0;
			this.rbRE2_PgOptionMultiple.TabStop = true;
			this.rbRE2_PgOptionMultiple.Text = "Multiple Pages";
			// 
			// gbxRE2_PgNo
			// 
			this.gbxRE2_PgNo.BackColor = System.Drawing.Color.Linen;
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo17);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo16);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo15);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo14);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo13);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo12);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo2);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo11);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo10);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo9);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo8);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo7);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo6);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo5);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo4);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNo3);
			this.gbxRE2_PgNo.Controls.Add(this.cbxRE2_PgNoAck);
			this.gbxRE2_PgNo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
			| System.Drawing.FontStyle.Underline)));
			this.gbxRE2_PgNo.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.gbxRE2_PgNo.Location = new System.Drawing.Point(295, 102);
			this.gbxRE2_PgNo.Name = "gbxRE2_PgNo";
			this.gbxRE2_PgNo.Size = new System.Drawing.Size(176, 253);
			this.gbxRE2_PgNo.TabIndex = 14;
			this.gbxRE2_PgNo.TabStop = false;
			this.gbxRE2_PgNo.Text = "Page Numbers";
			// 
			// cbxRE2_PgNo11
			// 
			this.cbxRE2_PgNo11.AutoSize = true;
			this.cbxRE2_PgNo11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo11.Location = new System.Drawing.Point(109, 54);
			this.cbxRE2_PgNo11.Name = "cbxRE2_PgNo11";
			this.cbxRE2_PgNo11.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo11.TabIndex = 10;
			this.cbxRE2_PgNo11.Text = " 11";
			// 
			// cbxRE2_PgNo10
			// 
			this.cbxRE2_PgNo10.AutoSize = true;
			this.cbxRE2_PgNo10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo10.Location = new System.Drawing.Point(28, 231);
			this.cbxRE2_PgNo10.Name = "cbxRE2_PgNo10";
			this.cbxRE2_PgNo10.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo10.TabIndex = 9;
			this.cbxRE2_PgNo10.Text = " 10";
			// 
			// cbxRE2_PgNo9
			// 
			this.cbxRE2_PgNo9.AutoSize = true;
			this.cbxRE2_PgNo9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo9.Location = new System.Drawing.Point(28, 209);
			this.cbxRE2_PgNo9.Name = "cbxRE2_PgNo9";
			this.cbxRE2_PgNo9.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo9.TabIndex = 8;
			this.cbxRE2_PgNo9.Text = " 9";
			// 
			// cbxRE2_PgNo8
			// 
			this.cbxRE2_PgNo8.AutoSize = true;
			this.cbxRE2_PgNo8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo8.Location = new System.Drawing.Point(28, 187);
			this.cbxRE2_PgNo8.Name = "cbxRE2_PgNo8";
			this.cbxRE2_PgNo8.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo8.TabIndex = 7;
			this.cbxRE2_PgNo8.Text = " 8";
			// 
			// cbxRE2_PgNo7
			// 
			this.cbxRE2_PgNo7.AutoSize = true;
			this.cbxRE2_PgNo7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo7.Location = new System.Drawing.Point(28, 165);
			this.cbxRE2_PgNo7.Name = "cbxRE2_PgNo7";
			this.cbxRE2_PgNo7.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo7.TabIndex = 6;
			this.cbxRE2_PgNo7.Text = " 7";
			// 
			// cbxRE2_PgNo6
			// 
			this.cbxRE2_PgNo6.AutoSize = true;
			this.cbxRE2_PgNo6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo6.Location = new System.Drawing.Point(28, 142);
			this.cbxRE2_PgNo6.Name = "cbxRE2_PgNo6";
			this.cbxRE2_PgNo6.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo6.TabIndex = 5;
			this.cbxRE2_PgNo6.Text = " 6";
			// 
			// cbxRE2_PgNo5
			// 
			this.cbxRE2_PgNo5.AutoSize = true;
			this.cbxRE2_PgNo5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo5.Location = new System.Drawing.Point(28, 120);
			this.cbxRE2_PgNo5.Name = "cbxRE2_PgNo5";
			this.cbxRE2_PgNo5.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo5.TabIndex = 4;
			this.cbxRE2_PgNo5.Text = " 5";
			// 
			// cbxRE2_PgNo4
			// 
			this.cbxRE2_PgNo4.AutoSize = true;
			this.cbxRE2_PgNo4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo4.Location = new System.Drawing.Point(28, 97);
			this.cbxRE2_PgNo4.Name = "cbxRE2_PgNo4";
			this.cbxRE2_PgNo4.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo4.TabIndex = 3;
			this.cbxRE2_PgNo4.Text = " 4";
			// 
			// cbxRE2_PgNo3
			// 
			this.cbxRE2_PgNo3.AutoSize = true;
			this.cbxRE2_PgNo3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo3.Location = new System.Drawing.Point(28, 74);
			this.cbxRE2_PgNo3.Name = "cbxRE2_PgNo3";
			this.cbxRE2_PgNo3.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo3.TabIndex = 2;
			this.cbxRE2_PgNo3.Text = " 3";
			// 
			// cbxRE2_PgNoAck
			// 
			this.cbxRE2_PgNoAck.AutoSize = true;
			this.cbxRE2_PgNoAck.Checked = true;
			this.cbxRE2_PgNoAck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxRE2_PgNoAck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNoAck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNoAck.Location = new System.Drawing.Point(28, 27);
			this.cbxRE2_PgNoAck.Name = "cbxRE2_PgNoAck";
			this.cbxRE2_PgNoAck.Size = new System.Drawing.Size(145, 17);
			this.cbxRE2_PgNoAck.TabIndex = 0;
			this.cbxRE2_PgNoAck.Text = "Acknowledgement";
			// 
			// cbxRE2_PgNo2
			// 
			this.cbxRE2_PgNo2.AutoSize = true;
			this.cbxRE2_PgNo2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo2.Location = new System.Drawing.Point(28, 51);
			this.cbxRE2_PgNo2.Name = "cbxRE2_PgNo2";
			this.cbxRE2_PgNo2.Size = new System.Drawing.Size(38, 17);
			this.cbxRE2_PgNo2.TabIndex = 1;
			this.cbxRE2_PgNo2.Text = " 2";
			// 
			// cbxRE2_PgNo12
			// 
			this.cbxRE2_PgNo12.AutoSize = true;
			this.cbxRE2_PgNo12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo12.Location = new System.Drawing.Point(109, 77);
			this.cbxRE2_PgNo12.Name = "cbxRE2_PgNo12";
			this.cbxRE2_PgNo12.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo12.TabIndex = 11;
			this.cbxRE2_PgNo12.Text = " 12";
			// 
			// cbxRE2_PgNo13
			// 
			this.cbxRE2_PgNo13.AutoSize = true;
			this.cbxRE2_PgNo13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo13.Location = new System.Drawing.Point(109, 100);
			this.cbxRE2_PgNo13.Name = "cbxRE2_PgNo13";
			this.cbxRE2_PgNo13.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo13.TabIndex = 12;
			this.cbxRE2_PgNo13.Text = " 13";
			// 
			// cbxRE2_PgNo14
			// 
			this.cbxRE2_PgNo14.AutoSize = true;
			this.cbxRE2_PgNo14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo14.Location = new System.Drawing.Point(109, 123);
			this.cbxRE2_PgNo14.Name = "cbxRE2_PgNo14";
			this.cbxRE2_PgNo14.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo14.TabIndex = 13;
			this.cbxRE2_PgNo14.Text = " 14";
			// 
			// cbxRE2_PgNo15
			// 
			this.cbxRE2_PgNo15.AutoSize = true;
			this.cbxRE2_PgNo15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo15.Location = new System.Drawing.Point(109, 146);
			this.cbxRE2_PgNo15.Name = "cbxRE2_PgNo15";
			this.cbxRE2_PgNo15.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo15.TabIndex = 14;
			this.cbxRE2_PgNo15.Text = " 15";
			// 
			// cbxRE2_PgNo16
			// 
			this.cbxRE2_PgNo16.AutoSize = true;
			this.cbxRE2_PgNo16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo16.Location = new System.Drawing.Point(109, 169);
			this.cbxRE2_PgNo16.Name = "cbxRE2_PgNo16";
			this.cbxRE2_PgNo16.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo16.TabIndex = 15;
			this.cbxRE2_PgNo16.Text = " 16";
			// 
			// cbxRE2_PgNo17
			// 
			this.cbxRE2_PgNo17.AutoSize = true;
			this.cbxRE2_PgNo17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.cbxRE2_PgNo17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbxRE2_PgNo17.Location = new System.Drawing.Point(109, 192);
			this.cbxRE2_PgNo17.Name = "cbxRE2_PgNo17";
			this.cbxRE2_PgNo17.Size = new System.Drawing.Size(46, 17);
			this.cbxRE2_PgNo17.TabIndex = 16;
			this.cbxRE2_PgNo17.Text = " 17";
			// 
			// FormToDelete
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.ClientSize = new System.Drawing.Size(792, 541);
			this.Controls.Add(this.ctxServer);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.lblServer);
			this.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.MaximumSize = new System.Drawing.Size(800, 575);
			this.MinimumSize = new System.Drawing.Size(800, 575);
			this.Name = "FormToDelete";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Contoso  Works";
			this.gbxBackup.ResumeLayout(false);
			this.gbxRestoreSingle.ResumeLayout(false);
			this.tpHelpPage.ResumeLayout(false);
			this.gbxSIPAddrs.ResumeLayout(false);
			this.gbxRestore.ResumeLayout(false);
			this.gbxCCodeLock.ResumeLayout(false);
			this.monitorPage.ResumeLayout(false);
			this.gbxSssnHstry.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgSessionSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgActiveSessions)).EndInit();
			this.gbxALogin.ResumeLayout(false);
			this.gbxALogin.PerformLayout();
			this.accessPage.ResumeLayout(false);
			this.gbxUsrInfo.ResumeLayout(false);
			this.gbxUsrInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxCsLogo)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.welcomePage.ResumeLayout(false);
			this.pnlCsWall.ResumeLayout(false);
			this.gbxAChngPwd.ResumeLayout(false);
			this.gbxAChngPwd.PerformLayout();
			this.tpUtils.ResumeLayout(false);
			this.gbxBackupSingle.ResumeLayout(false);
			this.gbxMigrate.ResumeLayout(false);
			this.gbxChangeFileNo.ResumeLayout(false);
			this.gbxRE2_PgOption.ResumeLayout(false);
			this.gbxRE2_PgOption.PerformLayout();
			this.gbxRE2_PgNo.ResumeLayout(false);
			this.gbxRE2_PgNo.PerformLayout();
			this.ResumeLayout(false);
		}

		#region Constructor & Disposer
		/// <summary>
		/// Constructor, Initialising Controls
		/// </summary>
		public FormToDelete()
		{
			// Every control field is null until this call returns, so no member may touch them
			// earlier.
			InitializeComponent();
		}

		/// <summary>
        /// Disposing the Components
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			// Only true when called through Dispose(); the finalizer path passes false and must
			// not touch other managed objects.
			if( disposing )
			{
				if (components != null) 
				{
					// Disposes whatever components were registered in the container.
					components.Dispose();
				}
			}
			// Always runs, so the form's window handle and child controls are released on both
			// paths.
			base.Dispose( disposing );
		}
		#endregion
	}
}
