/*
 * Describes one audio encoder channel by its token, compression format and bit rate, each stored
 * exactly as given. H323Profile holds one instance of it by reference.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class AudioEncoderProfile
    {
        private string token_;
        /// <summary>
        /// 音频编码令牌
        /// </summary>
        public string token
        {
            get { return token_; }
            set { token_ = value; }
        }

        /// <summary>
        /// The format is free text, so a spelling other than the two listed formats is accepted
        /// without complaint.
        /// </summary>
        private string audioFormat_;
        /// <summary>
        /// 音频压缩格式，格式两种：G.711-A/G.711-U
        /// </summary>
        public string audioFormat
        {
            get { return audioFormat_; }
            set { audioFormat_ = value; }
        }

        private int bitRate_;
        /// <summary>
        /// 音频压缩码率,暂未使用此选项，若界面使用只需要定义枚举字符串
        /// </summary>
        public int bitRate
        {
            get { return bitRate_; }
            set { bitRate_ = value; }
        }
    }
}
