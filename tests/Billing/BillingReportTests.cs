/*
 * Runs the billing reports on bills saved through the Billing helper and checks the text each
 * report writes. Each test builds its own Billing, and so its own company, which is why the first
 * bill in serial A comes out as A-1. A test saves bills and receipts first. It then fills the
 * report's options object as the options dialog would leave it: the data retrieved, the company
 * counter, the client groups and the adjustments. Last, it has the report class write its file and
 * matches the text with regular expressions, using " +" between columns so column widths don't
 * matter.
 */
using System.IO;
using cyraVel.Library;
using cyraVel.Tests.Server;
using sellaVex.Library;
using sellaVex.Reports;
using sellaVex.Reports.old;
using Xunit;

namespace cyraVel.Tests.Billing
{
	/// <summary>
	/// Classes in the "server" collection share one ServerFixture, and xUnit runs their tests one
	/// after another rather than side by side.
	/// </summary>
	[Collection("server")]
	public class BillingReportTests
	{
		private readonly ServerFixture mServer;

		/// <summary>
		/// xUnit passes in the collection's fixture; each test connects its own Billing to it.
		/// </summary>
		public BillingReportTests(ServerFixture pServer) {
			mServer = pServer;
		}

		/// <summary>The bill register and the bill print for saved bills, loaded and run as
		/// BillingReportManager does once its options dialog is answered.</summary>
		[Fact]
		public void TheRegisterAndTheBillPrintTheSavedBillsWithTheirTotals() {
			Billing lBilling = new Billing(mServer);
			iBillingDataMgr lData = lBilling.Module.DataMgr;
			iClientDataManager lClientData = lBilling.Client.DataManager;
			// lFirst is saved as A-1 and lSecond as A-2; 600 of A-1's 1,000 is set off, so 400 of
			// A-1 and all 560 of A-2 stay due.
			Bill_Mn lFirst = lBilling.RaiseBill(1000, 0);
			Bill_Mn lSecond = lBilling.RaiseBill(500, 500);
			lBilling.ReceiveAgainst(lFirst, 600);

			// All bills are handed in; the totals asserted below count only this run's bills, so
			// BYR_FirmNo set next narrows the register to this company.
			RoBillReg lRegister = new RoBillReg(lBilling.Module, null, false, lData.BillRetrieve(-1, 0));
			lRegister.ClientGroupHelper = new ClientGroupHelper(lClientData.ClientsRetrieve(), lClientData.GroupsRetrieve().Groups);
			lRegister.BYR_FirmNo = lBilling.Company.Co_Ctr;
			// Adjustments are read for the firm number just set, and the received column comes
			// from them.
			lRegister.Adjustments = lData.AdjRetrieve(lRegister.BYR_FirmNo);
			new RepBylReg(lRegister).GenerateReport();
			string lText = File.ReadAllText(lRegister.ReportFile);
			Assert.Contains("BILL REGISTER", lText);
			Assert.Contains("Kiran Traders", lText);
			// Bills 1,000 and 560 (500 with service tax at 12%), 600 received: 960 due.
			Assert.Matches(@"A-1 +Kiran Traders +1,000 +1 +\S+ +600 ", lText);
			Assert.Matches(@"960 <--- Balance // Total ---> +1,560 +600 +0", lText);
			// The grand total equals the company total because only this company's bills are
			// listed.
			Assert.Matches(@"Grand Total ==> +1,560 +600 +0", lText);

			// The user parameters a new database starts with, where the database holds none.
			if (lClientData.UserParamRetrieve().UserPrm.Length == 0) lClientData.UserParamSave(new UserParamInfo { UserPrm = UserParam.InitialMstData });
			// RoBill prints both bills with the companies from MstBylCoRetrieve; user parameters,
			// clients and personal records are added before the report is generated.
			RoBill lPrint = new RoBill(lBilling.Module, null, false, new[] { lFirst, lSecond }, lData.MstBylCoRetrieve());
			lPrint.UserParams.AddRange(lClientData.UserParamRetrieve().UserPrm);
			lPrint.Clients.AddRange(lClientData.ClientsRetrieve());
			lPrint.ClyPrsnl = (Mst_Cly_Prsnl[])lClientData.RetrieveAllData(typeof(Mst_Cly_Prsnl));
			new RepBilling(lPrint).GenerateReport();
			lText = File.ReadAllText(lPrint.ReportFile);
			Assert.Contains("Kiran Traders", lText);
			Assert.Matches(@"A-1/07-08 +To,", lText);
			// 60 is 12% of A-2's 500 taxable; A-1 was raised with nothing taxable, so it has no
			// tax line.
			Assert.Matches(@"Service Tax @ 12% +60\r?\n", lText);
			// The amount in words for each bill: A-1 at 1,000, then A-2 at 500 plus its 60 of tax.
			Assert.Matches(@"Rupees One Thousand Only +1,000\r?\n", lText);
			Assert.Matches(@"Rupees Five Hundred Sixty Only +560\r?\n", lText);
		}

		[Fact]
		public void TheServiceTaxCollectedRegisterListsTheTaxSetOffInThePeriod() {
			Billing lBilling = new Billing(mServer);
			iBillingDataMgr lData = lBilling.Module.DataMgr;
			iClientDataManager lClientData = lBilling.Client.DataManager;
			lBilling.RaiseBill(1000, 0);
			lBilling.ReceiveAgainst(lBilling.RaiseBill(500, 500), 560, 60);

			// Receipts are the data here; the tax comes from the adjustments, where ReceiveAgainst
			// set off 500 of the 560 against A-2 and recorded 60 as collected.
			RoSrvcTxColld lRegister = new RoSrvcTxColld(lBilling.Module, null, false, lData.RcptRetrieve(-1, 0));
			lRegister.BlSTR_CoCtr = lBilling.Company.Co_Ctr;
			lRegister.Adjustments = lData.AdjRetrieve(lRegister.BlSTR_CoCtr);
			lRegister.ClientGroupHelper = new ClientGroupHelper(lClientData.ClientsRetrieve(), lClientData.GroupsRetrieve().Groups);
			new RepSrvcTxColld(lRegister).GenerateReport();
			string lText = File.ReadAllText(lRegister.ReportFile);
			Assert.Contains("[ From 01/04/2007 To 31/03/2008 ]", lText);
			// Receipt 1, this company's only receipt, against A-2; A-1 has no receipt and no tax,
			// so it has no row.
			Assert.Matches(@"1 +A-2 +Kiran Traders +560 +60 +1 +60", lText);
			Assert.Matches(@"T o t a l --> +60 +60", lText);
		}

		/// <summary>The pending bill register of one client, in client order.</summary>
		[Fact]
		public void ThePendingRegisterOfAClientTotalsItOnce() {
			Billing lBilling = new Billing(mServer);
			iBillingDataMgr lData = lBilling.Module.DataMgr;
			iClientDataManager lClientData = lBilling.Client.DataManager;
			lBilling.ReceiveAgainst(lBilling.RaiseBill(1000, 0), 400);

			// ClientId with the Particular choice keeps only this run's customer, and Srl_Code
			// "All" takes every serial.
			RoPndgReg lRegister = new RoPndgReg(lBilling.Module, null, false, lData.BillRetrieve(-1, 0));
			lRegister.ClientGroupHelper = new ClientGroupHelper(lClientData.ClientsRetrieve(), lClientData.GroupsRetrieve().Groups);
			lRegister.BlPR_CoCtr = lBilling.Company.Co_Ctr;
			lRegister.BlPR_ClyGrp = eRepAllPartic.Particular;
			lRegister.ClientId = lBilling.Customer.Cust_Id;
			lRegister.Srl_Code = "All";
			lRegister.Adjustments = lData.AdjRetrieve(lRegister.BlPR_CoCtr);
			new RepPndgBylReg(lRegister).GenerateReport();
			string lText = File.ReadAllText(lRegister.ReportFile);
			// Bill 1,000, 400 received: one subtotal, the client's, with no group subtotal after it.
			Assert.Matches(@"A-1 +\S+-Kiran Traders +1,000 +400 +600\r?\n +01/06/2007 .*\r?\n +1,000 +400 +0 +600\r?\n +G r a n d", lText);
		}
	}
}
