/*
 * Builds hardware-based identification strings from WMI queries and network adapters.
 * GetComputerInfo and GetComputerInfoV2 hash the processor ID and base board text into one signed
 * integer. If anything throws, they fall back to GetComputerInfoOld, which takes the first piece
 * of an MD5 over many WMI properties. GetComputerAllV2 puts MAC addresses after that integer, and
 * GetComputerAllV2V1 joins its list with the V1 list. The processor and board strings are cached
 * in static fields after the first non-empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Management;
using System.Text;

namespace FENMEBEX.Common
{
	public class ComputerInfo
	{
		/// <summary>
		/// Cached results of GetCPUInfo and GetBaseBoardInfo, shared by every identification
		/// method. A null or empty result is not kept, so the WMI query runs again on the next
		/// call.
		/// </summary>
		private static string cpu;
		private static string baseBoard;

		/**<summary>获取计算机信息</summary>*/
		public static string GetComputerInfo()
		{
			try
			{
				if (string.IsNullOrEmpty(cpu))
					cpu = GetCPUInfo();

				if (string.IsNullOrEmpty(baseBoard))
					baseBoard = GetBaseBoardInfo();

				// Encoding.Default depends on the runtime and the system code page, so the same
				// hardware text can give different bytes on different setups. If cpu is null,
				// GetBytes throws ArgumentNullException and the catch falls back to
				// GetComputerInfoOld.
				byte[] arrBytCpuInfo = System.Text.Encoding.Default.GetBytes(cpu);
				byte[] arrBytBaseBoardInfo = System.Text.Encoding.Default.GetBytes(baseBoard);

				byte[] arrBytTotal = new byte[arrBytCpuInfo.Length + arrBytBaseBoardInfo.Length];
				Array.Copy(arrBytCpuInfo, 0, arrBytTotal, 0, arrBytCpuInfo.Length);
				Array.Copy(arrBytBaseBoardInfo, 0, arrBytTotal, arrBytCpuInfo.Length, arrBytBaseBoardInfo.Length);

				// Each int is the first four bytes of a digest, read in the machine's byte order.
				// They are XORed together and then with 1, so the result can be negative, for
				// example "-123456789".
				int targetultByte = BitConverter.ToInt32(System.Security.Cryptography.MD5.Create().ComputeHash(arrBytTotal), 0);
				int targetultByte2 = BitConverter.ToInt32(System.Security.Cryptography.SHA256.Create().ComputeHash(arrBytCpuInfo), 0);

				int ultGuidCode = targetultByte ^ targetultByte2 ^ 1;

				return ultGuidCode.ToString();
			}
			catch
			{
				return GetComputerInfoOld();
			}
		}

		/**<summary>获取计算机信息v2</summary>*/
		public static string GetComputerInfoV2()
		{
			try
			{
				if (string.IsNullOrEmpty(cpu))
					cpu = GetCPUInfo();

				if (string.IsNullOrEmpty(baseBoard))
					baseBoard = GetBaseBoardInfo();

				byte[] arrBytCpuInfo = System.Text.Encoding.Default.GetBytes(cpu);
				byte[] arrBytBaseBoardInfo = System.Text.Encoding.Default.GetBytes(baseBoard);

				byte[] arrBytTotal = new byte[arrBytCpuInfo.Length + arrBytBaseBoardInfo.Length];
				Array.Copy(arrBytCpuInfo, 0, arrBytTotal, 0, arrBytCpuInfo.Length);
				Array.Copy(arrBytBaseBoardInfo, 0, arrBytTotal, arrBytCpuInfo.Length, arrBytBaseBoardInfo.Length);

				int targetultByte = BitConverter.ToInt32(System.Security.Cryptography.MD5.Create().ComputeHash(arrBytTotal), 0);
				int targetultByte2 = BitConverter.ToInt32(System.Security.Cryptography.SHA256.Create().ComputeHash(arrBytCpuInfo), 0);
				int ultGuidCode = targetultByte ^ targetultByte2 ^ 1;

				return ultGuidCode.ToString();
			}
			catch
			{
				return GetComputerInfoOld();
			}
		}

		/**<summary>获取所有 计算机信息 </summary>*/
		public static string GetComputerInfoOld()
		{
			return GetComputerAllsV1()[0];
		}

		/**<summary>获取计算机信息 包括老设备 新设备</summary>*/
		public static List<string> GetComputerAllV2V1()
		{
			// V2 entries come first, then V1 entries; either part may itself already be the V1
			// fallback list.
			List<string> computerList = new List<string>(GetComputerAllV2());
			var nd = GetComputerAllsV1();
			computerList.AddRange(nd);
			return computerList;
		}

		/**<summary>获取计算机信息v2</summary>*/
		public static List<string> GetComputerAllV2()
		{
			try
			{
				if (string.IsNullOrEmpty(cpu))
					cpu = GetCPUInfo();

				if (string.IsNullOrEmpty(baseBoard))
					baseBoard = GetBaseBoardInfo();

				byte[] arrBytCpuInfo = System.Text.Encoding.Default.GetBytes(cpu);
				byte[] arrBytBaseBoardInfo = System.Text.Encoding.Default.GetBytes(baseBoard);

				byte[] arrBytTotal = new byte[arrBytCpuInfo.Length + arrBytBaseBoardInfo.Length];
				Array.Copy(arrBytCpuInfo, 0, arrBytTotal, 0, arrBytCpuInfo.Length);
				Array.Copy(arrBytBaseBoardInfo, 0, arrBytTotal, arrBytCpuInfo.Length, arrBytBaseBoardInfo.Length);

				int targetultByte = BitConverter.ToInt32(System.Security.Cryptography.MD5.Create().ComputeHash(arrBytTotal), 0);
				int targetultByte2 = BitConverter.ToInt32(System.Security.Cryptography.SHA256.Create().ComputeHash(arrBytCpuInfo), 0);
				int ultGuidCode = targetultByte ^ targetultByte2 ^ 1;

				string preMac = ultGuidCode.ToString();

				foreach (var item in GetMacAll())
                {
					// Each address is compared with the whole string built so far, not with its
					// last part, so repeated addresses are kept. A null address appends a bare "&"
					// and so gives an empty entry after the split.
					if (item != preMac)
						preMac +="&"+ item;
                }

				return preMac.Split('&').ToList();
			}
			catch
			{
				return GetComputerAllsV1();
			}
		}

		/**<summary>获取所有 计算机信息 </summary>*/
		public static List<string> GetComputerAllsV1()
		{
			// Each part is the first readable value of a WMI property, or "" when the class or
			// property can't be read, so missing properties still leave a string to hash.
			var all = GetHardWareInfo("win32_processor", "ProcessorId")
				   + GetHardWareInfo("win32_processor", "Name")
				   + GetHardWareInfo("win32_physicalmedia", "SerialNumber")
				   + GetHardWareInfo("win32_DiskDrive", "Model")
				   + GetHardWareInfo("win32_processor", "ExtClock")
				   + GetHardWareInfo("win32_processor", "AddressWidth")
				   + GetHardWareInfo("win32_processor", "CurrentVoltage")
				   + GetHardWareInfo("win32_processor", "Family")
				   + GetHardWareInfo("win32_processor", "DeviceID")
				   + GetHardWareInfo("win32_processor", "Manufacturer")
				   + GetHardWareInfo("win32_processor", "TotalPhysicalMemory")
				   + GetHardWareInfo("win32_processor", "SerialNumber")
				   + GetHardWareInfo("win32_processor", "SMBIOSMajorVersion")
				   + GetHardWareInfo("win32_processor", "SMBIOSMinorVersion");

			string res = (System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(all))).ToHex();

			// GetComputerInfoOld uses only the first element of this split.
			return res.Split(' ').ToList();
		}

		private static string GetCPUInfo()
		{
			// Returns the ProcessorId of the first processor instance that has one, or null when
			// none does. A null property Value makes ToString throw, which the public callers
			// catch.
			ManagementClass managementClass = new ManagementClass("Win32_Processor");
			foreach (ManagementObject shareDevice in managementClass.GetInstances())
				if (shareDevice != null && shareDevice.Properties["ProcessorId"] != null)
				{
					return shareDevice.Properties["ProcessorId"].Value.ToString();
				}
			return null;
		}

		/// <summary>
		/// Returns the serial number and release date of the first BIOS instance, or else the
		/// serial and model of the first disk drive, or null when neither exists.
		/// </summary>
		private static string GetBIOSInfo()
		{
			ManagementClass managementClass = new ManagementClass("Win32_BIOS");
			foreach (ManagementObject shareDevice in managementClass.GetInstances())
				if (shareDevice != null && shareDevice.Properties["SerialNumber"] != null)
				{
					return shareDevice.Properties["SerialNumber"].Value.ToString() + shareDevice.Properties["ReleaseDate"].Value.ToString();
				}

			managementClass = new ManagementClass("Win32_DiskDrive");
			foreach (ManagementObject shareDevice in managementClass.GetInstances())
				if (shareDevice != null && shareDevice.Properties["SerialNumber"] != null)
				{
					return shareDevice.Properties["SerialNumber"].Value.ToString() + shareDevice.Properties["Model"].Value.ToString();
				}

			return null;
		}

		private static string GetBaseBoardInfo()
		{
			// Returns the serial, product and model of the first base board, or else the serial
			// and model of the first disk drive, or null when neither is found.
			ManagementClass managementClass = new ManagementClass("Win32_BaseBoard");
			foreach (ManagementObject shareDevice in managementClass.GetInstances())
				if (shareDevice != null && shareDevice.Properties["SerialNumber"] != null)
				{
					return shareDevice.Properties["SerialNumber"].Value.ToString() + shareDevice.Properties["Product"].Value.ToString() + shareDevice.Properties["Model"].Value.ToString();
				}

			managementClass = new ManagementClass("Win32_DiskDrive");
			foreach (ManagementObject shareDevice in managementClass.GetInstances())
				if (shareDevice != null && shareDevice.Properties["SerialNumber"] != null)
				{
					return shareDevice.Properties["SerialNumber"].Value.ToString() + shareDevice.Properties["Model"].Value.ToString();
				}

			return null;
		}

		/// <summary>
		/// Returns the value of key from the first instance where both the read and ToString
		/// succeed; an instance that throws is skipped. Any error while querying the class returns
		/// "".
		/// </summary>
		private static string GetHardWareInfo(string typePath, string key)
		{
			try
			{
				ManagementClass mc = new ManagementClass(typePath);
				ManagementObjectCollection moc = mc.GetInstances();
				string info = "";
				foreach (ManagementObject mo in moc)
				{
					try
					{
						info = mo[key].ToString();
						break;
					}
					catch (Exception ex)
					{ }

				}
				return info;
			}
			catch (Exception ex)
			{ }

			return "";

		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException when GetMacAll finds no adapters.
		/// </summary>
		private static string GetMac()
		{
			string mac = GetMacAll()[0];
			return mac;
		}

		private static List<string> GetMacAll()
		{
			List<string> mac = new List<string>();

			// Addresses are gathered in three passes: WMI configurations with IP enabled, then
			// those without it, then every network interface. WMI MacAddress text and
			// PhysicalAddress.ToString use different forms, so one adapter can appear twice.
			ManagementObjectSearcher mos = new ManagementObjectSearcher("Select * from Win32_NetworkAdapterConfiguration where IPEnabled=true");
			ManagementObjectCollection moc = mos.Get();
			foreach (ManagementObject mo in moc)
			{
				mac.Add((string)mo["MacAddress"]);
			}

			ManagementObjectSearcher mos2 = new ManagementObjectSearcher("Select * from Win32_NetworkAdapterConfiguration where IPEnabled=false");
			ManagementObjectCollection moc2 = mos2.Get();
			foreach (ManagementObject mo in moc2)
			{
				mac.Add((string)mo["MacAddress"]);
			}

			// Ordering by the OperationalStatus enum value puts Up (1) before Down and the other
			// states; OrderBy keeps the original order among equals.
			var allItem = NetworkInterface.GetAllNetworkInterfaces().OrderBy(n => n.OperationalStatus).ToList();
			foreach (var nic in allItem)
			{
				mac.Add(nic.GetPhysicalAddress().ToString());
			}
			return mac;
		}
	}
}
