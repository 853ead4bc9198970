/*
 * Holds one video format's width, height, frame rate, color space and bits per pixel. The
 * constructor sets them once and they are read back through getters only. Class_Device_Pelvevex
 * hands one out for the video that HDMI encoder node 0 reports.
 */
using System;

namespace PELVEVEX
{
    /// <summary>
    /// An HDMI video resolution, as built from a reported video format.
    /// </summary>
    public class HdmiResolution
    {
        private int m_width;
        private int m_height;
        private int m_fps;
        private string m_color_space;
        /// <summary>
        /// Kept as a Byte, so the value ranges from 0 to 255.
        /// </summary>
        private Byte m_bits_per_pixel;

        public HdmiResolution(int width, int height, int fps, string colorSpace, Byte bitsPerPixel)
        {
            m_width = width;
            m_height = height;
            m_fps = fps;
            m_color_space = colorSpace;
            m_bits_per_pixel = bitsPerPixel;
        }

        public int Width { get { return m_width; } }

        public int Height { get { return m_height; } }

        public int Fps { get { return m_fps; } }

        public string Color_space { get { return m_color_space; } }

        public Byte Bits_per_pixel { get { return m_bits_per_pixel; } }
    }
}
