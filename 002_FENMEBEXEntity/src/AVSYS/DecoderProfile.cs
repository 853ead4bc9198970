/*
 * Holds one decoder profile as plain values, with no validation or logic of its own. Identity and
 * status fields sit beside protocol-specific settings for RTSP, RTMP, SIP, H.323, invite and
 * local-file sources, each held in its own nested object. Every property reads and writes its
 * backing field directly. A new instance has null strings and nested objects, false for enable,
 * and zero for the integers. Callers must null-check a nested parameter object before reading it.
 */
using System;

namespace FENMEBEX.Entity.AVSYS
{
    public class DecoderProfile
    {
        private String _token;
        public String token
        {
            get
            {
                return _token;
            }

            set
            {
                _token = value;
            }
        }

        private String _location;
        public String location
        {
            get
            {
                return _location;
            }

            set
            {
                _location = value;
            }
        }

        /// <summary>
        /// Status is kept twice, as this free-form string and as the Boolean enable below, and the
        /// class does nothing to keep the two in agreement.
        /// </summary>
        private String _active;
        public String active
        {
            get
            {
                return _active;
            }

            set
            {
                _active = value;
            }
        }

        private String _profileDescription;
        public String profileDescription
        {
            get
            {
                return _profileDescription;
            }

            set
            {
                _profileDescription = value;
            }
        }

        private Boolean _enable;
        public Boolean enable
        {
            get
            {
                return _enable;
            }

            set
            {
                _enable = value;
            }
        }

        private String _audioChannels;
        public String audioChannels
        {
            get
            {
                return _audioChannels;
            }

            set
            {
                _audioChannels = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when never assigned; the class neither interprets nor range-checks the
        /// number.
        /// </summary>
        private int _cacheTime;
        public int cacheTime
        {
            get
            {
                return _cacheTime;
            }

            set
            {
                _cacheTime = value;
            }
        }

        private String _dataContentType;
        public String dataContentType
        {
            get
            {
                return _dataContentType;
            }

            set
            {
                _dataContentType = value;
            }
        }

        /// <summary>
        /// Nothing in this class links decodeType to which of the protocol parameter objects below
        /// is set; any number of them can be assigned or left null.
        /// </summary>
        private String _decodeType;
        public String decodeType
        {
            get
            {
                return _decodeType;
            }

            set
            {
                _decodeType = value;
            }
        }

        /// <summary>
        /// Plain integer with no bounds; defaults to 0 if unset.
        /// </summary>
        private int _h264RefFrame;
        public int h264RefFrame
        {
            get
            {
                return _h264RefFrame;
            }

            set
            {
                _h264RefFrame = value;
            }
        }

        private String _callListToken;
        public String callListToken
        {
            get
            {
                return _callListToken;
            }

            set
            {
                _callListToken = value;
            }
        }

         /// <summary>
         /// Reference to the RTSP settings; stays null unless assigned, so readers must check
         /// before reading url or port.
         /// </summary>
         private RtspparaDecoder _rtspPara;
         public RtspparaDecoder rtspPara
        {
            get
            {
                return _rtspPara;
            }

            set
            {
                _rtspPara = value;
            }
        }

        private Rtmppara _rtmpPara;
        public Rtmppara rtmpPara
        {
            get
            {
                return _rtmpPara;
            }

            set
            {
                _rtmpPara = value;
            }
        }

        private Sippara _sipPara;
        public Sippara sipPara
        {
            get
            {
                return _sipPara;
            }

            set
            {
                _sipPara = value;
            }
        }

        private H323para _h323Para;
        public H323para h323Para
        {
            get
            {
                return _h323Para;
            }

            set
            {
                _h323Para = value;
            }
        }

        private Invitepara _invitePara;
        public Invitepara invitePara
        {
            get
            {
                return _invitePara;
            }

            set
            {
                _invitePara = value;
            }
        }

        private Localfilepara _localFilePara;
        public Localfilepara localFilePara
        {
            get
            {
                return _localFilePara;
            }

            set
            {
                _localFilePara = value;
            }
        }
    }
 }
