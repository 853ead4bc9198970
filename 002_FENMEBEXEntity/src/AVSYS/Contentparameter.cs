namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// Text styling for wall content; the colour is split into separate r, g and b integers, and
    /// property names are lowercase so they serialize under the same names without JsonProperty
    /// attributes.
    /// </summary>
    public class Contentparameter
    {
        /// <summary>
        /// 蓝色
        /// </summary>
        public int b { get; set; }

        /// <summary>
        /// 粗体
        /// </summary>
        public bool bold { get; set; }

        /// <summary>
        /// 字体
        /// </summary>
        public string fontName { get; set; }

        /// <summary>
        /// 绿色
        /// </summary>
        public int g { get; set; }

        /// <summary>
        /// 红色
        /// </summary>
        public int r { get; set; }

        /// <summary>
        /// 字体大小
        /// </summary>
        public int size { get; set; }

        /// <summary>
        /// 倾斜
        /// </summary>
        public bool tilt { get; set; }

        /// <summary>
        /// 下划线
        /// </summary>
        public bool underline { get; set; }
    }
}
