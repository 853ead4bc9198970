/*
 * Result holding a special effect string and an integer speed.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class SpecialEffectResult : ResultParamsBase
    {
        public string specialEffect { get; set; }

        public int speed { get; set; }

    }
}
