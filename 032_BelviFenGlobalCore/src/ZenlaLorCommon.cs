using System;

namespace BelviFen.Global.Core
{
    /// <summary>
    /// Ids and time stamps for the sync queue rows.
    /// </summary>
    public static class ZenlaLorCommon
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// A random id between min and max.
        /// </summary>
        public static long Getlong(long min = long.MinValue, long max = long.MaxValue)
        {
            byte[] buf = new byte[8];
            lock (random)
            {
                random.NextBytes(buf);
            }
            ulong range = (ulong)(max - min);
            ulong value = BitConverter.ToUInt64(buf, 0);
            return range == ulong.MaxValue ? (long)value : min + (long)(value % (range + 1));
        }

        /// <summary>
        /// A random text of that many letters and digits.
        /// </summary>
        public static string GetRadomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            char[] text = new char[length];
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    text[i] = chars[random.Next(chars.Length)];
                }
            }
            return new string(text);
        }

        /// <summary>
        /// Now as seconds since 1970-01-01 (UTC).
        /// </summary>
        public static long GetStamp()
        {
            return DateToStamp(DateTime.Now);
        }

        public static long DateToStamp(DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
