/*
 * Keeps one .NET Remoting proxy to the enterprise server over a named TCP client channel.
 * ConnectToServer always drops the old channel, registers a fresh one and resolves the server at
 * IpAddress. Every failure path unregisters the channel and clears the proxy, so ServerIsConnected
 * then reports false.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using cyraVel.Common;
using cyraVel.Library;

namespace cyraVel.EnterpriseClient0708 {
	public class ServerConnectivity : iServerConnectivity {
		private const bool cEnsureSecurity = false;

		private string mIpAddress = "127.0.0.1";

		private iEnterpriseRemoteServer mEntSrvr = null;
		public iEnterpriseRemoteServer RemoteServer {
			get { return mEntSrvr; }
		}
		public bool ServerIsConnected {
			get { return mEntSrvr != null; }
		}

		public string IpAddress {
			get { return mIpAddress; }
			set {
				// An empty value falls back to the loopback address. Any change drops the
				// connection, so the next ConnectToServer uses the new host.
				mIpAddress = (UtilsString.HasContent(value)) ? value :
					"127.0.0.1";
				DisconnectFromServer();
			}
		}

		// Constructor .....

		public ServerConnectivity() { }

		// Public Methods ......................

		// Clients . . .

		public void ConnectToServer() {
			try {
				DisconnectFromServer();
				this.GetRemotingChannel();
				string vUri = "tcp://" + IpAddress + ":" + 
					Constants.PORTNO_REMOTING + "/CYRAVEL_ENTERPRISE_SERVICE";

				// GetObject only builds a proxy, and the registration call below is the first real
				// round trip, so network failures surface there.
				mEntSrvr = (iEnterpriseRemoteServer)
					Activator.GetObject(typeof(iEnterpriseRemoteServer), vUri);
				mEntSrvr.RegisterEnterpriseClient(UtilsGeneral.AssemblyVersion);
			}
			catch (SocketException) {
				// The specific exceptions are caught first and shown to the user, while anything
				// else is only logged.
				ClearRemotingChannel(); mEntSrvr = null;
				UtilsErrors.DisplayErrorMessages(Messages.Err_ServerIsDown);
			}
			catch (VersionMismatchException eV) {
				ClearRemotingChannel(); mEntSrvr = null;
				UtilsErrors.DisplayErrorMessages(eV);
			}
			catch (RemotingException eR) {
				ClearRemotingChannel(); mEntSrvr = null;
				UtilsErrors.DisplayErrorMessages(eR);
			}
			catch (Exception e) {
				ClearRemotingChannel(); mEntSrvr = null;
				UtilsErrors.LogErrorMessages(e);
			}
		}
		private void ClearRemotingChannel() {
			IChannel channel = ChannelServices.GetChannel(sTcpClientChannelName);
			if(channel != null) {
				try {
					// Unregister errors are swallowed, and the proxy is cleared whenever a channel
					// was found.
					ChannelServices.UnregisterChannel(channel);
				}
				catch(Exception) {}
				finally { mEntSrvr = null; }
			}
		}
		private void GetRemotingChannel() {
			// Registering a second channel under the same name throws, so any earlier one is
			// removed first.
			ClearRemotingChannel();			
			IChannel vTcpChannel = new TcpClientChannel(
				sTcpClientChannelName,	new BinaryClientFormatterSinkProvider()
				);
			ChannelServices.RegisterChannel(vTcpChannel, cEnsureSecurity);
		}
		/// <summary>
		/// The name carries Constants.YearShort, so each year's client uses its own channel name.
		/// </summary>
		private static string sTcpClientChannelName = "CyraVel.EnterpriseClient0708.TcpClientChannel." + Constants.YearShort;

		public void DisconnectFromServer() {
			ClearRemotingChannel();
		}
	}
}
