using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace FENMEBEX.Common
{
    /// <summary>
    /// 公用工具类
    /// </summary>
    public static class Utils
    {
        public static string ReadFile(string fileName)
        {
            return null;
        }

        public static List<string> GetLocalIpList()
        {
            return null;
        }

        public static string GetLocalIpAddressV2()
        {
            return null;
        }

        public static List<string> GetAllLocalIpList()
        {
            return null;
        }

    }
}
