/*
 * Result payload adding a list of output cards to ResultParamsBase.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
    public class AllOutputsCardResult : ResultParamsBase
    {
        public List<OutputCard> outputs { get; set; }
    }
}
