using System.IO;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Writes files of the program's data (downloaded photos).
    /// </summary>
    public static partial class FileHelper
    {
        /// <summary>
        /// Creates or replaces the file with the bytes.
        /// </summary>
        public static void WriteFile(string fileName, byte[] data)
        {
            File.WriteAllBytes(fileName, data);
        }
    }
}
