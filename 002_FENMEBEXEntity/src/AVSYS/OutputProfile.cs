/*
 * Profile of one output, where every property carries a JsonProperty attribute that fixes its JSON
 * key, so the C# name's case does not change the wire format. Colour settings are ints, while
 * port, signal and resolution values stay strings.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class OutputProfile
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("outputPort")]
        public string OutputPort { get; set; }

        [JsonProperty("inputSignal")]
        public string InputSignal { get; set; }

        [JsonProperty("outputResolution")]
        public string OutputResolution { get; set; }

        /// <summary>
        /// Holds a list of InputSignal objects alongside the single InputSignal string above.
        /// </summary>
        [JsonProperty("inputSignals")]
        public List<InputSignal> InputSignals { get; set; }

        [JsonProperty("hdmiAction")]
        public string hdmiAction { get; set; }

        [JsonProperty("outputMode")]
        public string OutputMode { get; set; }

        /// <summary>
        /// Luma, contrast, hue and satuature default to 0 when their keys are absent.
        /// </summary>
        [JsonProperty("luma")]
        public int Luma { get; set; }

        [JsonProperty("contrast")]
        public int contrast { get; set; }

        [JsonProperty("hue")]
        public int Hue { get; set; }

        [JsonProperty("satuature")]
        public int Satuature { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Bound to the key slotNo, the same key OutputCard uses for its slot.
        /// </summary>
        [JsonProperty("slotNo")]
        public int SlotNo { get; set; }

    }
}
