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
        /// Whether the internet can be reached: a TCP connection to the host:port named by the
        /// DRAVIDOR_INTERNET_HOST setting is tried for two seconds; with no host set, it can't.
        /// </summary>
        public static bool IsConnectGoogle()
        {
            string adres = Environment.GetEnvironmentVariable("DRAVIDOR_INTERNET_HOST");
            if (string.IsNullOrEmpty(adres) || adres.IndexOf(':') < 0)
                return false;
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    int i = adres.LastIndexOf(':');
                    return client.ConnectAsync(adres.Substring(0, i), int.Parse(adres.Substring(i + 1))).Wait(2000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
