using System;

namespace BelviFen.Global.Utilities
{
    public static class StringExtendMethod
    {
        /// <summary>
        /// Throws on text that is not numeric or out of range. A null string gives 0, not an
        /// exception.
        /// </summary>
        public static int ToInt(this string str)
        {
            return Convert.ToInt32(str);
        }

        /// <summary>
        /// "1" or "true" (any case) give true, "0" or "false" give false, other text the default.
        /// </summary>
        public static bool ToBool(this string str, bool defaultValue)
        {
            bool value;
            if (str == "1" || str == "0")
                return str == "1";
            return bool.TryParse(str, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Negative text throws an overflow error instead of wrapping around.
        /// </summary>
        public static uint ToUInt(this string str)
        {
            return Convert.ToUInt32(str);
        }

        /// <summary>
        /// A terminal's time stamp "yyyyMMddHHmmss" (its attendance photos' names); throws on other text.
        /// </summary>
        public static DateTime ToDateTimeParse(this string str)
        {
            return DateTime.ParseExact(str, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
