/*
 * Integration tests that drive BlueriverApiClient against a StandInServer over a loopback
 * connection. ApiServerFixture starts one server for the test class and stops it after the last
 * test. Each test gets a new client, opened in the constructor and closed in Dispose, so no
 * connection carries over between tests. Most tests build commands, send them with CallApi and
 * require every reply to report success. The rest check connection handling and how error replies
 * and lost replies surface as typed exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using ApiServer;
using PELVEVEX;
using Xunit;

namespace FENMEBEX.Tests
{
    /// <summary>
    /// Starts the API server stand-in on a free loopback port for one test class.
    /// </summary>
    public sealed class ApiServerFixture : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and Start returns the port actually bound,
        /// which is kept in Port.
        /// </summary>
        public readonly StandInServer Server = new StandInServer(0);
        public readonly int Port;

        public ApiServerFixture()
        {
            Port = Server.Start();
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    /// <summary>
    /// Each job of the API client, through BlueriverApiClient on a loopback connection.
    /// </summary>
    public class PelvevexApiTests : IClassFixture<ApiServerFixture>, IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test has its own client while
        /// sharing the fixture's server.
        /// </summary>
        private readonly BlueriverApiClient client = new BlueriverApiClient();

        public PelvevexApiTests(ApiServerFixture fixture)
        {
            client.Open(IPAddress.Loopback, fixture.Port);
        }

        public void Dispose()
        {
            client.Close();
        }

        private Class_Device_Pelvevex Device(string id)
        {
            // Single requires exactly one device back for the id, so an unknown or repeated id
            // fails here.
            return new Class_Device_Pelvevex(client.GetDevice(id).CallApi().Result.Devices.Single());
        }

        /// <summary>
        /// Sends the commands in order and stops at the first failure. The command text goes into
        /// the assertion message so the failing command can be identified, and each success must
        /// also carry a positive request id.
        /// </summary>
        private static void AllSucceed(params BlueriverApiClient.CommandWrapper[] commands)
        {
            foreach (var command in commands)
            {
                var reply = command.CallApi();
                Assert.True(reply.StatusIsSuccess, command.ToString());
                Assert.True(reply.Request_id > 0, command.ToString());
            }
        }

        [Fact]
        public void OpenAndCloseConnection()
        {
            Assert.True(client.Connected);
            // After Close, Connected is false and any call raises BlueriverException.
            client.Close();
            Assert.False(client.Connected);
            Assert.Throws<BlueriverException>(() => client.GetList("all").CallApi());

            // Binding to port 0 and stopping at once gives a port with nothing listening, so Open
            // has to fail to connect.
            var unused = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            unused.Start();
            int closedPort = ((IPEndPoint)unused.LocalEndpoint).Port;
            unused.Stop();
            // Assert.Throws matches the exact type, so the failed Open must throw Exception
            // itself, not a subclass, and must leave Connected false.
            Assert.Throws<Exception>(() => client.Open(IPAddress.Loopback, closedPort));
            Assert.False(client.Connected);
        }

        [Fact]
        public void LostReplyRaisesIOError()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Both rounds reuse one listener and one client, which shows the client can be
            // reopened after a failed call and a Close.
            var lost = new BlueriverApiClient();
            // The peer reads the command, then either hangs up or stays silent past the five
            // second read timeout until the client closes.
            foreach (bool silent in new[] { false, true })
            {
                var peer = Task.Run(() =>
                {
                    using (var socket = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(socket.GetStream());
                        reader.ReadLine();
                        if (silent)
                            reader.ReadLine();
                    }
                });
                // The accept waits on the peer task, so Open can connect from this thread.
                lost.Open(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                Assert.Throws<BlueriverIOErrorException>(() => lost.GetList("all").CallApi());
                lost.Close();
                // Joins the peer before the next round, so only one accept is pending at a time.
                peer.Wait();
            }
            listener.Stop();
        }

        [Fact]
        public void ReadsDevicesWithIdentityNodesAddressAndSettings()
        {
            var devices = client.GetDevice("all").CallApi().Result.Devices;
            // The test depends on the server listing two transmitters and then two receivers, in
            // this order.
            Assert.Equal(new[] { "tx1", "tx2", "rx1", "rx2" }, devices.Select(d => d.Device_id));

            var tx = devices[0];
            Assert.Equal(BlueriverApi.DeviceEngineEnum.BLUERIVER_NT, tx.Identity.device_engine_casted);
            Assert.Equal("3.3.0", tx.Identity.firmware_version);
            var decoder = tx.GetHdmiDecoderNode(0);
            Assert.Equal("tx1", decoder.Device_Id);
            Assert.Equal("1920x1080x60p", decoder.Status.Video.resolution_info_string());
            Assert.Equal("2.2", decoder.Status.Hdcp_version);
            Assert.Equal("ENABLE", decoder.configuration.Hdcp_support_enable);
            Assert.Equal("02:00:00:00:00:11", tx.GetNetworkInterfaceNode(0).Status.Mac_address);

            // tx1 is a transmitter only and has no HDMI encoder resolution. rx1's resolution comes
            // from its HDMI encoder node as 3840 by 2160 at 30.
            var txDevice = new Class_Device_Pelvevex(tx);
            Assert.True(txDevice.is_tx && !txDevice.is_rx && txDevice.is_Device_Pelvevex);
            Assert.Equal("192.0.2.11", txDevice.IPAddressString);
            Assert.Null(txDevice.HdmiEncoderResolution);
            var rx = Device("rx1");
            Assert.Equal("rx1", rx.DisplayName);
            Assert.Equal(new[] { 3840, 2160, 30 }, new[] { rx.HdmiEncoderResolution.Width, rx.HdmiEncoderResolution.Height, rx.HdmiEncoderResolution.Fps });

            // Settings come back as a flat map keyed by dotted names such as
            // configuration.device_name.
            Assert.Equal("rx2", client.GetSettings("rx2").CallApi().Issue1504DeviceSettings["configuration.device_name"]);
            Assert.True(client.GetIdentity("rx2").CallApi().Result.Devices.Single().Identity.is_receiver);
            // A device fetched through GetList carries no network address, so IPAddress is null.
            Assert.Null(new Class_Device_Pelvevex(client.GetList("rx2").CallApi().Result.Devices.Single()).IPAddress);
            Assert.Equal("00FFFFFFFFFFFF00", client.GetEdid("tx2").CallApi().Result.Devices.Single().GetHdmiDecoderNode(0).configuration.Edid);
        }

        [Fact]
        public void RoutesStreams()
        {
            Class_Device_Pelvevex tx = Device("tx1"), rx = Device("rx1");
            var wall = new VideoWallParam { Width = 1920, Height = 1080, Fps = 60 };
            // Every routing, start, stop and leave command is sent once, and AllSucceed checks the
            // replies one at a time.
            AllSucceed(client.JoinVideo(tx, rx), client.JoinVideo(tx, 0, rx, 0), client.JoinHdmiAudio(tx, rx),
                       client.JoinAnalogAudio(tx, rx), client.JoinI2sAudio(tx, rx),
                       client.JoinVideoFastSwitch(tx, rx), client.JoinVideoFastSwitch(tx, rx, 1280, 720, 50),
                       client.JoinVideoWall(tx, rx, wall),
                       client.SwitchRs232ToDevice("tx1", "rx1"), client.SwitchRs232ToIP("tx1", IPAddress.Loopback),
                       client.SwitchInfraredToDevice("tx1", "rx1"), client.SwitchInfraredToIP("tx1", IPAddress.Loopback),
                       client.StartHdmiVideo("tx1", 0), client.StartHdmiAudio("tx1"), client.StartAnalogAudio("tx1"),
                       client.StartI2sAudio("tx1"), client.StopHdmiVideo("rx1", 0, true), client.StopHdmiAudio("rx1", false),
                       client.StopAnalogAudio("rx1", false), client.StopI2sAudio("rx1", true), client.StopRs232("rx1"),
                       client.StopInfrared("rx1"), client.LeaveHdmiVideo("rx1", 0), client.LeaveHdmiAudio("rx1"),
                       client.LeaveAnalogAudio("rx1"), client.LeaveI2sAudio("rx1"));
        }

        [Fact]
        public void SetsVideoModesAndScaler()
        {
            var rx = Device("rx2");
            AllSucceed(client.SetVideoGenlock(rx), client.SetVideoFastSwitch(rx), client.SetVideoFastSwitch(rx, 30),
                       client.SetVideoFastSwitch(rx, 1280, 720, 60), client.SetVideoFastSwitchStretch(rx, 1280, 720, 60),
                       client.SetVideoFastSwitchCrop(rx, 1280, 720, 60), client.SetVideoMultiview(rx, 30),
                       client.SetVideoGenlockScaling(rx, 1920, 1080, 60),
                       client.SetVideoWall(rx, new VideoWallParam { isWallFastSwitch = true, Width = 3840, Height = 2160, Fps = 30 }),
                       client.SetScaler("rx2", 1280, 720));
        }

        [Fact]
        public void BuildsLayouts()
        {
            // The steps run in build order: create, add the surface and windows, describe, use for
            // multiview, list, then delete. Each later step finds the layout the earlier ones
            // made.
            AllSucceed(client.LayoutCreate("quad", 3840, 2160), client.LayoutSurface("quad", 0, 0, 0, 1920, 1080),
                       client.LayoutWindowVideo("quad", 1, 0, 0, 960, 540, 0), client.LayoutWindowVideo("quad", 2, 960, 0, 960, 540, 0, 10, 20),
                       client.LayoutWindowBlack("quad", 3, 0, 540, 960, 540), client.LayoutDescribe("quad"),
                       client.SetMultiview("rx1", "quad", 30), client.ListLayout(), client.LayoutDelete("quad"));
        }

        [Fact]
        public void ConfiguresAndControlsDevices()
        {
            // Reading these values back through GetSettings confirms which property names the set
            // commands write to.
            AllSucceed(client.SetDeviceName("tx2", "Stage"), client.SetProperty("tx2", "configuration.location", "Hall A"));
            var settings = client.GetSettings("tx2").CallApi().Issue1504DeviceSettings;
            Assert.Equal("Stage", settings["configuration.device_name"]);
            Assert.Equal("Hall A", settings["configuration.location"]);

            AllSucceed(client.SetIpMode("tx2", "MANUAL", "192.0.2.50", "255.255.255.0", "192.0.2.1"),
                       client.SetEdid("tx2", "00FFFFFFFFFFFF00"), client.SendRs232("tx2", "PWR ON"),
                       client.SendInfrared("tx2", "0000 006D"), client.Reboot("tx2"), client.Update("tx2", "fw.bin"),
                       client.TestMemory("tx2"), client.ListFirmware(), client.ModeSplitHdmiAudio(true),
                       client.RequireBlueriverApi(), client.RequireMultiview());
            // The request id returned here is expected to be the last one recorded in the event
            // log.
            int requestId = client.Request(1).CallApi().Request_Id_Casted;

            // Event(0) reads the log from its start, and it must hold a SETTINGS_CHANGED event for
            // tx2 from the set commands above.
            var events = client.Event(0).CallApi().Result.Events;
            Assert.Equal(requestId, events.Last().request_id);
            Assert.Contains(events, e => e.EventType == BlueriverJsonEvent.TypeEnum.SETTINGS_CHANGED && e.device_id == "tx2");
            // Starting at events.Count - 1 is expected to return just the final event, so the
            // argument acts as a starting position in the same log.
            Assert.Equal(new[] { events.Last().event_id }, client.Event(events.Count - 1).CallApi().Result.Events.Select(e => e.event_id));
        }

        [Fact]
        public void ErrorReplyRaisesTypedException()
        {
            // An unknown device comes back as ILLEGAL_ARGUMENT, and the exception message names
            // the device.
            var e = Assert.Throws<BlueriverIllegalArgumentException>(() => client.Reboot("nosuchdevice").CallApi());
            Assert.Contains("nosuchdevice", e.Message);
            Assert.Throws<BlueriverIllegalArgumentException>(() => client.JoinVideo(Device("tx1"), new Class_Device_Pelvevex(new BlueriverJsonDevice { Device_id = "gone" })).CallApi());
            // Wrap sends raw text, so an unknown verb reaches the server and comes back as
            // INVALID_COMMAND.
            Assert.Throws<BlueriverInvalidCommandException>(() => client.Wrap("frobnicate tx1").CallApi());
            // Requiring 2.11.0, one minor version above the 2.10.0 that RequireBlueriverApi sends,
            // must fail with a version error.
            Assert.Throws<BlueriverVersionException>(() => client.Require("blueriver_api", ModuleVersion.Parse("2.11.0")).CallApi());
        }
    }
}
