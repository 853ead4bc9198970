/*
 * Describes a GB2818 command on one signal. MGB2818 names the signal by token and an integer
 * action, and GB2818Params carries optional sub-actions and values. Each field marked with
 * NullValueHandling.Ignore is left out of the JSON when null, so callers send only the parameters
 * an action needs.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// GB2818
    /// </summary>
    public class MGB2818
    {
        private string _signalToken;
        ///<summary>signalToken</summary>
        public string signalToken
        {
            get { return _signalToken; }
            set { _signalToken = value; }
        }

        /// <summary>
        /// A plain int, so an unset action is serialized as 0 rather than omitted.
        /// </summary>
        private int _action;
        ///<summary>action</summary>
        public int action
        {
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// If this stays null, the subActionParams key is dropped from the output instead of being
        /// written as null.
        /// </summary>
        private GB2818Params _subActionParams;
        ///<summary>subActionParams</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public GB2818Params subActionParams
        {
            get { return _subActionParams; }
            set { _subActionParams = value; }
        }

    }
    /// <summary>
    /// GB2818 参数
    /// </summary>
    public class GB2818Params
    {
        /// <summary>
        /// Nullable so an unset sub-action can be omitted; a value of 0 is still written.
        /// </summary>
        private int? _subAction1;
        ///<summary>subAction1</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? subAction1
        {
            get { return _subAction1; }
            set { _subAction1 = value; }
        }

        private int? _subAction2;
        ///<summary>subAction2</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? subAction2
        {
            get { return _subAction2; }
            set { _subAction2 = value; }
        }

        private string _value1;
        ///<summary>value1</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }

        private string _value2;
        ///<summary>value2</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

    }
}
