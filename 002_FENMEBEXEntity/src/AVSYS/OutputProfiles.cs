/*
 * Result listing audio output profiles, reusing the AudioCaptureProfile shape for output settings.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 解码输出配置
    /// </summary>
    public class OutputProfiles : ResultParamsBase
    {
        public List<AudioCaptureProfile> audioOutputProfiles { get; set; }
    }
}
