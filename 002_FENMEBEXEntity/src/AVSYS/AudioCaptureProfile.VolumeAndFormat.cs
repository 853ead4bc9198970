namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// One audio capture or output setting; the same shape is reused for both directions, so a
    /// field added here appears in both lists.
    /// </summary>
    public partial class AudioCaptureProfile
    {
        /// <summary>
        /// 声音
        /// </summary>
        public int volume { get; set; }
        /// <summary>
        /// 是否静音
        /// </summary>
        public bool isMute { get; set; }
        /// <summary>
        /// 音频采样率
        /// </summary>
        public int audioSampleRate { get; set; }
        /// <summary>
        /// 音频采集编码后每帧的大小
        /// </summary>
        public int ptNumPerFrm { get; set; }
        /// <summary>
        /// 采集配置说明
        /// </summary>
        public string profileDescription { get; set; }
    }
}
