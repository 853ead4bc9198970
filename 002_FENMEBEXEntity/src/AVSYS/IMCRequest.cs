/*
 * Request body whose PascalCase properties are written under camelCase JSON names, on top of the
 * base request fields.
 */
namespace FENMEBEX.Entity.AVSYS
{
    using Newtonsoft.Json;

    public class IMCRequest : RequestEntity
    {
        /// <summary>
        /// Serialized as userToken, so the code name differs from the wire name.
        /// </summary>
        [JsonProperty(PropertyName="userToken")]
        public string User { get; set; }

        [JsonProperty(PropertyName="cmd")]
        public string Cmd { get; set; }

        [JsonProperty(PropertyName="retransIp")]
        public string RetransIp { get; set; }

        [JsonProperty(PropertyName="spliceToken")]
        public string SpliceToken { get; set; }
    }
}
