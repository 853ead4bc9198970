/*
 * Result holding a public list of module change replies in the SpliceStatus field, which Json.NET
 * serializes under that field name.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 获取接口变更时间
    /// </summary>
    public class VimModuleStatus: ResultParamsBase
    {
        public List<ModuleChangedInfoProfiles> SpliceStatus;
    }
}
