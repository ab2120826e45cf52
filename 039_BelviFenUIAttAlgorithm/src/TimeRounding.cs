using System;

namespace BelviFen.UI.AttAlgorithm
{
    public static class TimeRounding
    {
        /// <summary>
        /// 按指定分钟数取整：余数不大于roundDown时舍去，否则进位
        /// </summary>
        public static DateTime Round(this DateTime dt, int roundto, int roundDown)
        {
            DateTime rdt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0, dt.Kind);
            int i = dt.Minute % roundto;
            if (i <= roundDown)
                rdt = rdt.AddMinutes(-i);
            else
                rdt = rdt.AddMinutes(roundto - i);

            return rdt;
        }

        /// <summary>
        /// If dt falls within the start–end time-of-day window on dt's own date, it is replaced by
        /// roundTime. Otherwise it is returned unchanged.
        /// </summary>
        public static DateTime RoundRule(this DateTime dt, DateTime start, DateTime end, DateTime roundTime)
        {
            DateTime rdt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);

            var begin = new DateTime(dt.Year, dt.Month, dt.Day, start.Hour, start.Minute, start.Second);
            var finish = new DateTime(dt.Year, dt.Month, dt.Day, end.Hour, end.Minute, end.Second);
            var round = new DateTime(dt.Year, dt.Month, dt.Day, roundTime.Hour, roundTime.Minute, roundTime.Second);

            // For a window that crosses midnight, such as 22:00–06:00, the end moves to the next
            // day, and a roundTime earlier than start moves with it; a time up to the end on its
            // own date belongs to the window that began the previous day.
            if (end < start)
            {
                if (rdt <= finish)
                {
                    begin = begin.AddDays(-1);
                    if (roundTime >= start) round = round.AddDays(-1);
                }
                else
                {
                    finish = finish.AddDays(1);
                    if (roundTime < start) round = round.AddDays(1);
                }
            }

            if (rdt >= begin && rdt <= finish)
                return round;

            return dt;
        }

        /// <summary>
        /// Drops the seconds and any smaller fractions, keeping the date, hour and minute.
        /// </summary>
        public static DateTime WithoutSeconds(this DateTime dt)
        {
            DateTime date = dt.Date;
            var t = dt.TimeOfDay;
            return date.Add(new TimeSpan(t.Hours, dt.TimeOfDay.Minutes, 0));
        }
    }
}
