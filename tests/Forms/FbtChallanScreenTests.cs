/*
 * Covers fringe benefit tax entries and tax challans against the server fixture, through
 * ScreenClient. Some tests save data straight through DataManager and read it back; the others
 * drive a screen: a CSV imported through the file dialog, the FBT statement report, and challan
 * amounts typed into the grid and deleted by key. Each test logs in as admin and creates a new
 * client file with ScreenTests.NewClient, so rows left by other tests are not seen, then logs out.
 * Message boxes and file dialogs are answered by WinForms timers, which tick while the code under
 * test waits in a modal loop, and Handled is checked to stay null.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	[Collection("server")]
	public class FbtChallanScreenTests
	{
		private readonly ServerFixture mServer;

		public FbtChallanScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>Types pText into the cell as a user does: the grid's editor, then the grid commits
		/// it; a message box it shows is answered OK.</summary>
		private static void TypeCell(DataGridView pGrid, int pRow, string pColumn, string pText) {
			// The timer lives only while the edit is committed; a message box EndEdit shows runs a
			// modal loop in which this timer ticks and closes it.
			using (Timer lCloser = new Timer { Interval = 200 }) {
				lCloser.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms.Cast<Form>().ToArray()) if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close(); };
				lCloser.Start();
				// Making the cell current moves the grid there; BeginEdit(true) selects the cell's
				// text so the typed text replaces it.
				pGrid.CurrentCell = pGrid.Rows[pRow].Cells[pColumn];
				pGrid.BeginEdit(true);
				// EditingControl exists only once BeginEdit has started an edit, otherwise it is
				// null and this line throws.
				pGrid.EditingControl.Text = pText;
				pGrid.EndEdit();
			}
		}

		private static DataGridView Challans(FrmAnxChllnNtry pScreen) {
			// Searches nested controls; [0] throws if the grid is absent.
			return (DataGridView)pScreen.Controls.Find("dgvChallan", true)[0];
		}

		[Fact]
		public void FbtEntriesKeepTheirYearAndTheReturnCarriesTheFbtChallans() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				long lCustId = lClient.CurrentClient.Cust_Id;
				// Current-year entries with a return receipt number; SetDefaults ties the rows to
				// the new client.
				FbtInfo lThisYear = new FbtInfo(iYearMode.Current);
				lThisYear.FbtMn = new[] { new Fbt_Anex { P_Fix_Cd = "Fbt01", F_GrossQ1 = 1000 } };
				lThisYear.FbtReturnDtls.FRet_Rcpt_No = "R-1";
				lThisYear.SetDefaults(lCustId);
				lClient.DataManager.FbtSave(lThisYear);
				// Next year's entries carry no return details.
				FbtInfo lNextYear = new FbtInfo(iYearMode.Next) { FbtReturnDtls = null };
				lNextYear.FbtMn = new[] { new Fbt_Anex { P_Fix_Cd = "Fbt02", F_GrossQ1 = 2000 } };
				lNextYear.SetDefaults(lCustId);
				lClient.DataManager.FbtSave(lNextYear);
				// Challans saved under 3 are read back with the current year's FBT below, and none
				// under 2.
				ChllnInfo lFbtChallans = new ChllnInfo(3);
				lFbtChallans.TxChln = new[] { new Anx_Tax_Pd_Ast { P_Fix_Cd = "09Chln_FbtCur", Rs_Tax = 5000 } };
				lFbtChallans.SetCustId_Ctr(lCustId, 3);
				lClient.DataManager.ChllnSave(lFbtChallans);

				FbtInfo lBack = lClient.DataManager.FbtRetrieve(iYearMode.Current);
				Assert.Equal(1000, Assert.Single(lBack.FbtMn).F_GrossQ1);
				Assert.Equal("R-1", lBack.FbtReturnDtls.FRet_Rcpt_No);
				// The challan saved under 3 appears in FbtChln_AdvCur.
				Assert.Equal(5000, Assert.Single(lBack.FbtChln_AdvCur).Rs_Tax);
				Assert.Equal("Fbt02", Assert.Single(lClient.DataManager.FbtRetrieve(iYearMode.Next).FbtMn).P_Fix_Cd);
				// Nothing was saved under 2, so the FBT challan must not show there.
				Assert.Empty(lClient.DataManager.ChllnRetrieve(2).TxChln);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void ACsvFileImportedFillsTheFbtHeadsItsCountersName() {
			// The header, then a line a head in the order of its counter: the counter, then the gross of each quarter.
			string lFile = Path.Combine(Path.GetTempPath(), "fbt-" + Guid.NewGuid().ToString("N") + ".csv");
			// A header, then 22 lines numbered by counter: counter 1 with Q1 10000, counter 9 with
			// Q1 50000 and Q2 25000, the rest with a single 0.
			File.WriteAllLines(lFile, new[] { "F_Ctr,F_GrossQ1,F_GrossQ2" }.Concat(Enumerable.Range(1, 22).Select(i => i + (i == 1 ? ",10000" : i == 9 ? ",50000,25000" : ",0"))));
			using (ScreenClient lClient = new ScreenClient(mServer.Uri))
			using (Timer lAnswer = new Timer { Interval = 200 }) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				FrmAnxFringeBTax lScreen = lClient.Open(new FrmAnxFringeBTax(lClient, iYearMode.Current));
				// The file box gets the file's name typed and Open (posted, so that a message box it shows gets OK
				// from the next tick), a second time Cancel; the message boxes get OK.
				bool lTyped = false;
				// Takes the last open form: one with an editable combo box is the file dialog,
				// which gets the path and Open the first time and Cancel after; any other message
				// box is closed. BeginInvoke posts the click so this handler returns first.
				lAnswer.Tick += (s, e) => {
					Form lOpen = Application.OpenForms[Application.OpenForms.Count - 1];
					ComboBox lName = lOpen.Controls.Cast<Control>().OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					if (lName != null && lTyped) lOpen.BeginInvoke((Action)lOpen.CancelButton.PerformClick);
					else if (lName != null) { lTyped = true; lName.Text = lFile; lOpen.BeginInvoke((Action)lOpen.AcceptButton.PerformClick); }
					else if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close();
				};
				lAnswer.Start();
				((Button)lScreen.Controls.Find("btnImportCsv", true)[0]).PerformClick();
				// Save runs after the import's dialogs have been answered.
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				Fbt_Anex[] lSaved = lClient.DataManager.FbtRetrieve(iYearMode.Current).FbtMn;
				// Only heads with a non-zero amount are saved: counters 1 and 9 give Fbt01 and
				// Fbt09.
				Assert.Equal(new[] { "Fbt01", "Fbt09" }, lSaved.Select(f => f.P_Fix_Cd).OrderBy(c => c));
				// The total gross of head 9 is its two quarters added: 50000 + 25000 = 75000.
				Assert.Equal(75000, lSaved.Single(f => f.P_Fix_Cd == "Fbt09").F_TotGross);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
			// The temporary file is removed once the client is disposed.
			File.Delete(lFile);
		}

		[Fact]
		public void TheNextYearsFbtStatementLeavesThisYearsFinalValues() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				long lCustId = lClient.CurrentClient.Cust_Id;
				// The same head is saved and reported for the current year, then the next.
				foreach (int lYear in new[] { iYearMode.Current, iYearMode.Next }) {
					FbtInfo lEntries = new FbtInfo(lYear) { FbtReturnDtls = null };
					// The gross is scaled by the year value, so the two years' amounts differ and
					// the final value found shows whose it is.
					lEntries.FbtMn = new[] { new Fbt_Anex { P_Fix_Cd = "Fbt09", F_GrossQ1 = 100000 * lYear, F_PerCent = 20 } };
					lEntries.SetDefaults(lCustId);
					lClient.DataManager.FbtSave(lEntries);
					// Runs the FBT statement for that year, which stores the year's final values.
					lClient.RepManager.FBTax(false, lYear);
				}

				Assert.Null(lClient.Handled);
				// The total left is the current year's, so running the next year's statement did
				// not overwrite it.
				Assert.Contains(lClient.DataManager.FnlValsRetrieve(lCustId), v => v.Kiy == "FBT_3CDTot_PL" && v.Amt == 100000);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void ChallanTaxesTypedAreSavedShownAgainAndARowRemovedAndFbtChallansStayApart() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				ScreenTests.NewClient(lClient);
				ChllnInfo lStored = new ChllnInfo(2);
				// Two stored challan rows with no amounts yet; the screen lists them in rows 0 and
				// 1.
				lStored.TxChln = new[] { new Anx_Tax_Pd_Ast { P_Fix_Cd = "09Chln_AdvNxt" }, new Anx_Tax_Pd_Ast { P_Fix_Cd = "09Chln_SttCur" } };
				lStored.SetCustId_Ctr(lClient.CurrentClient.Cust_Id, 2);
				lClient.DataManager.ChllnSave(lStored);

				FrmAnxChllnNtry lScreen = lClient.Open(new FrmAnxChllnNtry(lClient, 2));
				// Typed into row 0 and then row 1, as a user would, before one Save.
				TypeCell(Challans(lScreen), 0, "dgvcRs_Tax", "18000");
				TypeCell(Challans(lScreen), 1, "dgvcRs_Tax", "7000");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				lScreen.Close();

				lScreen = lClient.Open(new FrmAnxChllnNtry(lClient, 2));
				DataGridView lGrid = Challans(lScreen);
				// Only bound rows with a code are read, skipping the grid's new row and blank
				// rows.
				Assert.Equal(new[] { 18000d, 7000d }, lGrid.Rows.Cast<DataGridViewRow>().Where(r => r.DataBoundItem != null && !string.IsNullOrEmpty(((Anx_Tax_Pd_Ast)r.DataBoundItem).P_Fix_Cd)).Select(r => ((Anx_Tax_Pd_Ast)r.DataBoundItem).Rs_Tax));
				// Row 0 is made current and selected so the Delete key removes that row.
				lGrid.CurrentCell = lGrid.Rows[0].Cells["dgvcDrawn_On"];
				lGrid.Rows[0].Selected = true;
				// Sends Delete through the protected OnKeyDown, as a key press in the grid would.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lGrid, new object[] { new KeyEventArgs(Keys.Delete) });
				ScreenClient.Click(lScreen, "btnSave");
				lScreen.Close();

				Assert.Null(lClient.Handled);
				// Only the 7000 row remains after the deletion was saved.
				Assert.Equal(7000, Assert.Single(lClient.DataManager.ChllnRetrieve(2).TxChln).Rs_Tax);
				// Nothing reached the FBT challans under 3.
				Assert.Empty(lClient.DataManager.ChllnRetrieve(3).TxChln);
				lClient.DataManager.Logout();
			}
		}
	}
}
