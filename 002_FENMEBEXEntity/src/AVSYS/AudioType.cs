/*
 * Carries the audio type returned by the AV system, read and written by Json.NET under the JSON
 * key "type".
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 音频类型返回信息
    /// audioType
    /// </summary>
    public class AudioType : ResultParamsBase
    {
        private string _type;
        ///<summary>type</summary>
        [JsonProperty("type")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

    }
}
