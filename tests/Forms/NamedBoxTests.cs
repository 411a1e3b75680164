/*
 * Drives real screens against the shared server: each test logs in as the administrator on a newly
 * created client file, types into boxes found by control name, and presses Save through
 * ScreenClient.Click. It then reads the data back from the server, or reopens the screen, to check
 * that each box reached the property of the same name. Every test also checks that
 * ScreenClient.Handled is null, because the client records exceptions there instead of showing
 * them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyraVel.Forms;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	/// <summary>Screens whose boxes are bound to their data class's properties by name.</summary>
	[Collection("server")]
	public class NamedBoxTests
	{
		/// <summary>
		/// Shared by every test of the "server" collection, so xUnit runs those tests one at a time
		/// against the same server.
		/// </summary>
		private readonly ServerFixture mServer;

		public NamedBoxTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>A client logged in as ADMIN, working on a new client file.</summary>
		private ScreenClient LoggedInOnANewFile() {
			ScreenClient lClient = new ScreenClient(mServer.Uri);
			lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			// NewClient needs the login above: it saves a file and makes it current, and the
			// annexure screens work on that current file.
			ScreenTests.NewClient(lClient);
			return lClient;
		}

		/// <summary>
		/// Names and texts come in pairs, name first. An odd count throws on the last name, and a
		/// name no control carries throws at the [0] index. Find with true searches nested
		/// containers, so boxes inside panels or tabs are reached.
		/// </summary>
		private static void Type(Form pForm, params string[] pBoxesAndTexts) {
			for (int i = 0; i < pBoxesAndTexts.Length; i += 2)
				pForm.Controls.Find(pBoxesAndTexts[i], true)[0].Text = pBoxesAndTexts[i + 1];
		}

		[Fact]
		public void TheDocumentCountsTypedAreThereWhenTheScreenOpensAgain() {
			string[] lBoxes = { "tbAudit_10B", "tbAudit_10BB", "tbAudit_44AB", "tbForm_10", "tbSecn_11", "tbForm_10DB", "tbIe_Bs" };
			using (ScreenClient lClient = LoggedInOnANewFile()) {
				FrmAnxDocsXmptList lScreen = lClient.Open(new FrmAnxDocsXmptList(lClient));
				// Each box gets its one-based position as text, so box 0 gets "1" and box 6 gets
				// "7", in the same order as the property list checked below.
				for (int i = 0; i < lBoxes.Length; i++) Type(lScreen, lBoxes[i], "" + (i + 1));
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				Anx_Doc_Nos lSaved = lClient.DataManager.DocsRetrieve().DocNos;
				Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { lSaved.Audit_10B, lSaved.Audit_10BB, lSaved.Audit_44AB, lSaved.Form_10, lSaved.Secn_11, lSaved.Form_10DB, lSaved.Ie_Bs });
				// A fresh screen instance loads what the server holds, so the texts prove the
				// round trip rather than the old controls' state.
				lScreen = lClient.Open(new FrmAnxDocsXmptList(lClient));
				Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, lBoxes.Select(b => lScreen.Controls.Find(b, true)[0].Text));
			}
		}

		[Fact]
		public void ANewUserLogsInWithThePasswordGivenAndNotWithAnEmptyOne() {
			// Next(100000, 1000000) yields a six-digit number, giving a staff code that repeated
			// runs on one database rarely repeat.
			string lCode = "U" + new Random().Next(100000, 1000000);
			using (ScreenClient lClient = LoggedInOnANewFile()) {
				FrmMstStaff lScreen = lClient.Open(new FrmMstStaff(lClient));
				ScreenClient.Click(lScreen, "btnNew");
				Type(lScreen, "tbStaff_Cd", lCode, "tbStaff_Nm", "Asha Rao", "tbStaff_Pwd", "s3cret", "tbQualfctn", "B.Com",
					"tbDt_Joing_Str", "05/05/2007", "tbRes_Addrs", "4 Hill Road", "tbRes_Tel1", "2233", "tbEmail1", "asha@example.com");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				Mst_Staff lSaved = lClient.DataManager.StaffRetrieve().Staffs.Single(s => s.Staff_Cd == lCode);
				Assert.Equal(new[] { "B.Com", "05/05/2007", "4 Hill Road", "2233", "asha@example.com" },
					new[] { lSaved.Qualfctn, lSaved.Dt_Joing_Str, lSaved.Res_Addrs, lSaved.Res_Tel1, lSaved.Email1 });
				lClient.DataManager.Logout();

				// The empty password is tried first and must fail. The right one comes second and
				// must succeed, which leaves that user logged in for the check after the loop.
				foreach (string lPassword in new[] { "", "s3cret" }) {
					FrmLogin lLogin = lClient.Open(new FrmLogin(lClient));
					Type(lLogin, "tbUser", lCode, "tbPassword", lPassword);
					Assert.Equal(lPassword != "", lLogin.DoLogin());
				}
				Assert.Equal(lCode, lClient.DataManager.LoginInfo.Staff.Staff_Cd);
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void TheServiceTaxMastersPinStcAndCommissionerateCodeComeBack() {
			using (ScreenClient lClient = LoggedInOnANewFile()) {
				FrmSrvcTxMst lScreen = lClient.Open(new FrmSrvcTxMst(lClient));
				Type(lScreen, "tbAssee_Name", "Kiran Traders", "tbAssee_Pin", "400001", "tbSTC_No", "AAAPK1234LST001", "tbCmmssnerate_Cd", "MUM-II");
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// Assert.Single also fails if the new file holds more than one service tax record
				// after the save.
				SrvcTax_Mst lSaved = Assert.Single(lClient.DataManager.STaxMstRetrieve().STxMstMn);
				Assert.Equal(new[] { "400001", "AAAPK1234LST001", "MUM-II" }, new[] { lSaved.Assee_Pin, lSaved.STC_No, lSaved.Cmmssnerate_Cd });
			}
		}
	}
}
