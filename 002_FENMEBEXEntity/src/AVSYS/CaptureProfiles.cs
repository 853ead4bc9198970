/*
 * Wraps a list of audio capture profiles in a ResultParamsBase-derived result.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// HDM采集配置
    /// </summary>
    public class CaptureProfiles : ResultParamsBase
    {
        public List<AudioCaptureProfile> audioCaptureProfiles { get; set; }
    }
}
