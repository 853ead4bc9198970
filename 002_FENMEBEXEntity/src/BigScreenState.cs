/*
 * Holds the JSON-serializable state of one large screen: its code, window list, an OSD setting, a
 * maximized window, and a per-decoder list of DecoderState entries. Each DecoderState carries the
 * signals and window rectangles assigned to one decoder IP. Lookups and removals walk
 * DecoderStates in order. They match the decoder by exact IP string, then match the entry by
 * window ID or signal url, and act on the first match only. The removal methods treat an empty
 * decoderIp as meaning every decoder, while the Get methods need the exact IP.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity
{
    public class BigScreenState
    {
        public BigScreenState()
        {
        }

        /// <summary>
        /// Sets only the code; Windows, DecoderStates and the other members stay null until they
        /// are assigned or filled by deserialization.
        /// </summary>
        public BigScreenState(string code)
        {
            this._code = code;
        }

        private string _code;

        [JsonProperty("code")]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// There is no JsonProperty here, so Newtonsoft.Json serializes this under its property
        /// name, OSDSetting, and does the same for MaxWindow.
        /// </summary>
        private OSDSetting _OSDSetting;

        public OSDSetting OSDSetting
        {
            get { return _OSDSetting; }
            set { _OSDSetting = value; }
        }

        private List<ScreenWindow> _windows;

        [JsonProperty("windows")]
        public List<ScreenWindow> Windows
        {
            get { return _windows; }
            set { _windows = value; }
        }

        private List<DecoderState> _decoderStates;

        [JsonProperty("decoderStates")]
        public List<DecoderState> DecoderStates
        {
            get { return _decoderStates; }
            set { _decoderStates = value; }
        }

        private ScreenWindow _maxWindow;

        public ScreenWindow MaxWindow
        {
            get { return _maxWindow; }
            set { _maxWindow = value; }
        }


        /// <summary>
        /// Returns the first entry whose IP equals ip by ordinal string comparison, or null when
        /// none matches or DecoderStates is null.
        /// </summary>
        public DecoderState GetDecoderState(string ip)
        {
            if (DecoderStates != null)
            {
                foreach (DecoderState item in DecoderStates)
                {
                    if (item.IP == ip)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// An empty decoderIp (the default) removes the window's rectangle from every decoder,
        /// while a non-empty one limits removal to decoders with that IP. It expects DecoderStates
        /// to be set, because the list is enumerated without a null check.
        /// </summary>
        public void RemoveWinRect(String winId,String decoderIp = "")
        {
            foreach (DecoderState item in this.DecoderStates)
            {
                if (decoderIp == "" || decoderIp == item.IP)
                {
                    if (item.RectList != null)
                    {
                        foreach (WinRect rr in item.RectList)
                        {
                            if (rr.WinID == winId)
                            {
                                item.RectList.Remove(rr);
                                // Stops after the first removal, because enumerating a List after
                                // Remove makes the next MoveNext throw InvalidOperationException.
                                // As a result, only the first rectangle with a given WinID is
                                // removed from each decoder.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same decoder filter as RemoveWinRect but matches signals by url; decoders
        /// without a signal list are skipped.
        /// </summary>
        public void RemoveSignal(String url, String decoderIp = "")
        {
            foreach (DecoderState item in this.DecoderStates)
            {
                if (decoderIp == "" || decoderIp == item.IP)
                {
                    if (item.SignalList == null)
                    {
                        continue;
                    }
                    foreach (FENMEBEX.Entity.SLang.Signal ss in item.SignalList)
                    {
                        if (ss.url == url)
                        {
                            item.SignalList.Remove(ss);
                            // Ends the inner loop right after Remove for the same enumeration
                            // reason as RemoveWinRect, so only the first signal with that url is
                            // removed per decoder.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the removal methods, an empty decoderIp has no special meaning here and matches
        /// only a decoder whose IP is empty. Returns the first rectangle found, or null.
        /// </summary>
        public WinRect GetWinRect(String winId,String decoderIp)
        {
            foreach (DecoderState item in this.DecoderStates)
            {
                if (decoderIp == item.IP && item.RectList != null)
                {
                    foreach (WinRect rr in item.RectList)
                    {
                        if (rr.WinID == winId)
                        {
                            return rr;                            
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first signal with this url under the decoder with this exact IP, or null if
        /// either the decoder or the signal is absent.
        /// </summary>
        public FENMEBEX.Entity.SLang.Signal GetSignal(String url, String decoderIp)
        {
            foreach (DecoderState item in this.DecoderStates)
            {
                if (decoderIp == item.IP)
                {
                    if (item.SignalList != null)
                    {
                        foreach (FENMEBEX.Entity.SLang.Signal ss in item.SignalList)
                        {
                            if (ss.url == url)
                            {
                                return ss;
                            }
                        }
                    }
                }
            }
            return null;
        }
    }




    /// <summary>
    /// Holds one decoder's part of a screen's state, keyed by IP, and serializes it with lowercase
    /// JSON names.
    /// </summary>
    public class DecoderState
    {
        private List<FENMEBEX.Entity.SLang.Signal> signalList;
        private List<WinRect> rectList;

        [JsonProperty("ip")]
        public string IP { get; set; }

        [JsonProperty("signalList")]
        public List<FENMEBEX.Entity.SLang.Signal> SignalList 
        {
            get
            {
                return signalList;
            }
            set
            {
                signalList = value;
            }
        }

        [JsonProperty("rectList")]
        public List<WinRect> RectList 
        {
            get
            {
                return rectList;
            }
            set
            {
                rectList = value;
            }
        }


        /// <summary>
        /// Searches only this decoder's rectangles. Returns null if the list is unset or no WinID
        /// matches, and returns the first match if several share the id.
        /// </summary>
        public WinRect getRectByWinId(String winId)
        {
            if (rectList == null)
            {
                return null;
            }
            foreach (var item in rectList)
            {
                if (item.WinID == winId)
                {
                    return item;
                }
            }
            return null;
        }
		
    }
}
