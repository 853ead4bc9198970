/*
 * Holds four integer crop values exposed as x, y, w and h, with no checks on their range or sign.
 */
namespace FENMEBEX.Entity.SLang {
    /// <summary>
    /// 裁剪
    /// </summary>
    public class SignalCrop {
        private int cropX, cropY, cropW, cropH;
        public int x { get => cropX; set => cropX = value; }
        public int y { get => cropY; set => cropY = value; }
        public int w { get => cropW; set => cropW = value; }
        public int h { get => cropH; set => cropH = value; }
    }
}
