/*
 * Holds transmit settings for a signal: a protocol that starts as "udp", an ip and port, a length
 * of 1300, a sleep_us of 200 and a loop flag that starts true.
 */
using System.ComponentModel;

namespace FENMEBEX.Entity.SLang {
    public class SignalTransmit {
        private string transmitProtocol = "udp";
        private string transmitIp;
        private int transmitPort;
        private int packetLength = 1300;
        private int sleepUs = 200;
        private bool isLoop = true;

        /// <summary>
        /// This is the only constructor, so ip and port must be given. Newtonsoft.Json fills them
        /// from JSON keys that match the parameter names.
        /// </summary>
        public SignalTransmit(string ip, int port) {
            this.transmitIp = ip;
            this.transmitPort = port;
        }

        [DefaultValue("udp")]
        public string protocol { get => transmitProtocol; set => transmitProtocol = value; }
        public string ip { get => transmitIp; set => transmitIp = value; }
        public int port { get => transmitPort; set => transmitPort = value; }
        [DefaultValue(1300)]
        public int length { get => packetLength; set => packetLength = value; }
        [DefaultValue(200)]
        public int sleep_us { get => sleepUs; set => sleepUs = value; }
        /// <summary>
        /// Unlike the other defaulted properties, loop has no DefaultValue attribute, even though
        /// it starts as true.
        /// </summary>
        public bool loop { get => isLoop; set => isLoop = value; }
    }
}
