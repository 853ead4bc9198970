using System;
using ICSharpCode.SharpZipLib.Zip;

namespace FENMEBEX.Common
{
	/// <summary>
	/// 解压处理类
	/// </summary>
	public static class DecompressionHelp
	{
		/// <summary>
		/// Extracts every entry of the archive into the folder, with the password when one is
		/// given. False when the archive cannot be read.
		/// </summary>
		public static bool UnZip(string zipFile, string folder, string password)
		{
			try
			{
				var zip = new FastZip();
				if (!string.IsNullOrEmpty(password))
					zip.Password = password;
				zip.ExtractZip(zipFile, folder, null);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
