/*
 * Represents one device from an API reply after JavaScriptSerializer fills its properties. When
 * the serializer assigns the Nodes list, the setter turns each raw dictionary into a typed node
 * subclass chosen from its type string. It stamps each node with this device's id and keeps it in
 * node_list. The Get*Node methods then search that list by node type and index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace PELVEVEX
{
    /// <summary>
    /// The JSON format of a device, from a successful API response.
    /// Contains enough information to figure out what device this JSON describes.
    /// </summary>
    public class BlueriverJsonDevice
    {
        private string m_device_id;
        private BlueriverJsonDeviceIdentity m_identity;
        public List<BlueriverJsonNode> node_list;

        public string Device_id
        {
            get { return m_device_id; }
            set { m_device_id = value; }
        }

        public BlueriverJsonDeviceIdentity Identity
        {
            get { return m_identity; }
            set { m_identity = value; }
        }

        /// <summary>
        /// Fake writing method that sorts the nodes and constructs the derived class hierarchy.
        /// </summary>
        public List<IDictionary<string, object>> Nodes
        {
            set
            {
                JavaScriptSerializer j = BlueriverApiConnection.getJsonDeserializer();
                node_list = new List<BlueriverJsonNode>();
                foreach (IDictionary<string, object> dict in value)
                {
                    String type_string = (String) dict["type"];
                    // An entry whose type value is null is skipped and never reaches node_list.
                    if (type_string != null)
                    {
                        BlueriverJsonNode node;
                        switch (BlueriverJsonNode.ParseType(type_string))
                        {
                            case BlueriverJsonNode.TypeEnum.HDMI_DECODER:
                                node = j.ConvertToType<BlueriverJsonHdmiDecoderNode>(dict);
                                break;
                            case BlueriverJsonNode.TypeEnum.HDMI_ENCODER:
                                node = j.ConvertToType<BlueriverJsonHdmiEncoderNode>(dict);
                                break;
                            case BlueriverJsonNode.TypeEnum.NETWORK_INTERFACE:
                                node = j.ConvertToType<BlueriverJsonNetworkInterfaceNode>(dict);
                                break;
                            case BlueriverJsonNode.TypeEnum.FRAME_BUFFER:
                                node = j.ConvertToType<BlueriverJsonFramebufferNode>(dict);
                                break;
                            // Type strings that map to none of the four handled kinds still become
                            // a plain BlueriverJsonNode, so they stay in the list.
                            default:
                                node = j.ConvertToType<BlueriverJsonNode>(dict);
                                break;
                        }
                        // Copies Device_id as it stands at this moment, so nodes only get the id
                        // if it was assigned before Nodes.
                        node.Device_Id = Device_id;
                        node_list.Add(node);
                    }
                }
            }
            // Reading Nodes always yields null. Parsed nodes are reachable only through node_list
            // and the Get*Node methods.
            get { return null; }
        }

        public BlueriverJsonNetworkInterfaceNode GetNetworkInterfaceNode(int index)
        {
            return GetNode<BlueriverJsonNetworkInterfaceNode>(
                BlueriverJsonNode.TypeEnum.NETWORK_INTERFACE, index);
        }

        protected T GetNode<T>(BlueriverJsonNode.TypeEnum nodeType, int index) where T : BlueriverJsonNode
        {
            // Returns the first node whose type and index both match, or null when none does.
            // Nodes must have been assigned first so that node_list exists.
            foreach (BlueriverJsonNode node in node_list)
            {
                if ((node.Type_casted == nodeType) && (node.Index == index))
                {
                    // The cast relies on each node's Type_casted matching the subclass the Nodes
                    // setter created for it.
                    return (T) node;
                }
            }
            return null;
        }

        public BlueriverJsonHdmiEncoderNode GetHdmiEncoderNode(int index)
        {
            return GetNode<BlueriverJsonHdmiEncoderNode>(
                BlueriverJsonNode.TypeEnum.HDMI_ENCODER, index);
        }

        public BlueriverJsonHdmiDecoderNode GetHdmiDecoderNode(int index)
        {
            return GetNode<BlueriverJsonHdmiDecoderNode>(
                BlueriverJsonNode.TypeEnum.HDMI_DECODER, index);
        }
    }
}
