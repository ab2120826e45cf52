using System.IO;
using System.Text;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Writes the program's list files (the bank names of the salary information screen).
    /// </summary>
    public static partial class FileHelper
    {
        /// <summary>
        /// Writes the text as GB2312, as TextReader reads it back; mode 1 replaces the file, any
        /// other mode appends. The folder is made when missing.
        /// </summary>
        public static void WriteTxtFile(string fileName, string text, int mode)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            using (StreamWriter writer = new StreamWriter(fileName, mode != 1, Encoding.GetEncoding("gb2312")))
            {
                writer.Write(text);
            }
        }
    }
}
