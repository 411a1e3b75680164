/*
 * Screen tests that each store annexure rows for a fresh client through the data manager, open the
 * matching form, edit one grid cell and click Save, then read the rows back to check that they
 * landed only in their own table. NewClient builds that logged-in client, and Grid finds a grid on
 * the opened form by name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyraVel.Forms0708;
using cyraVel.Library;
using cyraVel.Server;
using cyraVel.Tests.Server;
using Xunit;

namespace cyraVel.Tests.Forms
{
	/// <summary>The screens that keep their rows of the tax-paid table apart from its annexure.</summary>
	[Collection("server")]
	public class TaxRowScreenTests
	{
		/// <summary>
		/// Shared through the xUnit "server" collection, so these tests use one server and do not
		/// run in parallel with each other.
		/// </summary>
		private readonly ServerFixture mServer;

		public TaxRowScreenTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>
		/// Logs in as admin, creates a group only when none exists, and saves a client whose code
		/// is "T" plus six random digits (100000 to 999999), so tests do not share one client file.
		/// </summary>
		private static ScreenClient NewClient(string pUri) {
			ScreenClient lClient = new ScreenClient(pUri);
			lClient.DataManager.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			if (lClient.DataManager.GroupsRetrieve().Groups.Length == 0)
				lClient.DataManager.GroupSave(new GroupInfo { Groups = new Mst_Cly_Group[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
			Mst_Cly_Off lFile = new Mst_Cly_Off();
			lFile.Cust_Cd = "T" + new System.Random().Next(100000, 1000000);
			lFile.Cust_Nm = "Tax rows test";
			lFile.Grp_Id = lClient.DataManager.GroupsRetrieve().Groups[0].Grp_Id;
			lClient.CurrentClient = lClient.DataManager.ClientRetrieve(lClient.DataManager.ClientSave(lFile));
			return lClient;
		}

		private static DataGridView Grid(Form pScreen, string pName) {
			// Find searches nested controls too, and indexing [0] throws when no control has that
			// name.
			return (DataGridView)pScreen.Controls.Find(pName, true)[0];
		}

		[Fact]
		public void SalaryTdsRowsAreSavedApartFromTheTaxPaidAnnexureAndAnEmptyRowIsDropped() {
			using (ScreenClient lClient = NewClient(mServer.Uri)) {
				TdsSalInfo lStored = new TdsSalInfo();
				// The second row carries only a name, and the single-row assert below expects the
				// save to drop it.
				lStored.TxTdsS = new[] { new Anx_Tax_Pd_Ast { Dedctr_Name = "Employer A", Rs_Int = 500000 }, new Anx_Tax_Pd_Ast { Dedctr_Name = "Nothing paid" } };
				lStored.SetCustId_Ctr(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.TdsSal_Save(lStored);

				FrmAnxTdsSal lScreen = lClient.Open(new FrmAnxTdsSal(lClient));
				DataGridView lGrid = Grid(lScreen, "dgvTdsS");
				// Only the first row is edited, so the save itself has to keep its stored name.
				lGrid.Rows[0].Cells["dgvcAmt_Pd_Rcvd"].Value = 45000d;
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);
				// The save closes and disposes the form.
				Assert.True(lScreen.IsDisposed);

				// The salary rows must not appear in the tax-paid annexure.
				Assert.Empty(lClient.DataManager.AstPdRetrieve().TxTds);
				lScreen = lClient.Open(new FrmAnxTdsSal(lClient));
				lGrid = Grid(lScreen, "dgvTdsS");
				Anx_Tax_Pd_Ast lSaved = Assert.Single(lClient.DataManager.TdsSal_Retrieve(6).TxTdsS);
				Assert.Equal("Employer A", lSaved.Dedctr_Name);
				Assert.Equal(45000d, lSaved.Amt_Pd_Rcvd);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}

		[Fact]
		public void DistributedProfitRowsEditedAreSavedAndShownAgain() {
			using (ScreenClient lClient = NewClient(mServer.Uri)) {
				DstrbtProfInfo lStored = new DstrbtProfInfo();
				lStored.TxDP = new[] { new Anx_Tax_Pd_Ast { Rs_Tax = 100000, Dedctr_State = 2 } };
				lStored.SetCustId_Ctr(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.CoDstrbtdProfSave(lStored);

				FrmAnxCoDstrbtdProfit lScreen = lClient.Open(new FrmAnxCoDstrbtdProfit(lClient));
				DataGridView lGrid = Grid(lScreen, "dgvDP");
				lGrid.Rows[0].Cells["dgvcDpRs_Pnlty"].Value = 15d;
				ScreenClient.Click(lScreen, "btnSave");
				Assert.Null(lClient.Handled);

				lScreen = lClient.Open(new FrmAnxCoDstrbtdProfit(lClient));
				Anx_Tax_Pd_Ast lSaved = Assert.Single(lClient.DataManager.CoDstrbtdProfRetrieve(TBasket.CompanyInfo).TxDP);
				Assert.Equal(100000d, lSaved.Rs_Tax);
				Assert.Equal(15d, lSaved.Rs_Pnlty);
				Assert.Equal(2, lSaved.Dedctr_State);
				// Distributed-profit rows must not leak into the salary TDS table.
				Assert.Empty(lClient.DataManager.TdsSal_Retrieve((int)TBasket.TdsSal).TxTdsS);
				lScreen.Close();
				lClient.DataManager.Logout();
			}
		}
	}
}
