/*
 * One matrix crossing from an input token to an output token, on or off.
 */
namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 音频处理器矩阵插件
  /// </summary>
  public class Audioprocessormatrixswitch
  {
    public string inputToken { get; set; }
    public string outputToken { get; set; }
    public bool switchStatus { get; set; }
  }
}
