namespace PELVEVEX
{
    /// <summary>
    /// The parameter set of a <code>wall</code> or <code>wall_fs</code> video mode: output size
    /// and frame rate, the offset of this screen in the wall, the kept size and the viewport.
    /// </summary>
    public class VideoWallParam
    {
        private bool m_is_wall_fast_switch;
        private int m_width;
        private int m_height;
        private int m_fps;
        private int m_horizontal_offset;
        private int m_vertical_offset;
        private int m_keep_width;
        private int m_keep_height;
        private int m_viewport_hor_offset;
        private int m_viewport_ver_offset;
        private int m_viewport_width;
        private int m_viewport_height;

        /// <summary>
        /// True sends <code>wall_fs</code>, false sends <code>wall</code>.
        /// </summary>
        public bool isWallFastSwitch { get { return m_is_wall_fast_switch; } set { m_is_wall_fast_switch = value; } }

        public int Width { get { return m_width; } set { m_width = value; } }

        public int Height { get { return m_height; } set { m_height = value; } }

        public int Fps { get { return m_fps; } set { m_fps = value; } }

        public int HorizontalOffset { get { return m_horizontal_offset; } set { m_horizontal_offset = value; } }

        public int VerticalOffset { get { return m_vertical_offset; } set { m_vertical_offset = value; } }

        public int KeepWidth { get { return m_keep_width; } set { m_keep_width = value; } }

        public int KeepHeight { get { return m_keep_height; } set { m_keep_height = value; } }

        public int ViewportHorOffset { get { return m_viewport_hor_offset; } set { m_viewport_hor_offset = value; } }

        public int ViewportVerOffset { get { return m_viewport_ver_offset; } set { m_viewport_ver_offset = value; } }

        public int ViewportWidth { get { return m_viewport_width; } set { m_viewport_width = value; } }

        public int ViewportHeight { get { return m_viewport_height; } set { m_viewport_height = value; } }
    }
}
