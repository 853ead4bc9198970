using System;
using System.IO;
using System.Net;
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
            // Port 69 is the standard TFTP port. A file that cannot be opened fails the send.
            Stream data;
            try
            {
                data = File.OpenRead(filePath);
            }
            catch (Exception)
            {
                resultCallBack?.Invoke(false);
                return false;
            }
            using (data)
            {
                return await Send(ip, data, progressCallback, resultCallBack, saveName, port);
            }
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
            using (var data = new MemoryStream(buf))
            {
                return await Send(ip, data, progressCallback, resultCallBack, saveName, port);
            }
        }

        /// <summary>
        /// Writes the stream to the TFTP server under saveName, reporting (sent, total) bytes as
        /// the server acknowledges them; the result goes to the callback and is returned.
        /// </summary>
        private static async Task<bool> Send(string ip, Stream data, Action<long, long> progressCallback, Action<bool> resultCallBack, string saveName, int port)
        {
            var finished = new TaskCompletionSource<bool>();
            var transfer = new TftpClient(IPAddress.Parse(ip), port).Upload(saveName);
            transfer.OnProgress += (t, progress) => progressCallback?.Invoke(progress.TransferredBytes, progress.TotalBytes);
            transfer.OnFinished += t => finished.TrySetResult(true);
            transfer.OnError += (t, error) => finished.TrySetResult(false);
            transfer.Start(data);
            bool result = await finished.Task;
            resultCallBack?.Invoke(result);
            return result;
        }
    }
}
