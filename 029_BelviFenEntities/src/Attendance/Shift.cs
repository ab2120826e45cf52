/*
 * Models a work shift as a cycle of per-day details, each pointing to a Timetable, and works out
 * which detail and timetable apply on a given date. GetTimetable delegates to GetShiftDetails.
 * That method first looks for a detail pinned to the exact date. Failing that, it maps the days
 * elapsed since start_date onto a position in shift_detailsList, so the list order is the cycle
 * order. The employee and department lists link the shift to the people and departments that
 * follow it. ScheduleDetail and CycleShift pair a found detail with a date or with a position in
 * the cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelviFen.Entities.Attendance
{
    /// <summary>
    /// 班次
    /// </summary>
    [Serializable]
    public class Shift
    {
        /// <summary>
        /// The name never reads back as null; a null assigned through the setter is replaced by an
        /// empty string on the next read.
        /// </summary>
        private string _name = string.Empty;
        public bool Checked { get; set; }
        public virtual int id { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        public virtual string shift_name
        {
            get
            {
                _name = _name ?? string.Empty;
                return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// 是否可用周期
        /// </summary>
        virtual public bool cycle_available { get; set; }

        /// <summary>
        /// 周期类型 0 天 1周
        /// </summary>
        virtual public int cycle_type { get; set; }

        /// <summary>
        /// 周期数
        /// </summary> 
        virtual public int cycle_parameter { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        virtual public DateTime start_date { get; set; }

        /// <summary>
        /// 是否是默认班次
        /// </summary>
        virtual public bool defaultShift { get; set; }

        /// <summary>
        /// 班次明细
        /// </summary>
        virtual public IList<ShiftDetails> shift_detailsList { get; set; }

        virtual public IList<EmployeeSmartShift> employeeSmartShift { get; set; }

        virtual public IList<EmployeeShift> employeeShift { get; set; }
        virtual public IList<DepartmentShift> departmentShift { get; set; }
        virtual public IList<DepartmentSmartShift> departmentSmartShift { get; set; }
        virtual public IList<BelviFen.Entities.HR.Department> departmentList { get; set; }

        public override string ToString()
        {
            return this.shift_name;
        }

        /// <summary>
        /// Compares only the cycle settings, the default flag, the name and the start date; id and
        /// the detail and assignment lists are ignored. shift_name is never null, so the name
        /// comparison cannot throw on it.
        /// </summary>
        public bool Equals(Shift o)
        {
            if (o == null)
            {
                return false;
            }

            return ((o.cycle_available == this.cycle_available) &&
                (o.cycle_parameter == this.cycle_parameter) &&
                (o.cycle_type == this.cycle_type) &&
                (o.defaultShift == this.defaultShift) &&
                (o.shift_name.Equals(this.shift_name)) &&
                (o.start_date.Equals(this.start_date)));
        }

        /// <summary>
        /// 获得班次时间表
        /// </summary>
        /// <param name="dt">日期</param>
        /// <returns>遇到异常，返回 null</returns>
        public Timetable GetTimetable(DateTime dt)
        {
            // Returns null when no detail applies; a found detail whose timetable is null also
            // gives null.
            Timetable result = null;
            ShiftDetails re = null;
            re = this.GetShiftDetails(dt);
            if (re != null)
            {
                result = re.timetable;
            }
            return result;
        }

        /// <summary>
        /// 获得班次明细
        /// </summary>
        /// <param name="dt">日期</param>
        /// <returns>遇到异常，返回 null</returns>
        public ShiftDetails GetShiftDetails(DateTime dt)
        {
            ShiftDetails result = null;
            // This start check uses the full DateTime, time of day included, while the cycle
            // position below counts whole calendar days.
            if (dt < this.start_date)
            {
                return result;
            }
            //如果周期不可用
            if (!this.cycle_available)
            {
                return result;
            }
            if (this.shift_detailsList == null)
            {
                return result;
            }
            ShiftDetails sd = null;
            // A detail matches only when its shift_date equals dt exactly, time of day included.
            // The sort is stable, so among several details with that date the first in list order
            // wins.
            try
            {
                //从班次明细中试找
                sd = this.shift_detailsList.ToListExt()
                .OrderBy(sdl => (sdl.shift_date))
                .FirstOrDefault(p => p.shift_date.Equals(dt));
            }
            catch
            {
                // Any failure while searching returns null rather than falling back to the cycle.
                return null;
            }
            if (sd != null)
            {
                return sd;
            }
            //循环日期
            TimeSpan ts = dt.Date - this.start_date.Date;
            // The difference of two midnight dates is a whole number of days, so the conversion
            // does not round. Example: start_date on a Monday and dt on the following Thursday
            // give totalDays 3.
            int totalDays = Convert.ToInt32(ts.TotalDays);
            int cycleNum = this.cycle_parameter;

            // Only cycle_type 1 is treated as weeks; any other value counts cycle_parameter as
            // days. Example: parameter 1 with type 1 gives a 7-day cycle.
            if (this.cycle_type == 1)
            {
                //如果是按周循环的转换为天数
                cycleNum = this.cycle_parameter * 7;
            }
            // A zero cycle length has no valid index, so null is returned. Example: a two-week
            // cycle is 14 days, and a date 20 days after start_date gives index 6.
            if (cycleNum == 0)
            {
                return null;
            }
            // Example: a 3-day cycle and a date 7 days after start_date give index 1, the second
            // entry of shift_detailsList.
            int index = totalDays % cycleNum;
            // A cycle longer than the detail list leaves its later positions without a detail, and
            // those positions return null. Example: 5 entries in a 7-day cycle give null for index
            // 5 and 6.
            if (this.shift_detailsList.CountExt() > index)
            {
                result = this.shift_detailsList[index];
            }
            return result;

        }
    }

    /// <summary>
    /// 班次明细
    /// </summary>
    [Serializable]
    public class ShiftDetails
    {
        public virtual int id { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public virtual DateTime shift_date { get; set; }

        /// <summary>
        /// 日期类型DayType
        /// </summary>
        public virtual int dayTypeCode { get; set; }

        /// <summary>
        /// 备用
        /// </summary>
        public virtual int timetable_paycode { get; set; }
        virtual public Shift shift { get; set; }
        virtual public Timetable timetable { get; set; }
        /// <summary>
        /// Both sides need a non-null shift and a non-null timetable to match, so two details that
        /// agree on every other field but lack a timetable compare unequal. The shift and timetable
        /// are compared with their own Equals methods, and id is ignored.
        /// </summary>
        public bool Equals(ShiftDetails o)
        {
            if (o == null)
            {
                return false;
            }

            return ((o.shift_date == this.shift_date) &&
                (o.dayTypeCode == this.dayTypeCode) &&
                (o.timetable_paycode == this.timetable_paycode) &&
                (o.shift != null && this.shift != null &&
                o.shift.Equals(this.shift)) &&
                (o.timetable != null && this.timetable != null &&
                o.timetable.Equals(this.timetable)));
        }
    }

    /// <summary>
    /// 表示寻找到的班次明细
    /// </summary>
    public class ScheduleDetail
    {
        public DateTime date { get; set; }
        public Object detail { get; set; }
    }

    /// <summary>
    /// 表示循环中的某一天的详细情况
    /// </summary>
    public class CycleShift
    {
        /// <summary>
        /// 在班次中的序号
        /// </summary>
        public int index { get; set; }

        /// <summary>
        /// 班次明细
        /// </summary>
        public ShiftDetails detail { get; set; }
    }
}
