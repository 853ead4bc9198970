/*
 * Wraps output profiles, read from the JSON key outputProfiles, together with the base result
 * fields.
 */
namespace FENMEBEX.Entity.AVSYS
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class GetOutputProfileResult : ResultParamsBase
    {
        [JsonProperty(PropertyName="outputProfiles")]
        public List<OutputProfile> OutputProfiles { get; set; }
    }
}
