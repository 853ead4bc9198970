/*
 * Models the reply that lists when each module last changed. ModuleChangedInfoProfiles holds a
 * list of ModuleChanged entries plus a splice token. Each entry gives a module name, its last
 * change time and a session ID. The time is kept as a string, so deserialization does no date
 * parsing or format check.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 模块各接口变更时间
    /// </summary>
    public class ModuleChanged
    {
        private string _moduleName;
        ///<summary>moduleName</summary>
        [JsonProperty("moduleName")]
        public string ModuleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }

        private string _lastChangeTime;
        ///<summary>lastChangeTime</summary>
        [JsonProperty("lastChangeTime")]
        public string LastChangeTime
        {
            get { return _lastChangeTime; }
            set { _lastChangeTime = value; }
        }

        private string _sessionID;
        ///<summary>sessionID</summary>
        [JsonProperty("sessionID")]
        public string SessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }

    }
    /// <summary>
    /// 查询各模块变更时间返回消息
    /// </summary>
    public class ModuleChangedInfoProfiles : ResultParamsBase
    {
        /// <summary>
        /// Stays null when the JSON lacks the key, so callers must check it before iterating.
        /// </summary>
        private List<ModuleChanged> _moduleChangedInfo;
        ///<summary>moduleChangedInfoProfiles</summary>
        [JsonProperty("moduleChangedInfoProfiles")]
        public List<ModuleChanged> ModuleChangedInfo
        {
            get { return _moduleChangedInfo; }
            set { _moduleChangedInfo = value; }
        }

        /// <summary>
        /// Has no JsonProperty, so its key is the property name spliceToken exactly as written.
        /// </summary>
        private string _spliceToken;
        ///<summary>spliceToken</summary>
        public string spliceToken
        {
            get { return _spliceToken; }
            set { _spliceToken = value; }
        }

    }
}
