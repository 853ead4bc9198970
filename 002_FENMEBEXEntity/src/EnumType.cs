using System.Text;


namespace FENMEBEX.Entity
{
    public enum SourceType
    {
        /// <summary>
        /// Normal is zero and the default.
        /// </summary>
        Normal,
        Encoder,

        IPC,

        EmIPC,

        /// <summary>
        /// 合成，多画面，输出是一个
        /// </summary>
        CompaseVideo
    }
    /// <summary>
    /// Aio设备的在线状态枚举
    /// </summary>
    public enum EDeviceStatusType
    {
        /// <summary>
        /// Zero is the default for an unset field, so a status never assigned reads as UnKnown.
        /// </summary>
        UnKnown = 0,
        Online,
        Offline
    }

    public enum LoopType
    {
        /// <summary>
        /// 固定
        /// </summary>
        Fix,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom
    }
    public enum Origin
    {
        Unknown,
        PreviewerName,
        Previewer,
        SourceSignal
    }

    /// <summary>
    /// 分辨等级 d1,HD,UHD
    /// </summary>
    public enum ResLevel
    {
        /// <summary>
        /// d1
        /// </summary>
        D1 = 1,

        /// <summary>
        /// Values step by a factor of four from D1; no member is zero, so default(ResLevel) matches
        /// no named level.
        /// </summary>
        HD = 4,
        UHD = 16
    }
}
