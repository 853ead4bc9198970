// Part of the System.Management replacement (see ManagementClass.cs).
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// One instance of a class, with the values of the properties that its class has.
    /// </summary>
    public class ManagementObject
    {
        internal ManagementObject(Dictionary<string, object> values)
        {
            Properties = new PropertyDataCollection(values);
        }

        public PropertyDataCollection Properties { get; private set; }

        /// <summary>
        /// The property's value, which may be null; a name that the class does not have raises
        /// ManagementException.
        /// </summary>
        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }
    }
}
