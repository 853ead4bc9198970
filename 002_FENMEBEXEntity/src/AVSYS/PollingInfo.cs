/*
 * Plain data types for video polling, with no logic of their own. PollingInfo ties a location
 * index to a Pollingmode, which holds a name and a time, and to an ordered list of Mode entries,
 * each pairing a mode token with a play time. PollingStatus reports a bool status for a given
 * polling token.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    public class PollingInfo
    {
        public int locationIndex { get; set; }
        /// <summary>
        /// The list keeps the order it is given in. Each entry's playTime sits beside its
        /// modeToken.
        /// </summary>
        public List<Mode> modes { get; set; }
        public Pollingmode pollingMode { get; set; }
        public string pollingName { get; set; }
        public string token { get; set; }

        /// <summary>
        /// 拼接轮询视频名称
        /// </summary>
        public string spliceToken { get; set; }

        /// <summary>
        /// 拼接轮询用IP
        /// </summary>
        public string userToken { get; set; }
    }

    public class Pollingmode
    {
        /// <summary>
        /// 轮询名称
        /// </summary>
        public string mode { get; set; }
        /// <summary>
        /// 轮询时间
        /// </summary>
        public int time { get; set; }
    }

    public class PollingStatus : ResultParamsBase
    {
        public string pollingToken { get; set; }

        public bool status { get; set; }

        /// <summary>
        /// 拼接轮询CallID
        /// </summary>
        public string spliceToken { get; set; }
    }

    public class Mode
    {
        public string modeToken { get; set; }

        public int playTime { get; set; }
    }
}
