/*
 * Holds an audio capture channel's token and input gain as plain stored values. Nothing here
 * checks that the token matches the video channel's token or bounds the gain.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public partial class AudioCaptureProfile
    {
        private string token_;
        /// <summary>
        /// 采集通道令牌（视频、音频通道需一致）
        /// </summary>
        public string token
        {
            get { return token_; }
            set { token_ = value; }
        }

        private int inputGain_;
        /// <summary>
        /// 输入增益值
        /// </summary>
        public int inputGain
        {
            get { return inputGain_; }
            set { inputGain_ = value; }
        }
    }
}
