/*
 * Describes one disk in a BaseInfo diskProfiles list: its token, name, and total and remaining
 * storage as ints, each mapped to a JSON key of the same name.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class Diskprofile
    {
        private string _token;

        private string _name;

        /// <summary>
        /// Json.NET fails deserialization if a reported size lies outside the Int32 range.
        /// </summary>
        private int _storageTotalSpace;

        private int _storageRemainingSpace;

        [JsonProperty("token")]
        public string token
        {
            get => _token;
            set => _token = value;
        }

        [JsonProperty("name")]
        public string name
        {
            get => _name;
            set => _name = value;
        }


        [JsonProperty("storageTotalSpace")]
        public int storageTotalSpace
        {
            get => _storageTotalSpace;
            set => _storageTotalSpace = value;
        }

        [JsonProperty("storageRemainingSpace")]
        public int storageRemainingSpace
        {
            get => _storageRemainingSpace;
            set => _storageRemainingSpace = value;
        }
    }
}
