/*
 * Extends Display with left and top offsets, a row and a column, all starting at zero, and a
 * private liveness flag.
 */
namespace FENMEBEX.Entity {
    public class VideoDecoder : Display {
        private int leftOffset;
        private int topOffset;
        private int row;
        private int column;
        private bool isAlived = true;
        public VideoDecoder() : base() {

        }
        public int LeftOffset { get => leftOffset; set => leftOffset = value; }
        public int TopOffset { get => topOffset; set => topOffset = value; }
        public int Row { get => row; set => row = value; }
        public int Column { get => column; set => column = value; }

        /// <summary>
        /// This property is private, so only code inside this class can read or change the flag,
        /// which starts true.
        /// </summary>
        private bool IsAlived { get => isAlived; set => isAlived = value; }
    }
}
