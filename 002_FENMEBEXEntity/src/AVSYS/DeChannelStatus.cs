/*
 * Holds one channel's status as JSON fields, plus a local layout position that never goes over the
 * wire.
 */
namespace FENMEBEX.Entity.AVSYS
{
    using Newtonsoft.Json;

    public class DeChannelStatus
    {
        public string token { get; set; }

        /// <summary>
        /// Defaults to true, so a payload that omits enable yields an enabled channel.
        /// </summary>
        public bool enable { get; set; } = true;

        public string protocol { get; set; }

        public string callID { get; set; }

        public string callUUID { get; set; }

        public string decodeType { get; set; }

        public string url { get; set; }

        public string contactName { get; set; }

        public string address { get; set; }

        public string roleName { get; set; }

        public string channelStatus { get; set; }

        public string videoSourceBitRate { get; set; }

        public string videoFrameRate { get; set; }

        public string videoResolution { get; set; }

        public string audioFormat { get; set; }

        public string audioChannel { get; set; }

        public string audioBitRate { get; set; }

        public string audioSampleRate { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of Newtonsoft serialization and deserialization, so only local
        /// code sets it and it starts at zero after any JSON read.
        /// </summary>
        [JsonIgnore]
        public int LayoutIndex { get; set; }
    }
}
