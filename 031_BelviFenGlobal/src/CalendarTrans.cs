/*
 * Converts dates between the Gregorian calendar and the calendars the method names call Islamic
 * and Hejri, and formats or parses dates as "yyyy-MM-dd" text. Dates move either as separate year,
 * month and day integers or as DateTime values. GetTimeOf splits text by fixed character positions
 * and FormatDatestr builds it back. IslamicToChristian, HejriToChris and GetDate all read their
 * input through GetTimeOf. The static tables hejrilen and hejrimon are shared by
 * ChristianToIslamic and IslamicToChristian, and nothing else is kept between calls.
 */
using System;

namespace BelviFen.Global.Utilities
{
    public class CalendarTrans
    {
        /// <summary>
        /// Ascending day thresholds. ChristianToIslamic stops at the first entry not below its
        /// remaining day count, and IslamicToChristian adds the entry for the month, so the table
        /// must stay ascending with 12 entries.
        /// </summary>
        private static int[] hejrilen = { 20, 50, 79, 110, 141, 172, 203, 234, 265, 295, 325, 355 };

        /// <summary>
        /// Non-negative values are floored (2.7 gives 2). Negative values get 0.5 added and are
        /// then rounded, so -2.7 becomes Round(-2.2) = -2.
        /// </summary>
        public static long IntPart(double AFloatNum)
        {
            if (AFloatNum >= 0)
                return (long)Math.Floor(AFloatNum);
            return (long)Math.Round(AFloatNum + 0.5, 0);
        }

        /// <summary>
        /// 日期字段值分解
        /// </summary>
        /// <param name="Timestr">目标日期</param>
        /// <param name="aYear">年</param>
        /// <param name="aMonth">月</param>
        public static void GetTimeOf(string Timestr, out int aYear, out int aMonth, out int aDay)
        {
            // Positions are fixed: characters 0-3 are the year, 5-6 the month and 8-9 the day, so
            // "2003-03-14" gives 2003, 3 and 14. The separator characters are never checked, and a
            // shorter string or a non-digit field throws.
            aYear = Convert.ToInt32(Timestr.Substring(0, 4));
            aMonth = Convert.ToInt32(Timestr.Substring(5, 2));
            aDay = Convert.ToInt32(Timestr.Substring(8, 2));
        }

        /// <summary>
        /// 格式化字符串为：aYear-aMonth-aDay 的形式，如：2003-03-14
        /// </summary>
        /// <param name="aYear">年</param>
        /// <param name="aMonth">月</param>
        /// <param name="aDay">日</param>
        /// <returns>日期字符串</returns>
        public static string FormatDatestr(int aYear, int aMonth, int aDay)
        {
            string result;
            result = aYear.ToString();
            // Month and day below 10 get a leading zero, so (2003, 3, 14) becomes "2003-03-14".
            // The year is written as is, so year 999 gives three digits.
            if (aMonth < 10)
                result = result + @"-0" + aMonth.ToString();
            else
                result = result + @"-" + aMonth.ToString();
            if (aDay < 10)
                result = result + @"-0" + aDay.ToString();
            else
                result = result + @"-" + aDay.ToString();
            return result;
        }


        /// <summary>
        /// Indexed by m rather than m - 1, which is why it has 13 entries: m = 1 maps to 11, m = 3
        /// to 1 and m = 4 to 2.
        /// </summary>
        private static int[] hejrimon = { 10, 11, 12, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

        /// <summary>
        /// 公历日期转伊斯兰教历日期
        /// </summary>
        /// <param name="AYear">目标公历年</param>
        /// <param name="AMonth">目标公历月</param>
        /// <param name="ADay">目标公历日</param>
        /// <param name="aYear">伊斯兰教历年</param>
        /// <param name="aMonth">伊斯兰教历月</param>
        /// <param name="aDay">伊斯兰教历日</param>
        public static void ChristianToIslamic(int AYear, int AMonth, int ADay,
            out int aYear, out int aMonth, out int aDay)
        {
            long days;
            int m;
            days = (Convert.ToInt32(new DateTime(AYear, AMonth, ADay).
                ToString("d"))) / 10000 - 6690;
            // The year is floor(days / 10631) + 1, so days = 21262 gives year 3.
            aYear = Convert.ToInt32(Math.Floor((double)days / 10631)) + 1;
            // days then drops by floor(aYear * 10631 / 30), which is 1063 for aYear 3, leaving the
            // count that is matched against hejrilen.
            days = days - Convert.ToInt32(Math.Floor((double)(aYear) * 10631 / 30));
            m = 1;
            // Walks m up to the first month whose hejrilen bound is not below days. For example,
            // days = 25 passes 20 and stops at m = 2, whose bound is 50.
            while (true)
            {
                if (days <= hejrilen[m - 1])
                    break;
                m = m + 1;
            }
            aMonth = hejrimon[m];
            // Months 1 and 2 come from m = 3 and m = 4 and are counted in the next year, so the
            // year is raised for them.
            if (aMonth <= 2)
                aYear = aYear + 1;
            // The day is what remains after the previous bound. days = 25 at m = 2 gives month 12
            // and day 25 - 20 = 5; at m = 1 nothing is subtracted.
            aDay = Convert.ToInt32(days - (m > 1 ? hejrilen[m - 2] : 0));
        }

        /// <summary>
        /// 伊斯兰教历日期转公历日期
        /// </summary>
        /// <param name="ADatestr">伊斯兰教历日期</param>
        /// <param name="NewDate">公历日期</param>
        /// <returns>转换成功：返回 true, 转换失败返回 false</returns>
        public static bool IslamicToChristian(string ADatestr, out DateTime NewDate)
        {
            int AYear, AMonth, ADay, aYear, aMonth, aDay, newdate;
            string newdatestr;
            GetTimeOf(ADatestr, out AYear, out AMonth, out ADay);
            // Days are capped at 30 here, the longest an Islamic month runs.
            if (((AMonth > 12) || (AMonth < 1) || (ADay < 1) || (ADay > 30)))
            {
                NewDate = new DateTime();
                return false;
            }
            aYear = AYear;
            aMonth = AMonth;
            aDay = ADay;
            // Months 1 and 2 are computed against the previous year, the counterpart of the year
            // increase in ChristianToIslamic.
            if (aMonth < 3)
                aYear = AYear - 1;
            // Builds a day count from the year, the hejrilen entry for the month, a fixed 5 and
            // the day, then keeps the remainder modulo 365. For 1445-01-01, aYear is 1444, 511705
            // + 20 + 5 + 1 = 511731, and 511731 % 365 = 1.
            newdate = Convert.ToInt32(Math.Floor((double)(aYear) * 10631 / 30));
            newdate = newdate + hejrilen[aMonth - 1] + 5;
            newdate = newdate + aDay;
            newdate = newdate % 365;

            // A remainder from 1 to 5 selects aYear + 621 as the Gregorian year, and anything else
            // selects aYear + 620. The example above gives 2065.
            if (0 < newdate && newdate < 6)
                newdatestr = Convert.ToString(aYear + 621);
            else
                newdatestr = Convert.ToString(aYear + 620);
            // The extra days depend on whether that Gregorian year divides by 4, and they use the
            // unshifted AYear. For 1445, 1445 % 355 = 25, and the non-divisible branch adds 26 / 4
            // = 6 by integer division.
            if (Convert.ToInt32(newdatestr) % 4 == 0)
                newdate = newdate + (AYear % 355) / 4;
            else
                newdate = newdate + ((AYear % 355) + 1) / 4;
            // The result is counted from 1 January of the chosen year, so a newdate of 7 lands on
            // 8 January.
            NewDate = new DateTime(Convert.ToInt32(newdatestr), 1, 1).AddDays(newdate);
            return true;
        }

        /// <summary>
        /// 公历日期转波斯日历日期
        /// </summary>
        /// <param name="AYear">公历年</param>
        /// <param name="AMonth">公历月</param>
        /// <param name="ADay">公历日</param>
        /// <param name="aYear">波斯年</param>
        /// <param name="aMonth">波斯月</param>
        /// <param name="aDay">波斯日</param>
        public static void ChristianToHejri(int AYear, int AMonth, int ADay,
            out int aYear, out int aMonth, out int aDay)
        {
            long currentdayofyear;
            DateTime newdate;
            // Building the DateTime first means an impossible Gregorian date throws before any
            // arithmetic runs.
            newdate = new DateTime(AYear, AMonth, ADay);
            currentdayofyear = Convert.ToInt32(Math.Floor((double)(AYear - 2001) / 4 * 365.345))
                + Convert.ToInt32(Math.Floor((double)(AYear - 1996) / 4 * 365.345));
            currentdayofyear = newdate.DayOfYear + currentdayofyear - 79;
            GetTimeOf(((currentdayofyear + 785) + 20000000).ToString(), out aYear, out aMonth, out aDay);
            aMonth = aMonth - 9999;
            // A month above 12 wraps into the next year. Every result then has its year lowered by
            // one.
            if (aMonth > 12)
            {
                aMonth = aMonth - 12;
                aYear = aYear + 1;
            }
            aYear = aYear - 1;
        }

        private static int[] Chrismon = { 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 1, 2, 3 };

        /// <summary>
        /// 波斯日历日期转公历日期
        /// </summary>
        /// <param name="hejritm">波斯日历日期</param>
        /// <param name="NewDate">转换得到的公历日期</param>
        /// <returns>转换成功：返回 true，转换失败：返回 false</returns>
        public static bool HejriToChris(string hejritm, out DateTime NewDate)
        {
            int cyear, cmonth, cday, mondays;
            DateTime dd;
            // cstday, dmonthdays and kday are new arrays on each call, so the writes below into
            // cstday and dmonthdays do not carry over to later calls.
            int[] cstday = { 79, 79, 79, 78, 78, 78, 78 };
            int[] dmonthdays = { 10, 11, 11, 11, 11, 11, 12 };
            int[] kday = {0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335 };

            GetTimeOf(hejritm, out cyear, out cmonth, out cday);
            // Only upper bounds are checked, so a month or day of 0 passes here.
            if (cmonth > 12 || cday > 31)
            {
                NewDate = new DateTime();
                return false;
            }
            // Shifts the month by 9 and wraps into the next year. Month 1 becomes 10 in the same
            // year; month 4 becomes 13, then 1, with cyear + 1.
            cmonth = cmonth + 9;
            if (cmonth > 12)
            {
                cyear = cyear + 1;
                while (cmonth > 12)
                    cmonth = cmonth - 12;
            }

            dd = new DateTime(cyear, 1, 1);
            // Only slot 1 of cstday is replaced, chosen by cyear % 7, or by (cyear + 1) % 7 when
            // cyear is a leap year.
            cstday[1] = cstday[cyear % 7];
            int newcyear;
            if (DateTime.IsLeapYear(cyear))
            {
                newcyear = cyear + 1;
                cstday[1] = cstday[newcyear % 7];
            }
            // Every dmonthdays entry is recomputed as 11 - i + cstday[i], then reduced by 30 until
            // it is at most 30. For i = 0 that is 11 + 79 = 90, then 60, then 30.
            for (int i = 0; i <= 6; i++)
            {
                dmonthdays[i] = 11 - i + cstday[i];
                while (dmonthdays[i] > 30)
                    dmonthdays[i] = dmonthdays[i] - 30;
            }
            // mondays starts from the day. Month 1 adds 20, month 2 adds dmonthdays[0], and month
            // 3 adds dmonthdays[0] and [1]. Months 4 to 12 add the first three entries plus 30 for
            // each month past 3.
            switch (cmonth)
            {
                case 1:
                    {
                        mondays = cday + 20;
                        break;
                    }
                case 2:
                    {
                        mondays = cday + dmonthdays[0];
                        break;
                    }
                case 3:
                    {
                        mondays = cday + dmonthdays[0] + dmonthdays[1];
                        break;
                    }
                default:
                    {
                        mondays = cday + dmonthdays[0] + dmonthdays[1] + dmonthdays[2] +
                            (cmonth - 3) * 30;
                        break;
                    }
            }
            // Leap years lose one day. The total is then laid onto 1 January plus kday, whose
            // steps of 31, 29, 31, 30 and so on give each month's starting offset.
            if (DateTime.IsLeapYear(cyear))
                mondays = mondays - 1;
            NewDate = dd.AddDays((mondays - 1 + kday[cmonth - 1]));
            return true;
        }
        private static int[] Chrislen = { 11, 41, 72, 102, 133, 164, 196, 225, 255, 286, 317, 345 };
        private static int[] Chrismlen = { 31, 31, 31, 31, 31, 31, 30, 30, 30, 30, 30, 29 };
        
        /// <summary>
        /// 格式化日期为 "YYYY-MM-DD"的格式
        /// </summary>
        /// <param name="ADate">日期</param>
        /// <returns>格式化后的日期字符串</returns>
        public static string GetDateStr(DateTime ADate)
        {
            // The text is built from the date's own year, month and day, so it does not depend
            // on the current culture.
            return FormatDatestr(ADate.Year, ADate.Month, ADate.Day);
        }

        /// <summary>
        /// The date in the given format (MM/dd/yyyy), the same in every culture.
        /// </summary>
        public static string GetDateStr(DateTime ADate, string format)
        {
            // The caller's format string is applied with the invariant culture, so separators and
            // month names come out the same on every machine.
            return ADate.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 日期格式化为：月-日 的格式,如：12-03
        /// </summary>
        /// <param name="ADate">日期</param>
        /// <returns>forma1t后的日期字符串</returns>
        public static string GetDayStr(DateTime ADate)
        {
            string str;
            str = GetDateStr(ADate);
            // GetDateStr gives "yyyy-MM-dd" in every culture, so month and day are at fixed
            // positions.
            return (str.Substring(5, 2) + "-" + str.Substring(8, 2));
        }

        /// <summary>
        /// 将制定的日期字符转换为日期对象
        /// </summary>
        /// <param name="Datestr">目标日期字符串</param>
        /// <param name="NewDate">出参：转换得到的日期对象</param>
        /// <returns>true:转换成功, false:转换不成功</returns>
        public static bool GetDate(string Datestr, out DateTime NewDate)
        {
            int aYear, aMonth, aDay;
            // Parsing runs before the try, so a malformed string throws from GetTimeOf. Only an
            // impossible date such as "2003-02-30" is caught; it returns false with a default
            // DateTime.
            GetTimeOf(Datestr, out aYear, out aMonth, out aDay);
            try
            {
                NewDate = new DateTime(aYear, aMonth, aDay);
                return true;
            }
            catch
            {
                NewDate = new DateTime();
                return false;
            }
        }
    }
}
