using System.Net;
using System.Net.Sockets;

namespace FidelioRemote
{
    public static class NetworkHelper
    {
        /// <summary>
        /// The first IPv4 address that the host name resolves to, or null when it resolves to none.
        /// </summary>
        public static IPAddress FindLocalIP(string host)
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(host))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address;
                }
            }
            catch (SocketException)
            {
            }
            return null;
        }
    }
}
