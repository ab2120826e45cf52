/*
 * Week-number helpers for reporting periods. GetWeekOfYear numbers weeks that start on Sunday,
 * with week 1 holding January 1. GetFirstEndDayOfWeek maps a year and week number back to a
 * seven-day range, using the culture's own first weekday.
 */
using System;
using System.Globalization;

/// <summary>
/// 获取周期的辅助类
/// </summary>
public class PeriodHelper
{
    /// <summary>
    /// 获取指定日期在当前年的周序号
    /// </summary>
    public static int GetWeekOfYear(DateTime dt, CultureInfo culture)
    {
        Calendar calendar = culture.Calendar;
        int weekOfYear = calendar.GetWeekOfYear(
        dt, CalendarWeekRule.FirstDay, System.DayOfWeek.Sunday);
        return weekOfYear;
    } 
    /// <summary>
    /// 根据周序号，年份，获取该周的起始日期和终止日期
    /// </summary>
    public static Tuple<DateTime, DateTime> GetFirstEndDayOfWeek(int year, int weekNumber,CultureInfo culture)
    {
        var firstDayOfWeek = culture.DateTimeFormat.FirstDayOfWeek;
        var yearStart = new DateTime(year, 1, 1, culture.Calendar);
        // Steps back from January 1 plus weekNumber - 1 weeks to the culture's first weekday, so
        // week 1 can start in the previous year. Example: with Sunday as the first weekday and
        // January 1 on a Wednesday, week 1 begins three days earlier.
        var firstDayOfFirstWeek = culture.Calendar.AddWeeks(yearStart, weekNumber - 1);
        while (firstDayOfFirstWeek.DayOfWeek != firstDayOfWeek)
        {
            firstDayOfFirstWeek = firstDayOfFirstWeek.AddDays(-1);
        }
        return Tuple.Create(firstDayOfFirstWeek, firstDayOfFirstWeek.AddDays(6));
    }
}
