/*
 * Checks the caption and flags that EntClientDataManager.HandleException chooses for each kind of
 * exception, and the client calls it makes along the way. A minimal client serves as both client
 * and server connection and counts logouts and disconnects. xUnit builds a new test object for
 * each test, so each test's counts start at zero.
 */
using System;
using System.Net.Sockets;
using abstraction.tattva.sql;
using cyraVel.Common;
using cyraVel.Library;
using Xunit;

namespace cyraVel.Tests.Library
{
	public class HandleExceptionTests
	{
		/// <summary>The client as the data manager sees it: only what HandleException calls.</summary>
		private class Client : iClientInterface, iServerConnectivity
		{
			public int Logouts, Disconnects;
			public iClientDataManager DataManager { get { return null; } }
			public iClientGuiManager GuiManager { get { return null; } }
			public iClientReportManager RepManager { get { return null; } }
			public ClientProps ClientProps { get { return null; } }
			/// <summary>
			/// The client is its own server connection, so disconnect calls are counted here.
			/// </summary>
			public iServerConnectivity ServerConn { get { return this; } }
			public Mst_Cly_Off CurrentClient { get; set; }
			public void HandleException(Exception pExc) { }
			public void LoginSuccess() { }
			public void Logout() { Logouts++; }
			public iEnterpriseRemoteServer RemoteServer { get { return null; } }
			public void ConnectToServer() { }
			/// <summary>
			/// Disconnecting throws, so the lost-server case also shows that a caption still comes
			/// back after the client's disconnect fails.
			/// </summary>
			public void DisconnectFromServer() { Disconnects++; throw new InvalidOperationException("already closed"); }
			public bool ServerIsConnected { get { return false; } }
			public string IpAddress { get; set; }
		}

		private readonly Client mClient = new Client();

		private ExceptionInfo Handle(Exception pExc) {
			// The same object is passed as both client and connection.
			return new EntClientDataManager(mClient, mClient).HandleException(pExc);
		}

		[Fact]
		public void DatabaseFailuresOnTheServerAskForConnectivityOthersForDetails() {
			// A query that failed to execute on the server reads as lost database connectivity and
			// sends no email.
			ExceptionInfo lDown = Handle(new RemoteServerException("save failed", new SqlException(ErrorCode.FAILED_TO_EXECUTE_QUERY, "no route", null)));
			Assert.Equal("Check Database Connectivity !!", lDown.Caption);
			Assert.False(lDown.SendEmail);

			// A refused query keeps the outer message as caption, offers details and email, and
			// carries the inner message.
			ExceptionInfo lRefused = Handle(new RemoteServerException("save failed", new SqlException(ErrorCode.QUERY_REFUSED, "duplicate key", null)));
			Assert.Equal("save failed", lRefused.Caption);
			Assert.True(lRefused.SendEmail && lRefused.ShowDetails);
			Assert.Contains("duplicate key", lRefused.Message);
		}

		[Fact]
		public void AnInvalidSessionLogsOutAndALostServerDisconnects() {
			Assert.Equal("Invalid Session Exception !!", Handle(new InvalidSessionException()).Caption);
			// An invalid session logs the client out once.
			Assert.Equal(1, mClient.Logouts);

			ExceptionInfo lLost = Handle(new SocketException());
			Assert.Equal("Server Not Connected !!", lLost.Caption);
			Assert.Equal(1, mClient.Disconnects);
		}

		[Fact]
		public void EachKindGetsItsOwnCaptionBeforeItsBaseClass() {
			// Each exception type maps to its own caption; an unknown type falls through to the
			// general caption with email.
			Assert.Equal("MODULE IN USE !!", Handle(new ModuleLockedException()).Caption);
			Assert.Equal("Maximum Client Sessions Active !!", Handle(new ClientCountExceededException()).Caption);
			Assert.Equal("Server is Initialising", Handle(new ServerStatusException(ServerState.Initialising)).Caption);
			Assert.Equal("CyraVel Error", Handle(new DataEntryValidationException("bad date")).Caption);
			ExceptionInfo lUnknown = Handle(new InvalidCastException());
			Assert.Equal("Unknown Error has Occured !!", lUnknown.Caption);
			Assert.True(lUnknown.SendEmail);
		}
	}
}
