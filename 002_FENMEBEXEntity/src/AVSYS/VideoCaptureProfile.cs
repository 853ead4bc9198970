/*
 * Holds a video capture channel's token and its colour adjustments: brightness, chroma, contrast
 * and saturation, with a flag that switches colour-space conversion on. All values are stored as
 * given. H323Profile refers to one instance.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class VideoCaptureProfile
    {
        private string token_;
        /// <summary>
        /// 采集通道令牌
        /// </summary>
        public string token
        {
            get { return token_; }
            set { token_ = value; }
        }

        private bool cscEnable_;
        /// <summary>
        /// CSC色彩开启（亮度、色度、饱和度、关比度使用）
        /// </summary>
        public bool cscEnable
        {
            get { return cscEnable_; }
            set { cscEnable_ = value; }
        }

        /// <summary>
        /// The four adjustment values are kept whether cscEnable is true or false. The class
        /// neither ties them to that flag nor clamps their ranges, and each starts at 0.
        /// </summary>
        private int brightness_;
        /// <summary>
        /// 亮度
        /// </summary>
        public int brightness
        {
            get { return brightness_; }
            set { brightness_ = value; }
        }

        private int color_;
        /// <summary>
        /// 色度
        /// </summary>
        public int color
        {
            get { return color_; }
            set { color_ = value; }
        }

        private int contrastRatio_;
        /// <summary>
        /// 关比度
        /// </summary>
        public int contrastRatio
        {
            get { return contrastRatio_; }
            set { contrastRatio_ = value; }
        }

        private int saturation_;
        /// <summary>
        /// 饱和度
        /// </summary>
        public int saturation
        {
            get { return saturation_; }
            set { saturation_ = value; }
        }
    }
}
