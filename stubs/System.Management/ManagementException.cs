// Part of the System.Management replacement (see ManagementClass.cs).
namespace System.Management
{
    /// <summary>
    /// Raised for a class, property or query that WMI would not know.
    /// </summary>
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
