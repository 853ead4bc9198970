/*
 * Holds one decoder channel: its number, video url, multicast endpoint, resolution level and
 * protocol, with MulticastUrl built from the multicast IP and port.
 */
using System;

namespace FENMEBEX.Entity
{
    public class DecoderChannel
    {
        private int chn;
        private String videoUrl;
        private String multicastIP;
        private int multicastPort;
        private ResLevel level;
        private String protocol;

        public int Chn
        {
            get { return chn; }
            set { chn = value; }
        }
        public String VideoUrl
        {
            get { return videoUrl; }
            set { videoUrl = value; }
        }
        public String MulticastUrl
        {
            get { return "udp://@" + multicastIP + ":" + multicastPort; }
        }
        public String MulticastIP
        {
            get { return multicastIP; }
            set { multicastIP = value; }
        }
        public int MulticastPort
        {
            get { return multicastPort; }
            set { multicastPort = value; }
        }
        public ResLevel Level
        {
            get { return level; }
            set { level = value; }
        }
        public String Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }


    }
}
