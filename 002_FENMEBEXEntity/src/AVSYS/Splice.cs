using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 拼接墙布局模式
    /// </summary>
    public class SpliceModel
    {
        /// <summary>
        /// token
        /// </summary>
        public string spliceToken { get; set; }
        /// <summary>
        /// 墙下标
        /// </summary>
        public int locationIndex { get; set; }
        /// <summary>
        /// 开墙的模式名称,暂用于页面
        /// </summary>
        public string modeName { get; set; }
        /// <summary>
        /// 开墙的模式token
        /// </summary>
        public string modeToken { get; set; }
        /// <summary>
        /// 是否是变化的模式
        /// </summary>
        public bool change { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 布局窗口
        /// </summary>
        public List<Modewindow> modeWindows { get; set; }
        /// <summary>
        /// 拼接墙布局token
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// 用户token
        /// </summary>
        public string userToken { get; set; }
    }

    /// <summary>
    /// 窗口属性
    /// </summary>
    public class Modewindow
    {
        /// <summary>
        /// 信号源
        /// </summary>
        public SignalInfo signal { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public int width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// x坐标
        /// </summary>
        public int x { get; set; }
        /// <summary>
        /// y坐标
        /// </summary>
        public int y { get; set; }
        /// <summary>
        /// Wall index of this window, separate from the layout's own locationIndex; nothing here
        /// keeps the two equal.
        /// </summary>
        public int locationIndex { get; set; }
        /// <summary>
        /// 图层编号
        /// </summary>
        public int layerNumber { get; set; }
        /// <summary>
        /// 改窗口是否使用了策略开关
        /// 0表示不适用，1表示首页使用，2表示拼接墙属性页1页面使用，3表示拼接墙属性页2页面使用
        /// </summary>
        public int? isUseLoopSwitch { get; set; }
        /// <summary>
        /// 改窗口对应的策略轮切的token
        /// </summary>
        public string loopSwitchToken { get; set; }
    }


    /// <summary>
    /// 窗口的信号源
    /// </summary>
    public class SignalInfo
    {
        /// <summary>
        /// 信号源token
        /// </summary>
        public string signalToken { get; set; }
        /// <summary>
        /// 信号源类型
        /// </summary>
        public string signalType { get; set; }
        /// <summary>
        /// 信号源地址
        /// </summary>
        public string signalUrl { get; set; }
        /// <summary>
        /// 信号源缓冲
        /// </summary>
        public int? signalFrameBuf { get; set; }
        /// <summary>
        /// 声音
        /// </summary>
        public bool audioOn { get; set; }
    }

    /// <summary>
    /// 返回拼接墙布局
    /// </summary>
    public class LayoutsAvasys : ResultParamsBase
    {
        /// <summary>
        /// Saved wall layouts as returned; each entry carries its own windows list, which may be
        /// null when absent from the JSON.
        /// </summary>
        public List<SpliceModel> layouts { get; set; }
    }
}
