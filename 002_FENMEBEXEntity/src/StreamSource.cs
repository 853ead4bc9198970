/*
 * Extends Source with a source IP, a channel and two streams, main and sub. Each stream has a URL
 * and a size, and both sizes start at 640 by 480. It also holds an optional list of IPCWindow
 * objects.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity {
    public class StreamSource : Source {
        private string sourceIP;
        private string chn;
        private string mainUrl;
        /// <summary>
        /// These defaults apply only until a setter or the deserializer replaces them. Nothing here
        /// keeps the main and sub sizes in step.
        /// </summary>
        private int mainWidth = 640;
        private int mainHeight = 480;
        private string subUrl;
        private int subWidth = 640;
        private int subHeight = 480;
        /// <summary>
        /// The list stays null until something assigns it, so callers must check for null before
        /// iterating.
        /// </summary>
        private List<IPCWindow> windows;
        public string SourceIP { get => sourceIP; set => sourceIP = value; }
        public string Chn { get => chn; set => chn = value; }
        public string MainUrl { get => mainUrl; set => mainUrl = value; }
        public int MainWidth { get => mainWidth; set => mainWidth = value; }
        public int MainHeight { get => mainHeight; set => mainHeight = value; }
        public string SubUrl { get => subUrl; set => subUrl = value; }
        public int SubWidth { get => subWidth; set => subWidth = value; }
        public int SubHeight { get => subHeight; set => subHeight = value; }
        public List<IPCWindow> Windows { get => windows; set => windows = value; }
        /// <summary>
        /// The body is empty, so any setup comes from Source's parameterless constructor.
        /// </summary>
        public StreamSource() : base() {
        }
    }
}
