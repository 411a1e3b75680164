using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.EnterpriseClient0708;
using cyraVel.Library;
using cyraVel.Server;
using Xunit;

namespace cyraVel.Tests.Client
{
	/// <summary>
	/// The program's main window as Program.Main starts it, against the server stand-in served in
	/// this process at the port the client connects to: login from its menu, a client picked by
	/// File #, and each annexure screen opened from its menu item. A timer closes each modal
	/// message box as it opens and keeps its caption.
	/// </summary>
	public class EnterpriseClientTests
	{
		private static EnterpriseServer sServer;

		private readonly List<string> mModals = new List<string>();

		private static void Pump() {
			DateTime lEnd = DateTime.Now.AddMilliseconds(400);
			while (DateTime.Now < lEnd) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
		}

		private static T Field<T>(Form pForm, string pName) {
			return (T)pForm.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pForm);
		}

		private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection pItems) {
			foreach (ToolStripMenuItem lItem in pItems.OfType<ToolStripMenuItem>()) {
				yield return lItem;
				foreach (ToolStripMenuItem lSub in Items(lItem.DropDownItems)) yield return lSub;
			}
		}

		private static ToolStripMenuItem Menu(FrmEntprsClient pClient, string pName) {
			return Items(pClient.MainMenuStrip.Items).First(i => i.Name == pName);
		}

		private void Login(FrmEntprsClient pClient, string pPassword) {
			Menu(pClient, "mniLogin").PerformClick();
			Pump();
			Form lLogin = pClient.MdiChildren.Single();
			Field<TextBox>(lLogin, "tbUserName").Text = EnterpriseServer.cAdminCd;
			Field<TextBox>(lLogin, "tbPassword").Text = pPassword;
			Field<Button>(lLogin, "btnLogin").PerformClick();
			Pump();
		}

		[Fact]
		public void TheClientLogsInPicksAFileAndOpensEachAnnexureScreen() {
			lock (typeof(EnterpriseClientTests)) {
				if (sServer == null) sServer = Program.Start(Constants.PORTNO_REMOTING);
			}
			sServer.CreateSchemas();
			using (Timer lModalCloser = new Timer { Interval = 100 })
			using (FrmEntprsClient lClient = new FrmEntprsClient()) {
				lModalCloser.Tick += delegate {
					foreach (Form lForm in Application.OpenForms) {
						if (lForm.Modal) { mModals.Add(lForm.Text); lForm.Close(); break; }
					}
				};
				lModalCloser.Start();
				lClient.Show();
				Pump();
				Assert.False(Menu(lClient, "mniAnnexures").Enabled);

				Login(lClient, "not the password");
				Assert.Equal("Authentication Exception !!", mModals.Last());
				Assert.False(lClient.DataManager.IsLoggedIn);
				Login(lClient, EnterpriseServer.cAdminPwd);
				Assert.True(lClient.DataManager.IsLoggedIn);
				Assert.Equal("Logout", Menu(lClient, "mniLogin").Text);
				Assert.False(Menu(lClient, "mniAnnexures").Enabled);

				string lCode = "C" + DateTime.Now.Ticks % 1000000;
				GroupInfo lGroups = new GroupInfo();
				lGroups.Groups = new Mst_Cly_Group[] { new Mst_Cly_Group { Grp_Code = lCode, Grp_Name = "Client test" } };
				lClient.DataManager.GroupSave(lGroups);
				long lGroup = lClient.DataManager.GroupsRetrieve().Groups.First(g => g.Grp_Code == lCode).Grp_Id;
				lClient.DataManager.ClientSave(new Mst_Cly_Off { Cust_Cd = lCode, Cust_Nm = "Client test", Status = "I", Grp_Id = lGroup });
				Menu(lClient, "mniFileNo").PerformClick();
				Pump();
				((FrmFileNoList)lClient.MdiChildren.Single()).ShowDialog(lCode);
				Assert.Equal(lCode, lClient.CurrentClient.Cust_Cd);
				Assert.True(Menu(lClient, "mniAnnexures").Enabled);
				// An individual (status I) has salary TDS and no distributed profits.
				Assert.True(Menu(lClient, "mniAnxTdsSal").Enabled);
				Assert.False(Menu(lClient, "mniAnxMoCoDstrbtdProf").Enabled);

				int lModals = mModals.Count;
				foreach (ToolStripMenuItem lItem in Items(Menu(lClient, "mniAnnexures").DropDownItems)
					.Where(i => i.Enabled && i.DropDownItems.Count == 0).ToList()) {
					Assert.True(lClient.GuiManager.CloseForms(), lItem.Text);
					lItem.PerformClick();
					Pump();
					Assert.True(lClient.MdiChildren.Length == 1, lItem.Text + " opened no screen");
					Assert.True(lModals == mModals.Count, lItem.Text + ": " + string.Join(", ", mModals.Skip(lModals)));
				}
				lClient.GuiManager.CloseForms();
				lClient.Logout();
			}
		}
	}
}
