/*
 * Checks the billing arithmetic and collections in sellaVex.Library on objects built in memory.
 * Bill_Mn computes taxes and balance, BillInfo joins items to bills, the bill grid is built from
 * master particulars, and AdjColl, BillsColl and RcptsColl select and total receipts adjusted
 * against bills. Bills, items, receipts and adjustments are linked by company, serial and number
 * keys, which the helpers and SetValues copy in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using sellaVex.Library;
using Xunit;

namespace cyraVel.Tests.Libraries
{
	/// <summary>
	/// The rules the billing and receipt screens and registers rest on (sellaVex.Library): bill
	/// totals, the items of a bill, and the adjustment of receipts against bills.
	/// </summary>
	public class BillingTests
	{
		private static Bill_Mn Bill(long pCoCtr, string pSrl, int pNo, double pTotBl) {
			Bill_Mn lBill = new Bill_Mn();
			lBill.Co_Ctr = pCoCtr; lBill.Bl_Srl = pSrl; lBill.Bl_No = pNo; lBill.Tot_Bl = pTotBl;
			return lBill;
		}

		/// <summary>
		/// The item takes its bill's key fields, so BillInfo can join it back to that bill.
		/// </summary>
		private static Bill_Othr Item(Bill_Mn pBill, int pCtr, double pAmt) {
			Bill_Othr lItem = new Bill_Othr();
			lItem.Co_Ctr = pBill.Co_Ctr; lItem.Bl_Fin_Yr = pBill.Bl_Fin_Yr; lItem.Bl_Srl = pBill.Bl_Srl; lItem.Bl_No = pBill.Bl_No;
			lItem.Bl_Ctr = pCtr; lItem.Bl_Amt = pAmt;
			return lItem;
		}

		private static Rcpt_Mn Rcpt(long pCoCtr, int pNo, double pAmt) {
			Rcpt_Mn lRcpt = new Rcpt_Mn();
			lRcpt.Co_Ctr = pCoCtr; lRcpt.Rcpt_No = pNo; lRcpt.Rcpt_Amt = pAmt;
			return lRcpt;
		}

		private static BylRcpt_Adj Adj(Bill_Mn pBill, Rcpt_Mn pRcpt, double pSetoff, double pTds, double pDisc) {
			// SetValues copies the receipt's key fields and then the bill's into the adjustment.
			BylRcpt_Adj lAdj = new BylRcpt_Adj();
			lAdj.SetValues(pRcpt);
			lAdj.SetValues(pBill);
			lAdj.Setoff_Amt = pSetoff; lAdj.Tds_Dedctd = pTds; lAdj.Adjstd_Amt = pDisc;
			return lAdj;
		}

		[Fact]
		public void BillNetAddsRoundedTaxesAndBalanceTakesOffTheSetoffs() {
			Bill_Mn lBill = Bill(1, "A", 1, 1000);
			lBill.Tot_STx = 1000; lBill.STx_Pc = 12.24;
			lBill.Tot_EduCs = 122; lBill.EduCs_Pc = 2;
			// Service tax 12.24% of 1000 is 122.4, rounded to 122; cess 2% of 122 is 2.44, rounded
			// to 2; net is 1000 + 122 + 2 = 1124.
			Assert.Equal(122, lBill.ServiceTax);
			Assert.Equal(2, lBill.EducCess);
			Assert.Equal(1124, lBill.Tot_Net);
			// The whole 1000 is taxed, so no part is left outside service tax.
			Assert.Equal(0, lBill.BillAmtWoSTax);
			lBill.TotalSetoff = 600;
			// Balance is the net less the set-offs: 1124 - 600 = 524.
			Assert.Equal(524, lBill.Balance);

			// A half rounds up; a year 0 is the current year.
			lBill.Tot_STx = 1005; lBill.STx_Pc = 10;
			// 10% of 1005 is 100.5, which rounds up to 101.
			Assert.Equal(101, lBill.ServiceTax);
			lBill.Bl_Fin_Yr = 0;
			Assert.Equal("2007-08", lBill.Bl_Fin_Yr_Str);
		}

		[Fact]
		public void ItemsGoToTheirBillInCounterOrderAndTakeItsKey() {
			Bill_Mn lFirst = Bill(1, "A", 1, 0), lSecond = Bill(1, "A", 2, 0), lEmpty = Bill(2, "A", 1, 0);
			BillInfo lInfo = new BillInfo();
			lInfo.BylMn = new[] { lFirst, lSecond, lEmpty };
			Bill_Othr lOrphan = Item(Bill(9, "B", 1, 0), 1, 5);
			// The items arrive unsorted, and lOrphan's key matches no bill, so it is left out.
			lInfo.SetBylItems(new[] { Item(lFirst, 3, 30), Item(lSecond, 1, 10), Item(lFirst, 1, 10), lOrphan });

			// lFirst's items are ordered by Bl_Ctr, 1 then 3.
			Assert.Equal(new[] { 1, 3 }, Array.ConvertAll(lFirst.OtherItems, i => i.Bl_Ctr));
			Assert.Single(lSecond.OtherItems);
			Assert.Empty(lEmpty.OtherItems);

			lFirst.Bl_No = 7;
			// SetDefaults copies the changed bill number into its items' keys.
			lInfo.SetDefaults();
			Assert.All(lFirst.OtherItems, i => Assert.Equal(lFirst.BillMainKey, i.BillMainKey));
		}

		[Fact]
		public void GridHoldsOneRowPerMasterParticularAndTheFilterOnlyPositiveAmounts() {
			Mst_Byl_Partic[] lMaster = { new Mst_Byl_Partic(1, 1, "Return", 1, "IT"), new Mst_Byl_Partic(2, 2, "Audit", 2, "OTH") };
			Bill_Mn lBill = Bill(1, "A", 1, 0);
			Bill_Othr lKept = Item(lBill, 2, 500);
			// One row per master particular by counter: counter 1 has no item and gets a blank
			// row, counter 2 reuses lKept itself, and counter 9, with no particular, is dropped.
			Bill_Othr[] lGrid = Bill_Othr.ConstructGridDisplayData(new[] { lKept, Item(lBill, 9, 70) }, lMaster);

			Assert.Equal(2, lGrid.Length);
			// The blank row takes the particular's description and category, with an amount of 0.
			Assert.Equal("Return", lGrid[0].Bl_Desc);
			Assert.Equal("IT", lGrid[0].Categ);
			Assert.Equal(0, lGrid[0].Bl_Amt);
			Assert.Same(lKept, lGrid[1]);

			BillOthrColln lColl = new BillOthrColln();
			lColl.AddRange(lGrid);
			lColl.Add(Item(lBill, 3, -5));
			// Filter keeps only positive amounts, dropping the 0 row and the -5 item.
			Assert.Equal(new[] { lKept }, lColl.Filter());
		}

		[Fact]
		public void AdjustmentBelongsOnlyToItsOwnBillAndReceipt() {
			Bill_Mn lBill = Bill(1, "A", 5, 1000);
			Rcpt_Mn lRcpt = Rcpt(1, 3, 900);
			BylRcpt_Adj lAdj = Adj(lBill, lRcpt, 900, 100, 0);
			Assert.True(lAdj.BelongsTo(lBill));
			Assert.True(lAdj.BelongsTo(lRcpt));
			// A bill matches on company, serial and number; serial a differs from A only in case
			// and still does not match.
			Assert.False(lAdj.BelongsTo(Bill(1, "a", 5, 0)));
			Assert.False(lAdj.BelongsTo(Bill(2, "A", 5, 0)));
			Assert.False(lAdj.BelongsTo(Rcpt(1, 4, 0)));

			lAdj.S_Tx_Collctd = 120; lAdj.EduCs_Collctd = 2; lAdj.EduCsHghr_Collctd = 1; lAdj.Adjstd_Amt = 10;
			// BillsTotal is 900 set off + 100 TDS + 120 tax + 2 + 1 cess + 10 adjusted = 1133;
			// RcptTotal leaves out the TDS and the 10, giving 900 + 120 + 2 + 1 = 1023.
			Assert.Equal(1133, lAdj.BillsTotal);
			Assert.Equal(1023, lAdj.RcptTotal);
			Assert.True(lAdj.AllowedEditing);
			// A negative allowed bills total turns editing off.
			lAdj.AllowedBillsTotal = -1;
			Assert.False(lAdj.AllowedEditing);
		}

		[Fact]
		public void AdjustmentsAreSelectedByBillOrReceiptAndTotalled() {
			Bill_Mn lBill = Bill(1, "A", 1, 1000), lOther = Bill(1, "A", 2, 500);
			Rcpt_Mn lR1 = Rcpt(1, 1, 600), lR2 = Rcpt(1, 2, 400), lR3 = Rcpt(1, 3, 0);
			AdjColl lAdjs = new AdjColl(new[] { Adj(lBill, lR1, 500, 50, 20), Adj(lBill, lR2, 300, 0, 0), Adj(lOther, lR2, 100, 0, 0), Adj(lOther, lR3, 0, 0, 0) });

			// Selecting by lBill gives its two rows.
			AdjColl lOfBill = lAdjs[lBill];
			Assert.Equal(2, lOfBill.Count);
			// The dAdjB figures match lBill's rows: set-off 500 + 300 = 800, discount 20, and with
			// the 50 TDS 870 in all.
			Assert.Equal(800, lAdjs.dAdjB_TotSetOff);
			Assert.Equal(20, lAdjs.dAdjB_TotDisc);
			Assert.Equal(870, lAdjs.dAdjB_Tot);
			Assert.Equal(870, lOfBill.BillsTotal);
			Assert.Equal(800, lOfBill.RcptsTotal);

			Assert.Equal(2, lAdjs[lR2].Count);
			// An array of receipts selects every row of any of them: two for lR2 and one for lR1.
			Assert.Equal(3, lAdjs[new[] { lR1, lR2 }].Count);
			// The row with nothing set off, deducted or adjusted is not valid.
			Assert.Equal(3, lAdjs.ValidAdjs.Length);

			RcptsColl lRcpts = new RcptsColl(new[] { lR1, lR2 });
			Assert.Equal(new[] { lR1, lR2 }, lOfBill.GetRcptsForAdjs(lRcpts));
			Assert.Equal(1000, lRcpts.Total);
			// The collections find the receipt or bill that an adjustment belongs to.
			Assert.Same(lR2, lRcpts[lAdjs[1]]);
			Assert.Same(lBill, new BillsColl(new[] { lOther, lBill })[lAdjs[0]]);
		}

		[Fact]
		public void BillsAreFilteredAndOrderedForTheRegisters() {
			Bill_Mn lA = Bill(1, "A", 2, 0), lB = Bill(1, "B", 1, 0), lC = Bill(2, "A", 1, 0);
			lA.Bl_Dt = new DateTime(2007, 5, 1); lB.Bl_Dt = new DateTime(2007, 5, 1); lC.Bl_Dt = new DateTime(2007, 5, 1, 10, 0, 0);
			lA.Cust_Id = 7; lC.Cust_Id = 7;
			BillsColl lBills = new BillsColl(new[] { lC, lB, lA });

			// An empty serial keeps every bill, and the filters keep the collection's order.
			Assert.Equal(new[] { lB, lA }, lBills.FilterBySrl("").FilterByCoCtr(1));
			Assert.Equal(new[] { lC, lA }, lBills.FilterBySrl("A"));
			Assert.Equal(new[] { lA }, lBills.FilterByCoCtrCustId(1, 7));
			// lC is timed 10:00 on the to-date, which puts it outside the range.
			Assert.Equal(new[] { lB, lA }, lBills.FilterByFromToDate(new DateTime(2007, 5, 1), new DateTime(2007, 5, 1)));

			lBills.SortByBillDate();
			// Sorting by date puts the later-timed lC last.
			Assert.Equal(new[] { lA, lB, lC }, lBills);
		}

		[Fact]
		public void ReceiptsOfOneCompanyAndFinancialYearsForTheLists() {
			RcptsColl lRcpts = new RcptsColl(new[] { Rcpt(1, 1, 100), Rcpt(2, 1, 50), Rcpt(1, 2, 25) });
			// Indexing by company 1 keeps its receipts of 100 and 25.
			Assert.Equal(125, lRcpts[1L].Total);

			List<FinYears> lYears = new List<FinYears>();
			BindingList<FinYears> lBound = new BindingList<FinYears>(lYears);
			FinYears.Add(lBound, lYears, 2006);
			FinYears.Add(lBound, lYears, 2005);
			FinYears.Add(lBound, lYears, 2006);
			// Add keeps the years sorted and skips the repeated 2006; each shows as a financial
			// year string.
			Assert.Equal(new[] { "2005-06", "2006-07" }, lYears.ConvertAll(y => y.YearStr));
			// ZeroYear shows as all years.
			Assert.Equal("All Years", new FinYears(FinYears.ZeroYear).YearStr);
		}
	}
}
