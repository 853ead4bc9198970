/*
 * Exercises the FENMEBEX.Common helpers against this machine: byte buffers and their clamping, hex
 * and code conversions, CRCs, the event hub, the ${...} script functions, the hardware
 * fingerprint, zip packing, local addresses, the UDP discovery answer and enum attribute data.
 * Several tests touch process-wide state (the EventHelper instance, UDP port 50005, the
 * EnumExtensions cache), so each event test uses its own session name. File tests make unique
 * temporary paths and delete them at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FENMEBEX.Common;
using FENMEBEX.Common.Attributes;
using FENMEBEX.Common.Discovery;
using Xunit;

namespace FENMEBEX.Tests
{
    /// <summary>
    /// The helpers' jobs, and the rules they rest on.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void ByteBuffers()
        {
            // A view from offset 1 with length 3 over 1..5 holds 2,3,4; the hex form puts a space
            // after every byte.
            var data = new Data(new byte[] { 1, 2, 3, 4, 5 }, 1, 3);
            Assert.Equal("02 03 04 ", data.ToHexString());
            Assert.True(Data.IsEqual(data, new Data(new byte[] { 2, 3, 4 })));
            Assert.Equal("héllo", new Data(new Data("héllo")).ToString());

            var buffer = new MutableData();
            Assert.Equal(0, buffer.Length);
            buffer.AppendData(new byte[] { 1, 2 });
            // The source has 3 bytes, so offset 1 with count 5 is expected to append only 3,4;
            // inserting 7 at index 1 then gives 1,7,2,3,4.
            buffer.AppendData(new Data(new byte[] { 9, 3, 4 }), 1, 5);
            buffer.InsertData(1, new byte[] { 7 });
            Assert.Equal(new byte[] { 1, 7, 2, 3, 4 }, buffer.ByteArray);

            string file = Path.GetTempFileName();
            Assert.True(buffer.WriteToFile(file));
            // A second handle keeps the file open with sharing, so ReadFile is expected to read a
            // file that is held open elsewhere.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                Assert.Equal(buffer.ByteArray, Data.ReadFile(file).ByteArray);
            File.Delete(file);
        }

        [Fact]
        public void DataClampsRangesAndFindsTerms()
        {
            // Ranges are clamped to the array: offset 8 with length 5 in 10 bytes leaves 2, and
            // offset 10 leaves 0.
            Assert.Equal(2, new Data(new byte[10], 8, 5).Length);
            Assert.Equal(0, new Data(new byte[10], 10, 1).Length);
            byte[] copy;
            new Data(new byte[] { 1, 2, 3 }).Copy(out copy, 1, 9);
            Assert.Equal(new byte[] { 2, 3 }, copy);
            // The first array has one byte from offset 1, too few for length 2, so the comparison
            // is expected to be false.
            Assert.False(Data.IsEqual(new byte[] { 1, 2 }, 1, new byte[] { 2, 3 }, 0, 2));

            var line = new Data("OK 1\r\nrest");
            int at;
            // In "OK 1\r\nrest" the text from index 3 up to CRLF is "1", and at is the index where
            // the CR starts (4).
            Assert.Equal("1", line.ReadThroughTerm(3, new byte[] { 13, 10 }, out at));
            Assert.Equal(4, at);
            // A term that never occurs gives null and -1.
            Assert.Null(line.ReadThroughTerm(0, new byte[] { (byte)'#', 10 }, out at));
            Assert.Equal(-1, at);
        }

        [Fact]
        public void MutableDataInsertAndTrim()
        {
            var buffer = new MutableData();
            buffer.AppendData(new byte[] { 1, 2, 3, 4, 5, 6 });
            // Index 6 is the end of the 6 bytes; offset 1 with count 9 on 8,9,10 appends only
            // 9,10.
            buffer.InsertData(6, new Data(new byte[] { 8, 9, 10 }), 1, 9);
            buffer.InsertData(0, new byte[] { 0 }, 0, 1);
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 9, 10 }, buffer.ByteArray);
            // Trimming 2 from the start and 3 from the end of 0,1,2,3,4,5,6,9,10 leaves 2,3,4,5.
            buffer.TrimStart(2);
            buffer.TrimEnd(3);
            Assert.Equal(new byte[] { 2, 3, 4, 5 }, buffer.ByteArray);
            // Growing the length pads with zero bytes; trimming more than the length leaves an
            // empty buffer.
            buffer.SetLength(6);
            Assert.Equal(new byte[] { 2, 3, 4, 5, 0, 0 }, buffer.ByteArray);
            buffer.TrimStart(10);
            Assert.Equal(0, buffer.Length);
        }

        [Fact]
        public void HexAndCodeConversions()
        {
            // Spaces are skipped and either case is read: "0A 1bff" gives 0A,1B,FF.
            Assert.Equal(new byte[] { 0x0A, 0x1B, 0xFF }, CodeTranslate.strToHexByte("0A 1bff"));
            Assert.Equal("0A 1B ", CodeTranslate.byteToHexStr(new byte[] { 0x0A, 0x1B }));
            // The hex is read as 16-bit character codes: 0041 and 0042 give "AB".
            Assert.Equal("AB", CodeTranslate.ConvertHexToString("00410042"));
            Assert.Equal("41", CodeTranslate.ConvertCharToHex('A'));
            Assert.Equal(255, CodeTranslate.HexToDecimal("ff"));
            // -1 becomes its 32-bit two's complement in lower case.
            Assert.Equal("ffffffff", CodeTranslate.decimalToHex(-1));
            Assert.Equal("19a6", CodeTranslate.strASCiiToHex("AB"));
            Assert.Equal("0aff", new byte[] { 0x0A, 0xFF }.ToHex());
        }

        [Fact]
        public void XorCheckAndDecimalToHex()
        {
            Assert.Equal("GG", CodeTranslate.GetXOr("ABCD"));
            // Odd-length and empty inputs are checked alongside the even-length case.
            Assert.Equal("\u0003\u0003", CodeTranslate.GetXOr("ABC"));
            Assert.Equal("", CodeTranslate.GetXOr(""));
            // The hex is upper case without padding; zero and negative numbers give an empty
            // string.
            Assert.Equal("FF", CodeTranslate.ConverterDecimalToHex(255));
            Assert.Equal("1000", CodeTranslate.ConverterDecimalToHex(4096));
            Assert.Equal("", CodeTranslate.ConverterDecimalToHex(0));
            Assert.Equal("", CodeTranslate.ConverterDecimalToHex(-5));
        }

        [Fact]
        public void Crcs()
        {
            // The frame ends in the two-byte slot its CRC goes into.
            Assert.Equal("84 0a", Crc16.CalculateCrc16("01 03 00 00 00 01 00 00"));
            // The same nine check characters followed by two placeholder bytes, as hex with no
            // separators between bytes.
            Assert.Equal("37 4b", Crc16.CalculateCrc16(BitConverter.ToString(Encoding.ASCII.GetBytes("123456789??")).Replace("-", "")));
            Assert.Equal("01 b0", Crc16.CalculateCrc16("00 00 00 00"));
            Assert.Equal("980b", Crc16.GetIBMCRC16(new byte[] { 1, 6, 0, 1, 0, 3, 0, 0 }));
            // 0x31C3 is the standard XMODEM CRC check value for "123456789"; an empty input leaves
            // the initial value 0.
            Assert.Equal(new byte[] { 0x31, 0xC3 }, Crc16.GetXmodemCRC16(Encoding.ASCII.GetBytes("123456789")));
            Assert.Equal(new byte[] { 0, 0 }, Crc16.GetXmodemCRC16(new byte[0]));
        }

        /// <summary>
        /// Logs each call as "session:data:flag", so the test can compare both the order of calls
        /// and the values.
        /// </summary>
        private class Recorder : IHandle
        {
            public readonly List<string> Seen = new List<string>();

            public void Handle(string session, object data, bool isSucess)
            {
                Seen.Add(session + ":" + data + ":" + isSucess);
            }
        }

        [Fact]
        public void EventsSubscribePublishRemove()
        {
            var first = new Recorder();
            var second = new Recorder();
            // Two handlers get 1 with the default flag (true); after the first is removed only the
            // second gets 2; removing by name alone drops every handler, so 3 reaches nobody;
            // publishing to a name with no subscribers is expected not to throw.
            EventHelper.Instance.Subscibe("test-events", first);
            EventHelper.Instance.Subscibe("test-events", second);
            EventHelper.Publish("test-events", 1);
            EventHelper.Instance.RemoveSubcribe("test-events", first);
            EventHelper.Publish("test-events", 2, false);
            EventHelper.Instance.RemoveSubcribe("test-events");
            EventHelper.Publish("test-events", 3);
            EventHelper.Publish("test-nobody", 4);
            Assert.Equal(new[] { "test-events:1:True" }, first.Seen);
            Assert.Equal(new[] { "test-events:1:True", "test-events:2:False" }, second.Seen);
        }

        [Fact]
        public void EventsIgnoreDuplicateAndNullHandlers()
        {
            var handler = new Recorder();
            // Subscribing the same handler twice and a null handler is expected to yield one
            // delivery and no exception.
            EventHelper.Instance.Subscibe("test-duplicates", handler);
            EventHelper.Instance.Subscibe("test-duplicates", handler);
            EventHelper.Instance.Subscibe("test-duplicates", null);
            EventHelper.Publish("test-duplicates", "x");
            Assert.Single(handler.Seen);
        }

        [Fact]
        public void ScriptFunctionBlocks()
        {
            // The closing ${/Add} is optional, as the next line shows.
            Assert.Equal("x3y", FunctionParser.GetValueFromScript("x${Add(1,2)}${/Add}y"));
            Assert.Equal("x3y", FunctionParser.GetValueFromScript("x${Add(1,2)}y"));
            // Text between the call and its closing tag (" b") is dropped: 5 - 1.5 gives "a3.5c".
            Assert.Equal("a3.5c", FunctionParser.GetValueFromScript("a${Sub(5,1.5)} b${/Sub}c"));
            // The 1.50 operand keeps two decimals (3.50), and each of two blocks in a row is
            // evaluated on its own.
            Assert.Equal("[3.50][3.50]", FunctionParser.GetValueFromScript("[${Add(1.50,2)}${/Add}][${Add(1.50,2)}${/Add}]"));
        }

        private class Refuse : AbstractScriptFunction
        {
            public override string Execute(string[] parameters)
            {
                return "ran";
            }

            public override bool DynamicParams(string orgin, string[] oparameters, out string[] parameters)
            {
                parameters = oparameters;
                return false;
            }
        }

        [Fact]
        public void ScriptParserErrorPaths()
        {
            // A wrong argument count and non-numeric arguments both become "error"; a function
            // name the parser does not know leaves the text unchanged.
            Assert.Equal("xerrory", FunctionParser.GetValueFromScript("x${Add(1)}${/Add}y"));
            Assert.Equal("xerrory", FunctionParser.GetValueFromScript("x${Sub(a,b)}${/Sub}y"));
            Assert.Equal("no ${Mul(2,3)}${/Mul} here", FunctionParser.GetValueFromScript("no ${Mul(2,3)}${/Mul} here"));
            Assert.Equal("plain", FunctionParser.GetValueFromScript("plain"));
        }

        [Fact]
        public void MachineFingerprintComesFromThisMachine()
        {
            // The fingerprint is one 32-digit lower-case hex value, the same on every call, and it
            // is also the last entry of GetComputerAllV2V1.
            var v1 = ComputerInfo.GetComputerAllsV1();
            Assert.Single(v1);
            Assert.Matches("^[0-9a-f]{32}$", v1[0]);
            // The MD5 of an empty string: what is left when no hardware lookup answers.
            Assert.NotEqual("d41d8cd98f00b204e9800998ecf8427e", v1[0]);
            Assert.Equal(v1, ComputerInfo.GetComputerAllsV1());
            Assert.Equal(ComputerInfo.GetComputerInfo(), ComputerInfo.GetComputerInfo());
            Assert.Equal(v1[0], ComputerInfo.GetComputerAllV2V1().Last());
        }

        [Fact]
        public void ZipAndUnzipFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(root, "FENMEBEX");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.txt"), "alpha");
            File.WriteAllBytes(Path.Combine(folder, "b.bin"), new byte[] { 0, 1, 2 });
            string zip = Path.Combine(root, "out.zip");
            // The folder is named FENMEBEX; the unpacked target is expected to hold both files at
            // its top level.
            Assert.True(FolderCompression.PackageFolder(folder, zip, true));

            string target = Path.Combine(root, "unzipped");
            Assert.True(FolderCompression.UnZip(zip, target));
            Assert.Equal(new[] { "a.txt", "b.bin" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(target, "a.txt")));

            File.WriteAllText(Path.Combine(root, "bad.zip"), "not a zip");
            // A file that is not a zip archive makes UnZip return false.
            Assert.False(FolderCompression.UnZip(Path.Combine(root, "bad.zip"), target));
            Directory.Delete(root, true);
        }

        [Fact]
        public void ZipSkipsFoldersOutsideItsFilter()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "a.txt"), "alpha");
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            // The archive lies outside the packed folder; unpacking is expected to produce no
            // files.
            FolderCompression.ZipFile(root, zip);
            string target = Path.Combine(root, "unzipped");
            Assert.True(FolderCompression.UnZip(zip, target));
            Assert.False(Directory.Exists(target) && Directory.GetFiles(target).Length > 0);
            Directory.Delete(root, true);
            File.Delete(zip);
        }

        [Fact]
        public void LocalAddressesAndReadFile()
        {
            // GetLocalIpList gives only non-loopback IPv4 addresses, GetLocalIpAddressV2 its first
            // one or null, and GetAllLocalIpList a superset that includes 127.0.0.1.
            var addresses = Utils.GetLocalIpList();
            Assert.All(addresses, a => Assert.Equal(AddressFamily.InterNetwork, IPAddress.Parse(a).AddressFamily));
            Assert.DoesNotContain(addresses, a => IPAddress.IsLoopback(IPAddress.Parse(a)));
            Assert.Equal(addresses.FirstOrDefault(), Utils.GetLocalIpAddressV2());
            var all = Utils.GetAllLocalIpList();
            Assert.Contains("127.0.0.1", all);
            Assert.Subset(new HashSet<string>(all), new HashSet<string>(addresses));

            string file = Path.GetTempFileName();
            File.WriteAllText(file, "line 1\nline 2");
            Assert.Equal("line 1\nline 2", Utils.ReadFile(file));
            File.Delete(file);
        }

        [Fact]
        public void DiscoveryAnswersWithThisMachinesAddress()
        {
            // The second Init is expected not to fail even though the first may already hold the
            // port.
            DiscoveryAnswer.Init();
            DiscoveryAnswer.Init();
            using (var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                client.Client.ReceiveTimeout = 5000;
                byte[] request = Encoding.UTF8.GetBytes("discover");
                var deadline = DateTime.UtcNow.AddSeconds(5);
                IPEndPoint from = null;
                byte[] answer = null;
                // The answering thread may still be binding its port on the first tries.
                while (answer == null && DateTime.UtcNow < deadline)
                {
                    client.Send(request, request.Length, new IPEndPoint(IPAddress.Loopback, 50005));
                    // Waits 0.5 s (500000 µs) for each reply before sending the request again.
                    if (client.Client.Poll(500000, SelectMode.SelectRead))
                        answer = client.Receive(ref from);
                }
                // The answer is expected to be this machine's address, or empty where it has none.
                Assert.Equal(Utils.GetLocalIpAddressV2() ?? "", Encoding.UTF8.GetString(answer));
            }
        }

        private enum Channel
        {
            [AttachBinderData("Video input")]
            Video,
            [AttachBinderData("Audio", "A", 2)]
            Audio,
            Data
        }

        [Fact]
        public void EnumBinderData()
        {
            Assert.Equal("Video input", Channel.Video.GetAttachBinderData());
            Assert.Equal("Audio", Channel.Audio.GetAttachBinderData());
            Assert.Null(Channel.Data.GetAttachBinderData());
            // The cache key is the enum's full type name, a dot and the member name; overwriting
            // the entry changes what GetAttachBinderData returns, so it reads the cache first.
            string key = typeof(Channel).FullName + ".Video";
            Assert.Equal("Video input", EnumExtensions.dicBinderData[key]);
            EnumExtensions.dicBinderData[key] = "cached";
            Assert.Equal("cached", Channel.Video.GetAttachBinderData());
        }
    }
}
