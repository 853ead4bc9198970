/*
 * Wraps a list of decoder profiles in a result type built on ResultParamsBase.
 */
using System.Collections.Generic;


namespace FENMEBEX.Entity.AVSYS
{
    public class DecoderProfileResulst : ResultParamsBase
    {
        /// <summary>
        /// Starts as an empty list so a fresh result can be iterated at once, but the setter below
        /// accepts null and replaces it.
        /// </summary>
        private List<DecoderProfile> _decoderProfiles = new List<DecoderProfile>();

        public List<DecoderProfile> decoderProfiles
        {
            get
            {
                return _decoderProfiles;
            }
            set
            {
                _decoderProfiles = value;
            }
        }
    }
}
