/*
 * Builds the total income summary end to end. Two clients with final salary values go into a fresh
 * cs0607 database. RoTotalIncome turns one item and one condition into a query, and RepIncSummary
 * lays out the register from the rows it returns. Only the first client's 317,600 passes the
 * condition of more than 100,000.
 */
using System.Data;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Common;
using cyraVel.Library;
using cyraVel.Reports;
using cyraVel.Reports.old;
using Xunit;

namespace cyraVel.Tests.Reports
{
	/// <summary>
	/// The total income summary: its query on MariaDB (cs0607 made anew) and the register the logic lays
	/// out from the rows it gives.
	/// </summary>
	public class TotalIncomeTests
	{
		[Fact]
		public void TheSummaryListsTheClientsWhoseFinalValuesMeetTheConditions() {
			FnlValsDescColl lDescs = new FnlValsDescColl();
			FnlValsDesc.GetFnlValsDesc(typeof(ConstSaveKys), lDescs);
			// GetFnlValsDesc fills lDescs from ConstSaveKys. The salary entry both picks the
			// printed column and carries the condition.
			FnlValsDesc lSalary = lDescs.Find(d => d.GetValue() == ConstSaveKys.FnlOrgSal);

			ReportClient lClient;
			RoTotalIncome lOptions;
			using (MysqlExecutor lExe = new MysqlExecutor(DbConfig.FromSettings())) {
				lExe.ExecuteSelect("drop database if exists cs0607");
				new MysqlIntegrity(lExe).CreateSchema(typeof(cs0607));
				Mst_Cly_Group lGroup = new Mst_Cly_Group();
				lGroup.Grp_Code = "G1"; lGroup.Grp_Name = "First group";
				lExe.Insert(new object[] { lGroup });
				foreach (string lName in new[] { "Asha Rao", "Ravi Iyer" }) {
					Mst_Cly_Off lOne = new Mst_Cly_Off();
					lOne.Cust_Cd = lName.Substring(0, 4); lOne.Cust_Nm = lName; lOne.Grp_Id = lGroup.Grp_Id;
					lExe.Insert(new object[] { lOne });
					// Each final value is tied to the client's Cust_Id, which the insert above has
					// set.
					lExe.Insert(new object[] { new Anx_Fnl_Vals(lOne.Cust_Id, "SAL", ConstSaveKys.FnlOrgSal, lName == "Asha Rao" ? 317600 : 90000) });
				}
				lExe.Commit();

				lClient = new ReportClient(new Mst_Cly_Off());
				lOptions = new RoTotalIncome(lClient, new[] { lSalary },
					new[] { new IncomeItemCondition(lSalary, ConditionalOperator.GreaterThan, "100000") });
				lOptions.PrintGroupCode = true;
				lOptions.SelectedGroup = lGroup.Grp_Id;
				// The rows are stored in lClient.Data under "Query" while the executor is still
				// open. The report reads them from there after the executor is disposed.
				lClient.Data["Query"] = lExe.ExecuteSelect(lOptions.GetQuery());
			}
			new RepIncSummary(lOptions, lClient).GenerateReport();

			string lText = ReportClient.Text(lOptions);
			// The pattern needs the name, then the group code G1, printed because PrintGroupCode
			// is on, then the amount with separators, in that order.
			Assert.Matches(@"Asha Rao +G1 +317,600", lText);
			Assert.DoesNotContain("Ravi Iyer", lText);
		}
	}
}
