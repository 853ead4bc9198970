/*
 * Recording-channel data shaped for JSON through Newtonsoft.Json. RecordProfiles groups lists of
 * channel, camera and RTSP profiles. Each RecordChannelProfile names a channel and can carry
 * separate parameter blocks for local, remote, RTSP and SIP recording. Properties map to JSON keys
 * by their exact names, except the two marked JsonIgnore, which stay on the client side only.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    public class RecordProfiles : ResultParamsBase
    {
        public List<RecordChannelProfile> recordChannelProfiles { get; set; }
        public List<CameraProfile> cameraProfiles { get; set; }
        public List<RtspProfile> rtspProfiles { get; set; }
    }

    public class RecordChannelProfile
    {
        public string token { get; set; }

        public string description { get; set; }

        /// <summary>
        /// 本地录制的时候，文件夹名称
        /// </summary>
        public string fileFolder { get; set; }

        /// <summary>
        /// 本地录制的时候，文件名称
        /// </summary>
        public string fileName { get; set; }

        public int status { get; set; }

        /// <summary>
        /// true，false
        /// </summary>
        public string active { get; set; }

        public Localpara localPara { get; set; }

        public Remotepara remotePara { get; set; }
        public Rtsppara rtspPara { get; set; }
        public Sippara sipPara { get; set; }
        /// <summary>
        /// JsonIgnore leaves this property and ItemHeight out of both serialization and
        /// deserialization. On freshly read objects they start at false and 0 until the client sets
        /// them.
        /// </summary>
        [JsonIgnore]
        public bool UIsChecked { get; set; }
        [JsonIgnore]
        public int ItemHeight { get; set; }
    }

    /// <summary>
    /// 本地录制的中本地本次参数
    /// </summary>
    public class Localpara
    {
        /// <summary>
        /// 本地录制视图控件对应制定
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 记录文件存储路径，为空时使用缺省路径
        /// </summary>
        public string filePath { get; set; }
    }

    /// <summary>
    /// 本地录制的中远程录制的参数
    /// </summary>
    public class Remotepara
    {
        public string type { get; set; }

        /// <summary>
        /// 网络录制任务对应制定
        /// </summary>
        public string token { get; set; }
    }

    /// <summary>
    /// 本地录制的中RTSP录制的参数
    /// </summary>
    public class Rtsppara
    {
        /// <summary>
        /// RTSP录制任务对应制定
        /// </summary>
        public string rtspPullStreamType { get; set; }
        /// <summary>
        /// This holds the stream address that goes with rtspPullStreamType above.
        /// </summary>
        public string url { get; set; }
    }
}
