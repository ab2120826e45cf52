using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Name lookups of the terminals' addresses.
    /// </summary>
    public static class PingIP
    {
        /// <summary>
        /// The first IPv4 address of the host name; empty when it can't be resolved.
        /// </summary>
        public static string Domain2IP(string host)
        {
            try
            {
                IPAddress ip = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return ip == null ? string.Empty : ip.ToString();
            }
            catch (SocketException)
            {
                return string.Empty;
            }
        }
    }
}
