using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using Xunit;

namespace cyraVel.Tests.Reports
{
	public class AdvTaxCalReportTests
	{
		[Fact]
		public void TheAdvanceTaxCalculationListsTheItemsHeldAndTotalsEachInstalment() {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Cust_Cd = "T002"; lClient.Cust_Nm = "Ravi Rao"; lClient.Status = "I";
			Anx_AdvTax_Cal[] lRows = Anx_AdvTax_Cal.ConstructGridDisplayData(new Anx_AdvTax_Cal[0], new Anx_Fnl_Vals[0]);
			lRows[0].C_Q1Amt = 15000; lRows[0].C_Q2Amt = 30000;
			lRows[1].C_Q2Amt = 12500;
			AdvTxCalInfo lInfo = new AdvTxCalInfo();
			lInfo.AtcMn = new[] { lRows[0], lRows[1], lRows[2] };
			RoAdvTaxCal lOptions = new RoAdvTaxCal(lClient, lInfo, false);
			new RepAdvTaxCal(lOptions).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			Assert.Contains("ADVANCE  TAX  CALCULATION", lText);
			Assert.Contains(lRows[0].C_Desc, lText);
			Assert.Contains(lRows[1].C_Desc, lText);
			// A row without an instalment is left out.
			Assert.DoesNotContain(lRows[2].C_Desc, lText);
			Assert.Matches(@"15,000 +42,500", lText);
		}
	}
}
