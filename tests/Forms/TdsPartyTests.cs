/*
 * Drives the TDS party and deductor screens against a running server: each test logs in as admin,
 * puts a client file in place, edits the screen's controls, clicks Save and reads the data back
 * through DataManager or by reopening the screen. The party test stores two parties before opening
 * the screen, so the grid starts with two bound rows. The deductor test also paints every state of
 * the drop-down into a bitmap before picking one.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	[Collection("server")]
	public class TdsPartyTests
	{
		private readonly ServerFixture mServer;

		public TdsPartyTests(ServerFixture pServer) {
			mServer = pServer;
		}

		[Fact]
		public void APartyEditedIsSavedAndARowWithoutANameIsDropped() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// ClientSave needs a group to file the client under, so one is made when the
				// server has none; Grp_Id below takes the first group either way.
				if (lClient.DataManager.GroupsRetrieve().Groups.Length == 0)
					lClient.DataManager.GroupSave(new GroupInfo { Groups = new Mst_Cly_Group[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
				Mst_Cly_Off lFile = new Mst_Cly_Off();
				// A random code keeps repeated runs against the same server from colliding on
				// Cust_Cd.
				lFile.Cust_Cd = "P" + new System.Random().Next(100000, 1000000);
				lFile.Cust_Nm = "Party test";
				lFile.Grp_Id = lClient.DataManager.GroupsRetrieve().Groups[0].Grp_Id;
				lClient.CurrentClient = lClient.DataManager.ClientRetrieve(lClient.DataManager.ClientSave(lFile));
				Tds_MstPartyInfo lStored = new Tds_MstPartyInfo();
				lStored.MstParties = new[] { new Tds_MstParty { Pty_Nm = "Vendor A" }, new Tds_MstParty { Pty_Nm = "Vendor B" } };
				// SetCustId ties both parties to the client just saved before they are stored.
				lStored.SetCustId(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.TdsMstPartySave(lStored);

				FrmTds_MstParty lScreen = lClient.Open(new FrmTds_MstParty(lClient));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvMstParty", true)[0];
				lGrid.Rows[0].Cells["dgvcPan_No"].Value = "ABCDE1234F";
				// Clearing the second row's name makes it a row the save drops, so only Vendor A
				// comes back below.
				lGrid.Rows[1].Cells["dgvcPty_Nm"].Value = "";
				ScreenClient.Click(lScreen, "btnSave");
				// No error is expected on the client, and a successful save closes the screen.
				Assert.Null(lClient.Handled);
				Assert.True(lScreen.IsDisposed);

				Tds_MstParty lSaved = Assert.Single(lClient.DataManager.TdsMstPartyRetrieve().MstParties);
				Assert.Equal("Vendor A", lSaved.Pty_Nm);
				lScreen = lClient.Open(new FrmTds_MstParty(lClient));
				lGrid = (DataGridView)lScreen.Controls.Find("dgvMstParty", true)[0];
				// Reopening shows the PAN typed into the first row, read from the row's bound
				// Tds_MstParty rather than the cell.
				Assert.Equal("ABCDE1234F", ((Tds_MstParty)lGrid.Rows[0].DataBoundItem).Pan_No);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void TheResponsiblePersonsStateIsPickedFromItsListSavedAndShownAgain() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				FrmTds_MstDdctr lScreen = lClient.Open(new FrmTds_MstDdctr(lClient));
				ComboBox lStates = (ComboBox)lScreen.Controls.Find("cmbRDdctr_State", true)[0];
				// Each state is drawn in its line of the drop-down, as the list draws it (in the font
				// that resources/fonts.conf gives the list's "Andale Mono").
				MethodInfo lDrawItem = typeof(ComboBox).GetMethod("HandleDrawItem", BindingFlags.NonPublic | BindingFlags.Instance);
				// One bitmap the size of a single drop-down line is reused and cleared to white
				// for each item.
				using (Bitmap lLine = new Bitmap(lStates.DropDownWidth, lStates.ItemHeight))
				using (Graphics lGraphics = Graphics.FromImage(lLine)) {
					for (int i = 0; i < lStates.Items.Count; i++) {
						lGraphics.Clear(Color.White);
						// HandleDrawItem is the ComboBox's non-public draw handler, called here
						// for item i with black text on white.
						lDrawItem.Invoke(lStates, new object[] { new DrawItemEventArgs(lGraphics, lStates.Font, new Rectangle(Point.Empty, lLine.Size), i, DrawItemState.None, Color.Black, Color.White) });
						// Any pixel darker than half brightness shows text was drawn; the item's
						// text is the failure message, naming the state that drew blank.
						Assert.True(Enumerable.Range(0, lLine.Width).Any(x => Enumerable.Range(0, lLine.Height).Any(y => lLine.GetPixel(x, y).GetBrightness() < 0.5f)), lStates.GetItemText(lStates.Items[i]));
					}
				}
				// FindStringExact gives the index of the exact entry, and that selection is what
				// the save stores.
				lStates.SelectedIndex = lStates.FindStringExact("Karnataka");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				Assert.True(lScreen.IsDisposed);

				lScreen = lClient.Open(new FrmTds_MstDdctr(lClient));
				Assert.Equal("Karnataka", ((ComboBox)lScreen.Controls.Find("cmbRDdctr_State", true)[0]).Text);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	}
}
