using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using cyraVel.Common;
using cyraVel.Library;
using ixdeVo.Library;
using ixdeVo.Reports;
using ixdeVo.Reports.old;
using Xunit;

namespace cyraVel.Tests.Accounts
{
	public class FaReportTests
	{
		/// <summary>
		/// The FA data manager as FaHelper reads it: FaMiscRetrieve and FaTranRetrieve answer with
		/// the test's books.
		/// </summary>
		private class Books : RealProxy
		{
			private readonly FaMiscInfo mMisc;
			private readonly TranInfo mTrans;
			public Books(FaMiscInfo pMisc, TranInfo pTrans) : base(typeof(iFaDataMngr)) { mMisc = pMisc; mTrans = pTrans; }
			public override IMessage Invoke(IMessage pMsg) {
				IMethodCallMessage lCall = (IMethodCallMessage)pMsg;
				object lValue = lCall.MethodName == "FaMiscRetrieve" ? (object)mMisc : lCall.MethodName == "FaTranRetrieve" ? mTrans : null;
				return new ReturnMessage(lValue, null, 0, lCall.LogicalCallContext, lCall);
			}
		}

		private static Mst_Cly_Off Client() {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Cust_Id = 7;
			lClient.Cust_Nm = "Meera Traders";
			return lClient;
		}

		/// <summary>
		/// Capital 10,000 and bank 10,000 brought forward; fees of 50,000 banked in May, rent of
		/// 12,000 paid from the bank in June, and 5,000 paid into the bank after the year; or the
		/// accounts and vouchers given.
		/// </summary>
		private static FaHelper Helper(Mst_Cly_Off pClient, DateTime pFrom, DateTime pTo, int pYearCN = 1,
				Fa_Cly_Acc[] pAccounts = null, Fa_Cly_Tran_Mn[] pVouchers = null) {
			TranInfo lTrans = new TranInfo();
			lTrans.MstClyGrp = new[] {
				new Fa_Cly_Group(7, 1, 1, GroupTypes.BL, "Capital", 1), new Fa_Cly_Group(7, 1, 2, GroupTypes.BA, "Bank", 1),
				new Fa_Cly_Group(7, 1, 3, GroupTypes.PE, "Expenses", 1), new Fa_Cly_Group(7, 1, 4, GroupTypes.PI, "Receipts", 1) };
			lTrans.MstClyAcc = pAccounts ?? new[] {
				new Fa_Cly_Acc(7, 1, 1, 11, "Proprietor's Capital", "", "", 1, AccountTypes.CAP, -10000, 0, 100, 1, ""),
				new Fa_Cly_Acc(7, 1, 2, 12, "State Bank", "", "", 1, AccountTypes.BNK, 10000, 0, 0, 1, ""),
				new Fa_Cly_Acc(7, 1, 3, 13, "Office Rent", "", "", 1, AccountTypes.OTH, 0, 0, 0, 1, ""),
				new Fa_Cly_Acc(7, 1, 4, 14, "Professional Fees", "", "", 1, AccountTypes.PRF, 0, 0, 0, 1, "") };
			lTrans.TranMns = pVouchers ?? new[] {
				Voucher(1, new DateTime(2006, 5, 10), 12, 14, 50000), Voucher(2, new DateTime(2006, 6, 5), 13, 12, 12000),
				Voucher(3, new DateTime(2007, 4, 20), 12, 14, 5000) };
			FaMiscInfo lMisc = new FaMiscInfo();
			lMisc.FaClyMisc = new[] { new Fa_Cly_Misc() };
			lMisc.FaClyMisc[0].Co_Name = "MEERA TRADERS";
			iFaDataMngr lBooks = (iFaDataMngr)new Books(lMisc, lTrans).GetTransparentProxy();
			return new FaHelper(pClient, lBooks, pYearCN, pFrom, pTo);
		}

		/// <summary>A voucher of one debit and one credit; each line is its own cost centre, as the
		/// voucher screen saves a line left without one.</summary>
		private static Fa_Cly_Tran_Mn Voucher(int pNo, DateTime pDate, long pDebit, long pCredit, double pAmount) {
			Fa_Cly_Tran_Mn lMn = new Fa_Cly_Tran_Mn(7, 1, pNo, pDate, pAmount, "", 0);
			lMn.OtherItems = new[] {
				new Fa_Cly_Tran_Othr(7, 1, pNo, pDebit, pDebit, 1, DrCr.Dr, pAmount, "", "", UtilsDate.DateBad),
				new Fa_Cly_Tran_Othr(7, 1, pNo, pCredit, pCredit, 2, DrCr.Cr, pAmount, "", "", UtilsDate.DateBad) };
			return lMn;
		}

		[Fact]
		public void TheTrialBalanceListsTheClosingBalancesAndTheyAgree() {
			Mst_Cly_Off lClient = Client();
			RoTrialBal lOptions = new RoTrialBal(null, lClient, false);
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo);
			new Rep_TrialBal(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Contains("MEERA TRADERS", lText);
			Assert.Contains("Trial Balance", lText);
			Assert.Matches(@"State Bank\s+48,000\.00", lText);
			Assert.Matches(@"Office Rent\s+12,000\.00", lText);
			Assert.Matches(@"Professional Fees\s+0\.00\s+50,000\.00", lText);
			Assert.Matches(@"T o t a l\s+60,000\.00\s+60,000\.00", lText);
			Assert.DoesNotContain("D i f f e r e n c e", lText);
		}

		/// <summary>The next year's trial balance runs over the next financial year, the year code
		/// and dates handed to FaHelper as FaReportManager hands them.</summary>
		[Fact]
		public void TheNextYearsTrialBalanceRunsOverTheNextYear() {
			Mst_Cly_Off lClient = Client();
			RoTrialBal lOptions = new RoTrialBal(null, lClient, false);
			lOptions.TB_Year = eYear.Next;
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo, 2);
			new Rep_TrialBal(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Contains("[From 01/04/2007 To 31/03/2008]", lText);
		}

		/// <summary>An asset's row of the depreciation register: 1,20,000 of gross block, 10,000
		/// provided before and 40% of the gross block this year.</summary>
		[Fact]
		public void TheDepreciationRegisterTotalsTheDepreciationAndTheNetBlock() {
			DprctnInfo lDpr = new DprctnInfo();
			lDpr.MstClyAcc = new[] { new Fa_Cly_Acc(7, 1, 2, 15, "Computers", "", "", 1, AccountTypes.OTH, 0, 0, 0, 1, "") };
			lDpr.FaClyMisc = new[] { new Fa_Cly_Misc() };
			lDpr.DprMns = new[] { new Fa_Cly_DprMn() };
			lDpr.DprMns[0].Acc_Code = 15; lDpr.DprMns[0].Dpr_Opng = 100000; lDpr.DprMns[0].Dpr_Add_B4S = 20000;
			lDpr.DprMns[0].Dpr_Method = 2; lDpr.DprMns[0].Dpr_Rate = 40; lDpr.DprMns[0].Dpr_UpTo31_3 = 10000; lDpr.DprMns[0].Net_PrvsYr = 90000;
			RoDprctnReg lOptions = new RoDprctnReg(null, Client(), false, null, null, lDpr);
			new Rep_FaDprctnReg(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Matches(@"Computers\s+1,00,000\s+20,000\s+1,20,000\s+10,000\s+48,000\s+58,000\s+62,000\s+90,000", lText);
		}

		[Fact]
		public void TheProfitAndLossShowsTheNetProfitOfThePeriod() {
			Mst_Cly_Off lClient = Client();
			RoProfitLoss lOptions = new RoProfitLoss(null, lClient, new UserParamInfo(), false, new FaClyAccInfo(), new FaClyAccInfo());
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo);
			new Rep_FaPL(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Equal(38000, lOptions.FaHelper.CurrYrProfit);
			Assert.Contains("Profit & Loss A/c for the Year Ended 31/03/2007", lText);
			Assert.Matches(@"Office Rent\s+12,000\.00", lText);
			Assert.Matches(@"Professional Fees\s+50,000\.00", lText);
			Assert.Matches(@"NET PROFIT TRANSFERRED\s+38,000\.00", lText);
		}

		/// <summary>Without the previous year's figures the statement is labelled by this year's
		/// result alone, though the previous year ended in a loss.</summary>
		[Fact]
		public void TheProfitAndLossOfThisYearAloneBearsNoLabelOfThePreviousYear() {
			Mst_Cly_Off lClient = Client();
			RoProfitLoss lOptions = new RoProfitLoss(null, lClient, new UserParamInfo(), false, new FaClyAccInfo(), new FaClyAccInfo());
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo, 1, new[] {
				new Fa_Cly_Acc(7, 1, 1, 11, "Proprietor's Capital", "", "", 1, AccountTypes.CAP, -10000, 0, 100, 1, ""),
				new Fa_Cly_Acc(7, 1, 2, 12, "State Bank", "", "", 1, AccountTypes.BNK, 10000, 0, 0, 1, ""),
				new Fa_Cly_Acc(7, 1, 3, 13, "Office Rent", "", "", 1, AccountTypes.OTH, 0, 20000, 0, 1, ""),
				new Fa_Cly_Acc(7, 1, 4, 14, "Professional Fees", "", "", 1, AccountTypes.PRF, 0, 0, 0, 1, "") });
			new Rep_FaPL(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Matches(@"NET PROFIT TRANSFERRED\s+38,000\.00", lText);
			Assert.DoesNotContain("NET LOSS", lText);
		}

		[Fact]
		public void TheBalanceSheetCarriesTheProfitToCapitalAndBalances() {
			Mst_Cly_Off lClient = Client();
			RoBalSheet lOptions = new RoBalSheet(null, lClient, false);
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo);
			new Rep_FaBS(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Contains("Balance Sheet As On 31/03/2007", lText);
			Assert.Matches(@"Proprietor's Capital\s+48,000\.00\s+State Bank\s+48,000\.00", lText);
			Assert.Matches(@"\s48,000\.00\s+48,000\.00\s*$", lText);
		}

		/// <summary>Two partners of 50% each share a loss of 4,000; the schedule form shows all of
		/// it on the assets side.</summary>
		[Fact]
		public void TheScheduleBalanceSheetShowsTheWholeLossOfTheFirm() {
			Mst_Cly_Off lClient = Client();
			RoBalSheet lOptions = new RoBalSheet(null, lClient, false);
			lOptions.BS_PryntStyle = 2;
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo, 1, new[] {
				new Fa_Cly_Acc(7, 1, 1, 11, "Asha", "", "", 1, AccountTypes.CAP, -5000, 0, 50, 1, ""),
				new Fa_Cly_Acc(7, 1, 1, 15, "Ravi", "", "", 1, AccountTypes.CAP, -5000, 0, 50, 1, ""),
				new Fa_Cly_Acc(7, 1, 2, 12, "State Bank", "", "", 1, AccountTypes.BNK, 10000, 0, 0, 1, ""),
				new Fa_Cly_Acc(7, 1, 3, 13, "Office Rent", "", "", 1, AccountTypes.OTH, 0, 0, 0, 1, "") },
				new[] { Voucher(1, new DateTime(2006, 6, 5), 13, 12, 4000) });
			new Rep_FaBS(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Matches(@"CAPITAL A/c\s+4,000\.00", lText);
			Assert.Matches(@"\s10,000\.00\s+10,000\.00\s*$", lText);
		}

		/// <summary>The bank's 10,000 brought forward goes overdrawn by a rent of 12,000: the two-sided
		/// summary shows the opening on the debit side, which its total counts it on.</summary>
		[Fact]
		public void TheAccountSummaryBringsTheOpeningForwardOnItsOwnSide() {
			Mst_Cly_Off lClient = Client();
			RoAccSmry lOptions = new RoAccSmry(null, lClient, false, new FaClyAccInfo(), new FaClyAccInfo());
			lOptions.AS_Tformat = true;
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo, 1, null,
				new[] { Voucher(1, new DateTime(2006, 6, 5), 13, 12, 12000) });
			lOptions.SelFaClyAccs = new[] { lOptions.FaHelper.DicAccounts[12] };
			new Rep_AccSmmry(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Matches(@"To Balance B/f\s+10,000\.00\s+Office Rent\s+12,000\.00", lText);
		}

		/// <summary>The bank's cost centre summary: the 10,000 brought forward and the net 38,000
		/// banked give footings of 48,000 on both sides.</summary>
		[Fact]
		public void TheCostCentreSummaryFootsWithTheOpeningOnItsOwnSide() {
			Mst_Cly_Off lClient = Client();
			RoCostCntrSmry lOptions = new RoCostCntrSmry(null, lClient, false, new FaClyAccInfo(), new FaClyAccInfo());
			lOptions.CCS_Tformat = true;
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo);
			lOptions.SelFaClyAccs = new[] { lOptions.FaHelper.DicAccounts[12] };
			new Rep_FaCostSmmry(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Matches(@"To Balance B/f\s+10,000\s+\w+ Balance C/f\s+48,000\s+State Bank\s+38,000\s+48,000\s+48,000\s*$", lText);
		}

		/// <summary>Rent of 12,000 paid from the bank, each line summed into the other account; with
		/// each account on a new page, the rent's statement starts a page of its own after the
		/// bank's.</summary>
		[Fact]
		public void TheStatementFormingPartOfAccountStartsEachAccountOnANewPage() {
			Mst_Cly_Off lClient = Client();
			RoStFormingAcc lOptions = new RoStFormingAcc(null, lClient, new UserParamInfo(), false, new FaClyAccInfo(), new FaClyAccInfo());
			lOptions.SFA_AccOnNewPg = true;
			Fa_Cly_Tran_Mn lRent = Voucher(1, new DateTime(2006, 6, 5), 13, 12, 12000);
			lRent.OtherItems[0].Smry_Code = 12; lRent.OtherItems[1].Smry_Code = 13;
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo, 1, null, new[] { lRent });
			lOptions.SelFaClyAccs = new[] { lOptions.FaHelper.DicAccounts[12], lOptions.FaHelper.DicAccounts[13] };
			new Rep_StFormgAcc(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Matches(@"ACCOUNT : State Bank[^\f]+\f[^\f]+ACCOUNT : Office Rent", lText);
		}

		[Fact]
		public void TheGeneralLedgerListsTheChosenAccountsEntries() {
			Mst_Cly_Off lClient = Client();
			RoGenLedger lOptions = new RoGenLedger(null, lClient, new UserParamInfo(), false, new FaClyAccInfo(), new FaClyAccInfo());
			lOptions.FaHelper = Helper(lClient, lOptions.DateFrom, lOptions.CalculatedDateTo);
			lOptions.SelFaClyAccs = new[] { lOptions.FaHelper.DicAccounts[12] };
			new Rep_GenLedger(lOptions).GenerateReport();

			string lText = File.ReadAllText(lOptions.ReportFile);
			Assert.Contains("ACCOUNT : State Bank", lText);
			Assert.Matches(@"To Opening Balance\s+10,000\.00", lText);
			Assert.Matches(@"10/05/2006 Professional Fees\s+50,000\.00", lText);
			Assert.Matches(@"05/06/2006 Office Rent\s+12,000\.00", lText);
			Assert.Matches(@"By Closing Balance\s+0\.00\s+48,000\.00", lText);
			Assert.DoesNotContain("20/04/2007", lText);
		}
	}
}
