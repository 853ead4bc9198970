/*
 * Defines a role with its level and permission set, and a custom group that points to another
 * entry through a parent token.
 */
namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 权限信息类
  /// </summary>
  public class RoleInfoAvsys
  {
    public string token { get; set; }
    public string description { get; set; }
    public string profileDescription { get; set; }
    public int roleLevel { get; set; }
    public Permissions permissions { get; set; }
  }

  /// <summary>
  /// 自定义分组信息类
  /// </summary>
  public class GroupInfoAvsys
  {
    public string description { get; set; }
    public int groupSeqNo { get; set; }
    /// <summary>
    /// Holds another entry's token as a string; nothing here checks that it exists.
    /// </summary>
    public string parentToken { get; set; }
    public string profileDescription { get; set; }
    public string token { get; set; }
  }
}
