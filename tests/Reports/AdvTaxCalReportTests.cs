/*
 * Generates the advance tax calculation report from two items, one with instalment amounts and one
 * without. The report text is read back through ReportClient.Text with the same options.
 */
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;
using Xunit;

namespace cyraVel.Tests.Reports
{
	public class AdvTaxCalReportTests
	{
		[Fact]
		public void TheAdvanceTaxCalculationListsTheItemsWithAnAmountByInstalment() {
			Mst_Cly_Off lFile = new Mst_Cly_Off { Cust_Id = 1, Cust_Cd = "T001", Cust_Nm = "Asha Rao", Status = "I" };
			ReportClient lClient = new ReportClient(lFile);
			AdvTxCalInfo lInfo = new AdvTxCalInfo();
			lInfo.AtcMn = new[] {
				new Anx_AdvTax_Cal { P_Fix_Cd = "ATC_SAL", C_Desc = "Salary", C_Q2Amt = 125000, C_Q4Amt = 500000 },
				new Anx_AdvTax_Cal { P_Fix_Cd = "ATC_HP", C_Desc = "House Property" }
			};
			ReportOptionsBasic lOptions = new ReportOptionsBasic(lFile, eModules.ADV, false);
			new RepAdvTaxCal(lOptions, lInfo, lClient).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			Assert.Contains("ADVANCE  TAX  CALCULATION", lText);
			Assert.Contains("Salary", lText);
			Assert.Contains("125,000", lText);
			Assert.Contains("500,000", lText);
			// The House Property item has no amounts and is left out; the amounts that are listed
			// print with thousands separators.
			Assert.DoesNotContain("House Property", lText);
		}
	}
}
