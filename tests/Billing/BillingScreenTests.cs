/*
 * Drives the billing screens for masters, bills, receipts, adjustments and report options through
 * their real forms on the shared server, and checks what gets stored or shown. Controls are
 * reached by name through Find and filled through Type, which takes pairs of box name and text.
 * WinForms timers close the dialogs the screens raise, such as the file-number picker and message
 * boxes. Some tests also hook Application.ThreadException to prove that no event handler threw.
 * Saved data is then read back through the Billing helper's data manager, and report text is
 * matched with regular expressions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Forms;
using cyraVel.Tests.Server;
using sellaVex.Forms;
using sellaVex.Library;
using sellaVex.Reports;
using sellaVex.Reports.old;
using Xunit;

namespace cyraVel.Tests.Billing
{
	/// <summary>The billing screens, whose data classes give no control attributes: their boxes are bound by name.</summary>
	[Collection("server")]
	public class BillingScreenTests
	{
		private readonly ServerFixture mServer;

		public BillingScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>
		/// Searches the whole control tree. With no control of that name, [0] throws
		/// IndexOutOfRangeException; a control of another type throws InvalidCastException.
		/// </summary>
		private static T Find<T>(Form pForm, string pName) where T : Control {
			return (T)pForm.Controls.Find(pName, true)[0];
		}

		/// <summary>
		/// Takes name, text, name, text, and so on. Type(f, "tbA", "1", "tbB", "2") sets two boxes,
		/// while an odd count throws when it reaches i + 1.
		/// </summary>
		private static void Type(Form pForm, params string[] pBoxesAndTexts) {
			for (int i = 0; i < pBoxesAndTexts.Length; i += 2)
				Find<Control>(pForm, pBoxesAndTexts[i]).Text = pBoxesAndTexts[i + 1];
		}

		[Fact]
		public void ACompanysTelephoneEditedInItsMasterIsSaved() {
			Billing lBilling = new Billing(mServer);
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// Leaving the file # box opens the file # picker: it is closed with no file picked.
				Timer lCloser = new Timer { Interval = 200 };
				lCloser.Tick += (s, e) => { foreach (Form lPicker in Application.OpenForms.OfType<FrmFileNoList>().ToArray()) lPicker.Close(); };
				lCloser.Start();
				FrmMstBylCo lScreen = lClient.Open(new FrmMstBylCo(lClient, new BillingClientInterface(lClient.ServerConn, lClient)));
				DataGridView lList = Find<DataGridView>(lScreen, "dgvMstCo");
				// Single demands exactly one row for this company. The row's first visible cell is
				// made current because setting CurrentCell to a hidden cell throws.
				DataGridViewRow lRow = lList.Rows.Cast<DataGridViewRow>().Single(r => ((Mst_Byl_Co)r.DataBoundItem).Co_Ctr == lBilling.Company.Co_Ctr);
				lList.CurrentCell = lRow.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
				// Selecting the row loads that company's fields into the boxes; the name box
				// proves the right row is loaded.
				Assert.Equal(lBilling.Company.Co_Name, Find<TextBox>(lScreen, "tbCo_Name").Text);
				Type(lScreen, "tbCo_Tel", "2211 4455");
				ScreenClient.Click(lScreen, "btnSave");
				// The timer is disposed before the asserts, so it cannot close forms of later
				// tests.
				lCloser.Dispose();
				Assert.Null(lClient.Handled);
			}
			Mst_Byl_Co lSaved = Array.Find(lBilling.Module.DataMgr.MstBylCoRetrieve().MstCo, c => c.Co_Ctr == lBilling.Company.Co_Ctr);
			// Only the telephone may change: the address the helper saved must come back as it
			// was.
			Assert.Equal(new[] { "2211 4455", "1 Fort Street" }, new[] { lSaved.Co_Tel, lSaved.Co_Addr });
		}

		[Fact]
		public void BillsAndAReceiptTypedInTheirScreensAreSavedWithTheirFigures() {
			Billing lBilling = new Billing(mServer);
			iBillingDataMgr lData = lBilling.Module.DataMgr;
			// The second customer's code is the first one with its leading letter replaced by C,
			// so A123456 gives C123456 and stays unique per run.
			Mst_Cly_Off lOther = new Mst_Cly_Off { Cust_Cd = "C" + lBilling.Customer.Cust_Cd.Substring(1), Cust_Nm = "Mehta Stores", Grp_Id = lBilling.Customer.Grp_Id };
			lOther.Cust_Id = lBilling.Client.Data.ClientSave(lOther);
			MstBParticInfo lItems = lData.MstBylParticRetrieve();
			// Items are created only when the database has none; later runs reuse whatever exists.
			if (lItems.MstParticMn.Length == 0) {
				lData.MstBylCatgrySave(new MstCategInfo { MstCtgMn = new[] { new Mst_Byl_Catgory("IT", 1, "Income Tax") } });
				lItems.MstParticMn = new[] { new Mst_Byl_Partic(-1, 0, "Preparing & Filing the Income-Tax Return", 2, "IT") };
				lItems.SetCtr();
				lData.MstBylParticSave(lItems);
			}
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				BillingClientInterface lModule = new BillingClientInterface(lClient.ServerConn, lClient);
				FrmBillg lBills = lClient.Open(new FrmBillg(lClient, lModule));
				// The company is chosen before anything is typed, and each bill saves under it.
				Find<ComboBox>(lBills, "cmbCo_Ctr").SelectedValue = lBilling.Company.Co_Ctr;
				foreach (Mst_Cly_Off lCustomer in new[] { lBilling.Customer, lOther }) {
					// Both bills get the same date and rates of 12, 2 and 1; customer one gets
					// bill 1 and the other customer bill 2.
					Type(lBills, "tbCust_Cd", lCustomer.Cust_Cd, "tbBl_No", lCustomer == lOther ? "2" : "1", "tbBl_Dt_Str", "05/05/2007",
						"tbSTx_Pc", "12", "tbEduCs_Pc", "2", "tbEduCs_Pc2", "1");
					// The amount is set on the first row's bound item instead of being typed into
					// the grid.
					Bill_Othr lItem = (Bill_Othr)Find<DataGridView>(lBills, "dgvBillItems").Rows[0].DataBoundItem;
					lItem.Bl_Amt = lCustomer == lOther ? 2000 : 1000;
					lItem.Bl_STx_Yn = 2;
					ScreenClient.Click(lBills, "btnSave");
					Assert.Null(lClient.Handled);
				}
				// Two saves must leave two bills in the screen's list.
				Assert.Equal(2, Find<DataGridView>(lBills, "dgvBillMains").Rows.Count);
			}
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				FrmReceipt lReceipts = lClient.Open(new FrmReceipt(lClient, new BillingClientInterface(lClient.ServerConn, lClient)));
				Find<ComboBox>(lReceipts, "cmbCo_Ctr").SelectedValue = lBilling.Company.Co_Ctr;
				// 1,122 is received, one less than the first bill's net of 1,123.
				Type(lReceipts, "tbCust_Cd", lBilling.Customer.Cust_Cd, "tbRcpt_No", "1", "tbRcpt_Dt_Str", "06/06/2007", "tbRcpt_Amt", "1122");
				ScreenClient.Click(lReceipts, "btnSave");
				Assert.Null(lClient.Handled);
			}
			Bill_Mn[] lSaved = lData.BillRetrieve(lBilling.Company.Co_Ctr, Constants.SYr).BylMn;
			Bill_Mn lFirst = Array.Find(lSaved, b => b.Bl_No == 1), lSecond = Array.Find(lSaved, b => b.Bl_No == 2);
			Assert.Equal(new DateTime(2007, 5, 5), lFirst.Bl_Dt);
			Assert.Equal(new[] { 12d, 2, 1 }, new[] { lFirst.STx_Pc, lFirst.EduCs_Pc, lFirst.EduCs_Pc2 });
			// 1,000 with service tax at 12% (120) and cess at 2% + 1% of it (2.40 and 1.20, rounded to 2 and 1).
			Assert.Equal(new[] { 1000d, 1000, 120, 1123 }, new[] { lFirst.Tot_Bl, lFirst.Tot_STx, lFirst.Tot_EduCs, lFirst.Tot_Net });
			Assert.Equal(new[] { lBilling.Customer.Cust_Id, lOther.Cust_Id }, new[] { lFirst.Cust_Id, lSecond.Cust_Id });
			// On 2,000 the tax is 240, and cess comes to 4.80 → 5 and 2.40 → 2, so net is 2,000 +
			// 240 + 5 + 2 = 2,247.
			Assert.Equal(2247, lSecond.Tot_Net);
			Rcpt_Mn lRcpt = Assert.Single(lData.RcptRetrieve(lBilling.Company.Co_Ctr, Constants.SYr).RcptMn);
			Assert.Equal(new[] { 1d, 1122 }, new[] { lRcpt.Rcpt_No, lRcpt.Rcpt_Amt });
			Assert.Equal(new DateTime(2007, 6, 6), lRcpt.Rcpt_Dt);
			Assert.Equal(lBilling.Customer.Cust_Id, lRcpt.Cust_Id);

			// The bill print and the service tax charged register of the bills saved.
			iClientDataManager lClientData = lBilling.Client.DataManager;
			RoBill lPrint = new RoBill(lBilling.Module, null, false, new[] { lFirst }, lData.MstBylCoRetrieve());
			// The print takes the initial parameter set directly instead of reading it from the
			// database.
			lPrint.UserParams.AddRange(UserParam.InitialMstData);
			lPrint.Clients.AddRange(lClientData.ClientsRetrieve());
			lPrint.ClyPrsnl = (Mst_Cly_Prsnl[])lClientData.RetrieveAllData(typeof(Mst_Cly_Prsnl));
			new RepBilling(lPrint).GenerateReport();
			string lText = File.ReadAllText(lPrint.ReportFile);
			Assert.Matches(@"Service Tax @ 12% +120\r?\n", lText);
			Assert.Matches(@"Education Cess Tax @ 2% +2\r?\n", lText);
			Assert.Matches(@"S & H Education Cess Tax @ 1% +1\r?\n", lText);
			Assert.Matches(@"Rupees One Thousand One Hundred Twenty Three Only +1,123\r?\n", lText);
			RoSrvcTxChgd lRegister = new RoSrvcTxChgd(lBilling.Module, null, false, lData.BillRetrieve(-1, 0));
			lRegister.BlSTB_CoCtr = lBilling.Company.Co_Ctr;
			lRegister.ClientGroupHelper = new ClientGroupHelper(lClientData.ClientsRetrieve(), lClientData.GroupsRetrieve().Groups);
			new RepSrvcTxChgd(lRegister).GenerateReport();
			lText = File.ReadAllText(lRegister.ReportFile);
			// Cess at 2% + 1% of the service tax, each rounded: 2 + 1 on 120, 5 + 2 on 240.
			Assert.Matches(@"A-1 +Kiran Traders +1,123 +0 +1,000 +120 +3\r?\n", lText);
			Assert.Matches(@"A-2 +Mehta Stores +2,247 +0 +2,000 +240 +7\r?\n", lText);
			// The totals add the two rows: 1,123 + 2,247 = 3,370, 1,000 + 2,000 = 3,000, 120 + 240
			// = 360 and 3 + 7 = 10.
			Assert.Matches(@"T o t a l +--> +3,370 +0 +3,000 +360 +10\r?\n", lText);
		}

		/// <summary>The options dialogs' Ok (FBT's return filed register, billing's bill register) shows the
		/// report for all clients with no File # list: the dialogs closed themselves, and Mono validated
		/// their disabled File # box, whose list opened.</summary>
		[Fact]
		public void TheReportOptionsOkShowsTheReportWithNoFileList() {
			Billing lBilling = new Billing(mServer);
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				cyraVel.Tests.Forms.ScreenTests.NewClient(lClient);
				// Polled every 50 ms; because of |=, a file list seen visible at any tick leaves
				// lListShown true.
				bool lListShown = false;
				Timer lWatch = new Timer { Interval = 50 };
				lWatch.Tick += (s, e) => lListShown |= Application.OpenForms.OfType<FrmFileNoList>().Any(f => f.Visible);
				lWatch.Start();
				// ReportShown returns the text of the report shown after the options dialog's Ok.
				string lRegister = ScreenClient.ReportShown(lClient.RepManager.RetFylgReg);
				// The register of the company of this run (the dialog starts on company 1).
				string lBills = ScreenClient.ReportShown(new BillingClientInterface(lClient.ServerConn, lClient).ReportMgr.BillRegister,
					f => { foreach (Control lFirm in f.Controls.Find("cmbBYR_FirmNo", true)) ((ComboBox)lFirm).SelectedValue = lBilling.Company.Co_Ctr; });
				lWatch.Dispose();
				Assert.Null(lClient.Handled);
				// No file-number list may have become visible during either report.
				Assert.False(lListShown);
				Assert.Contains(lClient.CurrentClient.Cust_Cd, lRegister);
				Assert.Contains(lBilling.Company.Co_Name, lBills);
				Assert.Contains("BILL REGISTER", lBills);
			}
		}

		[Fact]
		public void ADateLeftWhileTheYearBoxIsEmptyIsTakenOnTheBillAndReceiptScreens() {
			// The Billing helper only sets up data here; the instance itself is not used.
			new Billing(mServer);
			Exception lThrown = null;
			// Exceptions thrown in event handlers while messages are pumped go to this handler,
			// which lets the test see them after the screens close.
			System.Threading.ThreadExceptionEventHandler lCatch = (s, e) => lThrown = e.Exception;
			Application.ThreadException += lCatch;
			// The file # picker that leaving the file # box opens, and the save prompt of closing, are closed unanswered.
			Timer lCloser = new Timer { Interval = 200 };
			lCloser.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms.Cast<Form>().Where(f => f is FrmFileNoList || f.GetType().Name.Contains("MessageBox")).ToArray()) lOpen.Close(); };
			lCloser.Start();
			try {
				using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
					lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
					BillingClientInterface lModule = new BillingClientInterface(lClient.ServerConn, lClient);
					// Each entry lists a year box, a date box and a box after them, first for the
					// bill screen and then for the receipt screen.
					foreach (string[] lBoxes in new[] { new[] { "tbBl_Fin_Yr", "tbBl_Dt_Str", "tbBl_No" }, new[] { "tbRFin_Yr", "tbRcpt_Dt_Str", "tbRcpt_Amt" } }) {
						Form lScreen = lClient.Open(lBoxes[0] == "tbBl_Fin_Yr" ? (Form)new FrmBillg(lClient, lModule) : new FrmReceipt(lClient, lModule));
						// The year box is emptied and a date typed. Moving focus from the date box
						// to the next box then makes the date box be left while the year is empty.
						Type(lScreen, lBoxes[0], "", lBoxes[1], "06/06/2007");
						Find<TextBox>(lScreen, lBoxes[1]).Focus();
						// DoEvents processes the queued focus messages so the leave handling runs
						// before the next step.
						Application.DoEvents();
						Find<TextBox>(lScreen, lBoxes[2]).Focus();
						Application.DoEvents();
						// Focus reaching the next box shows the date was taken rather than
						// validation holding focus back.
						Assert.True(Find<TextBox>(lScreen, lBoxes[2]).Focused);
						lScreen.Close();
					}
					Assert.Null(lClient.Handled);
				}
			} finally {
				// The handler is removed in finally so that later tests do not write into lThrown.
				lCloser.Dispose();
				Application.ThreadException -= lCatch;
			}
			Assert.Null(lThrown);
		}

		[Fact]
		public void AdjustmentsDiscardedByTheRefreshAreNotOfferedForSavingOnClosing() {
			new Billing(mServer);
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				// Each save prompt is counted and closed unanswered, which is No.
				int lPrompts = 0;
				Timer lCloser = new Timer { Interval = 200 };
				// Each message box found is counted once and closed with no answer.
				lCloser.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray()) { lPrompts++; lOpen.Close(); } };
				lCloser.Start();
				try {
					Form lScreen = lClient.Open(new FrmBillRcptAdj(lClient, new BillingClientInterface(lClient.ServerConn, lClient)));
					// Clear makes changes that the refresh then discards.
					Find<Button>(lScreen, "btnClear").PerformClick();
					Find<Button>(lScreen, "btnRefresh").PerformClick();
					lScreen.Close();
					// The screen must actually close, not stay open after the prompt.
					Assert.True(lScreen.IsDisposed);
				} finally {
					lCloser.Dispose();
				}
				// Exactly one prompt over clear, refresh and close; a second one would mean
				// closing still offered the discarded adjustments for saving.
				Assert.Equal(1, lPrompts);
				Assert.Null(lClient.Handled);
			}
		}

		[Fact]
		public void TheReceiptScreenClosesWithItsDateBoxEmpty() {
			new Billing(mServer);
			using (ScreenClient lClient = new ScreenClient(mServer.Uri)) {
				lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
				Exception lThrown = null;
				System.Threading.ThreadExceptionEventHandler lCatch = (s, e) => lThrown = e.Exception;
				Application.ThreadException += lCatch;
				// The save prompt that closing shows is answered No.
				Timer lCloser = new Timer { Interval = 200 };
				lCloser.Tick += (s, e) => { foreach (Form lOpen in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray()) lOpen.Close(); };
				lCloser.Start();
				try {
					FrmReceipt lScreen = lClient.Open(new FrmReceipt(lClient, new BillingClientInterface(lClient.ServerConn, lClient)));
					// The receipt screen opens with its date box empty, which is the state being
					// closed.
					Assert.Equal("", Find<TextBox>(lScreen, "tbRcpt_Dt_Str").Text);
					lScreen.Close();
					// Closing with the empty date must dispose the form, and no handler may throw,
					// as checked through lThrown below.
					Assert.True(lScreen.IsDisposed);
				} finally {
					lCloser.Dispose();
					Application.ThreadException -= lCatch;
				}
				Assert.Null(lThrown);
			}
		}
	}
}
