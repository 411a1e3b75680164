/*
 * Checks how SalaryInfo.AddSalariesOthr sends each Anx_Sal_Othr line to the Anx_Sal_Mn with the
 * same Co_Ctr. Within that salary, it goes to the allowance, perquisite or deduction list chosen
 * by its P_Fix_Cd prefix. A Co_Ctr with no salary makes the call throw.
 */
using System.Collections.Generic;
using cyraVel.Library;
using Xunit;

namespace cyraVel.Tests.Library
{
	public class SalaryInfoTests
	{
		private static Anx_Sal_Othr Othr(int pCoCtr, string pFixCd) {
			Anx_Sal_Othr lOthr = new Anx_Sal_Othr();
			lOthr.Co_Ctr = pCoCtr;
			lOthr.P_Fix_Cd = pFixCd;
			return lOthr;
		}

		[Fact]
		public void OtherLinesGoToTheirSalaryByCodePrefix() {
			SalaryInfo lInfo = new SalaryInfo();
			Anx_Sal_Mn lFirst = new Anx_Sal_Mn(), lSecond = new Anx_Sal_Mn();
			lFirst.Co_Ctr = 1; lSecond.Co_Ctr = 2;
			lInfo.SalariesMn = new[] { lFirst, lSecond };
			Anx_Sal_Othr lAllowance = Othr(1, "01_Mn_DrnsAllwc"), lPerk = Othr(1, "01Prk_Rfq"), lDedn = Othr(2, "01Ddn_PTax");
			// The "01_Salary" line appears in none of the first salary's lists asserted below.
			lInfo.AddSalariesOthr(new[] { lAllowance, lPerk, lDedn, Othr(1, "01_Salary") });

			Assert.Equal(new[] { lAllowance }, lFirst.OthersAllc);
			Assert.Equal(new[] { lPerk }, lFirst.OthersPrqs);
			Assert.Empty(lFirst.OthersDedn);
			Assert.Equal(new[] { lDedn }, lSecond.OthersDedn);
			Assert.Empty(lSecond.OthersAllc);
		}

		[Fact]
		public void ALineOfNoKnownSalaryIsRefused() {
			SalaryInfo lInfo = new SalaryInfo();
			Anx_Sal_Mn lOnly = new Anx_Sal_Mn();
			lOnly.Co_Ctr = 1;
			lInfo.SalariesMn = new[] { lOnly };
			// Co_Ctr 3 matches no salary, so the call throws KeyNotFoundException.
			Assert.Throws<KeyNotFoundException>(() => lInfo.AddSalariesOthr(new[] { Othr(3, "01_Mn_DrnsAllwc") }));
		}
	}
}
