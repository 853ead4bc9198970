// Part of the System.Management replacement (see ManagementClass.cs).
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// The instances that a class or a query gave, enumerated as ManagementObject.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
