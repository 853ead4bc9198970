/*
 * Settings of one output port, including which input card slot and port feed it, bound to JSON by
 * matching property names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace FENMEBEX.Entity.AVSYS
{
    public class OutputPortInfo
    {
        /// <summary>
        /// Nullable flags let a payload leave enableAnalogAudio, restoreDefault and show unset,
        /// which stays distinct from false.
        /// </summary>
        public bool? enableAnalogAudio { get; set; }

        public int groupSeqNo { get; set; }

        public int inputCardPort { get; set; }

        public int inputCardSlot { get; set; }

        public string portDescription { get; set; }

        public int portNo { get; set; }

        public string portParentToken { get; set; }

        public string resolution { get; set; }

        public bool? restoreDefault { get; set; }

        public bool? show { get; set; }

        public string signalMode { get; set; }

        public string channelName { get; set; }

        public string rtmpAddr { get; set; }
    }
}
