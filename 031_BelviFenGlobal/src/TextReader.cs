using System.Text;
using System.IO;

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
    }
}
