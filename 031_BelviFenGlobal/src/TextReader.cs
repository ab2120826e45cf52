using System.Text;
using System.IO;
using System.Linq;

namespace BelviFen.Global.Utilities
{
    public class TextReader
    {
        /// <summary>
        /// Reads the whole file as GB2312 text; a missing file throws rather than returning an
        /// empty string.
        /// </summary>
        public static string GetText(string fileName)
        {
            string text = "";
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("gb2312")))
                {
                    text = sr.ReadToEnd();
                    sr.Close();
                }
            }
            return text;
        }

        /// <summary>
        /// The names in a list file (one a line, or comma-separated) as one comma-separated text;
        /// empty when the file does not exist yet.
        /// </summary>
        public static string getAllCountries(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return string.Empty;
            }
            return string.Join(",", File.ReadAllLines(fileName, Encoding.GetEncoding("gb2312")).Where(line => line.Length > 0));
        }
    }
}
