/*
 * Describes one break inside a timetable: its clock window, an advance/delay window, deduction
 * minutes and overtime-counting settings. GetTime and GetTime2 use only the time of day of their
 * window fields and lay that window onto a concrete shift day, carrying it past midnight or to the
 * next day as the shift needs. Equals compares settings rather than ids, so two stored breaks with
 * different ids can be equal.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class Break
    {

        private string _name = string.Empty;

        private DateTime break_e;

        private DateTime break_a;



        /// <summary>
        /// 临时使用,没有实际意义
        /// </summary>
        public virtual string check { get; set; }


        /// <summary>
        /// Always reads 0 and discards writes; id holds the key.
        /// </summary>
        [Obsolete] public virtual int break_id { get { return 0; } set { } }

        public virtual int id { get; set; }

        public virtual string break_name
        {
            get
            {
                // A null passed to the setter is replaced on the next read, so break_name never
                // returns null.
                _name = _name ?? string.Empty;
                return _name;
            }
            set { _name = value; }
        }
        public virtual DateTime break_start { get; set; }
        public virtual DateTime break_end { get { return break_e; } set { break_e = value; } }
        public virtual DateTime break_advance { get { return break_a; } set { break_a = value; } }
        public virtual DateTime break_delay { get; set; }
        public virtual int break_deductminute { get; set; }
        public virtual bool break_autodeduct { get; set; }
        /// <summary>
        /// Derived from break_autodeduct and not stored; the setter discards its value, so set
        /// break_autodeduct instead.
        /// </summary>
        public virtual bool break_needcheck
        {
            get
            {
                return !break_autodeduct;
            }
            set { }
        }

        /// <summary>
        /// 该休息时间是否不影响上下班的正常时间
        /// </summary>
        public virtual bool break_ValidWorkTime { get; set; }

        public virtual bool break_overcount { get; set; }
        public virtual int break_overcount_paycode { get; set; }
        public virtual int break_overminutes { get; set; }

        public virtual IList<BelviFen.Entities.Attendance.Timetable> break_timetableList { get; set; }

        /// <summary>
        /// Compares every setting except id, check, break_needcheck (which follows
        /// break_autodeduct) and break_timetableList; a null argument gives false.
        /// </summary>
        public bool Equals(Break o)
        {
            if (o != null && o.break_name.Equals(break_name) && o.break_start.Equals(break_start) && o.break_end.Equals(break_end) && o.break_advance.Equals(break_advance) && o.break_delay.Equals(break_delay) && o.break_deductminute.Equals(break_deductminute) && o.break_autodeduct.Equals(break_autodeduct) && o.break_ValidWorkTime.Equals(break_ValidWorkTime) && o.break_overcount.Equals(break_overcount) && o.break_overcount_paycode.Equals(break_overcount_paycode) && o.break_overminutes.Equals(break_overminutes))
            {
                return true;
            }
            return false;
        }

        public override string ToString()
        {
            return break_name;
        }

        /// <summary>
        /// 初始化默认,正常
        /// </summary>
        /// <returns></returns>
        public static Break InitDefaultBreak()
        {
            // All four times are set to today's midnight, so the window is empty until it is given
            // real times.
            return new Break { break_name = string.Empty, break_start = DateTime.Now.Date, break_end = DateTime.Now.Date, break_advance = DateTime.Now.Date, break_delay = DateTime.Now.Date, break_autodeduct = true, break_overcount = false, break_overminutes = 0, break_overcount_paycode = 9 };
        }

        /// <summary>
        /// 获取实际的休息开始和结束时间
        /// </summary>
        /// <param name="dateStart">班次 上班时间</param>
        /// <param name="dateEnd">班次 下班时间</param>
        /// <param name="stime">休息时间 开始时间 </param>
        /// <param name="etime">休息时间 结束时间</param>
        /// <returns></returns>
        public bool GetTime(DateTime dateStart, DateTime dateEnd, out DateTime stime, out DateTime etime)
        {
            stime = etime = DateTime.Now;
            // A start later than the end means the break passes midnight, so its end goes on the
            // next day: 23:00–01:00 on day D becomes D 23:00 to D+1 01:00.
            if (break_start.TimeOfDay > break_end.TimeOfDay)
            {
                stime = dateStart.Date.Add(break_start.TimeOfDay);
                etime = dateStart.Date.AddDays(1).Add(break_end.TimeOfDay);
            }
            else
            {
                stime = dateStart.Date.Add(break_start.TimeOfDay);
                etime = dateStart.Date.Add(break_end.TimeOfDay);
            }
            //将正常的休息时间段转换为跨候条件，下面这种情况休息会跨天 ，暂时不处理此种情况；
            //上班时间 ：2009-03-03 11：00 ；下班时间 2009-3-4 11：00 
            // 休息时间段为：18：00 ---3：00
            if (stime < dateStart && etime < dateEnd)
            {
                stime = stime.AddDays(1);
                etime = etime.AddDays(1);
            }
            // Returns true on every path; the result is in stime and etime.
            return true;
        }

        /// <summary>
        /// 获取提前加班的休息实际时间
        /// </summary>
        /// <param name="dateStart">班次上班时间 </param>
        /// <param name="dateEnd">班次下班时间 </param>
        /// <param name="stime">休息开始时间</param>
        /// <param name="etime">休息结束时间</param>
        /// <returns></returns>
        public bool GetTime2(DateTime dateStart, DateTime dateEnd, out DateTime stime, out DateTime etime)
        {
            stime = etime = DateTime.Now;
            // Same placement as GetTime, with break_advance and break_delay as the window's start
            // and end.
            if (break_advance.TimeOfDay > break_delay.TimeOfDay)
            {
                stime = dateStart.Date.Add(break_advance.TimeOfDay);
                etime = dateStart.Date.AddDays(1).Add(break_delay.TimeOfDay);
            }
            else
            {
                stime = dateStart.Date.Add(break_advance.TimeOfDay);
                etime = dateStart.Date.Add(break_delay.TimeOfDay);
            }
            //将正常的休息时间段转换为跨候条件，下面这种情况休息会跨天 ，暂时不处理此种情况；
            //上班时间 ：2009-03-03 11：00 ；下班时间 2009-3-4 11：00 
            // 休息时间段为：18：00 ---3：00
            if (stime < dateStart && etime < dateEnd)
            {
                stime = stime.AddDays(1);
                etime = etime.AddDays(1);
            }
            return true;
        }
    }
}
