/*
 * Checks the Library's persistence mapping against the database named by DbConfig.FromSettings.
 * Each test drops the cs0607 database, has MysqlIntegrity build the schema from the cs0607 type,
 * then inserts and commits a group and a client. The first test selects clients by group id and
 * follows that row through an update and a delete. The second test narrows a column, rebuilds the
 * schema over it and stores three capital-gains notes under their modules.
 */
using System.Linq;
using abstraction.tattva.sql;
using abstraction.tattva.sql.mysql5;
using cyraVel.Library;
using Xunit;

namespace cyraVel.Tests.Library
{
	/// <summary>
	/// The Library's tables through the stand-in mapping on MariaDB. The schema's name comes from
	/// its class (cs0607), so the test drops that database and makes it anew.
	/// </summary>
	public class MappingTests
	{
		[Fact]
		public void ClientAndGroupAreStoredReadUpdatedAndDeleted() {
			using (MysqlExecutor lExe = new MysqlExecutor(DbConfig.FromSettings())) {
				// Both tests drop and rebuild the same database; xUnit runs one class's tests one
				// after another, so they never overlap.
				lExe.ExecuteSelect("drop database if exists cs0607");
				MysqlIntegrity lIntegrity = new MysqlIntegrity(lExe);
				Assert.False(lIntegrity.IsSchemaExist(typeof(cs0607)));
				lIntegrity.CreateSchema(typeof(cs0607));
				Assert.True(lIntegrity.IsSchemaExist(typeof(cs0607)));

				Mst_Cly_Group lGroup = new Mst_Cly_Group();
				lGroup.Grp_Code = "G1"; lGroup.Grp_Name = "First group";
				lExe.Insert(new object[] { lGroup });
				Mst_Cly_Off lClient = new Mst_Cly_Off();
				// Grp_Id is read back from the group after its insert, so the group has to be
				// inserted first.
				lClient.Cust_Cd = "C001"; lClient.Cust_Nm = "A Client"; lClient.Grp_Id = lGroup.Grp_Id;
				lExe.Insert(new object[] { lClient });
				lExe.Commit();
				Assert.True(lClient.Cust_Id > 0);

				iSelect lSelect = lExe.GetSelector(typeof(Mst_Cly_Off));
				// Selects the clients whose Grp_Id column equals this group's id; the same
				// selector is reused for every check below.
				lSelect.Conditions.Add(new Condition(lExe.GetTable(typeof(Mst_Cly_Off)).TableColumns["Grp_Id"], ConditionalOperator.EqualTo, new Literal(lGroup.Grp_Id)));
				Mst_Cly_Off[] lFound = (Mst_Cly_Off[])lExe.ExecuteSelect(lSelect);
				Assert.Equal("A Client", Assert.Single(lFound).Cust_Nm);

				lFound[0].Cust_Nm = "Renamed";
				lExe.Update(lFound);
				lExe.Commit();
				Assert.Equal("Renamed", ((Mst_Cly_Off[])lExe.ExecuteSelect(lSelect))[0].Cust_Nm);

				lExe.Delete(lFound);
				lExe.Commit();
				// An empty result after the delete and commit shows the row is gone and not merely
				// changed.
				Assert.Empty(lExe.ExecuteSelect(lSelect));
			}
		}

		[Fact]
		public void CapitalGainsNotesAreKeptUnderTheirOwnModules() {
			using (MysqlExecutor lExe = new MysqlExecutor(DbConfig.FromSettings())) {
				lExe.ExecuteSelect("drop database if exists cs0607");
				new MysqlIntegrity(lExe).CreateSchema(typeof(cs0607));
				// As an earlier build left it: Module of 5 characters, widened when the schema is made again.
				lExe.ExecuteSelect("alter table cs0607.anx_notes modify Module varchar(5) not null");
				new MysqlIntegrity(lExe).CreateSchema(typeof(cs0607));
				// With strict mode off, an over-long Module value would be cut to fit rather than
				// rejected, so a column that was not widened shows up as wrong text in the final
				// assert.
				lExe.ExecuteSelect("set session sql_mode = ''");
				Mst_Cly_Group lGroup = new Mst_Cly_Group();
				lGroup.Grp_Code = "G1"; lGroup.Grp_Name = "First group";
				lExe.Insert(new object[] { lGroup });
				Mst_Cly_Off lClient = new Mst_Cly_Off();
				lClient.Cust_Cd = "C001"; lClient.Cust_Nm = "A Client"; lClient.Grp_Id = lGroup.Grp_Id;
				lExe.Insert(new object[] { lClient });
				CgInfo lCg = new CgInfo(1);
				lCg.AnxNotesSt.Anx_Note = "short term"; lCg.AnxNotesLt.Anx_Note = "long term"; lCg.AnxNotesXi.Anx_Note = "special";
				// Numbering uses the Cust_Id that the client's insert assigned, so this call must
				// come after that insert.
				lCg.SetNumbering(lClient.Cust_Id);
				lExe.SmartInsert(new object[] { lCg.AnxNotesSt, lCg.AnxNotesLt, lCg.AnxNotesXi });
				lExe.Commit();

				Anx_Notes[] lNotes = (Anx_Notes[])lExe.ExecuteSelect(lExe.GetSelector(typeof(Anx_Notes)));
				// Module and note text are joined and sorted, so the check does not depend on the
				// order in which rows come back.
				Assert.Equal(new[] { "ANX_CG_LTCG long term", "ANX_CG_SI special", "ANX_CG_STCG short term" },
					lNotes.Select(n => n.Module + " " + n.Anx_Note.TextValue).OrderBy(n => n));
			}
		}
	}
}
