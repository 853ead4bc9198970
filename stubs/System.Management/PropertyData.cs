// Part of the System.Management replacement (see ManagementClass.cs).
namespace System.Management
{
    /// <summary>
    /// One property of an instance; Value is null where this machine has no such fact.
    /// </summary>
    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
