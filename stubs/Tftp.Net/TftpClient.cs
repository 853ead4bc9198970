// Stand-in for the Tftp.Net library, which the package registry here does not serve: the members
// that FENMEBEX.Common.TftpHelper calls, doing a real TFTP octet-mode write (RFC 1350).
using System.Net;

namespace Tftp.Net
{
    /// <summary>
    /// A TFTP client for one server address and port.
    /// </summary>
    public class TftpClient
    {
        private readonly IPEndPoint server;

        public TftpClient(IPAddress ip, int port)
        {
            server = new IPEndPoint(ip, port);
        }

        /// <summary>
        /// Prepares the write of one file under the given name; Start on the transfer sends it.
        /// </summary>
        public TftpTransfer Upload(string filename)
        {
            return new TftpTransfer(server, filename);
        }
    }
}
