/*
 * Drives the main client window through its own menus, in this process, against the server fixture
 * shared by the "server" collection. The constructor registers, once per process, a TCP remoting
 * channel on the client's remoting port so the server can call back into the client. Each test
 * shows the window and then, after every click, runs Pump so that opened forms, posted calls and
 * timer ticks take effect before anything is inspected. Menu items and text boxes are found by
 * name or kind through the recursive Items and Boxes walks. A ModalCloser timer runs alongside,
 * closing each modal dialog and recording its caption in mModals so the tests can assert which
 * message boxes appeared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using abstraction.tattva.winforms;
using cyraVel.Common;
using cyraVel.EnterpriseClient0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.MainWindow
{
	/// <summary>
	/// The program's main window as Program.Main starts it, against the server stand-in served in
	/// this process, here also at the port the client connects to: login from its menu, a client
	/// picked by File #, and each annexure screen opened from its menu item. A timer closes each
	/// modal message box as it opens and keeps its caption.
	/// </summary>
	[Collection("server")]
	public class EnterpriseClientTests
	{
		/// <summary>
		/// Shared by every instance: xUnit builds a new instance for each test, and ChannelServices
		/// refuses a second channel registered under the same name, so the flag is read and set
		/// only under the type lock.
		/// </summary>
		private static bool sClientPort;
		private readonly ServerFixture mServer;
		/// <summary>
		/// Captions of the modal forms ModalCloser closed, in order; the tests compare its count
		/// before and after a click to tell whether that click raised a message.
		/// </summary>
		private readonly List<string> mModals = new List<string>();

		public EnterpriseClientTests(ServerFixture pServer) {
			mServer = pServer;
			// Locking on the type object keeps two constructors running at once from both seeing
			// the flag unset.
			lock (typeof(EnterpriseClientTests)) {
				if (sClientPort) return;
				IDictionary lProps = new Hashtable();
				lProps["port"] = Constants.PORTNO_REMOTING;
				lProps["name"] = "cyraVel.Tests.ClientPort";
				BinaryServerFormatterSinkProvider lSink = new BinaryServerFormatterSinkProvider();
				// Full lets incoming calls carry object references and delegates, which the
				// default Low level rejects.
				lSink.TypeFilterLevel = TypeFilterLevel.Full;
				ChannelServices.RegisterChannel(new TcpChannel(lProps, new BinaryClientFormatterSinkProvider(), lSink), false);
				sClientPort = true;
			}
		}

		/// <summary>
		/// Runs the message loop for about 400 ms, dispatching every 10 ms, so that a form opened
		/// by a click, BeginInvoke calls and the 100 ms ModalCloser ticks (about four of them) all
		/// happen before the test looks at the window.
		/// </summary>
		private static void Pump() {
			DateTime lEnd = DateTime.Now.AddMilliseconds(400);
			while (DateTime.Now < lEnd) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
		}

		/// <summary>
		/// Walks the control tree depth first and yields every TextBox at any depth; a box's own
		/// children are searched as well.
		/// </summary>
		private static IEnumerable<TextBox> Boxes(Control pParent) {
			foreach (Control lChild in pParent.Controls) {
				if (lChild is TextBox) yield return (TextBox)lChild;
				foreach (TextBox lBox in Boxes(lChild)) yield return lBox;
			}
		}

		/// <summary>
		/// Walks the menu depth first, each item before its submenu; OfType skips separators and
		/// other non-menu items together with anything beneath them.
		/// </summary>
		private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection pItems) {
			foreach (ToolStripMenuItem lItem in pItems.OfType<ToolStripMenuItem>()) {
				yield return lItem;
				foreach (ToolStripMenuItem lSub in Items(lItem.DropDownItems)) yield return lSub;
			}
		}

		private static ToolStripMenuItem Menu(FrmEntprsClient pClient, string pName) {
			// First throws when no item has the name, so a renamed menu item fails the test here.
			return Items(pClient.MainMenuStrip.Items).First(i => i.Name == pName);
		}

		/// <summary>
		/// Opens the login screen from the menu and fills it: the only box that shows its text gets
		/// the admin code, the only masked box gets pPassword, and the form's AcceptButton submits.
		/// Single needs exactly one MDI child and exactly one box of each kind, so another open
		/// child or an extra text box makes it throw.
		/// </summary>
		private void Login(FrmEntprsClient pClient, string pPassword) {
			Menu(pClient, "mniLogin").PerformClick();
			Pump();
			Form lLogin = pClient.MdiChildren.Single();
			List<TextBox> lBoxes = Boxes(lLogin).ToList();
			lBoxes.Single(b => b.PasswordChar == '\0' && !b.UseSystemPasswordChar).Text = EnterpriseServer.cAdminCd;
			lBoxes.Single(b => b.PasswordChar != '\0' || b.UseSystemPasswordChar).Text = pPassword;
			lLogin.AcceptButton.PerformClick();
			Pump();
		}

		/// <summary>
		/// Each tick closes the first open form shown modally, after recording its caption; one per
		/// tick, so two stacked dialogs take two ticks. Since ShowDialog blocks inside a click,
		/// this is what lets PerformClick return. The caller disposes it, which stops it.
		/// </summary>
		private Timer ModalCloser() {
			Timer lModalCloser = new Timer { Interval = 100 };
			lModalCloser.Tick += delegate {
				foreach (Form lForm in Application.OpenForms) {
					if (lForm.Modal) { mModals.Add(lForm.Text); lForm.Close(); break; }
				}
			};
			lModalCloser.Start();
			return lModalCloser;
		}

		[Fact]
		public void TheClientLogsInPicksAFileAndOpensEachAnnexureScreen() {
			// Resets the admin password through a separate client on the fixture's Uri, so logging
			// in with cAdminPwd works whatever earlier tests did to it.
			new Tests.Server.Client(mServer.Uri).Data.ResetAdminPwd();
			using (Timer lModalCloser = ModalCloser())
			using (FrmEntprsClient lClient = new FrmEntprsClient()) {
				lClient.Show();
				Pump();
				// Before any login the annexure menu is off.
				Assert.False(Menu(lClient, "mniAnnexures").Enabled);

				// A wrong password must raise the message box captioned as below and leave the
				// session logged out.
				Login(lClient, "not the password");
				Assert.Equal("Authentication Exception !!", mModals.Last());
				Assert.False(lClient.DataManager.IsLoggedIn);
				Login(lClient, EnterpriseServer.cAdminPwd);
				Assert.True(lClient.DataManager.IsLoggedIn);
				Assert.Equal("Logout", Menu(lClient, "mniLogin").Text);
				// Logged in, but with no client file picked the annexures are still off.
				Assert.False(Menu(lClient, "mniAnnexures").Enabled);
				// The server stand-in licenses no module: Billing and Fa stay off.
				Assert.False(Menu(lClient, "mni_Billing").Enabled || Menu(lClient, "mni_Fa").Enabled);

				// Ticks modulo 100000 gives a code of up to five digits after "C", such as
				// "C42017", which varies between runs so this group and client do not meet rows
				// left by earlier runs.
				string lCode = "C" + DateTime.Now.Ticks % 100000;
				GroupInfo lGroups = new GroupInfo();
				lGroups.Groups = new Mst_Cly_Group[] { new Mst_Cly_Group { Grp_Code = lCode, Grp_Name = "Client test" } };
				lClient.DataManager.GroupSave(lGroups);
				// The id the server gave the group is looked up by its code.
				long lGroup = lClient.DataManager.GroupsRetrieve().Groups.First(g => g.Grp_Code == lCode).Grp_Id;
				// Status "I" makes this client an individual, which the menu checks below rely on.
				lClient.DataManager.ClientSave(new Mst_Cly_Off { Cust_Cd = lCode, Cust_Nm = "Client test", Status = "I", Grp_Id = lGroup });
				Menu(lClient, "mniFileNo").PerformClick();
				Pump();
				((FrmFileNoList)lClient.MdiChildren.Single()).ShowDialog(lCode);
				// Picking the file by its code through ShowDialog(lCode) makes it the current
				// client.
				Assert.Equal(lCode, lClient.CurrentClient.Cust_Cd);
				Assert.True(Menu(lClient, "mniAnnexures").Enabled);
				// An individual (status I) has salary TDS and no distributed profits.
				Assert.True(Menu(lClient, "mniAnxTdsSal").Enabled);
				Assert.False(Menu(lClient, "mniAnxMoCoDstrbtdProf").Enabled);

				// Only enabled leaf items are clicked, since an item with a submenu only opens it;
				// ToList takes the items before any screen opens.
				foreach (ToolStripMenuItem lItem in Items(Menu(lClient, "mniAnnexures").DropDownItems)
					.Where(i => i.Enabled && i.DropDownItems.Count == 0).ToList()) {
					// Each screen must be closed before the next opens; the message names the
					// screens still open.
					Assert.True(lClient.GuiManager.CloseForms(), lItem.Text + ": " + string.Join(", ", lClient.MdiChildren.Select(f => f.Text)) + " stays open");
					// The count before the click lets any modal this screen raises be reported
					// with its caption.
					int lModals = mModals.Count;
					lItem.PerformClick();
					Pump();
					// Exactly one MDI child must be open after the click.
					Assert.True(lClient.MdiChildren.Length == 1, lItem.Text + " opened no screen");
					Assert.True(lModals == mModals.Count, lItem.Text + ": " + string.Join(", ", mModals.Skip(lModals)));
				}
				// Leaves no screen open and the session logged out for the next test.
				lClient.GuiManager.CloseForms();
				lClient.Logout();
			}
		}

		[Fact]
		public void SessionMonitoringNamesTheModuleAnOpenScreenLocks() {
			new Tests.Server.Client(mServer.Uri).Data.ResetAdminPwd();
			using (Timer lModalCloser = ModalCloser())
			using (FrmEntprsClient lClient = new FrmEntprsClient()) {
				lClient.Show();
				Pump();
				Login(lClient, EnterpriseServer.cAdminPwd);
				// Opens the clients master, the screen whose module the session should be shown
				// locking.
				Menu(lClient, "mniMstClients").PerformClick();
				Pump();
				Menu(lClient, "mniAdmin_SessionMonitoring").PerformClick();
				Pump();
				// Find with true searches nested controls; [0] throws if the grid is absent.
				DataGridView lActive = (DataGridView)lClient.MdiChildren.Single().Controls.Find("dgvActiveSessions", true)[0];
				// This client's own row is found by matching its login's session key.
				DataGridViewRow lOwn = lActive.Rows.Cast<DataGridViewRow>()
					.Single(r => ((LoginInfo)r.DataBoundItem).SessionKey == lClient.DataManager.LoginInfo.SessionKey);
				// The module column's formatted text names the clients master.
				Assert.Equal("Mst Client", lOwn.Cells["dgvcModuleStr"].FormattedValue);
				lClient.GuiManager.CloseForms();
				lClient.Logout();
			}
		}

		[Fact]
		public void SessionMonitoringShowsTheSessionsOfTwoFilesPickedAndDeletesNoneWhenItShowsNone() {
			new Tests.Server.Client(mServer.Uri).Data.ResetAdminPwd();
			using (Timer lModalCloser = ModalCloser())
			using (FrmEntprsClient lClient = new FrmEntprsClient()) {
				lClient.Show();
				Pump();
				Login(lClient, EnterpriseServer.cAdminPwd);
				long lKey = lClient.DataManager.LoginInfo.SessionKey;
				// ClientSave needs a group id, so a group is created only when none exists yet.
				if (lClient.DataManager.GroupsRetrieve().Groups.Length == 0)
					lClient.DataManager.GroupSave(new GroupInfo { Groups = new Mst_Cly_Group[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
				long lGroup = lClient.DataManager.GroupsRetrieve().Groups[0].Grp_Id;
				long[] lFiles = new long[2];
				for (int i = 0; i < 2; i++) {
					// Each file gets a code of "M" and six random digits.
					lFiles[i] = lClient.DataManager.ClientSave(new Mst_Cly_Off { Cust_Cd = "M" + new Random().Next(100000, 1000000), Cust_Nm = "Monitored", Grp_Id = lGroup });
					// One session row per file, saved straight through the remote server; Tyme
					// differs by one tick between the two.
					lClient.ServerConn.RemoteServer.SessionSave(lKey, new Session { Ssn_Key = lKey, Tyme = DateTime.Now.Ticks + i, Cust_Id = lFiles[i] });
				}
				Menu(lClient, "mniAdmin_SessionMonitoring").PerformClick();
				Pump();
				Form lMonitor = lClient.MdiChildren.Single();
				ListBox lPicked = (ListBox)lMonitor.Controls.Find("lbxFiles", true)[0];
				// Selects exactly the two new files in the list and deselects every other.
				for (int i = 0; i < lPicked.Items.Count; i++)
					lPicked.SetSelected(i, lFiles.Contains((long)((ListControlItem)lPicked.Items[i]).ListValue));
				((Button)lMonitor.Controls.Find("btnSsnFilter", true)[0]).PerformClick();
				// Filtered by those two files, the history grid shows their two sessions.
				Assert.Equal(2, ((DataGridView)lMonitor.Controls.Find("dgvSessionHistory", true)[0]).Rows.Count);

				// A range that holds none of their sessions shows none, and Delete Range then deletes none.
				DateTimePicker lTo = (DateTimePicker)lMonitor.Controls.Find("dtpSsnTo", true)[0];
				lTo.Value = ((DateTimePicker)lMonitor.Controls.Find("dtpSsnFrom", true)[0]).Value;
				((Button)lMonitor.Controls.Find("btnSsnFilter", true)[0]).PerformClick();
				((Button)lMonitor.Controls.Find("btnDelSession", true)[0]).PerformClick();
				// Both sessions are still stored after Delete Range ran on an empty range.
				Assert.Equal(2, lClient.DataManager.SessionRetrieve().Sessions.Count(s => lFiles.Contains(s.Cust_Id)));
				lClient.GuiManager.CloseForms();
				lClient.Logout();
			}
		}

		[Fact]
		public void TheToolbarCalendarDropsDownTheMonthsDays() {
			using (FrmEntprsClient lClient = new FrmEntprsClient()) {
				lClient.Show();
				Pump();
				((ToolStrip)lClient.Controls.Find("tlsTax", true)[0]).Items["tsBtnCalendr"].PerformClick();
				DateTimePicker lCalendar = (DateTimePicker)lClient.Controls.Find("dtpCalendar", true)[0];
				Assert.True(lCalendar.Visible);
				// Mono's drop-down, drawn in the default font that resources/fonts.conf names: each day's
				// cell is as high as that font, and a day whose line does not fit is not drawn.
				typeof(DateTimePicker).GetMethod("DropDownMonthCalendar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lCalendar, null);
				// The drop-down's MonthCalendar is read from the picker's private field.
				MonthCalendar lMonth = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lCalendar);
				Pump();
				// One font height is the unit for a line of the calendar.
				int lDay = lMonth.Font.Height;
				using (Bitmap lShot = new Bitmap(lMonth.Width, lMonth.Height)) {
					lMonth.DrawToBitmap(lShot, new Rectangle(Point.Empty, lShot.Size));
					// Below the title and the weekday names, six weeks of days: dark lines in each week.
					Assert.True(Enumerable.Range(3 * lDay, 6 * lDay).Count(y => Enumerable.Range(0, lShot.Width).Any(x => lShot.GetPixel(x, y).GetBrightness() < 0.3f)) > 2 * lDay);
				}
			}
		}
	}
}
