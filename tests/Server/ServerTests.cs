/*
 * Runs the data manager against a real server started in this test process. ServerFixture starts
 * the server once on a free loopback port, and Client wraps EntClientDataManager around a remoting
 * proxy to it. Each test logs in, makes its own client file with a random code, and covers login,
 * passwords, schedules, backup and restore, queries, module locks, billing or vouchers. All tests
 * share one server and database, so they reset the admin password and never expect an empty
 * database.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Server;
using ixdeVo.Library;
using sellaVex.Library;
using Xunit;

namespace cyraVel.Tests.Server
{
	/// <summary>The server stand-in, started once in this process on a free loopback port.</summary>
	public class ServerFixture
	{
		public readonly string Uri;

		public ServerFixture() {
			// Port 0 lets the system pick a free port. The listener is stopped before
			// Program.Start so that the server can bind that port.
			TcpListener lFree = new TcpListener(IPAddress.Loopback, 0);
			lFree.Start();
			int lPort = ((IPEndPoint)lFree.LocalEndpoint).Port;
			lFree.Stop();
			Program.Start(lPort);
			// The URI must match the port chosen above and the name cUri under which Program
			// publishes its object.
			Uri = "tcp://127.0.0.1:" + lPort + "/" + Program.cUri;
		}
	}

	/// <summary>
	/// Every test class in the "server" collection shares one ServerFixture, so the server starts
	/// once and xUnit runs the collection's tests one after another.
	/// </summary>
	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture> { }

	/// <summary>The client as the data manager sees it: a remoting proxy to the stand-in.</summary>
	public class Client : iClientInterface, iServerConnectivity
	{
		private readonly string mUri;
		public Client(string pUri) {
			mUri = pUri;
			// The client is passed in twice, as the interface and as the server connection. The
			// data manager therefore reaches the server through ConnectToServer and RemoteServer
			// below.
			Data = new EntClientDataManager(this, this);
		}
		public readonly EntClientDataManager Data;
		public iClientDataManager DataManager { get { return Data; } }
		public iClientGuiManager GuiManager { get { return null; } }
		public iClientReportManager RepManager { get { return null; } }
		public ClientProps ClientProps { get { return null; } }
		public iServerConnectivity ServerConn { get { return this; } }
		public Mst_Cly_Off CurrentClient { get { return Data.CurrentClient; } set { Data.CurrentClient = value; } }
		/// <summary>
		/// Rethrowing makes any error the data manager reports fail the test instead of being
		/// swallowed.
		/// </summary>
		public void HandleException(Exception pExc) { throw pExc; }
		public void LoginSuccess() { }
		public void Logout() { }
		public iEnterpriseRemoteServer RemoteServer { get; private set; }
		public void ConnectToServer() {
			// Activator.GetObject only builds a remoting proxy for the URI. The first real call to
			// the server is the registration, which sends the assembly version.
			RemoteServer = (iEnterpriseRemoteServer)Activator.GetObject(typeof(iEnterpriseRemoteServer), mUri);
			RemoteServer.RegisterEnterpriseClient(UtilsGeneral.AssemblyVersion);
		}
		public void DisconnectFromServer() { RemoteServer = null; }
		/// <summary>
		/// Connection state is just whether a proxy is held, and DisconnectFromServer only drops
		/// it.
		/// </summary>
		public bool ServerIsConnected { get { return RemoteServer != null; } }
		public string IpAddress { get; set; }
	}

	[Collection("server")]
	public class ServerTests
	{
		private readonly ServerFixture mServer;

		public ServerTests(ServerFixture pServer) {
			mServer = pServer;
		}

		private Client LoggedIn() {
			Client lClient = new Client(mServer.Uri);
			// One test changes the admin password, so every login first resets it to cAdminPwd.
			lClient.Data.ResetAdminPwd();
			lClient.Data.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			return lClient;
		}

		private static readonly Random sFileNos = new Random();

		private static Mst_Cly_Off NewClient(Client pClient) {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			// A random six-digit code after "T" keeps each test's file apart from files left by
			// earlier tests and runs in the shared database.
			lClient.Cust_Cd = "T" + sFileNos.Next(100000, 1000000);
			lClient.Cust_Nm = "Test client";
			GroupInfo lGroups = pClient.Data.GroupsRetrieve();
			// A fresh database has no groups. In that case one is saved with Grp_Id -1, and the
			// list is read again so that its stored key is used.
			if (lGroups.Groups.Length == 0) {
				pClient.Data.GroupSave(new GroupInfo { Groups = new Mst_Cly_Group[] { new Mst_Cly_Group(-1, "TEST", "Test group", null, null, null, null) } });
				lGroups = pClient.Data.GroupsRetrieve();
			}
			lClient.Grp_Id = lGroups.Groups[0].Grp_Id;
			// ClientSave returns the new key, and later calls use it to find this file.
			lClient.Cust_Id = pClient.Data.ClientSave(lClient);
			return lClient;
		}

		[Fact]
		public void LoginTakesTheRightPasswordOnlyAndLicensesNoModule() {
			Client lClient = new Client(mServer.Uri);
			lClient.Data.ResetAdminPwd();
			// A wrong password throws and leaves the manager logged out.
			Assert.Throws<AuthenticationException>(() => lClient.Data.Login(EnterpriseServer.cAdminCd, "wrong"));
			Assert.False(lClient.Data.IsLoggedIn);
			lClient.Data.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			Assert.True(lClient.Data.LoginInfo.SessionKey > 0);
			// The admin logs in with no module licensed at all.
			Assert.Empty(lClient.Data.LoginInfo.License.Keys);
			Assert.Contains(lClient.Data.GetUserSessions(), s => s.SessionKey == lClient.Data.LoginInfo.SessionKey);
			lClient.Data.Logout();
		}

		[Fact]
		public void UpdatePasswordNeedsTheOldOneAndResetGivesTheAdminItsOwnBack() {
			Client lClient = new Client(mServer.Uri);
			lClient.Data.ResetAdminPwd();
			// A wrong old password gives false rather than an exception; only the right one
			// changes the password.
			Assert.False(lClient.Data.UpdatePassword(EnterpriseServer.cAdminCd, "wrong", "new"));
			Assert.True(lClient.Data.UpdatePassword(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd, "new"));
			Assert.Throws<AuthenticationException>(() => lClient.Data.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd));
			lClient.Data.ResetAdminPwd();
			lClient.Data.Login(EnterpriseServer.cAdminCd, EnterpriseServer.cAdminPwd);
			Assert.True(lClient.Data.IsLoggedIn);
		}

		[Fact]
		public void AnUnknownSessionIsRefused() {
			Client lClient = LoggedIn();
			// This call goes straight to the proxy with a session key one above the valid one,
			// without passing through the data manager.
			Assert.Throws<InvalidSessionException>(() => lClient.RemoteServer.ClientsRetrieve(lClient.Data.LoginInfo.SessionKey + 1));
		}

		[Fact]
		public void ClientAndSalaryAreSavedAndRetrieved() {
			Client lClient = LoggedIn();
			Mst_Cly_Off lNew = NewClient(lClient);
			Assert.True(lNew.Cust_Id > 0);
			// SalarySave and SalaryRetrieve take no customer, so CurrentClient must be set first.
			lClient.CurrentClient = lClient.Data.ClientRetrieve(lNew.Cust_Id);
			Assert.Equal(lNew.Cust_Cd, lClient.CurrentClient.Cust_Cd);

			SalaryInfo lSalary = new SalaryInfo();
			Anx_Sal_Mn lEmployer = new Anx_Sal_Mn(0, 0, "Employer", 1, 0, 2400, 5000, 12, "Address", 300000);
			Anx_Sal_Othr lPerk = new Anx_Sal_Othr();
			lPerk.P_Fix_Cd = "01PrkRent"; lPerk.O_Desc = "Rent-free flat"; lPerk.Amt1 = 1200;
			lEmployer.OthersPrqs = new Anx_Sal_Othr[] { lPerk };
			lSalary.SalariesMn = new Anx_Sal_Mn[] { lEmployer };
			lSalary.AnxNotes.Anx_Note = new abstraction.tattva.sql.Text("salary note");
			lSalary.SetNumbering(lNew.Cust_Id);
			lClient.Data.SalarySave(lSalary);
			// Saving twice must still leave one employer, so a save replaces the stored salary
			// instead of adding to it.
			lClient.Data.SalarySave(lSalary);

			SalaryInfo lBack = lClient.Data.SalaryRetrieve();
			Anx_Sal_Mn lSaved = Assert.Single(lBack.SalariesMn);
			Assert.Equal("Employer", lSaved.Co_Name);
			Assert.Equal(5000, lSaved.TDS);
			Assert.Equal(1200, Assert.Single(lSaved.OthersPrqs).Amt1);
			Assert.Equal("salary note", lBack.AnxNotes.Anx_Note.TextValue);

			lSalary.SalariesMn = new Anx_Sal_Mn[0];
			lClient.Data.SalarySave(lSalary);
			// Saving an empty list removes the stored employers.
			Assert.Empty(lClient.Data.SalaryRetrieve().SalariesMn);
		}

		[Fact]
		public void ACapitalGainsCommonExpenseIsSavedAndRetrievedWithTheAssets() {
			Client lClient = LoggedIn();
			lClient.CurrentClient = NewClient(lClient);
			CgInfo lCg = new CgInfo(1);
			Anx_Cg_Mn lAsset = new Anx_Cg_Mn();
			lAsset.Cg_Name = "Shares"; lAsset.Sale_Value = 50000; lAsset.Cost_Value = 40000;
			Anx_Cg_Othr lBrokerage = new Anx_Cg_Othr();
			lBrokerage.Cg_Module = iCGMode.Short_T; lBrokerage.Cg_Desc = "Brokerage"; lBrokerage.Cg_Amt = 1500;
			lCg.MainItems = new[] { lAsset };
			lCg.CommonExp = new[] { lBrokerage };
			lCg.SetNumbering(lClient.CurrentClient.Cust_Id);
			lClient.Data.CgSave(lCg);

			// The 1 matches the one given to CgInfo, and the common expense comes back along with
			// the asset.
			CgInfo lBack = lClient.Data.CgRetrieve(1);
			Assert.Equal("Shares", Assert.Single(lBack.MainItems).Cg_Name);
			Assert.Equal(1500, Assert.Single(lBack.CommonExp).Cg_Amt);
		}

		private static MinorChild Person(string pName, double pIncome) {
			MinorChild lPerson = new MinorChild();
			lPerson.NameItem.M_Desc = pName;
			// Only the first income line is set for each person.
			lPerson.Incomes[0].M_Amt1 = pIncome;
			return lPerson;
		}

		[Fact]
		public void TwoPersonsOfIncomeOfMinorComeBackWithTheirIncomes() {
			Client lClient = LoggedIn();
			lClient.CurrentClient = NewClient(lClient);
			MinorInfo lMinor = new MinorInfo { Children = new[] { Person("Asha", 12000), Person("Ravi", 3500) } };
			lMinor.SetNumbering(lClient.CurrentClient.Cust_Id);
			lClient.Data.MinorSave(lMinor);

			MinorChild[] lBack = lClient.Data.MinorRetrieve().Children;
			Assert.Equal(2, lBack.Length);
			// The children are found by name because the order they come back in is not asserted.
			Assert.Equal(12000, Array.Find(lBack, c => c.Name == "Asha").Incomes[0].M_Amt1);
			Assert.Equal(3500, Array.Find(lBack, c => c.Name == "Ravi").Incomes[0].M_Amt1);
		}

		private static SalaryInfo OneEmployer(long pCustId) {
			SalaryInfo lSalary = new SalaryInfo();
			lSalary.SalariesMn = new Anx_Sal_Mn[] { new Anx_Sal_Mn(0, 0, "Employer", 1, 0, 2400, 5000, 12, "Address", 300000) };
			lSalary.SetNumbering(pCustId);
			return lSalary;
		}

		[Fact]
		public void AFileBackupRestoresAsANewFileWithItsSchedules() {
			Client lClient = LoggedIn();
			lClient.CurrentClient = NewClient(lClient);
			lClient.Data.SalarySave(OneEmployer(lClient.CurrentClient.Cust_Id));

			// The backup is restored under a new random code, so it becomes a second file beside
			// the original.
			FileRestoreOptions lOptions = new FileRestoreOptions { Data = lClient.Data.FileBackup(lClient.CurrentClient.Cust_Id), CustCd = "R" + sFileNos.Next(100000, 1000000) };
			lClient.Data.FileRestore(lOptions);
			Mst_Cly_Off lRestored = Array.Find(lClient.Data.ClientsRetrieve(), c => c.Cust_Cd == lOptions.CustCd);
			// The restored file gets its own Cust_Id, and the salary schedule saved above comes
			// with it.
			Assert.NotEqual(lClient.CurrentClient.Cust_Id, lRestored.Cust_Id);
			lClient.CurrentClient = lRestored;
			Assert.Equal("Employer", Assert.Single(lClient.Data.SalaryRetrieve().SalariesMn).Co_Name);
		}

		[Fact]
		public void ABackupRestoresADeletedClient() {
			Client lClient = LoggedIn();
			Mst_Cly_Off lNew = NewClient(lClient);
			// The whole backup goes to a temporary file, which is read back as bytes for Restore.
			string lFile = System.IO.Path.GetTempFileName();
			lClient.Data.Backup(lFile);
			lClient.Data.ClientDelete(lNew);
			Assert.Null(lClient.Data.ClientRetrieve(lNew.Cust_Id));
			lClient.Data.Restore(new RestoreOptions(), System.IO.File.ReadAllBytes(lFile));
			// A restore with default options brings the deleted client back under its old Cust_Id.
			Assert.Equal(lNew.Cust_Cd, lClient.Data.ClientRetrieve(lNew.Cust_Id).Cust_Cd);
		}

		[Fact]
		public void QueryRunsOnTheServer() {
			Client lClient = LoggedIn();
			Mst_Cly_Off lNew = NewClient(lClient);
			// The SQL names the cs0607 schema and runs on the server, and the result comes back as
			// a DataTable.
			DataTable lRows = lClient.Data.Query("select Cust_Nm from cs0607.mst_cly_off where Cust_Id = " + lNew.Cust_Id);
			Assert.Equal(1, lRows.Rows.Count);
			Assert.Equal("Test client", lRows.Rows[0]["Cust_Nm"]);
		}

		[Fact]
		public void AModuleOfAClientIsLockedForOtherSessions() {
			Client lFirst = LoggedIn(), lSecond = LoggedIn();
			Mst_Cly_Off lNew = NewClient(lFirst);
			// Both managers log in as admin but hold separate sessions, so the first session's
			// lock refuses the second.
			lFirst.Data.LockModule(new eModules[] { eModules.Salary }, lNew.Cust_Id);
			Assert.Throws<ModuleLockedException>(() => lSecond.Data.LockModule(new eModules[] { eModules.Salary }, lNew.Cust_Id));
			// UnlockModule takes no module list. It releases what the first session holds, so the
			// second session can then take the lock.
			lFirst.Data.UnlockModule();
			Assert.True(lSecond.Data.LockModule(new eModules[] { eModules.Salary }, lNew.Cust_Id));
			lSecond.Data.UnlockModule();
		}
	
		[Fact]
		public void BillIsSavedWithItsItemsAndNumbered() {
			Client lClient = LoggedIn();
			Mst_Cly_Off lCust = NewClient(lClient);
			EntBillingDataMgr lBilling = new EntBillingDataMgr(lClient, lClient.Data);
			Mst_Byl_Co lCo = new Mst_Byl_Co();
			// The company name carries the client's random code, so the lookup below finds only
			// this test's company.
			lCo.Co_Name = "Firm " + lCust.Cust_Cd;
			lBilling.MstBylCoSave(new MstBylCoInfo { MstCo = new Mst_Byl_Co[] { lCo } });
			long lCoCtr = Array.Find(lBilling.MstBylCoRetrieve().MstCo, c => c.Co_Name == lCo.Co_Name).Co_Ctr;
			MaxBillNoOpts lNext = new MaxBillNoOpts(lCoCtr, 2007, "A");
			// There is no bill yet for this company, year and series, so the highest number is 0.
			// After bill 1 is saved it is 1.
			Assert.Equal(0, lBilling.BillMaxBillNo(lNext));

			Bill_Mn lBill = new Bill_Mn { Co_Ctr = lCoCtr, Bl_Fin_Yr = 2007, Bl_Srl = "A", Bl_No = 1, Cust_Id = lCust.Cust_Id, Bl_Dt = DateTime.Today, Tot_Bl = 1000 };
			lBill.OtherItems = new Bill_Othr[] { new Bill_Othr { Bl_Ctr = 1, Bl_Desc = "Fees", Bl_Amt = 1000 } };
			BillInfo lInfo = new BillInfo { BylMn = new Bill_Mn[] { lBill } };
			lInfo.SetDefaults();
			lBilling.BillSave(lInfo);

			Bill_Mn lSaved = Assert.Single(lBilling.BillRetrieve(lCoCtr, 2007).BylMn);
			Assert.Equal(1000, Assert.Single(lSaved.OtherItems).Bl_Amt);
			Assert.Equal(1, lBilling.BillMaxBillNo(lNext));
			// Deleting the only bill leaves the year's list empty.
			lBilling.BillDelete(lSaved);
			Assert.Empty(lBilling.BillRetrieve(lCoCtr, 2007).BylMn);
		}

		[Fact]
		public void VouchersAreSavedWithTheirItemsAndRenumberedByDate() {
			Client lClient = LoggedIn();
			lClient.CurrentClient = NewClient(lClient);
			EntFaDataMngr lFa = new EntFaDataMngr(lClient, lClient.Data);
			// Voucher 7 is dated 2 April and voucher 3 is dated 5 April, so numbering by date
			// reverses their order.
			TranInfo lInfo = new TranInfo { TranMns = new Fa_Cly_Tran_Mn[] { Voucher(7, 2), Voucher(3, 5) } };
			// SetDefaults stamps the client and the 1 that retrieval and renumbering use below.
			lInfo.SetDefaults(lClient.CurrentClient.Cust_Id, 1);
			lFa.FaTranSave(lInfo);

			TranInfo lBack = lFa.FaTranRetrieve(1);
			Assert.Equal(2, lBack.TranMns.Length);
			Assert.Equal(500, Assert.Single(Array.Find(lBack.TranMns, v => v.Vchr_No == 7).OtherItems).Amount);

			lFa.FaTranRenumber(1);
			lBack = lFa.FaTranRetrieve(1);
			// After renumbering, the 2 April voucher, formerly 7, is number 1. The former 3
			// becomes number 2, and its item carries number 2 as well.
			Assert.Equal(new DateTime(2007, 4, 2), Array.Find(lBack.TranMns, v => v.Vchr_No == 1).Vchr_Date);
			Assert.Equal(2, Assert.Single(Array.Find(lBack.TranMns, v => v.Vchr_No == 2).OtherItems).Vchr_No);
		}

		private static Fa_Cly_Tran_Mn Voucher(int pNo, int pDay) {
			Fa_Cly_Tran_Mn lVoucher = new Fa_Cly_Tran_Mn { Vchr_No = pNo, Vchr_Date = new DateTime(2007, 4, pDay), Vchr_Total = 500, Vchr_Nrrtn = "Cash" };
			// The voucher has a single item, and its amount equals the voucher total of 500.
			lVoucher.OtherItems = new Fa_Cly_Tran_Othr[] { new Fa_Cly_Tran_Othr { Acc_Code = 1, Dr_Cr = 1, Amount = 500 } };
			return lVoucher;
		}
	}
}
