/*
 * Holds system-wide display options: a punch deletion flag, date, time and duration format
 * strings, and a calendar type. DurationFormat never reads as null, and Equals compares every
 * option except DurationFormat.
 */
using System;
using BelviFen.Global.Core;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// 操作类型.
    /// </summary>
    [Serializable]
    public class SystemOptionEntity
    {
        /// <summary>
        /// 删除考勤记录标记.
        /// </summary>
        public virtual bool deletepunches { get; set; }
        /// <summary>
        /// 日期格式.
        /// </summary>
        public virtual string dateformat { get; set; }
        /// <summary>
        /// 时间格式.
        /// </summary>
        public virtual string timeformat { get; set; }

        /// <summary>
        /// Starts at "HH:mm", so a new instance reports that duration format without any
        /// assignment.
        /// </summary>
        private string durationFormat= "HH:mm";
        /// <summary>
        /// 时长格式.
        /// </summary>
        public virtual string DurationFormat
        {
            get
            {
                // A null assigned through the setter is stored as null but read back as "HH:mm".
                return durationFormat ?? "HH:mm";
            }
            set
            {
                durationFormat = value;
            }
        }
        /// <summary>
        /// 日历类型.
        /// </summary>
        public virtual CalendarType calendartype { get; set; }

        #region 对象相等
        /// <summary>
        /// 对象相等
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public bool Equals(SystemOptionEntity c)
        {
            // DurationFormat is not compared, so two option sets that differ only in duration
            // format count as equal.
            if (this.deletepunches != c.deletepunches
                || this.dateformat != c.dateformat
                || this.timeformat != c.timeformat
                || this.calendartype != c.calendartype
                )
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
