/*
 * Holds three values that Newtonsoft.Json serializes under their lowercase property names: an
 * optional signal id, an enable flag that starts true, and a uri.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace FENMEBEX.Entity.SLang {
    public class OpenAudio {
        private int? signalId;
        private bool enabled = true;
        private string audioUri;

        /// <summary>
        /// When signal_id is null, the key is left out of the JSON output instead of being written
        /// as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? signal_id { get => signalId; set => signalId = value; }
        [DefaultValue(true)]
        public bool enable { get => enabled; set => enabled = value; }
        public string uri { get => audioUri; set => audioUri = value; }
    }
}
