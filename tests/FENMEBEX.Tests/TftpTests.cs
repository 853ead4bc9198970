/*
 * Starts tftpd-hpa on a free loopback UDP port over a temporary folder and checks
 * TftpHelper.TftpSend uploads from byte arrays and file paths against it. xUnit shares one fixture
 * across the test class, while each test gets a fresh instance with its own progress and result
 * lists. Disposing the fixture stops the server and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FENMEBEX.Common;
using Xunit;

namespace FENMEBEX.Tests
{
    /// <summary>
    /// Runs Debian's tftpd-hpa on a free loopback port, writing into a temporary folder.
    /// </summary>
    public sealed class TftpServerFixture : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits with no hyphens, so each fixture gets its own
        /// folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly int Port = FreeUdpPort();
        private readonly Process server;

        public TftpServerFixture()
        {
            Directory.CreateDirectory(Folder);
            // Opens the folder to every user so the server can create uploaded files in it;
            // WaitForExit applies the change before the server starts.
            Process.Start("chmod", "777 " + Folder).WaitForExit();
            // --secure makes the folder the server's root, so upload names are relative to it;
            // --create allows new files; --foreground keeps this process the one that Kill stops.
            server = Process.Start(new ProcessStartInfo("/usr/sbin/in.tftpd",
                "--foreground --listen --create --secure --address 127.0.0.1:" + Port + " " + Folder) { UseShellExecute = false });
            // Ready once a read request for a missing file draws any answer.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Read request: opcode 1, file name, then mode "octet", each ending in a zero
                // byte.
                byte[] request = Encoding.ASCII.GetBytes("\0\u0001probe\0octet\0");
                // Up to 50 tries, each waiting up to 100 ms, so about five seconds; the loop ends
                // once any reply, including an error packet, is waiting.
                for (int i = 0; i < 50 && probe.Available == 0; i++)
                {
                    probe.Send(request, request.Length, new IPEndPoint(IPAddress.Loopback, Port));
                    probe.Client.Poll(100000, SelectMode.SelectRead);
                }
            }
        }

        public static int FreeUdpPort()
        {
            // Binding to port 0 lets the system pick a free port, which is released when the
            // client is disposed.
            using (var socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)socket.Client.LocalEndPoint).Port;
        }

        public void Dispose()
        {
            // Stops the server before the folder is removed beneath it.
            server.Kill();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// TftpHelper's uploads against a real TFTP server.
    /// </summary>
    public class TftpTests : IClassFixture<TftpServerFixture>
    {
        private readonly TftpServerFixture server;
        private readonly List<long[]> progress = new List<long[]>();
        private readonly List<bool> results = new List<bool>();

        public TftpTests(TftpServerFixture server)
        {
            this.server = server;
        }

        private void Progress(long sent, long total)
        {
            progress.Add(new[] { sent, total });
        }

        private static byte[] Bytes(int count)
        {
            // Byte i is i*7 truncated to a byte, e.g. i=40 gives 280, stored as 24, so misplaced
            // blocks change the content.
            return Enumerable.Range(0, count).Select(i => (byte)(i * 7)).ToArray();
        }

        [Fact]
        public void UploadsBytesInBlocks()
        {
            byte[] data = Bytes(1300);
            Assert.True(TftpHelper.TftpSend("127.0.0.1", data, Progress, results.Add, "upload.bin", server.Port).Result);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(server.Folder, "upload.bin")));
            // Progress is cumulative: two 512-byte blocks, then a 276-byte block reaching 1300.
            Assert.Equal(new long[] { 512, 1024, 1300 }, progress.Select(p => p[0]));
            Assert.All(progress, p => Assert.Equal(1300, p[1]));
            Assert.Equal(new[] { true }, results);
        }

        [Fact]
        public void UploadsFileEndingOnBlockBoundary()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, Bytes(1024));
            Assert.True(TftpHelper.TftpSend("127.0.0.1", file, Progress, results.Add, "exact.bin", server.Port).Result);
            Assert.Equal(Bytes(1024), File.ReadAllBytes(Path.Combine(server.Folder, "exact.bin")));
            // Two full blocks, then an empty one that ends the file.
            Assert.Equal(new long[] { 512, 1024, 1024 }, progress.Select(p => p[0]));
            // An empty array still succeeds, and null callbacks are accepted.
            Assert.True(TftpHelper.TftpSend("127.0.0.1", new byte[0], null, null, "empty.bin", server.Port).Result);
            Assert.Empty(File.ReadAllBytes(Path.Combine(server.Folder, "empty.bin")));
            File.Delete(file);
        }

        [Fact]
        public void FailsWhenServerRefusesOrIsAbsentOrFileIsMissing()
        {
            // The server answers a write into a folder it does not have with an error packet.
            Assert.False(TftpHelper.TftpSend("127.0.0.1", Bytes(10), Progress, results.Add, "no-such-folder/x.bin", server.Port).Result);

            // A newly freed port has no listener, so nothing answers.
            Assert.False(TftpHelper.TftpSend("127.0.0.1", Bytes(10), Progress, results.Add, "bg", TftpServerFixture.FreeUdpPort()).Result);
            // A missing source file fails before any block is sent, which keeps progress empty.
            Assert.False(TftpHelper.TftpSend("127.0.0.1", "/no/such/file", Progress, results.Add, "bg", server.Port).Result);
            Assert.Empty(progress);
            // Each failed call reports false once.
            Assert.Equal(new[] { false, false, false }, results);
        }
    }
}
