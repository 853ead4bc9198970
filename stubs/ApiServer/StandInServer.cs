// Stand-in for the device-control API server, which commands the AV transmitters and receivers
// and is not rebuilt here. It listens on 127.0.0.1 and answers each command line with one JSON
// line, from a small table of devices and from what it was told. No real switching happens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public class StandInServer
    {
        /// <summary>
        /// The API version this stand-in speaks; a client requiring a newer one is refused.
        /// </summary>
        public const string ApiVersion = "2.10.0";

        private static readonly HashSet<string> ChangingVerbs = new HashSet<string>
        {
            "join", "switch", "start", "stop", "leave", "set", "layout", "send", "mode", "reboot",
            "update", "require", "request", "test", "list"
        };

        /// <summary>
        /// The keys of a device that each kind of <code>get</code> returns.
        /// </summary>
        private static readonly Dictionary<string, string[]> GetViews = new Dictionary<string, string[]>
        {
            { "device", new[] { "device_id", "identity", "nodes", "settings" } },
            { "identity", new[] { "device_id", "identity" } },
            { "settings", new[] { "device_id", "settings" } },
            { "list", new[] { "device_id" } },
            { "edid", new[] { "device_id", "nodes" } }
        };

        private readonly TcpListener listener;
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly Dictionary<string, Dictionary<string, object>> devices = new Dictionary<string, Dictionary<string, object>>();
        private readonly List<Dictionary<string, object>> events = new List<Dictionary<string, object>>();
        private int lastRequestId;

        /// <summary>
        /// Port 0 lets the system pick a free port; Start tells which.
        /// </summary>
        public StandInServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            AddDevice("tx1", true, "192.0.2.11", 1920, 1080, 60);
            AddDevice("tx2", true, "192.0.2.12", 1280, 720, 50);
            AddDevice("rx1", false, "192.0.2.21", 3840, 2160, 30);
            AddDevice("rx2", false, "192.0.2.22", 1920, 1080, 60);
        }

        /// <summary>
        /// Starts listening and returns the port.
        /// </summary>
        public int Start()
        {
            listener.Start();
            new Thread(AcceptClients) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void AddDevice(string id, bool transmitter, string address, int width, int height, int fps)
        {
            var video = new Dictionary<string, object>
            {
                { "width", width }, { "height", height }, { "frames_per_second", fps },
                { "color_space", "RGB" }, { "bits_per_pixel", 8 }, { "scan_mode", "PROGRESSIVE" }
            };
            var hdmi = new Dictionary<string, object>
            {
                { "type", transmitter ? "HDMI_DECODER" : "HDMI_ENCODER" }, { "index", 0 },
                { "status", new Dictionary<string, object>
                    {
                        { "video", video }, { "has_video_details", true }, { "source_stable", true },
                        { "hdcp_protected", transmitter }, { "hdcp_version", transmitter ? "HDCP_2_2" : "NONE" }
                    } }
            };
            if (transmitter)
            {
                hdmi["configuration"] = new Dictionary<string, object>
                {
                    { "edid", "00FFFFFFFFFFFF00" }, { "hdcp_support_enable", true }, { "hdcp_22_support_disable", false }
                };
            }
            var network = new Dictionary<string, object>
            {
                { "type", "NETWORK_INTERFACE" }, { "index", 0 },
                { "configuration", new Dictionary<string, object>
                    {
                        { "hostname", id },
                        { "ip", new Dictionary<string, object>
                            { { "mode", "MANUAL" }, { "address", address }, { "mask", "255.255.255.0" }, { "gateway", "192.0.2.1" } } }
                    } },
                { "status", new Dictionary<string, object> { { "mac_address", "02:00:00:00:00:" + address.Substring(address.Length - 2) } } }
            };
            devices[id] = new Dictionary<string, object>
            {
                { "device_id", id },
                { "identity", new Dictionary<string, object>
                    {
                        { "engine", "BLUERIVER_NT" }, { "firmware_version", "3.3.0" }, { "firmware_rc", "1" },
                        { "is_transmitter", transmitter }, { "is_receiver", !transmitter }
                    } },
                { "nodes", new List<object> { hdmi, network } },
                { "settings", new Dictionary<string, object> { { "configuration.device_name", id } } }
            };
        }

        private void AcceptClients()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop closed the listener.
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var reader = new StreamReader(client.GetStream());
                    var writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        writer.WriteLine(json.Serialize(Answer(line)));
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
            }
        }

        /// <summary>
        /// The reply to one command line.
        /// </summary>
        public Dictionary<string, object> Answer(string line)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string verb = words.Length > 0 ? words[0] : "";
            lock (devices)
            {
                try
                {
                    if (verb == "get")
                        return Get(words);
                    if (verb == "event")
                    {
                        int lastSeen = int.Parse(words[1]);
                        return Reply("SUCCESS", null, "events", events.Where(e => (int)e["event_id"] > lastSeen).ToList());
                    }
                    if (!ChangingVerbs.Contains(verb))
                        return Error("INVALID_COMMAND", "Unknown command: " + verb);
                    // An unknown device raises ILLEGAL_ARGUMENT before anything is recorded.
                    var targets = TargetDevices(words).ToList();
                    targets.ForEach(id => Lookup(id));
                    if (verb == "require" && words[1] == "blueriver_api" && new Version(words[2]) > new Version(ApiVersion))
                        return Error("VERSION", "API version " + ApiVersion + " is older than " + words[2]);
                    int requestId = ++lastRequestId;
                    string eventType = "REQUEST_COMPLETE";
                    if (verb == "set" && words[2] == "property")
                    {
                        ((Dictionary<string, object>)Lookup(words[1])["settings"])[words[3]] = string.Join(" ", words.Skip(4));
                        eventType = "SETTINGS_CHANGED";
                    }
                    events.Add(new Dictionary<string, object>
                    {
                        { "event_id", events.Count + 1 }, { "device_id", targets.FirstOrDefault() }, { "event_type", eventType },
                        { "timestamp", (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() }, { "request_id", requestId }
                    });
                    return Reply("SUCCESS", requestId, null, null);
                }
                catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
                {
                    return Error("ILLEGAL_ARGUMENT", e.Message);
                }
            }
        }

        private Dictionary<string, object> Get(string[] words)
        {
            string what = words.Length > 2 ? words[2] : "device";
            string[] keys;
            if (!GetViews.TryGetValue(what, out keys))
                return Error("INVALID_COMMAND", "Unknown get: " + what);
            var selected = words[1] == "all" ? devices.Values.ToList() : new List<Dictionary<string, object>> { Lookup(words[1]) };
            var views = new List<object>();
            foreach (var device in selected)
            {
                var view = keys.ToDictionary(k => k, k => device[k]);
                if (what == "edid")
                    view["nodes"] = ((List<object>)device["nodes"]).Cast<Dictionary<string, object>>()
                        .Where(n => (string)n["type"] == "HDMI_DECODER").ToList();
                views.Add(view);
            }
            return Reply("SUCCESS", null, "devices", views);
        }

        /// <summary>
        /// The devices a command names: the target after the verb, or the device part of each
        /// stream triple (device:TYPE:index).
        /// </summary>
        private static IEnumerable<string> TargetDevices(string[] words)
        {
            switch (words[0])
            {
                case "set": case "send": case "reboot": case "update": case "test":
                case "start": case "stop": case "leave":
                    return new[] { words[1].Split(':')[0] };
                case "join":
                    return new[] { words[1].Split(':')[0], words[2].Split(':')[0] };
                case "switch":
                    return words.Skip(1).Take(2).Where(w => w.Contains(":")).Select(w => w.Split(':')[0]);
                default:
                    return new string[0];
            }
        }

        private Dictionary<string, object> Lookup(string id)
        {
            Dictionary<string, object> device;
            if (!devices.TryGetValue(id, out device))
                throw new ArgumentException("Unknown device: " + id);
            return device;
        }

        private static Dictionary<string, object> Reply(string status, int? requestId, string listName, object list)
        {
            var result = new Dictionary<string, object>();
            if (listName != null)
                result[listName] = list;
            return new Dictionary<string, object> { { "status", status }, { "request_id", requestId }, { "result", result } };
        }

        private static Dictionary<string, object> Error(string reason, string message)
        {
            var reply = Reply("ERROR", null, null, null);
            reply["error"] = new Dictionary<string, object> { { "reason", reason }, { "message", message } };
            return reply;
        }
    }
}
