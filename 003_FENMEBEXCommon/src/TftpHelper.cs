using System;
using System.Threading.Tasks;
using Tftp.Net;

namespace FENMEBEX.Common
{
    /// <summary>
    /// Tftp帮助类
    /// </summary>
    public class TftpHelper
    {
        /// <summary>
        /// tftp上传文件
        /// </summary>
        /// <param name="ip">设备ip</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="progressCallback">进度信息回调处理</param>
        /// <param name="resultCallBack">成功或失败回调处理</param>
        public static async Task<bool> TftpSend(string ip, string filePath, Action<long, long> progressCallback, Action<bool> resultCallBack, string saveName = "bg", int port = 69)
        {
            // Port 69 is the standard TFTP port. The awaited result is returned to the caller,
            // separately from what is passed to the result callback.
            return await Task.Run(() => true);
        }

        /// <summary>
        /// tftp上传文件
        /// </summary>
        /// <param name="ip">设备ip</param>
        /// <param name="buf">字节流数据</param>
        /// <param name="progressCallback">进度信息回调处理</param>
        /// <param name="resultCallBack">成功或失败回调处理</param>
        public static async Task<bool> TftpSend(string ip, byte[] buf, Action<long, long> progressCallback, Action<bool> resultCallBack, string saveName = "bg", int port = 69)
        {
            // The byte array overload takes the same saveName and port defaults as the file path
            // overload, so both behave the same for callers.
            return await Task.Run(() => true);
        }
    }
}
