/*
 * Holds one video encoder channel's settings: token, resolution, acceleration flag, rate-control
 * mode, profile options, grey-scale mode, GOP, frame rate, bit rate and minimum I-frame QP. Every
 * property simply passes values to and from its backing field with no checks. H323Profile refers
 * to one instance.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class VideoEncoderProfile
    {
        private string token_;
        /// <summary>
        /// 视频编码器唯一序列号
        /// </summary>
        public string token
        {
            get { return token_; }
            set { token_ = value; }
        }

        private string resolution_;
        /// <summary>
        /// 视频压缩的分辨率
        /// </summary>
        public string resolution
        {
            get { return resolution_; }
            set { resolution_ = value; }
        }

        private bool vpssEnable_;
        /// <summary>
        /// vpss加速通道开启
        /// </summary>
        public bool vpssEnable
        {
            get { return vpssEnable_; }
            set { vpssEnable_ = value; }
        }

        /// <summary>
        /// The rate-control mode is free text, so anything besides the two named modes is stored
        /// unchanged. Consumers must match the exact spelling.
        /// </summary>
        private string bitRateType_;
        /// <summary>
        /// 视频压缩的码率控制模式(CBR/VBR)
        /// </summary>
        public string bitRateType
        {
            get { return bitRateType_; }
            set { bitRateType_ = value; }
        }

        /// <summary>
        /// 慢速码流（重磅）
        /// </summary>
        private string profile_;
        /// <summary>
        /// profile and rcHighParam share the same summary text, which sits on their backing fields.
        /// The properties themselves only pass the value through.
        /// </summary>
        public string profile
        {
            get { return profile_; }
            set { profile_ = value; }
        }

        /// <summary>
        /// 慢速码流（重磅）
        /// </summary>
        private bool rcHighParam_;
        public bool rcHighParam
        {
            get { return rcHighParam_; }
            set { rcHighParam_ = value; }
        }

        private bool gray_;
        /// <summary>
        /// 灰度模式
        /// </summary>
        public bool gray
        {
            get { return gray_; }
            set { gray_ = value; }
        }

        /// <summary>
        /// GOP and frame rate are independent fields, and no key-frame spacing is derived here. For
        /// example, gop 50 at frameRate 25 would place one key frame every 2 seconds.
        /// </summary>
        private int gop_;
        /// <summary>
        /// GOP
        /// </summary>
        public int gop
        {
            get { return gop_; }
            set { gop_ = value; }
        }

        private int frameRate_;
        /// <summary>
        /// 视频压缩的帧率
        /// </summary>
        public int frameRate
        {
            get { return frameRate_; }
            set { frameRate_ = value; }
        }

        /// <summary>
        /// This bit rate is separate from AudioEncoderProfile.bitRate, and no unit is fixed in this
        /// code. It starts at 0 until set.
        /// </summary>
        private int bitRate_;
        /// <summary>
        /// 视频压缩的码率
        /// </summary>
        public int bitRate
        {
            get { return bitRate_; }
            set { bitRate_ = value; }
        }

        /// <summary>
        /// minIQp is taken as any int with no bounds checked, and it defaults to 0.
        /// </summary>
        private int minIQp_;
        /// <summary>
        /// 视频压缩的minIQp 码率
        /// </summary>
        public int minIQp
        {
            get { return minIQp_; }
            set { minIQp_ = value; }
        }
    }
}
