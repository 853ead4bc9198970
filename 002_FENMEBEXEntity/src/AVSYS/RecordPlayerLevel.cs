/*
 * Carries one left and one right level reading as plain integers.
 */
namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 音频器输出电平表
  /// </summary>
  public class RecordPlayerLevel
  {
    public int left { get; set; }
    public int right { get; set; }
  }
}
