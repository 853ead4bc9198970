namespace PELVEVEX
{
    /// <summary>
    /// This class contains enumerations used by <see cref="BlueriverApiClient"/>.
    /// </summary>
    public sealed class BlueriverApi
    {
        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Identifies the device engine type.
        /// </summary>
        public enum DeviceEngineEnum
        {
            UNKNOWN,
            BLUERIVER_NT,
            PLETHORA
        }

        /// <summary>
        /// Identifies the kind of stream commnad is related to.
        /// </summary>
        public enum StreamTypeEnum
        {
            UNKNOWN,
            HDMI,
            AUDIO,
            RS232,
            INFRARED,
            HDMI_AUDIO,
            I2S_AUDIO
        }

        /// <summary>
        /// Identifies the current display mode of a video stream.
        /// </summary>
        public enum DisplayModeEnum
        {
            UNKNOWN,
            GENLOCK,
            FAST_SWITCH,
            STRETCH,
            CROP,
            WALL,
            WALL_GENLOCK,
            MULTIVIEW,
            GENLOCK_SCALING
        }

        /// <summary>
        /// Can be used with commands to request something be enabled or disabled.
        /// </summary>
        public enum EnableDisableEnum
        {
            ENABLE,
            DISABLE
        }

        /// <summary>
        /// Identifies the current state of a stream.
        /// </summary>
        public enum StreamStatusEnum
        {
            UNKNOWN,
            STOPPED,
            STREAMING,
            LINK_DOWN
        }

        /// <summary>
        /// Identifies the current state of a device's  firmware updating process.
        /// </summary>
        public enum FirmwareUpdateStatusEnum
        {
            IDLE,
            WAITING,
            UPDATING,
            COMPLETE,
            FAILED
        }

        // ReSharper restore InconsistentNaming
    }
}
