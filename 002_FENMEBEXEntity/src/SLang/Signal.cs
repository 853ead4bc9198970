/*
 * Describes a signal as an id, a protocol string, a url and an optional transmit block, all
 * serialized with Newtonsoft.Json. GetMulticastUrl builds an rtp URL from the transmit block.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace FENMEBEX.Entity.SLang {
    public class Signal {
        /// <summary>
        /// These three constants are the only protocol values named here. The protocol property is
        /// a plain string and accepts any value.
        /// </summary>
        public const string PROTOCOL_RTSP = "rtsp";
        public const string PROTOCOL_RTP = "rtp";
        public const string PROTOCOL_MultiCast = "multicast";
        private int signalId;
        private string signalProtocol = PROTOCOL_RTSP;
        private string signalUrl;
        private SignalTransmit signalTransmit;

        /// <summary>
        /// 获取或设置 SignalId
        /// </summary>
        public int id { get => signalId; set => signalId = value; }
        /// <summary>
        /// DefaultValue does not set the starting value; the field initializer does. The attribute
        /// only matters to serializer settings that compare values against defaults.
        /// </summary>
        [DefaultValue(PROTOCOL_RTSP)]
        public string protocol { get => signalProtocol; set => signalProtocol = value; }
        public string url { get => signalUrl; set => signalUrl = value; }
        /// <summary>
        /// A null transmit block is left out of the JSON output.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public SignalTransmit transmit { get => signalTransmit; set => signalTransmit = value; }
        public string GetMulticastUrl() {
            return $@"rtp://{transmit.ip}:{transmit.port}";
        }
    }
}
