/*
 * Holds one statistic item's result for one employee and day, together with the day type, the
 * timetable and the span of clock records used. The paycode and pc_results properties restate the
 * item and its result in pay-code form, building them from statisticItem on each read. Equals
 * compares content rather than id.
 */
using System;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class DaySummary
    {
        public virtual int id { get; set; }

        /// <summary>
        /// Always reads 0 and discards writes.
        /// </summary>
        [Obsolete] public virtual int paycode_id
        {
            get
            {
                return 0;
            }
            set { }
        }
        public virtual HR.Employee employee { get; set; }

        public virtual DateTime att_date { get; set; }

        public virtual DayType daytype { get; set; }

        public virtual Timetable timetable { get; set; }

        public virtual DateTime recordsFrom { get; set; }

        public virtual DateTime recordsTo { get; set; }

        public virtual StatisticItem statisticItem { get; set; }

        public virtual decimal item_results { get; set; }

        /// <summary>
        /// The older layout's names that the salary side reads: the day's item under the pay-code
        /// numbers the older calculation filed it by (work 2, overtime 3-5, late 6, early 7,
        /// absence 8, break 9, leaves 11-16; 0 for the others) and its result.
        /// </summary>
        public virtual HR.Paycode paycode
        {
            get
            {
                // A missing statistic item maps to pay code 0. Each read builds a new Paycode with
                // only pc_code set; its id stays 0 and pc_desc stays null, so it carries none of a
                // stored pay code's description or settings.
                int c = statisticItem == null ? 0 : statisticItem.item_code;
                int code = c == (int)StatisticItemEnum.ActualWork ? 2
                    : c >= (int)StatisticItemEnum.OverTime1 && c <= (int)StatisticItemEnum.Break ? c - 1
                    : c >= (int)StatisticItemEnum.Sick && c <= (int)StatisticItemEnum.MissingTime ? c : 0;
                return new HR.Paycode() { pc_code = code };
            }
        }

        /// <summary>
        /// Read-only mirror of item_results with no value of its own.
        /// </summary>
        public virtual decimal pc_results { get { return item_results; } }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }

        public bool Equals(DaySummary o)
        {
            // Reference fields (employee, daytype, timetable, statisticItem) match when both are
            // null or Equals holds, and id is ignored. remark is compared with ==, so two nulls
            // match, but the cuser fields call Equals on o's value and need it non-null.
            if (o != null && (employee == null && o.employee == null || employee != null && o.employee != null && employee.Equals(o.employee)) && att_date == o.att_date  && ((daytype == null&& o.daytype ==null) || (daytype != null&& o.daytype != null && daytype.Equals(o.daytype)  ))&& ((timetable == null && o.timetable == null)|| ( timetable != null&& o.timetable != null && timetable.Equals(o.timetable)))&& ((statisticItem == null && o.statisticItem == null)||( statisticItem != null && o.statisticItem != null && statisticItem.Equals(o.statisticItem)))&& item_results == o.item_results && remark == o.remark && o.cuser1.Equals(cuser1) && o.cuser2.Equals(cuser2) && o.cuser3.Equals(cuser3) && o.iuser1.Equals(iuser1) && o.iuser2.Equals(iuser2) && o.iuser3.Equals(iuser3))
            {
                return true;
            }
            return false;
        }
    }
}
