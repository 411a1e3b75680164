/*
 * Checks the parameter tables. It covers how ParamSlabMaster and ParamSlabCollection group slabs
 * into keyed tables by prefix, and lookup and sorting by category counter. It also covers NSC
 * interest from ParamSlabNsc and MasterParams' lookup of child parameters. The singleton instances
 * carry shared loaded data that these assertions depend on.
 */
using cyraVel.Library;
using Xunit;

namespace cyraVel.Tests.Library
{
	public class ParamSlabTests
	{
		[Fact]
		public void ATableHoldsOnlyItsPrefixAndTheLaterOfTwoSameKeys() {
			Assert.Equal(100000, ParamSlabMaster.Instance.GetSlabTable("SI")["2007TxSlab1_I"].DblValue);
			Assert.False(ParamSlabMaster.Instance.GetSlabTable("SI").ContainsKey("HRA_PC_Sal1"));
			Assert.Equal(3500, ParamSlabMaster.Instance.GetSlabTable("03")["03PI_44AEHvy"].IntValue);

			ParamSlabCollection lSlabs = new ParamSlabCollection {
				new toParamSlab("SI", 2, "K", 1, 0), new toParamSlab("06", 1, "K", 2, 0), new toParamSlab("SI", 1, "K", 3, 0) };
			Assert.Equal(3, lSlabs.GetSlabTable("SI")["K"].DblValue);
			// A prefix with no slab gives an empty result rather than an error.
			Assert.Empty(lSlabs["Fbt"]);
		}

		[Fact]
		public void CountersFindTheFirstSlabOrNoneAndSortAscending() {
			ParamSlabCollection lSlabs = new ParamSlabCollection {
				new toParamSlab("X", 12, "b", 2, 0), new toParamSlab("X", 11, "a", 1, 0), new toParamSlab("X", 12, "c", 3, 0) };
			// Two slabs have counter 12, and the first in list order, "b", is returned. An unknown
			// counter gives null.
			Assert.Equal("b", lSlabs.FindByCategoryCounter(12).Tax_Code);
			Assert.Null(lSlabs.FindByCategoryCounter(13));
			lSlabs.SortByCategoryCounter();
			Assert.Equal(11, lSlabs[0].Catgory_Ctr);
		}

		[Fact]
		public void NscInterestIsThatOfTheCertificatesYearInItsSeries() {
			Anx_Ifos_Mn lNsc = new Anx_Ifos_Mn();
			lNsc.Os_Nsc_Amt = 10000;
			lNsc.Os_Date_Str = "15/06/2005";   // 8% series, in its second year in 2006-07
			// With a precision of 2, xUnit rounds both values to two decimals before comparing
			// them.
			Assert.Equal(883, new ParamSlabNsc().Interest(lNsc), 2);
			lNsc.Os_Date_Str = "15/06/2001";   // 9.5% series, in its sixth year
			Assert.Equal(1547, new ParamSlabNsc().Interest(lNsc), 2);
			lNsc.Os_Date_Str = "15/06/1999";   // before any series
			Assert.Equal(0, new ParamSlabNsc().Interest(lNsc));
		}

		[Fact]
		public void ParametersFindTheirChildrenByCodeLength() {
			Assert.Equal(9, MasterParams.Instance["01Al", 6].Length);
			Parameter lHra = MasterParams.Instance.GetByPFixCd(Parameter.PrmSalHra);
			Assert.Equal(new[] { "01Al0101", "01Al0102", "01Al0103", "01Al0104" }, System.Array.ConvertAll(lHra.SubParams, p => p.P_Code));
		}
	}
}
