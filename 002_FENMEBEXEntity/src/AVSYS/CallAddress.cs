/*
 * Holds one call address profile as exchanged through Newtonsoft.Json, with each property bound to
 * a camel-case JSON key by its JsonProperty attribute. UProtocol derives a protocol family from
 * the raw Protocol string and is left out of JSON. Change notification goes through
 * OnPropertyChanged, which the auto-properties here never call themselves, so listeners hear only
 * of names passed to it explicitly.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class CallAddress : INotifyPropertyChanged
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        ///<summary>
        ///callAddressProfile.name
        ///</summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        
        ///<summary>
        ///callAddressProfile.address
        ///</summary>
        [JsonProperty("address")]
        public string Address { get; set; }

        ///<summary>
        ///callAddressProfile.protocol
        ///</summary>
        [JsonProperty("protocol")]
        public string Protocol { get; set; }

        ///<summary>
        ///callAddressProfile.mode
        ///</summary>
        [JsonProperty("mode")]
        public string Mode { get; set; }

        ///<summary>
        ///callAddressProfile.bufferLength
        ///</summary>
        [JsonProperty("bufferLength")]
        public Int32 BufferLength { get; set; }

        ///<summary>
        ///callAddressProfile.options
        ///</summary>
        [JsonProperty("options")]
        public String Options { get; set; }

        ///<summary>
        ///callAddressProfile.bandwidth
        ///</summary>
        [JsonProperty("bandwidth")]
        public Int32 Bandwidth { get; set; }

        ///<summary>
        ///callAddressProfile.reserve
        ///</summary>
        [JsonProperty("reserve")]
        public String Reserve
        {
            get;
            set;
        }

        ///<summary>
        ///callAddressProfile.callId
        ///</summary>
        [JsonProperty("callId")]
        public Int32 CallId { get; set; }

        /// <summary>
        /// JsonIgnore keeps this derived value out of serialized output, so it is recomputed from
        /// Protocol on every read.
        /// </summary>
        [JsonIgnore]
        public String UProtocol
        {
            get
            {
                // Any protocol not matched below yields an empty string rather than an error.
                string protocol = String.Empty;
                // A null Protocol throws a NullReferenceException here. Matching is
                // case-insensitive: for example "SIPv6" lowercases to "sipv6" and yields "SIP",
                // and "H323V4" yields "H323".
                switch (Protocol.ToLower())
                {
                    case "sipv4":
                    case "sipv6":
                        protocol = "SIP";
                        break;
                    case "h323v4":
                    case "h323v6":
                        protocol = "H323";
                        break;
                    case "isdn":
                        protocol = "ISDN";
                        break;
                }
                return protocol;
            }
        }

        public bool UIsCheck
        {
            get
            {
                return true;
            }
            set
            {
               
            }
        }

        [JsonIgnore]
        public bool _uIsCheck;

        #region INotifyPropertyChanged

        /// <summary>
        /// Raised only through OnPropertyChanged, since none of the setters in this class fire it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(String value)
        {
            // Copying the delegate to a local first means that a handler removed after the null
            // check cannot leave a null to be invoked.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(value));
            }
        }

        #endregion
    }
}
