// Stand-in for the engine's (UnityEngine) NetworkPlayer: only the member the client calls.
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace UnityEngine
{
    public struct NetworkPlayer
    {
        /// <summary>
        /// The first IPv4 address of a working network interface of this machine, or the loopback
        /// address when there is none.
        /// </summary>
        public string ipAddress
        {
            get
            {
                foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (networkInterface.OperationalStatus != OperationalStatus.Up
                        || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                            return address.Address.ToString();
                    }
                }
                return IPAddress.Loopback.ToString();
            }
        }
    }
}
