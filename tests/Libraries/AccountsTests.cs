/*
 * Checks the accounting rules in ixdeVo.Library without a server: the ledger FaHelper builds for a
 * period, billing posted into it through FaBillingHelper, and the keys, lists and classifications
 * the accounts screens use. The helpers build a fixed chart of four groups and eleven accounts and
 * simple two-line vouchers; each test hands them to FaHelper or a collection and traces the
 * resulting totals. Billing data goes from AdjInfo through ProcessBillingData into FaBillingHelper
 * and reaches the ledger only when Merge is called.
 */
using System;
using System.Collections.Generic;
using cyraVel.Library;
using ixdeVo.Library;
using sellaVex.Library;
using Xunit;

namespace cyraVel.Tests.Libraries
{
	/// <summary>
	/// The rules the accounts screens and reports rest on (ixdeVo.Library): the ledger FaHelper
	/// builds for a period, the posting of billing into it, and the lists the screens fill.
	/// </summary>
	public class AccountsTests
	{
		/// <summary>
		/// Account codes; each first digit matches the group the account is put under in Ledger (1,
		/// 2, 5 or 6).
		/// </summary>
		private const long Capital = 11, Surplus = 12, STax = 13, ECess = 14, Cash = 21, Bank = 22, Debtors = 23, Tds = 24, Rent = 51, Discount = 52, Fees = 61;

		/// <summary>Groups of four categories and one account of every type, the bank among them.</summary>
		private static TranInfo Ledger(params Fa_Cly_Tran_Mn[] pVouchers) {
			// Previous balances of Capital (-5000), Rent (100) and Fees (-400) give a previous
			// year's profit of 300: income 400 less expense 100.
			TranInfo lInfo = new TranInfo();
			lInfo.MstClyGrp = new[] {
				new Fa_Cly_Group(1, 1, 1, GroupTypes.BL, "CAPITAL", 1), new Fa_Cly_Group(1, 1, 2, GroupTypes.BA, "ASSETS", 2),
				new Fa_Cly_Group(1, 1, 5, GroupTypes.PE, "EXPENSES", 3), new Fa_Cly_Group(1, 1, 6, GroupTypes.PI, "INCOME", 4) };
			lInfo.MstClyAcc = new[] {
				Acc(Capital, 1, AccountTypes.CAP, -5000), Acc(Surplus, 1, AccountTypes.SRP, 0), Acc(STax, 1, AccountTypes.STX, 0),
				Acc(ECess, 1, AccountTypes.ECS, 0), Acc(Cash, 2, AccountTypes.CSH, 0), Acc(Bank, 2, AccountTypes.BNK, 0),
				Acc(Debtors, 2, AccountTypes.SDR, 0), Acc(Tds, 2, AccountTypes.TDS, 0), Acc(Rent, 5, AccountTypes.OTH, 100),
				Acc(Discount, 5, AccountTypes.DIS, 0), Acc(Fees, 6, AccountTypes.PRF, -400) };
			lInfo.TranMns = pVouchers;
			return lInfo;
		}

		private static Fa_Cly_Acc Acc(long pCode, long pGroup, int pType, double pPrvsBal) {
			// The order 100 - pCode puts higher codes first, so Tds (24, order 76) sorts ahead of
			// Cash (21, order 79) in a group.
			return new Fa_Cly_Acc(1, 1, pGroup, pCode, "Account " + pCode, "", "", (int)(100 - pCode), pType, 0, pPrvsBal, 0, 1, "");
		}

		/// <summary>A voucher debiting pDr and crediting pCr with pAmt each.</summary>
		private static Fa_Cly_Tran_Mn Vchr(int pNo, DateTime pDate, double pAmt, long pDr, long pCr) {
			Fa_Cly_Tran_Mn lMn = new Fa_Cly_Tran_Mn(1, 1, pNo, pDate, pAmt, "", 0);
			// Line counters are 1 for the debit and 2 for the credit, both for the full amount.
			lMn.OtherItems = new[] { Line(pNo, 1, pDr, DrCr.Dr, pAmt), Line(pNo, 2, pCr, DrCr.Cr, pAmt) };
			return lMn;
		}

		private static Fa_Cly_Tran_Othr Line(int pNo, int pCtr, long pAcc, int pDrCr, double pAmt) {
			// The account code fills both code fields, and the description names the counter,
			// which the income tax import test reads back.
			return new Fa_Cly_Tran_Othr(1, 1, pNo, pAcc, pAcc, pCtr, pDrCr, pAmt, "", "Line " + pCtr, DateTime.MinValue);
		}

		private static Fa_Cly_Acc Account(FaHelper pHelper, long pCode) {
			return pHelper.DicAccounts[pCode];
		}

		[Fact]
		public void LedgerTakesEarlierVouchersAsOpeningAndCountsProfitOfThePeriod() {
			Fa_Cly_Tran_Mn lSales = Vchr(3, new DateTime(2006, 8, 1), 800, Bank, Fees);
			// The sales voucher's debit is split over two Bank lines of 500 and 300 against one
			// Fees credit of 800.
			lSales.OtherItems = new[] { Line(3, 1, Bank, DrCr.Dr, 500), Line(3, 2, Bank, DrCr.Dr, 300), Line(3, 3, Fees, DrCr.Cr, 800) };
			Fa_Cly_Tran_Mn lRent = Vchr(2, new DateTime(2006, 7, 1), 300, Rent, Bank);
			// Voucher 1 is dated before FromDate and becomes opening balance; voucher 4 is dated
			// after ToDate and is left out.
			FaHelper lHelper = new FaHelper(null, new DateTime(2006, 6, 1), new DateTime(2007, 1, 1), 1, Ledger(
				Vchr(1, new DateTime(2006, 5, 1), 1000, Bank, Capital), lRent, lSales,
				Vchr(4, new DateTime(2007, 2, 1), 999, Rent, Bank)));

			Fa_Cly_Acc lBank = Account(lHelper, Bank);
			// Bank: 1000 opening from voucher 1, 800 debited by sales, 300 credited by rent,
			// closing 1000 + 800 - 300 = 1500.
			Assert.Equal(1000, lBank.Opng_Bal);
			Assert.Equal(800, lBank.DrTotal);
			Assert.Equal(300, lBank.CrTotal);
			Assert.Equal(1500, lBank.ClosingBalance);
			// Only vouchers inside the period are listed, and the sales voucher only once though
			// it has two Bank lines.
			Assert.Equal(new[] { lRent, lSales }, lBank.FaClyTransColl);
			// Capital's opening is voucher 1's credit alone: its -5000 previous balance is not
			// added, nor is Rent's 100 added to its closing.
			Assert.Equal(-1000, Account(lHelper, Capital).Opng_Bal);
			Assert.Equal(300, Account(lHelper, Rent).ClosingBalance);

			// Income less expenses; the balance sheet categories stay out.
			Assert.Equal(500, lHelper.CurrYrProfit);
			Assert.Equal(300, lHelper.PrevYrProfit);
			Assert.True(lHelper.HasData);

			// Groups by category, their accounts by order.
			Fa_Cly_Group lAssets = Assert.Single(lHelper.CategorisedGroups[GroupTypes.BA - 1]);
			Assert.Equal(new[] { Tds, Debtors, Bank, Cash }, lAssets.FaClyAccColl.ConvertAll(a => a.Acc_Code));
		}

		[Fact]
		public void PeriodMustLieInTheYearAndAReversedPairIsSwapped() {
			// The dates are passed reversed and come out swapped; with no vouchers HasData is
			// false.
			FaHelper lHelper = new FaHelper(null, new DateTime(2007, 1, 1), new DateTime(2006, 6, 1), 1, Ledger());
			Assert.Equal(new DateTime(2006, 6, 1), lHelper.FromDate);
			Assert.Equal(new DateTime(2007, 1, 1), lHelper.ToDate);
			Assert.False(lHelper.HasData);

			// A to-date past the end of the year selected by 1 is refused.
			Assert.Throws<ArgumentOutOfRangeException>(() => new FaHelper(null, new DateTime(2006, 6, 1), new DateTime(2007, 6, 1), 1, Ledger()));

			// Given only a year number, the period is that whole year from April to April.
			FaHelper lNext = new FaHelper(null, 2, Ledger());
			Assert.Equal(new DateTime(2007, 4, 1), lNext.FromDate);
			Assert.Equal(new DateTime(2008, 4, 1), lNext.ToDate);
		}

		/// <summary>
		/// Only Cust_Id 7 has a client record.
		/// </summary>
		private static Dictionary<long, Mst_Cly_Off> Clients() {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Cust_Id = 7; lClient.Cust_Nm = "A Client";
			return new Dictionary<long, Mst_Cly_Off> { { 7, lClient } };
		}

		private static Rcpt_Mn Receipt(long pCustId, int pNo, double pAmt, bool pChq, long pBank) {
			Rcpt_Mn lRcpt = new Rcpt_Mn();
			lRcpt.Co_Ctr = 1; lRcpt.Cust_Id = pCustId; lRcpt.Rcpt_No = pNo; lRcpt.Rcpt_Amt = pAmt;
			lRcpt.Rcpt_Dt = new DateTime(2006, 7, 1); lRcpt.PayModeChq = pChq; lRcpt.Bnk_Cd = pBank;
			return lRcpt;
		}

		private static BylRcpt_Adj Adjustment(Rcpt_Mn pRcpt, Bill_Mn pBill, double pTds, double pDisc) {
			BylRcpt_Adj lAdj = new BylRcpt_Adj();
			lAdj.SetValues(pRcpt);
			lAdj.SetValues(pBill);
			lAdj.Tds_Dedctd = pTds; lAdj.Adjstd_Amt = pDisc;
			return lAdj;
		}

		/// <summary>
		/// A bill of 1000, all of it taxed: service tax at 12% is 120 and cess at 2% of 120 rounds
		/// to 2, a net of 1122.
		/// </summary>
		private static Bill_Mn TaxedBill(long pCustId, int pNo) {
			Bill_Mn lBill = new Bill_Mn();
			lBill.Co_Ctr = 1; lBill.Cust_Id = pCustId; lBill.Bl_No = pNo; lBill.Bl_Dt = new DateTime(2006, 6, 1);
			lBill.Tot_Bl = 1000; lBill.Tot_STx = 1000; lBill.STx_Pc = 12; lBill.Tot_EduCs = 120; lBill.EduCs_Pc = 2;
			return lBill;
		}

		private static Mst_Byl_Co Company(int pCashMerc) {
			Mst_Byl_Co lCo = new Mst_Byl_Co();
			lCo.Co_Ctr = 1; lCo.Cust_Id = 1; lCo.Cash_Merc = pCashMerc;
			return lCo;
		}

		[Fact]
		public void MercantileBillingPostsBillsReceiptsAndTdsThroughThePartyAccount() {
			FaHelper lHelper = new FaHelper(null, 1, Ledger());
			Bill_Mn lBill = TaxedBill(7, 1);
			Rcpt_Mn lPaid = Receipt(7, 1, 1000, true, Bank), lUnknownBank = Receipt(7, 2, 50, true, 999);
			AdjInfo lData = new AdjInfo();
			lData.Bills = new[] { lBill, TaxedBill(99, 2) };
			lData.Rcpts = new[] { lPaid, lUnknownBank };
			lData.AdjMn = new[] { Adjustment(lPaid, lBill, 100, 22), Adjustment(lUnknownBank, lBill, 5, 0) };

			FaBillingHelper lBilling = new FaBillingHelper(Clients(), lHelper);
			// Merc selects mercantile accounting, where the bill posts to the client's party
			// account and receipts settle it.
			lBilling.ProcessBillingData(new[] { Company(AccgSystem.Merc) }, new[] { lData });
			// Merge brings the billing vouchers into the ledger, so the totals below are read from
			// lHelper.
			lHelper.Merge(lBilling);

			// The bill of the unknown client and the cheque on an unknown bank post nothing.
			Assert.Equal(3, lHelper.FaClyTransMns.Length);
			// One party account is created for client 7, put under the Debtors group.
			Fa_Cly_Acc lParty = Assert.Single(lBilling.PartyAccs).Value;
			Assert.Equal(Account(lHelper, Debtors).Fa_Grp_Id, lParty.Fa_Grp_Id);
			// The party's debit is the bill's net 1000 + 120 + 2 = 1122; its credits are the
			// receipt 1000, TDS 100 and the adjusted 22, leaving it at nil.
			Assert.Equal(1122, lParty.DrTotal);
			Assert.Equal(1122, lParty.CrTotal);
			Assert.Equal(1000, Account(lHelper, Bank).DrTotal);
			Assert.Equal(120, Account(lHelper, STax).CrTotal);
			Assert.Equal(2, Account(lHelper, ECess).CrTotal);
			Assert.Equal(100, Account(lHelper, Tds).DrTotal);
			// Fees closes at -978, the 1000 billed less the 22 adjusted, and the same 978 is the
			// profit.
			Assert.Equal(-978, Account(lHelper, Fees).ClosingBalance);
			Assert.Equal(978, lHelper.CurrYrProfit);
		}

		[Fact]
		public void CashBillingCreditsFeesOnReceiptAndNothingPostsWithoutEveryAccountType() {
			FaHelper lHelper = new FaHelper(null, 1, Ledger());
			// A cash receipt of 900 with no bank, for client 99.
			Rcpt_Mn lRcpt = Receipt(99, 1, 900, false, -1);
			AdjInfo lData = new AdjInfo();
			lData.Bills = new[] { TaxedBill(7, 1) };
			lData.Rcpts = new[] { lRcpt };
			lData.AdjMn = new[] { Adjustment(lRcpt, lData.Bills[0], 100, 0) };
			FaBillingHelper lBilling = new FaBillingHelper(Clients(), lHelper);
			// Under the cash system, fees are credited on receipt: the 900 received plus the 100
			// TDS make 1000, and no party account is opened.
			lBilling.ProcessBillingData(new[] { Company(AccgSystem.Cash) }, new[] { lData });
			lHelper.Merge(lBilling);

			Assert.Empty(lBilling.PartyAccs);
			Assert.Equal(900, Account(lHelper, Cash).DrTotal);
			Assert.Equal(100, Account(lHelper, Tds).DrTotal);
			Assert.Equal(1000, Account(lHelper, Fees).CrTotal);

			TranInfo lNoSurplus = Ledger();
			// Without a Surplus account the account types are incomplete, and billing then posts
			// no voucher at all.
			lNoSurplus.MstClyAcc = Array.FindAll(lNoSurplus.MstClyAcc, a => a.Acc_Code != Surplus);
			lHelper = new FaHelper(null, 1, lNoSurplus);
			lBilling = new FaBillingHelper(Clients(), lHelper);
			Assert.False(lBilling.AccTypeClfn.AccountsAreValid);
			lBilling.ProcessBillingData(new[] { Company(AccgSystem.Cash) }, new[] { lData });
			lHelper.Merge(lBilling);
			Assert.Empty(lHelper.FaClyTransMns);
			Assert.Equal(0, Account(lHelper, Fees).CrTotal);
			// Leaving out Bank fails the same check.
			Assert.False(new AccountTypeClfn(Array.FindAll(Ledger().MstClyAcc, a => a.Acc_Code != Bank)).AccountsAreValid);
		}

		[Fact]
		public void VoucherLinesAreNumberedAndJoinedToTheirVoucher() {
			// Two vouchers numbered 5 and 9; the lines below arrive out of order and are matched
			// to them by voucher number.
			Fa_Cly_Tran_Mn lFirst = new Fa_Cly_Tran_Mn(3, 1, 5, DateTime.MinValue, 0, "", 0), lSecond = new Fa_Cly_Tran_Mn(3, 1, 9, DateTime.MinValue, 0, "", 0);
			TranInfo lInfo = new TranInfo();
			lInfo.TranMns = new[] { lFirst, lSecond };
			lInfo.SetOtherItems(new[] { new Fa_Cly_Tran_Othr(3, 1, 9, Bank, Bank, 0, DrCr.Dr, 10, "", "", DateTime.MinValue),
				new Fa_Cly_Tran_Othr(3, 1, 5, Cash, Cash, 0, DrCr.Dr, 10, "", "", DateTime.MinValue), new Fa_Cly_Tran_Othr(3, 1, 9, Fees, Fees, 0, DrCr.Cr, 10, "", "", DateTime.MinValue) });
			Assert.Single(lFirst.OtherItems);
			Assert.Equal(new long[] { Bank, Fees }, Array.ConvertAll(lSecond.OtherItems, o => o.Acc_Code));

			lSecond.Vchr_No = 12;
			// After the voucher number changes, SetDefaults renumbers each voucher's lines from 1
			// and rewrites their key from its arguments and the new number.
			lInfo.SetDefaults(4, 2);
			Assert.Equal(new[] { 1, 2 }, Array.ConvertAll(lSecond.OtherItems, o => o.Ctr));
			Assert.All(lSecond.OtherItems, o => Assert.Equal("4:2:12", o.MnKeyString));
			// MaxVoucherNo sees the renumbered 12.
			Assert.Equal(12, new FaClyTransColl(lInfo.TranMns).MaxVoucherNo);
			// Only the Fees line is a credit.
			Assert.Single(lSecond.GetDrCrItems(DrCr.Cr));
		}

		[Fact]
		public void AccountsImportIntoIncomeTaxByTheirLink() {
			// The value before the link is 2 here and 1 on lItemised: with 2 the account imports
			// as one total, with 1 as one item per voucher line.
			Fa_Cly_Acc lTotalled = new Fa_Cly_Acc(1, 1, 6, 70, "Interest", "", "", 1, AccountTypes.OTH, -850, 0, 0, 2, "05_Int");
			Fa_Cly_Acc lItemised = new Fa_Cly_Acc(1, 1, 6, 71, "Dividends", "", "", 2, AccountTypes.OTH, 0, 0, 0, 1, "05_Div");
			Fa_Cly_Acc lOtherHead = new Fa_Cly_Acc(1, 1, 6, 72, "Gains", "", "", 3, AccountTypes.OTH, -10, 0, 0, 2, "04_Cg");
			Fa_Cly_Tran_Mn lVchr = new Fa_Cly_Tran_Mn(1, 1, 1, DateTime.MinValue, 0, "", 0);
			lVchr.OtherItems = new[] { Line(1, 1, Bank, DrCr.Dr, 60), Line(1, 2, 71, DrCr.Cr, 40), Line(1, 3, 71, DrCr.Cr, 20) };
			lItemised.FaClyTransColl.Add(lVchr);
			FaClyAccColl lAccs = new FaClyAccColl(new[] { lTotalled, lItemised, lOtherHead });

			// Only accounts whose link starts with 05 are imported, so Gains (04_Cg) is left out,
			// and the Bank line in the voucher gives no item.
			List<FaItItem> lItems = lAccs.ImportIntoITax("05");
			Assert.Equal(3, lItems.Count);
			// The -850 balance comes over as 850 on the credit side.
			Assert.Equal(850, lItems[0].Amount);
			Assert.Equal(DrCr.Cr, lItems[0].Dr_Cr);
			Assert.Equal(new[] { "Line 2", "Line 3" }, new[] { lItems[1].Desc, lItems[2].Desc });
			// Export carries the line's amount and the account's link into a Parameter.
			Parameter lParam = lItems[1].Export<Parameter>();
			Assert.Equal(40, lParam.P_Amount);
			Assert.Equal("05_Div", lParam.P_Fix_Cd);

			// With false, the upper-cased name still finds Dividends; the plain indexer does not.
			Assert.Same(lItemised, lAccs["DIVIDENDS", false]);
			Assert.Null(lAccs["DIVIDENDS"]);
		}

		[Fact]
		public void MasterAccountsAndGroupsAreClassified() {
			Fa_Mst_Group lCapital = new Fa_Mst_Group(1, GroupTypes.BL, "CAPITAL A/c", 1), lBank = new Fa_Mst_Group(26, GroupTypes.BA, "BANK BALANCES", 15);
			Fa_Mst_Acc lFirst = new Fa_Mst_Acc(), lSecond = new Fa_Mst_Acc();
			lFirst.Fa_Grp_Id = 26; lSecond.Fa_Grp_Id = 26; lSecond.Acc_Order = 9;
			FaMstAccInfo lInfo = new FaMstAccInfo();
			lInfo.MstGrpMn = new[] { lCapital, lBank };
			lInfo.MstAccMn = new[] { lSecond, lFirst };
			// SetCtr and Classify put accounts under the group of their Fa_Grp_Id and number them
			// 1 and 2 in array order, whatever their earlier Acc_Order of 9.
			lInfo.SetCtr();
			lInfo.Classify();
			Assert.Empty(lCapital.GroupAccounts);
			Assert.Equal(new[] { lSecond, lFirst }, lBank.GroupAccounts);
			Assert.Equal(new[] { 1, 2 }, Array.ConvertAll(lBank.GroupAccounts, a => a.Acc_Order));

			// InitialMstData split by category gives one list per group type, 9 groups under BL
			// and one under AI.
			List<Fa_Mst_Group>[] lByCategory = Fa_Mst_Group.Classify(new List<Fa_Mst_Group>(Fa_Mst_Group.InitialMstData));
			Assert.Equal(GroupTypes.GrpTypeVal.Length, lByCategory.Length);
			Assert.Equal(9, lByCategory[GroupTypes.BL - 1].Count);
			Assert.Single(lByCategory[GroupTypes.AI - 1]);
		}

		[Fact]
		public void DepreciationRowsAreNumberedAndCountOnlyWithAnAccountAndAnAmount() {
			Fa_Cly_DprMn lValid = new Fa_Cly_DprMn(), lNoAmount = new Fa_Cly_DprMn(), lNoAccount = new Fa_Cly_DprMn();
			// A row counts only with both an account and an amount: lNoAmount has a rate and a
			// negative opening but no amount that counts, and lNoAccount has an amount but no
			// account.
			lValid.Acc_Code = 20; lValid.Dpr_Add_AfS = 1;
			lNoAmount.Acc_Code = 20; lNoAmount.Dpr_Rate = 15; lNoAmount.Dpr_Opng = -1;
			lNoAccount.Dpr_Opng = 100;
			DprctnInfo lInfo = new DprctnInfo();
			lInfo.DprMns = new[] { lValid, lNoAmount, lNoAccount };
			// The three-argument SetDefaults numbers the rows and sets method 2 on each; the
			// two-argument call then renumbers them and keeps lNoAmount's method 1.
			lInfo.SetDefaults(12, 2, 2);
			lNoAmount.Dpr_Method = 1;
			lInfo.SetDefaults(12, 2);

			Assert.Equal(new[] { "12,2,1", "12,2,2", "12,2,3" }, Array.ConvertAll(lInfo.DprMns, d => d.DprKey));
			Assert.Equal(new[] { 2, 1, 2 }, Array.ConvertAll(lInfo.DprMns, d => d.Dpr_Method));
			Assert.Equal(new[] { true, false, false }, Array.ConvertAll(lInfo.DprMns, d => d.IsValidRow));
		}
	}
}
