/*
 * Data shapes for audio control: an 8-in-1 switch, per-input gain and mute keyed by a token, and
 * level readings; each result type derives from ResultParamsBase and either repeats or wraps its
 * input shape.
 */
using System;

namespace FENMEBEX.Entity.AVSYS
{
    #region 8EN1输入参数
    public class Audio8IN1Profile
    {
        public int switchValue { get; set; }
        public String type { get; set; }
    }
    /// <summary>
    /// Copies the input's fields rather than holding an Audio8IN1Profile, so both classes must
    /// change together.
    /// </summary>
    public class Audio8IN1ProfileResult : ResultParamsBase
    {
        public int switchValue { get; set; }
        public String type { get; set; }
    }
    #endregion
    #region 音频增益输入参数
    public class AudioVolumeProfile
    {
        public string token { get; set; }
        public int volume { get; set; }
    }
    public class AudioProcessorInputVolumeProfile : ResultParamsBase
    {
        public AudioVolumeProfile audioProcessorInputVolumeProfile { get; set; }
       
    }
    #endregion
    #region 音频静音开关
    public class AudioMuteProfile
    {
        public string token { get; set; }
        public bool isMute { get; set; }
    }
    public class AudioProcessorInputIsMuteProfile : ResultParamsBase
    {
        public AudioMuteProfile audioProcessorInputIsMuteProfile { get; set; }
     }
    #endregion
    /// <summary>
    /// 音频音量
    /// </summary>
    public class AudioVolumeLevel : ResultParamsBase
    {
        /// <summary>
        /// No length is fixed here, and the two arrays need not match.
        /// </summary>
        public double[] inputLevel { get; set; }

        public double[] outputLevel { get; set; }
    }
}
