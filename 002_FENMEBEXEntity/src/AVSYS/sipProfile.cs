using System;
using System.Linq;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// Plain settings object with no logic of its own. With Newtonsoft.Json's default settings,
    /// each property name is used as-is as the JSON key, so renaming a property or changing its
    /// case changes the wire format. Every Boolean starts as false, every int as 0, and every
    /// string and profile object as null. A missing JSON field therefore reads the same as an
    /// explicit false, 0 or null, even for fields whose own descriptions say they may be left out.
    /// A freshly built instance has isStreamControl false and streamControlValue 0, and 0 is the
    /// value its description lists as rejecting stream requests. The four token strings near the
    /// end, described as never initialised, stay null unless a caller sets them. The same applies
    /// to the encoder and capture profile objects.
    /// </summary>
    public class SipProfile
    {
        /// <summary>
        /// Stays null until a caller assigns it; nothing in this class fills it or checks its form.
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// Defaults to 0 when unset, so channel 0 cannot be told apart from an absent value.
        /// </summary>
        public int channelNumber { get; set; }
        /// <summary>
        /// An int with no range check, so any value, including 0 or negative numbers, is kept as
        /// given. An omitted port reads as 0, just like registerPort and proxyServerPort.
        /// </summary>
        public int localPort { get; set; }
        /// <summary>
        /// 配置信令协议描述信息（AVSYS_Android专用）
        /// </summary>
        public string profileDescription { get; set; }
        /// <summary>
        /// SIP Server地址　（相同外部可不传）
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// 是否启用sip设置
        /// </summary>
        public Boolean enable { get; set; }
        /// <summary>
        /// SIP账号（AVSYS_Android专用）
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// SIP密码（AVSYS_Android专用）
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// SIP认证账号，没有传递默认userName （相同外部可不传）
        /// </summary>
        public string authName { get; set; }
        /// <summary>
        /// SIP Display Name （相同外部可不传）
        /// </summary>
        public string displayName { get; set; }
        /// <summary>
        /// SIP 本端地址 （相同外部可不传）
        /// 注：AVSYS_Android上没有from值,用userName + "@" + url拼装从） 
        /// </summary>
        public string from { get; set; }
        /// <summary>
        ///  SIP注册IP （相同外部可不传）
        /// </summary>
        public string registerIP { get; set; }
        /// <summary>
        ///   SIP注册端口 （相同外部可不传）
        /// </summary>
        public int registerPort { get; set; }
        /// <summary>
        /// 常绑定camera的token （相同外部可不传）
        /// </summary>
        public string cameraToken { get; set; }
        /// <summary>
        /// 指定加密方式 （相同外部可不传）
        /// </summary>
        public string enDeType { get; set; }
        /// <summary>
        /// call url地址 （相同外部可不传）
        /// </summary>
        public string callUrl { get; set; }
        /// <summary>
        /// call 智能网关(如amx中央网关)对当前设备的资源发起请求,设备应响应("1")还是拒绝("0")
        /// </summary>
        public Boolean isStreamControl { get; set; }
        /// <summary>
        ///         设置为 否时,该参数具体含义如下：
        ///         -2 : 设备仅请求预览码流,拒绝智能网关(如amx中央网关)发送的码流请求
        ///         -1 : 设备仅请求RemoteCamera码流,拒绝智能网关(如amx中央网关)发送的码流请求
        ///         0 : 设备拒绝码流请求
        ///
        ///         设置为 是时, 该参数具体含义如下：
        ///         1 : 设备请求预留码流,响应智能网关(如amx中央网关)发送的码流请求
        ///         2 : 设备请求标清码流,响应智能网关(如amx中央网关)发送的码流请求
        ///         3 : 设备请求高清码流,响应智能网关(如amx中央网关)发送的码流请求
        ///         </summary>
        public int streamControlValue { get; set; }
        /// <summary>
        /// 协议类型 （相同外部可不传）
        /// </summary>
        public string protocolType { get; set; }
        /// <summary>
        ///呼出1 或者接收0
        ///如果是接收，只需callType即可其他参数平台不需要关心；
        /// </summary>
        public string callType { get; set; }
        /// <summary>
        /// 是否自动接听
        /// </summary>
        public Boolean autoAnswer { get; set; }
        /// <summary>
        /// 呼出固定码流，允许设备默认码流	（相同外部可不传）
        /// </summary>
        public string requestResolution { get; set; }
        /// <summary>
        /// 视频比特率 （相同外部可不传）
        /// </summary>
        public int requestBitrate { get; set; }
        /// <summary>
        /// 启用穿越防火墙设置
        /// </summary>
        public Boolean natPenetration { get; set; }
        /// <summary>
        /// STUN服务器IP地址 （相同外部可不传）
        /// </summary>
        public string stunIp { get; set; }
        /// <summary>
        /// 是否开机自动登录 （相同外部可不传）
        /// </summary>
        public Boolean autoLogin { get; set; }
        /// <summary>
        /// 通信模式 （相同外部可不传）
        /// 建议不传递此参数
        /// </summary>
        public string communicationMode { get; set; }
        /// <summary>
        ///  是否自动重连 （相同外部可不传）
        /// </summary>
        public Boolean autoReconnect { get; set; }
        /// <summary>
        /// 启用代理服务器设置
        /// </summary>
        public Boolean proxyServerEnable { get; set; }
        /// <summary>
        /// 代理服务器IP或URL地址 （相同外部可不传）
        /// </summary>
        public string proxyServer { get; set; }
        /// <summary>
        /// 代理服务器端口  （相同外部可不传）
        /// </summary>
        public int proxyServerPort { get; set; }
        /// <summary>
        /// TOP用，
        ///     横屏（即交互界面的宽 > 高）传”0”,竖屏（即交互界面的高 > 宽）传”2”;
        ///     横屏（即交互界面的宽 > 高）传”0”,竖屏（即交互界面的高 > 宽）传”2”;
        /// </summary>
        public string interactType { get; set; }
        /// <summary>
        /// 编码能力 为空 "" 默认支持本地所有的编码能力  default
        /// </summary>
        public VideoEncoderProfile videoEncoderProfile { get; set; }
        /// <summary>
        /// 编码能力
        /// </summary>
        public AudioEncoderProfile audioEncoderProfile { get; set; }
        /// <summary>
        /// 解码能力
        /// Profile const
        /// Baseline 1
        /// High 2   
        /// Main 0  
        /// </summary>
        public VideoCaptureProfile videoCaptureProfile { get; set; }
        /// <summary>
        /// 解码能力
        /// </summary>
        public AudioCaptureProfile audioCaptureProfile { get; set; }

        /// <summary>
        /// 不会初始化
        /// </summary>
        public string audioCaptureToken { get; set; }
        /// <summary>
        /// 不会初始化
        /// </summary>
        public string audioEncoderToken { get; set; }
        /// <summary>
        /// 不会初始化
        /// </summary>
        public string videoCaptureToken { get; set; }
        /// <summary>
        /// 不会初始化
        /// </summary>
        public string videoEncoderToken { get; set; }
        /// <summary>
        /// APP呈现给用户的联系人姓名  非AVSYS
        /// </summary>
        public string contactName { get; set; }
        /// <summary>
        /// 结果集缓存时间，单位分钟  非AVSYS
        /// </summary>
        public int cacheTime { get; set; }
    }
}
