using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 系统呼叫历史
    /// </summary>
    public class CallHistoryRecordsProfilesResult : ResultParamsBase
    {
        /// <summary>
        /// 系统呼叫历史列表
        /// </summary>
        [JsonProperty("callHistoryRecordsProfiles")]
        public List<CallRecord> CallHistoryRecordsProfiles { get; set; }
    }
   
}
