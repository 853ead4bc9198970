/*
 * Holds the objects that a device API's JSON is bound to: device identity, errors, events, typed
 * nodes with their configuration and status sections, responses with their results, video formats
 * and an abstract device base. Most enum-backed values are written as text through a string
 * property, which parses it into a public "casted" field and falls back to an UNKNOWN member when
 * the text isn't a member name. Node sections set PathParent to their owner when assigned, and
 * each PathComponent override supplies that object's own path segment. A response carries a
 * status, a request id, a result with device, event and RS232 lists, and an error that
 * ThrowException turns into a typed exception.
 */
using System;
using System.Collections.Generic;
using System.Net;
using static PELVEVEX.BlueriverApi;

namespace PELVEVEX
{
    /// <summary>
    /// Identity record of a device: firmware version text, receiver and transmitter flags, and an
    /// engine kind parsed from text. The engine setter never throws on unrecognized names and
    /// stores UNKNOWN instead.
    /// </summary>
    public class BlueriverJsonDeviceIdentity : JsonDeviceBase
    {
        private string m_firmware_version;

        private string m_firmware_rc;

        private bool _is_receiver;

        private bool _is_transmitter;

        public DeviceEngineEnum device_engine_casted;


        public string firmware_version
        {
            get { return m_firmware_version; }
            set { m_firmware_version = value; }
        }

        public string firmware_rc
        {
            get { return m_firmware_rc; }
            set { m_firmware_rc = value; }
        }

        public bool is_receiver
        {
            get { return this._is_receiver; }
            set { this._is_receiver = value; }
        }

        public bool is_transmitter
        {
            get { return this._is_transmitter; }
            set { this._is_transmitter = value; }
        }
        /// <summary>
        /// The getter gives the name of device_engine_casted, so text that failed to parse reads
        /// back as "UNKNOWN" and not as the text that was written.
        /// </summary>
        public string engine
        {
            get { return device_engine_casted.ToString(); }
            set
            {
                try
                {
                    // Enum.Parse with this overload is case-sensitive, so text that differs from a
                    // member name only in case falls into the catch below.
                    device_engine_casted = (DeviceEngineEnum)Enum.Parse(typeof(DeviceEngineEnum), value);
                }
                catch (System.ArgumentException)
                {
                    device_engine_casted = DeviceEngineEnum.UNKNOWN;
                }
            }
        }
        /// <summary>
        /// A fixed segment: every identity contributes "identity" to its path, whatever device it
        /// belongs to.
        /// </summary>
        override public string PathComponent
        {
            get { return "identity"; }
        }

    }

    /// <summary>
    /// Error body of a response: a reason code as text and a message. The typed reason is derived
    /// on each read and not stored.
    /// </summary>
    public class BlueriverJsonError
    {
        private string m_reason;
        private string m_message;

        public string Reason
        {
            get { return m_reason; }
            set { m_reason = value; }
        }

        /// <summary>
        /// The reason is parsed again on every read, so changing Reason is seen at once. For
        /// example "IO_ERROR" gives IO_ERROR, while "io_error" or "TIMEOUT" gives UNKNOWN.
        /// </summary>
        public ReasonEnum ReasonCasted
        {
            get
            {
                try
                {
                    return (ReasonEnum)Enum.Parse(typeof(ReasonEnum), Reason);
                }
                catch (System.ArgumentException)
                {
                    return ReasonEnum.UNKNOWN;
                }
            }
        }

        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        /// <summary>
        /// With reason "INVALID_STATE" and message "busy", this gives "Error_type=INVALID_STATE
        /// Error_msg=busy".
        /// </summary>
        public override string ToString()
        {
            return "Error_type=" + m_reason + " Error_msg=" + m_message;
        }

        /// <summary>
        /// Passes empty command and JSON text, so the thrown exception carries only the message.
        /// </summary>
        public void ThrowException()
        {
            ThrowException("", "");
        }

        /// <summary>
        /// Every branch throws, so a call never returns normally. The command and the raw JSON are
        /// passed through so the exception can carry the request that failed.
        /// </summary>
        public void ThrowException(string command, string jsonString)
        {
            switch (ReasonCasted)
            {
                case ReasonEnum.ILLEGAL_ARGUMENT:
                    throw new BlueriverIllegalArgumentException(Message, command, jsonString);
                case ReasonEnum.INVALID_COMMAND:
                    throw new BlueriverInvalidCommandException(Message, command, jsonString);
                case ReasonEnum.INVALID_STATE:
                    throw new BlueriverInvalidStateException(Message, command, jsonString);
                case ReasonEnum.IO_ERROR:
                    throw new BlueriverIOErrorException(Message, command, jsonString);
                case ReasonEnum.VERSION:
                    throw new BlueriverVersionException(Message, command, jsonString);
                case ReasonEnum.UNSUPPORTED_FEATURE:
                    throw new BlueriverUnsupportedFeatureException(Message, command, jsonString);
                // UNKNOWN and any reason without its own case end up as the base
                // BlueriverException, so callers catching that type see every error.
                default:
                    throw new BlueriverException(Message, command, jsonString);
            }
        }

        /// <summary>
        /// UNKNOWN is the first member and therefore the default value of a ReasonEnum.
        /// </summary>
        public enum ReasonEnum
        {
            UNKNOWN,
            ILLEGAL_ARGUMENT,
            INVALID_COMMAND,
            INVALID_STATE,
            IO_ERROR,
            VERSION,
            UNSUPPORTED_FEATURE
        }
    }

    /// <summary>
    /// Event record from the device API: source device, event number, timestamp, kind and an
    /// optional request id linking it to a request.
    /// </summary>
    public class BlueriverJsonEvent
    {

        private string _device_id;

        private int _event_id;
        private int _timestamp;

        /// <summary>
        /// Protected so derived event types can set the kind directly. Until event_type is written,
        /// it holds DEVICE_CONNECTED, the first member of TypeEnum, not UNKNOWN.
        /// </summary>
        protected TypeEnum _event_type;
        private int? _request_id;


        public string device_id
        {
            get { return _device_id; }
            set { _device_id = value; }
        }
        public int event_id
        {
            get { return _event_id; }
            set { _event_id = value; }
        }
        public int timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        /// <summary>
        /// Reading goes through Enum.GetName, which returns the member name for any defined value.
        /// Writing text that is not a member name stores UNKNOWN.
        /// </summary>
        public string event_type
        {
            get { return Enum.GetName(typeof(TypeEnum), _event_type); }
            set
            {
                try
                {
                    _event_type = (TypeEnum)Enum.Parse(typeof(TypeEnum), value);
                }
                catch (System.ArgumentException)
                {
                    _event_type = TypeEnum.UNKNOWN;
                }
            }
        }

        /// <summary>
        /// Nullable, so an event that isn't tied to a request can keep null rather than 0.
        /// </summary>
        public int? request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }

        /// <summary>
        /// Read-only typed view of the kind. It can only be changed through event_type or by a
        /// derived class.
        /// </summary>
        public TypeEnum EventType
        {
            get { return _event_type; }
        }


        /// <summary>
        /// UNKNOWN is last here, unlike the other enums in this file, so the default kind is
        /// DEVICE_CONNECTED.
        /// </summary>
        public enum TypeEnum
        {
            DEVICE_CONNECTED,
            DEVICE_DISCONNECTED,
            DEVICE_INFO_AVAILABLE,
            REQUEST_COMPLETE,
            SETTINGS_CHANGED,
            INFRARED_RECEIVED,
            RS232_RECEIVED,
            FIRMWARE_UPDATE_START,
            FIRMWARE_UPDATE_COMPLETE,
            FIRMWARE_UPDATE_PROGRESS,
            UNKNOWN
        }




    }

    /// <summary>
    /// Frame buffer node. The new properties hide the base node's members of the same name, so
    /// callers must hold this type to reach the typed sections.
    /// </summary>
    public class BlueriverJsonFramebufferNode : BlueriverJsonNode
    {
        protected ConfigurationClass _configuration;

        private StatusClass _status;

        new public ConfigurationClass configuration
        {
            get { return _configuration; }
            // The assigned value must not be null, because PathParent is set on it right away; the
            // link lets the section's path hang under this node.
            set { _configuration = value; _configuration.PathParent = this; }
        }
        new public StatusClass Status
        {
            get { return _status; }
            set { _status = value; _status.PathParent = this; }
        }

        /// <summary>
        /// An Index of 0 or below gives "Frame Buffer" and 2 gives "Frame Buffer 2", so a single
        /// unnumbered buffer gets no suffix.
        /// </summary>
        override public string Config_Tab_Name
        {
            get { if (this.Index > 0) { return "Frame Buffer " + Index.ToString(); } else { return "Frame Buffer"; } }
        }


        /// <summary>
        /// UNKNOWN comes first, so Display_Mode_casted reads UNKNOWN until a valid mode is written.
        /// </summary>
        public enum ModeEnum
        {
            UNKNOWN,
            FAST_SWITCHED,
            FAST_SWITCHED_STRETCH,
            FAST_SWITCHED_CROP,
            WALL_FAST_SWITCHED,
            WALL_GENLOCKED,
            MULTIVIEW,
            GENLOCK_SCALING
        }

        /// <summary>
        /// Frame buffer settings: display mode as text over a typed field, plus size, offsets and
        /// frame rate as plain integers.
        /// </summary>
        public class ConfigurationClass : ConfigurationSection
        {

            public ModeEnum Display_Mode_casted;
            private int m_width;
            private int m_height;
            private int m_horiz_offset;
            private int m_vert_offset;
            private int m_frames_per_seconde;

            /// <summary>
            /// "MULTIVIEW" is stored as MULTIVIEW. "multiview" or "PIP" is stored as UNKNOWN, and
            /// reading back then gives "UNKNOWN".
            /// </summary>
            public string Display_Mode
            {
                get { return Display_Mode_casted.ToString(); }
                set
                {
                    try
                    {
                        Display_Mode_casted = (ModeEnum)Enum.Parse(typeof(ModeEnum), value);
                    }
                    catch (System.ArgumentException)
                    {
                        Display_Mode_casted = ModeEnum.UNKNOWN;
                    }
                }
            }

            public int Width { get { return m_width; } set { m_width = value; } }

            public int Height { get { return m_height; } set { m_height = value; } }

            public int Horiz_offset { get { return m_horiz_offset; } set { m_horiz_offset = value; } }

            public int Vert_offset { get { return m_vert_offset; } set { m_vert_offset = value; } }

            public int Frames_per_seconde { get { return m_frames_per_seconde; } set { m_frames_per_seconde = value; } }
        }



        /// <summary>
        /// Status of the frame buffer, holding only the format of the video it currently receives.
        /// </summary>
        new public class StatusClass : StatusSection
        {
            private BlueriverJsonVideoFormat m_source_video;

            public BlueriverJsonVideoFormat Source_video { get { return m_source_video; } set { m_source_video = value; } }
        }
    }





    /// <summary>
    /// HDMI decoder node with its own configuration and status sections. As with the other nodes,
    /// assigning a section sets its PathParent to this node, so the section must not be null.
    /// </summary>
    public class BlueriverJsonHdmiDecoderNode : BlueriverJsonNode
    {

        protected ConfigurationClass _configuration;

        private StatusClass _status;

        new public ConfigurationClass configuration
        {
            get { return _configuration; }
            set { _configuration = value; _configuration.PathParent = this; }
        }
        new public StatusClass Status
        {
            get { return _status; }
            set { _status = value; _status.PathParent = this; }
        }

        /// <summary>
        /// Index 0 or below gives "HDMI Decoder", and Index 1 gives "HDMI Decoder 1".
        /// </summary>
        override public string Config_Tab_Name
        {
            get { if (this.Index > 0) { return "HDMI Decoder " + Index.ToString(); } else { return "HDMI Decoder"; } }
        }

        /// <summary>
        /// Decoder settings: the EDID as text, the HDCP support switch kept as display text, and a
        /// flag for HDCP 2.2.
        /// </summary>
        new public class ConfigurationClass : ConfigurationSection
        {
            private string m_edid;
            public string Hdcp_support_enable_Casted;
            private bool m_hdcp_22_support_disable;

            public string Edid
            {
                get { return m_edid; }
                set { m_edid = value; }
            }

            /// <summary>
            /// The getter and setter use different forms. The setter takes boolean text through
            /// Convert.ToBoolean, and the getter gives "ENABLE" or "DISABLE". It reads null until
            /// the first write.
            /// </summary>
            public string Hdcp_support_enable
            {
                get { return Hdcp_support_enable_Casted; }
                set
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case. A null string
                    // counts as false, and other text such as "yes" throws FormatException.
                    if (System.Convert.ToBoolean(value)) { Hdcp_support_enable_Casted = "ENABLE"; } else { Hdcp_support_enable_Casted = "DISABLE"; }
                }
            }

            public bool Hdcp_22_support_disable
            {
                get { return m_hdcp_22_support_disable; }
                set { m_hdcp_22_support_disable = value; }
            }

        }


        /// <summary>
        /// Decoder status: the incoming video format, whether format details are present, HDCP
        /// protection and version as display text, and whether the source is stable.
        /// </summary>
        new public class StatusClass : StatusSection
        {

            private BlueriverJsonVideoFormat m_video;
            private bool _has_video_details;
            public string Hdcp_protected_Casted;
            public string Hdcp_version_Casted;
            private bool m_source_stable;

            public BlueriverJsonVideoFormat Video
            {
                get { return m_video; }
                set { m_video = value; }
            }

            public bool has_video_details
            {
                get { return this._has_video_details; }
                set { this._has_video_details = value; }
            }


            /// <summary>
            /// "true" is shown as "Source HDCP" and "false" as an empty string, so the stored value
            /// is meant for display and not for writing back.
            /// </summary>
            public string Hdcp_protected
            {
                get { return Hdcp_protected_Casted; }
                set
                {
                    if (System.Convert.ToBoolean(value)) { Hdcp_protected_Casted = "Source HDCP"; } else { Hdcp_protected_Casted = ""; }
                }
            }

            /// <summary>
            /// The comparison ignores case: "hdcp_2_2" gives "2.2" and "HDCP_1_4" gives "1.4". Any
            /// other text, including null, gives an empty string.
            /// </summary>
            public string Hdcp_version
            {
                get { return Hdcp_version_Casted; }
                set
                {
                    if (0 == String.Compare(value, "HDCP_2_2", true))
                    { Hdcp_version_Casted = "2.2"; return; }
                    if (0 == String.Compare(value, "HDCP_1_4", true))
                    { Hdcp_version_Casted = "1.4"; return; }
                    Hdcp_version_Casted = "";
                }
            }

            public bool Source_stable
            {
                get { return m_source_stable; }
                set { m_source_stable = value; }
            }


        }
    }



    /// <summary>
    /// HDMI encoder node. It has only a status section and keeps the base node's configuration
    /// member.
    /// </summary>
    public class BlueriverJsonHdmiEncoderNode : BlueriverJsonNode
    {

        private StatusClass _status;

        new public StatusClass Status
        {
            get { return _status; }
            set { _status = value; _status.PathParent = this; }
        }

        /// <summary>
        /// Index 0 or below gives "HDMI Encoder", and Index 3 gives "HDMI Encoder 3".
        /// </summary>
        override public string Config_Tab_Name
        {
            get { if (this.Index > 0) { return "HDMI Encoder " + Index.ToString(); } else { return "HDMI Encoder"; } }
        }

        /// <summary>
        /// Encoder status, with the same fields as the decoder status but a different rule for the
        /// HDCP version.
        /// </summary>
        new public class StatusClass : StatusSection
        {

            private BlueriverJsonVideoFormat m_video;
            private bool _has_video_details;
            public string Hdcp_protected_Casted;
            public string Hdcp_version_Casted;
            private bool m_source_stable;

            public BlueriverJsonVideoFormat Video
            {
                get { return m_video; }
                set { m_video = value; }
            }

            public bool has_video_details
            {
                get { return this._has_video_details; }
                set { this._has_video_details = value; }
            }


            public string Hdcp_protected
            {
                get { return Hdcp_protected_Casted; }
                set
                {
                    if (System.Convert.ToBoolean(value)) { Hdcp_protected_Casted = "Source HDCP"; } else { Hdcp_protected_Casted = ""; }
                }
            }

            public string Hdcp_version
            {
                get { return Hdcp_version_Casted; }
                // Unlike the decoder, "1.4" comes from the current Hdcp_protected value, not from
                // the text written. This makes the order of writes matter: Hdcp_protected must
                // already read "Source HDCP" for a non-2.2 value to give "1.4".
                set
                {
                    if (0 == String.Compare(value, "HDCP_2_2", true))
                    { Hdcp_version_Casted = "2.2"; return; }
                    // For example, with Hdcp_protected already "Source HDCP", writing "HDCP_1_4"
                    // or any other non-2.2 text gives "1.4". If Hdcp_version is written first,
                    // Hdcp_protected is still null, the comparison fails and the result is "".
                    if (0 == String.Compare(Hdcp_protected, "Source HDCP", true))
                    { Hdcp_version_Casted = "1.4"; return; }
                    Hdcp_version_Casted = "";
                }
            }

            public bool Source_stable
            {
                get { return m_source_stable; }
                set { m_source_stable = value; }
            }


        }
    }

    /// <summary>
    /// Network interface node: the configuration holds the hostname and an IP subsection, and the
    /// status holds the MAC address.
    /// </summary>
    public class BlueriverJsonNetworkInterfaceNode : BlueriverJsonNode
    {
        protected ConfigurationClass _configuration;

        private StatusClass _status;

        new public ConfigurationClass configuration
        {
            get { return _configuration; }
            set { _configuration = value; _configuration.PathParent = this; }
        }
        new public StatusClass Status
        {
            get { return _status; }
            set { _status = value; _status.PathParent = this; }
        }

        /// <summary>
        /// Index 0 or below gives "Network Interface", and Index 2 gives "Network Interface 2".
        /// </summary>
        override public string Config_Tab_Name
        {
            get { if (this.Index > 0) { return "Network Interface " + Index.ToString(); } else { return "Network Interface"; } }
        }

        new public class ConfigurationClass : ConfigurationSection
        {
            private string m_hostname;
            private IPClass m_ip;

            public string Hostname { get { return m_hostname; } set { m_hostname = value; } }
            /// <summary>
            /// Setting PathParent to this section chains the paths ip, then the configuration, then
            /// the node. The assigned value must not be null.
            /// </summary>
            public IPClass Ip { get { return m_ip; } set { m_ip = value; m_ip.PathParent = this; } }

            /// <summary>
            /// IP settings kept as IPAddress objects behind text properties. A failed parse leaves
            /// the previous value in place, so invalid text is silently ignored.
            /// </summary>
            public class IPClass : JsonDeviceBase
            {
                public IPAddress address_casted;
                private string m_mode;
                public IPAddress mask_casted;
                public IPAddress gateway_casted;

                /// <summary>
                /// The getter calls ToString on address_casted, so it needs one successful parse
                /// first; until then the field is null.
                /// </summary>
                public string address
                {
                    get { return address_casted.ToString(); }
                    set { IPAddress parsed; if (IPAddress.TryParse(value, out parsed)) { address_casted = parsed; } }
                }
                public string Mode { get { return m_mode; } set { m_mode = value; } }
                public string mask
                {
                    get { return mask_casted.ToString(); }
                    set { IPAddress parsed; if (IPAddress.TryParse(value, out parsed)) { mask_casted = parsed; } }
                }
                public string gateway
                {
                    get { return gateway_casted.ToString(); }
                    // The same rule applies to the gateway: a read before any valid write finds a
                    // null field.
                    set { IPAddress parsed; if (IPAddress.TryParse(value, out parsed)) { gateway_casted = parsed; } }
                }

                override public string PathComponent
                {
                    get { return "ip"; }
                }
            }
        }

        /// <summary>
        /// Interface status, with the MAC address kept as plain text.
        /// </summary>
        new public class StatusClass : StatusSection
        {
            private string m_mac_address;

            public string Mac_address { get { return m_mac_address; } set { m_mac_address = value; } }

        }
    }

    /// <summary>
    /// Base of all typed nodes: a type parsed from text, an index among nodes of that type, and the
    /// owning device id. Derived nodes override Config_Tab_Name and hide configuration and Status
    /// with typed sections.
    /// </summary>
    public class BlueriverJsonNode : JsonDeviceBase
    {
        public TypeEnum Type_casted;
        private int m_index;
        private List<BlueriverJsonNodeInput> m_inputs;
        private string m_Device_Id;

        /// <summary>
        /// Writing goes through ParseType, so an unknown type name is stored as UNKNOWN, and
        /// reading gives the enum name, not the raw text.
        /// </summary>
        public string Type
        {
            get { return Type_casted.ToString(); }
            set { Type_casted = ParseType(value); }
        }
        public int Index { get { return m_index; } set { m_index = value; } }

        public string Device_Id
        {
            get { return m_Device_Id; }
            set { m_Device_Id = value; }
        }
        /// <summary>
        /// Built from "nodes", the type name and Index. A node whose type failed to parse therefore
        /// uses "UNKNOWN" as the name in its path.
        /// </summary>
        override public string PathComponent
        {
            get { return JsonDeviceBase.ArrayPathComponent("nodes", this.Type, this.Index); }
        }

        /// <summary>
        /// Fallback label for node types without their own tab name. The subclasses in this file
        /// override it with a name and optional index.
        /// </summary>
        virtual public string Config_Tab_Name
        {
            get { return "Unknown"; }
        }

        /// <summary>
        /// Shared parser for node type text, also used by the Type setter. "HDMI_ENCODER" gives
        /// HDMI_ENCODER, while "hdmi_encoder" or "USB" gives UNKNOWN because the match is
        /// case-sensitive.
        /// </summary>
        public static TypeEnum ParseType(string str)
        {

            TypeEnum value;

            try
            {
                value = (TypeEnum)Enum.Parse(typeof(TypeEnum), str);
            }
            catch (System.ArgumentException)
            {
                value = TypeEnum.UNKNOWN;
            }

            return value;
        }



        /// <summary>
        /// UNKNOWN is first, so a node whose Type was never written reports UNKNOWN.
        /// </summary>
        public enum TypeEnum
        {
            UNKNOWN,
            ANALOG_AUDIO_INPUT,
            ANALOG_AUDIO_INPUT_OUTPUT,
            ANALOG_AUDIO_OUTPUT,
            I2S_AUDIO_INPUT,
            I2S_AUDIO_OUTPUT,
            BUTTON,
            FRAME_BUFFER,
            HDMI_DECODER,
            HDMI_ENCODER,
            HDMI_MONITOR,
            INFRARED_DECODER,
            INFRARED_ENCODER,
            LED,
            NETWORK_INTERFACE,
            NETWORK_SWITCH,
            SCALER,
            UART,
            USB_ICRON_CHIP_LOCAL,
            USB_ICRON_CHIP_REMOTE
        };


    }

    /// <summary>
    /// One input of a node. Its path segment comes from "inputs", the input's name and its index.
    /// </summary>
    public class BlueriverJsonNodeInput : JsonDeviceBase
    {

        private string m_name;
        private int m_index;

        public string Name { get { return m_name; } set { m_name = value; } }
        public int Index { get { return m_index; } set { m_index = value; } }
        override public string PathComponent
        {
            get { return ArrayPathComponent("inputs", this.Name, this.Index); }
        }

    }

    /// <summary>
    /// Top-level reply to a request: status, request id, result payload and error body. The
    /// StatusIs properties give quick checks of the parsed status.
    /// </summary>
    public class BlueriverJsonResponse
    {

        public IDictionary<string, string> Issue1504DeviceSettings;
        public BlueriverJsonResult m_result;
        /// <summary>
        /// SUCCESS is the first StatusEnum member, so a response whose Status was never written
        /// reports success.
        /// </summary>
        public StatusEnum StatusCasted;
        public int Request_Id_Casted;
        public BlueriverJsonError m_error;

        public BlueriverJsonResult Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        /// <summary>
        /// The string form exists for JSON binding; it sets StatusCasted. Text outside StatusEnum
        /// raises ArgumentException rather than passing for a success.
        /// </summary>
        public string Status
        {
            get { return StatusCasted.ToString(); }
            set { StatusCasted = (StatusEnum)Enum.Parse(typeof(StatusEnum), value); }
        }

        /// <summary>
        /// Null is stored as 0 and the getter never returns null, so a missing id and an id of 0
        /// cannot be told apart.
        /// </summary>
        public int? Request_id
        {
            get { return Request_Id_Casted; }
            set { if (value.HasValue) { Request_Id_Casted = value.Value; } else { Request_Id_Casted = 0; } }
        }

        public BlueriverJsonError Error
        {
            get { return m_error; }
            set { m_error = value; }
        }

        /// <summary>
        /// The three checks compare the same field against different members, so at most one of
        /// them is true.
        /// </summary>
        public bool StatusIsSuccess
        {
            get { return StatusCasted == StatusEnum.SUCCESS; }
        }

        public bool StatusIsProcessing
        {
            get { return StatusCasted == StatusEnum.PROCESSING; }
        }

        public bool StatusIsError
        {
            get { return StatusCasted == StatusEnum.ERROR; }
        }



        public enum StatusEnum
        {
            SUCCESS,
            ERROR,
            PROCESSING
        }
    }

    /// <summary>
    /// Result payload: the devices, events and RS232 data returned by a request. Each list is
    /// reachable both as a public field and through its property, and both refer to the same list.
    /// </summary>
    public class BlueriverJsonResult
    {

        public List<BlueriverJsonDevice> m_devices;
        public List<BlueriverJsonEvent> m_events;
        public List<BlueriverJsonRS232Data> m_rs232_data;

        public List<BlueriverJsonEvent> Events
        {
            get { return m_events; }
            set { m_events = value; }
        }

        public List<BlueriverJsonDevice> Devices
        {
            get { return m_devices; }
            set { m_devices = value; }
        }

        public List<BlueriverJsonRS232Data> Rs232
        {
            get { return m_rs232_data; }
            set { m_rs232_data = value; }
        }

    }

    /// <summary>
    /// A block of RS232 data received from one device, with the data kept as text.
    /// </summary>
    public class BlueriverJsonRS232Data
    {
        private string m_device_id;
        private string m_rs232_data;
        public string Device_id
        {
            get { return this.m_device_id; }
            set { this.m_device_id = value; }
        }
        public string Rs232_data
        {
            get { return this.m_rs232_data; }
            set { this.m_rs232_data = value; }
        }
    }

    /// <summary>
    /// Video format reported by a node: size, frame rate, color space, bit depth and scan mode.
    /// </summary>
    public class BlueriverJsonVideoFormat
    {

        public int m_width;
        public int m_height;
        public int m_frames_per_second;
        public string m_color_space;
        public Byte m_bit_per_pixel;
        public string m_scan_mode;

        public int Width { get { return m_width; } set { m_width = value; } }

        public int Height { get { return m_height; } set { m_height = value; } }

        public int Frames_per_Second { get { return m_frames_per_second; } set { m_frames_per_second = value; } }

        public string Color_space { get { return m_color_space; } set { m_color_space = value; } }

        public Byte Bits_per_pixel { get { return m_bit_per_pixel; } set { m_bit_per_pixel = value; } }

        public string Scan_mode { get { return m_scan_mode; } set { m_scan_mode = value; } }

        /// <summary>
        /// Width 1920, height 1080, 60 frames and scan mode "Progressive" give "1920x1080x60p".
        /// Scan_mode must be a non-empty string, because its first character is indexed.
        /// </summary>
        public string resolution_info_string()
        {
            return Width.ToString() + "x" + Height.ToString() + "x" + Frames_per_Second.ToString() + System.Convert.ToString(Scan_mode.ToLower()[0]);
        }

        /// <summary>
        /// Color space "RGB" with 8 bits gives "RGB, 8bit".
        /// </summary>
        public string color_info_string()
        {
            return Color_space + ", " + Bits_per_pixel.ToString() + "bit";
        }

        /// <summary>
        /// Copies size, frame rate, color space and bit depth into an HdmiResolution; the scan mode
        /// is not passed on.
        /// </summary>
        public HdmiResolution GetHdmiResolution()
        {
            return new HdmiResolution(this.Width, this.Height, this.Frames_per_Second, this.Color_space, this.Bits_per_pixel);
        }
    }

    /// <summary>
    /// Abstract base for device entries. Every capability flag and form method has a default of
    /// false or doing nothing, and subclasses override only what applies; id, address and display
    /// name must be supplied.
    /// </summary>
    public abstract class Class_Device
    {

        public abstract string Device_Id { get; }
        public virtual bool is_tx
        {
            get { return false; }
        }

        public virtual bool is_rx
        {
            get { return false; }
        }

        public virtual bool is_Device_Empty
        {
            get { return false; }
        }

        public virtual bool is_Device_Pelvevex
        {
            get { return false; }
        }

        public virtual bool is_Device_Icron
        {
            get { return false; }
        }

        public virtual bool is_Device_Group
        {
            get { return false; }
        }

        public virtual bool is_Device_API
        {
            get { return false; }
        }

        public abstract IPAddress IPAddress { get; }

        /// <summary>
        /// Gives an empty string when the device has no address, so callers can show it without a
        /// null check.
        /// </summary>
        public virtual string IPAddressString
        {
            get
            {
                if (IPAddress != null)
                    return IPAddress.ToString();
                else
                    return "";
            }
        }

        public abstract string DisplayName { get; }

        /// <summary>
        /// Does nothing by default. Only device types that have a test or configuration form
        /// override these.
        /// </summary>
        public virtual void ShowTestForm()
        {
            ;
        }

        public virtual void ShowConfigForm()
        {
            ;
        }

    }

}
