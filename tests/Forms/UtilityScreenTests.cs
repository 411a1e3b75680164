/*
 * Drives utility screens on the shared test server through a ScreenClient. Each test logs in as
 * the admin, opens one screen, types into its grids or clicks its buttons, then checks the stored
 * data through the data manager or the screen's own controls, and logs out. The DOS migration test
 * writes two pipe-separated files into a new temporary folder and sets the screen's private folder
 * dialog by reflection. A timer answers the modal boxes that test opens, so the button click runs
 * to its end without anyone at the keyboard.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	/// <summary>Utilities > Appointments, Library and Inward / Outward Entries, typed into their grids; ADMIN > DOS
	/// Migration; the toolbar's References.</summary>
	[Collection("server")]
	public class UtilityScreenTests
	{
		/// <summary>
		/// xUnit creates one fixture for the "server" collection and hands it to each test class in
		/// that collection, so these tests share one server at mServer.Uri.
		/// </summary>
		private readonly ServerFixture mServer;

		public UtilityScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		[Fact]
		public void TwoAppointmentsTypedByFileNumberAreStoredWithTheirFiles() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// CurrentClient is read right after each NewClient call, so both files are
				// captured for the look-up and the final check.
				ScreenTests.NewClient(lClient);
				Mst_Cly_Off lFirst = lClient.CurrentClient;
				ScreenTests.NewClient(lClient);
				Mst_Cly_Off lSecond = lClient.CurrentClient;
				FrmUtlAppntmt lScreen = lClient.Open(new FrmUtlAppntmt(lClient));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvAppntmnt", true)[0];
				// Focusing the grid and pumping messages lets its focus handling run before the
				// first cell is typed into.
				lGrid.Focus();
				Application.DoEvents();
				foreach (Mst_Cly_Off lFile in new[] { lFirst, lSecond }) {
					// The row is found again on each pass, so the second file goes into the row
					// that follows the first file's entry.
					int lRow = lGrid.Rows.Count - 1;
					ScreenClient.Type(lGrid, "dgvcA_Date_Str", lRow, "15/12/2007");
					// The File # look-up fills the file's name in while the code typed is being stored.
					ScreenClient.Type(lGrid, "dgvcCust_Cd", lRow, lFile.Cust_Cd);
					Assert.Equal(lFile.Cust_Nm, lGrid["dgvcCust_Nm", lRow].Value);
				}
				ScreenClient.Click(lScreen, "btnSave");
				// Checked right after the save, so a failure the client handled shows up here and
				// not as a wrong retrieve.
				Assert.Null(lClient.Handled);
				long[] lFiles = lClient.DataManager.AppntmtRetrieve().AppMn.Select(a => a.Cust_Id).ToArray();
				// The filter keeps only these two files, because appointments from other tests on
				// the same server also come back; the expected array also requires
				// first-then-second order.
				Assert.Equal(new[] { lFirst.Cust_Id, lSecond.Cust_Id }, lFiles.Where(c => c == lFirst.Cust_Id || c == lSecond.Cust_Id).ToArray());
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void TwoInwardEntriesNotYetRespondedToAreBothStored() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				FrmUtlInOut lScreen = lClient.Open(new FrmUtlInOut(lClient));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvInw", true)[0];
				foreach (string lRef in new[] { "R1", "R2" }) {
					int lRow = lGrid.Rows.Count - 1;
					ScreenClient.Type(lGrid, "dgvcIRef_No", lRow, lRef);
					ScreenClient.Type(lGrid, "dgvcIDoc_Dt_Str", lRow, "15/12/2006");
				}
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// Sorted before comparing, so the order in which rows come back does not matter.
				Assert.Equal(new[] { "R1", "R2" }, lClient.DataManager.InOutRetrieve().InMn.Select(i => i.Ref_No).OrderBy(r => r).ToArray());
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void BooksTypedColumnByColumnKeepTheCellTypedInAndAreSavedUpperCased() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// Next(10000, 100000) gives five digits from 10000 to 99999, for example "b42817".
				// The code is looked up below as "B42817", so the saved code must have been
				// upper-cased.
				string lCode = "b" + new Random().Next(10000, 100000);
				FrmUtlLibrary lScreen = lClient.Open(new FrmUtlLibrary(lClient));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvLibrry", true)[0];
				lGrid.Focus();
				Application.DoEvents();
				int lRow = lGrid.Rows.Count - 1;
				ScreenClient.Type(lGrid, "dgvcBook_Cd", lRow, lCode);
				ScreenClient.Type(lGrid, "dgvcPublished_Yr", lRow, "2007");
				ScreenClient.Type(lGrid, "dgvcBook_Title", lRow, "Income tax law");
				// The category's check upper-cases it and repaints its cell: the current cell stays.
				ScreenClient.Type(lGrid, "dgvcCategory", lRow, "ref");
				// If the category's repaint had moved the current cell, the column name here would
				// differ.
				Assert.Equal("dgvcCategory", lGrid.CurrentCell.OwningColumn.Name);
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// Assert.Single fails on zero or on several books with this code, and it returns
				// the one match.
				Misc_Library lSaved = Assert.Single(lClient.DataManager.LibrryRetrieve().Librry, b => b.Book_Cd == lCode.ToUpper());
				Assert.Equal(new object[] { 2007, "Income tax law", "REF" }, new object[] { lSaved.Published_Yr, lSaved.Book_Title, lSaved.Category });
				lClient.DataManager.Logout();
			}
		}

		/// <summary>A folder whose client file has a row that does not read: the group is saved and the
		/// client file is listed as failed.</summary>
		[Fact]
		public void ADosClientFileThatDoesNotReadIsListedAsFailed() {
			// The "N" format gives 32 hex digits without hyphens, so each run gets its own folder
			// name.
			string lFolder = Path.Combine(Path.GetTempPath(), "dos-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(lFolder);
			File.WriteAllText(Path.Combine(lFolder, "_GROUP.PRN"), "G01|GROUP ONE|ADDR|111|222|333\r\n");
			// The last field of this client row is not a number, which is what makes the client
			// file fail while the group file still saves.
			File.WriteAllText(Path.Combine(lFolder, "_OFF.PRN"), "D0001|X|DOS CLIENT|I|ADDR|400001|1|2|3|4|BADDR|400002|notanumber\r\n");
			using (ScreenClient lClient = new ScreenClient(mServer.Uri))
			using (Timer lAnswer = new Timer { Interval = 200 }) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				FrmDosMigration lScreen = lClient.Open(new FrmDosMigration(lClient));
				// The folder box opens on the folder set as picked, and gets OK; the message box too.
				((FolderBrowserDialog)typeof(FrmDosMigration).GetField("fbdCsvFiles", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(lScreen)).SelectedPath = lFolder;
				// Acts on the last form in OpenForms. A message box is closed; a modal form with
				// an accept button has that button clicked through BeginInvoke, so the click runs
				// after this tick returns.
				lAnswer.Tick += (s, e) => {
					Form lOpen = Application.OpenForms[Application.OpenForms.Count - 1];
					if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close();
					else if (lOpen.Modal && lOpen.AcceptButton != null) lOpen.BeginInvoke((Action)lOpen.AcceptButton.PerformClick);
				};
				lAnswer.Start();
				((Button)lScreen.Controls.Find("btnCsvFolder", true)[0]).PerformClick();

				// The screen reports what was saved and what failed as lines of text in this box.
				string lStatus = lScreen.Controls.Find("tbUnsavedObjects", true)[0].Text;
				Assert.Contains("Group Saved: G01", lStatus);
				Assert.Contains("File Failed: _OFF.PRN", lStatus);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
			// Runs after the using block, so the screen and client are gone before the folder is
			// removed.
			Directory.Delete(lFolder, true);
		}

		/// <summary>References opens on its first topic's picture.</summary>
		[Fact]
		public void ReferencesOpenOnTheFirstTopicsPicture() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// Shown and pumped once, so the load handling that sets the first topic's picture
				// has run before the image is checked.
				FrmReferences lScreen = FrmReferences.Form(lClient);
				lScreen.Show();
				Application.DoEvents();
				Assert.NotNull(((PictureBox)lScreen.Controls.Find("pctRefFile", true)[0]).Image);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	}
}
