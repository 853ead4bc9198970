// Part of the Tftp.Net stand-in (see TftpClient.cs).
namespace Tftp.Net
{
    /// <summary>
    /// Bytes acknowledged so far, out of the total (-1 where the stream cannot tell its length).
    /// </summary>
    public class TftpTransferProgress
    {
        public TftpTransferProgress(long transferredBytes, long totalBytes)
        {
            TransferredBytes = transferredBytes;
            TotalBytes = totalBytes;
        }

        public long TransferredBytes { get; private set; }

        public long TotalBytes { get; private set; }
    }
}
