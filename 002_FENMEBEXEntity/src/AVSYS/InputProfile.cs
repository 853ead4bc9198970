/*
 * Input profile whose token, profileDescription and type keys map to ID, Name and Type; the other
 * fields hold resolution and position settings per VGA, HDMI and YPbPr input.
 */
namespace FENMEBEX.Entity.AVSYS
{
    using Newtonsoft.Json;
    using System;

    public class InputProfile
    {
        /// <summary>
        /// The wire name token becomes ID, so anything keyed by ID uses the token value.
        /// </summary>
        [JsonProperty("token")]
        public string ID { get; set; }

        [JsonProperty("profileDescription")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        public string vgaInputResolution { get; set; }

        public int vgaVerticalPosition { get; set; }

        public int vgaHorizontalPosition { get; set; }

        public string hdmiInputResolution { get; set; }

        public int hdmiVerticalPosition { get; set; }

        public int hdmiHorizontalPosition { get; set; }

        public string ypbprInputResolution { get; set; }

        public int ypbprVerticalPosition { get; set; }

        public string ypbprHorizontalPosition { get; set; }
    }
}
