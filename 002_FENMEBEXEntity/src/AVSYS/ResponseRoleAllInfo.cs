/*
 * Result object wrapping the full list of role entries and their permissions.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 所有权限信息
  /// </summary>
  public class ResponseRoleAllInfo : ResultParamsBase
  {
    public List<RoleInfoAvsys> role { get; set; }
  }
}
