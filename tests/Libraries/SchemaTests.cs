/*
 * Round-trips rows through a MariaDB database built from the schema types. Each test drops its
 * database, lets MysqlIntegrity create the tables, inserts with MysqlExecutor and commits. It then
 * reads the rows back by type and deletes the parent to show its children go with it. The billing
 * test joins items to the bill again with SetBylItems; the accounts test creates both cs0607
 * schemas in one database and classifies the groups and accounts it reads back.
 */
using System;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using sellaVex.Library;
using ixdeVo.Library;
using Xunit;

namespace cyraVel.Tests.Libraries
{
	/// <summary>
	/// The billing schema (csBilling) and the accounts tables (ixdeVo.Library.cs0607, in the same
	/// database cs0607 as the Library's tables) through the stand-in mapping on MariaDB. Both
	/// databases are dropped and made anew.
	/// </summary>
	public class SchemaTests
	{
		private static T[] Rows<T>(MysqlExecutor pExe) {
			// ExecuteSelect by type returns every row of that type's table, cast to an array of T.
			return (T[])pExe.ExecuteSelect(typeof(T));
		}

		[Fact]
		public void BillWithItemsIsStoredAndGoesWithItsCompany() {
			using (MysqlExecutor lExe = new MysqlExecutor(DbConfig.FromSettings())) {
				// Dropping first makes every run start from an empty database.
				lExe.ExecuteSelect("drop database if exists csbilling");
				new MysqlIntegrity(lExe).CreateSchema(typeof(csBilling));

				Mst_Byl_Co lCo = new Mst_Byl_Co();
				lCo.Co_Name = "A Firm";
				// The insert gives the company its Co_Ctr, which the bill then takes.
				lExe.Insert(new object[] { lCo });
				Bill_Mn lBill = new Bill_Mn();
				lBill.Co_Ctr = lCo.Co_Ctr; lBill.Bl_No = 1; lBill.Cust_Id = 7; lBill.Bl_Dt = new DateTime(2006, 5, 1); lBill.Tot_Bl = 1500;
				Bill_Othr lFirst = new Bill_Othr(), lSecond = new Bill_Othr();
				// The counters are set in reverse order; read back, the items come in counter
				// order.
				lFirst.Bl_Ctr = 2; lFirst.Bl_Amt = 1000; lSecond.Bl_Ctr = 1; lSecond.Bl_Amt = 500;
				BillInfo lInfo = new BillInfo();
				lInfo.BylMn = new[] { lBill };
				lBill.OtherItems = new[] { lFirst, lSecond };
				// SetDefaults copies the bill's key into its items before they are inserted.
				lInfo.SetDefaults();
				lExe.Insert(new object[] { lBill });
				lExe.Insert(lBill.OtherItems);
				lExe.Commit();
				Assert.True(lCo.Co_Ctr > 0);

				BillInfo lRead = new BillInfo();
				lRead.BylMn = Rows<Bill_Mn>(lExe);
				lRead.SetBylItems(Rows<Bill_Othr>(lExe));
				Bill_Mn lStored = Assert.Single(lRead.BylMn);
				Assert.Equal(new DateTime(2006, 5, 1), lStored.Bl_Dt);
				Assert.Equal(new[] { 500d, 1000d }, Array.ConvertAll(lStored.OtherItems, i => i.Bl_Amt));

				// Deleting the company removes its bill's items too.
				lExe.Delete(new object[] { lCo });
				lExe.Commit();
				Assert.Empty(Rows<Bill_Othr>(lExe));
			}
		}

		[Fact]
		public void MasterAccountsAreStoredUnderTheirGroup() {
			using (MysqlExecutor lExe = new MysqlExecutor(DbConfig.FromSettings())) {
				lExe.ExecuteSelect("drop database if exists cs0607");
				MysqlIntegrity lIntegrity = new MysqlIntegrity(lExe);
				// cyraVel.Library's tables go in first, and the accounts tables then join them in
				// the same database.
				lIntegrity.CreateSchema(typeof(cyraVel.Library.cs0607));
				lIntegrity.CreateSchema(typeof(ixdeVo.Library.cs0607));
				Assert.True(lIntegrity.IsSchemaExist(typeof(ixdeVo.Library.cs0607)));

				Fa_Mst_Group lGroup = new Fa_Mst_Group(-1, GroupTypes.BA, "BANK BALANCES", 1);
				lExe.Insert(new object[] { lGroup });
				Fa_Mst_Acc lAcc = new Fa_Mst_Acc();
				// The account's group id comes from the group's insert.
				lAcc.Fa_Grp_Id = lGroup.Fa_Grp_Id; lAcc.Acc_Name = "Bank"; lAcc.Acc_Type = AccountTypes.BNK;
				lExe.Insert(new object[] { lAcc });
				lExe.Commit();

				FaMstAccInfo lInfo = new FaMstAccInfo();
				lInfo.MstGrpMn = Rows<Fa_Mst_Group>(lExe);
				lInfo.MstAccMn = Rows<Fa_Mst_Acc>(lExe);
				lInfo.Classify();
				Fa_Mst_Acc lStored = Assert.Single(Assert.Single(lInfo.MstGrpMn).GroupAccounts);
				Assert.Equal("Bank", lStored.Acc_Name);
				Assert.Equal("", lStored.P_Fix_Cd);

				// Deleting the group takes its account with it.
				lExe.Delete(new object[] { lGroup });
				lExe.Commit();
				Assert.Empty(Rows<Fa_Mst_Acc>(lExe));
			}
		}
	}
}
