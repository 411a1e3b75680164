/*
 * Drives the client's accounts screens through their real forms against the shared server fixture,
 * and checks what each screen stores by reading it back through the FA data manager. Each test
 * builds its own logged-in client and a fresh client file through FaClient. Where needed it seeds
 * master accounts with Accounts, then opens a form with ScreenClient.Open, fills controls found by
 * name and clicks buttons. It then asserts that Handled stayed null and that the stored rows hold
 * the typed values. Modal message boxes raised along the way are dismissed by WinForms timers that
 * poll Application.OpenForms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Forms;
using cyraVel.Tests.Server;
using ixdeVo.Forms;
using ixdeVo.Forms0708;
using ixdeVo.Library;
using sellaVex.Forms;
using Xunit;

namespace cyraVel.Tests.Accounts
{
	/// <summary>The accounts screens as the client opens them (behind its FA licence gate), on the
	/// server stand-in.</summary>
	[Collection("server")]
	public class FaScreenTests
	{
		/// <summary>
		/// Shared by every class in the "server" collection and injected by xUnit, so all these
		/// tests work on one database and must keep their data apart, here through the random
		/// client code and names suffixed with it.
		/// </summary>
		private readonly ServerFixture mServer;

		public FaScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>Logged in with a new client file being worked on; the FA client as the program
		/// makes it.</summary>
		private static FaClientInterface FaClient(ScreenClient pClient) {
			// Login has to come first, since every retrieve and save below goes through this data
			// manager.
			pClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			// A client file needs a group, but one is created only when the database has none;
			// later runs and other tests reuse whichever group comes first.
			if (pClient.DataManager.GroupsRetrieve().Groups.Length == 0)
				pClient.DataManager.GroupSave(new GroupInfo { Groups = new[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
			Mst_Cly_Off lFile = new Mst_Cly_Off();
			// Random.Next excludes its upper bound, so the code runs from A100000 to A999999;
			// clashes with an existing code are not checked.
			lFile.Cust_Cd = "A" + new Random().Next(100000, 1000000);
			lFile.Cust_Nm = "Asha Traders";
			lFile.Grp_Id = pClient.DataManager.GroupsRetrieve().Groups[0].Grp_Id;
			// ClientSave returns the new id, which is written back so that the retrieve below
			// finds the stored file.
			lFile.Cust_Id = pClient.DataManager.ClientSave(lFile);
			// The FA screens work on CurrentClient, so it must be set before any of them is
			// opened.
			pClient.CurrentClient = pClient.DataManager.ClientRetrieve(lFile.Cust_Id);
			return new FaClientInterface(pClient.ServerConn, pClient, new BillingClientInterface(pClient.ServerConn, pClient));
		}

		/// <summary>Master accounts pNames, in a new group named as the first, copied into the file's accounts of this year.</summary>
		private static void Accounts(FaClientInterface pFa, params string[] pNames) {
			// pNames needs at least one entry, because pNames[0] names the group; the group is
			// found again by that name, and Array.Find takes the first match if the name already
			// exists.
			pFa.DataMngr.MstGrpSave(new FaMstGrpInfo { MstGrpMn = new[] { new Fa_Mst_Group { Grp_Name = pNames[0], Grp_Catgory = GroupTypes.BA } } });
			long lGroup = Array.Find(pFa.DataMngr.MstGrpRetrieve().MstGrpMn, g => g.Grp_Name == pNames[0]).Fa_Grp_Id;
			// Every name becomes a master account in that group, so Accounts(fa, "X", "Y") makes
			// group X holding accounts X and Y.
			pFa.DataMngr.MstAccSave(new FaMstAccInfo { MstAccMn = pNames.Select(n => new Fa_Mst_Acc { Acc_Name = n, Fa_Grp_Id = lGroup }).ToArray() });
			// The same 1 is passed to FaClyAccRetrieve, FaTranRetrieve and FaMiscRetrieve in the
			// tests, so they read the file accounts this call creates.
			pFa.DataMngr.FaClyAccTemplate(1, true);
		}

		[Fact]
		public void TheClientMiscellaneousScreenSavesTheDetailsTheAccountsPrint() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				FaClientInterface lFa = FaClient(lClient);
				// Controls are reached by name with a deep search; a renamed designer control
				// makes Find return nothing, and indexing [0] then throws.
				Form lScreen = lClient.Open(new FrmFaClyMisc(lClient, lFa));
				lScreen.Controls.Find("tbCo_Name", true)[0].Text = "ASHA TRADERS";
				lScreen.Controls.Find("tbSign_Place", true)[0].Text = "Pune";
				((ComboBox)lScreen.Controls.Find("cmbNote_Line_YN", true)[0]).SelectedValue = 2;
				ScreenClient.Click(lScreen, "btnSave");

				Assert.Null(lClient.Handled);
				// The screen's result is checked in the database rather than on the form: the
				// first miscellaneous row for 1 must carry each typed value and the current
				// client's id.
				Fa_Cly_Misc lSaved = lFa.DataMngr.FaMiscRetrieve(1).FaClyMisc[0];
				Assert.Equal("ASHA TRADERS", lSaved.Co_Name);
				Assert.Equal("Pune", lSaved.Sign_Place);
				Assert.Equal(2, lSaved.Note_Line_YN);
				Assert.Equal(lClient.CurrentClient.Cust_Id, lSaved.Cust_Id);
			}
		}

		[Fact]
		public void AVoucherTypedWithAccountsPickedIsSavedAndNewStartsTheNext() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				FaClientInterface lFa = FaClient(lClient);
				// Both names carry the client code, so lookups by name cannot pick up groups or
				// accounts left by other tests on the shared server.
				string lRentName = "Rent " + lClient.CurrentClient.Cust_Cd, lCashName = "Cash " + lClient.CurrentClient.Cust_Cd;
				lFa.DataMngr.MstGrpSave(new FaMstGrpInfo { MstGrpMn = new[] { new Fa_Mst_Group { Grp_Name = lRentName, Grp_Catgory = GroupTypes.BA } } });
				// The grid shows accounts as "name - suffix", where the suffix is the short text
				// of the group category; BA - 1 turns the category into a zero-based index into
				// GrpTypeDescShort.
				string lSuffix = GroupTypes.GrpTypeDescShort[GroupTypes.BA - 1];
				long lGroup = Array.Find(lFa.DataMngr.MstGrpRetrieve().MstGrpMn, g => g.Grp_Name == lRentName).Fa_Grp_Id;
				lFa.DataMngr.MstAccSave(new FaMstAccInfo { MstAccMn = new[] { new Fa_Mst_Acc { Acc_Name = lRentName, Fa_Grp_Id = lGroup }, new Fa_Mst_Acc { Acc_Name = lCashName, Fa_Grp_Id = lGroup } } });
				lFa.DataMngr.FaClyAccTemplate(1, true);
				Form lScreen = lClient.Open(new FrmFaClyTrans(lClient, lFa));
				DataGridView lItems = (DataGridView)lScreen.Controls.Find("dgvTranOthr", true)[0];
				Fa_Cly_Acc[] lClyAccs = lFa.DataMngr.FaClyAccRetrieve(1).MstClyAccMn;
				// The expected codes come from the file's accounts, not the masters, because the
				// voucher items store file-account codes.
				long lRent = Array.Find(lClyAccs, a => a.Acc_Name == lRentName).Acc_Code, lCash = Array.Find(lClyAccs, a => a.Acc_Name == lCashName).Acc_Code;
				ScreenClient.Type(lItems, "dgvcAcc_Code", 0, lRentName + " - " + lSuffix);
				ScreenClient.Type(lItems, "dgvcAmount", 0, "500");
				ScreenClient.Type(lItems, "dgvcAcc_Code", 1, lCashName + " - " + lSuffix);
				ScreenClient.Type(lItems, "dgvcAmount", 1, "500");
				// The formatted value equalling the typed text shows the cell matched an account
				// rather than rejecting the text.
				Assert.Equal(lRentName + " - " + lSuffix, lItems["dgvcAcc_Code", 0].FormattedValue);
				// The date is set to the start of the current financial year, so that it lies
				// inside the year being worked on.
				lScreen.Controls.Find("tbVchr_Date_Str", true)[0].Text = UtilsDate.CurrFinStart.ToShortDateString();
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// Assert.Single requires exactly one voucher; its items must hold rent then cash,
				// in the order typed.
				Fa_Cly_Tran_Mn lSaved = Assert.Single(lFa.DataMngr.FaTranRetrieve(1).TranMns);
				Assert.Equal(new[] { lRent, lCash }, lSaved.OtherItems.Select(i => i.Acc_Code).ToArray());
				// New after a save must start the next voucher without the client catching an
				// error.
				ScreenClient.Click(lScreen, "btnNew");
				Assert.Null(lClient.Handled);
			}
		}

		[Fact]
		public void TickingANextYearWithoutAccountsLeavesNoScreenOnTheWrongYear() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				FaClientInterface lFa = FaClient(lClient);
				Accounts(lFa, "Plant " + lClient.CurrentClient.Cust_Cd);
				// The WinForms timer ticks on the UI thread while a modal box pumps messages, so
				// warnings shown during the clicks get closed instead of blocking the test.
				using (Timer lCloser = new Timer { Interval = 200 }) {
					// The open forms are copied with ToArray because closing a form changes
					// Application.OpenForms during the loop.
					lCloser.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms.Cast<Form>().ToArray()) if (lOpen.GetType().Name.Contains("MessageBox")) lOpen.Close(); };
					lCloser.Start();
					// The depreciation rows stay with their year; the voucher screen closes, as on opening with no accounts.
					CheckBox lNextYear = (CheckBox)lClient.Open(new FrmFaClyDprn(lClient, lFa)).Controls.Find("cbxNextYear", true)[0];
					lNextYear.Checked = true;
					// With no accounts for the next year, the depreciation screen clears the tick
					// again, so it stays on the current year.
					Assert.False(lNextYear.Checked);
					Form lVouchers = lClient.Open(new FrmFaClyTrans(lClient, lFa));
					((CheckBox)lVouchers.Controls.Find("cbxNextYear", true)[0]).Checked = true;
					// The voucher screen, by contrast, disposes itself once the next year turns
					// out to have no accounts.
					Assert.True(lVouchers.IsDisposed);
				}
			}
		}

		[Fact]
		public void OpeningBalancesClearedForAFreshStartAreSaved() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				FaClientInterface lFa = FaClient(lClient);
				Accounts(lFa, "Capital " + lClient.CurrentClient.Cust_Cd, "Bank " + lClient.CurrentClient.Cust_Cd);
				FaClyAccInfo lAccs = lFa.DataMngr.FaClyAccRetrieve(1);
				// The balances of +100 and -100 offset each other and give Clear something to
				// remove.
				lAccs.MstClyAccMn[0].Opng_Bal = 100;
				lAccs.MstClyAccMn[1].Opng_Bal = -100;
				lFa.DataMngr.FaClyAccSave(lAccs);
				Form lScreen = lClient.Open(new FrmFaClyAcc(lClient, lFa));
				TabControl lTabs = (TabControl)lScreen.Controls.Find("tabControl", true)[0];
				// The clear and save buttons live on the opening-balance tab, which is selected
				// first.
				lTabs.SelectedTab = (TabPage)lScreen.Controls.Find("tpFaClyOpngB", true)[0];
				using (Timer lYes = new Timer { Interval = 200 }) {
					// The confirmation is answered Yes by clicking the button whose text is "Yes"
					// once the & mnemonic is removed; First throws if no such button exists.
					lYes.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray()) lOpen.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick(); };
					lYes.Start();
					((Button)lScreen.Controls.Find("btnClearOpng", true)[0]).PerformClick();
				}
				// The save runs after the timer is disposed, so a prompt at this point would stay
				// open.
				ScreenClient.Click(lScreen, "btnSaveOpng");
				Assert.Null(lClient.Handled);
				// Every file account must be back to zero after the clear and the save.
				Assert.All(lFa.DataMngr.FaClyAccRetrieve(1).MstClyAccMn, a => Assert.Equal(0, a.Opng_Bal));
			}
		}

		[Fact]
		public void ANarrationTypedIntoTheNewRowLineIsSaved() {
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				FaClientInterface lFa = FaClient(lClient);
				Form lScreen = lClient.Open(new FrmFaMstNrrtn(lClient, lFa));
				DataGridView lGrid = (DataGridView)lScreen.Controls.Find("dgvNrrtn", true)[0];
				string lNarration = "Paid rent " + lClient.CurrentClient.Cust_Cd;
				lGrid.Focus();
				// The grid's last row is its new-row line, so the narration goes into a row the
				// grid has not yet committed.
				ScreenClient.Type(lGrid, "dgvcNarration", lGrid.Rows.Count - 1, lNarration);
				// The typed cell is made current so that the save deals with a narration still
				// sitting on the new-row line.
				lGrid.CurrentCell = lGrid["dgvcNarration", lGrid.Rows.Count - 1];
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// Narrations are masters shared by all tests, so the check is Contains rather than
				// an exact list.
				Assert.Contains(lNarration, lFa.DataMngr.MstNrrtnRetrieve().MstNrrtnMn.Select(n => n.Narration));
			}
		}
	}
}
