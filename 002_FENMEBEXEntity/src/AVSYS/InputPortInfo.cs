/*
 * Describes one input port, with property names used directly as JSON keys.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class InputPortInfo
    {
        public int groupSeqNo { get; set; }

        public string portDescription { get; set; }

        public int portNo { get; set; }

        public string portParentToken { get; set; }

        public string rtmpAddr { get; set; }

        /// <summary>
        /// Defaults to true, so a port stays shown unless show is false.
        /// </summary>
        public bool show { get; set; } = true;
    }
}
