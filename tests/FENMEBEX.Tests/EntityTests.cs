/*
 * Tests for the entity layer: lookups and removals on BigScreenState across its DecoderState
 * lists, JSON names and defaults under Newtonsoft.Json, typed and untyped reply envelopes,
 * RecordVideoInfo size text and task names, and change notification. Decoder builds a decoder
 * whose windows and signals share one id list, and RoundTrip rebuilds a value from its own JSON so
 * that later checks run on the copy. One test writes into the SQLite log database, so it depends
 * on DBHelper being called first and shares that file with any other code that opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using FENMEBEX.Entity;
using FENMEBEX.Entity.AVSYS;
using FENMEBEX.Entity.SLang;
using JYDesigner.Enity;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FENMEBEX.Tests
{
    /// <summary>
    /// The data model's jobs, and the JSON and lookup rules they rest on.
    /// </summary>
    public class EntityTests
    {
        /// <summary>
        /// Builds one WinRect and one Signal per id, in the given order, so duplicate ids give
        /// duplicate entries. Each rect's X2 is set to the id count, which tells a test which
        /// decoder a found rect came from: "ip1" with a and b gives X2 = 2, and "ip2" with only a
        /// gives 1.
        /// </summary>
        private static DecoderState Decoder(string ip, params string[] ids)
        {
            return new DecoderState
            {
                IP = ip,
                RectList = ids.Select(id => new WinRect { WinID = id, X2 = ids.Length }).ToList(),
                SignalList = ids.Select(id => new Signal { url = "rtsp://" + id }).ToList()
            };
        }

        /// <summary>
        /// Anything the JSON drops or renames comes back changed, so the tests that use this also
        /// check serialization.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        [Fact]
        public void BigScreenStateLookupsAndRemovalsAfterJsonRoundTrip()
        {
            var state = RoundTrip(new BigScreenState("wall") { DecoderStates = new List<DecoderState> { Decoder("ip1", "a", "b"), Decoder("ip2", "a") } });
            Assert.Equal("wall", state.Code);
            Assert.Equal("ip2", state.GetDecoderState("ip2").IP);
            Assert.Null(state.GetDecoderState("ip3"));
            // "b" exists only on ip1, so the X2 of 2 shows the lookup used the IP, and the same
            // window id on ip2 gives null.
            Assert.Equal(2, state.GetWinRect("b", "ip1").X2);
            Assert.Null(state.GetWinRect("b", "ip2"));
            Assert.Equal("rtsp://a", state.GetSignal("rtsp://a", "ip2").url);
            Assert.Equal("b", state.DecoderStates[0].getRectByWinId("b").WinID);

            // Removal is scoped by IP: the signal leaves ip2 only, and ip1 keeps its own entry
            // with the same URL.
            state.RemoveWinRect("b", "ip1");
            state.RemoveSignal("rtsp://a", "ip2");
            Assert.Null(state.GetWinRect("b", "ip1"));
            Assert.Null(state.GetSignal("rtsp://a", "ip2"));
            Assert.NotNull(state.GetSignal("rtsp://a", "ip1"));
        }

        [Fact]
        public void RemovalsFilterDecodersAndTakeOneMatchEach()
        {
            // ip1 and ip2 each hold two windows with id "w" and two signals with the same URL.
            // ip3's lists stay as the constructor leaves them, and the removals must step past it
            // without failing.
            var state = new BigScreenState
            {
                DecoderStates = new List<DecoderState> { Decoder("ip1", "w", "w"), Decoder("ip2", "w", "w"), new DecoderState { IP = "ip3" } }
            };
            // With no IP given, the expected counts show one matching entry removed from each
            // decoder, so 2 becomes 1 on both ip1 and ip2.
            state.RemoveWinRect("w");
            state.RemoveSignal("rtsp://w");
            Assert.Equal(new[] { 1, 1 }, state.DecoderStates.Take(2).Select(d => d.RectList.Count));
            Assert.Equal(new[] { 1, 1 }, state.DecoderStates.Take(2).Select(d => d.SignalList.Count));

            // Naming ip2 limits removal to that decoder: ip2 drops from 1 to 0, while ip1 stays at
            // 1.
            state.RemoveWinRect("w", "ip2");
            state.RemoveSignal("rtsp://w", "ip2");
            Assert.Equal(new[] { 1, 0 }, state.DecoderStates.Take(2).Select(d => d.RectList.Count));
            Assert.Equal(new[] { 1, 0 }, state.DecoderStates.Take(2).Select(d => d.SignalList.Count));
        }

        [Fact]
        public void WallModel()
        {
            Assert.Equal(FENMEBEX.Entity.emun.BigScreenState.Stop, new Screen().State);
            // Four columns and three rows read from JSON are expected to give a Width of 32 and a
            // Height of 24, and the missing state still reads as Stop.
            var screen = JsonConvert.DeserializeObject<Screen>("{\"Column\":4,\"Row\":3}");
            Assert.Equal(FENMEBEX.Entity.emun.BigScreenState.Stop, screen.State);
            Assert.Equal(new[] { 32, 24 }, new[] { screen.Width, screen.Height });
            Assert.Equal("1", screen.CastGroup);

            var window = new ScreenWindow { Id = "w1", X = 10, SourceName = "cam" };
            // The clone must be independent: changing its X and Id leaves the original at "w1" and
            // 10, while the copy keeps SourceName.
            var copy = window.Clone();
            copy.X = 20;
            copy.Id = "w2";
            Assert.Equal(new object[] { "w1", 10, "cam" }, new object[] { window.Id, window.X, copy.SourceName });

            // The JSON names are mixed: winId, x1 and sourceWidth are camel case, while AeraX
            // keeps its casing, so renaming a property changes the wire format.
            var rect = JObject.FromObject(new WinRect { WinID = "w", X1 = 1, AeraX = 2, SourceWidth = 3 });
            Assert.Equal(new object[] { "w", 1, 2, 3 }, new object[] { (string)rect["winId"], (int)rect["x1"], (int)rect["AeraX"], (int)rect["sourceWidth"] });
        }

        [Fact]
        public void SLangMessagesAndMulticastUrl()
        {
            // Building with only a function leaves Type null. Params can be filled after
            // construction and is written under "Params".
            var message = new SLangMsg(SLangMsg.Function_GetLog);
            message.Params["level"] = 3;
            Assert.Equal("getLog", message.Function);
            Assert.Null(message.Type);
            Assert.Equal(3, (int)JObject.Parse(message.ToString())["Params"]["level"]);
            // The two-argument constructor is expected to start with an empty Params dictionary,
            // not null.
            Assert.Equal(new Dictionary<string, object>(), new SLangMsg(SLangMsg.Type_Video, SLangMsg.Function_SetVdec).Params);

            var signal = new Signal { transmit = new SignalTransmit("239.1.1.1", 5004) };
            // The expected URL is an rtp URL made from the transmit's ip and port.
            Assert.Equal("rtp://239.1.1.1:5004", signal.GetMulticastUrl());
        }

        [Fact]
        public void JsonDefaultsAndIgnoredNulls()
        {
            // EnableAudio is true when the JSON omits it, yet an explicit false is kept, so the
            // default applies only to missing values.
            Assert.True(JsonConvert.DeserializeObject<ScreenWindow>("{\"id\":\"w\"}").EnableAudio);
            Assert.False(JsonConvert.DeserializeObject<ScreenWindow>("{\"enableAudio\":false}").EnableAudio);

            // When only ip and port are given, the rest take defaults: protocol udp, length 1300,
            // sleep_us 200 and loop true.
            var transmit = JsonConvert.DeserializeObject<SignalTransmit>("{\"ip\":\"239.0.0.1\",\"port\":5000}");
            Assert.Equal(new object[] { "239.0.0.1", 5000, "udp", 1300, 200, true },
                         new object[] { transmit.ip, transmit.port, transmit.protocol, transmit.length, transmit.sleep_us, transmit.loop });

            Assert.True(JsonConvert.DeserializeObject<SystemBasicConfig>("{}").locked);
            Assert.False(JsonConvert.DeserializeObject<SystemBasicConfig>("{\"locked\":false}").locked);

            // A Signal without a transmit leaves that key out, and a Signal read without a
            // protocol gets PROTOCOL_RTSP.
            Assert.DoesNotContain("transmit", JsonConvert.SerializeObject(new Signal { url = "u" }));
            Assert.Equal(Signal.PROTOCOL_RTSP, JsonConvert.DeserializeObject<Signal>("{\"url\":\"u\"}").protocol);
            Assert.DoesNotContain("Params", JsonConvert.SerializeObject(new SLangMsg()));
            // Nulls are handled differently by type: RequestEntity leaves out its null params,
            // while RequestTran writes "params":null.
            Assert.Equal("{\"method\":\"login\"}", JsonConvert.SerializeObject(new RequestEntity { Method = "login" }));
            Assert.Contains("\"params\":null", JsonConvert.SerializeObject(new RequestTran { method = "login" }));
        }

        /// <summary>
        /// A body whose "params" property is read and written through the converter.
        /// </summary>
        private class ConvertedBody
        {
            /// <summary>
            /// A StartRecordResult set here is written as a nested object and read back as that
            /// type, not as a JObject.
            /// </summary>
            [JsonProperty("params")]
            [JsonConverter(typeof(ResultParamsJsonConverter<StartRecordResult>))]
            public object Params { get; set; }
        }

        [Fact]
        public void RequestAndReplyEnvelopes()
        {
            // The generic envelope maps "params" to StartRecordResult, while the non-generic one
            // at the next check leaves it as a JObject.
            var reply = JsonConvert.DeserializeObject<ResponseResult<StartRecordResult>>(
                "{\"result\":{\"method\":\"startRecord\",\"params\":{\"retCode\":0,\"retMessage\":\"ok\",\"taskId\":\"t9\"}}}");
            Assert.Equal(new object[] { "startRecord", 0, "ok", "t9" },
                         new object[] { reply.Result.Method, reply.Result.Params.RetCode, reply.Result.Params.RetMessage, reply.Result.Params.TaskId });
            Assert.IsType<JObject>(JsonConvert.DeserializeObject<ResponseResult>("{\"result\":{\"params\":{\"a\":1}}}").Result.Params);

            string json = JsonConvert.SerializeObject(new ConvertedBody { Params = new StartRecordResult { RetCode = 2, TaskId = "t1" } });
            Assert.Equal("t1", (string)JObject.Parse(json)["params"]["taskId"]);
            var read = Assert.IsType<StartRecordResult>(JsonConvert.DeserializeObject<ConvertedBody>(json).Params);
            Assert.Equal(new object[] { 2, "t1" }, new object[] { read.RetCode, read.TaskId });
            // A JSON null passes through the converter as null.
            Assert.Null(JsonConvert.DeserializeObject<ConvertedBody>("{\"params\":null}").Params);

            // ParseWindow copies position and size from a ScreenWindow into a WallWindow. In the
            // other direction the expected Id is "0", and the unset Width stays 0.
            var wall = WallWindow.ParseWindow(new ScreenWindow { X = 1, Y = 2, Width = 3, Height = 4 });
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { wall.X, wall.Y, wall.Width, wall.Height });
            var screen = WallWindow.ParseWindow(new WallWindow { X = 5, Y = 6, Width = 7 });
            Assert.Equal(new object[] { "0", 5, 6, 0 }, new object[] { screen.Id, screen.X, screen.Y, screen.Width });
        }

        [Fact]
        public void RecordingSizeAndTaskNameFromLocalDatabase()
        {
            // Runs before the raw insert, which writes into the STaskName table of the log
            // database file in the application base directory.
            DBHelper.GetDBHelper();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConstData.dblogFileName);
            using (var connection = new SqliteConnection("Data Source=" + path))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "INSERT OR REPLACE INTO STaskName (taskId, taskName) VALUES ('task-1', 'Evening news')";
                command.ExecuteNonQuery();
            }
            // taskName is looked up by taskId in that table: a stored id gives its name, and an
            // unknown or missing id gives null.
            Assert.Equal("Evening news", new RecordVideoInfo { taskId = "task-1" }.taskName);
            Assert.Null(new RecordVideoInfo { taskId = "task-2" }.taskName);
            Assert.Null(new RecordVideoInfo().taskName);
            // 1536 bytes is 1.5 × 1024, so the expected text is 1.5KB.
            Assert.Equal("1.5KB", new RecordVideoInfo { size = "1536" }.USize);
        }

        [Theory]
        [InlineData("0", "0B")]
        [InlineData("1023", "1023B")]
        [InlineData("1024", "1KB")]
        [InlineData("1048575", "1MB")]
        [InlineData("1234567", "1.18MB")]
        [InlineData("1073741824", "1GB")]
        [InlineData("2251799813685248", "2048TB")]
        [InlineData("", "")]
        [InlineData(null, "")]
        public void SizeTextUnits(string size, string expected)
        {
            // Sizes are byte counts given as decimal strings. 1234567 / 1048576 ≈ 1.177 is
            // expected as 1.18MB, so at most two decimals are kept. 1048575, one byte under 1 MB,
            // is expected as 1MB rather than 1024KB. 2^51 bytes stays in TB as 2048TB. Empty and
            // null both give an empty string.
            Assert.Equal(expected, new RecordVideoInfo { size = size }.USize);
        }

        [Fact]
        public void SourceBuiltFromDevice()
        {
            // Id, code, name, IP and port come from the device, and Width is expected to be 1920
            // even though the device sets none.
            var source = new Source(new EnityDevice { Id = "7", Code = "C7", Name = "Camera 7", IP = "10.2.0.7", Port = 554 });
            Assert.Equal(new object[] { "7", "C7", "Camera 7", "10.2.0.7", 554, 1920 },
                         new object[] { source.Id, source.Code, source.Name, source.IP, source.Port, source.Width });
        }

        [Fact]
        public void MergedAudioCaptureProfileJson()
        {
            var json = JObject.FromObject(new AudioCaptureProfile { token = "a1", inputGain = 5, volume = 80, isMute = true });
            // Exactly these seven names are expected. Sorting them ordinally makes the check
            // independent of declaration order, and any added or renamed property fails it.
            Assert.Equal(new[] { "audioSampleRate", "inputGain", "isMute", "profileDescription", "ptNumPerFrm", "token", "volume" },
                         json.Properties().Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
            var read = json.ToObject<AudioCaptureProfile>();
            Assert.Equal(new object[] { "a1", 5, 80, true }, new object[] { read.token, read.inputGain, read.volume, read.isMute });
        }

        [Fact]
        public void ChangeNotification()
        {
            var names = new List<string>();
            // Records each raised name in order, so the final check covers both the names and
            // their order.
            PropertyChangedEventHandler record = (sender, e) => names.Add(e.PropertyName);
            var loop = new Loop();
            loop.PropertyChanged += record;
            loop.OnPropertyChanged("Time");
            var item = new LayoutItemInfo();
            item.PropertyChanged += record;
            item.OnPropertyChanged("Ischecked");
            var layout = new Layout();
            layout.PropertyChanged += record;
            layout.OnPropertyChanged("Name");
            // With no subscriber the call must not throw, and it adds nothing to names.
            new Loop().OnPropertyChanged("NoSubscriber");
            Assert.Equal(new[] { "Time", "Ischecked", "Name" }, names);
        }
    }
}
