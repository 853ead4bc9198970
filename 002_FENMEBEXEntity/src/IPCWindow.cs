/*
 * Describes a window by an integer Code, a position and size, the IPCView list it holds, unit
 * width and height values, and an IsClosed flag.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity
{
    public class IPCWindow
    {
        private int code;

        private int x, y, width, height;

        /// <summary>
        /// Stays null until a list is assigned through Views, so callers must set it before adding
        /// views.
        /// </summary>
        private List<IPCView> views;

        private int unitWidth;
        private int unitheight;
        private bool isClosed;

        public int Code { get => code; set => code = value; }
        public int X { get => x; set => x = value; }
        public int Y { get => y; set => y = value; }
        public int Width { get => width; set => width = value; }
        public int Height { get => height; set => height = value; }

        public List<IPCView> Views { get => views; set => views = value; }

        public int UnitWidth { get => unitWidth; set => unitWidth = value; }
        public int UnitHeight { get => unitheight; set => unitheight = value; }
        public bool IsClosed { get => isClosed; set => isClosed = value; }

        /// <summary>
        /// Prints position and then size, so X 10, Y 20, Width 640 and Height 480 give
        /// "(10,20),(640,480)".
        /// </summary>
        public override string ToString()
        {
            return $"({X},{Y}),({ Width},{Height})";
        }
    }
}
