/*
 * Pairs a device code with a status message and an EDeviceStatusType classification, as plain
 * settable properties with no logic.
 */
using System;

namespace FENMEBEX.Entity
{
    public class MDeviceStatus
    {
        private String deviceCode;
        private String message;
        private EDeviceStatusType type;

        public String DeviceCode
        {
            get { return deviceCode; }
            set { deviceCode = value; }
        }
        public String Message
        {
            get { return message; }
            set { message = value; }
        }
        public EDeviceStatusType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
