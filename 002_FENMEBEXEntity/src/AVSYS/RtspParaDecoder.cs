/*
 * Holds the RTSP settings that DecoderProfile carries in rtspPara: a stream url and port, the pull
 * stream and call types, the requested resolution and bitrate, answer and reconnect switches, and
 * a remote send url. Every property is a direct field accessor, with no parsing or range checks.
 * Unset values are null for strings, 0 for integers and false for the switches.
 */
using System;

namespace FENMEBEX.Entity.AVSYS
{
    public class RtspparaDecoder
    {
        private String _url;
        public String url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// Stored as a plain int; 0 when unassigned, and the class does not check it against the
        /// valid port range.
        /// </summary>
        private int _port;
        public int port
        {
            get
            {
                return _port;
            }

            set
            {
                _port = value;
            }
        }

        private String _rtspPullStreamType;
        public String rtspPullStreamType
        {
            get
            {
                return _rtspPullStreamType;
            }

            set
            {
                _rtspPullStreamType = value;
            }
        }

        private String _callType;
        public String callType
        {
            get
            {
                return _callType;
            }

            set
            {
                _callType = value;
            }
        }

        private Boolean _autoAnswer;
        public Boolean autoAnswer
        {
            get
            {
                return _autoAnswer;
            }

            set
            {
                _autoAnswer = value;
            }
        }

        /// <summary>
        /// Kept as text; any format the resolution must follow is not enforced here.
        /// </summary>
        private String _requestResolution;
        public String requestResolution
        {
            get
            {
                return _requestResolution;
            }

            set
            {
                _requestResolution = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when not set; the class attaches no unit or bounds to it.
        /// </summary>
        private int _requestBitrate;
        public int requestBitrate
        {
            get
            {
                return _requestBitrate;
            }

            set
            {
                _requestBitrate = value;
            }
        }

        /// <summary>
        /// Defaults to false, so reconnecting stays off unless a caller turns it on explicitly.
        /// </summary>
        private Boolean _autoReconnect;
        public Boolean autoReconnect
        {
            get
            {
                return _autoReconnect;
            }

            set
            {
                _autoReconnect = value;
            }
        }

        private String _sendRemoteUrl;
        public String sendRemoteUrl
        {
            get
            {
                return _sendRemoteUrl;
            }

            set
            {
                _sendRemoteUrl = value;
            }
        }
    }
}
