/*
 * Classifies a calendar date as Holiday, Weekend or Workday for attendance calculation. GetDayType
 * checks the holiday list first, so a holiday that falls on a weekend is reported as Holiday, and
 * hands the matching HolidayDetails back through its out parameter. Only when no holiday matches
 * does it consult the weekend set of the first payclass. Holidays come in three kinds: a fixed
 * date range, an annual month/day range and a cycle rule matched by month, weekday and week of
 * month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.Entities.Attendance;

namespace BelviFen.UI.AttAlgorithm.Algorithm.Tools
{
    public class DayTypeHelper
    {

        public static DayTypeEnum GetDayType(List<Payclass> payclasses, List<HolidayDetails> holidays, DateTime currentDate, out HolidayDetails isHoliday)
        {
            DayTypeEnum dayType = DayTypeEnum.Invalid;
            bool processHoliday = true;

            isHoliday = null;

            // The out value ends up as the matched holiday entry, or null when the date is not a
            // holiday.
            if (IsHoliday(holidays, currentDate, out isHoliday))
            {
                dayType = DayTypeEnum.Holiday;
                processHoliday = false;
            }

            if (!processHoliday)
                return dayType;

            if (IsWeekend(payclasses, currentDate))
                dayType = DayTypeEnum.Weekend;
            else
                dayType = DayTypeEnum.Workday;

            return dayType;
        }

        public static bool IsWeekend(List<Payclass> payclasses, DateTime currentDate)
        {
            bool isWeekend = false;

            // Only the first payclass is consulted; an empty list or a null first entry means no
            // weekend, so the day becomes a Workday.
            Payclass payclass = payclasses.FirstOrDefault();

            if (payclass != null)
            {
                // A DayOfWeek's hash code is its numeric value (Sunday 0 to Saturday 6), searched
                // for as text in WeekendSet; a Saturday looks for "6".
                int isWeek = payclass.WeekendSet.IndexOf(currentDate.DayOfWeek.GetHashCode().ToString());
                if (isWeek >= 0)
                    isWeekend = true;
            }
            return isWeekend;
        }

        private static bool IsHoliday(List<HolidayDetails> holidays, DateTime currentDate, out HolidayDetails isHoliday)
        {
            isHoliday = null;

            DateTime annualStart;
            // Entries are tried in list order and the first match wins.
            foreach (HolidayDetails hor in holidays)
            {
                if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.Date))
                {
                    // Date type covers hor_days days from hor_date: hor_date 1 May with hor_days 3
                    // matches 1 to 3 May.
                    if (currentDate.Date < hor.hor_date.Value.Date)
                        continue;

                    if (currentDate.Date > hor.hor_date.Value.AddDays(hor.hor_days - 1))
                        continue;

                    isHoliday = hor;
                    break;
                }
                else if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.Annual))
                {
                    // An Annual holiday repeats on the same month and day each year, counted from
                    // the latest start on or before currentDate.
                    annualStart = new DateTime(currentDate.Year, hor.hor_month_cycleYear, hor.hor_day_cycleYear);
                    // With month 12, day 30, hor_days 5 and currentDate 2 Jan 2024, the start 30
                    // Dec 2024 is later, so it moves to 30 Dec 2023, whose range runs to 3 Jan
                    // 2024 and matches.
                    if (currentDate < annualStart)
                        annualStart = annualStart.AddYears(-1);

                    if (currentDate < annualStart)
                        continue;

                    if (currentDate > annualStart.AddDays(hor.hor_days - 1))
                        continue;

                    isHoliday = hor;
                    break;

                }
                else if (hor.hor_cycleType == Convert.ToInt32(HolidayCycleType.Cycle) && IsCycleDateHoliday(hor, currentDate))
                {
                    isHoliday = hor;
                    break;
                }
            }

            return isHoliday != null;
        }

        private static bool IsCycleDateHoliday(HolidayDetails hor, DateTime date)
        {
            // Scans the hor_days days ending at date and reports a holiday when any of them is a
            // cycle start day; hor_days 2 checks the day before and the date itself, while
            // hor_days 0 or less starts past date and returns false.
            DateTime temp = date.AddDays(-hor.hor_days + 1);
            bool find = false;
            while (temp <= date)
            {
                if (hor.hor_month_cycleDate == temp.Month && hor.hor_week_cycleDate == Convert.ToInt32(temp.DayOfWeek) && hor.hor_weeks_cycleDate == DateTimeExtend.WeekOfMonth(temp))
                {
                    find = true;
                    break;
                }
                temp = temp.AddDays(1);
            }
            return find;
        }
    }
}
