/*
 * Declares the application's exception types; every type except CyraVelBaseException derives from
 * it. VersionMismatchException and ServerStatusException carry extra state and save and restore it
 * through SerializationInfo, so each GetObjectData and its matching protected constructor must use
 * the same keys. The other types carry only a message and, for some, an inner exception.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace cyraVel.Common
{
	/// <summary>
	/// Serializable base that passes each constructor straight to ApplicationException; the
	/// protected one lets subclasses be rebuilt from serialized data.
	/// </summary>
	[Serializable]
	public class CyraVelBaseException : ApplicationException
	{
		public CyraVelBaseException()
			: base()
		{ }

		public CyraVelBaseException(string pMessage)
			: base(pMessage)
		{ }

		public CyraVelBaseException(string pMessage, Exception pInner)
			: base(pMessage, pInner)
		{ }

		protected CyraVelBaseException(SerializationInfo pInfo, StreamingContext pCtx)
			: base(pInfo, pCtx)
		{ }
	}

	[Serializable]
	public class VersionMismatchException : CyraVelBaseException
	{
		private const string KeyServerVersion = "KeyServerVersion";
		private const string KeyClientVersion = "KeyClientVersion";
		private string mServerVersion;
		private string mClientVersion;

		/// <summary>
		/// The server version is read from UtilsGeneral.AssemblyVersion in the process that creates
		/// the exception, so whichever side throws supplies its own assembly version as the server
		/// value.
		/// </summary>
		public VersionMismatchException(string pClientVersion)
			: base()
		{
			this.mServerVersion = UtilsGeneral.AssemblyVersion;
			this.mClientVersion = pClientVersion;
		}

		protected VersionMismatchException(SerializationInfo pInfo, StreamingContext pCtx)
			: base(pInfo, pCtx)
		{
			this.mClientVersion = pInfo.GetString(KeyClientVersion);
			this.mServerVersion = pInfo.GetString(KeyServerVersion);
		}

		/// <summary>
		/// Calls the base first so the message and stack data are kept, then adds both version
		/// strings under the keys that the protected constructor reads back.
		/// </summary>
		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pCtx)
		{
			base.GetObjectData(pInfo, pCtx);
			pInfo.AddValue(KeyServerVersion, this.mServerVersion);
			pInfo.AddValue(KeyClientVersion, this.mClientVersion);
		}

		#region Public Properties

		/// <summary>
		/// Built on every read from resource strings, one item per line: the mismatch text, then
		/// the server label with its version, then the client label with its version.
		/// </summary>
		public override string Message
		{
			get { return Messages.Err_Exc_VersionMismatch + '\n' + Messages.Gen_Server + ": " + mServerVersion + '\n' + Messages.Gen_Client + ": " + this.mClientVersion; }
		}

		public string ServerVersion
		{
			get { return this.mServerVersion; }
		}

		public string ClientVersion
		{
			get { return this.mClientVersion; }
		}

		#endregion
	}

	[Serializable]
	public class ServerStatusException : CyraVelBaseException
	{
		private const string KeyServerStatus = "ServerStatus";
		private ServerState mServerState;

		public ServerStatusException(ServerState pServerState)
			: base()
		{
			mServerState = pServerState;
		}

		protected ServerStatusException(SerializationInfo pInfo, StreamingContext pCtx)
			: base(pInfo, pCtx)
		{
			// GetValue with typeof(ServerState) returns object, hence the cast; a missing key
			// makes deserialization throw.
			mServerState = (ServerState)pInfo.GetValue(KeyServerStatus, typeof(ServerState));
		}

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pCtx)
		{
			base.GetObjectData(pInfo, pCtx);
			pInfo.AddValue(KeyServerStatus, mServerState);
		}

		#region Public Properties

		public ServerState ServerStatus
		{
			get { return mServerState; }
		}

		#endregion
	}

	[Serializable]
	public class AuthenticationException : CyraVelBaseException
	{
		public AuthenticationException()
			: base(Messages.Err_Exc_Authentication)
		{ }

		protected AuthenticationException(SerializationInfo pInfo, StreamingContext pCtx)
			: base(pInfo, pCtx)
		{ }
	}

	[Serializable]
	public class ClientCountExceededException : CyraVelBaseException
	{
		public ClientCountExceededException()
			: base(Messages.Err_Exc_Authentication)
		{ }

		protected ClientCountExceededException(SerializationInfo pInfo, StreamingContext pCtx)
			: base(pInfo, pCtx)
		{ }
	}

	public class ReportingException : CyraVelBaseException
	{
		public ReportingException(string pMsg, Exception pInner) : base(pMsg, pInner)
		{
		}
	}
	
	public class DataEntryValidationException : CyraVelBaseException
	{
		public DataEntryValidationException(string pMessage) : base(pMessage)
		{ }
	}
	
	public class ServerConnectionFailureException:CyraVelBaseException
	{
		public ServerConnectionFailureException(Exception exc):base("Could not connect to the server",exc)
		{}
	}
}
