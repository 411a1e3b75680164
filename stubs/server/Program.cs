// Stand-in for the enterprise server that the first commit lacks: a console program serving
// iEnterpriseRemoteServer (with the billing and accounts interfaces on the same object) over .NET
// Remoting TCP at the port and URI the client's ServerConnectivity uses, and storing through the
// stand-in SQL mapping on MariaDB (CYRAVEL_DB_* settings). It holds no licence.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using cyraVel.Common;

namespace cyraVel.Server
{
	public static class Program
	{
		public const string cUri = "CYRAVEL_ENTERPRISE_SERVICE";

		public static void Main(string[] pArgs) {
			Start(Constants.PORTNO_REMOTING);
			Console.WriteLine("cyraVel server stand-in: tcp://<this machine>:" + Constants.PORTNO_REMOTING + "/" + cUri + " (Ctrl+C ends it)");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}

		/// <summary>Creates the schemas that are missing, then serves one EnterpriseServer at cUri on
		/// pPort of this machine.</summary>
		public static EnterpriseServer Start(int pPort) {
			EnterpriseServer lServer = new EnterpriseServer();
			lServer.CreateSchemas();
			IDictionary lProps = new Hashtable();
			lProps["port"] = pPort;
			lProps["name"] = "cyraVel.Server.TcpChannel." + pPort;
			BinaryServerFormatterSinkProvider lServerSink = new BinaryServerFormatterSinkProvider();
			lServerSink.TypeFilterLevel = TypeFilterLevel.Full;
			ChannelServices.RegisterChannel(new TcpChannel(lProps, new BinaryClientFormatterSinkProvider(), lServerSink), false);
			RemotingServices.Marshal(lServer, cUri);
			return lServer;
		}
	}
}
