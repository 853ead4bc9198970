/*
 * Describes one display output: its identity (Id, IP, numeric Code, Name), resolution and frame
 * rate, the source assigned to it by id and name, and whether audio is output. Values are stored
 * as given without range checks.
 */
using System;

namespace FENMEBEX.Entity
{
    public class Display
    {
        private String id;
        private String iP;
        private int code;
        private String name;
        private int width; 
        private int height;
        private int fps;
        private String sourceId;
        private String sourceName;
        /// <summary>
        /// Audio output defaults to on; every other field starts at null or 0 until it is set.
        /// </summary>
        private Boolean audioOut = true;

        public String Id
        {
            get { return id; }
            set { id = value; }
        }
        public String IP
        {
            get { return iP; }
            set { iP = value; }
        }
        public int Code
        {
            get { return code; }
            set { code = value; }
        }
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        public int Height
        {
            get { return height; }
            set { height = value; }
        }
        public int Fps
        {
            get { return fps; }
            set { fps = value; }
        }
        public String SourceId
        {
            get { return sourceId; }
            set { sourceId = value; }
        }
        public String SourceName
        {
            get { return sourceName; }
            set { sourceName = value; }
        }

        public Boolean AudioOut
        {
            get { return audioOut; }
            set { audioOut = value; }
        }
    }
}
