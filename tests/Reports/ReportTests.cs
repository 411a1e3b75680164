using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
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
	
		[Fact]
		public void TheStatementOfIncomeTotalsTheHeadsAndWorksOutTheTax() {
			ReportClient lClient = new ReportClient(Client());
			lClient.Data["SalaryRetrieve"] = Salary();
			RoSofI lOptions = new RoSofI(lClient.CurrentClient, false);
			lOptions.SofI_AnexSal = true;
			lOptions.ClientAllData = lClient.CurrentClient;
			// The final values the salary annexure saved, as the data manager gives them back.
			RoSalary lSalary = new RoSalary(lClient.CurrentClient, Salary(), false);
			new RepSalary(lSalary).GenerateReport();
			lOptions.FnlVals = lSalary.SaveFinalValues;
			lOptions.AstPdInfo = new AstPdInfo();
			lOptions.DocsInfo = new DocsInfo();
			lOptions.PtnrBnfInfo = new PtnrBInfo();
			lOptions.GenInfos = new GiClyInfo();
			lOptions.UserParams.AddRange(UserParam.InitialMstData);
			new RepSofI(lOptions, lClient).GenerateReport();

			// A woman in 2007-08: nil to 1,35,000, 10% to 1,50,000, 20% to 2,50,000, 30% above, cess 2%.
			string lText = ReportClient.Text(lOptions);
			Assert.Contains("SALARY INCOME", lText);
			Assert.Matches(@"GROSS TOTAL INCOME +3,17,600", lText);
			Assert.Matches(@"T O T A L    I N C O M E .* +3,17,600", lText);
			Assert.Matches(@"T A X    P A Y A B L E +41,780", lText);
			Assert.Matches(@"Education Cess @ 2% +836", lText);
			Assert.Matches(@"SA TAX PAYABLE  \(Rounded U/s 288B\) +42,620", lText);
		}
	}
}
