/*
 * Stores one device state entry as three plain strings, a key, a state type and a value, with no
 * parsing or checks.
 */
using System;

namespace FENMEBEX.Entity
{
    public class DeviceState
    {
        private string key;
        private string stateType;
        private string _value;


        public String Key
        {
            get { return key; }
            set { key = value; }
        }
        public String StateType
        {
            get { return stateType; }
            set { stateType = value; }
        }
        public String Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
