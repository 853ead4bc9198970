/*
 * Holds an RTMP source's url and pull stream type as plain strings, both null until assigned;
 * DecoderProfile refers to it through rtmpPara.
 */
using System;

namespace FENMEBEX.Entity.AVSYS
{
    public class Rtmppara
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

        private String _rtmpPullStreamType;
        public String rtmpPullStreamType
        {
            get
            {
                return _rtmpPullStreamType;
            }

            set
            {
                _rtmpPullStreamType = value;
            }
        }
    }
}
