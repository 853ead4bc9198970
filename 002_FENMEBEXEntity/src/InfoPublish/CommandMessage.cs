/*
 * Data shapes for a program schedule: MDetailed sorts MRegular entries into regular, carousel and
 * insert lists, and each MRegular ties a terminal, program and play record to its dates and play
 * window.
 */
namespace FENMEBEX.Entity.InfoPublish
{
    #region 节目单相关
    public class MDetailed
    {
        /// <summary>
        /// All three lists hold the same MRegular type, so the list an entry sits in is the only
        /// thing marking its kind; each list stays null until assigned.
        /// </summary>
        public System.Collections.Generic.List<MRegular> regulars
        {
            get;
            set;
        }
        public System.Collections.Generic.List<MRegular> carousels
        {
            get;
            set;
        }
        public System.Collections.Generic.List<MRegular> inserts
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Dates are mixed: CreatTime and ProgramTime are DateTime, while StartTime, EndTime and
    /// ReleaseTime are plain strings that nothing here parses or checks.
    /// </summary>
    public class MRegular
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        public string TerminalId { get; set; }
        /// <summary>
        /// 节目单编号
        /// </summary>
        public string ProgramId
        {
            get;
            set;
        }
        public string CreatUser { get; set; }
        /// <summary>
        /// 播放单编号
        /// </summary>
        public string PlayId { get; set; }
        /// <summary>
        /// 节目单名称
        /// </summary>
        public string LayoutName { get; set; }
        /// <summary>
        /// 节目单创建时间
        /// </summary>
        public System.DateTime CreatTime { get; set; }
        /// <summary>
        /// 播放周期
        /// </summary>
        public string Week
        {
            // A free string; no format for the play cycle is enforced here.
            get;
            set;
        }
        /// <summary>
        /// 节目播放日期
        /// </summary>
        public System.DateTime ProgramTime { get; set; }
        /// <summary>
        /// 节目播放开始时间
        /// </summary>
        public string StartTime
        {
            get;
            set;
        }
        /// <summary>
        /// 节目播放结束时间
        /// </summary>
        public string EndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 节目发布日期
        /// </summary>
        public string ReleaseTime
        {
            get;
            set;
        }

        private System.Collections.Generic.List<System.DateTime> _StartTimes;

        private System.Collections.Generic.List<System.DateTime> _EndTimes;

        private System.Collections.Generic.List<System.TimeSpan> _StartTimeSpans;

        private System.Collections.Generic.List<System.TimeSpan> _EndTimeSpans;
    }

    #endregion
}
