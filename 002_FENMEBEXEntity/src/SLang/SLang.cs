using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.SLang
{
    //消息通知，大写下划线
    public class SLangMsg
    {
        /// <summary>
        /// 信号列表
        /// </summary>
        public const String Function_SetSignalList = "setSignalList";
        /// <summary>
        /// 预案列表
        /// </summary>
        public const String Function_SetWindowList = "setWindowList";
        /// <summary>
        /// 修改信号订阅
        /// </summary>
        public const String Function_CloseSignalList = "closeSignalList";
        /// <summary>
        /// 切换预案
        /// </summary>
        public const String Function_CloseWindowList = "closeWindowList";
        /// <summary>
        /// 设置基本配置
        /// </summary>
        public const String Function_SetBasicConfig = "setBasicConfig";
        /// <summary>
        /// 设置高级配置
        /// </summary>
        public const String Function_SetAdvancedConfig = "setAdvancedConfig";
        /// <summary>
        /// 设置提前量（提前量功能是对于融合显示中的Cr解码提前轮训）
        /// </summary>
        public const String Function_SetForcastSingnal = "setForcastSignal";
        /// <summary>
        /// 设置信号优先级（Timeout： 当A，B信号同时需要Cr解码时，A信号超时(ms), 基础交换机支持0 - 250)
        /// </summary>
        public const String Function_SetSignalPriority = "setSignalPriority";
        /// <summary>
        /// 设置字幕叠加源(强制调用生效)
        /// </summary>
        public const String Function_SetSubTitleOSD = "setSubtitleOSD";
        /// <summary>
        /// 启用关闭字幕
        /// </summary>
        public const String Function_CtrlSubtitleOSD = "ctrlSubtitleOSD";
        /// <summary>
        /// 设置ADEC通道解码信号
        /// </summary>
        public const String Function_OpenAudio = "openAudio";
        /// <summary>
        /// 设置vdec参数,本地及解码通道彻底
        /// </summary>
        public const String Function_SetVdec = "setVdec";
        /// <summary>
        /// 设置底图
        /// </summary>
        public const String Function_SetBaseMap = "setBaseMap";
        /// <summary>
        /// 设置解码器ip参数
        /// </summary>
        public const String Function_SetNet = "setNet";
        /// <summary>
        /// 设置audio音频参数,远端及编码通道属性
        /// </summary>
        public const String Function_SetAudio = "setAudio";
        /// <summary>
        /// 设置venc视频参数,远端及编码通道属性
        /// </summary>
        public const String Function_SetVenc = "setVenc";
        /// <summary>
        /// 设置白平衡
        /// </summary>
        public const String Function_SetWhiteBalance = "setWhiteBalance";
        /// <summary>
        /// 编码器OSD
        /// </summary>
        public const String Function_Encoder_SetOSD = "setOsd";
        /// <summary>
        /// 编码器SetVo
        /// </summary>
        public const String Function_Encoder_SetVo = "setVo";
        /// <summary>
        /// 获取系统参数
        /// </summary>
        public const String Function_GetSystemMsg = "getSystemMsg";
        /// <summary>
        /// 获取当前日志
        /// </summary>
        public const String Function_GetLog = "getLog";

        /// <summary>
        /// 通知视频通道
        /// </summary>
        public const String Type_Video = "Video";
        /// <summary>
        /// 通知音频通道
        /// </summary>
        public const String Type_Audio = "Audio";
        /// <summary>
        /// 通知系统消息
        /// </summary>
        public const String Type_System = "System";
        /// <summary>
        /// OSD 信息
        /// </summary>
        public const String Type_OSD = "OSD";
        #region 属性

        /// <summary>
        /// 消息类型
        /// </summary>
        public String Type { get; set; }

        /// <summary>
        /// 功能
        /// </summary>
        public String Function { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<String, object> Params { get; set; }

        /// <summary>
        /// 其他回报
        /// </summary>
        public Object Value { get; set; }
        #endregion

        #region 构造
        /// <summary>
        /// Builds a message ready to receive parameters, because Params starts as an empty
        /// dictionary; callers can add entries without a null check.
        /// </summary>
        public SLangMsg(String type, String function)
        {
            this.Type = type;
            this.Function = function;
            this.Params = new Dictionary<string, object>();
        }

        /// <summary>
        /// Sets Function and starts Params empty; Type stays null and is written as null.
        /// </summary>
        public SLangMsg(String function)
        {
            this.Function = function;
            this.Params = new Dictionary<string, object>();
        }
        /// <summary>
        /// Parameterless constructor lets Newtonsoft.Json create instances while deserializing;
        /// Params stays null unless the JSON carries it.
        /// </summary>
        public SLangMsg()
        {
        }
        public override string ToString()
        {
            // Indented JSON of the whole message, suited to logs rather than a compact wire form;
            // a null Params is omitted by the attribute above.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        #endregion
    }
    /// <summary>
    /// One window on the wall, tying a signal to an output channel with its placement and optional
    /// crop; property names are lower case so they match the JSON keys as written.
    /// </summary>
    public class SLangWindow
    {
        public int signal_id { get; set; }
        public int vochn { get; set; }
        public WinSize size { get; set; }
        public SignalCrop crop { get; set; }
    }

    /// <summary>
    /// Defaults to locked, so a config that is created or deserialized without a locked field still
    /// reads as locked.
    /// </summary>
    public class SystemBasicConfig
    {
        bool _locked = true;
        public bool locked { get { return _locked; } set { _locked = value; } }
    }
    /// <summary>
    /// Window placement in the JSON message; pri is carried alongside the rectangle and passed
    /// through unchanged by this class.
    /// </summary>
    public class WinSize
    {
        public int x { get; set; }
        public int y { get; set; }
        public int w { get; set; }
        public int h { get; set; }
        public int pri { get; set; }
    }
}
