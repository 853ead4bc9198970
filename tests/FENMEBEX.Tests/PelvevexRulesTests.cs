/*
 * Unit tests for BlueriverApiClient and its JSON types that need no connection. Commands are only
 * built and turned into text with ToString, error reasons are mapped to exception classes, and
 * reply, device and node JSON is read through BlueriverApiConnection.getJsonDeserializer. Two
 * shared devices feed the command tests: Tx has only an id, and Rx has an HDMI encoder node whose
 * video status supplies the default size and frame rate.
 */
using System;
using System.Net;
using PELVEVEX;
using Xunit;

namespace FENMEBEX.Tests
{
    /// <summary>
    /// The rules the API client's jobs rest on: command text, error mapping, JSON parsing.
    /// </summary>
    public class PelvevexRulesTests
    {
        /// <summary>
        /// The client is never opened, because building a command and calling ToString need no
        /// connection.
        /// </summary>
        private readonly BlueriverApiClient client = new BlueriverApiClient();

        private static Class_Device_Pelvevex Parse(string deviceJson)
        {
            // Uses the connection's own deserializer, so node subtypes and parent links are set up
            // the same way as for replies read off the wire.
            return new Class_Device_Pelvevex(BlueriverApiConnection.getJsonDeserializer().Deserialize<BlueriverJsonDevice>(deviceJson));
        }

        private static readonly Class_Device_Pelvevex Tx = Parse("{\"device_id\":\"tx\"}");
        /// <summary>
        /// Rx's encoder reports 1280 by 720 at 50, and the commands use these when the caller gives
        /// no size or frame rate.
        /// </summary>
        private static readonly Class_Device_Pelvevex Rx = Parse("{\"device_id\":\"rx\",\"nodes\":[{\"type\":\"HDMI_ENCODER\",\"index\":0,"
            + "\"status\":{\"video\":{\"width\":1280,\"height\":720,\"frames_per_second\":50}}}]}");

        [Fact]
        public void StreamTriplesAndOptionalParts()
        {
            // Each endpoint is written as device:TYPE:index. The index defaults to 0 where it is
            // omitted, and the given 1 in the RS232 switch applies to both ends.
            Assert.Equal("join tx:HDMI:1 rx:HDMI:2", client.JoinVideo(Tx, 1, Rx, 2).ToString());
            Assert.Equal("join tx:I2S_AUDIO:0 rx:I2S_AUDIO:0", client.JoinI2sAudio(Tx, Rx).ToString());
            Assert.Equal("switch tx:RS232:1 rx:RS232:1", client.SwitchRs232ToDevice("tx", "rx", 1).ToString());
            Assert.Equal("switch tx:INFRARED:0 10.0.0.9", client.SwitchInfraredToIP("tx", IPAddress.Parse("10.0.0.9")).ToString());
            // A null address leaves the target out, so only the source endpoint is written.
            Assert.Equal("switch tx:INFRARED:0", client.SwitchInfraredToIP("tx", null).ToString());
            // The flag on stop adds the word free when it is true and nothing when it is false.
            Assert.Equal("stop rx:HDMI:0 free", client.StopHdmiVideo("rx", 0, true).ToString());
            Assert.Equal("stop rx:HDMI_AUDIO:0", client.StopHdmiAudio("rx", false).ToString());
            Assert.Equal("stop rx:RS232:0", client.StopRs232("rx").ToString());
            Assert.Equal("layout L window 1 position 0 0 size 960 540 black", client.LayoutWindowBlack("L", 1, 0, 0, 960, 540).ToString());
            // A video window given no offsets is written with offset 0 0 after its target.
            Assert.Equal("layout L window 2 position 5 6 size 7 8 target 0 offset 0 0", client.LayoutWindowVideo("L", 2, 5, 6, 7, 8, 0).ToString());
            Assert.Equal("mode split_hdmi_audio off", client.ModeSplitHdmiAudio(false).ToString());
            Assert.Equal("require blueriver_api 2.10.0", client.RequireBlueriverApi().ToString());
            Assert.Equal("set tx property configuration.device_name Lobby", client.SetDeviceName("tx", "Lobby").ToString());
        }

        [Fact]
        public void VideoModeArguments()
        {
            // With no size or fps given, fastswitch takes them from the receiver's encoder: 1280
            // 720 at 50. SetVideoFastSwitch(Rx, 24) keeps that size and replaces only the frame
            // rate.
            Assert.Equal("join tx:HDMI:0 rx:HDMI:0 fastswitch size 1280 720 fps 50", client.JoinVideoFastSwitch(Tx, Rx).ToString());
            Assert.Equal("set rx video fastswitch size 1280 720 fps 24", client.SetVideoFastSwitch(Rx, 24).ToString());
            Assert.Equal("set rx video fastswitch crop size 1 2 fps 3", client.SetVideoFastSwitchCrop(Rx, 1, 2, 3).ToString());
            Assert.Equal("set rx video genlock_scaling size 1 2 fps 3", client.SetVideoGenlockScaling(Rx, 1, 2, 3).ToString());
            Assert.Equal("set rx video multiview fps 30", client.SetVideoMultiview(Rx, 30).ToString());
            var wall = new VideoWallParam
            {
                Width = 1, Height = 2, Fps = 3, HorizontalOffset = 4, VerticalOffset = 5, KeepWidth = 6, KeepHeight = 7,
                ViewportHorOffset = 8, ViewportVerOffset = 9, ViewportWidth = 10, ViewportHeight = 11
            };
            // The wall arguments follow a fixed order: size, fps, offset, keep, then the four
            // viewport values.
            Assert.Equal("join tx:HDMI:0 rx:HDMI:0 wall size 1 2 fps 3 offset 4 5 keep 6 7 viewport 8 9 10 11",
                         client.JoinVideoWall(Tx, Rx, wall).ToString());
            wall.isWallFastSwitch = true;
            // isWallFastSwitch changes the mode word to wall_fs. Only the start of the text is
            // checked, not the arguments after it.
            Assert.StartsWith("set rx video wall_fs size 1 2 fps 3 ", client.SetVideoWall(Rx, wall).ToString());
        }

        [Fact]
        public void SetIpModeAddsAddressesOnlyForManual()
        {
            Assert.Equal("set d ip mode MANUAL address 1.1.1.1 mask m gateway g", client.SetIpMode("d", "MANUAL", "1.1.1.1", "m", "g").ToString());
            Assert.Equal("set d ip mode DHCP", client.SetIpMode("d", "DHCP", "", "", "").ToString());
            // The mode is compared case-sensitively: only "MANUAL" adds address, mask and gateway,
            // so "manual" is sent without them.
            Assert.Equal("set d ip mode manual", client.SetIpMode("d", "manual", "a", "m", "g").ToString());
        }

        [Fact]
        public void WrapKeepsOneCommandOnOneLine()
        {
            // Each CR and each LF becomes one space, so the CRLF pair leaves two spaces between A
            // and B.
            Assert.Equal("send d rs232 A  B C", client.SendRs232("d", "A\r\nB\nC").ToString());
            // A null command text stays null rather than becoming an empty string.
            Assert.Null(client.Wrap(null).ToString());
        }

        /// <summary>
        /// Each upper-case reason maps to its own exception class. A lower-case, unknown or null
        /// reason falls back to the base BlueriverException.
        /// </summary>
        [Theory]
        [InlineData("ILLEGAL_ARGUMENT", typeof(BlueriverIllegalArgumentException))]
        [InlineData("INVALID_COMMAND", typeof(BlueriverInvalidCommandException))]
        [InlineData("INVALID_STATE", typeof(BlueriverInvalidStateException))]
        [InlineData("IO_ERROR", typeof(BlueriverIOErrorException))]
        [InlineData("VERSION", typeof(BlueriverVersionException))]
        [InlineData("UNSUPPORTED_FEATURE", typeof(BlueriverUnsupportedFeatureException))]
        [InlineData("io_error", typeof(BlueriverException))]
        [InlineData("SOMETHING_NEW", typeof(BlueriverException))]
        [InlineData(null, typeof(BlueriverException))]
        public void ErrorReasonPicksExceptionClass(string reason, Type expected)
        {
            var error = new BlueriverJsonError { Reason = reason, Message = "m" };
            // The non-generic Assert.Throws also requires the exact type, so a subclass thrown
            // where the base class is expected fails. The exception must carry both the message
            // and the command text.
            var e = Assert.Throws(expected, () => error.ThrowException("cmd", "{}"));
            Assert.Equal("m", e.Message);
            Assert.Equal("cmd", ((BlueriverException)e).GetCommand());
        }

        [Fact]
        public void ResponseStatusDecidesSuccessOrError()
        {
            var json = BlueriverApiConnection.getJsonDeserializer();
            var error = json.Deserialize<BlueriverJsonResponse>("{\"status\":\"ERROR\",\"error\":{\"reason\":\"IO_ERROR\",\"message\":\"x\"}}");
            Assert.True(error.StatusIsError);
            Assert.Equal(BlueriverJsonError.ReasonEnum.IO_ERROR, error.Error.ReasonCasted);
            Assert.True(json.Deserialize<BlueriverJsonResponse>("{\"status\":\"PROCESSING\",\"request_id\":7}").StatusIsProcessing);
            // Status is read as an enum, so an unknown value makes deserialization fail instead of
            // being kept.
            Assert.ThrowsAny<Exception>(() => json.Deserialize<BlueriverJsonResponse>("{\"status\":\"MAYBE\"}"));

            // GetDeviceSettings returns null when the result has no devices, or when its devices
            // carry no settings.
            Assert.Null(json.Deserialize<Issue1504ApiJsonResponse>("{\"status\":\"SUCCESS\",\"result\":{}}").GetDeviceSettings());
            Assert.Null(json.Deserialize<Issue1504ApiJsonResponse>("{\"status\":\"SUCCESS\",\"result\":{\"devices\":[{\"device_id\":\"a\"}]}}").GetDeviceSettings());
            // Values come back as strings, so 5 becomes "5". Both devices carry n, and the first
            // device's 5 is expected.
            var settings = json.Deserialize<Issue1504ApiJsonResponse>("{\"result\":{\"devices\":[{\"settings\":{\"n\":5,\"s\":\"t\"}},{\"settings\":{\"n\":6}}]}}").GetDeviceSettings();
            Assert.Equal("5", settings["n"]);
            Assert.Equal("t", settings["s"]);
        }

        [Fact]
        public void NodeAndIdentityParsing()
        {
            var device = BlueriverApiConnection.getJsonDeserializer().Deserialize<BlueriverJsonDevice>(
                "{\"device_id\":\"d\",\"identity\":{\"engine\":\"WARP_DRIVE\",\"is_transmitter\":true},\"nodes\":["
                + "{\"type\":\"LASER\",\"index\":0},{\"type\":null,\"index\":1},{\"type\":\"FRAME_BUFFER\",\"index\":1,\"configuration\":{\"display_mode\":\"ODD\"}},"
                + "{\"type\":\"HDMI_DECODER\",\"index\":0,\"status\":{\"hdcp_protected\":\"true\",\"hdcp_version\":\"hdcp_1_4\"}},"
                + "{\"type\":\"HDMI_ENCODER\",\"index\":0,\"status\":{\"hdcp_protected\":\"true\",\"hdcp_version\":\"NONE\"}},"
                + "{\"type\":\"NETWORK_INTERFACE\",\"index\":0,\"configuration\":{\"ip\":{\"address\":\"not an address\"}}}]}");
            Assert.Equal(BlueriverApi.DeviceEngineEnum.UNKNOWN, device.Identity.device_engine_casted);
            // Six nodes go in and five are kept. LASER maps to UNKNOWN and stays, but the node
            // with a null type is dropped, which puts the frame buffer at index 1.
            Assert.Equal(5, device.node_list.Count);
            Assert.Equal(BlueriverJsonNode.TypeEnum.UNKNOWN, device.node_list[0].Type_casted);
            // The path component names a node by its type and index, here UNKNOWN:0.
            Assert.Equal("nodes[UNKNOWN:0]", device.node_list[0].PathComponent);

            var frameBuffer = Assert.IsType<BlueriverJsonFramebufferNode>(device.node_list[1]);
            Assert.Equal(BlueriverJsonFramebufferNode.ModeEnum.UNKNOWN, frameBuffer.configuration.Display_Mode_casted);
            Assert.Equal("Frame Buffer 1", frameBuffer.Config_Tab_Name);
            // Child objects link back to what holds them: configuration to the frame buffer, and,
            // below, ip to configuration to the network node.
            Assert.Same(frameBuffer, frameBuffer.configuration.PathParent);
            Assert.Equal("configuration", frameBuffer.configuration.PathComponent);

            var decoder = device.GetHdmiDecoderNode(0);
            // Raw status strings are turned into display text: "true" for hdcp_protected becomes
            // Source HDCP, and hdcp_1_4 becomes 1.4.
            Assert.Equal("Source HDCP", decoder.Status.Hdcp_protected);
            Assert.Equal("1.4", decoder.Status.Hdcp_version);
            Assert.Equal("status", decoder.Status.PathComponent);
            Assert.Equal("nodes[HDMI_DECODER:0]", decoder.PathComponent);
            Assert.Equal("1.4", device.GetHdmiEncoderNode(0).Status.Hdcp_version);
            var network = device.GetNetworkInterfaceNode(0);
            // An address that does not parse gives a null address_casted, and the device's
            // IPAddress is null as well.
            Assert.Null(network.configuration.Ip.address_casted);
            Assert.Same(network.configuration, network.configuration.Ip.PathParent);
            Assert.Same(network, network.configuration.PathParent);
            Assert.Null(new Class_Device_Pelvevex(device).IPAddress);
            var ip = network.configuration.Ip;
            ip.address = "192.0.2.5";
            ip.gateway = "192.0.2.1";
            // Assigning an empty string is ignored, so address and gateway keep the values set
            // just before.
            ip.address = "";
            ip.gateway = "";
            Assert.Equal(new[] { "192.0.2.5", "192.0.2.1" }, new[] { ip.address, ip.gateway });
            // An index with no matching node gives null, not an exception.
            Assert.Null(device.GetHdmiDecoderNode(3));
        }

        [Fact]
        public void VideoFormatStrings()
        {
            var format = new BlueriverJsonVideoFormat { Width = 1920, Height = 1080, Frames_per_Second = 50, Scan_mode = "INTERLACED", Color_space = "YUV444", Bits_per_pixel = 10 };
            // INTERLACED adds an i after the frame rate, and the color text joins the color space
            // and the bit depth.
            Assert.Equal("1920x1080x50i", format.resolution_info_string());
            Assert.Equal("YUV444, 10bit", format.color_info_string());
            var resolution = format.GetHdmiResolution();
            Assert.Equal(new object[] { 1920, 1080, 50, "YUV444", (byte)10 },
                         new object[] { resolution.Width, resolution.Height, resolution.Fps, resolution.Color_space, resolution.Bits_per_pixel });
        }

        [Fact]
        public void ModuleVersionParsing()
        {
            var version = ModuleVersion.Parse("2.10.0");
            Assert.Equal(new[] { 2, 10, 0 }, new[] { version.Major, version.Minor, version.Patch });
            Assert.Equal("2.10.0", version.ToString());
            // Parse accepts only three dot-separated non-negative integers with no surrounding
            // spaces. Too few or too many parts, a non-digit or empty part, a negative number and
            // a leading space each throw FormatException.
            foreach (var bad in new[] { "2.10", "2.10.0.1", "2.x.0", "", "2..0", "-1.0.0", " 2.1.0" })
            {
                Assert.Throws<FormatException>(() => ModuleVersion.Parse(bad));
            }
        }
    }
}
