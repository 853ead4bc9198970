/*
 * Carries extra splice wall settings as plain flags, integers and strings, with no logic or
 * validation of its own. Unlike the layout and profile results, it does not extend
 * ResultParamsBase, so it has none of that base's members.
 */
namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// All properties are mutable and default to false, zero or null until set.
    /// </summary>
    public class SpliceWallMoreProperty
    {
        //是否允许区域重叠
        public bool allowAreaCover { get; set; }
        //是否启用背景图进行全屏显示
        public bool backgroundPictureFull { get; set; }
        //输出屏幕缓冲
        public int displayBuf { get; set; }
        //是否最后变化的模型上墙
        public bool lastChangeTop { get; set; }
        //上墙是否播放声音
        public bool onWallAudio { get; set; }
        //拼接墙用途
        public int pjModeType { get; set; }
        //拼接墙拼接使用位置
        public int pjUsePlace { get; set; }
        //拼接用户模型上墙首选布局模式，用户模型上墙模式不唯一，布局需要与模式绑定
        public string poweronWindowModeToken { get; set; }
        //预览窗口是否显示
        public bool showModePreview { get; set; }
        //单屏拼接墙不组播
        public bool singleWallNoMulticast { get; set; }
        //使用拼接墙cvmw---->名称2
        public string spliceWall2Name { get; set; }
        //拼接墙名称
        public string spliceWallName { get; set; }
        //是否启用背景图片
        public bool useBackgroundPicture { get; set; }
    }
}
