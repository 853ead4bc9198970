using System;
using System.Collections.Generic;
using System.Globalization;

namespace PELVEVEX
{
    /// <summary>
    /// A second reading of an API reply that keeps what <see cref="BlueriverJsonDevice"/> drops:
    /// each device's "settings" object.
    /// </summary>
    public class Issue1504ApiJsonResponse
    {
        private ResultClass m_result;

        public ResultClass Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        /// <summary>
        /// The first device's settings as key to text, or null where the reply has none.
        /// </summary>
        public IDictionary<string, string> GetDeviceSettings()
        {
            if (m_result == null || m_result.Devices == null || m_result.Devices.Count == 0
                || m_result.Devices[0].Settings == null)
            {
                return null;
            }
            var settings = new Dictionary<string, string>();
            foreach (var pair in m_result.Devices[0].Settings)
            {
                settings[pair.Key] = Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
            }
            return settings;
        }

        public class ResultClass
        {
            private List<DeviceClass> m_devices;

            public List<DeviceClass> Devices
            {
                get { return m_devices; }
                set { m_devices = value; }
            }
        }

        public class DeviceClass
        {
            private IDictionary<string, object> m_settings;

            public IDictionary<string, object> Settings
            {
                get { return m_settings; }
                set { m_settings = value; }
            }
        }
    }
}
