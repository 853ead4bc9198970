namespace PELVEVEX
{
    /// <summary>
    /// Base of the JSON parts that know their place in a device's property path. Each part names
    /// its own segment, and PathParent links it to the part it sits under.
    /// </summary>
    public abstract class JsonDeviceBase
    {
        private JsonDeviceBase m_path_parent;

        /// <summary>
        /// The part this one sits under; null at the top of the path.
        /// </summary>
        public JsonDeviceBase PathParent
        {
            get { return m_path_parent; }
            set { m_path_parent = value; }
        }

        /// <summary>
        /// This part's own segment of the path.
        /// </summary>
        public abstract string PathComponent { get; }

        /// <summary>
        /// Addresses one element of a JSON array by its key and index: ("nodes", "HDMI_DECODER",
        /// 0) gives "nodes[HDMI_DECODER:0]".
        /// </summary>
        public static string ArrayPathComponent(string arrayName, string key, int index)
        {
            return arrayName + "[" + key + ":" + index + "]";
        }
    }
}
