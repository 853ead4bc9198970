// Replacement for WMI's System.Management, whose lookups throw NotImplementedException under Mono:
// only the members that FENMEBEX.Common.ComputerInfo calls, with every value read from this Linux
// machine when it is asked for (see LinuxHardware.cs).
namespace System.Management
{
    /// <summary>
    /// One WMI class, named as in WMI in any case, such as "Win32_Processor".
    /// </summary>
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary>
        /// The class's instances as they are now; a class that is not held raises
        /// ManagementException, as WMI does for an invalid class.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(LinuxHardware.Instances(className));
        }
    }
}
