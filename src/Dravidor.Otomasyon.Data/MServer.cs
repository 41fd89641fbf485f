using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Dravidor.Otomasyon.Data
{
    /// <summary>
    /// Reachability checks the hub loops and the SignalR settings screen make before they connect.
    /// </summary>
    public class MServer
    {
        /// <summary>
        /// Whether this machine has a working network connection.
        /// </summary>
        public static bool IsConnectionInfo()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Whether the internet can be reached: a TCP connection to www.google.com on port 80 is tried
        /// for two seconds.
        /// </summary>
        public static bool IsConnectGoogle()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync("www.google.com", 80).Wait(2000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
