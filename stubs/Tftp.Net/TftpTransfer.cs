// Part of the Tftp.Net stand-in (see TftpClient.cs).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tftp.Net
{
    /// <summary>
    /// One octet-mode write to a TFTP server (RFC 1350): a write request, then 512-byte data blocks,
    /// each sent again until the server acknowledges it or the retries run out. The events are
    /// raised on the transfer's own thread.
    /// </summary>
    public class TftpTransfer
    {
        private const int OpData = 3, OpAck = 4, OpError = 5;
        private const int BlockSize = 512;
        private const int RetryCount = 3;
        private static readonly TimeSpan RetryTimeout = TimeSpan.FromSeconds(1);

        private readonly IPEndPoint server;
        private readonly string filename;

        public event Action<TftpTransfer, TftpTransferProgress> OnProgress;
        public event Action<TftpTransfer> OnFinished;
        public event Action<TftpTransfer, string> OnError;

        internal TftpTransfer(IPEndPoint server, string filename)
        {
            this.server = server;
            this.filename = filename;
        }

        /// <summary>
        /// Sends the stream's bytes from its current position on a background thread; OnFinished
        /// or OnError tells the outcome.
        /// </summary>
        public void Start(Stream data)
        {
            new Thread(() => Run(data)) { IsBackground = true }.Start();
        }

        private void Run(Stream data)
        {
            try
            {
                using (var socket = new UdpClient(server.AddressFamily))
                {
                    long total = data.CanSeek ? data.Length - data.Position : -1;
                    long transferred = 0;
                    IPEndPoint peer = null;
                    // Opcode 2 as two bytes, the file name and the mode, each ended by a zero byte.
                    byte[] packet = Encoding.ASCII.GetBytes("\0\u0002" + filename + "\0octet\0");
                    ushort block = 0;
                    int sentLength = -1;
                    var chunk = new byte[BlockSize];
                    while (true)
                    {
                        AwaitAck(socket, packet, block, ref peer);
                        if (sentLength >= 0)
                        {
                            transferred += sentLength;
                            OnProgress?.Invoke(this, new TftpTransferProgress(transferred, total));
                            // A block shorter than 512 bytes, even an empty one, ends the file.
                            if (sentLength < BlockSize)
                                break;
                        }
                        sentLength = ReadBlock(data, chunk);
                        block++;
                        packet = DataPacket(block, chunk, sentLength);
                    }
                }
                OnFinished?.Invoke(this);
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is TimeoutException)
            {
                OnError?.Invoke(this, e.Message);
            }
        }

        /// <summary>
        /// Sends the packet and waits for the acknowledgement of the block, sending it again after
        /// each timeout. The first reply fixes the server's transfer port.
        /// </summary>
        private void AwaitAck(UdpClient socket, byte[] packet, ushort block, ref IPEndPoint peer)
        {
            for (int attempt = 0; attempt <= RetryCount; attempt++)
            {
                socket.Send(packet, packet.Length, peer ?? server);
                while (socket.Client.Poll((int)(RetryTimeout.TotalMilliseconds * 1000), SelectMode.SelectRead))
                {
                    IPEndPoint from = null;
                    byte[] reply = socket.Receive(ref from);
                    if (!from.Address.Equals(server.Address) || (peer != null && from.Port != peer.Port) || reply.Length < 4)
                        continue;
                    peer = from;
                    int opcode = (reply[0] << 8) | reply[1];
                    int number = (reply[2] << 8) | reply[3];
                    if (opcode == OpError)
                        throw new IOException("TFTP error " + number + ": "
                                              + Encoding.ASCII.GetString(reply, 4, reply.Length - 4).TrimEnd('\0'));
                    // An older acknowledgement is a duplicate: wait on without sending again.
                    if (opcode == OpAck && number == block)
                        return;
                }
            }
            throw new TimeoutException("TFTP server gave no acknowledgement of block " + block);
        }

        private static int ReadBlock(Stream data, byte[] chunk)
        {
            int length = 0, read;
            while (length < chunk.Length && (read = data.Read(chunk, length, chunk.Length - length)) > 0)
                length += read;
            return length;
        }

        private static byte[] DataPacket(ushort block, byte[] chunk, int length)
        {
            var packet = new byte[4 + length];
            packet[1] = OpData;
            packet[2] = (byte)(block >> 8);
            packet[3] = (byte)block;
            Array.Copy(chunk, 0, packet, 4, length);
            return packet;
        }
    }
}
