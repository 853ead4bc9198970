/*
 * Carries one window rectangle for JSON exchange: two x and two y coordinates, an index, a window
 * id, a code, a channel, and a source region given by an origin and a size. Most properties have
 * explicit camelCase JSON names through JsonProperty. AeraX, AeraY, Row and Column have none, so
 * Newtonsoft.Json writes them under their C# names. All values are plain integers apart from the
 * id string. No relation between the coordinates is checked, so x1 may exceed x2 and sizes may be
 * zero or negative.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity {
    public class WinRect {
        private int x1;
        private int x2;
        private int y1;
        private int y2;
        private int index;
        private int aeraX;
        private int aeraY;
        private string winID;
        private int code;
        private int chn;
        private int sourceX;
        private int sourceY;
        private int sourceWidth;
        private int sourceHeight;
        private int row;
        private int column;
        /// <summary>
        /// The coordinates are stored as two corner pairs rather than as a position and a size. Any
        /// width or height has to be computed by the caller, for example x2 minus x1.
        /// </summary>
        [JsonProperty(PropertyName = "x1")]
        public int X1 { get => x1; set => x1 = value; }
        [JsonProperty(PropertyName = "x2")]
        public int X2 { get => x2; set => x2 = value; }
        [JsonProperty(PropertyName = "y1")]
        public int Y1 { get => y1; set => y1 = value; }
        [JsonProperty(PropertyName = "y2")]
        public int Y2 { get => y2; set => y2 = value; }
        [JsonProperty(PropertyName = "index")]
        public int Index { get => index; set => index = value; }
        /// <summary>
        /// AeraX and AeraY have no JsonProperty, so their JSON keys are "AeraX" and "AeraY".
        /// </summary>
        public int AeraX { get => aeraX; set => aeraX = value; }
        public int AeraY { get => aeraY; set => aeraY = value; }
        /// <summary>
        /// The JSON key "winId" differs in case from the C# name. Newtonsoft.Json matches keys
        /// without regard to case by default when reading.
        /// </summary>
        [JsonProperty(PropertyName = "winId")]
        public string WinID { get => winID; set => winID = value; }
        [JsonProperty(PropertyName = "code")]
        public int Code { get => code; set => code = value; }
        [JsonProperty(PropertyName = "chn")]
        public int Chn { get => chn; set => chn = value; }
        [JsonProperty(PropertyName = "sourceX")]
        public int SourceX { get => sourceX; set => sourceX = value; }
        [JsonProperty(PropertyName = "sourceY")]
        public int SourceY { get => sourceY; set => sourceY = value; }
        [JsonProperty(PropertyName = "sourceWidth")]
        public int SourceWidth { get => sourceWidth; set => sourceWidth = value; }
        [JsonProperty(PropertyName = "sourceHeight")]
        public int SourceHeight { get => sourceHeight; set => sourceHeight = value; }
        /// <summary>
        /// Row and Column are written as "Row" and "Column", unlike the camelCase keys above.
        /// </summary>
        public int Row { get => row; set => row = value; }
        public int Column { get => column; set => column = value; }
    }
}
