using System.Text;

namespace FENMEBEX.Common
{
	/// <summary>
	/// Byte conversions used as extension methods.
	/// </summary>
	public static class ByteExtensions
	{
		/// <summary>
		/// Lowercase hex, two digits a byte, no separators: {0x0A, 0xFF} gives "0aff".
		/// </summary>
		public static string ToHex(this byte[] bytes)
		{
			StringBuilder sb = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
				sb.Append(b.ToString("x2"));
			return sb.ToString();
		}

		/// <summary>
		/// The high byte: 0x1234 gives 0x12.
		/// </summary>
		public static byte ToHighByte(this ushort value)
		{
			return (byte)(value >> 8);
		}

		/// <summary>
		/// The low byte: 0x1234 gives 0x34.
		/// </summary>
		public static byte ToLowByte(this ushort value)
		{
			return (byte)value;
		}
	}
}
