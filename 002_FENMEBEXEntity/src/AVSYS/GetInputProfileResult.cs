/*
 * Wraps input profiles, read from the JSON key inputProfiles, together with the base result
 * fields.
 */
namespace FENMEBEX.Entity.AVSYS
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class GetInputProfileResult : ResultParamsBase
    {
        [JsonProperty(PropertyName="inputProfiles")]
        public List<InputProfile> InputProfiles { get; set; }
    }
}
