/*
 * Reads the MAC and IPv4 address of the first network adapter that is up and not loopback, in the
 * order the OS lists adapters. Both values come from that same adapter, and each method returns an
 * empty string when no adapter qualifies.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Motor.Communal
{
    /// <summary>
    /// 本机网络信息,随加密记录上报
    /// </summary>
    public static class SystemInfo
    {
        private static NetworkInterface GetInterface()
        {
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(o => o.OperationalStatus == OperationalStatus.Up
                && o.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        /// <summary>
        /// 本机网卡MAC地址
        /// </summary>
        public static string getMacAddr_Local()
        {
            NetworkInterface adapter = GetInterface();
            // Each byte becomes two uppercase hex digits joined by dashes; for example, bytes 0A
            // 1B 2C become 0A-1B-2C.
            return adapter == null ? "" : string.Join("-", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// 本机IP地址(非回环)
        /// </summary>
        public static string GetExtranetIp()
        {
            NetworkInterface adapter = GetInterface();
            var address = adapter == null ? null : adapter.GetIPProperties().UnicastAddresses
                .FirstOrDefault(o => o.Address.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? "" : address.Address.ToString();
        }
    }
}
