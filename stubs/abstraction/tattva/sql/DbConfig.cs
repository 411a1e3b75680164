// Stand-in for the framework's database settings (abstraction.tattva.sql): where the MariaDB/MySQL
// server is and who logs in. FromSettings reads CYRAVEL_DB_HOST, _PORT, _USER and _PASSWORD.
using System;

namespace abstraction.tattva.sql
{
	[Serializable]
	public class DbConfig
	{
		public DbConfig(string pHost, int pPort, string pUser, string pPassword) {
			Host = pHost;
			Port = pPort;
			User = pUser;
			Password = pPassword;
		}

		public string Host { get; private set; }
		public int Port { get; private set; }
		public string User { get; private set; }
		public string Password { get; private set; }

		/// <summary>The settings of this machine, each defaulting to the local server.</summary>
		public static DbConfig FromSettings() {
			return new DbConfig(Setting("CYRAVEL_DB_HOST", "127.0.0.1"), int.Parse(Setting("CYRAVEL_DB_PORT", "3306")),
				Setting("CYRAVEL_DB_USER", "cyravel"), Setting("CYRAVEL_DB_PASSWORD", "cyravel"));
		}

		private static string Setting(string pName, string pDefault) {
			string lValue = Environment.GetEnvironmentVariable(pName);
			return string.IsNullOrEmpty(lValue) ? pDefault : lValue;
		}
	}

	public enum ErrorCode
	{
		/// <summary>The server could not be reached, so the statement never ran.</summary>
		FAILED_TO_EXECUTE_QUERY,
		/// <summary>The connection failed while a statement ran.</summary>
		YOU_GOT_ME,
		/// <summary>The server refused the statement (constraint, syntax, missing table...).</summary>
		QUERY_REFUSED
	}

	[Serializable]
	public class SqlException : Exception
	{
		public SqlException(ErrorCode pErrorCode, string pMessage, Exception pInner) : base(pMessage, pInner) {
			ErrorCode = pErrorCode;
		}

		protected SqlException(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
			: base(pInfo, pContext) {
			ErrorCode = (ErrorCode)pInfo.GetInt32("ErrorCode");
		}

		public ErrorCode ErrorCode { get; private set; }

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) {
			base.GetObjectData(pInfo, pContext);
			pInfo.AddValue("ErrorCode", (int)ErrorCode);
		}
	}
}
