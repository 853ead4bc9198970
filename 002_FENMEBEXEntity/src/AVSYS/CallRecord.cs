using System;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 系统呼叫历史信息
    /// </summary>
    public class CallRecord : CallAddress
    {
        ///<summary>
        ///是否添加到联系人
        ///</summary>
        [JsonProperty("isAddToContact")]
        public bool IsAddToContact { get; set; }

        ///<summary>
        ///呼叫类型
        /// inbCalled 呼入
        /// outCalled 呼处
        /// miCalled 错过
        ///</summary>
        [JsonProperty("callType")]
        public String CallType { get; set; }

        ///<summary>
        ///呼次数
        ///</summary>
        [JsonProperty("numberOfCalls")]
        public Int32 NumberOfCalls { get; set; }

        /// <summary>
        /// Set locally only; it is not exchanged with the device.
        /// </summary>
        [JsonIgnore]
        public bool IsHaveContact { get; set; }
       
    }

   
}
