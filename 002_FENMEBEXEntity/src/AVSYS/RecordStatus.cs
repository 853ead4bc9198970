namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 录像状态枚举
    /// </summary>
    public enum RecordStatus
    {
        /// <summary>
        /// 空闲状态，录像服务在线
        /// </summary>
        Idle = 0,
        /// <summary>
        /// 录像中
        /// </summary>
        Busy = 1,
        /// <summary>
        /// 录像暂停
        /// </summary>
        Suspend = 2
    }
}
