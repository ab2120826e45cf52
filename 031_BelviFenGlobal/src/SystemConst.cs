using System;

namespace BelviFen.Global
{
    /// <summary>
    /// Formats the older data layer writes with.
    /// </summary>
    public static class SystemConst
    {
        /// <summary>
        /// A date as it is stored.
        /// </summary>
        public const string DBDATE = "yyyy-MM-dd";
    }

    public static class TimeHelper
    {
        /// <summary>
        /// Now in UTC as yyyyMMddHHmmss (the push queue's stamp).
        /// </summary>
        public static string GetStringUTCTime()
        {
            return DateTime.UtcNow.ToString("yyyyMMddHHmmss");
        }
    }
}
