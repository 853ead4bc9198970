// Part of the System.Management replacement (see ManagementClass.cs).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace System.Management
{
    /// <summary>
    /// Reads the instances of the WMI classes that ComputerInfo asks for from this Linux machine,
    /// each time it is asked. Each class has the properties ComputerInfo reads that WMI's class
    /// has; a fact that Linux does not give here is null.
    /// </summary>
    internal static class LinuxHardware
    {
        internal static List<ManagementObject> Instances(string className)
        {
            switch (className.ToLowerInvariant())
            {
                case "win32_processor": return Processor();
                case "win32_baseboard": return BaseBoard();
                case "win32_diskdrive":
                case "win32_physicalmedia": return Disks();
                case "win32_networkadapterconfiguration": return NetworkAdapters();
                default: throw new ManagementException("Invalid class");
            }
        }

        /// <summary>
        /// The first processor of /proc/cpuinfo. ProcessorId joins its identity fields (x86:
        /// vendor, family, model, stepping; Arm: implementer, architecture, variant, part,
        /// revision). Family, CurrentVoltage, ExtClock and SerialNumber come from the firmware's
        /// SMBIOS processor entry (type 4), where it can be read.
        /// </summary>
        private static List<ManagementObject> Processor()
        {
            var cpu = new Dictionary<string, string>();
            foreach (string line in File.ReadLines("/proc/cpuinfo"))
            {
                int colon = line.IndexOf(':');
                if (line.Trim().Length == 0 && cpu.Count > 0)
                    break;
                if (colon > 0)
                    cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            string[] identity = cpu.ContainsKey("vendor_id")
                ? new[] { "vendor_id", "cpu family", "model", "stepping" }
                : new[] { "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
            string processorId = string.Join(" ", identity.Where(cpu.ContainsKey).Select(k => cpu[k]));

            // Type 4 layout: family at 0x06 (0xFE: the word at 0x28), voltage at 0x11 (bit 7 set:
            // tenths of a volt in bits 0-6), external clock in MHz at 0x12, serial string at 0x20.
            byte[] entry = ReadBytes("/sys/firmware/dmi/entries/4-0/raw");
            object family = null, voltage = null, extClock = null, serial = null;
            if (entry != null && entry.Length > 0x14 && entry[1] > 0x14)
            {
                family = entry[6] == 0xFE && entry[1] > 0x29 ? BitConverter.ToUInt16(entry, 0x28) : (ushort)entry[6];
                if ((entry[0x11] & 0x80) != 0)
                    voltage = (ushort)(entry[0x11] & 0x7F);
                extClock = (uint)BitConverter.ToUInt16(entry, 0x12);
                if (entry[1] > 0x20)
                    serial = SmbiosString(entry, entry[0x20]);
            }

            return new List<ManagementObject>
            {
                Instance("ProcessorId", processorId.Length > 0 ? processorId : null,
                         "Name", Field(cpu, "model name"),
                         "Manufacturer", Field(cpu, "vendor_id"),
                         "DeviceID", "CPU" + Field(cpu, "processor"),
                         "AddressWidth", (ushort)(Environment.Is64BitOperatingSystem ? 64 : 32),
                         "Family", family,
                         "CurrentVoltage", voltage,
                         "ExtClock", extClock,
                         "SerialNumber", serial)
            };
        }

        /// <summary>
        /// One board where the kernel gives DMI data; board_serial is often readable by root only.
        /// </summary>
        private static List<ManagementObject> BaseBoard()
        {
            var boards = new List<ManagementObject>();
            if (Directory.Exists("/sys/class/dmi/id"))
                boards.Add(Instance("SerialNumber", ReadText("/sys/class/dmi/id/board_serial"),
                                    "Product", ReadText("/sys/class/dmi/id/board_name"),
                                    "Model", null));
            return boards;
        }

        /// <summary>
        /// One instance for each block device that has a device behind it (loop, ram and zram
        /// have none), in name order.
        /// </summary>
        private static List<ManagementObject> Disks()
        {
            var disks = new List<ManagementObject>();
            foreach (string block in Directory.GetDirectories("/sys/block").OrderBy(b => b, StringComparer.Ordinal))
            {
                if (!Directory.Exists(Path.Combine(block, "device")))
                    continue;
                disks.Add(Instance("SerialNumber", ReadText(Path.Combine(block, "serial")) ?? ReadText(Path.Combine(block, "device", "serial")),
                                   "Model", ReadText(Path.Combine(block, "device", "model"))));
            }
            return disks;
        }

        /// <summary>
        /// One instance for each network interface but loopback; MacAddress in WMI's form
        /// ("02:FC:00:00:00:01"), IPEnabled where it has an IPv4 address.
        /// </summary>
        private static List<ManagementObject> NetworkAdapters()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(nic =>
                {
                    byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                    return Instance("MacAddress", mac.Length > 0 ? string.Join(":", mac.Select(b => b.ToString("X2"))) : null,
                                    "IPEnabled", nic.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork));
                })
                .ToList();
        }

        private static ManagementObject Instance(params object[] namesAndValues)
        {
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < namesAndValues.Length; i += 2)
                values[(string)namesAndValues[i]] = namesAndValues[i + 1];
            return new ManagementObject(values);
        }

        private static string Field(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// The SMBIOS string with this 1-based number from the strings after the entry's formatted
        /// part; 0 or a missing number gives null.
        /// </summary>
        private static string SmbiosString(byte[] entry, int number)
        {
            int start = entry[1];
            for (int i = 1; number > 0 && start < entry.Length && entry[start] != 0; i++)
            {
                int end = Array.IndexOf(entry, (byte)0, start);
                if (end < 0)
                    end = entry.Length;
                if (i == number)
                    return Encoding.ASCII.GetString(entry, start, end - start).Trim();
                start = end + 1;
            }
            return null;
        }

        /// <summary>
        /// A file's text without its line end, or null where it is missing or cannot be read.
        /// </summary>
        private static string ReadText(string path)
        {
            byte[] bytes = ReadBytes(path);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes).Trim();
        }

        private static byte[] ReadBytes(string path)
        {
            try
            {
                // Read to the end: sysfs and procfs files do not report their true length.
                using (var stream = File.OpenRead(path))
                using (var copy = new MemoryStream())
                {
                    stream.CopyTo(copy);
                    return copy.ToArray();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
