using System;
using System.IO;

namespace BelviFen.UI.Terminal.UDisk_Manager
{
    /// <summary>
    /// A terminal's file in a U-disk's root, as the U-disk screen lists it: "user.dat", or
    /// "1_user.dat" from the terminal numbered 1.
    /// </summary>
    public class DiskFileInfo
    {
        public DiskFileInfo(FileInfo file)
        {
            FileName = file;
        }

        public FileInfo FileName { get; private set; }

        public string TerminalNumber
        {
            get { return FileName.Name.IndexOf('_') > 0 ? FileName.Name.Substring(0, FileName.Name.IndexOf('_')) : string.Empty; }
        }

        public DateTime DownloadTime
        {
            get { return FileName.LastWriteTime; }
        }

        public long FileSize
        {
            get { return FileName.Length; }
        }
    }
}
