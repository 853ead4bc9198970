/*
 * Holds the settings of one audio processor input, keyed by its token; the class only carries
 * values and checks no ranges or combinations between them.
 */
namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 音频处理器输入插件
  /// </summary>
  public class Audioprocessorinputprofile
  {
    public string token { get; set; }
    public int volume { get; set; }
    public bool isMute { get; set; }
    public int excitationValue { get; set; }
    public int analogGainValue { get; set; }
    public bool phantomPowerSupply { get; set; }
    public bool AGC { get; set; }
    public int AGCLevelAdjustValue { get; set; }
    public int AGCRatioValue { get; set; }

  }

}
