/*
 * Describes one output card by slot, type and version, with a list of ports plus a separate single
 * portParam of the same port type.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class OutputCard
    {
        public List<OutputPortInfo> ports { get; set; }

        public string slotDescription { get; set; }

        /// <summary>
        /// An absent slotNo key leaves this at 0.
        /// </summary>
        public int slotNo { get; set; }

        public string subType { get; set; }

        public string type { get; set; }

        public string version { get; set; }

        public OutputPortInfo portParam { get; set; }
    }
}
