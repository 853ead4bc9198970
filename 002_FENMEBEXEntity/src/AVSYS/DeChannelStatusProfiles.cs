/*
 * Two ResultParamsBase wrappers around DeChannelStatus lists; only ManualAnswerProfiles maps its
 * list to an explicit JSON key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class DeChannelStatusProfiles : ResultParamsBase
    {
        public List<DeChannelStatus> DeChannelStatus { get; set; }
    }
    public class ManualAnswerProfiles : ResultParamsBase
    {
        [JsonProperty("manualAnswerProfiles")]
        public List<DeChannelStatus> manualAnswer { get; set; }
    }
   
}
