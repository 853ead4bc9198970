/*
 * Describes one view by two corner points (X1,Y1)-(X2,Y2), a separate rectangle given by ViewX,
 * ViewY, ViewWidth and ViewHeight, a DecoderIP string, Index and FrameIndex numbers, and an IsNew
 * flag.
 */
using System;

namespace FENMEBEX.Entity
{
    public class IPCView
    {
        private int index;
        private int x1;
        private int y1;
        private int x2;
        private int y2;
        private int viewX;
        private int viewY;
        private int viewWidth;
        private int viewHeight;
        private string decoderIP;
        /// <summary>
        /// A newly constructed view starts with IsNew true.
        /// </summary>
        private bool isNew = true;

        public int Index { get => index; set => index = value; }
        public int X1 { get => x1; set => x1 = value; }
        public int Y1 { get => y1; set => y1 = value; }
        public int X2 { get => x2; set => x2 = value; }
        public int Y2 { get => y2; set => y2 = value; }
        public int ViewX { get => viewX; set => viewX = value; }
        public int ViewY { get => viewY; set => viewY = value; }
        public int ViewWidth { get => viewWidth; set => viewWidth = value; }
        public int ViewHeight { get => viewHeight; set => viewHeight = value; }
        public string DecoderIP { get => decoderIP; set => decoderIP = value; }
        public bool IsNew { get => isNew; set => isNew = value; }

    
        private int frameIndex;

        public int FrameIndex { get => frameIndex; set => frameIndex = value; }

        /// <summary>
        /// Prints only Index and the two corner points, so Index 2 with corners (0,0) and (100,50)
        /// gives "Index:2 , (0,0),(100,50)".
        /// </summary>
        public override string ToString()
        {
            return $"Index:{Index} , ({X1},{Y1}),({X2},{Y2})";
        }
    }
}
