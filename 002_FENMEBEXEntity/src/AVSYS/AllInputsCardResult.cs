/*
 * Carries the list of input cards alongside the base result fields.
 */
namespace FENMEBEX.Entity.AVSYS
{
    using System.Collections.Generic;

    public class AllInputsCardResult : ResultParamsBase
    {
        public List<InputCard> inputs { get; set; }
    }
}
