using System.Net;

namespace PELVEVEX
{
    /// <summary>
    /// A device that the API server reports, read from its JSON description.
    /// </summary>
    public class Class_Device_Pelvevex : Class_Device
    {
        private BlueriverJsonDevice m_json_device;

        public Class_Device_Pelvevex(BlueriverJsonDevice jsonDevice)
        {
            m_json_device = jsonDevice;
        }

        public override string Device_Id
        {
            get { return m_json_device.Device_id; }
        }

        /// <summary>
        /// The address of network interface node 0, or null where the device has none.
        /// </summary>
        public override IPAddress IPAddress
        {
            get
            {
                if (m_json_device.node_list == null)
                    return null;
                var node = m_json_device.GetNetworkInterfaceNode(0);
                if (node == null || node.configuration == null || node.configuration.Ip == null)
                    return null;
                return node.configuration.Ip.address_casted;
            }
        }

        public override string DisplayName
        {
            get { return Device_Id; }
        }

        public override bool is_tx
        {
            get { return m_json_device.Identity != null && m_json_device.Identity.is_transmitter; }
        }

        public override bool is_rx
        {
            get { return m_json_device.Identity != null && m_json_device.Identity.is_receiver; }
        }

        public override bool is_Device_Pelvevex
        {
            get { return true; }
        }

        /// <summary>
        /// The video that HDMI encoder node 0 reports, or null where the device has none. The
        /// fast-switch commands take their resolution from here.
        /// </summary>
        public HdmiResolution HdmiEncoderResolution
        {
            get
            {
                if (m_json_device.node_list == null)
                    return null;
                var node = m_json_device.GetHdmiEncoderNode(0);
                if (node == null || node.Status == null || node.Status.Video == null)
                    return null;
                return node.Status.Video.GetHdmiResolution();
            }
        }
    }
}
