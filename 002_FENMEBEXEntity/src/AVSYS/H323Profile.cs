/*
 * Holds the settings for one H.323 call channel as get/set pairs over backing fields. These cover
 * its identity, call setup (remote address and port, call type, credentials, meeting ID and
 * password), stream control, auto-answer and reconnection. It also holds the four encoder and
 * capture sub-profiles as object references, alongside separate token strings for each of them. No
 * member validates, converts or links values, because every setter stores whatever it is given. So
 * each range or uniqueness rule in the doc comments must be upheld by whoever fills the object.
 */
using System;

namespace FENMEBEX.Entity.AVSYS
{
    public class H323Profile
    {
        /// <summary>
        /// Uniqueness of the token across profiles is not checked here; a collection of these
        /// objects can hold duplicates unless its owner rejects them.
        /// </summary>
        private string token_;
        /// <summary>
        /// Token Char(50) Y负责唯一标识一条H323 协议的XML元素
        /// 本属性取令牌值，即：令牌的值为：H323Profile.token
        /// 约束：令牌的值必须唯一
        /// </summary>
        public string token
        {
            get { return token_; }
            set { token_ = value; }
        }

        /// <summary>
        /// A new instance starts with channelNumber 0, which the summary below forbids, and the
        /// setter accepts 0 too. Every creator must therefore assign a channel explicitly; per that
        /// mapping, DSP index 2 becomes channel 3.
        /// </summary>
        private int channelNumber_;
        /// <summary>
        ///  ChannelNumber Int Y用于标识通道端，但0值禁止使用，也就是说DSP0/1/2/3 的通道端口 为1/2/3/4
        /// </summary>
        public int channelNumber
        {
            get { return channelNumber_; }
            set { channelNumber_ = value; }
        }

        private int localPort_;
        /// <summary>
        /// LocalPort Int Y当H323通道被AB端呼叫时，作为响应端的时候使用
        /// </summary>
        public int localPort
        {
            get { return localPort_; }
            set { localPort_ = value; }
        }

        private string profileDescription_;
        /// <summary>
        /// ProfileDescription Char(50) Y此协议的描述
        /// </summary>
        public string profileDescription
        {
            get { return profileDescription_; }
            set { profileDescription_ = value; }
        }

        private bool enable_;
        /// <summary>
        /// Enable Boolean Y开启、关闭此协议
        /// </summary>
        public bool enable
        {
            get { return enable_; }
            set { enable_ = value; }
        }

        private string remoteIP_;
        /// <summary>
        /// RemoteIP Char（50） Y呼叫时，呼叫端的IP
        /// </summary>
        public string remoteIP
        {
            get { return remoteIP_; }
            set { remoteIP_ = value; }
        }

        /// <summary>
        /// Neither localPort nor remotePort is range-checked against valid port numbers. remotePort
        /// stays at the unusable 0 until something sets it.
        /// </summary>
        private int remotePort_;
        /// <summary>
        /// RemotePort Int Y呼叫时，呼叫端的端口，0值不可用，1720
        /// </summary>
        public int remotePort
        {
            get { return remotePort_; }
            set { remotePort_ = value; }
        }

        private string enDeType_;
        /// <summary>
        /// EnDeType Char（10） Y视频编解码格式,H263、H264
        /// </summary>
        public string enDeType
        {
            get { return enDeType_; }
            set { enDeType_ = value; }
        }

        private bool isStreamControl_;
        /// <summary>
        /// IsStreamControl Boolean Y开启、关闭视频流控制
        /// </summary>
        public bool isStreamControl
        {
            get { return isStreamControl_; }
            set { isStreamControl_ = value; }
        }

        /// <summary>
        /// The 32 to 8192 bound is not enforced, and the default 0 lies outside it. Setting
        /// isStreamControl to true without also setting this value leaves an out-of-range 0 in
        /// place.
        /// </summary>
        private int streamControlValue_;
        /// <summary>
        /// StreamControlValue Int Y码流大小（32-- 8192）
        /// </summary>
        public int streamControlValue
        {
            get { return streamControlValue_; }
            set { streamControlValue_ = value; }
        }

        /// <summary>
        /// The stated interval limits are not enforced by the setter. An untouched instance holds
        /// 0, which is below the lower limit.
        /// </summary>
        private int iFrameRequestInterval_;
        /// <summary>
        /// IFrameRequestInterval Int Y强制编码心跳，该时间设置必须是小于15s，且大于1000
        /// </summary>
        public int iFrameRequestInterval
        {
            get { return iFrameRequestInterval_; }
            set { iFrameRequestInterval_ = value; }
        }

        private string userName_;
        /// <summary>
        /// UserName Char（50） Y当作为用户端呼叫的时候，呼叫用户名
        /// </summary>
        public string userName
        {
            get { return userName_; }
            set { userName_ = value; }
        }

        private string password_;
        /// <summary>
        /// PassWord Char（50） Y当作为用户端呼叫的时候，呼叫密码
        /// </summary>
        public string password
        {
            get { return password_; }
            set { password_ = value; }
        }

        private string meetID_;
        /// <summary>
        /// meetID Char（50） Y当作为用户端呼叫的时候，会议召集平台会议的ID号
        /// </summary>
        public string meetID
        {
            get { return meetID_; }
            set { meetID_ = value; }
        }

        private string meetWord_;
        /// <summary>
        /// meetWord Char(50) Y当作为用户端呼叫的时候，会议召集平台会议的密码
        /// </summary>
        public string meetWord
        {
            get { return meetWord_; }
            set { meetWord_ = value; }
        }

        private int requestBitrate_;
        /// <summary>
        /// RequestBitrate Int Y呼叫码率设置
        /// </summary>
        public int requestBitrate
        {
            get { return requestBitrate_; }
            set { requestBitrate_ = value; }
        }

        /// <summary>
        /// callType is a plain string rather than an enum type, so any text is accepted. Code that
        /// branches on it must compare exact spellings, and terminalNumber only matters for the
        /// direct-IP choice.
        /// </summary>
        private string callType_;
        /// <summary>
        ///callType Enum Y 是否IP直呼、Gatekeeper呼
        /// </summary>
        public string callType
        {
            get { return callType_; }
            set { callType_ = value; }
        }

        private int terminalNumber_;
        /// <summary>
        /// terminalNumber Int Y H323终端号码，用于IP直呼，用户GK呼叫设计选择设置
        /// </summary>
        public int terminalNumber
        {
            get { return terminalNumber_; }
            set { terminalNumber_ = value; }
        }

        private bool autoAnswer_;
        /// <summary>
        /// AutoAnswer Boolean Y开启、关闭自动应答，H323模块初始化后，被其他设备呼叫的时候自动应答
        /// </summary>
        public bool autoAnswer
        {
            get { return autoAnswer_; }
            set { autoAnswer_ = value; }
        }

        private string requestResolution_;
        /// <summary>
        /// RequestResolution Char（10） Y当作为用户端呼叫的时候写入的呼叫分辨率
        /// </summary>
        public string requestResolution
        {
            get { return requestResolution_; }
            set { requestResolution_ = value; }
        }

        private string communicationMode_;
        /// <summary>
        /// CommunicationMode Char（10） Y当作为用户端呼叫的时候写入的呼叫通信模式
        /// </summary>
        public string communicationMode
        {
            get { return communicationMode_; }
            set { communicationMode_ = value; }
        }

        private bool autoReconnect_;
        /// <summary>
        /// AutoReconnect Boolean Y和终端之间的通信异常，掉线后，该模块是否自动重连
        /// </summary>
        public bool autoReconnect
        {
            get { return autoReconnect_; }
            set { autoReconnect_ = value; }
        }

        /// <summary>
        /// All four sub-profile references start as null. Reading something like
        /// videoEncoderProfile.resolution without a null check throws NullReferenceException on an
        /// object that was never filled in.
        /// </summary>
        private VideoEncoderProfile videoEncoderProfile_;
        /// <summary>
        /// 视频编码配置
        /// </summary>
        public VideoEncoderProfile videoEncoderProfile
        {
            get { return videoEncoderProfile_; }
            set { videoEncoderProfile_ = value; }
        }

        private AudioEncoderProfile audioEncoderProfile_;
        /// <summary>
        /// 音频编码配置
        /// </summary>
        public AudioEncoderProfile audioEncoderProfile
        {
            get { return audioEncoderProfile_; }
            set { audioEncoderProfile_ = value; }
        }

        private VideoCaptureProfile videoCaptureProfile_;
        /// <summary>
        /// 视频采集配置
        /// </summary>
        public VideoCaptureProfile videoCaptureProfile
        {
            get { return videoCaptureProfile_; }
            set { videoCaptureProfile_ = value; }
        }

        private AudioCaptureProfile audioCaptureProfile_;
        /// <summary>
        /// 音频采集配置
        /// </summary>
        public AudioCaptureProfile audioCaptureProfile
        {
            get { return audioCaptureProfile_; }
            set { audioCaptureProfile_ = value; }
        }

        /// <summary>
        /// These token strings are stored apart from the token properties of the nested profiles.
        /// Setting audioCaptureToken does not change audioCaptureProfile.token, nor the reverse, so
        /// whoever fills the object must keep both in step. Nothing here checks that the audio and
        /// video capture tokens are equal either.
        /// </summary>
        private string audioCaptureToken_;
        /// <summary>
        /// audioCaptureToken N音频采集通道令牌
        /// </summary>
        public string audioCaptureToken
        {
            get { return audioCaptureToken_; }
            set { audioCaptureToken_ = value; }
        }

        private string audioEncoderToken_;
        /// <summary>
        /// audioEncoderToken N音频编码通道令牌
        /// </summary>
        public string audioEncoderToken
        {
            get { return audioEncoderToken_; }
            set { audioEncoderToken_ = value; }
        }

        private string videoCaptureToken_;
        /// <summary>
        /// videoCaptureToken N视频采集通道令牌
        /// </summary>
        public string videoCaptureToken
        {
            get { return videoCaptureToken_; }
            set { videoCaptureToken_ = value; }
        }

        private string videoEncoderToken_;
        /// <summary>
        /// videoEncoderToken N视频编码通道令牌
        /// </summary>
        public string videoEncoderToken
        {
            get { return videoEncoderToken_; }
            set { videoEncoderToken_ = value; }
        }

        private string contactName_;
        /// <summary>
        /// contactName 通讯录中用户名称
        /// </summary>
        public string contactName
        {
            get { return contactName_; }
            set { contactName_ = value; }
        }

        /// <summary>
        /// No unit or lower bound is fixed here. The setter takes any int, including negative
        /// values, and the default is 0.
        /// </summary>
        private int _cacheTime;
        /// <summary>
        /// 针对服务端密码问题，从协议简化的情况下不能减少到100ms，从工程经验考虑 
        /// </summary>
        public int cacheTime
        {
            get { return _cacheTime; }
            set { _cacheTime = value; }
        }
    }
}
