/*
 * Records one break within a day: the punch that starts it and the punch that ends it, either of
 * which may be absent, its normal and rounded length in minutes, and the DayDetails it belongs to.
 * The two string properties turn those minute counts into display text through
 * DateTimeExtend.ConvertDuration and are computed on every read, not stored.
 */
using System;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class BreakDetails
    {
        public virtual int id { get; set; }
        /// <summary>
        /// 休息中断开始打卡时间
        /// </summary>
        public virtual Nullable<DateTime> breakout { get; set; }
        /// <summary>
        /// 休息中断结束打卡时间
        /// </summary>
        public virtual Nullable<DateTime> breakin { get; set; }
        /// <summary>
        /// 正常休息持续时长
        /// </summary>
        public virtual int minutes { get; set; }
        /// <summary>
        /// 圆整休息持续时长
        /// </summary>
        public virtual int roundminutes { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string remark { get; set; }
        /// <summary>
        /// 外键
        /// </summary>
        public virtual DayDetails daydetails { get; set; }

        /// <summary>
        /// 班次时段设置的休息时间和原始考勤数据没有直接关联，不用重写此方法
        /// </summary>
        public bool Equals(DayDetails o)
        {
            return true;
        }

        /// <summary>
        /// 正常休息时长
        /// </summary>
        public string breakduration
        {
            get
            {
                // Reads minutes at call time, so the text follows any later change to minutes;
                // roundedtime does the same with roundminutes.
                return DateTimeExtend.ConvertDuration(this.minutes);
            }
        }

        /// <summary>
        /// 圆整休息时长
        /// </summary>
        public string roundedtime
        {
            get
            {
                return DateTimeExtend.ConvertDuration(this.roundminutes);
            }
        }
    }
}
