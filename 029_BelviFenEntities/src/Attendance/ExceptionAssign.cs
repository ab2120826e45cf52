/*
 * Records one exception for an employee on a date: a day type code, a statistic item or pay code,
 * a timetable, and a start and end time. The length in minutes from GetExceptionMinutes feeds
 * exceptionDays. ExceptionAssignTimePeriod renders the times as one start-end string.
 */
using System;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;


namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class ExceptionAssign
    {
        public virtual int id { get; set; }
        public virtual DateTime exception_date { get; set; }
        public virtual Employee employee { get; set; }
        public virtual int dayTypeCode { get; set; }
        public virtual StatisticItem statisticItem { get; set; }
        public virtual Timetable timetable { get; set; }
        public virtual DateTime starttime { get; set; }
        public virtual DateTime endtime { get; set; }

        public string ExceptionAssignTimePeriod
        {
            get
            {
                // Both times use the shared GlobaVaribles.TimeFormatStr, so changing that format
                // changes this text.
                return string.Format("{0}-{1}", starttime.ToString(GlobaVaribles.TimeFormatStr), endtime.ToString(GlobaVaribles.TimeFormatStr));
            }
        }

        [Obsolete] public virtual int paycode_id
        {
            get
            {
                // Reads the linked paycode's id, or 0 when there is none; there is no setter.
                if (paycode != null)
                {
                    return paycode.id;
                }

                return 0;
            } 
        }
        public virtual Paycode paycode { get; set; }

        /// <summary>
        /// The part of the day the exception takes (its minutes over the timetable's required work,
        /// at most 1; a whole day without a timetable), stored beside it for the salary side.
        /// </summary>
        public virtual decimal exceptionDays
        {
            // Example: 240 minutes against a RequireWork of 480 gives 0.5, and 600 gives 1.25,
            // which is capped to 1. Math.Round on decimal rounds to two places with halves going
            // to even. A RequireWork of 0 throws DivideByZeroException.
            get { return timetable == null ? 1 : Math.Min(1, Math.Round((decimal)GetExceptionMinutes() / timetable.RequireWork, 2)); }
        }

        public double GetExceptionMinutes()
        {
            // Negative when endtime comes before starttime; the dates count too, so times on
            // different days add whole days of minutes.
            return (endtime - starttime).TotalMinutes;
        }

        public bool Equals(ExceptionAssign o)
        {
            // Ignores id and paycode. o's references may be null, since Equals is called only on
            // this side's values.
            if (o != null &&
                exception_date.Equals(o.exception_date) &&
                ((employee == null && o.employee == null) || (employee != null && employee.Equals(o.employee))) &&
                dayTypeCode == o.dayTypeCode &&
                ((statisticItem == null && o.statisticItem == null) || (statisticItem != null && statisticItem.Equals(o.statisticItem))) &&
                ((timetable == null && o.timetable == null) || (timetable != null && timetable.Equals(o.timetable))) &&
                starttime == o.starttime &&
                endtime == o.endtime)
            {
                return true;
            }
            return false;
        }
    }

}
