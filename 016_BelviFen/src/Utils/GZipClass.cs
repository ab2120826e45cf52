/*
 * Extracts a zip archive into a target folder with SharpZipLib, skipping any entry whose directory
 * or file path resolves outside that folder. Returns true once the archive has been read to its
 * end, and false when input is missing or any step throws.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;


namespace BelviFen.Utils
{
    public class GZipClass
    {
        //解压缩一个 zip 文件。
        public static bool UnZip(string zipfilename, string filepath)
        {
            //判断压缩文件是否存在
            if (string.IsNullOrWhiteSpace(zipfilename) || filepath == null || !File.Exists(zipfilename))
            {
                return false;
            }

            FileStream fileStreamIn = File.OpenRead(zipfilename);
            ZipInputStream zipInStream = new ZipInputStream(fileStreamIn);

            long thesize = fileStreamIn.Length;
            try
            {
                // Full target folder with a trailing separator, so a sibling such as C:\app2 fails
                // a prefix test against C:\app\; an empty target means the current directory.
                string baseFullPath = WithTrailingSeparator(Path.GetFullPath(filepath.Length == 0 ? "." : filepath));
                ZipEntry theEntry;
                string path = string.Empty;
                string theEntrydirectory = string.Empty;
                while ((theEntry = zipInStream.GetNextEntry()) != null)
                {
                    theEntrydirectory = Path.GetDirectoryName(theEntry.Name);
                    string directoryPath = Path.GetFileName(theEntry.Name);
                    // Paths are joined by plain concatenation, so filepath needs a trailing
                    // separator: "C:\app\" plus "lib/a.dll" gives C:\app\lib/a.dll, while "C:\app"
                    // would give C:\applib/a.dll, which fails the base test and is skipped.
                    if (!IsUnderBase(baseFullPath, filepath + theEntrydirectory) || !IsUnderBase(baseFullPath, filepath + theEntry.Name))
                    {
                        continue;
                    }
                    Directory.CreateDirectory(filepath + theEntrydirectory);
                    // An entry ending in a separator has no file name and only creates its folder.
                    if (directoryPath != string.Empty)
                    {
                        FileStream strOutFileStream = File.Create(filepath + theEntry.Name);

                        int len;
                        byte[] data = new byte[2048];

                        // Copies the current entry in 2048-byte blocks until ZipInputStream
                        // reports the entry's end.
                        while ((len = zipInStream.Read(data, 0, data.Length)) > 0)
                        {
                            strOutFileStream.Write(data, 0, len);
                        }
                        strOutFileStream.Close();
                    }
                }
                zipInStream.Close();
                fileStreamIn.Close();
                return true;
            }
            catch
            {
                zipInStream.Close();
                fileStreamIn.Close();
                return false;

            }
        }

        private static string WithTrailingSeparator(string path)
        {
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString()) || path.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                return path;
            }
            return path + Path.DirectorySeparatorChar;
        }

        private static bool IsUnderBase(string baseFullPath, string candidate)
        {
            string fullPath = WithTrailingSeparator(Path.GetFullPath(candidate.Length == 0 ? "." : candidate));
            // Compared ignoring case, so C:\App\ and c:\app\ count as the same base.
            return fullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
