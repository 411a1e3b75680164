/*
 * Works the billing data layer directly, without screens: categories, items, bills, receipts and
 * adjustments are saved through the data manager and read back. The Billing helper supplies the
 * company and customer and raises and receives the bills. A second class needs no server: it
 * checks that the initial user parameters a new database gets can be read as numbers and opened by
 * the bill print's options dialog.
 */
using System;
using cyraVel.Common;
using cyraVel.Tests.Server;
using sellaVex.Library;
using Xunit;

namespace cyraVel.Tests.Billing
{
	[Collection("server")]
	public class BillingTests
	{
		private readonly ServerFixture mServer;

		public BillingTests(ServerFixture pServer) {
			mServer = pServer;
		}

		[Fact]
		public void MastersBillsAndReceiptsAreSavedAndReadBackBehindTheLicenceGate() {
			Billing lBilling = new Billing(mServer);
			// The stand-in licenses no module, so the client keeps its billing menus off.
			Assert.False(lBilling.Client.Data.LoginInfo.License.IsModuleLicensed(LicenseModule.Billing));
			iBillingDataMgr lData = lBilling.Module.DataMgr;
			Assert.Equal("1 Fort Street", lBilling.Company.Co_Addr);

			MstCategInfo lCategs = lData.MstBylCatgryRetrieve();
			// The code takes the last three digits of the company counter, so counter 1234 gives
			// CO234; counters that differ by 1000 would clash.
			Mst_Byl_Catgory lCateg = new Mst_Byl_Catgory("CO" + lBilling.Company.Co_Ctr % 1000, 0, "Company Law");
			lCategs.MstCtgMn = Append(lCategs.MstCtgMn, lCateg);
			lCategs.SetCtr();
			lData.MstBylCatgrySave(lCategs);
			// After SetCtr the appended category, which is last, must be stored with Ctr equal to
			// the list length, so counters run from 1 in list order.
			Assert.Contains(lData.MstBylCatgryRetrieve().MstCtgMn, c => c.Catgory_Code == lCateg.Catgory_Code && c.Ctr == lCategs.MstCtgMn.Length);

			MstBParticInfo lItems = lData.MstBylParticRetrieve();
			lItems.MstParticMn = Append(lItems.MstParticMn, new Mst_Byl_Partic(-1, 0, "Annual return under the Companies Act", 1, lCateg.Catgory_Code));
			lItems.SetCtr();
			lData.MstBylParticSave(lItems);
			MstBParticInfo lSavedItems = lData.MstBylParticRetrieve();
			Assert.Contains(lSavedItems.MstParticMn, p => p.Bl_Categ == lCateg.Catgory_Code && p.Bl_Desc == "Annual return under the Companies Act");
			// The items retrieve also brings back the categories, and the new one must be among
			// them.
			Assert.Contains(lSavedItems.MstCtgMn, c => c.Catgory_Code == lCateg.Catgory_Code);

			Bill_Mn lFirst = lBilling.RaiseBill(1000, 0);
			Bill_Mn lSecond = lBilling.RaiseBill(500, 500);
			// Bill numbers start at 1 for the company and follow the order the bills were raised.
			Assert.Equal(new[] { 1, 2 }, new[] { lFirst.Bl_No, lSecond.Bl_No });
			lBilling.ReceiveAgainst(lFirst, 1000);

			BillInfo lBills = lData.BillRetrieve(lBilling.Company.Co_Ctr, Constants.SYr);
			Assert.Equal(2, lBills.BylMn.Length);
			// 1,000 + 560 = 1,560 across both bills.
			Assert.Equal(1560, Array.Find(lBills.BylMn, b => b.Bl_No == 1).Tot_Net + Array.Find(lBills.BylMn, b => b.Bl_No == 2).Tot_Net);
			Assert.Equal(1000, Array.Find(lBills.BylMn, b => b.Bl_No == 1).OtherItems[0].Bl_Amt);
			Rcpt_Mn lRcpt = Assert.Single(lData.RcptRetrieve(lBilling.Company.Co_Ctr, Constants.SYr).RcptMn);
			Assert.Equal(1000, lRcpt.Rcpt_Amt);
			// The highest receipt number after one receipt is 1.
			Assert.Equal(1, lData.MaxRcptNo(new MaxRcptNoOpts(lBilling.Company.Co_Ctr, Constants.SYr)));
			AdjInfo lAdjs = lData.AdjRetrieve(lBilling.Company.Co_Ctr);
			BylRcpt_Adj lAdj = Assert.Single(lAdjs.AdjMn);
			// The single adjustment ties the receipt to the first bill.
			Assert.True(lAdj.BelongsTo(lRcpt) && lAdj.BelongsTo(lFirst));
			// Indexing the collection by the bill gives the total received against it, here the
			// full 1,000.
			Assert.Equal(1000, new AdjColl(lAdjs.AdjMn)[lFirst].RcptsTotal);
		}

		/// <summary>
		/// Copies into a new array one longer and puts the item last; the input array is left
		/// unchanged, so callers assign the result back.
		/// </summary>
		private static T[] Append<T>(T[] pItems, T pItem) {
			T[] lAll = new T[pItems.Length + 1];
			pItems.CopyTo(lAll, 0);
			lAll[pItems.Length] = pItem;
			return lAll;
		}
	}
}

namespace cyraVel.Tests.Billing
{
	/// <summary>
	/// Not in the "server" collection, so these tests run without the server fixture.
	/// </summary>
	public class BillingParameterTests
	{
		/// <summary>The billing screen reads these as numbers when it opens: a new database must
		/// give it numbers.</summary>
		[Fact]
		public void ANewDatabaseGivesTheBillingScreenItsTaxRatesAsNumbers() {
			cyraVel.Library.UserParams lParams = new cyraVel.Library.UserParams();
			lParams.AddRange(cyraVel.Library.UserParam.InitialMstData);
			Assert.Equal(0, Convert.ToDouble(lParams.GetValueByPFixCd("UpMc_EduCessPc")));
			Assert.Equal(0, Convert.ToDouble(lParams.GetValueByPFixCd("UpMc_SrvcTaxPc")));
			Assert.Equal(0, Convert.ToDouble(lParams.GetValueByPFixCd("UpMc_HghrEC_Pc")));
		}

		/// <summary>The options dialog of the bill print reads the page and the year setting from
		/// the user parameters.</summary>
		[Fact]
		public void TheBillPrintOptionsOpenOnANewDatabasesParameters() {
			// The options object gets no bills and empty company info; only its user parameters
			// matter here.
			sellaVex.Reports.RoBill lOptions = new sellaVex.Reports.RoBill(null, null, true, new Bill_Mn[0], new MstBylCoInfo());
			lOptions.UserParams.AddRange(cyraVel.Library.UserParam.InitialMstData);
			// Building the dialog reads the parameters into the options; it is disposed at once,
			// never shown.
			new sellaVex.Reports.old.FrmRepOptsBillg(lOptions.ReportModule, lOptions).Dispose();
			Assert.False(lOptions.HalfPage);
			// The initial parameters must leave half page off and year printing on.
			Assert.True(lOptions.BillYrPrint);
		}
	}
}
