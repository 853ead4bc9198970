/*
 * Holds only a token string for H.323 parameters, null until assigned.
 */
using System;

namespace FENMEBEX.Entity.AVSYS
{
    public class H323para
    {
        private String _token;
        public String token
        {
            get
            {
                return _token;
            }

            set
            {
                _token = value;
            }
        }
    }
}
