using System;
using System.Diagnostics;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace ServiceHelper
{
    public class GZipClass
    {
        /// <summary>
        /// Unpacks a zip file into a folder; false when it can't be read or an entry would land
        /// outside the folder.
        /// </summary>
        public static bool ZipDecompress(string zipFile, string folder)
        {
            try
            {
                string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                using (ZipInputStream zip = new ZipInputStream(File.OpenRead(zipFile)))
                {
                    ZipEntry entry;
                    while ((entry = zip.GetNextEntry()) != null)
                    {
                        string target = Path.GetFullPath(Path.Combine(root, entry.Name));
                        if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                            return false;
                        if (entry.IsDirectory)
                        {
                            Directory.CreateDirectory(target);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        // The old file is removed before the new one is written, so a running
                        // program that has it loaded (the updater loads the main program) keeps
                        // reading its own copy.
                        File.Delete(target);
                        using (FileStream fs = File.Create(target))
                        {
                            zip.CopyTo(fs);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                return false;
            }
        }
    }
}
