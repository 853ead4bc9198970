/*
 * Carries the base device information report for one AVSYS device as a Json.NET data object:
 * identity (token, model, serial number, machine types, usage scene), software and hardware
 * versions, system time, storage and flash capacities, and a list of per-disk profiles. Each
 * property is a get/set pair over a private field, and each JsonProperty name repeats the property
 * name exactly, so renaming a C# property leaves the JSON key unchanged. No value is parsed or
 * checked here.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class BaseInfo
    {
        private string _token;

        private string _deviceModel;

        private string _serialNumber;

        private string _subMachineType;

        private string _subType;

        private string _usageScene;

        /// <summary>
        /// The only numeric field in this class; a missing key leaves it at 0, which cannot be told
        /// apart from a reported 0.
        /// </summary>
        private int _machineType;

        private string _softwareVersion;

        private string _hardwareVersion;

        /// <summary>
        /// Kept as a raw string; no date format is parsed or enforced, so callers must parse it
        /// themselves.
        /// </summary>
        private string _systemTime;

        private string _PFType;

        //2.2版本后新增SM卡剩余容量字段【PFType = SDCX时，填写】
        private string _storageTotalSpace;

        /// <summary>
        /// All four space fields here are strings, while Diskprofile holds the same kind of values
        /// as int, so values must be converted before the two are compared.
        /// </summary>
        private string _storageRemainingSpace;

        private string _flashTotalSpace;

        private string _flashRemainingSpace;

        /// <summary>
        /// Null when the JSON omits diskProfiles, while an empty array yields an empty list, so
        /// callers must check for both.
        /// </summary>
        private List<Diskprofile> _diskProfiles;

        [JsonProperty("token")]
        public string token
        {
            get => _token;
            set => _token = value;
        }

        [JsonProperty("deviceModel")]
        public string deviceModel
        {
            get => _deviceModel;
            set => _deviceModel = value;
        }

        [JsonProperty("serialNumber")]
        public string serialNumber
        {
            get => _serialNumber;
            set => _serialNumber = value;
        }

        [JsonProperty("subMachineType")]
        public string subMachineType
        {
            get => _subMachineType;
            set => _subMachineType = value;
        }

        [JsonProperty("subType")]
        public string subType
        {
            get => _subType;
            set => _subType = value;
        }

        [JsonProperty("usageScene")]
        public string usageScene
        {
            get => _usageScene;
            set => _usageScene = value;
        }

        [JsonProperty("machineType")]
        public int machineType
        {
            get => _machineType;
            set => _machineType = value;
        }

        [JsonProperty("softwareVersion")]
        public string softwareVersion
        {
            get => _softwareVersion;
            set => _softwareVersion = value;
        }

        [JsonProperty("hardwareVersion")]
        public string hardwareVersion
        {
            get => _hardwareVersion;
            set => _hardwareVersion = value;
        }

        [JsonProperty("systemTime")]
        public string systemTime
        {
            get => _systemTime;
            set => _systemTime = value;
        }

        [JsonProperty("PFType")]
        public string PFType
        {
            get => _PFType;
            set => _PFType = value;
        }

        [JsonProperty("storageTotalSpace")]
        public string storageTotalSpace
        {
            get => _storageTotalSpace;
            set => _storageTotalSpace = value;
        }

        [JsonProperty("storageRemainingSpace")]
        public string storageRemainingSpace
        {
            get => _storageRemainingSpace;
            set => _storageRemainingSpace = value;
        }

        [JsonProperty("flashTotalSpace")]
        public string flashTotalSpace
        {
            get => _flashTotalSpace;
            set => _flashTotalSpace = value;
        }

        [JsonProperty("flashRemainingSpace")]
        public string flashRemainingSpace
        {
            get => _flashRemainingSpace;
            set => _flashRemainingSpace = value;
        }

        [JsonProperty("diskProfiles")]
        public List<Diskprofile> diskProfiles
        {
            get => _diskProfiles;
            set => _diskProfiles = value;
        }
    }
}
