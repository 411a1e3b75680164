using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using System;
using System.Linq;
using Xunit;

namespace cyraVel.Tests.Reports
{
	public class ReportTests
	{
		private static Mst_Cly_Off Client() {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Cust_Id = 1;
			lClient.Cust_Cd = "T001";
			lClient.Cust_Nm = "Asha Rao";
			lClient.Status = "I";
			lClient.Res_Status = ResdntlStatus.Resident;
			lClient.ClyReturn = new Mst_Cly_Ret();
			lClient.ClyPersonal = new Mst_Cly_Prsnl();
			lClient.ClyPersonal.Sex = Sex.Female;
			lClient.ClyMisc = new Mst_Cly_Misc();
			lClient.ClyAo = new Mst_Cly_AO();
			lClient.ClyAoN = new Mst_Cly_AoN();
			return lClient;
		}

		/// <summary>One employer: salary 3,00,000, dearness allowance 20,000, profession tax 2,400.</summary>
		private static SalaryInfo Salary() {
			SalaryInfo lInfo = new SalaryInfo();
			Anx_Sal_Mn lEmployer = new Anx_Sal_Mn();
			lEmployer.Co_Ctr = 1;
			lEmployer.Co_Name = "Acme Ltd";
			lEmployer.Sal_Amt = 300000;
			lEmployer.Prof_Tax = 2400;
			lInfo.SalariesMn = new[] { lEmployer };
			Anx_Sal_Othr lDa = new Anx_Sal_Othr();
			lDa.Co_Ctr = 1;
			lDa.P_Fix_Cd = "01_Mn_DrnsAllwc";
			lDa.Amt1 = 20000;
			lInfo.AddSalariesOthr(new[] { lDa });
			return lInfo;
		}

		[Fact]
		public void TheSalaryAnnexureAddsTheAllowancesAndTakesOffProfessionTax() {
			RoSalary lOptions = new RoSalary(Client(), Salary(), false);
			new RepSalary(lOptions).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			Assert.Contains("SALARY INCOME", lText);
			Assert.Contains("Gross Income Assessable under 'SALARIES'", lText);
			Assert.Contains("3,20,000", lText);
			Assert.Contains("3,17,600", lText);
			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "FnlOrg_Sal" && v.Amt == 317600);
		}
	
		/// <summary>Other sources: bank interest of 50,000 and a horse-racing loss of 5,000, which stays
		/// out of the income.</summary>
		[Fact]
		public void AHorseRacingLossStaysOutOfTheOtherSourcesIncome() {
			IfosInfo lInfo = new IfosInfo();
			lInfo.IfosMn = new[] {
				new Anx_Ifos_Mn { P_Fix_Cd = "051BnkInt", Os_Amt = 50000 },
				new Anx_Ifos_Mn { P_Fix_Cd = "051HRace", Os_Amt = -5000 } };
			RoIfos lOptions = new RoIfos(Client(), lInfo, new MinorInfo(), false);
			new RepIfos(lOptions).GenerateReport();

			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "FnlOrg_OS" && v.Amt == 50000);
			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "Os_IncmWoHR_Ltry" && v.Amt == 50000);
		}

		private static Anx_D6a_Mn Deduction(string pFixCd, double pAmt1, double pAmt2) {
			return new Anx_D6a_Mn { P_Fix_Cd = pFixCd, D_Amt1 = pAmt1, D_Amt2 = pAmt2 };
		}

		/// <summary>Salary 4,00,000: 80CCC 8,000; 80CCD 5,000 paid, within 10% of salary and the
		/// ceiling left; rent 30,000 for 12 months, less than 10% of the income.</summary>
		[Fact]
		public void AChapterVIADeductionIsNeverMoreThanWasPaidNorBelowNil() {
			D6aInfo lInfo = new D6aInfo();
			lInfo.SplitD6aModules(new[] { Deduction("062_80CCC", 8000, 0), Deduction("062_80CCD", 5000, 0), Deduction("062_80GG", 30000, 12) });
			RoD6a lOptions = new RoD6a(Client(), lInfo, new MinorInfo(), false);
			lOptions.FnlVals = new[] { new Anx_Fnl_Vals(1, "SAL", "FnlOrg_Sal", 400000) };
			new RepDuc6a(lOptions).GenerateReport();

			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "062_80CCD" && v.Amt == 5000);
			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "FnlOrg_D6A" && v.Amt == 13000);
		}

		private static Anx_Hp_Mn House(int pCtr, double pRent, params Anx_Hp_Othr[] pDeductions) {
			return new Anx_Hp_Mn { Hp_Ctr = pCtr, Hp_Name = "House " + pCtr, Hp_NRV = pRent, OthersDedn = pDeductions };
		}

		/// <summary>Two self-occupied houses: the first, the higher, is shown again at nil annual value
		/// less its interest of 20,000, not less the ground rent entered after it.</summary>
		[Fact]
		public void TheSelfOccupiedHouseIsAllowedItsInterest() {
			HpInfo lInfo = new HpInfo(1);
			lInfo.HpsMn = new[] {
				House(1, 120000, new Anx_Hp_Othr { Hp_Ctr = 1, P_Fix_Cd = "02S1_IntBC", O_Amt1 = 20000 },
					new Anx_Hp_Othr { Hp_Ctr = 1, P_Fix_Cd = "02S1_Others", O_Desc = "Ground rent", O_Amt1 = 5000 }),
				House(2, 12000) };
			RoHp lOptions = new RoHp(Client(), eModules.HpS, lInfo, new MinorInfo(), false);
			new RepHp(lOptions).GenerateReport();

			// 9,100 for the second house (13,000 less 30% repairs) less the interest.
			Assert.Matches(@"Less :- Interest U/s 24 \(2\) +20,000", ReportClient.Text(lOptions));
			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "FnlOrg_HpS" && v.Amt == -10900);
		}

		private static Anx_BP_Othr Disallowed(int pCoCtr, string pFixCd, double pAmt1, double pAmt2, double pAmt3) {
			return new Anx_BP_Othr { Co_Ctr = pCoCtr, P_Fix_Cd = pFixCd, O_Amt1 = pAmt1, O_Amt2 = pAmt2, O_Amt3 = pAmt3 };
		}

		/// <summary>A firm's works under 44AD, whose deemed income is higher, and its trading, each
		/// with interest to partners; the trading wrote off 20,000 of preliminary expenses.</summary>
		[Fact]
		public void TheBusinessAnnexureTakesPartnersInterestOffOnceAndAmortisesWhatWasSpent() {
			BpInfo lInfo = new BpInfo();
			lInfo.BpsMn = new[] {
				new Anx_BP_Mn { Co_Ctr = 1, Co_Name = "Works", PLN = iBpPLN.Profit, PL_Amt = 100000, Prsm_Incm_44AD = 150000, Gros_Rcpt_44AD = 1875000 },
				new Anx_BP_Mn { Co_Ctr = 2, Co_Name = "Trading", PLN = iBpPLN.Profit, PL_Amt = 80000 } };
			lInfo.AddBpOthers(new[] { Disallowed(1, "0303_Int2P", 12000, 12, 0), Disallowed(2, "0303_Int2P", 6000, 12, 0), Disallowed(2, "0303_35D", 20000, 1, 1000000) });
			RoBp lOptions = new RoBp(Client(), lInfo, new MinorInfo(), false);
			new RepBp(lOptions).GenerateReport();

			// 5% of the capital employed is 50,000, more than was spent: a fifth of 20,000 is allowed.
			Assert.Matches(@"Lower of 1/5 of Rs.20000 & Amt.w/off +4,000", ReportClient.Text(lOptions));
			// 1,50,000 deemed and 96,000 traded, less only the works' interest, which the comparison added back.
			Assert.Contains(lOptions.SaveFinalValues, v => v.Kiy == "FnlOrg_BP" && v.Amt == 234000);
		}

		/// <summary>The statement of income of the client with pSalary and the final values pEntered
		/// (as other annexures save them), as printed; p234C ticks the 234C interest and its working.</summary>
		private static string StatementOfIncome(SalaryInfo pSalary, bool p234C, params Anx_Fnl_Vals[] pEntered) {
			ReportClient lClient = new ReportClient(Client());
			lClient.Data["SalaryRetrieve"] = pSalary;
			RoSofI lOptions = new RoSofI(lClient.CurrentClient, false);
			lOptions.SofI_AnexSal = true;
			lOptions.SofI_Choys234Ccalcu = lOptions.SofI_Choys234Cdetail = p234C;
			lOptions.ClientAllData = lClient.CurrentClient;
			// The final values the salary annexure saved, as the data manager gives them back.
			RoSalary lSalary = new RoSalary(lClient.CurrentClient, pSalary, false);
			new RepSalary(lSalary).GenerateReport();
			lOptions.FnlVals = lSalary.SaveFinalValues.Concat(pEntered).ToArray();
			lOptions.AstPdInfo = new AstPdInfo();
			lOptions.DocsInfo = new DocsInfo();
			lOptions.PtnrBnfInfo = new PtnrBInfo();
			lOptions.GenInfos = new GiClyInfo();
			lOptions.UserParams.AddRange(UserParam.InitialMstData);
			new RepSofI(lOptions, lClient).GenerateReport();
			return ReportClient.Text(lOptions);
		}

		[Fact]
		public void TheStatementOfIncomeTotalsTheHeadsAndWorksOutTheTax() {
			// A woman in 2007-08: nil to 1,35,000, 10% to 1,50,000, 20% to 2,50,000, 30% above, cess 2%.
			string lText = StatementOfIncome(Salary(), false);
			Assert.Contains("SALARY INCOME", lText);
			Assert.Matches(@"GROSS TOTAL INCOME +3,17,600", lText);
			Assert.Matches(@"T O T A L    I N C O M E .* +3,17,600", lText);
			Assert.Matches(@"T A X    P A Y A B L E +41,780", lText);
			Assert.Matches(@"Education Cess @ 2% +836", lText);
			Assert.Matches(@"SA TAX PAYABLE  \(Rounded U/s 288B\) +42,620", lText);
		}

		/// <summary>Tax and cess of 46,410 need no rounding: the running total's row is labelled.</summary>
		[Fact]
		public void ATaxPayableThatNeedsNoRoundingIsLabelledOnItsOwnRow() {
			SalaryInfo lSalary = Salary();
			lSalary.SalariesMn[0].Sal_Amt = 312400;
			Assert.Matches(@"SA TAX PAYABLE  \(Rounded U/s 288B\) +46,410", StatementOfIncome(lSalary, false));
		}

		/// <summary>Relief u/s 89 entered where no tax is due is allowed only to the extent of the tax:
		/// it makes no refund.</summary>
		[Fact]
		public void ReliefUnderSection89IsAllowedOnlyUpToTheTax() {
			SalaryInfo lSalary = Salary();
			lSalary.SalariesMn[0].Sal_Amt = 100000;
			string lText = StatementOfIncome(lSalary, false, new Anx_Fnl_Vals(1, "D6A", "FnlOrg_Rlf89", 5000));
			Assert.Matches(@"To the extent available Rs.5000/= +0\s", lText);
			Assert.Matches(@"SA TAX PAYABLE  \(Rounded U/s 288B\) +0\s", lText);
		}

		/// <summary>In the detailed 234C working, a speculation income of 50,000 comes in less the 30,000
		/// of earlier speculation loss it absorbs.</summary>
		[Fact]
		public void The234CWorkingTakesSpeculationIncomeLessTheEarlierLossItAbsorbs() {
			string lText = StatementOfIncome(Salary(), true, new Anx_Fnl_Vals(1, "SpeI", "FnlOrg_SI", 50000), new Anx_Fnl_Vals(1, "UAL", "UL_FnlOrg_Spec", 30000));
			Assert.Contains("OI=337600", lText);
		}

		/// <summary>Form # 1 as its menu item runs it: the salary annexure and the statement of income
		/// save their final values, and the return form fills its pages with them.</summary>
		[Fact]
		public void FormOneCarriesTheClientsFiguresOnItsPages() {
			Mst_Cly_Off lClient = Client();
			lClient.Pan_No = "AAAPR1234C";
			ReportClient lReports = new ReportClient(lClient);
			lReports.Data["SalaryRetrieve"] = Salary();
			RoSofI lSofI = new RoSofI(lClient, false);
			lSofI.SofI_AnexSal = true;
			lSofI.ClientAllData = lClient;
			RoSalary lSalary = new RoSalary(lClient, Salary(), false);
			new RepSalary(lSalary).GenerateReport();
			lSofI.FnlVals = lSalary.SaveFinalValues;
			lSofI.AstPdInfo = new AstPdInfo();
			lSofI.DocsInfo = new DocsInfo();
			lSofI.PtnrBnfInfo = new PtnrBInfo();
			lSofI.GenInfos = new GiClyInfo();
			lSofI.UserParams.AddRange(UserParam.InitialMstData);
			new RepSofI(lSofI, lReports).GenerateReport();

			RoRetForms lOptions = new RoRetForms(lClient, false, eModules.ITRe1);
			lOptions.R1_PgNo3 = lOptions.R1_PgNo5 = lOptions.R1_PgNo6 = lOptions.R1_PgNo7 = true;
			lOptions.ClientAllData = lClient;
			Anx_Fnl_Vals[] lSaved = new Anx_Fnl_Vals[lSalary.SaveFinalValues.Length + lSofI.SaveFinalValues.Length];
			lSalary.SaveFinalValues.CopyTo(lSaved, 0);
			lSofI.SaveFinalValues.CopyTo(lSaved, lSalary.SaveFinalValues.Length);
			lOptions.FnlVals = lSaved;
			lOptions.AstPdInfo = new AstPdInfo();
			lOptions.GiClyInfo = new GiClyInfo();
			lOptions.DocXInfo = new DocsInfo();
			lOptions.UAL_Info = new UalInfo();
			lOptions.HpS_Info = new HpInfo(1);
			lOptions.HpO_Info = new HpInfo(2);
			new RepITRet(lOptions).GenerateReport();

			string[] lPages = ReportClient.Text(lOptions).Split('\f');
			Assert.Matches(@"ITR-1  pg3_Personal info[\s\S]*Name +Asha Rao[\s\S]*PAN +AAAPR1234C", lPages[0]);
			Assert.Matches(@"ITR-1  pg5_income[\s\S]*Salaries +3,17,600[\s\S]*Gross total income +3,17,600", lPages[1]);
			Assert.Matches(@"ITR-1  pg6_deductions[\s\S]*Total income +3,17,600", lPages[2]);
			Assert.Matches(@"ITR-1  pg7_tax[\s\S]*Tax with surcharge and cess +42,616", lPages[3]);
		}

		private static Anx_Tax_Pd_Ast Paid(double pTax, int pMonth) {
			return new Anx_Tax_Pd_Ast { Rs_Tax = pTax, Chln_Dt = new DateTime(2007, pMonth, 15) };
		}

		/// <summary>The tax page of electronic Form 3 prints every challan of a list: three advance-tax
		/// instalments and two FBT advance-tax challans, each with its date.</summary>
		/// <summary>Electronic Form 3 of the client with no figures but the advance tax pAdvance and the FBT
		/// challans pFbt.</summary>
		private static RoRetForms FormThree(AstPdInfo pAdvance, FbtInfo pFbt) {
			RoRetForms lOptions = new RoRetForms(Client(), false, eModules.ITRe3);
			lOptions.ClientAllData = Client();
			lOptions.FnlVals = new Anx_Fnl_Vals[0];
			lOptions.AstPdInfo = pAdvance;
			lOptions.GiClyInfo = new GiClyInfo();
			lOptions.DocXInfo = new DocsInfo();
			lOptions.UAL_Info = new UalInfo();
			lOptions.HpS_Info = new HpInfo(1);
			lOptions.HpO_Info = new HpInfo(2);
			lOptions.Fbt_Info = pFbt;
			return lOptions;
		}

		[Fact]
		public void TheTaxPagePrintsEveryChallanOfAList() {
			RoRetForms lOptions = FormThree(new AstPdInfo { TxAdv = new[] { Paid(3000, 9), Paid(5000, 12), Paid(7000, 3) } },
				new FbtInfo(1) { FbtChln_AdvCur = new[] { Paid(6000, 6), Paid(4000, 9) } });
			lOptions.Re3_PgNo7 = true;
			new RepITRet(lOptions).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			Assert.Matches(@"Advance tax paid \(3\) +7,000\s+Advance tax challan date \(3\) +15/03/2007", lText);
			Assert.Matches(@"FBT advance tax paid \(1\) +6,000\s+FBT advance tax challan date \(1\) +15/06/2007", lText);
			Assert.Matches(@"FBT advance tax paid \(2\) +4,000\s+FBT advance tax challan date \(2\) +15/09/2007", lText);
			Assert.DoesNotContain("Anx_Tax_Pd_Ast", lText);
		}

		/// <summary>Electronic Form 3 with only page 2 ticked prints page 2 alone.</summary>
		[Fact]
		public void AReturnFormPrintsOnlyThePagesTicked() {
			RoRetForms lOptions = FormThree(new AstPdInfo(), new FbtInfo(1));
			lOptions.Re3_PgNo2 = true;
			new RepITRet(lOptions).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			Assert.Contains("pg2_ITR-3_2", lText);
			Assert.DoesNotContain("pg3_ITR-3_3", lText);
		}

		/// <summary>A challan prints from its template with its amounts, bank and date.</summary>
		[Fact]
		public void AChallanPrintsItsAmountBankAndDate() {
			Anx_Tax_Pd_Ast lChallan = new Anx_Tax_Pd_Ast();
			lChallan.P_Fix_Cd = "083_SaTax";
			lChallan.Rs_Tax = 12000;
			lChallan.Rs_EduCss = 240;
			lChallan.Drawn_On = "State Bank of India";
			lChallan.Chln_Dt = new DateTime(2007, 7, 25);
			RoChallan lOptions = new RoChallan(Client(), lChallan, false);
			lOptions.ClientAllData = Client();
			lOptions.OutputFormat = eReportOutputFormat.ITax;
			new RepoChln(lOptions).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			Assert.Matches(@"Challan 280[\s\S]*Name +Asha Rao", lText);
			Assert.Matches(@"Tax +12,000[\s\S]*Total +12,240", lText);
			Assert.Matches(@"Drawn on bank +State Bank of India\s+Challan date +25/07/2007", lText);
		}
	}
}
