/*
 * Groups an audio processor's matrix routes, per-input settings, per-output settings and current
 * scene number into one result object.
 */
namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 联动音频处理器协议
  /// </summary>
  public class AudioProcessorProtocolProfiles : ResultParamsBase
  {
    public Audioprocessormatrixswitch[] audioProcessorMatrixSwitch { get; set; }
    public Audioprocessorinputprofile[] audioProcessorInputProfiles { get; set; }
    public Audioprocessoroutputprofile[] audioProcessorOutputProfiles { get; set; }
    public int audioProcessorCurrentScene { get; set; }
  }
}
