using System.Security.Cryptography;
using System.Text;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The MD5 digest of a text (UTF-8) as 32 lower-case hex digits, as passwords are kept for the
    /// Android terminals.
    /// </summary>
    public static class MD5Hashing
    {
        public static string HashString(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
