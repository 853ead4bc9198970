/*
 * Declares plain data classes whose public properties Newtonsoft.Json reads and writes: RTMP push
 * sites and their states, public live broadcast results, splice wall window settings and results,
 * MUDP signal records, and SIP and H323 call profiles. Each class keeps private fields behind
 * get/set properties with no logic, so values pass through exactly as set or parsed. Where a
 * JsonProperty attribute is present it fixes the JSON key; otherwise, under default settings, the
 * property name as written becomes the key. Twelve of the fourteen classes derive from
 * ResultParamsBase and inherit its members, while SetOutputProfile and SignalAvsys do not;
 * SignalAvsys is carried inside ResponseSignal.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 获取当前主动外联推流网站类
    /// </summary>
    public class RtmpProfiles : ResultParamsBase
    {
        /// <summary>
        /// Has no initializer, so it stays null until a caller or the deserializer assigns it, and
        /// readers should check for null before iterating. An empty JSON array gives an empty list,
        /// not null.
        /// </summary>
        private List<RtmpInfo> rtmp_profiles;
        /// <summary>
        /// Holds one CloudPush object, not a list, and is null when the message has no such entry.
        /// </summary>
        private CloudPush cloud_push;

        /// <summary>
        /// 主动外联推流网站信息
        /// </summary>
        public List<RtmpInfo> rtmpProfiles
        {
            get { return rtmp_profiles; }
            set { rtmp_profiles = value; }
        }
        /// <summary>
        /// 同步多地会议状态信息
        /// </summary>
        public CloudPush cloudPush
        {
            get { return cloud_push; }
            set { cloud_push = value; }
        }
    }
    /// <summary>
    /// 返回所有视频推流站点的当前状态类
    /// </summary>
    public class RtmpPushStatus:ResultParamsBase
    {
        /// <summary>
        /// As an int, a missing key leaves 0, so a reader cannot tell an absent code from an
        /// explicit code of 0.
        /// </summary>
        private int status_code;
        private string status_desc;
        /// <summary>
        /// InternetBroadcast also has a property named liveRoomUrl, but no shared base holds it, so
        /// each class keeps its own value.
        /// </summary>
        private string live_room_url;

        /// <summary>
        /// 消息状态码
        /// 关于状态码的含义，请参见1.3章节
        /// </summary>
        public int statusCode
        {
          get { return status_code; }
          set { status_code = value; }
        }
        /// <summary>
        /// 状态码参数
        /// </summary>
        public string statusDesc
        {
            get { return status_desc; }
            set { status_desc = value; }
        }
        /// <summary>
        ///  直播间web页面地址
        /// </summary>
        public string liveRoomUrl
        {
            get { return live_room_url; }
            set { live_room_url = value; }
        }

    }
    /// <summary>
    /// 查询所有视频推流站点的当前状态类
    /// </summary>
    public class InternetBroadcastState : ResultParamsBase {
        /// <summary>
        /// Kept as plain text, not an enum, so any string is stored as is, including values outside
        /// the listed four. Matching it with == is case-sensitive, so "busy" does not equal "BUSY".
        /// </summary>
        private string _flow;

        /// <summary>
        /// 推流状态 对应码值如下：	
        /// "IDLE":空闲中
        /// "BUSY":推流中
        /// "PENDING":等待推流
        /// "ERROR":推流失败
        /// </summary>
        public string flow
        {
            get { return _flow; }
            set { _flow = value; }
        }
    }
    #region 公网直播
    /// <summary>
    /// 发起直播请求返回类
    /// </summary>
    public class InternetBroadcast : ResultParamsBase {
        /// <summary>
        /// Each string field in this class stays null when its key is missing, and nothing here
        /// checks that the URLs are well formed.
        /// </summary>
        private string live_room_url;
        private string push_url;
        private string adminlogin_url;
        /// <summary>
        /// Because this is a value-type int, a reply without this key deserializes to 0, which
        /// cannot be told apart from a sent 0.
        /// </summary>
        private int operator_code;
        private string rtmp_token;

        /// <summary>
        /// 直播间web页面的地址
        /// </summary>
        public string liveRoomUrl
        {
            get { return live_room_url; }
            set { live_room_url = value; }
        }
        /// <summary>
        /// 推流地址
        /// </summary>
        public string pushUrl
        {
            get { return push_url; }
            set { push_url = value; }
        }
        /// <summary>
        /// 管理员登入直播间web页面
        /// </summary>
        public string adminLoginUrl
        {
            get { return adminlogin_url; }
            set { adminlogin_url = value; }
        }
        /// <summary>
        /// 操作结果码
        /// </summary>
        public int operatorCode
        {
            get { return operator_code; }
            set { operator_code = value; }
        }
        /// <summary>
        /// 直播过程中对直播间操作的token
        /// </summary>
        public string rtmpToken
        {
            get { return rtmp_token; }
            set { rtmp_token = value; }
        }
    }
    #endregion
    /// <summary>
    /// 根据协议获取视频方案类
    /// </summary>
    public class SetOutputProfile {
        /// <summary>
        /// This class does not derive from ResultParamsBase, so its JSON carries only outputProfile
        /// and none of the inherited result members.
        /// </summary>
        private OutputProfile output_profile;
        /// <summary>
        ///  视频方案
        /// </summary>
        public OutputProfile outputProfile
        {
            get { return output_profile; }
            set { output_profile = value; }
        }
    }
    /// <summary>
    /// 调用windows的墙面配置接口参数类
    /// </summary>
    public class SetSpliceWallWindow : ResultParamsBase {
        /// <summary>
        /// The field shares its name with the JSON key, but with default settings only the public
        /// property is serialized. The attribute maps the PascalCase SpliceWallWindow to
        /// spliceWallWindow, for example {"spliceWallWindow":[...]}.
        /// </summary>
        private List<WallWindow> spliceWallWindow;
        /// <summary>
        ///  拼接墙窗口参数
        /// </summary>
        [JsonProperty(PropertyName = "spliceWallWindow")]
        public List<WallWindow> SpliceWallWindow
        {
            get { return spliceWallWindow; }
            set { spliceWallWindow = value; }
        }
    }
    /// <summary>
    /// 调用windows的墙面配置返回参数类
    /// </summary>
    public class SetSpliceWallWindowResult : ResultParamsBase {
        /// <summary>
        /// A plain bool defaults to false, so a reply that omits getNow reads as the case that
        /// returns right after saving, without any online check.
        /// </summary>
        private bool getNow;
        /// <summary>
        /// Also false when absent, so a missing value reads as "not all online". Read GetNow to
        /// know whether an online check ran at all.
        /// </summary>
        private bool allOnline;
        /// <summary>
        /// Null when the key is missing and an empty list for an empty array, so check both before
        /// reading entries.
        /// </summary>
        private List<OffLineDevice> notOnlineDevice;

        /// <summary>
        ///  获取当前墙面设置的结果
        ///  true 开始判断拼接墙上的IPC是否在线 判断到第一个IPC不在线时结束判断
        ///  false 在保存数据和调用windows墙面配置后直接返回结果
        /// </summary>
        [JsonProperty("getNow")]
        public bool GetNow
        {
            get { return getNow; }
            set { getNow = value; }
        }
        /// <summary>
        ///  拼接墙上IPC是否全部在线
        /// </summary>
        [JsonProperty("allOnline")]
        public bool AllOnline
        {
            get { return allOnline; }
            set { allOnline = value; }
        }
        /// <summary>
        ///  不在线IPC的参数值
        /// </summary>
        [JsonProperty("notOnlineDevice")]
        public List<OffLineDevice> NotOnlineDevice
        {
            get { return notOnlineDevice; }
            set { notOnlineDevice = value; }
        }
    }
    /// <summary>
    /// mudp接口类
    /// </summary>
    public class SignalAvsys
    {
        private string _token;
        /// <summary>
        /// Typed as object so the payload can take any JSON shape. Newtonsoft turns an object or
        /// array here into JObject or JArray and a scalar into a primitive, so readers must test
        /// the runtime type before casting.
        /// </summary>
        private object profile_description;
        private string device_token;
        private string parent_token;
        private string _address;
        /// <summary>
        /// address/slaveAddress and mudpAddress/mudpSlaveAddress form two primary-and-backup pairs
        /// that are stored independently. Nothing here keeps them consistent or requires a backup
        /// to be set.
        /// </summary>
        private string slave_address;
        private string _protocol;
        private string _description;
        private string _system;
        private string device_ip;
        private string _encoder;
        private string mudp_address;
        private string mudp_slave_address;

        /// <summary>
        /// Defaults to false, so a record without this key reads as a group that is not enabled.
        /// </summary>
        private bool control_flag;
        /// <summary>
        /// Nullable, so a missing group ID stays null rather than becoming 0. With default
        /// Newtonsoft settings a null is still written out as "groupSeqNo": null, not omitted.
        /// </summary>
        private int? group_seqNo;


        /// <summary>
        /// token（显示的是会议室或者分组token）
        /// 查询这个参数是否符合要求请查询[1.2章节]视频设备token对应关系
        /// </summary>
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        /// <summary>
        /// 协议方案- 请查看[1.2章节]视频设备token对应关系
        /// </summary>
        public object profileDescription
        {
            get { return profile_description; }
            set { profile_description = value; }
        }
        /// <summary>
        /// 设备token
        /// </summary>
        public string deviceToken
        {
            get { return device_token; }
            set { device_token = value; }
        }
        /// <summary>
        /// 插看[1.2章节]视频设备token对应关系
        /// </summary>
        public string parentToken
        {
            get { return parent_token; }
            set { parent_token = value; }
        }
        /// <summary>
        /// 控制码
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// 备控制码
        /// </summary>
        public string slaveAddress
        {
            get { return slave_address; }
            set { slave_address = value; }
        }
        /// <summary>
        /// 协议
        /// </summary>
        public string protocol
        {
            get { return _protocol; }
            set { _protocol = value; }
        }
        /// <summary>
        /// IPC视频方案的描述
        /// </summary>
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// 系统类型
        /// </summary>
        public string system
        {
            get { return _system; }
            set { _system = value; }
        }
        /// <summary>
        /// 设备ip
        /// </summary>
        public string deviceIp
        {
            get { return device_ip; }
            set { device_ip = value; }
        }
        /// <summary>
        /// 编码参数
        /// </summary>
        public string encoder
        {
            get { return _encoder; }
            set { _encoder = value; }
        }
        /// <summary>
        /// mudp控制码
        /// </summary>
        public string mudpAddress
        {
            get { return mudp_address; }
            set { mudp_address = value; }
        }
        /// <summary>
        /// mudp备控制码
        /// </summary>
        public string mudpSlaveAddress
        {
            get { return mudp_slave_address; }
            set { mudp_slave_address = value; }
        }
        /// <summary>
        /// 标记组是否启用
        /// </summary>
        public bool controlFlag
        {
            get { return control_flag; }
            set { control_flag = value; }
        }
        /// <summary>
        /// mudp组ID
        /// </summary>
        public int? groupSeqNo
        {
            // Declaring set before get changes nothing; the property works the same as the others.
            set { group_seqNo = value; }
            get { return group_seqNo; }
        }
    }

    /// <summary>
    /// mudp接口返回类
    /// </summary>
    public class ResponseSignal : ResultParamsBase {
        /// <summary>
        /// The field is singular and the property is named signals, yet it holds one SignalAvsys
        /// object, not a list, and its JSON key is signals.
        /// </summary>
        private SignalAvsys signal;

        /// <summary>
        /// 一个jsonObject对象
        /// </summary>
        public SignalAvsys signals
        {
            get { return signal; }
            set { signal = value; }
        }
    }
    /// <summary>
    /// SIP呼出类
    /// </summary>
    public class SipCallResult : ResultParamsBase {
        /// <summary>
        /// Kept as a string, so the failure marker is the text "0" and checks must compare strings,
        /// not numbers.
        /// </summary>
        private string callUUID;
        /// <summary>
        ///  sip外呼连接状态码
        ///  callUUID==“0” 说明拨号失败
        /// </summary>
        [JsonProperty("callUUID")]
        public string CallUUID
        {
            get { return callUUID; }
            set { callUUID = value; }
        }
    }
    /// <summary>
    /// 获取Sip呼叫协议配置列表类
    /// </summary>
    public class SipCallProfile : ResultParamsBase {
        /// <summary>
        /// Holds the list form of the SIP profiles. SipCallProfileRequest carries a single
        /// SipProfile under the singular key sipProfile.
        /// </summary>
        private List<SipProfile> sipProfiles;

        /// <summary>
        ///  SIP相关配置信息
        /// </summary>
        [JsonProperty("sipProfiles")]
        public List<SipProfile> SipProfiles
        {
            get { return sipProfiles; }
            set { sipProfiles = value; }
        }
    }
    /// <summary>
    /// 获取SIP指定索引的协议参数类
    /// </summary>
    public class SipCallProfileRequest : ResultParamsBase {
        /// <summary>
        /// A single profile that is null when the key is absent; its JSON key differs from the list
        /// key only by the missing trailing s.
        /// </summary>
        private SipProfile sipProfile;

        /// <summary>
        /// SIP相关配置信息
        /// </summary>
        [JsonProperty("sipProfile")]
        public SipProfile SipProfile
        {
            get { return sipProfile; }
            set { sipProfile = value; }
        }
    }
    /// <summary>
    /// 获取H323协议呼叫列表类
    /// </summary>
    public class H323CallProfile : ResultParamsBase {
        /// <summary>
        /// Follows the same list-versus-single pattern as the SIP classes: h323Profiles here,
        /// h323Profile in H323CallProfileRequest.
        /// </summary>
        private List<H323Profile> h323Profiles;

        /// <summary>
        ///  H323相关配置信息
        /// </summary>
        [JsonProperty("h323Profiles")]
        public List<H323Profile> H323Profiles
        {
            get { return h323Profiles; }
            set { h323Profiles = value; }
        }
    }
    /// <summary>
    /// 获取H323指定索引的协议参数类
    /// </summary>
    public class H323CallProfileRequest : ResultParamsBase {
        /// <summary>
        /// Null when the reply has no h323Profile key, so readers must check it before using the
        /// profile's members.
        /// </summary>
        private H323Profile h323Profile;

        /// <summary>
        /// h323Profile
        /// </summary>
        [JsonProperty("h323Profile")]
        public H323Profile H323Profile
        {
            get { return h323Profile; }
            set { h323Profile = value; }
        }
    }
}
