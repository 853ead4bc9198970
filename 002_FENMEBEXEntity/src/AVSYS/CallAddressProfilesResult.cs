/*
 * Carries the "callAddressProfiles" JSON list as CallAddress objects on top of ResultParamsBase.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class CallAddressProfilesResult : ResultParamsBase
    {
        [JsonProperty("callAddressProfiles")]
        public List<CallAddress> CallAddressProfiles { get; set; }
    }
}
