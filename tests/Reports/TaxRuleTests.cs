/*
 * Checks the tax rules in TaxUtils and FindGTI_71: tax by slab for individuals of different sex
 * and age and for a firm, and rounding to hundreds. It also covers set-off of losses across heads
 * and carry forward of depreciation. FindGTI_71 takes its inputs as Anx_Fnl_Vals keyed by name and
 * gives its results in htGti71.
 */
using System;
using System.Collections.Generic;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports.old;
using Xunit;

namespace cyraVel.Tests.Reports
{
	public class TaxRuleTests
	{
		/// <summary>
		/// Only residency, sex and birth date are set, the fields the tax cases vary.
		/// </summary>
		private static Mst_Cly_Off Person(int pSex, DateTime pBorn) {
			Mst_Cly_Off lClient = new Mst_Cly_Off();
			lClient.Res_Status = ResdntlStatus.Resident;
			lClient.ClyPersonal = new Mst_Cly_Prsnl();
			lClient.ClyPersonal.Sex = pSex;
			lClient.Dt_Brth_Inco = pBorn;
			return lClient;
		}

		private static double Tax(double pIncome, string pStatus, Mst_Cly_Off pClient) {
			// Every case uses the current year, the "SI" slab table and "N"; only the income, the
			// status and the person change.
			return TaxUtils.FindTax(pIncome, Constants.SYr, pStatus, ParamSlabMaster.Instance.GetSlabTable("SI"), "N", pClient);
		}

		[Fact]
		public void TaxRunsBandByBandFromThePersonsLimitAndFirmsPayAFlatRate() {
			DateTime lYoung = new DateTime(1970, 5, 1);
			// The female and senior cases below show the higher limits lowering tax on the same
			// income by 3,500 and by 12,000.
			Assert.Equal(45280, Tax(317600, "I", Person(Sex.Male, lYoung)));      // 5,000 + 20,000 + 20,280
			Assert.Equal(41780, Tax(317600, "I", Person(Sex.Female, lYoung)));    // limit 1,35,000
			Assert.Equal(33280, Tax(317600, "I", Person(Sex.Male, new DateTime(1930, 1, 1))));  // limit 1,85,000
			Assert.Equal(0, Tax(135000, "I", Person(Sex.Female, lYoung)));
			Assert.Equal(95280, Tax(317600, "P", Person(Sex.Male, lYoung)));      // 30% of all
		}

		[Fact]
		public void Round100CutsToTheHundredAboveAHundredAndRoundsToUnitsBelow() {
			// Both 12345.6 and 12399 drop to 12300, so nothing rounds up above a hundred, while
			// 99.6 rounds up to 100.
			Assert.Equal(12300, TaxUtils.Round100(12345.6));
			Assert.Equal(12300, TaxUtils.Round100(12399));
			Assert.Equal(100, TaxUtils.Round100(99.6));
		}

		private static FindGTI_71 Gti(Dictionary<string, double> pStored) {
			Dictionary<string, Anx_Fnl_Vals> lStored = new Dictionary<string, Anx_Fnl_Vals>();
			// Each value is stored under its own key, with customer 1 and module "SI".
			foreach (KeyValuePair<string, double> lValue in pStored) lStored[lValue.Key] = new Anx_Fnl_Vals(1, "SI", lValue.Key, lValue.Value);
			return new FindGTI_71(lStored, false, new Mst_Cly_Ret());
		}

		[Fact]
		public void LossesAreSetOffOnlyWhereSection71AndTheCarryForwardAllow() {
			// The house property loss goes against salary; the business loss, which may not, against
			// other sources, and what is left of it is carried forward.
			FindGTI_71 lGti = Gti(new Dictionary<string, double> {
				{ "FnlOrg_Sal", 317600 }, { "FnlOrg_HpS", -50000 }, { "FnlOrg_BP", -20000 }, { "FnlOrg_OS", 12000 } });
			// Salary 317600 less the 50000 house loss gives 267600. The 12000 of other sources is
			// used up by the business loss, which leaves 8000 of it carried forward.
			Assert.Equal(267600, lGti.htGti71["FnlOrg_GTI"]);
			Assert.Equal(50000, lGti.htGti71["Clmd_FromSal_CurLoss_Hp"]);
			Assert.Equal(12000, lGti.htGti71["Clmd_FromOs_CurLoss_Bp"]);
			Assert.Equal(8000, lGti.htGti71["s71_CurLoss_Bp"]);

			// An earlier business loss goes only against this year's business income; an earlier
			// house property loss finds no house property income.
			lGti = Gti(new Dictionary<string, double> {
				{ "FnlOrg_Sal", 317600 }, { "FnlOrg_BP", 25000 }, { "UL_FnlOrg_BP", 30000 }, { "UL_FnlOrg_HP", 10000 } });
			// 317600 + 25000 = 342600 before brought forward losses. Only 25000 of the earlier
			// 30000 business loss can be claimed, which gives 317600.
			Assert.Equal(342600, lGti.htGti71["FnlOrg_GTI"]);
			Assert.Equal(25000, lGti.htGti71["Clmd_UL_Bp"]);
			Assert.Equal(0, lGti.htGti71["Clmd_UL_Hp"]);
			Assert.Equal(317600, lGti.htGti71["FnlCal_GTI"]);
		}

		/// <summary>The statement of income carries forward SI_CurLoss_Dpr less Clmd_CurLoss_Dpr.</summary>
		private static double DepreciationCarriedForward(Dictionary<string, double> pStored) {
			FindGTI_71 lGti = Gti(pStored);
			return lGti.htGti71["SI_CurLoss_Dpr"] - lGti.htGti71["Clmd_CurLoss_Dpr"];
		}

		[Fact]
		public void DepreciationTheHeadsCannotAbsorbIsCarriedForward() {
			// Business income of 50000 absorbs 50000 of the 80000 depreciation, leaving 30000 to
			// carry forward. A salary of 317600 absorbs all of 3000.
			Assert.Equal(30000, DepreciationCarriedForward(new Dictionary<string, double> { { "FnlOrg_BP", 50000 }, { "FnlOrg_BpDpr", 80000 } }));
			Assert.Equal(0, DepreciationCarriedForward(new Dictionary<string, double> { { "FnlOrg_Sal", 317600 }, { "FnlOrg_BpDpr", 3000 } }));
		}
	}
}
