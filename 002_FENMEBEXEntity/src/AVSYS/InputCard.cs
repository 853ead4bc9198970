/*
 * Describes one card slot and the ports it holds, with property names used directly as JSON keys.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class InputCard
    {
        public InputPortInfo[] ports { get; set; }

        public string slotDescription { get; set; }

        public int slotNo { get; set; }

        public string subType { get; set; }

        public string type { get; set; }

        public string version { get; set; }
    }
}
