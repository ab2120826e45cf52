/*
 * Extracts a zip archive into a target folder with SharpZipLib, refusing any entry whose resolved
 * path falls outside that folder. UnZip reads entries in archive order, creates each entry's
 * directory and copies its bytes out through a 2048-byte buffer. GetRootFolder computes the
 * containment root once, and IsInsideFolder tests each resolved path against it. Any exception,
 * including a rejected entry, is logged, both streams are closed and false is returned.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace BelviFen.CheckUpdate
{
    /// <summary>
    /// Zip解压缩文件
    /// </summary>
    public class GzipClass
    {
        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="filepath">解压到的路径</param>
        /// <param name="zippathname">压缩文件</param>
        /// <returns></returns>
        public static bool UnZip(string zippathname, string filepath)
        {
            FileStream fileStreamIn = File.OpenRead(zippathname);
            ZipInputStream zipInStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(fileStreamIn);
            long filelength = fileStreamIn.Length;
            
            try
            {
                ZipEntry entry;
                string directoryName = string.Empty;
                string entryFileName = string.Empty;
                // Target paths are built by plain concatenation (filepath + entry name), so
                // filepath is expected to end with a separator; the root is computed once per
                // archive and reused for every entry.
                string rootFolder = GetRootFolder(filepath);
                while ((entry = zipInStream.GetNextEntry()) != null)
                {
                    directoryName = Path.GetDirectoryName(entry.Name);
                    entryFileName = Path.GetFileName(entry.Name);
                    // Only entries with a directory part get the folder check here; file entries
                    // are checked again below against their full name.
                    if (!string.IsNullOrEmpty(directoryName)
                        && !IsInsideFolder(rootFolder, filepath + directoryName + Path.DirectorySeparatorChar))
                    {
                        throw new IOException("Zip entry is outside the target folder: " + entry.Name);
                    }
                    Directory.CreateDirectory(filepath+directoryName);
                    // Directory-only entries have an empty file name, so only their folder is
                    // created and no data is read.
                    if (entryFileName != string.Empty)
                    {
                        string fileName = filepath + entry.Name;
                        if (!IsInsideFolder(rootFolder, fileName))
                        {
                            throw new IOException("Zip entry is outside the target folder: " + entry.Name);
                        }
                        //创建解压的文件
                        FileStream fileStreamOut = File.Create(fileName);
                        int size = 0;
                        byte[] buffer = new byte[2048];
                        while (true)
                        {
                            // The zip stream returns only the current entry's bytes and yields 0
                            // at that entry's end, which ends this copy loop before the next
                            // GetNextEntry.
                            size = zipInStream.Read(buffer, 0, buffer.Length);
                            if (size > 0)
                                fileStreamOut.Write(buffer, 0, size);
                            else
                                break;
                        }
                        fileStreamOut.Close();
                    }
                }
                zipInStream.Close();
                fileStreamIn.Close();
                return true;
            }
            catch (Exception ex)
            {
                BelviFen.Log.LogHelper.Error(ex.Message, ex);
                zipInStream.Close();
                fileStreamIn.Close();
                return false;
            }
        }

        private static string GetRootFolder(string filepath)
        {
            string rootFolder = Path.GetFullPath(string.IsNullOrEmpty(filepath) ? "." : filepath);
            if (!string.IsNullOrEmpty(filepath)
                && !filepath.EndsWith(Path.DirectorySeparatorChar.ToString())
                && !filepath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                rootFolder = Path.GetDirectoryName(rootFolder) ?? rootFolder;
            }
            if (!rootFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                rootFolder += Path.DirectorySeparatorChar;
            }
            return rootFolder;
        }

        private static bool IsInsideFolder(string rootFolder, string path)
        {
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(rootFolder, StringComparison.OrdinalIgnoreCase);
        }
    }
}
