/*
 * Holds one audio processor output's volume, mute and two processing flags, keyed by token,
 * without any validation.
 */
namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 音频处理器输出插件
  /// </summary>
  public class Audioprocessoroutputprofile
  {
    public string token { get; set; }
    public int volume { get; set; }
    public bool isMute { get; set; }
    public bool echoCancellation { get; set; }
    public bool feedbackInhibition { get; set; }
  }
}
