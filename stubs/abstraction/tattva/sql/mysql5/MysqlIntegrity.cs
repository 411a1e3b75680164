// Stand-in for the framework's schema integrity (abstraction.tattva.sql.mysql5): whether a schema's
// tables stand on the server, and their creation from the MysqlSchema class: columns, keys, unique
// columns, engine, and the references with their rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace abstraction.tattva.sql.mysql5
{
	public class MysqlIntegrity
	{
		public MysqlIntegrity(MysqlExecutor pExecutor) {
			Executor = pExecutor;
		}

		public MysqlExecutor Executor { get; private set; }

		/// <summary>The tables a schema class names through its properties, in their order.</summary>
		public static List<MysqlTable> SchemaTables(Type pSchema) {
			List<MysqlTable> lTables = new List<MysqlTable>();
			foreach (PropertyInfo lProperty in pSchema.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
				if (Attribute.IsDefined(lProperty.PropertyType, typeof(MysqlTableAttribute)) && !lTables.Exists(t => t.Type == lProperty.PropertyType)) {
					lTables.Add(MysqlTable.Of(lProperty.PropertyType));
				}
			}
			return lTables;
		}

		/// <summary>Whether every table of the schema stands on the server.</summary>
		public bool IsSchemaExist(Type pSchema) {
			return MissingTables(pSchema).Count == 0 && MissingColumns(pSchema).Count == 0 && NarrowColumns(pSchema).Count == 0;
		}

		/// <summary>The standing text columns shorter than their Data length (a database made by an
		/// earlier build, which cut what was longer), each with its table.</summary>
		private List<KeyValuePair<MysqlTable, MysqlTableColumn>> NarrowColumns(Type pSchema) {
			List<object> lArgs = new List<object> { MysqlTable.SchemaNameOf(pSchema) };
			DataTable lFound = Executor.Query("select table_name, column_name, character_maximum_length from information_schema.columns where table_schema = @p0 and data_type = 'varchar'", lArgs);
			List<KeyValuePair<MysqlTable, MysqlTableColumn>> lNarrow = new List<KeyValuePair<MysqlTable, MysqlTableColumn>>();
			foreach (MysqlTable lTable in SchemaTables(pSchema)) {
				foreach (DataRow lRow in Array.FindAll(lFound.Select(), r => lTable.Name.Equals((string)r[0], StringComparison.OrdinalIgnoreCase))) {
					MysqlTableColumn lColumn = (MysqlTableColumn)lTable.TableColumns[(string)lRow[1]];
					if (lColumn != null && lColumn.SqlType.StartsWith("varchar(") && Convert.ToInt64(lRow[2]) < lColumn.DataAttr.Length) lNarrow.Add(new KeyValuePair<MysqlTable, MysqlTableColumn>(lTable, lColumn));
				}
			}
			return lNarrow;
		}

		/// <summary>The columns that the schema's standing tables lack (a database made by an
		/// earlier build), each with its table.</summary>
		private List<KeyValuePair<MysqlTable, MysqlTableColumn>> MissingColumns(Type pSchema) {
			List<object> lArgs = new List<object> { MysqlTable.SchemaNameOf(pSchema) };
			DataTable lFound = Executor.Query("select table_name, column_name from information_schema.columns where table_schema = @p0", lArgs);
			List<KeyValuePair<MysqlTable, MysqlTableColumn>> lMissing = new List<KeyValuePair<MysqlTable, MysqlTableColumn>>();
			foreach (MysqlTable lTable in SchemaTables(pSchema)) {
				DataRow[] lColumns = Array.FindAll(lFound.Select(), r => lTable.Name.Equals((string)r[0], StringComparison.OrdinalIgnoreCase));
				if (lColumns.Length == 0) continue;
				foreach (MysqlTableColumn lColumn in lTable.TableColumns) {
					if (!Array.Exists(lColumns, r => lColumn.Name.Equals((string)r[1], StringComparison.OrdinalIgnoreCase))) lMissing.Add(new KeyValuePair<MysqlTable, MysqlTableColumn>(lTable, lColumn));
				}
			}
			return lMissing;
		}

		private List<MysqlTable> MissingTables(Type pSchema) {
			List<object> lArgs = new List<object> { MysqlTable.SchemaNameOf(pSchema) };
			DataTable lFound = Executor.Query("select table_name from information_schema.tables where table_schema = @p0", lArgs);
			List<MysqlTable> lMissing = SchemaTables(pSchema);
			foreach (DataRow lRow in lFound.Rows) {
				lMissing.RemoveAll(t => t.Name.Equals((string)lRow[0], StringComparison.OrdinalIgnoreCase));
			}
			return lMissing;
		}

		/// <summary>Creates the schema's database and the tables it lacks, then the references of
		/// those tables; a standing table gets the columns it lacks (a key column, the key anew) and
		/// its text columns widened to their Data length. A reference is made only where the server can keep it: both tables on an
		/// engine other than MyISAM, and the columns it refers to leading the other table's key with
		/// the same types.</summary>
		public void CreateSchema(Type pSchema) {
			Executor.Run("create database if not exists " + MysqlTable.Quote(MysqlTable.SchemaNameOf(pSchema)), new List<object>());
			foreach (KeyValuePair<MysqlTable, MysqlTableColumn> lColumn in MissingColumns(pSchema)) {
				string lKey = lColumn.Value.ColumnAttr.PrimaryKey ? ", drop primary key, add primary key (" + string.Join(", ", Array.ConvertAll(
					lColumn.Key.TableColumns.KeyColumns, k => MysqlTable.Quote(k.Name))) + ")" : "";
				Executor.Run("alter table " + lColumn.Key.ToSql() + " add column " + ColumnSql(lColumn.Value) + lKey, new List<object>());
			}
			foreach (KeyValuePair<MysqlTable, MysqlTableColumn> lColumn in NarrowColumns(pSchema)) {
				Executor.Run("alter table " + lColumn.Key.ToSql() + " modify column " + ColumnSql(lColumn.Value), new List<object>());
			}
			List<MysqlTable> lMissing = MissingTables(pSchema);
			foreach (MysqlTable lTable in lMissing) Executor.Run(CreateTableSql(lTable), new List<object>());
			foreach (MysqlTable lTable in lMissing) {
				foreach (string lReference in ReferenceSql(lTable)) Executor.Run("alter table " + lTable.ToSql() + " add " + lReference, new List<object>());
			}
		}

		private static string CreateTableSql(MysqlTable pTable) {
			List<string> lParts = new List<string>();
			List<string> lKeys = new List<string>();
			foreach (MysqlTableColumn lColumn in pTable.TableColumns) {
				lParts.Add(ColumnSql(lColumn));
				if (lColumn.ColumnAttr.PrimaryKey) lKeys.Add(MysqlTable.Quote(lColumn.Name));
			}
			if (lKeys.Count > 0) lParts.Add("primary key (" + string.Join(", ", lKeys) + ")");
			foreach (MysqlTableColumn lColumn in pTable.TableColumns) {
				string lName = MysqlTable.Quote(lColumn.Name);
				if (lColumn.ColumnAttr.Unique) lParts.Add("unique key (" + lName + ")");
				// The server numbers a column only when it leads an index.
				if (lColumn.ColumnAttr.AutoGenerate && (lKeys.Count == 0 || lKeys[0] != lName)) lParts.Add("key (" + lName + ")");
			}
			string lEngine = IsMyIsam(pTable) ? " engine=MyISAM" : pTable.TableAttr.Engine == DatabaseEngine.InnoDB ? " engine=InnoDB" : "";
			return "create table " + pTable.ToSql() + " (" + string.Join(", ", lParts) + ")" + lEngine;
		}

		private static string ColumnSql(MysqlTableColumn pColumn) {
			MysqlColumnAttribute lAttr = pColumn.ColumnAttr;
			return MysqlTable.Quote(pColumn.Name) + " " + pColumn.SqlType + (lAttr.NotNull || lAttr.PrimaryKey ? " not null" : " null") + (lAttr.AutoGenerate ? " auto_increment" : "");
		}

		private static bool IsMyIsam(MysqlTable pTable) {
			return pTable.TableAttr.Engine == DatabaseEngine.MyISAM;
		}

		private static IEnumerable<string> ReferenceSql(MysqlTable pTable) {
			Dictionary<string, List<MysqlTableColumn>> lGroups = new Dictionary<string, List<MysqlTableColumn>>();
			foreach (MysqlTableColumn lColumn in pTable.TableColumns) {
				MysqlReferenceColumnAttribute lRef = lColumn.ColumnAttr as MysqlReferenceColumnAttribute;
				if (lRef == null) continue;
				string lGroup = lRef.Reference.FullName + "#" + lRef.RefId;
				if (!lGroups.ContainsKey(lGroup)) lGroups[lGroup] = new List<MysqlTableColumn>();
				lGroups[lGroup].Add(lColumn);
			}
			foreach (List<MysqlTableColumn> lColumns in lGroups.Values) {
				MysqlReferenceColumnAttribute lRef = (MysqlReferenceColumnAttribute)lColumns[0].ColumnAttr;
				MysqlTable lParent = MysqlTable.Of(lRef.Reference);
				iColumn[] lParentKeys = lParent.TableColumns.KeyColumns;
				if (IsMyIsam(pTable) || IsMyIsam(lParent) || lColumns.Count > lParentKeys.Length) continue;
				List<string> lOwn = new List<string>(), lTheirs = new List<string>();
				for (int i = 0; i < lColumns.Count; i++) {
					MysqlTableColumn lKey = (MysqlTableColumn)lParentKeys[i];
					MysqlTableColumn lColumn = lColumns.Find(c => c.Name.Equals(lKey.Name, StringComparison.OrdinalIgnoreCase));
					if (lColumn == null || lColumn.SqlType != lKey.SqlType) break;
					lOwn.Add(MysqlTable.Quote(lColumn.Name));
					lTheirs.Add(MysqlTable.Quote(lKey.Name));
				}
				if (lOwn.Count != lColumns.Count) continue;
				yield return "foreign key (" + string.Join(", ", lOwn) + ") references " + lParent.ToSql() + " (" + string.Join(", ", lTheirs) + ")"
					+ Rule("delete", lRef.OnDelete) + Rule("update", lRef.OnUpdate);
			}
		}

		private static string Rule(string pEvent, ReferenceRule pRule) {
			switch (pRule) {
				case ReferenceRule.Cascade: return " on " + pEvent + " cascade";
				case ReferenceRule.Restrict: return " on " + pEvent + " restrict";
				case ReferenceRule.NoAction: return " on " + pEvent + " no action";
				default: return "";
			}
		}
	}
}
