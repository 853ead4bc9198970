/*
 * Holds the configuration of a splice wall and the subtitle list as mutable property bags with no
 * logic of their own. SpliceWallBase is the root: it holds its own settings plus a Visiblearea, an
 * array of Decoder entries, a Forwardingsetting that nests a Multicast range, and an
 * Audioparameter. Subtitles inherits ResultParamsBase and reaches each SubtitleElementInfo through
 * SubtitlesElement, and each element carries a Bgparameter and a Contentparameter. No field is
 * validated or defaulted beyond the language defaults, so reference members are null and numbers
 * are zero until a caller assigns them.
 */
using System.Collections.Generic;
using System.Text;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 拼接墙实体类
    /// </summary>
    public class SpliceWallBase
    {
        /// <summary>
        /// token
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// ip
        /// </summary>
        public string ip { get; set; }

        /// <summary>
        /// 解码器分辨率
        /// </summary>
        public string decoderResolution { get; set; }

        /// <summary>
        /// 拼接墙名称
        /// </summary>
        public string spliceWallName { get; set; }

        /// <summary>
        /// Kept as a string, not an int, so the class never checks that it is numeric or positive;
        /// a caller that needs the count must parse it (for example "4" gives 4, and "" or "x"
        /// fails int.Parse).
        /// </summary>
        public string cols { get; set; }

        /// <summary>
        /// Also a string, with the same parsing burden as cols; nothing here ties rows times cols
        /// to the length of decoders.
        /// </summary>
        public string rows { get; set; }

        /// <summary>
        /// 墙布分辨率
        /// </summary>
        public string spliceWallResolution { get; set; }

        /// <summary>
        /// 使用开窗背景
        /// </summary>
        public bool useBackgroundPicture { get; set; }

        /// <summary>
        /// Like every bool on this class, this reads false until it is set explicitly.
        /// </summary>
        public bool lastChangeTop { get; set; }

        /// <summary>
        /// False by default; nothing in this class requires poweronWindowModeToken to be set when
        /// this is true.
        /// </summary>
        public bool applyPoweronWindowMode { get; set; }

        /// <summary>
        /// 开机窗口模式token
        /// </summary>
        public string poweronWindowModeToken { get; set; }

        /// <summary>
        /// 上电音频
        /// </summary>
        public bool onWallAudio { get; set; }

        /// <summary>
        /// Stored as an opaque string; this class neither parses nor checks its contents.
        /// </summary>
        public string displayBuf { get; set; }

        /// <summary>
        /// 可视区域
        /// </summary>
        public Visiblearea visibleArea { get; set; }

        /// <summary>
        /// 解码器集合
        /// </summary>
        public Decoder[] decoders { get; set; }

        /// <summary>
        /// 转发设置
        /// </summary>
        public Forwardingsetting forwardingSetting { get; set; }

        /// <summary>
        /// 音频参数
        /// </summary>
        public Audioparameter audioParameter { get; set; }

        /// <summary>
        /// Only a string; no other SpliceWallBase is looked up or linked through it here.
        /// </summary>
        public string parentToken { get; set; }
    }

    /// <summary>
    /// 可视区域
    /// </summary>
    public class Visiblearea
    {
        /// <summary>
        /// 高度
        /// </summary>
        public int height { get; set; }

        /// <summary>
        /// 使用可视区域
        /// </summary>
        public bool useVisibleArea { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int width { get; set; }

        /// <summary>
        /// x轴
        /// </summary>
        public int x { get; set; }

        /// <summary>
        /// y轴
        /// </summary>
        public int y { get; set; }
    }

    /// <summary>
    /// 转发设置
    /// </summary>
    public class Forwardingsetting
    {
        /// <summary>
        /// The port is held as text, so a value such as "70000" or "abc" is stored unchanged and
        /// any range check falls to the reader.
        /// </summary>
        private string _port;
        public string port
        {
            set { _port = value; }
            get { return _port; }
        }
    
        /// <summary>
        /// Null until assigned, so code reading multicast.min must check for null first.
        /// </summary>
        private Multicast _multicast;
        public Multicast multicast
        {
            set { _multicast = value; }
            get { return _multicast; }
        }
    }
    
    public class Multicast
    {
    
        /// <summary>
        /// Both bounds are strings with no check that min is not above max; comparing them as text
        /// would misorder values of different lengths.
        /// </summary>
        private string _min;
        public string min
        {
            set { _min = value; }
            get { return _min; }
        }
    
        private string _max;
        public string max
        {
            set { _max = value; }
            get { return _max; }
        }
    }
    

    /// <summary>
    /// 音频参数
    /// </summary>
    public class Audioparameter
    {
        /// <summary>
        /// 输出位置
        /// </summary>
        public int outputLocationIndex { get; set; }

        /// <summary>
        /// 输出类型
        /// </summary>
        public string outputType { get; set; }
    }

    /// <summary>
    /// 解码器实体类
    /// </summary>
    public class Decoder
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        public string deviceName { get; set; }

        /// <summary>
        /// 设备token
        /// </summary>
        public string deviceToken { get; set; }

        /// <summary>
        /// 设备Ip地址
        /// </summary>
        public string ip { get; set; }

        /// <summary>
        /// Defaults to 0 and is not checked against the decoders array length or against other
        /// entries, so duplicate positions are possible.
        /// </summary>
        public int locationIndex { get; set; }

        /// <summary>
        /// 拼接墙使用开关
        /// </summary>
        public bool spliceWallControlEnable { get; set; }
    }
    /// <summary>
    /// The backing list starts as null rather than empty, so callers must allow for null before
    /// iterating.
    /// </summary>
    public class SubtitlesElement
    {
        private List<SubtitleElementInfo> _elements;
        public List<SubtitleElementInfo> elements
        {
            set { _elements = value; }
            get { return _elements; }
        }
    }


    /// <summary>
    /// 获取字幕信息，跑条列表
    /// </summary>
    public class Subtitles : ResultParamsBase
    {
        /// <summary>
        /// Null until set; an instance built without it yields no subtitle elements to iterate.
        /// </summary>
        private SubtitlesElement _subtitles;
        public SubtitlesElement subtitles
        {
            set { _subtitles = value; }
            get { return _subtitles; }
        }
    }

    public class SubtitleElementInfo
    {

        /// <summary>
        /// Left null by default, like _contentParameter below, so each element may arrive without
        /// background or content settings.
        /// </summary>
        private Bgparameter _bgParameter;
        public Bgparameter bgParameter
        {
            set { _bgParameter = value; }
            get { return _bgParameter; }
        }

        private string _content;
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }

        private Contentparameter _contentParameter;
        public Contentparameter contentParameter
        {
            set { _contentParameter = value; }
            get { return _contentParameter; }
        }

        /// <summary>
        /// A new element is disabled (false) unless this is set.
        /// </summary>
        private bool _enable;
        public bool enable
        {
            set { _enable = value; }
            get { return _enable; }
        }

        /// <summary>
        /// mode, modeParameter and speed are all free-form strings that nothing in this class
        /// interprets or parses.
        /// </summary>
        private string _mode;
        public string mode
        {
            set { _mode = value; }
            get { return _mode; }
        }

        private string _modeParameter;
        public string modeParameter
        {
            set { _modeParameter = value; }
            get { return _modeParameter; }
        }

        private string _name;
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }

        private string _speed;
        public string speed
        {
            set { _speed = value; }
            get { return _speed; }
        }

    }

    public class Bgparameter
    {
        /// <summary>
        /// Every int field of this class defaults to 0 and has no range enforcement, so a value
        /// such as 300 or -1 is stored as given.
        /// </summary>
        private int _b;
        public int b
        {
            set { _b = value; }
            get { return _b; }
        }

        private int _g;
        public int g
        {
            set { _g = value; }
            get { return _g; }
        }

        /// <summary>
        /// Width and height accept zero or negative values; nothing here rejects an empty or
        /// inverted area.
        /// </summary>
        private int _height;
        public int height
        {
            set { _height = value; }
            get { return _height; }
        }

        private int _r;
        public int r
        {
            set { _r = value; }
            get { return _r; }
        }

        private int _width;
        public int width
        {
            set { _width = value; }
            get { return _width; }
        }

        private int _x;
        public int x
        {
            set { _x = value; }
            get { return _x; }
        }

        private int _y;
        public int y
        {
            set { _y = value; }
            get { return _y; }
        }
    }
}
