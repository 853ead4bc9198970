/*
 * RecordTask maps one recording task to JSON through explicit JsonProperty names and lists the
 * identifiers of its channels. RecordTaskProfilesResult wraps a list of these tasks.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class RecordTask
    {
        /// <summary>
        /// This is a public field rather than a property. Newtonsoft.Json still serializes it by
        /// default, under the key description.
        /// </summary>
        public string description;

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("taskName")]
        public string TaskName { get; set; }

        [JsonProperty("status")]
        public RecordStatus Status { get; set; }

        [JsonProperty("recordChannels")]
        public List<string> RecordChannels { get; set; }

        /// <summary>
        /// false为媒体转发
        /// </summary>
        public bool show { get; set; }
    }

    public class RecordTaskProfilesResult : ResultParamsBase
    {
        [JsonProperty("recordTaskProfiles")]
        public List<RecordTask> RecordTaskProfiles { get; set; }
    }
}
