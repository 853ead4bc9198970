using System;
using System.Linq;
using System.Text;

namespace FENMEBEX.Common
{
	/// <summary>
	/// Static helpers for converting between hex text, bytes, numbers and characters; hex output is
	/// lowercase unless a method says otherwise.
	/// </summary>
	public class CodeTranslate
	{

		/** <summary>
		 *   十六进制字符串转换为字节数组 
		 * </summary>
		 * 
		 * <param name="hexString">需要转换的字符串</param>
		 */
		public static byte[] strToHexByte(string hexString)
		{
		   // Spaces are removed, so "0A 1B" and "0A1B" both give {0x0A, 0x1B}; each pair of hex
		   // digits becomes one byte, and a last lone digit a byte of its own: "0A1" gives
		   // {0x0A, 0x01}.
		   hexString = hexString.Replace(" ", "");
		   if ((hexString.Length % 2) != 0)
		    hexString = hexString.Insert(hexString.Length - 1, "0");
		   byte[] returnBytes = new byte[hexString.Length / 2];
		   for (int i = 0; i < returnBytes.Length; i++)
		    returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
		   return returnBytes;
		}

		/** <summary>
		  * byte[]数组转化为对应的16进制字符串
		  * </summary>
		  * 
		  * <param name="bytes">需要转换的字节数组</param>
		  */
		public static string byteToHexStr(byte[] bytes)
		{
			// Produces uppercase pairs, each followed by a space, trailing one included: {0x0A,
			// 0x1B} gives "0A 1B ".
			return new Data(bytes).ToHexString();
		}

		/** <summary>
		  * 字符串转换为ASCII码
		  * </summary>
		  * 
		  * <param name="str">需要转换的字符串</param>
		  */
		public static string strASCiiToHex(string str)
		{
			// Joins the decimal character codes and parses them as one int: "AB" gives "6566",
			// which becomes 6566 and returns "19a6". A few characters are enough to exceed int
			// range, and then int.Parse throws.
			string decimalCodes = string.Join(string.Empty, str.ToCharArray().Select(pChar => ((int)pChar).ToString()));
			return decimalToHex(int.Parse(decimalCodes));
		}

		/** <summary>
		  * ASCII码转换为字符串
		  * </summary>
		  * 
		  * <param name="str">需要转换的ASCII码</param>
		  */
		public static string strHexToASCii(string str)
		{
			// The hex value is parsed, and its decimal text is then read as hex groups: "41"
			// becomes 65, then "65", then the character 0x65.
			return ConvertHexToString(HexToDecimal(str).ToString());
		}

		/** <summary>
		  * 十进制转16进制
		  * </summary>
		  * 
		  * <param name="decimalNum">需要转换的十进制数</param>
		  */
		public static string decimalToHex(int decimalNum)
		{
			// No leading zeros; negative values come out as two's complement, e.g. -1 gives
			// "ffffffff".
			return Convert.ToString(decimalNum, 16); // 2--转换为二进制;16--转换为十六进制
		}

		/** <summary>
		  * 16进制转10进制
		  * </summary>
		  * 
		  * <param name="hexNum">需要转换的十六进制数</param>
		  */
		public static int HexToDecimal(string hexNum)
		{
			return Convert.ToInt32(hexNum, 16);
		}

		///  <summary>  
		///  16进制字符转换为字符串  
		///  抛出异常：ArgumentException
		///  </summary>  
		///  <param name="hexStr">待转换的字符串</param>  
		///  <returns>转换后的字符串</returns>  
		public static string ConvertHexToString(string hexStr)
		{
			// Each group of up to four hex digits becomes one UTF-16 character, and a shorter tail
			// is taken as it stands: "00410042" gives "AB".
			int allcount = hexStr.Length;
			StringBuilder sb = new StringBuilder(allcount);
			while (allcount > 0)
			{
				int count;
				if (allcount >= 4)
				{
					count = 4;
				}
				else
				{
					count = allcount % 4;
					if (count == 0)
					{
						count = 4;
					}
				}
				string str = hexStr.Substring(0, count);
				allcount = allcount - count;
				hexStr = hexStr.Substring(count);
				sb.Append((char)HexToDecimal(str));
			}
			return sb.ToString();
		}

		/** <summary>
		  * 字符转换16进制
		  * </summary>
		  * 
		  * <param name="c">需要转换的字符</param>
		  */
		public static string ConvertCharToHex(char c)
		{
			// 'A' gives "41".
			return Convert.ToString(c, 16);
		}

		/** <summary>
		  * XOr校验
		  * </summary>
		  * 
		  * <param name="str">校验前的字符串</param>
		  */
		public static string GetXOr(string str)
		{
			// Empty input gives "". Only the first pair contributes both characters; after that
			// only odd-index characters are folded in, and a trailing odd character is ignored.
			// Both output characters always hold the same value: "ABCD" gives 0x41^0x42^0x44 =
			// 'G', so the result is "GG".
			if (str.Length <= 0)
			{
				return "";
			}

			bool h = false;
			bool l = false;
			char hc = ' ';
			char lc = ' ';
			for (int c = 0; c < str.Length / 2; c++)
			{
				if (!h)
				{
					hc = (char)(str[c * 2] ^ str[c * 2 + 1]);
					h = true;
				}
				else
				{
					hc = (char)(hc ^ str[c * 2 + 1]);
				}

				if (!l)
				{
					lc = (char)((str[c * 2]) ^ (str[c * 2 + 1]));
					l = true;
				}
				else
				{
					lc = (char)(lc ^ str[c * 2 + 1]);
				}
			}

			return new String(lc, 1) + new String(hc, 1);
		}
 
		/// <summary>
		/// Uppercase, no leading zeros: 255 gives "FF". Zero or negative input returns "" because
		/// the loop never runs.
		/// </summary>
		public static string ConverterDecimalToHex(int dec)
		{
			int i = 0;
			int j = 0;
			int a = 0;
			char[ ] s =new char[20];
			while (dec > 0)
			{
				a = dec % 16;
				s[i] = (a < 10) ? (char)('0' + a) : (char)('A' + a - 10);
				i++;
				dec = dec / 16;
			}
			string hex = "";
			for (j = --i; j >= 0; j--)
			{
				hex = hex + s[j];
			}
			return hex;
		}
	}
}
