// Stand-in for the framework's MySQL executor (abstraction.tattva.sql.mysql5): runs the mapping's
// SQL on MariaDB/MySQL through MySqlConnector, every value as a parameter, inside one transaction
// per executor.
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace abstraction.tattva.sql.mysql5
{
	public class MysqlExecutor : iExecutor
	{
		private MySqlConnection mConnection;
		private MySqlTransaction mTransaction;

		public MysqlExecutor(DbConfig pConfig) {
			DbConfig = pConfig;
		}

		public DbConfig DbConfig { get; private set; }

		public iTable GetTable(Type pType) {
			return MysqlTable.Of(pType);
		}

		public iSelect GetSelector(Type pType) {
			Select lSelect = new Select(pType);
			if (pType != null) {
				iTable lTable = GetTable(pType);
				lSelect.Tables.Add(lTable);
				foreach (iColumn lColumn in lTable.TableColumns) lSelect.Columns.Add(lColumn);
			}
			return lSelect;
		}

		public iDelete GetDeletor(Type pType) {
			return new Delete(GetTable(pType));
		}

		public Array ExecuteSelect(Type pType) {
			return ExecuteSelect(GetSelector(pType));
		}

		public Array ExecuteSelect(iSelect pSelect) {
			iTable lTable = GetTable(pSelect.Type);
			List<object> lArgs = new List<object>();
			DataTable lData = Query(pSelect.ToSql(lArgs), lArgs);
			Array lRows = Array.CreateInstance(pSelect.Type, lData.Rows.Count);
			for (int i = 0; i < lRows.Length; i++) {
				object lRow = Activator.CreateInstance(pSelect.Type, true);
				foreach (DataColumn lDataColumn in lData.Columns) {
					MysqlTableColumn lColumn = (MysqlTableColumn)lTable.TableColumns[lDataColumn.ColumnName];
					if (lColumn != null) lColumn.SetDbValue(lRow, lData.Rows[i][lDataColumn]);
				}
				lRows.SetValue(lRow, i);
			}
			return lRows;
		}

		public DataTable ExecuteSelect(string pSql) {
			return Query(pSql, new List<object>());
		}

		public void ExecuteInsert(Type pTarget, iSelect pSelect) {
			ExecuteInsert(pTarget, pSelect.Columns.ToArray(), pSelect);
		}

		public void ExecuteInsert(Type pTarget, iExpression[] pTargetColumns, iSelect pSelect) {
			List<string> lNames = new List<string>();
			foreach (iExpression lColumn in pTargetColumns) lNames.Add(MysqlTable.Quote(lColumn.ExprName));
			List<object> lArgs = new List<object>();
			string lSelect = pSelect.ToSql(lArgs);
			Run("insert into " + GetTable(pTarget).ToSql() + " (" + string.Join(", ", lNames) + ") " + lSelect, lArgs);
		}

		public int ExecuteInsUpdDel(iDelete pDelete) {
			List<object> lArgs = new List<object>();
			return Run(pDelete.ToSql(lArgs), lArgs);
		}

		public void Insert(object[] pRows) {
			Insert(pRows, false);
		}

		public void SmartInsert(object[] pRows) {
			Insert(pRows, true);
		}

		/// <summary>An auto-generated key that holds its "no value" is left to the server, and the
		/// number it gives is set on the row; a column that reads the key (as Smry_Code reads
		/// Acc_Code) is then stored again with it.</summary>
		private void Insert(object[] pRows, bool pUpdateExisting) {
			foreach (object lRow in pRows) {
				iTable lTable = GetTable(lRow.GetType());
				List<object> lArgs = new List<object>();
				List<string> lNames = new List<string>(), lValues = new List<string>(), lUpdates = new List<string>();
				MysqlTableColumn lGenerated = null;
				foreach (MysqlTableColumn lColumn in lTable.TableColumns) {
					object lValue = lColumn.PropertyInfo.GetValue(lRow, null);
					if (lColumn.ColumnAttr.AutoGenerate && (lColumn.IsNullValue(lValue) || Convert.ToInt64(lValue) == 0)) {
						lGenerated = lColumn;
						continue;
					}
					string lName = MysqlTable.Quote(lColumn.Name);
					lNames.Add(lName);
					lValues.Add(new Literal(lColumn.GetDbValue(lRow)).ToSql(lArgs));
					if (!lColumn.ColumnAttr.PrimaryKey) lUpdates.Add(lName + " = values(" + lName + ")");
				}
				string lSql = "insert into " + lTable.ToSql() + " (" + string.Join(", ", lNames) + ") values (" + string.Join(", ", lValues) + ")";
				if (pUpdateExisting && lUpdates.Count > 0) lSql += " on duplicate key update " + string.Join(", ", lUpdates);
				long lId = Run(lSql, lArgs, true);
				if (lGenerated != null && lId > 0) {
					List<object> lBefore = new List<object>();
					foreach (MysqlTableColumn lColumn in lTable.TableColumns) lBefore.Add(lColumn.GetDbValue(lRow));
					lGenerated.SetDbValue(lRow, lId);
					int lIndex = 0;
					foreach (MysqlTableColumn lColumn in lTable.TableColumns) {
						if (lColumn != lGenerated && !Equals(lBefore[lIndex], lColumn.GetDbValue(lRow))) {
							Update(new object[] { lRow });
							break;
						}
						lIndex++;
					}
				}
			}
		}

		public void Update(object[] pRows) {
			foreach (object lRow in pRows) {
				iTable lTable = GetTable(lRow.GetType());
				List<object> lArgs = new List<object>();
				List<string> lSets = new List<string>();
				foreach (MysqlTableColumn lColumn in lTable.TableColumns.NonKeyColumns) {
					lSets.Add(MysqlTable.Quote(lColumn.Name) + " = " + new Literal(lColumn.GetDbValue(lRow)).ToSql(lArgs));
				}
				if (lSets.Count == 0) continue;
				Run("update " + lTable.ToSql() + " set " + string.Join(", ", lSets) + " where " + KeyCondition(lTable, lRow).ToSql(lArgs), lArgs);
			}
		}

		public void Delete(object[] pRows) {
			foreach (object lRow in pRows) {
				iTable lTable = GetTable(lRow.GetType());
				List<object> lArgs = new List<object>();
				Run("delete from " + lTable.ToSql() + " where " + KeyCondition(lTable, lRow).ToSql(lArgs), lArgs);
			}
		}

		private static Conditions KeyCondition(iTable pTable, object pRow) {
			Conditions lKey = new Conditions();
			foreach (MysqlTableColumn lColumn in pTable.TableColumns.KeyColumns) {
				lKey.Add(new Condition(lColumn, ConditionalOperator.EqualTo, new Literal(lColumn.GetDbValue(pRow))));
			}
			if (lKey.Count == 0) throw new InvalidOperationException(pTable.Name + " has no key column");
			return lKey;
		}

		public void Commit() {
			if (mTransaction == null) return;
			mTransaction.Commit();
			mTransaction = mConnection.BeginTransaction();
		}

		public void Rollback() {
			if (mTransaction == null) return;
			mTransaction.Rollback();
			mTransaction = mConnection.BeginTransaction();
		}

		public void Dispose() {
			if (mConnection == null) return;
			mTransaction.Dispose();
			mConnection.Dispose();
			mTransaction = null;
			mConnection = null;
		}

		private MySqlCommand Command(string pSql, IList<object> pArgs) {
			if (mConnection == null) {
				MySqlConnectionStringBuilder lBuilder = new MySqlConnectionStringBuilder {
					Server = DbConfig.Host, Port = (uint)DbConfig.Port, UserID = DbConfig.User, Password = DbConfig.Password,
					ConvertZeroDateTime = true
				};
				MySqlConnection lConnection = new MySqlConnection(lBuilder.ConnectionString);
				try {
					lConnection.Open();
				} catch (Exception lExc) {
					lConnection.Dispose();
					throw new SqlException(ErrorCode.FAILED_TO_EXECUTE_QUERY, "Could not connect to the database at " + DbConfig.Host + ":" + DbConfig.Port, lExc);
				}
				mConnection = lConnection;
				mTransaction = mConnection.BeginTransaction();
			}
			MySqlCommand lCommand = new MySqlCommand(pSql, mConnection, mTransaction);
			for (int i = 0; i < pArgs.Count; i++) lCommand.Parameters.AddWithValue("@p" + i, pArgs[i] ?? DBNull.Value);
			return lCommand;
		}

		private static SqlException Failure(Exception pExc, string pSql) {
			MySqlException lMysqlExc = pExc as MySqlException;
			bool lRefused = lMysqlExc != null && lMysqlExc.Number > 0 && lMysqlExc.Number < 2000 && lMysqlExc.ErrorCode != MySqlErrorCode.UnableToConnectToHost;
			return new SqlException(lRefused ? ErrorCode.QUERY_REFUSED : ErrorCode.YOU_GOT_ME, pExc.Message + "\r\n" + pSql, pExc);
		}

		public DataTable Query(string pSql, IList<object> pArgs) {
			using (MySqlCommand lCommand = Command(pSql, pArgs)) {
				try {
					DataTable lData = new DataTable();
					using (MySqlDataReader lReader = lCommand.ExecuteReader()) lData.Load(lReader);
					return lData;
				} catch (Exception lExc) {
					throw Failure(lExc, pSql);
				}
			}
		}

		internal int Run(string pSql, IList<object> pArgs) {
			return (int)Run(pSql, pArgs, false);
		}

		/// <summary>Runs a statement; returns the rows it touched, or with pInsertedId the id the
		/// server generated.</summary>
		private long Run(string pSql, IList<object> pArgs, bool pInsertedId) {
			using (MySqlCommand lCommand = Command(pSql, pArgs)) {
				try {
					int lCount = lCommand.ExecuteNonQuery();
					return pInsertedId ? lCommand.LastInsertedId : lCount;
				} catch (Exception lExc) {
					throw Failure(lExc, pSql);
				}
			}
		}
	}
}
