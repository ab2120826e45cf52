using System;

namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    /// <summary>
    /// 时间取整
    /// </summary>
    public static class TimeRounding
    {
        /// <summary>
        /// 无排班的时间取整
        /// </summary>
        /// <param name="dt">时间点</param>
        /// <param name="roundto">每一档时间长度</param>
        /// <param name="roundDown">下界 相当于需要减去的值  dt-roundDown  roundto-roundDown</param>
        public static DateTime Round(this DateTime dt, int roundto, int roundDown)
        {
            // Seconds and fractional seconds are dropped first; both rounding branches
            // start from the truncated value.
            DateTime newDt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0, dt.Kind);
            // Example with roundto 15 and roundDown 7: 8:07 gives x 7 and rounds down to 8:00,
            // while 8:08 gives x 8 and rounds up to 8:15.
            int x = dt.Minute % roundto;
            if (x <= roundDown)
            {
                newDt = newDt.AddMinutes(-x);
            }
            else
            {
                newDt = newDt.AddMinutes(roundto - x);
            }
            return newDt;
        }
        
        
        /// <summary>
        /// 排班时间取整 对于签到章程 只以上班时间为开始有意义
        /// </summary>
        /// <param name="dt">时点</param>
        /// <param name="start">排班开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="roundTime">取整后的时间</param>
        public static DateTime RoundRule(this DateTime dt, DateTime start, DateTime end, DateTime roundTime) //dt在 start> dt> end之间 start与end要处理  否则原值返回
        {
            DateTime tmpDt = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
            DateTime tmpStart = new DateTime(dt.Year, dt.Month, dt.Day, start.Hour, start.Minute, start.Second);
            DateTime tmpEnd = new DateTime(dt.Year, dt.Month, dt.Day, end.Hour, end.Minute, end.Second);
            DateTime tmpRoundTime = new DateTime(dt.Year, dt.Month, dt.Day, roundTime.Hour, roundTime.Minute, roundTime.Second);
            if (end < start)
            {
                // A time up to the end on its own date is in the window begun the day before.
                if (tmpDt <= tmpEnd)
                {
                    tmpStart = tmpStart.AddDays(-1);
                    if (roundTime >= start)
                    {
                        tmpRoundTime = tmpRoundTime.AddDays(-1);
                    }
                }
                else
                {
                    tmpEnd = tmpEnd.AddDays(1);
                    if (roundTime < start)
                    {
                        tmpRoundTime = tmpRoundTime.AddDays(1);
                    }
                }
            }
            // Both bounds are inclusive; outside the window dt is returned unchanged, fractional
            // seconds included.
            if (tmpDt >= tmpStart && tmpDt <= tmpEnd)
            {
                return tmpRoundTime;
            }
            else
            {
                return dt;
            }
        }

    }
}
