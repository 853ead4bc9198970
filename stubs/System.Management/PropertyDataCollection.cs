// Part of the System.Management replacement (see ManagementClass.cs).
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// The properties of one instance, found by name in any case.
    /// </summary>
    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = values;
        }

        /// <summary>
        /// The named property; as in WMI, a name that the class does not have raises
        /// ManagementException ("Not found").
        /// </summary>
        public PropertyData this[string propertyName]
        {
            get
            {
                object value;
                if (!values.TryGetValue(propertyName, out value))
                    throw new ManagementException("Not found");
                return new PropertyData(value);
            }
        }
    }
}
