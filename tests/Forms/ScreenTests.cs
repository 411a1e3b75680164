/*
 * Drives the program's screens and its report manager against a running server, as a user would,
 * and checks what the server then holds or what a report prints. ScreenClient acts as the
 * program's client object: it passes data calls to a Client connection and opens screens through
 * the program's MdiGuiManager inside its own MDI window. It records in Handled any exception a
 * screen reports, rather than showing it. Most tests log in as the administrator, make a client
 * file of their own with NewClient, open a screen through Open, type into boxes or grid cells,
 * press buttons through Click and read back through the data manager. WinForms timers answer the
 * modal message boxes, file boxes and report dialogs: their ticks run on the UI thread inside the
 * dialog's own message loop while the click that opened it still waits.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.Forms;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	/// <summary>
	/// The client as the screens see it: the data manager talking to the server stand-in, and the
	/// program's MdiGuiManager over an MDI window, which opens the screens.
	/// </summary>
	internal class ScreenClient : iClientInterface, IDisposable
	{
		/// <summary>
		/// The connection every data call goes through: DataManager, ServerConn and CurrentClient
		/// all pass to it, so the file NewClient makes current is the one the screens open on.
		/// </summary>
		private readonly Client mServerClient;
		private readonly Form mMdi = new Form();
		/// <summary>
		/// The program's own GUI manager, so screens are loaded the way the program loads them.
		/// </summary>
		private readonly MdiGuiManager mGuiMngr;
		private readonly GeneralReportManager mRepManager;
		/// <summary>
		/// Set only by HandleException and never cleared, so it holds the latest exception any
		/// screen reported on this client; tests assert it null after each step.
		/// </summary>
		public Exception Handled;

		/// <summary>
		/// The administrator's password is reset first, so every test can log in with cAdminPwd
		/// whatever an earlier test did to it.
		/// </summary>
		public ScreenClient(string pUri) {
			mServerClient = new Client(pUri);
			mServerClient.Data.ResetAdminPwd();
			mMdi.IsMdiContainer = true;
			// The GUI manager is given a fresh menu item and status labels to write to; the menu
			// item is kept in LoginMenuItem so the login test can read the Login or Logout text it
			// is given.
			MdiGuiManagerData lData = new MdiGuiManagerData(mMdi);
			lData.LoginMenuItem = new ToolStripMenuItem();
			lData.UserStatus = new ToolStripStatusLabel();
			lData.FileStatus = new ToolStripStatusLabel();
			lData.GenStatus = new ToolStripStatusLabel();
			// The splash panel is placed on the MDI window, like any other control the manager
			// works with.
			lData.SplashScreen = new Panel();
			mMdi.Controls.Add(lData.SplashScreen);
			mGuiMngr = new MdiGuiManager(this, lData);
			// Both report directories are the system's temporary folder, so report files are
			// written there.
			mRepManager = new GeneralReportManager(new DirectoryInfo(Path.GetTempPath()), new DirectoryInfo(Path.GetTempPath()), this);
			LoginMenuItem = lData.LoginMenuItem;
			// Shown so that screens loaded as its MDI children are created, can take focus and
			// appear in Application.OpenForms.
			mMdi.Show();
		}

		public readonly ToolStripMenuItem LoginMenuItem;
		/// <summary>
		/// Each interface member passes to the connection or the GUI and report managers built
		/// above; ClientProps gives null, and the settings test builds its own.
		/// </summary>
		public iClientDataManager DataManager { get { return mServerClient.Data; } }
		public iClientGuiManager GuiManager { get { return mGuiMngr; } }
		public iClientReportManager RepManager { get { return mRepManager; } }
		public ClientProps ClientProps { get { return null; } }
		public iServerConnectivity ServerConn { get { return mServerClient; } }
		public Mst_Cly_Off CurrentClient { get { return mServerClient.CurrentClient; } set { mServerClient.CurrentClient = value; } }
		/// <summary>
		/// Records the exception instead of showing a dialog, so a failing step never blocks the
		/// test on a box and can be checked afterwards.
		/// </summary>
		public void HandleException(Exception pExc) { Handled = pExc; }
		public void LoginSuccess() { }
		public void Logout() { }

		/// <summary>Opens the screen as the program does and lets it come up.</summary>
		public T Open<T>(T pForm) where T : Form {
			// DoEvents runs the messages the load posted, so the screen has bound its data and
			// shown its controls before the caller looks for them.
			mGuiMngr.LoadAForm(pForm);
			Application.DoEvents();
			return pForm;
		}

		/// <summary>Clicks the screen's button; a message box it shows is answered OK.</summary>
		public static void Click(Form pForm, string pButton) {
			// A 200 ms WinForms timer ticks on this thread, including inside the modal loop of a
			// message box the click opens, so the box is closed while PerformClick still waits on
			// it.
			Timer lCloser = new Timer { Interval = 200 };
			lCloser.Tick += (s, e) => {
				// The open forms are copied first because closing one changes
				// Application.OpenForms during the loop; a form counts as a message box by its
				// type name alone.
				foreach (Form lOpen in Application.OpenForms.Cast<Form>().ToArray())
					if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close();
			};
			lCloser.Start();
			// The timer is stopped and disposed even if the click throws, so it cannot close
			// message boxes of later steps.
			try {
				// As a click does, the button takes the focus first (a grid left drops its blank line).
				Button lButton = (Button)pForm.Controls.Find(pButton, true)[0];
				lButton.Focus();
				lButton.PerformClick();
			} finally {
				lCloser.Stop();
				lCloser.Dispose();
			}
		}

		/// <summary>Runs pReport, answering the dialog on top OK (its Ok button, else its accept button) or closing
		/// it (the file list a file box opens), pOptions, if given, setting the first dialog's options first;
		/// gives the text of the report shown, which is closed.</summary>
		public static string ReportShown(Action pReport, Action<Form> pOptions = null) {
			// Stays null when no FrmRepoDisplay is ever on top during a tick.
			string lText = null;
			Timer lAnswer = new Timer { Interval = 200 };
			lAnswer.Tick += (s, e) => {
				// The last form in Application.OpenForms is taken as the one on top, the one most
				// recently opened that is still open.
				Form lOpen = Application.OpenForms[Application.OpenForms.Count - 1];
				Control[] lOk = lOpen.Controls.Find("btnOk", true);
				// A document format shows in the office-document view, every other in the text box.
				Control[] lOo = lOpen.Controls.Find("OoControl", true);
				// This tick fires while pReport is still running, so closing the display lets it
				// go on; the text comes from the first control inside the office view when there
				// is one, otherwise from tbTxtRep.
				if (lOpen is FrmRepoDisplay) { lText = (lOo.Length > 0 ? lOo[0].Controls[0] : lOpen.Controls.Find("tbTxtRep", true)[0]).Text; lOpen.Close(); }
				// Answered after this tick, so that a dialog the answer opens gets its own ticks.
				else if (lOpen.Modal) lOpen.BeginInvoke(new Action(() => {
					// pOptions is cleared after one use, so only the first modal dialog gets its
					// options set; later dialogs are only answered.
					if (pOptions != null) { pOptions(lOpen); pOptions = null; }
					if (lOk.Length > 0) ((Button)lOk[0]).PerformClick();
					else if (lOpen.AcceptButton != null) lOpen.AcceptButton.PerformClick();
					else lOpen.Close();
				}));
			};
			lAnswer.Start();
			try {
				// Runs on this thread; each dialog it shows runs a modal loop in which the timer's
				// ticks do the answering, so this call returns only once each dialog is answered
				// or closed.
				pReport();
			} finally {
				lAnswer.Stop();
				lAnswer.Dispose();
			}
			// When several report displays open in turn, only the text of the last one read is
			// returned.
			return lText;
		}

		/// <summary>Types pText into the grid's cell through its own editing, as a user does (a
		/// drop-down cell picks the item shown as pText), ends the edit and lets the grid settle.</summary>
		public static void Type(DataGridView pGrid, string pColumn, int pRow, string pText) {
			// The grid is focused first so the edit starts as it does from the keyboard;
			// BeginEdit(true) selects the cell's whole content, so pText replaces it rather than
			// adding to it.
			pGrid.Focus();
			pGrid.CurrentCell = pGrid[pColumn, pRow];
			pGrid.BeginEdit(true);
			ComboBox lCombo = pGrid.EditingControl as ComboBox;
			// FindStringExact gives -1 when no item shows exactly pText, which leaves the box with
			// nothing picked.
			if (lCombo != null) lCombo.SelectedIndex = lCombo.FindStringExact(pText);
			else pGrid.EditingControl.Text = pText;
			// Marking the cell dirty makes EndEdit commit the editing control's value into the
			// cell, and through it into the bound row, even where setting the value alone did not
			// mark the cell as changed.
			pGrid.NotifyCurrentCellDirty(true);
			pGrid.EndEdit();
			// Lets the grid handle the messages the commit posted before the caller's next step
			// reads it.
			Application.DoEvents();
		}

		/// <summary>
		/// Only the MDI window is disposed here; the Client connection is not.
		/// </summary>
		public void Dispose() {
			mMdi.Dispose();
		}
	}

	/// <summary>
	/// Shares the ServerFixture with the other classes of the "server" collection, and xUnit runs
	/// these tests one after another, never beside them.
	/// </summary>
	[Collection("server")]
	public class ScreenTests
	{
		private readonly ServerFixture mServer;

		public ScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>A new client file on the server, made the client being worked on.</summary>
		internal static void NewClient(ScreenClient pClient) {
			// A client file needs a group, so a TEST group is saved when the server has none; the
			// file takes the first group either way.
			if (pClient.DataManager.GroupsRetrieve().Groups.Length == 0)
				pClient.DataManager.GroupSave(new GroupInfo { Groups = new Mst_Cly_Group[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
			Mst_Cly_Off lFile = new Mst_Cly_Off();
			// Next(100000, 1000000) always gives six digits, so each code is "U" and six digits;
			// the random part keeps the files of different tests apart.
			lFile.Cust_Cd = "U" + new Random().Next(100000, 1000000);
			lFile.Cust_Nm = "Loss test";
			lFile.Grp_Id = pClient.DataManager.GroupsRetrieve().Groups[0].Grp_Id;
			lFile.Cust_Id = pClient.DataManager.ClientSave(lFile);
			// The file is read back from the server rather than kept as built, so CurrentClient
			// carries what the server stored, its personal part among it, which the Sex condition
			// test sets.
			pClient.CurrentClient = pClient.DataManager.ClientRetrieve(lFile.Cust_Id);
		}

		/// <summary>
		/// Sets Text directly: the focus doesn't move, so no Enter or Leave handling runs; the
		/// delete test raises OnLeave itself where it needs it.
		/// </summary>
		private static void Type(Form pForm, string pBox, string pText) {
			pForm.Controls.Find(pBox, true)[0].Text = pText;
		}

		/// <summary>Import CSV on the screen: the file box gets the file's name typed and Open; the
		/// message boxes get OK.</summary>
		private static void ImportCsv(Form pScreen, Timer pAnswer, string pFile) {
			// The handler joins the caller's timer and is neither removed nor stopped here, so it
			// keeps answering through the caller's next steps, Save included, until the caller
			// disposes the timer.
			pAnswer.Tick += (s, e) => {
				Form lOpen = Application.OpenForms[Application.OpenForms.Count - 1];
				// The file box is told apart by a drop-down combo among its direct controls, its
				// file name box; a message box has none and is closed instead.
				ComboBox lName = lOpen.Controls.Cast<Control>().OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
				// The accept button is clicked after this tick through BeginInvoke, so the message
				// boxes the import then shows get ticks of their own.
				if (lName != null) { lName.Text = pFile; lOpen.BeginInvoke((Action)lOpen.AcceptButton.PerformClick); }
				else if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close();
			};
			pAnswer.Start();
			((Button)pScreen.Controls.Find("btnImportCsv", true)[0]).PerformClick();
		}

		/// <summary>
		/// A wrong password is refused first; then the right one logs in, and the menu item turns
		/// to Logout.
		/// </summary>
		[Fact]
		public void LoginTakesTheRightPasswordAndRefusesAWrongOne() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				// The wrong password makes DoLogin return false, and its AuthenticationException
				// reaches HandleException with the menu item still reading Login.
				FrmLogin lLogin = lClient.Open(new FrmLogin(lClient));
				Type(lLogin, "tbUser", EnterpriseServer.cAdminCd);
				Type(lLogin, "tbPassword", "wrong");
				Assert.False(lLogin.DoLogin());
				Assert.IsType<AuthenticationException>(lClient.Handled);
				Assert.Equal("Login", lClient.LoginMenuItem.Text);

				// A fresh login screen is opened for the second try.
				lLogin = lClient.Open(new FrmLogin(lClient));
				Type(lLogin, "tbUser", EnterpriseServer.cAdminCd);
				Type(lLogin, "tbPassword", EnterpriseServer.cAdminPwd);
				// Should the login fail, the text of the handled exception becomes the failure
				// message.
				Assert.True(lLogin.DoLogin(), "" + lClient.Handled);
				Assert.True(lClient.DataManager.IsLoggedIn);
				Assert.Equal("Logout", lClient.LoginMenuItem.Text);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void AParticularTypedDuringEntryIsSavedToTheMasterFromItsScreen() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// A name unique to this run, so Single below finds only this test's particular on
				// a server other tests have also used.
				string lName = "Bank " + Guid.NewGuid().ToString("N").Substring(0, 8);
				// The particular is added as one typed during entry; the test expects the master
				// screen's Save to store it and to empty NewParticItemsList.
				Assert.True(lClient.DataManager.AddNewParticItem(lName, CategPartic.Challans, new string[0]));

				FrmMstPartic lScreen = lClient.Open(new FrmMstPartic(lClient));
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// A successful save is expected to close the screen.
				Assert.True(lScreen.IsDisposed);
				Assert.Empty(lClient.DataManager.NewParticItemsList);
				Mst_Partic lSaved = Assert.Single(lClient.DataManager.MstParticRetrieve(), p => p.Partic_Desc == lName);
				Assert.Equal(CategPartic.Challans, lSaved.Modul_Categ);
				lClient.DataManager.Logout();
			}
		}
	
		/// <summary>
		/// A new file typed in the client master, with its parts, must come back from the server
		/// with each part saved.
		/// </summary>
		[Fact]
		public void ANewClientFileTypedInTheMasterIsSavedWithItsParts() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// A code of its own, "F" and six digits, so the new file is distinct from the one
				// NewClient made current.
				string lCode = "F" + new Random().Next(100000, 1000000);

				FrmMstCly lScreen = lClient.Open(new FrmMstCly(lClient));
				Type(lScreen, "tbCust_Cd", lCode);
				Type(lScreen, "tbCust_Nm", "Meera Iyer");
				Type(lScreen, "tbRes_Addrs", "12 Lake Road");
				Type(lScreen, "tbAnx_Note", "Returns filed late");
				((ComboBox)lScreen.Controls.Find("cmbGrp_Id", true)[0]).SelectedIndex = 1;
				((CheckedListBox)lScreen.Controls.Find("clbxCategories", true)[0]).SetItemChecked(0, true);
				// The group box is set to index 1 and the saved group must be the first of
				// GroupsRetrieve, so the box's first entry is not a group.
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				Mst_Cly_Off lListed = Assert.Single(lClient.DataManager.ClientsRetrieve(), c => c.Cust_Cd == lCode);
				// The list gives only the file's id; ClientRetrieve brings its parts (personal,
				// categories, notes and return) to check.
				Mst_Cly_Off lSaved = lClient.DataManager.ClientRetrieve(lListed.Cust_Id);
				Assert.Equal("Meera Iyer", lSaved.Cust_Nm);
				Assert.Equal("12 Lake Road", lSaved.ClyPersonal.Res_Addrs);
				Assert.Equal(lClient.DataManager.GroupsRetrieve().Groups[0].Grp_Id, lSaved.Grp_Id);
				Assert.Single(lSaved.ClyCatgry);
				Assert.Equal("Returns filed late", lSaved.AnxNotes.Anx_Note.TextValue);
				// Neither due date was typed, so both come from the defaults the screen applies on
				// save.
				Assert.Equal(new DateTime(Constants.SYr, 7, 31), lSaved.ClyReturn.R_DueDt);
				Assert.Equal(new DateTime(Constants.SYr, 7, 31), lSaved.ClyReturn.A_DueDt);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	
		/// <summary>The second new client typed in the master after the first is saved gets the first due
		/// dates too: the screen, bound anew, showed the placeholder over the first client's pick, which
		/// Mono kept, so ValidateForm's pick changed nothing and the placeholder was saved.</summary>
		[Fact]
		public void TwoNewClientsTypedOneAfterTheOtherGetTheirDueDates() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				FrmMstCly lScreen = lClient.Open(new FrmMstCly(lClient));
				// Both codes are typed on the same open screen, the second only after the first is
				// saved, with no reopening in between.
				foreach (string lCode in new[] { "F" + new Random().Next(100000, 1000000), "G" + new Random().Next(100000, 1000000) }) {
					Type(lScreen, "tbCust_Cd", lCode);
					Type(lScreen, "tbCust_Nm", "Meera Iyer");
					ScreenClient.Click(lScreen, "btnSave");
					Assert.Null(lClient.Handled);
					// Each saved file is read back by its own code, so the second pass checks the
					// second file and not the first.
					Mst_Cly_Off lSaved = lClient.DataManager.ClientRetrieve(Assert.Single(lClient.DataManager.ClientsRetrieve(), c => c.Cust_Cd == lCode).Cust_Id);
					Assert.Equal(new DateTime(Constants.SYr, 7, 31), lSaved.ClyReturn.R_DueDt);
					Assert.Equal(new DateTime(Constants.SYr, 7, 31), lSaved.ClyReturn.A_DueDt);
				}
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		/// <summary>A client file edited, then deleted (Yes), stays deleted when Save is pressed next: the
		/// screen drops the deleted file's edits, with no prompt whose No kept it bound.</summary>
		[Fact]
		public void AnEditedClientFileDeletedFromTheMasterStaysDeleted() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri))
			using (Timer lAnswer = new Timer { Interval = 200 }) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// The code of the file NewClient just saved, so the screen edits and deletes an
				// existing file rather than a new one.
				string lCode = lClient.CurrentClient.Cust_Cd;
				FrmMstCly lScreen = lClient.Open(new FrmMstCly(lClient));
				Control lCodeBox = lScreen.Controls.Find("tbCust_Cd", true)[0];
				// Setting Text does not raise Leave, so the protected OnLeave is invoked by
				// reflection, as leaving the box after typing would; the screen then takes up the
				// file with this code.
				lCodeBox.Text = lCode;
				typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lCodeBox, new object[] { EventArgs.Empty });
				Type(lScreen, "tbCust_Nm", "Renamed");
				// The delete's question gets Yes, any other question No, a message OK.
				lAnswer.Tick += (s, e) => {
					Form lOpen = Application.OpenForms[Application.OpenForms.Count - 1];
					// The answer depends on the dialog's caption: Yes when it mentions Delete, No
					// otherwise; a form with neither button is closed only if it is a message box.
					Button lPick = lOpen.Controls.OfType<Button>().FirstOrDefault(b => b.Text == (lOpen.Text.Contains("Delete") ? "Yes" : "No"));
					// Clicked after this tick through BeginInvoke, so a box the answer opens is
					// answered on a later tick.
					if (lPick != null) lOpen.BeginInvoke((Action)lPick.PerformClick);
					else if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close();
				};
				lAnswer.Start();
				((Button)lScreen.Controls.Find("btnDelete", true)[0]).PerformClick();
				// Stopped before Save, so Click answers the Save's message boxes and no question
				// during the Save gets No.
				lAnswer.Stop();
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// The file must be gone from the list after the Save that followed the delete.
				Assert.DoesNotContain(lClient.DataManager.ClientsRetrieve(), c => c.Cust_Cd == lCode);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		/// <summary>The PAN's, Indian-citizen's and group's boxes have their labels beside them, which the
		/// first commit declares under names of their own (Pan_No, lblCustRetIndnCtzn, lblGrp_Code).</summary>
		[Fact]
		public void TheClientMastersPanCitizenAndGroupBoxesHaveTheirLabelsBesideThem() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				FrmMstCly lScreen = lClient.Open(new FrmMstCly(lClient));
				foreach (string lName in new[] { "tbPan_No", "cmbIndn_Ctzn", "cmbGrp_Id" }) {
					// Each box is found anywhere on the screen, but its label is looked for only
					// among the controls of the box's own parent.
					Control lBox = lScreen.Controls.Find(lName, true)[0];
					// A label counts as beside the box when its top is level with the box's and
					// its right edge lies within 20 pixels to the left of the box; Single fails on
					// none and on more than one.
					Label lLabel = Assert.Single(lBox.Parent.Controls.OfType<Label>(), l => l.Top == lBox.Top && l.Right <= lBox.Left && l.Right > lBox.Left - 20);
					// The expected text comes from the box's name, with "tb" or "cmb" dropped and
					// underscores turned to spaces: tbPan_No must read "Pan No", cmbIndn_Ctzn
					// "Indn Ctzn" and cmbGrp_Id "Grp Id".
					Assert.Equal(lName.Substring(lName.StartsWith("tb") ? 2 : 3).Replace('_', ' '), lLabel.Text);
				}
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		/// <summary>
		/// Losses typed into one year's row must be stored for that year alone and shown again on
		/// reopening.
		/// </summary>
		[Fact]
		public void UnabsorbedLossesTypedForAYearAreThereWhenTheScreenOpensAgain() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);

				FrmAnxUnAbsLoss lScreen = lClient.Open(new FrmAnxUnAbsLoss(lClient));
				// The grid opens with one row per assessment year; values set on its cells go
				// straight to the bound rows, with no edit.
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvUal", true)[0];
				// 45,000 of house property loss and 12,500 of business loss for the year in row 2.
				lGrid.Rows[2].Cells["dgvcHp_L"].Value = 45000d;
				lGrid.Rows[2].Cells["dgvcBusns_L"].Value = 12500d;
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				Assert.True(lScreen.IsDisposed);

				lScreen = lClient.Open(new FrmAnxUnAbsLoss(lClient));
				lGrid = (DataGridView)lScreen.Controls.Find("dgvUal", true)[0];
				Anx_UAL_Mn lYear = (Anx_UAL_Mn)lGrid.Rows[2].DataBoundItem;
				// Row 2 holds assessment year Constants.SYr − 6, so the rows count years up from
				// Constants.SYr − 8.
				Assert.Equal(Constants.SYr - 8 + 2, lYear.Ass_Yr);
				Assert.Equal(45000, lYear.Hp_L);
				Assert.Equal(12500, lYear.Busns_L);
				// Only one year is stored though the grid lists several, so rows left empty are
				// not saved.
				Assert.Single(lClient.DataManager.UnaLossRetrieve().UalMn);
				// The save also keeps the typed 45,000 as a final value under UL_FnlOrg_HP.
				Assert.Contains(lClient.DataManager.FnlValsRetrieve(lClient.CurrentClient.Cust_Id), v => v.Kiy == "UL_FnlOrg_HP" && v.Amt == 45000);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	
		/// <summary>
		/// The current file is backed up to a file and then restored from that file under a new
		/// code.
		/// </summary>
		[Fact]
		public void AFileBackedUpToAFileIsRestoredFromItAsANewFile() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// GetTempFileName creates the file empty, so a length above zero shows the backup
				// wrote to it.
				string lFile = System.IO.Path.GetTempFileName();

				FrmFileBackup lBackup = lClient.Open(new FrmFileBackup(lClient));
				Type(lBackup, "tbFile", lFile);
				Assert.True(lBackup.DoBackup(), "" + lClient.Handled);
				Assert.True(new System.IO.FileInfo(lFile).Length > 0);

				FrmFileRestore lRestore = lClient.Open(new FrmFileRestore(lClient));
				string lCode = "R" + new Random().Next(100000, 1000000);
				Type(lRestore, "tbFile", lFile);
				// The restore is given a new file code, so the backup comes back as a second file
				// beside the original.
				Type(lRestore, "tbCustCd", lCode);
				Assert.True(lRestore.DoRestore(), "" + lClient.Handled);
				Mst_Cly_Off lRestored = Assert.Single(lClient.DataManager.ClientsRetrieve(), c => c.Cust_Cd == lCode);
				// The same name but a different id shows the restore made a new file instead of
				// overwriting the current one.
				Assert.Equal(lClient.CurrentClient.Cust_Nm, lRestored.Cust_Nm);
				Assert.NotEqual(lClient.CurrentClient.Cust_Id, lRestored.Cust_Id);
				lClient.DataManager.Logout();
			}
		}
	
		[Fact]
		public void SettingsShowTheClientsOwnPropertiesLessTheHiddenOnes() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				// No login is needed: the screen is given its own ClientProps and shown directly,
				// not through the GUI manager.
				ClientProps lProps = new ClientProps { IpAddresses = new[] { "127.0.0.1" } };
				FrmSettings lScreen = new FrmSettings(lProps, lClient);
				lScreen.Show();
				PropertyGrid lGrid = (PropertyGrid)lScreen.Controls.Find("pgSettings", true)[0];
				Assert.Same(lProps, lGrid.SelectedObject);
				// The grid's items are reached from the selected item up to its root, then down
				// through each category to its properties, whose labels are collected.
				GridItem lRoot = lGrid.SelectedGridItem;
				while (lRoot.Parent != null) lRoot = lRoot.Parent;
				System.Collections.Generic.List<string> lShown = new System.Collections.Generic.List<string>();
				foreach (GridItem lCategory in lRoot.GridItems)
					foreach (GridItem lItem in lCategory.GridItems) lShown.Add(lItem.Label);
				Assert.Contains("IpAddresses", lShown);
				Assert.Contains("OpenOfficePath", lShown);
				// LastFormSize belongs to ClientProps but must not be shown.
				Assert.DoesNotContain("LastFormSize", lShown);
				lScreen.Close();
			}
		}
	
		/// <summary>
		/// A self-occupied property edited on its screen must be saved and must yield the head's
		/// final value.
		/// </summary>
		[Fact]
		public void ASelfOccupiedPropertysInterestEditedIsThereWhenTheScreenOpensAgain() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// The property is stored first with one interest deduction of 1,000, so the screen
				// opens on an existing property and deduction row.
				HpInfo lStored = new HpInfo(1);
				lStored.HpsMn = new[] { new Anx_Hp_Mn { Hp_Name = "Flat", OthersDedn = new[] { new Anx_Hp_Othr { P_Fix_Cd = Parameter.pfcSopDedIntBC, O_Amt1 = 1000 } } } };
				lStored.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.SopSave(lStored);

				FrmAnxHp lScreen = lClient.Open(new FrmAnxHp(lClient, eModules.Anx_HpSop));
				DataGridView lProperties = (DataGridView)lScreen.Controls.Find("dgvHp", true)[0];
				lProperties.Rows[0].Cells["dgvcHp_Name"].Value = "Flat 4B";
				DataGridView lDeductions = (DataGridView)lScreen.Controls.Find("dgvDedn", true)[0];
				// O_Amt1 is set straight on the cell and O_Amt2 typed through the cell's editor;
				// both must come back as 1,20,000.
				lDeductions.Rows[0].Cells["dgvcO_Amt1"].Value = 120000d;
				ScreenClient.Type(lDeductions, "dgvcO_Amt2", 0, "120000");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				Assert.True(lScreen.IsDisposed);

				lScreen = lClient.Open(new FrmAnxHp(lClient, eModules.Anx_HpSop));
				lProperties = (DataGridView)lScreen.Controls.Find("dgvHp", true)[0];
				Anx_Hp_Mn lSaved = (Anx_Hp_Mn)lProperties.Rows[0].DataBoundItem;
				Assert.Equal("Flat 4B", lSaved.Hp_Name);
				lDeductions = (DataGridView)lScreen.Controls.Find("dgvDedn", true)[0];
				Anx_Hp_Othr lInterest = (Anx_Hp_Othr)lDeductions.Rows[0].DataBoundItem;
				Assert.Equal(Parameter.pfcSopDedIntBC, lInterest.P_Fix_Cd);
				Assert.Equal(120000, lInterest.O_Amt1);
				Assert.Equal(120000, lInterest.O_Amt2);
				// Saving the self-occupied screen leaves the let-out annexure empty.
				Assert.Empty(lClient.DataManager.OhpRetrieve().HpsMn);
				// The report run on saving keeps the head's final value under the name the statement of income reads:
				// interest on capital borrowed after 1-4-1999 is allowed up to 1,50,000, not only 30,000.
				Assert.Contains(lClient.DataManager.FnlValsRetrieve(lClient.CurrentClient.Cust_Id), v => v.Kiy == ConstSaveKys.FnlOrgHpS && v.Amt == -120000);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	
		/// <summary>House Property > Other: both grids lie within their page, and a let-out property ticked for
		/// repairs takes its deductions: 1,20,000 rent less 6,000 municipal tax, less 30% and 40,000 interest.</summary>
		[Fact]
		public void ALetOutPropertyTickedForRepairsInGridsWithinTheirPageGetsItsDeductions() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// The same FrmAnxHp, opened on the let-out module.
				FrmAnxHp lScreen = lClient.Open(new FrmAnxHp(lClient, eModules.Anx_HpOhp));
				DataGridView lProperties = (DataGridView)lScreen.Controls.Find("dgvHp", true)[0];
				DataGridView lDeductions = (DataGridView)lScreen.Controls.Find("dgvDedn", true)[0];
				// Each grid must fit inside its parent page in width and height; on failure the
				// message gives both sizes.
				foreach (DataGridView lGrid in new[] { lProperties, lDeductions })
					Assert.True(lGrid.Right <= lGrid.Parent.Width && lGrid.Bottom <= lGrid.Parent.Height, lGrid.Bounds + " in " + lGrid.Parent.Size);
				// The grid's scroll bar dragged to its end brings the Repairs column into sight, whole.
				ScrollBar lBar = lProperties.Controls.OfType<HScrollBar>().Single();
				// The grid scrolls on its bar's Scroll event, which setting Value does not raise,
				// so OnScroll is invoked by reflection; Maximum − LargeChange + 1 is the furthest
				// value a user can drag the bar to.
				typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lBar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, lBar.Maximum - lBar.LargeChange + 1, ScrollOrientation.HorizontalScroll) });
				// A zero width would mean the column is still out of sight, and its right edge
				// must also lie inside the grid's client area.
				System.Drawing.Rectangle lRepairs = lProperties.GetColumnDisplayRectangle(lProperties.Columns["dgvcHp_Repairs_Chk"].Index, false);
				Assert.True(lRepairs.Width > 0 && lRepairs.Right <= lProperties.ClientSize.Width, lRepairs + " in " + lProperties.ClientSize);
				ScreenClient.Type(lProperties, "dgvcHp_Name", 0, "Shop");
				ScreenClient.Type(lProperties, "dgvcHp_NRV", 0, "120000");
				ScreenClient.Type(lProperties, "dgvcHp_MuncplTax", 0, "6000");
				lProperties.Rows[0].Cells["dgvcHp_Repairs_Chk"].Value = true;
				// The drop-down cell is picked by the text it shows for the interest deduction.
				ScreenClient.Type(lDeductions, "dgvcP_Fix_Cd", 0, "Interest on Borrowed Capital");
				ScreenClient.Type(lDeductions, "dgvcO_Amt1", 0, "40000");
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				Assert.True(lScreen.IsDisposed);
				// 1,20,000 less 6,000 municipal tax leaves 1,14,000; taking 30% of that, 34,200,
				// leaves 79,800; less 40,000 interest gives 39,800.
				Assert.Contains(lClient.DataManager.FnlValsRetrieve(lClient.CurrentClient.Cust_Id), v => v.Kiy == ConstSaveKys.FnlOrgHpO && v.Amt == 39800);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>
		/// The shares of two firms typed on the screen must come back on reopening and reach the
		/// statement of income.
		/// </summary>
		[Fact]
		public void TwoFirmsSharesTypedComeBackWhenTheScreenOpensAgainAndReachTheStatementOfIncome() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				FrmAnxBpSpf lScreen = lClient.Open(new FrmAnxBpSpf(lClient));
				DataGridView lFirms = (DataGridView)lScreen.Controls.Find("dgvSpf", true)[0];
				// Two firms go into successive rows, the first with a share and interest, the
				// second with a share only.
				ScreenClient.Type(lFirms, "dgvcDescrptn", 0, "Alpha and Co");
				ScreenClient.Type(lFirms, "dgvcProf_Amt", 0, "200000");
				ScreenClient.Type(lFirms, "dgvcInt_Amt", 0, "20000");
				ScreenClient.Type(lFirms, "dgvcDescrptn", 1, "Beta Associates");
				ScreenClient.Type(lFirms, "dgvcProf_Amt", 1, "100000");
				((TabControl)lScreen.Controls.Find("tabControl", true)[0]).SelectedIndex = 1;
				// The second tab is selected first, so its grid is shown and can take the edit.
				ScreenClient.Type((DataGridView)lScreen.Controls.Find("dgvSpfDed", true)[0], "dgvcO_Amt", 0, "110000");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// The screen is closed and opened again so the rows come from the server, not from
				// the first screen's memory.
				lScreen.Close();

				lScreen = lClient.Open(new FrmAnxBpSpf(lClient));
				lFirms = (DataGridView)lScreen.Controls.Find("dgvSpf", true)[0];
				// Rows with no bound item, and rows whose description is empty, are left out
				// before the comparison.
				Assert.Equal(new[] { "Alpha and Co", "Beta Associates" }, lFirms.Rows.Cast<DataGridViewRow>().Where(r => r.DataBoundItem != null).Select(r => ((Anx_Spf_Urf_Mn)r.DataBoundItem).Descrptn).Where(d => d.HasContent()));
				lScreen.Close();
				// Shares 3,00,000 and interest 20,000, less 1,10,000 exempt u/s 10(2A).
				Assert.Matches(@"BUSINESS & PROFESSION +2,10,000", ScreenClient.ReportShown(lClient.RepManager.StmntOfIncome));
				lClient.DataManager.Logout();
			}
		}

		/// <summary>
		/// An employer's salary edited on its screen must be saved with the allowance stored
		/// before.
		/// </summary>
		[Fact]
		public void AnEmployersSalaryEditedIsSavedWithItsAllowances() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				SalaryInfo lStored = new SalaryInfo();
				// An employer with one allowance of 20,000 under 01_Mn_DrnsAllwc is stored before
				// the screen opens.
				lStored.SalariesMn = new[] { new Anx_Sal_Mn { Co_Ctr = 1, Co_Name = "Acme Ltd", Sal_Amt = 300000 } };
				lStored.AddSalariesOthr(new[] { new Anx_Sal_Othr { Co_Ctr = 1, P_Fix_Cd = "01_Mn_DrnsAllwc", Amt1 = 20000 } });
				lStored.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.SalarySave(lStored);

				FrmAnxSalary lScreen = lClient.Open(new FrmAnxSalary(lClient));
				// The 20,000 found in the shared MasterParams instance shows the screen loaded the
				// stored allowance into it.
				Parameter lDa = MasterParams.Instance.GetByPFixCd("01_Mn_DrnsAllwc");
				Assert.Equal(20000, lDa.P_Amount);
				DataGridView lEmployers = (DataGridView)lScreen.Controls.Find("dgvSal", true)[0];
				// Only the salary is changed; the allowance must come through the save as it was.
				lEmployers.Rows[0].Cells["dgvcSal_Amt"].Value = 350000d;
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				Assert.True(lScreen.IsDisposed);

				Anx_Sal_Mn lSaved = Assert.Single(lClient.DataManager.SalaryRetrieve().SalariesMn);
				Assert.Equal(350000, lSaved.Sal_Amt);
				Assert.Equal(20000, Assert.Single(lSaved.OthersAllc).Amt1);
				lClient.DataManager.Logout();
			}
		}
	
		/// <summary>
		/// A salary changed on its screen must reach the statement of income along with the heads
		/// stored directly.
		/// </summary>
		[Fact]
		public void TheStatementOfIncomeShownTakesTheSalarySavedOnItsScreenWithTheOtherHeads() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				long lId = lClient.CurrentClient.Cust_Id;
				// The user parameters the server starts a new database with (a test may have made it anew).
				lClient.DataManager.UserParamSave(new UserParamInfo { UserPrm = UserParam.InitialMstData });
				SalaryInfo lSalary = new SalaryInfo();
				lSalary.SalariesMn = new[] { new Anx_Sal_Mn { Co_Ctr = 1, Co_Name = "Acme Ltd", Sal_Amt = 500000, Prof_Tax = 2400 } };
				lSalary.SetNumbering(lId);
				lClient.DataManager.SalarySave(lSalary);
				// 20,000 of bank interest under other sources.
				IfosInfo lIfos = new IfosInfo { IfosMn = new[] { new Anx_Ifos_Mn { P_Fix_Cd = Parameter.PrmIfosBnkInt, Os_Amt = 20000 } } };
				lIfos.SetCustId_Ctr(lId);
				lClient.DataManager.IfosSave(lIfos);
				// 70,000 paid into PPF under section 80C.
				D6aInfo lD6a = new D6aInfo { D80cMn = new[] { new Anx_D6a_Mn { P_Fix_Cd = Parameter.PrmD6a_80c_Ppf, D_Amt1 = 70000 } } };
				lD6a.SetCustId_Ctr(lId);
				lClient.DataManager.D6aSave(lD6a);
				// 40,000 of tax deducted at source from salary.
				AstPdInfo lPaid = new AstPdInfo { TxTds = new[] { new Anx_Tax_Pd_Ast { P_Fix_Cd = Parameter.PrmTxTdsSal, Rs_Tax = 40000 } } };
				lPaid.SetCustId_Ctr(lId);
				lClient.DataManager.AstPdSave(lPaid);
				// What the other heads' screens run on saving.
				lClient.RepManager.Ifos(false);
				lClient.RepManager.Duc6a(false);
				lClient.RepManager.Tds(false);

				FrmAnxSalary lScreen = lClient.Open(new FrmAnxSalary(lClient));
				((DataGridView)lScreen.Controls.Find("dgvSal", true)[0]).Rows[0].Cells["dgvcSal_Amt"].Value = 600000d;
				// The salary is raised to 6,00,000 on the screen; the statement must use this
				// figure, not the stored 5,00,000.
				ScreenClient.Click(lScreen, "btnSave");
				// The statement runs after the save and reads the final values kept by the save
				// and by the three reports above.
				string lText = ScreenClient.ReportShown(lClient.RepManager.StmntOfIncome);

				// A resident man in 2007-08: nil to 1,00,000, 10% to 1,50,000, 20% to 2,50,000, 30% above, cess 2%.
				Assert.Null(lClient.Handled);
				// 6,00,000 salary less 2,400 profession tax is 5,97,600; with the 20,000 interest
				// the gross total is 6,17,600.
				Assert.Matches(@"GROSS TOTAL INCOME +6,17,600", lText);
				// Less 70,000 under 80C: 5,47,600.
				Assert.Matches(@"T O T A L    I N C O M E .* +5,47,600", lText);
				// 5,000 on the 10% slab plus 20,000 on the 20% slab plus 30% of the 2,97,600 above
				// 2,50,000, which is 89,280, makes 1,14,280.
				Assert.Matches(@"T A X    P A Y A B L E +1,14,280", lText);
				// 2% of 1,14,280 is 2,285.60, shown rounded to 2,286.
				Assert.Matches(@"Education Cess @ 2% +2,286", lText);
				// Tax with cess: 1,14,280 plus 2,286.
				Assert.Matches(@"1,16,566", lText);
				// What remains after the 40,000 deducted at source.
				Assert.Matches(@"76,566", lText);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>
		/// Builds one property of quantity 1 with a fixed sale date and the cost date given, both
		/// as day-first strings; callers change Sale_Date_Str when they need another sale date.
		/// </summary>
		private static Anx_Cg_Mn Asset(int pMode, string pName, double pSale, double pCost, string pCostDate) {
			Anx_Cg_Mn lAsset = new Anx_Cg_Mn { Cg_Module = pMode, Cg_Name = pName, Cg_Spd = iCgSpdType.Property, Qty = 1, Sale_Value = pSale, Cost_Value = pCost };
			lAsset.Sale_Date_Str = "10/02/2007";
			lAsset.Cost_Date_Str = pCostDate;
			return lAsset;
		}

		/// <summary>The capital gains report shown last is the long-term one: it takes the long-term
		/// asset alone and indexes its cost, 5,00,000 x 519/406.</summary>
		[Fact]
		public void TheLongTermReportShowsTheLongTermAssetsIndexedGain() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				CgInfo lCg = new CgInfo(1);
				// One short-term asset and one long-term asset; the long-term report must show
				// only the second.
				lCg.MainItems = new[] { Asset(iCGMode.Short_T, "Shares", 50000, 40000, "01/10/2006"), Asset(iCGMode.Long_T, "House", 2000000, 500000, "01/06/2000") };
				lCg.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.CgSave(lCg);
				string lText = ScreenClient.ReportShown(() => lClient.RepManager.Cg(true, 1));

				Assert.Null(lClient.Handled);
				Assert.Contains("LONG TERM CAPITAL GAINS", lText);
				Assert.DoesNotContain("Shares", lText);
				// 5,00,000 × 519/406 gives an indexed cost of 6,39,163, and 20,00,000 less that is
				// a gain of 13,60,837.
				Assert.Matches(@"House .* 6,39,163 +13,60,837", lText);
				Assert.Contains("519/406", lText);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>The next year's long-term report indexes a sale of 2007-08 by that year's
		/// index: 3,00,000 x 551/351.</summary>
		[Fact]
		public void TheNextYearsLongTermReportIndexesASaleOf2007_08() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				CgInfo lCg = new CgInfo(iYearMode.Next);
				Anx_Cg_Mn lHouse = Asset(iCGMode.Long_T, "House", 1200000, 300000, "10/06/1998");
				// The sale date is moved into the next year the report covers.
				lHouse.Sale_Date_Str = "15/11/2007";
				lCg.MainItems = new[] { lHouse };
				lCg.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.CgSave(lCg);
				string lText = ScreenClient.ReportShown(() => lClient.RepManager.Cg(true, iYearMode.Next));

				Assert.Null(lClient.Handled);
				// 3,00,000 × 551/351 gives an indexed cost of 4,70,940, and 12,00,000 less that is
				// 7,29,060.
				Assert.Matches(@"House .* 4,70,940 +7,29,060", lText);
				Assert.Contains("551/351", lText);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>The next year's capital gains reports, run on its save, keep this year's
		/// short-term and long-term final values, which the statement of income reads.</summary>
		[Fact]
		public void TheNextYearsCapitalGainsLeaveThisYearsFinalValues() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				long lCustId = lClient.CurrentClient.Cust_Id;
				CgInfo lThisYear = new CgInfo(iYearMode.Current), lNextYear = new CgInfo(iYearMode.Next);
				lThisYear.MainItems = new[] { Asset(iCGMode.Short_T, "Shares", 50000, 40000, "01/10/2006"), Asset(iCGMode.Long_T, "House", 2000000, 500000, "01/06/2000") };
				// The next year's only asset is a short-term sale with a gain of its own, 14,000,
				// which must not replace this year's.
				lNextYear.MainItems = new[] { Asset(iCGMode.Short_T, "Land", 64000, 50000, "01/10/2006") };
				foreach (CgInfo lCg in new[] { lThisYear, lNextYear }) {
					lCg.SetNumbering(lCustId);
					lClient.DataManager.CgSave(lCg);
					// Each report runs without being shown, as saving runs it, this year first, so
					// the next year's run is the last.
					lClient.RepManager.Cg(false, lCg.Year_CN);
				}

				Assert.Null(lClient.Handled);
				Anx_Fnl_Vals[] lValues = lClient.DataManager.FnlValsRetrieve(lCustId);
				// 50,000 less 40,000 gives this year's short-term 10,000; the long-term indexed
				// gain only has to be above zero.
				Assert.Contains(lValues, v => v.Kiy == "FnlOrg_ST" && v.Amt == 10000);
				Assert.Contains(lValues, v => v.Kiy == "FnlOrg_LTIndxGn" && v.Amt > 0);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>Capital Gains, Import CSV: a row with a cost year and no cost date is taken as bought on
		/// 1 April of that year, so shares of 2006 sold on 1 March 2007 are short term, those of 2000 exempt.</summary>
		[Fact]
		public void ImportedSharesWithACostYearOnlyGetTheModuleOfTheirHolding() {
			string lFile = Path.Combine(Path.GetTempPath(), "cg-" + Guid.NewGuid().ToString("N") + ".csv");
			// Both rows leave the cost date empty and give only the cost year.
			File.WriteAllLines(lFile, new[] { "Cg_Name,SPD_Str,Sale_Value,Sale_Date_Str,Cost_Value,Cost_Date_Str,Cost_Year",
				"Recent,S,50000,01/03/2007,40000,,2006", "Old,S,50000,01/03/2007,20000,,2000" });
			using (ScreenClient lClient = new ScreenClient(mServer.Uri))
			using (Timer lAnswer = new Timer { Interval = 200 }) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// FrmAnxCg takes a FaClientInterface built on this client's connection, with a
				// BillingClientInterface inside it.
				FrmAnxCg lScreen = lClient.Open(new FrmAnxCg(lClient, iYearMode.Current, new ixdeVo.Forms0708.FaClientInterface(lClient.ServerConn, lClient, new sellaVex.Forms.BillingClientInterface(lClient.ServerConn, lClient))));
				// The import's timer handler stays on for the Save below and answers its message
				// boxes too.
				ImportCsv(lScreen, lAnswer, lFile);
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				Anx_Cg_Mn[] lSaved = lClient.DataManager.CgRetrieve(iYearMode.Current).MainItems;
				Assert.Equal(iCGMode.Short_T, lSaved.Single(m => m.Cg_Name == "Recent").Cg_Module);
				Assert.Equal(iCGMode.Xmpt_Incm, lSaved.Single(m => m.Cg_Name == "Old").Cg_Module);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
			// The CSV is deleted only after the client and the timer are disposed.
			File.Delete(lFile);
		}

		/// <summary>Capital Gains: Clear, answered Yes, then Save stores the emptied annexure.</summary>
		[Fact]
		public void ClearedCapitalGainsAreSaved() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri))
			using (Timer lAnswer = new Timer { Interval = 200 }) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				CgInfo lCg = new CgInfo(iYearMode.Current);
				// One stored asset, so Clear has something to empty.
				lCg.MainItems = new[] { Asset(iCGMode.Short_T, "Shares", 50000, 40000, "01/10/2006") };
				lCg.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.CgSave(lCg);
				FrmAnxCg lScreen = lClient.Open(new FrmAnxCg(lClient, iYearMode.Current, new ixdeVo.Forms0708.FaClientInterface(lClient.ServerConn, lClient, new sellaVex.Forms.BillingClientInterface(lClient.ServerConn, lClient))));
				// Any form with a Yes button, such as the Clear question, gets Yes after this
				// tick; forms without one are not touched.
				lAnswer.Tick += (s, e) => {
					Form lOpen = Application.OpenForms[Application.OpenForms.Count - 1];
					Button lYes = lOpen.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
					if (lYes != null) lOpen.BeginInvoke((Action)lYes.PerformClick);
				};
				lAnswer.Start();
				((Button)lScreen.Controls.Find("btnClear", true)[0]).PerformClick();
				// Stopped before Save, so nothing during the Save is answered Yes.
				lAnswer.Stop();
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// Save must store the annexure with no rows.
				Assert.Empty(lClient.DataManager.CgRetrieve(iYearMode.Current).MainItems);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		/// <summary>FBT > Return Filed Register, Filed: the client whose FBT return holds a receipt is
		/// listed with its number and date and the section picked on its FBT screen (kept as its code,
		/// 22), the client without one is not.</summary>
		[Fact]
		public void TheFbtReturnFiledRegisterListsTheFbtReceipt() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// The first file gets no FBT return, so its code must not appear in the register.
				string lPending = lClient.CurrentClient.Cust_Cd;
				NewClient(lClient);
				FbtInfo lFbt = new FbtInfo(iYearMode.Current);
				lFbt.FbtReturnDtls.FRet_Rcpt_No = "778899";
				lFbt.FbtReturnDtls.FRet_Rcpt_Dt = new DateTime(2007, 10, 20);
				// The section is set as the screen keeps it: the second entry of
				// RetFilingSec_FBT.sValue.
				lFbt.FbtReturnDtls.FRet_Sectn = RetFilingSec_FBT.sValue[1];
				lFbt.SetDefaults(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.FbtSave(lFbt);
				// The options dialog gets the Filed choice before it is answered OK.
				string lRegister = ScreenClient.ReportShown(() => lClient.RepManager.FBT_RetFylgReg(iYearMode.Current),
					f => ((RadioButton)f.Controls.Find("rbRFR_EntryFiled", true)[0]).Checked = true);
				Assert.Null(lClient.Handled);
				// The file's code, the name NewClient gave it, the receipt number and its date, in
				// that order on one line.
				Assert.Matches(lClient.CurrentClient.Cust_Cd + " +Loss test +778899 +20/10/2007", lRegister);
				Assert.Contains("115WD(2)", lRegister);
				Assert.DoesNotContain(lPending, lRegister);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void TheReturnFiledRegisterAndTheClientInformationsListTheClientInColumns() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				string lCode = lClient.CurrentClient.Cust_Cd;
				// Files a test put into the database directly get their parts, as the master screen saves them.
				foreach (Mst_Cly_Off lFile in lClient.DataManager.ClientsRetrieve()) lClient.DataManager.ClientUpdate(lClient.DataManager.ClientRetrieve(lFile.Cust_Id));
				// RetFylgReg runs as the action, and its options dialog is answered OK as it
				// stands.
				string lRegister = ScreenClient.ReportShown(lClient.RepManager.RetFylgReg);
				Assert.Null(lClient.Handled);
				Assert.Matches(lCode + " +Loss test", lRegister);

				// The code and name columns of Mst_Cly_Off, taken from its table description.
				iColumn[] lColumns = new MysqlTable(typeof(Mst_Cly_Off)).TableColumns.NonKeyColumns.Where(c => c.Name == "Cust_Cd" || c.Name == "Cust_Nm").ToArray();
				DataTable lData = lClient.DataManager.MisRep(lColumns, new iWhereCondition[0], lColumns);
				// The rows are fetched first and then handed to the report, which lays them out.
				string lInfo = ScreenClient.ReportShown(() => lClient.RepManager.MisRep(lData, lColumns));
				Assert.Null(lClient.Handled);
				Assert.Matches(lCode + " +Loss test", lInfo);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>The return filed register for a particular status lists the files of the status
		/// its box shows, the first one as left or another as picked.</summary>
		[Fact]
		public void TheReturnFiledRegisterListsTheFilesOfTheStatusChosen() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// Files a test put into the database directly get their parts, as the master screen saves them.
				foreach (Mst_Cly_Off lFile in lClient.DataManager.ClientsRetrieve()) lClient.DataManager.ClientUpdate(lClient.DataManager.ClientRetrieve(lFile.Cust_Id));
				// Each call runs the register with its own options: particular group and status
				// order, with the status box set to the first entry that starts with pStatus.
				Func<string, string> lRegister = pStatus => ScreenClient.ReportShown(lClient.RepManager.RetFylgReg, f => {
					((RadioButton)f.Controls.Find("rbRFR_ClyGrpPartic", true)[0]).Checked = true;
					((RadioButton)f.Controls.Find("rbRFR_OrderStatus", true)[0]).Checked = true;
					ComboBox lStatus = (ComboBox)f.Controls.Find("cmbRFR_Stat", true)[0];
					// FindString matches by prefix and gives -1 when no entry starts with pStatus,
					// which leaves no status picked.
					lStatus.SelectedIndex = lStatus.FindString(pStatus);
				});
				// A file made by NewClient must fall under the status beginning "01" and not under
				// "04".
				Assert.Matches(lClient.CurrentClient.Cust_Cd + " +Loss test", lRegister("01"));
				Assert.DoesNotContain(lClient.CurrentClient.Cust_Cd, lRegister("04"));
				lClient.DataManager.Logout();
			}
		}

		/// <summary>A condition whose value is picked from the common values, as Female for Sex, finds
		/// the files with that value.</summary>
		[Fact]
		public void AClientInformationsConditionPickedFromTheCommonValuesFindsItsFiles() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				Mst_Cly_Off lFile = lClient.CurrentClient;
				// Sex is set on the file's personal part, which is present because NewClient read
				// the file back from the server.
				lFile.ClyPersonal.Sex = Sex.Female;
				lClient.DataManager.ClientUpdate(lFile);

				FrmRepClyInfo lScreen = lClient.Open(new FrmRepClyInfo(lClient));
				TreeView lTree = (TreeView)lScreen.Controls.Find("trvSelects", true)[0];
				// Column nodes lie one level below the tree's top nodes, each with its iColumn in
				// Tag; the Sex column's node is selected as a user would pick it.
				lTree.SelectedNode = lTree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => ((iColumn)n.Tag).Name == "Sex");
				((ComboBox)lScreen.Controls.Find("cmbCndtns", true)[0]).SelectedValue = ConditionalOperator.Equals;
				ComboBox lValues = (ComboBox)lScreen.Controls.Find("cmbCommonValues", true)[0];
				// The value is picked from the common values box by the text it shows.
				lValues.SelectedIndex = lValues.FindStringExact("Female");
				ScreenClient.Click(lScreen, "btnAddCondtn");
				// The condition the screen built is taken from the first entry of its list, so the
				// query below runs what the screen would.
				iWhereCondition lCondition = (iWhereCondition)((ListControlItem)((ListBox)lScreen.Controls.Find("lbxCndtns", true)[0]).Items[0]).ListValue;
				lScreen.Close();

				// The file code and the Sex column, from two tables; each row's first column holds
				// the file code.
				iColumn[] lColumns = new MysqlTable(typeof(Mst_Cly_Off)).TableColumns.NonKeyColumns.Where(c => c.Name == "Cust_Cd")
					.Concat(new MysqlTable(typeof(Mst_Cly_Prsnl)).TableColumns.NonKeyColumns.Where(c => c.Name == "Sex")).ToArray();
				DataTable lFound = lClient.DataManager.MisRep(lColumns, new[] { lCondition }, lColumns);
				// Other files with Female may be found too; this file only has to be among them.
				Assert.Contains(lFound.Rows.Cast<DataRow>(), r => lFile.Cust_Cd.Equals(r[0]));
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void TheServiceTaxReturnPrintsFromItsPremisesOptions() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// One premise is stored first, because the return is built per premise.
				STaxMstInfo lPremises = new STaxMstInfo { STxMstMn = new[] { new SrvcTax_Mst { Premise_Ctr = 1, RegNo_Premise = "ST/001" } } };
				lPremises.SetCustId(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.STaxMstSave(lPremises);
				// The return as its screen saves it: the premise with its main-page category.
				SrvcTaxRetInfo lReturn = lClient.DataManager.SrvcTaxRetRetrieve();
				// The retrieved return already holds the stored premise at index 0.
				lReturn.Premises[0].BlankCategory = new SrvcTax_Ret_Mn();
				lReturn.Premises[0].OthrCrCenvat = new[] { new SrvcTax_Ret_Othr { Ctr = 1, R_Amt2 = 12345 } };
				lReturn.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.SrvcTaxRetSave(lReturn);
				// STxRet runs as the action, and its dialogs are answered OK.
				string lShown = ScreenClient.ReportShown(lClient.RepManager.STxRet);
				Assert.Null(lClient.Handled);
				// April's credit on inputs, in its month's row of clause 5A.
				Assert.Contains("Apr  - NIL -  12,345", lShown);
				// The form's name heads it; clause 4A, with no category saved, prints its fields blank.
				Assert.Matches(@"^ST-3\r?\n", lShown);
				Assert.DoesNotContain("SrvcTax_Ret_Othr.R_Amt1.4A.0", lShown);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void APremiseDeletedOnTheServiceTaxMasterIsGoneAfterTheSave() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// Two premises, so that after the first is deleted the second must remain.
				STaxMstInfo lPremises = new STaxMstInfo { STxMstMn = new[] { new SrvcTax_Mst { Premise_Ctr = 1, RegNo_Premise = "ST/001" }, new SrvcTax_Mst { Premise_Ctr = 2, RegNo_Premise = "ST/002" } } };
				lPremises.SetCustId(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.STaxMstSave(lPremises);
				// The screen opens on the first premise.
				FrmSrvcTxMst lScreen = lClient.Open(new FrmSrvcTxMst(lClient));
				// Click answers OK to any message box the delete shows.
				ScreenClient.Click(lScreen, "btnDelete");
				// The Save must store the list without the deleted premise.
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				string[] lSaved = lClient.DataManager.STaxMstRetrieve().STxMstMn.Select(p => p.RegNo_Premise).ToArray();
				Assert.DoesNotContain("ST/001", lSaved);
				Assert.Contains("ST/002", lSaved);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>
		/// An allowance amount typed in the parameter grid must be saved with the employer shown.
		/// </summary>
		[Fact]
		public void AnAmountTypedInTheParameterGridIsSavedWithTheEmployer() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				SalaryInfo lStored = new SalaryInfo();
				lStored.SalariesMn = new[] { new Anx_Sal_Mn { Co_Ctr = 1, Co_Name = "Acme Ltd", Sal_Amt = 300000 } };
				lStored.SetNumbering(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.SalarySave(lStored);

				FrmAnxSalary lScreen = lClient.Open(new FrmAnxSalary(lClient));
				// The allowances sit in the grid of the NewPrmCtrl control, which DgvParam
				// exposes.
				DataGridView lParams = ((NewPrmCtrl)lScreen.Controls.Find("npcSal", true)[0]).DgvParam;
				// The row is found by the bound parameter code and the column by its bound
				// property name, not by position.
				int lDa = lParams.Rows.Cast<DataGridViewRow>().First(r => ((Parameter)r.DataBoundItem).P_Fix_Cd == "01_Mn_DrnsAllwc").Index;
				int lAmount = lParams.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "P_Amount").Index;
				lParams.CurrentCell = lParams[lAmount, lDa];
				lParams.BeginEdit(true);
				// The editor's text is set while the cell is in edit; moving the current cell to
				// the next row ends the edit and commits 25,000.
				lParams.EditingControl.Text = "25000";
				lParams.CurrentCell = lParams[lAmount, lDa + 1];
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);

				// One employer with exactly one allowance: the DA just typed.
				Anx_Sal_Othr lSaved = Assert.Single(Assert.Single(lClient.DataManager.SalaryRetrieve().SalariesMn).OthersAllc);
				Assert.Equal("01_Mn_DrnsAllwc", lSaved.P_Fix_Cd);
				Assert.Equal(25000, lSaved.Amt1);
				lClient.DataManager.Logout();
			}
		}

		/// <summary>
		/// Two employers typed into the grid's new-row line must come back, each with its own
		/// allowance, on reopening.
		/// </summary>
		[Fact]
		public void TwoEmployersTypedIntoTheNewRowLineAreThereWithTheirAllowancesOnReopening() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				FrmAnxSalary lScreen = lClient.Open(new FrmAnxSalary(lClient));
				DataGridView lEmployers = (DataGridView)lScreen.Controls.Find("dgvSal", true)[0];
				DataGridView lParams = ((NewPrmCtrl)lScreen.Controls.Find("npcSal", true)[0]).DgvParam;
				string lAmount = lParams.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "P_Amount").Name;
				foreach (string lName in new[] { "Acme Ltd", "Beta Co" }) {
					lEmployers.Focus();
					// The last row is the grid's new-row line; typing a name there adds the
					// employer.
					ScreenClient.Type(lEmployers, "dgvcCo_Name", lEmployers.Rows.Count - 1, lName);
					// The DA row is looked up again on each pass, in case the parameter grid was
					// bound anew for the employer just added.
					int lDa = lParams.Rows.Cast<DataGridViewRow>().First(r => ((Parameter)r.DataBoundItem).P_Fix_Cd == "01_Mn_DrnsAllwc").Index;
					// The amount is the name's length followed by three zeros, so each employer's
					// allowance can be told apart: 8 characters give 8,000 for the first employer
					// and 7 give 7,000 for the second.
					ScreenClient.Type(lParams, lAmount, lDa, lName.Length + "000");
					// Moving to the next row commits the amount before the next employer is typed.
					lParams.CurrentCell = lParams[lAmount, lDa + 1];
				}
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);

				// Reopened, so the grid below shows what the server holds.
				lScreen = lClient.Open(new FrmAnxSalary(lClient));
				Anx_Sal_Mn[] lSaved = lClient.DataManager.SalaryRetrieve().SalariesMn;
				Assert.Equal(new[] { "Acme Ltd", "Beta Co" }, lSaved.Select(m => m.Co_Name).ToArray());
				Assert.Equal(new[] { 8000d, 7000d }, lSaved.Select(m => Assert.Single(m.OthersAllc).Amt1).ToArray());
				// Every row of the reopened grid is listed, so it must show the two names and no
				// further row.
				Assert.Equal(new object[] { "Acme Ltd", "Beta Co" }, lScreen.Controls.Find("dgvSal", true).Cast<DataGridView>().First().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcCo_Name"].Value).ToArray());
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void AGrossAmountTypedUnder44ADGetsItsDeemedIncomeWhenTheGridIsReboundInItsCheck() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				FrmAnxBpPi lScreen = lClient.Open(new FrmAnxBpPi(lClient));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgv44AD", true)[0];
				lGrid.Focus();
				// The name goes into the new-row line, which adds row 0; its gross amount is then
				// typed there.
				ScreenClient.Type(lGrid, "dgvcCo_Name44AD", lGrid.Rows.Count - 1, "Acme Transport");
				ScreenClient.Type(lGrid, "dgvcGross_Amt44AD", 0, "250000");
				// Moving back to the name cell is what rebinds the grid in the screen's check and
				// fills in the deemed income.
				lGrid.CurrentCell = lGrid["dgvcCo_Name44AD", 0];

				Anx_Bp_Pi_Mn lRow = (Anx_Bp_Pi_Mn)lGrid.Rows[0].DataBoundItem;
				Assert.Equal("Acme Transport", lRow.Co_Name);
				Assert.Equal(250000, lRow.Gross_Amt);
				// The deemed income only has to be above zero.
				Assert.True(lRow.Deemd_Incm > 0);
				Assert.Null(lClient.Handled);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void ASpeculationNoteTypedIsSavedWithTheModule() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// The speculation income screen is opened for module 1, and its note is read back
				// from SiRetrieve(1).
				FrmAnxBpSpecI lScreen = lClient.Open(new FrmAnxBpSpecI(lClient, 1));
				Type(lScreen, "tbAnx_Note", "Intraday trades in shares");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				lScreen.Close();
				// The note's text is compared through ToString.
				Assert.Equal("Intraday trades in shares", lClient.DataManager.SiRetrieve(1).AnxNotes.Anx_Note.ToString());
				lClient.DataManager.Logout();
			}
		}

		/// <summary>Speculation Income, Import CSV: a row sold outside the year fails the import's
		/// checks and is left out; the row sold within it is saved.</summary>
		[Fact]
		public void ASpeculationRowSoldOutsideTheYearIsLeftOutOfTheImport() {
			string lFile = Path.Combine(Path.GetTempPath(), "si-" + Guid.NewGuid().ToString("N") + ".csv");
			// The second row's sale and cost fall two years before the first's and outside the
			// year; the cost year is left empty on both.
			File.WriteAllLines(lFile, new[] { "Cg_Name,SPD_Str,Sale_Value,Sale_Date_Str,Cost_Value,Cost_Date_Str,Cost_Year",
				"TATA,S,50000,01/03/2007,40000,01/02/2007,", "INFY,S,30000,01/03/2005,20000,01/02/2005," });
			using (ScreenClient lClient = new ScreenClient(mServer.Uri))
			using (Timer lAnswer = new Timer { Interval = 200 }) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				FrmAnxBpSpecI lScreen = lClient.Open(new FrmAnxBpSpecI(lClient, 1));
				ImportCsv(lScreen, lAnswer, lFile);
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// Only the row sold within the year is saved; the other is dropped without any
				// error reaching HandleException.
				Assert.Equal(new[] { "TATA" }, lClient.DataManager.SiRetrieve(1).MainItems.Select(m => m.Cg_Name).ToArray());
				lScreen.Close();
				lClient.DataManager.Logout();
			}
			File.Delete(lFile);
		}

		[Fact]
		public void AFileNumberChangedAfterAnotherFileIsPickedToLockChangesTheOneInTheOldBox() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				// Two files: the first has its code changed, the second is the one picked on the
				// lock tab.
				Mst_Cly_Off lOld = lClient.CurrentClient;
				NewClient(lClient);
				Mst_Cly_Off lLocked = lClient.CurrentClient;
				FrmAdminUtils lScreen = lClient.Open(new FrmAdminUtils(lClient));
				TabControl lTabs = (TabControl)lScreen.Controls.Find("tabControl", true)[0];
				// Each File # box is checked against the files as the focus leaves it.
				foreach (string[] lTyped in new[] { new[] { "tpChangeFileNo", "tbChangeFileNoOld", lOld.Cust_Cd, "tbChangeFileNoNew" }, new[] { "tpLockFileNo", "tbLockFileNo", lLocked.Cust_Cd, "tbLockFileNoPwd" } }) {
					// Each tab is selected and drawn before its box takes focus, and moving the
					// focus on afterwards runs the box's check as it is left.
					lTabs.SelectedTab = (TabPage)lScreen.Controls.Find(lTyped[0], true)[0];
					Application.DoEvents();
					lScreen.Controls.Find(lTyped[1], true)[0].Focus();
					Type(lScreen, lTyped[1], lTyped[2]);
					lScreen.Controls.Find(lTyped[3], true)[0].Focus();
					Application.DoEvents();
				}
				// Back on the change tab, the old-number box still holds the first file's code.
				lTabs.SelectedTab = (TabPage)lScreen.Controls.Find("tpChangeFileNo", true)[0];
				Application.DoEvents();
				string lNew = "N" + new Random().Next(100000, 1000000);
				Type(lScreen, "tbChangeFileNoNew", lNew);
				ScreenClient.Click(lScreen, "btnChangeFileNo");
				Assert.Null(lClient.Handled);
				// The first file takes the new code.
				Assert.Equal(lNew, lClient.DataManager.ClientRetrieve(lOld.Cust_Id).Cust_Cd);
				// The file picked to lock keeps its code.
				Assert.Equal(lLocked.Cust_Cd, lClient.DataManager.ClientRetrieve(lLocked.Cust_Id).Cust_Cd);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void ASalaryScreenWithNoEmployerClosesWithoutAnError() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);
				Exception lThrown = null;
				// Exceptions thrown in the screen's handlers while it opens or closes are caught
				// through Application.ThreadException, which keeps the last one.
				System.Threading.ThreadExceptionEventHandler lCatch = (s, e) => lThrown = e.Exception;
				Application.ThreadException += lCatch;
				try {
					lClient.Open(new FrmAnxSalary(lClient)).Close();
				} finally {
					// The handler is removed even if Close throws, so it doesn't outlive this
					// test.
					Application.ThreadException -= lCatch;
				}
				Assert.Null(lThrown);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void FaAmountsSavedAreThereWithTheTradingItemsWhenTheScreenOpensAgain() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);

				// One trading item is stored first, to check that saving the amounts keeps it.
				ItFaInfo lStored = new ItFaInfo(1);
				lStored.FaQdTrdg = new[] { new Anx_ItFaQd { Itm_Name = "Cotton bales", Sales = 120 } };
				lStored.SetDefaults(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.ItFaSave(lStored);

				FrmAnxItFa lScreen = lClient.Open(new FrmAnxItFa(lClient, 1));
				DataGridView lBs = (DataGridView)lScreen.Controls.Find("dgvFaBs", true)[0];
				// Rows are found by their parameter code; the amount set on the cell goes to the
				// bound item.
				DataGridViewRow lCapital = lBs.Rows.Cast<DataGridViewRow>().First(r => ((Anx_ItFa)r.DataBoundItem).P_Fix_Cd == "ItBsCptl");
				lCapital.Cells["dgvcBsFa_Amt"].Value = 50000d;
				DataGridView lPl = (DataGridView)lScreen.Controls.Find("dgvFaPl", true)[0];
				DataGridViewRow lSales = lPl.Rows.Cast<DataGridViewRow>().First(r => ((Anx_ItFa)r.DataBoundItem).P_Fix_Cd == "ItPlSales");
				lSales.Cells["dgvcPlFa_Amt"].Value = 500d;
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				lScreen.Close();

				lScreen = lClient.Open(new FrmAnxItFa(lClient, 1));
				lBs = (DataGridView)lScreen.Controls.Find("dgvFaBs", true)[0];
				Assert.Equal(50000, lBs.Rows.Cast<DataGridViewRow>().Select(r => (Anx_ItFa)r.DataBoundItem).Single(a => a.P_Fix_Cd == "ItBsCptl").Fa_Amt);
				// The profit and loss credit box shows 500 in N2 format; the expected text is
				// formatted the same way, so the culture's separators don't matter.
				Assert.Equal(500d.ToString("N2"), lScreen.Controls.Find("tbPlCr", true)[0].Text);
				Anx_ItFaQd lSaved = Assert.Single(lClient.DataManager.ItFaRetrieve(1).FaQdTrdg);
				Assert.Equal("Cotton bales", lSaved.Itm_Name);
				Assert.Equal(120, lSaved.Sales);
				// The data under 2 stays empty, as the save wrote only under the 1 the screen was
				// opened with.
				Assert.Empty(lClient.DataManager.ItFaRetrieve(2).FaBs);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	
		[Fact]
		public void AnAdvanceTaxInstalmentTypedIsThereWhenTheScreenOpensAgain() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				NewClient(lClient);

				FrmAnxAdvTxCal lScreen = lClient.Open(new FrmAnxAdvTxCal(lClient));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvAdvTxCal", true)[0];
				// 75,000 as the second-quarter amount in row 0.
				lGrid.Rows[0].Cells["dgvcC_Q2Amt"].Value = 75000d;
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				lScreen.Close();

				lScreen = lClient.Open(new FrmAnxAdvTxCal(lClient));
				lGrid = (DataGridView)lScreen.Controls.Find("dgvAdvTxCal", true)[0];
				// Read back from the bound row of the reopened screen.
				Assert.Equal(75000, ((Anx_AdvTax_Cal)lGrid.Rows[0].DataBoundItem).C_Q2Amt);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	}
}
