using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using cyraVel.Common;
using cyraVel.Forms0708;
using cyraVel.Library;
using Xunit;

namespace cyraVel.Tests.Screens
{
	/// <summary>
	/// The screens the client opens and no part held: each is driven through its own controls
	/// against the real data manager and the server stand-in, saved, and opened again.
	/// </summary>
	[Collection("server")]
	public class ScreensTests
	{
		private readonly string mUri;

		public ScreensTests(cyraVel.Tests.Server.ServerFixture pServer) {
			mUri = pServer.Uri;
		}

		[Fact]
		public void LoginRefusesAWrongPasswordAndLetsTheAdministratorIn() {
			using (ScreenClient lClient = new ScreenClient(mUri)) {
				lClient.GuiManager.Login();
				ScreenClient.Pump();
				FrmLogin lLogin = ScreenClient.Screen<FrmLogin>();
				ScreenClient.Click(lLogin, "btnLogin");
				Assert.Equal(1, lClient.ModalsClosed);
				Assert.False(lClient.DataManager.IsLoggedIn);

				ScreenClient.Field<TextBox>(lLogin, "tbUserName").Text = "ADMIN";
				ScreenClient.Field<TextBox>(lLogin, "tbPassword").Text = "wrong";
				ScreenClient.Click(lLogin, "btnLogin");
				Assert.False(lClient.DataManager.IsLoggedIn);
				Assert.Equal("Login", lClient.LoginMenu.Text);

				lClient.GuiManager.Login();
				ScreenClient.Pump();
				lLogin = ScreenClient.Screen<FrmLogin>();
				ScreenClient.Field<TextBox>(lLogin, "tbUserName").Text = "ADMIN";
				ScreenClient.Field<TextBox>(lLogin, "tbPassword").Text = "admin";
				ScreenClient.Click(lLogin, "btnLogin");
				Assert.True(lClient.DataManager.IsLoggedIn);
				Assert.Equal("Logout", lClient.LoginMenu.Text);
			}
		}

		[Fact]
		public void UnabsorbedLossesKeepTheYearsThatHoldALoss() {
			using (ScreenClient lClient = new ScreenClient(mUri).WithNewClient()) {
				FrmAnxUnAbsLoss lForm = lClient.Open(new FrmAnxUnAbsLoss(lClient));
				DataGridView lGrid = ScreenClient.Field<DataGridView>(lForm, "dgvUal");
				Assert.Equal(8, lGrid.Rows.Count);
				ScreenClient.Type(lGrid, 2, "dgvcBusns_L", "1234");
				ScreenClient.Click(lForm, "btnSave");

				Anx_UAL_Mn lSaved = Assert.Single(lClient.DataManager.UnaLossRetrieve().UalMn);
				Assert.Equal(Constants.SYr - 6, lSaved.Ass_Yr);
				lForm = lClient.Open(new FrmAnxUnAbsLoss(lClient));
				Assert.Equal(1234d, ScreenClient.Field<DataGridView>(lForm, "dgvUal").Rows[2].Cells["dgvcBusns_L"].Value);
			}
		}

		[Fact]
		public void OtherHousePropertyIsSavedWithItsDeductions() {
			using (ScreenClient lClient = new ScreenClient(mUri).WithNewClient()) {
				FrmAnxHp lForm = lClient.Open(new FrmAnxHp(lClient, eModules.Anx_HpOhp));
				DataGridView lHp = ScreenClient.Field<DataGridView>(lForm, "dgvHp");
				ScreenClient.NewRow(lHp);
				ScreenClient.Type(lHp, 0, "dgvcHp_Name", "Flat 1");
				ScreenClient.Type(lHp, 0, "dgvcHp_NRV", "60000");
				ScreenClient.Pump();
				ScreenClient.Click(lForm, "btnSave");
				Assert.Equal("Flat 1", Assert.Single(lClient.DataManager.OhpRetrieve().HpsMn).Hp_Name);
				Assert.Empty(lClient.DataManager.SopRetrieve().HpsMn);

				lForm = lClient.Open(new FrmAnxHp(lClient, eModules.Anx_HpOhp));
				lHp = ScreenClient.Field<DataGridView>(lForm, "dgvHp");
				Assert.Equal("Flat 1", lHp.Rows[0].Cells["dgvcHp_Name"].Value);
				ScreenClient.Field<TabControl>(lForm, "tabControl").SelectedIndex = 1;
				DataGridView lDedn = ScreenClient.Field<DataGridView>(lForm, "dgvHpDedn");
				ScreenClient.NewRow(lDedn);
				ScreenClient.Type(lDedn, 0, "dgvcO_Amt1", "15000");
				lDedn.Rows[0].Cells["dgvcP_Fix_Cd"].Value = Parameter.pfcOhpDedIntBC;
				ScreenClient.Click(lForm, "btnSave");

				Anx_Hp_Othr lSaved = Assert.Single(Assert.Single(lClient.DataManager.OhpRetrieve().HpsMn).OthersDedn);
				Assert.Equal(Parameter.pfcOhpDedIntBC, lSaved.P_Fix_Cd);
				Assert.Equal(15000d, lSaved.O_Amt1);
			}
		}

		[Fact]
		public void SalaryKeepsEachEmployersAllowancesWithIt() {
			using (ScreenClient lClient = new ScreenClient(mUri).WithNewClient()) {
				FrmAnxSalary lForm = lClient.Open(new FrmAnxSalary(lClient));
				DataGridView lGrid = ScreenClient.Field<DataGridView>(lForm, "dgvSalMn");
				ScreenClient.NewRow(lGrid);
				ScreenClient.Type(lGrid, 0, "dgvcCo_Name", "ACME");
				ScreenClient.Type(lGrid, 0, "dgvcSal_Amt", "300000");
				ScreenClient.Pump();
				ScreenClient.Click(lForm, "btnSave");
				Assert.Equal("ACME", Assert.Single(lClient.DataManager.SalaryRetrieve().SalariesMn).Co_Name);

				// An allowance row as the parameter control keeps it, for the employer in hand.
				lForm.Dispose();
				lForm = lClient.Open(new FrmAnxSalary(lClient));
				Control lAllowances = ScreenClient.Field<Control>(lForm, "npcAllc");
				Anx_Sal_Othr lDa = new Anx_Sal_Othr();
				lDa.P_Fix_Cd = "01_Mn_DrnsAllwc"; lDa.Amt1 = 5000;
				lAllowances.GetType().GetMethod("Bind").MakeGenericMethod(typeof(Anx_Sal_Othr)).Invoke(lAllowances,
					new object[] { lClient, new Anx_Sal_Othr[] { lDa }, MasterParams.Instance[Parameter.pcSalAllcPrefix, 6] });
				ScreenClient.Type(ScreenClient.Field<DataGridView>(lForm, "dgvSalMn"), 0, "dgvcTDS", "1000");
				ScreenClient.Click(lForm, "btnSave");

				Anx_Sal_Mn lSaved = Assert.Single(lClient.DataManager.SalaryRetrieve().SalariesMn);
				Assert.Equal(1000d, lSaved.TDS);
				Assert.Equal(5000d, Assert.Single(lSaved.OthersAllc).Amt1);
				lForm.Dispose();
				lForm = lClient.Open(new FrmAnxSalary(lClient));
				lAllowances = ScreenClient.Field<Control>(lForm, "npcAllc");
				IList lShown = (IList)lAllowances.GetType().GetMethod("Data").MakeGenericMethod(typeof(Anx_Sal_Othr)).Invoke(lAllowances, null);
				Assert.Equal(5000d, ((Anx_Sal_Othr)Assert.Single(lShown)).Amt1);
				lForm.Dispose();
			}
		}

		[Fact]
		public void TdsPartyMasterKeepsItsParties() {
			using (ScreenClient lClient = new ScreenClient(mUri).WithNewClient()) {
				FrmTds_MstParty lForm = lClient.Open(new FrmTds_MstParty(lClient));
				DataGridView lGrid = ScreenClient.Field<DataGridView>(lForm, "dgvMstParty");
				ScreenClient.NewRow(lGrid);
				ScreenClient.Type(lGrid, 0, "dgvcPty_Nm", "VENDOR A");
				ScreenClient.Type(lGrid, 0, "dgvcPan_No", "ABCDE1234F");
				ScreenClient.Pump();
				ScreenClient.Click(lForm, "btnSave");

				lForm = lClient.Open(new FrmTds_MstParty(lClient));
				lGrid = ScreenClient.Field<DataGridView>(lForm, "dgvMstParty");
				Assert.Equal("VENDOR A", lGrid.Rows[0].Cells["dgvcPty_Nm"].Value);
				Assert.Equal("ABCDE1234F", lGrid.Rows[0].Cells["dgvcPan_No"].Value);
			}
		}

		[Fact]
		public void ASingleFileIsBackedUpAndRestoredUnderAnotherFileNumber() {
			using (ScreenClient lClient = new ScreenClient(mUri).WithNewClient()) {
				UalInfo lLoss = new UalInfo();
				lLoss.UalMn = new Anx_UAL_Mn[] { new Anx_UAL_Mn { Ass_Yr = Constants.SYr - 1, Hp_L = 500 } };
				lLoss.SetCustId_AssYr(lClient.CurrentClient.Cust_Id);
				lClient.DataManager.UnaLossSave(lLoss);
				string lFile = Path.GetTempFileName();

				FrmFileBackup lBackup = lClient.Open(new FrmFileBackup(lClient));
				Assert.Equal(lClient.CurrentClient.Cust_Cd, ((Mst_Cly_Off)ScreenClient.Field<ComboBox>(lBackup, "cmbCustCd").SelectedItem).Cust_Cd);
				ScreenClient.Field<TextBox>(lBackup, "tbFileName").Text = lFile;
				ScreenClient.Click(lBackup, "btnBackup");
				Assert.True(new FileInfo(lFile).Length > 0);

				Mst_Cly_Off[] lHeld = lClient.DataManager.ClientsRetrieve();
				int lNo = 0;
				string lNewCode;
				do lNewCode = "R" + (++lNo); while (Array.Exists(lHeld, c => c.Cust_Cd == lNewCode));
				FrmFileRestore lRestore = lClient.Open(new FrmFileRestore(lClient));
				ScreenClient.Field<TextBox>(lRestore, "tbFileName").Text = lFile;
				ScreenClient.Field<TextBox>(lRestore, "tbCustCd").Text = lNewCode;
				ScreenClient.Click(lRestore, "btnRestore");
				File.Delete(lFile);

				Mst_Cly_Off lRestored = Array.Find(lClient.DataManager.ClientsRetrieve(), c => c.Cust_Cd == lNewCode);
				Assert.NotEqual(lClient.CurrentClient.Cust_Id, lRestored.Cust_Id);
				lClient.CurrentClient = lRestored;
				Assert.Equal(500d, Assert.Single(lClient.DataManager.UnaLossRetrieve().UalMn).Hp_L);
			}
		}

		[Fact]
		public void SettingsEditTheClientPropsTheyAreHanded() {
			using (ScreenClient lClient = new ScreenClient(mUri)) {
				ClientProps lProps = new ClientProps();
				FrmSettings lForm = new FrmSettings(lProps, lClient);
				lForm.Show();
				PropertyGrid lGrid = ScreenClient.Field<PropertyGrid>(lForm, "pgClientProps");
				Assert.Same(lProps, lGrid.SelectedObject);
				// The server addresses and the office path are offered; the window size is not.
				GridItem lRoot = lGrid.SelectedGridItem;
				while (lRoot.Parent != null) lRoot = lRoot.Parent;
				System.Collections.Generic.Dictionary<string, GridItem> lItems = new System.Collections.Generic.Dictionary<string, GridItem>();
				foreach (GridItem lItem in lRoot.GridItems) lItems[lItem.Label] = lItem;
				Assert.True(lItems.ContainsKey("IpAddresses"));
				Assert.False(lItems.ContainsKey("LastFormSize"));
				lItems["OpenOfficePath"].PropertyDescriptor.SetValue(lGrid.SelectedObject, "/opt/office");
				Assert.Equal("/opt/office", lProps.OpenOfficePath);
				lForm.Dispose();
			}
		}
	}
}
