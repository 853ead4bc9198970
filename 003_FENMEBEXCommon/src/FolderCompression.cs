/*
 * Writes the top-level files of a folder into a new zip archive with SharpZipLib, reporting
 * progress through two optional static callbacks; unpacking is handed to DecompressionHelp.
 * ZipFile normalises the folder path, creates the archive and passes the open stream to
 * ZipCompress. ZipCompress filters the files by path and writes one entry for each file kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace FENMEBEX.Common
{
    #region 压缩/解压处理类 需引用 ICSharpCode.SharpZipLib.dll
    public class FolderCompression
    {
        public static Action<long, long> ProgressCall;
        public static Action<long> InitProgress;

        /**<summary> 压缩文件夹为zip包</summary>*/
        public static bool PackageFolder(string folderName, string compressedFileName, bool overrideExisting)
        {
            return ZipFile(folderName, compressedFileName);
        }
        /**<summary> 解压zip文件到某文件夹</summary>*/
        public static bool UnZip(string fileToUnZip, string zipedFolder, string password = "", List<string> filterFile = null)
        {
            return DecompressionHelp.UnZip(fileToUnZip, zipedFolder, password);
        }

        public static bool ZipFile(string strFile, string strZip)
        {
            // InitProgress receives 0 once, before any file is read.
            if (InitProgress != null)
                InitProgress(0);

            // The trailing separator makes entry names relative: folder "C:\FENMEBEX" with file
            // "C:\FENMEBEX\a.txt" gives the entry "a.txt".
            if (strFile[strFile.Length - 1] != Path.DirectorySeparatorChar)
                strFile += Path.DirectorySeparatorChar;
            // File.Create replaces an existing archive. Disposing the ZipOutputStream finishes the
            // archive and closes the file.
            using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream s =
                new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(strZip)))
            {
                // Level 1 on SharpZipLib's 0 to 9 scale favours speed over size.
                s.SetLevel(1);
                return ZipCompress(strFile, s, strFile);
            }
        }

        public static bool ZipCompress(string strFile, ICSharpCode.SharpZipLib.Zip.ZipOutputStream outstream, string staticFile)
        {
            // Not recursive, so files in subfolders are never read.
            var files = Directory.GetFiles(strFile);
            string sep = Path.DirectorySeparatorChar.ToString();
            foreach (string filename in files)
            {
                if (!File.Exists(filename))
                    continue;

                // Only top-level files whose path contains one of these fragments, built with the
                // platform's directory separator, are added.
                if (!filename.Contains(sep + "FENMEBEX" + sep) && !filename.Contains(sep + "Limited" + sep) && !filename.Contains(sep + "cfg" + sep + "0.txt"))
                    continue;

                var file = new FileInfo(filename);

                // Clears the read-only attribute of the source file on disk before it is read.
                file.IsReadOnly = false;

                // Called once per added file, with the count of all files in the folder, filtered
                // or not, and a step of 1.
                if (ProgressCall != null)
                    ProgressCall(files.Length, 1);
                using (FileStream fs = File.OpenRead(filename))
                {
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    string entryName = filename.Substring(staticFile.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(entryName);

                    entry.DateTime = DateTime.Now;
                    entry.Size = fs.Length;

                    fs.Close();

                    outstream.PutNextEntry(entry);
                    outstream.Write(buffer, 0, buffer.Length);
                }
            }

            // Returns true whenever it returns; I/O errors are thrown to the caller instead.
            return true;
        }
    }
    #endregion
}
