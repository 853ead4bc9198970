/*
 * Holds one input source signal as a name and a value, which Json.NET maps to the JSON keys "name"
 * and "value".
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 获取输入源信号对象
    /// </summary>
    public class InputSignal
    {
        // modltoken或signaltoken或uploadedfiletoken
        private string _value;
        ///<summary>value</summary>
        [JsonProperty("value")]
        public string Value
        {
            // The getter returns the stored string unchecked, so a null or empty token passes
            // through unchanged.
            get { return _value; }
            set { _value = value; }
        }

        private string _name;
        ///<summary>name</summary>
        [JsonProperty("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

    }
}
