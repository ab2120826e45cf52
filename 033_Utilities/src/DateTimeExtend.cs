/*
 * Extension and helper methods for DateTime values: invariant-culture formatting, date-range and
 * week-of-month checks, duration text in the format set in GlobaVaribles.DurationFormatStr, and
 * ordering of two times.
 */
using System;
using BelviFen.Global.Core;

public static class DateTimeExtend
{
    /// <summary>
    /// The pay month of a date as the salary records keep it: "MM/yyyy" (month, then year).
    /// </summary>
    public static string ToLocaleFormat(this DateTime value)
    {
        return value.ToString("MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
    }

    //扩展方法
    public static string ToStringInvariantCulture(this DateTime value, string format, IFormatProvider provider = null)
    {
        return value.ToString(format, (provider == null) ? System.Globalization.CultureInfo.InvariantCulture : provider);
    }

    /// <summary>
    /// Compares calendar dates only, with both ends inclusive, so any time on the end date counts
    /// as inside.
    /// </summary>
    public static bool IsBetween(this DateTime dt, DateTime start, DateTime end)
    {
        bool b = true;
        if (dt.Date < start.Date || dt.Date > end.Date)
        {
            b = false;
        }
        return b;
    }

    /// <summary>
    /// Weeks start on Sunday (0). If the month starts on Wednesday (3), day 13 is a Monday (1):
    /// 13/7 gives 1, the remainder adds 1, and Monday being before Wednesday adds 1 more, giving
    /// week 3.
    /// </summary>
    public static int WeekOfMonth(this DateTime date)
    {
        DateTime dtStart = new DateTime(date.Year, date.Month, 1);
        int intStart = Convert.ToInt32(dtStart.DayOfWeek);
        int intDay = Convert.ToInt32(date.DayOfWeek);

        int intWeek = date.Day / 7;

        if (date.Day % 7 > 0)
            intWeek += 1;

        if (intDay < intStart)
            intWeek += 1;
        return intWeek;
    }
    
    public static string ConvertDuration(double minutes)
    {
        if (GlobaVaribles.DurationFormatStr == "mm")
        {
            return ((int)minutes).ToString();
        }
        TimeSpan ts = TimeSpan.FromMinutes(minutes);
        string formatStr = GlobaVaribles.DurationFormatStr;
        // A "d" anywhere in the format takes the TimeSpan path, where hours are "hh"; escaping
        // after "d" and "hh" makes the following separator a literal.
        if (GlobaVaribles.DurationFormatStr.IndexOf("d") >= 0)
        {
            formatStr = formatStr.Replace("d", "d\\").Replace("HH", "hh\\");
            return ts.ToString(formatStr);
        }
        else
        {
            // Here "HH" gets the whole hours, past 24 if needed, and "mm" the minute part, so 150
            // minutes with "HH:mm" gives "2:30".
            return formatStr.Replace("HH", ((int)ts.TotalHours).ToString()).Replace("mm", ts.ToString("mm"));
        }

    }

    public static bool CompareTime(DateTime dt1, DateTime dt2, bool isEqual = false)
    {
        TimeSpan ts = dt1.Subtract(dt2);
        // Seconds are truncated toward zero, so dt1 being half a second after dt2 gives false
        // without isEqual, and half a second before gives true with it.
        if (isEqual && (int)ts.TotalSeconds >= 0)
        {
            return true;
        }
        if (!isEqual && (int)ts.TotalSeconds > 0)
        {
            return true;
        }
        return false;
    }
}
