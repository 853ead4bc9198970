/*
 * Holds the data for one child window: a unit key, decoder and encoder numbers, a source
 * rectangle, and a view rectangle. Properties pass values straight through with no validation, so
 * negative or zero sizes are stored as given. All integer fields start at 0 and the strings start
 * null.
 */
using System;

namespace FENMEBEX.Entity
{
    public class ChildWindow
    {
        private String unitKey;
        private String decoderNo;
        private String encoderNo;
        /// <summary>
        /// The source and view rectangles are kept as separate coordinate sets; nothing in this
        /// class relates or scales one to the other.
        /// </summary>
        private int sourceX;
        private int sourceY;
        private int sourceWidth;
        private int sourceHeight;
        private int viewX;
        private int viewY;
        private int viewWidth;
        private int viewHeight;


        public String UnitKey
        {
            get { return this.unitKey; }
            set { this.unitKey = value; }
        }
        public String DecoderNo
        {
            get { return this.decoderNo; }
            set { this.decoderNo = value; }
        }
        public String EncoderNo
        {
            get { return this.encoderNo; }
            set { this.encoderNo = value; }
        }
        public int SourceX
        {
            get { return sourceX; }
            set { sourceX = value; }
        }
        public int SourceY
        {
            get { return sourceY; }
            set { sourceY = value; }
        }
        public int SourceWidth
        {
            get { return sourceWidth; }
            set { sourceWidth = value; }
        }
        public int SourceHeight
        {
            get { return sourceHeight; }
            set { sourceHeight = value; }
        }
        public int ViewX
        {
            get { return viewX; }
            set { viewX = value; }
        }
        public int ViewY
        {
            get { return viewY; }
            set { viewY = value; }
        }
        public int ViewWidth
        {
            get { return viewWidth; }
            set { viewWidth = value; }
        }
        public int ViewHeight
        {
            get { return viewHeight; }
            set { viewHeight = value; }
        }

    }
}
