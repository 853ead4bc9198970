/*
 * Plain data holder for a device's profile, filled by Newtonsoft.Json, which maps each JSON key to
 * the property of the same name because no attribute renames any of them. Only machineType and
 * diskProfiles are not strings.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class AvsysServerProfile
    {
        public string token { get; set; }

        public string deviceModel { get; set; }

        public string serialNumber { get; set; }

        public string subMachineType { get; set; }

        public string subType { get; set; }

        public string usageScene { get; set; }

        /// <summary>
        /// Being an int, machineType reads 0 when the key is absent, and a non-numeric value makes
        /// deserialization throw.
        /// </summary>
        public int machineType { get; set; }

        public string softwareVersion { get; set; }

        public string hardwareVersion { get; set; }

        public string systemTime { get; set; }

        public string PFType { get; set; }

        public string storageTotalSpace { get; set; }

        public string storageRemainingSpace { get; set; }

        public string flashTotalSpace { get; set; }

        public string flashRemainingSpace { get; set; }

        public Diskprofile[] diskProfiles { get; set; }
    }
}
