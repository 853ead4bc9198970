using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace FENMEBEX.Common
{
    /// <summary>
    /// 公用工具类
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The file's whole text.
        /// </summary>
        public static string ReadFile(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        /// <summary>
        /// This machine's IPv4 addresses on network interfaces that are up, loopback left out.
        /// </summary>
        public static List<string> GetLocalIpList()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a.Address))
                .Select(a => a.Address.ToString())
                .ToList();
        }

        /// <summary>
        /// The first of GetLocalIpList, or null where there is none.
        /// </summary>
        public static string GetLocalIpAddressV2()
        {
            return GetLocalIpList().FirstOrDefault();
        }

        /// <summary>
        /// Every unicast address of every interface, IPv4 and IPv6, loopback included.
        /// </summary>
        public static List<string> GetAllLocalIpList()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address.ToString())
                .ToList();
        }

    }
}
