// Stand-in for the framework's executor contract (abstraction.tattva.sql): what the program asks of
// a database, and the factory that hands out executors for one DbConfig.
using System;
using System.Data;
using abstraction.tattva.sql.mysql5;

namespace abstraction.tattva.sql
{
	/// <summary>One connection and its transaction: the work stays uncommitted until Commit, and
	/// Dispose drops what was not committed.</summary>
	public interface iExecutor : IDisposable
	{
		iTable GetTable(Type pType);
		/// <summary>A select of all columns of pType's table; with null, an empty one.</summary>
		iSelect GetSelector(Type pType);
		iDelete GetDeletor(Type pType);
		/// <summary>The rows as an array of the selector's type.</summary>
		Array ExecuteSelect(iSelect pSelect);
		Array ExecuteSelect(Type pType);
		DataTable ExecuteSelect(string pSql);
		/// <summary>Inserts into pTarget's table, under the same column names, what pSelect reads.</summary>
		void ExecuteInsert(Type pTarget, iSelect pSelect);
		void ExecuteInsert(Type pTarget, iExpression[] pTargetColumns, iSelect pSelect);
		int ExecuteInsUpdDel(iDelete pDelete);
		void Insert(object[] pRows);
		/// <summary>Inserts each row, or updates the row that has its key.</summary>
		void SmartInsert(object[] pRows);
		void Update(object[] pRows);
		void Delete(object[] pRows);
		void Commit();
		void Rollback();
	}

	public class ExecutorFactory
	{
		public ExecutorFactory(DbConfig pConfig) {
			DbConfig = pConfig;
		}

		public DbConfig DbConfig { get; private set; }

		public iExecutor GetExecutor() {
			return new MysqlExecutor(DbConfig);
		}
	}
}
