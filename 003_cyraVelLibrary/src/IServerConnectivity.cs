/*
 * Connects to and disconnects from the server and reports the state. It also exposes the address
 * and the iEnterpriseRemoteServer in use.
 */
namespace cyraVel.Library
{
    public interface iServerConnectivity
    {
        iEnterpriseRemoteServer RemoteServer {get;}
        void ConnectToServer();
        void DisconnectFromServer();
        bool ServerIsConnected { get; }
        string IpAddress { get; set; }
    }
}
