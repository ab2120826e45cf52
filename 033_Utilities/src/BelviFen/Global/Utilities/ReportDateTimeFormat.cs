using System;
using BelviFen.Global.Core;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Dates, times and durations in reports, in the formats the user set (GlobaVaribles).
    /// </summary>
    public static class ReportDateTimeFormat
    {
        /// <summary>
        /// Format string for a report binding, e.g. {0:MM/dd/yyyy}.
        /// </summary>
        public static string GetReportDataFormat()
        {
            return "{0:" + GlobaVaribles.DateFormatStr + "}";
        }

        public static string GetReportTimeFormat()
        {
            return "{0:" + GlobaVaribles.TimeFormatStr + "}";
        }

        public static string GetReportDateString(DateTime dt)
        {
            return dt.ToString(GlobaVaribles.DateFormatStr);
        }

        /// <summary>
        /// A text that is no date comes back unchanged.
        /// </summary>
        public static string GetReportDateString(string dtstr)
        {
            DateTime dt;
            return DateTime.TryParse(dtstr, out dt) ? GetReportDateString(dt) : dtstr;
        }

        public static string GetReportDateTimeString(DateTime dt)
        {
            return dt.ToString(GlobaVaribles.DateFormatStr + " " + GlobaVaribles.TimeFormatStr);
        }

        public static string GetReportDateTimeString(string dtstr)
        {
            DateTime dt;
            return DateTime.TryParse(dtstr, out dt) ? GetReportDateTimeString(dt) : dtstr;
        }

        public static string GetReportTimeString(DateTime dt)
        {
            return dt.ToString(GlobaVaribles.TimeFormatStr);
        }

        /// <summary>
        /// Minutes as hours:minutes, e.g. 125 gives 02:05 and 1650 gives 27:30.
        /// </summary>
        public static string TimetoString(int minutes)
        {
            return ToStr(TimeSpan.FromMinutes(minutes), 0);
        }

        /// <summary>
        /// A duration in the report's time span format: 0 is h:m, 1 is h:m:s (hours do not wrap at a day).
        /// </summary>
        public static string ToStr(TimeSpan ts, int format)
        {
            string text = string.Format("{0:00}:{1:00}", (int)Math.Abs(ts.TotalHours), Math.Abs(ts.Minutes));
            text = format == 1 ? text + string.Format(":{0:00}", Math.Abs(ts.Seconds)) : text;
            return ts < TimeSpan.Zero ? "-" + text : text;
        }

        /// <summary>
        /// A cell value as a date; an empty cell gives DateTime.MinValue.
        /// </summary>
        public static DateTime convertToDateTime(object value)
        {
            return value == null || value is DBNull ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
