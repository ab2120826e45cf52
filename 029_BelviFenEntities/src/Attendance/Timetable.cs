/*
 * Defines the attendance rules that a shift day is measured against. Timetable holds either fixed
 * hours, read from its TimetableInfo, or flexible hours, read from the first FlexibleTimetable in
 * its list; timetableType chooses which. GetTime turns either into a concrete working window for a
 * date, and GetTime2 turns either into the wider window in which punches are accepted. RequireWork
 * and TimeDuration derive their minutes from GetTime. Late, early, overtime and rounding settings
 * travel with the timetable, while HourlyModeInfo and AttendanceRule carry company-wide settings.
 * Each type has an Equals overload that compares its settings field by field and an Init method
 * that builds defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using System.Drawing;

namespace BelviFen.Entities.Attendance
{
    /// <summary>
    /// 班次时间对象，Shift对应多个ShiftDetails，ShiftDetails对应Timetable
    /// </summary>
    [Serializable]
    public class Timetable
    {
        public virtual int id { get; set; }     // 班次时间对象ID

        // 班次计算考勤方式类型： 0-固定，1-弹性
        public virtual int timetableType { get; set; }      

        /// <summary>
        /// 考勤规则是否是弹性
        /// </summary>
        public virtual bool timetable_flexible { 
            // Only the value 1 counts as flexible. The setter writes 0 or 1, and any other stored
            // timetableType reads as fixed.
            get { return timetableType == 1; }
            set { timetableType = value ? 1 : 0; }
        }
        public virtual int timetable_color { get; set; }        // 班次时间表颜色
        /// <summary>
        /// 班次时间表颜色
        /// </summary>
        public Color TimetableColor
        {
            // Stores the colour as a packed ARGB integer in timetable_color. A set followed by a
            // get returns an equal ARGB value, but a named colour comes back without its name.
            set
            {
                timetable_color = value.ToArgb();
            }
            get
            {
                return Color.FromArgb(timetable_color);
            }
        }
        public virtual TimetableInfo timetable_info { get; set; }        // 考勤班次时间

        /// <summary>
        /// Backing field for the obsolete requireWork; it starts at 1 so the property never reports
        /// less than 1.
        /// </summary>
        [global::System.Obsolete]
        private int _requireWork = 1;

        /// <summary>
        /// 要求上班时间（分钟）
        /// requireWork 弹性考算是flexibleTimetableList中的requireWork,
        /// 否则是 (timetable_end-timetable_start)*24*60-breakList中的break_deductminute总和
        /// </summary>
        /// 被 RequireWork 代替
        [global::System.Obsolete]
        public virtual int requireWork
        {
            // Like the setter, the getter repairs values below 1 to 1.
            get
            {
                if (_requireWork <= 0)
                {
                    _requireWork = 1;
                }
                return _requireWork;
            }
            set
            {
                _requireWork = (value <= 0 ? 1 : value);
            }
        }

        /// <summary>
        /// Length in minutes of today's GetTime window; the setter ignores its value. Example:
        /// fixed hours 09:00 to 18:00 give 540. A flexible timetable with an entry gives 1440. A
        /// flexible timetable without entries gives 0, because GetTime then returns equal start and
        /// end times.
        /// </summary>
        public virtual int TimeDuration
        {
            get
            {
                DateTime startTime, endTime;
                GetTime(DateTime.Now.Date, out startTime, out endTime);
                return (int)(endTime - startTime).TotalMinutes;
            }
            set
            {

            }
        }

        /// <summary>
        /// 所需工作时间
        /// </summary>
        public int RequireWork
        {
            get
            {
                // Flexible timetables take the first FlexibleTimetable's requireWork, which is at
                // least 1. With no entry, or if reading it fails, the result is 1.
                if (timetable_flexible)
                {
                    int result = 1;
                    try
                    {
                        if (flexibleTimetableList != null && flexibleTimetableList.Count > 0)
                        {
                            result = flexibleTimetableList[0].requireWork;
                        }
                    }
                    catch
                    {
                    }
                    return result;
                }
                // 普通班次，上班时间=
                int re = 1;
                // Fixed timetables use today's GetTime window minus the deduction minutes of every
                // break that lies wholly inside it. Example: 09:00 to 18:00 is 540 minutes, and
                // one break inside it that deducts 60 minutes gives 480. Any exception, for
                // instance from a missing timetable_info, leaves the result at 1.
                try
                {
                    DateTime st, et;
                    int breakMins = 0;
                    GetTime(DateTime.Now.Date, out st, out et);
                    if (break_timetableList != null && break_timetableList.Count > 0)
                    {
                        break_timetableList.ToList().ForEach(delegate(Break item)
                        {
                            DateTime bst, bet;   // 休息开始结束时间 
                            // Break.GetTime is given the window's start and end so it can place
                            // the break against this day. Only a placed break that starts at or
                            // after st and ends at or before et adds its minutes.
                            item.GetTime(st, et, out bst, out bet);
                            if (bst >= st && bet <= et)
                            {
                                breakMins += item.break_deductminute;
                            }
                        });
                    }
                    // Unlike the obsolete requireWork, this value can be zero or negative, for
                    // example with equal start and end times or deductions that reach the window
                    // length.
                    re = (int)(et - st).TotalMinutes - breakMins;
                }
                catch
                {
                }
                return re;
            }
        }

        /// <summary>
        /// 是否开启迟到判定
        /// </summary>
        virtual public bool timetable_late { get; set; }
        /// <summary>
        /// 上班宽限时间（分钟）
        /// </summary>
        virtual public int timetable_latecome { get; set; }
        /// <summary>
        /// 是否开启早退判定
        /// </summary>
        virtual public bool timetable_early { get; set; }
        /// <summary>
        /// 下班宽限时间（分钟）
        /// </summary>
        virtual public int timetable_earlyout { get; set; }

        /// <summary>
        /// 迟到扣除已上班时间
        /// </summary>
        virtual public bool countAbsentLateExceed { get; set; }
        /// <summary>
        /// 迟到扣除已上班时间分钟
        /// </summary>
        virtual public int countAbsentLateExceedMins { get; set; }
        /// <summary>
        /// 无完整上班状态视为旷工迟到
        /// </summary>
        virtual public bool withoutInAsLateAllDay { get; set; }

        /// <summary>
        /// 早退扣除已下班时间
        /// </summary>
        virtual public bool countAbsentEarlyExceed { get; set; }
        /// <summary>
        /// 早退扣除已下班时间分钟
        /// </summary>
        virtual public int countAbsentEarlyExceedMins { get; set; }
        /// <summary>
        /// 无完整下班状态视为旷工早退
        /// </summary>
        virtual public bool withoutOutAsEarlyAllDay { get; set; }

        /// <summary>
        /// 考勤统计计算加班
        /// </summary>
        virtual public bool enableOT { get; set; }

        /// <summary>
        /// 早到算作上班有效时间
        /// </summary>
        virtual public bool earlyComeAsWork { get; set; }
        /// <summary>
        /// 早到扣除已上班时间分钟
        /// </summary>
        virtual public int countEarlyComeExceedMins { get; set; }

        /// <summary>
        /// 晚走算作下班有效时间
        /// </summary>
        virtual public bool lateOutAsWork { get; set; }
        /// <summary>
        /// 晚走扣除已下班时间分钟
        /// </summary>
        virtual public int countLateOutExceedMins { get; set; }

        /// <summary>
        /// 最先一次签入作为上班签入打卡，最后一次签出作为下班签出打卡
        /// </summary>
        virtual public bool firstInLastOut { get; set; }

        /// <summary>
        /// 是否采用最早最晚接入法
        /// </summary>
        public virtual bool isAccessPunch { get { return firstInLastOut; } set { firstInLastOut = value; } }

        public bool _default = false;
        /// <summary>
        /// 获取或设置该班次是否为默认的班次
        /// </summary>
        public virtual bool isDefault { get { return _default; } set { _default = value; } }

        /// <summary>
        /// 休息时间集合
        /// </summary>
        public virtual IList<Break> break_timetableList { get; set; }               // 休息规则列表

        /// <summary>
        /// 进位法则列表 
        /// </summary>
        public virtual IList<TimetableRoundRule> timetable_RoundRuleList { get; set; }    // 进位规则列表

        /// <summary>
        /// 弹性时间段
        /// </summary>
        public virtual IList<FlexibleTimetable> flexibleTimetableList { get; set; }         // 弹性班次时间

        /// <summary>
        /// Fixed timetables show the TimetableInfo description. Flexible ones show the name and a
        /// range from the first entry's change time to one second before the next day's change; a
        /// change at 06:00:00 gives 06:00:00 to 05:59:59 before GlobaVaribles.TimeFormatStr formats
        /// them. With no flexible entry both ends are empty, and without timetable_info the whole
        /// result is an empty string.
        /// </summary>
        public override string ToString()
        {
            if (timetable_info != null)
            {
                if (!timetable_flexible)
                {
                    return timetable_info.timetabledesc;
                }
                else
                {
                    return string.Format("{0}({1}-{2})", timetable_info.timetable_name,
                    this.flexibleTimetableList.CountExt() > 0 ? this.flexibleTimetableList[0].dayChangeAt.ToString(GlobaVaribles.TimeFormatStr) : "",
                   this.flexibleTimetableList.CountExt() > 0 ? this.flexibleTimetableList[0].dayChangeAt.AddDays(1).AddSeconds(-1).ToString(GlobaVaribles.TimeFormatStr) : "");
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Two timetables are equal when their type, colour, info and every late, early, overtime
        /// and punch setting match; id and the break and rounding lists are not compared.
        /// o.timetable_info must be set, since its Equals method is called on it.
        /// </summary>
        public bool Equals(Timetable o)
        {
            if (o == null)
            {
                return false;
            }

            if (o.timetableType != timetableType) {
                return false;
            }
            if (o.timetable_color != timetable_color)
            {
                return false;
            }

            if (!o.timetable_info.Equals(timetable_info)){
                return false;
            }

            // This compares the stored obsolete requireWork, so two timetables can match even when
            // their computed RequireWork values differ.
            if (o.requireWork != requireWork)
            {
                return false;
            }

            if (o.timetable_late != timetable_late)
            {
                return false;
            }

            if (o.timetable_latecome != timetable_latecome)
            {
                return false;
            }

            if (o.timetable_early != timetable_early)
            {
                return false;
            }

            if (o.timetable_earlyout != timetable_earlyout)
            {
                return false;
            }

            if (o.countAbsentLateExceed != countAbsentLateExceed)
            {
                return false;
            }

            if (o.countAbsentLateExceedMins != countAbsentLateExceedMins)
            {
                return false;
            }

            if (o.withoutInAsLateAllDay != withoutInAsLateAllDay)
            {
                return false;
            }

            if (o.countAbsentEarlyExceed != countAbsentEarlyExceed)
            {
                return false;
            }

            if (o.countAbsentEarlyExceedMins != countAbsentEarlyExceedMins)
            {
                return false;
            }

            if (o.withoutOutAsEarlyAllDay != withoutOutAsEarlyAllDay)
            {
                return false;
            }

            if (o.enableOT != enableOT)
            {
                return false;
            }

            if (o.earlyComeAsWork != earlyComeAsWork)
            {
                return false;
            }

            if (o.countEarlyComeExceedMins != countEarlyComeExceedMins)
            {
                return false;
            }

            if (o.lateOutAsWork != lateOutAsWork)
            {
                return false;
            }

            if (o.countLateOutExceedMins != countLateOutExceedMins)
            {
                return false;
            }


            if (o.firstInLastOut != firstInLastOut)
            {
                return false;
            }

            // Flexible entries matter only for flexible timetables, so fixed ones are equal once
            // the checks above pass.
            if (!timetable_flexible)
            {
                return true;
            }

            // Both lists must be non-null here. Only the count and the first entry are compared,
            // so later entries may differ.
            if (o.flexibleTimetableList.Count != flexibleTimetableList.Count)
            {
                return false;
            }

            // Two empty lists count as equal.
            return (o.flexibleTimetableList.Count == 0 || o.flexibleTimetableList[0].Equals(this.flexibleTimetableList[0]));

        }
        /// <summary>
        /// Builds a fixed timetable on the default TimetableInfo hours, with the info named
        /// defaultName. Late and early checks are off, but their grace periods are preset to 5
        /// minutes; overtime is on, and early arrival and late departure count as work.
        /// </summary>
        public static Timetable InitDefaultTimetable(string defaultName = "Default",bool isdefault = false)
        {
            return new Timetable()
            {
                timetable_info = TimetableInfo.InitDefaultTimetableInfo(defaultName),
                timetable_color = -16744193,
                timetable_early = false,
                timetable_earlyout = 5,
                timetable_late = false,
                timetable_latecome = 5,
                enableOT = true,earlyComeAsWork=true,lateOutAsWork=true,
                isDefault = isdefault
            };
        }

        /// <summary>
        /// 根据日期获得具体时间
        /// </summary>
        public bool GetTime(DateTime date, out DateTime stime, out DateTime etime)
        {
            // Both outputs start at the current time, and that is what callers get back when a
            // flexible timetable has no entry and false is returned.
            stime = etime = DateTime.Now;
            if (this.timetable_flexible)
            {
                try
                {
                    if (this.flexibleTimetableList != null && this.flexibleTimetableList.Count > 0)
                    {
                        var ft = this.flexibleTimetableList[0];
                        // A flexible day runs a full 24 hours from the change time on date to the
                        // same time on the next day. Example: a change at 06:00 gives 06:00 on
                        // date to 06:00 the day after.
                        stime = date.Date.Add(ft.dayChangeAt.TimeOfDay);
                        etime = date.Date.AddDays(1).Add(ft.dayChangeAt.TimeOfDay);
                        return true;
                    }
                }
                catch
                {

                }
                return false;
            }

            // A start later in the day than the end marks an overnight shift, so the end moves to
            // the next day. Example: 22:00 to 06:00 gives 22:00 on date to 06:00 the day after,
            // 480 minutes. Equal times give an empty window. Only times of day are used, so the
            // dates stored in TimetableInfo do not matter here.
            if (this.timetable_info.timetable_start.TimeOfDay > this.timetable_info.timetable_end.TimeOfDay)
            {
                stime = date.Date.Add(this.timetable_info.timetable_start.TimeOfDay);
                etime = date.Date.AddDays(1).Add(this.timetable_info.timetable_end.TimeOfDay);
            }
            else
            {
                stime = date.Date.Add(this.timetable_info.timetable_start.TimeOfDay);
                etime = date.Date.Add(this.timetable_info.timetable_end.TimeOfDay);
            }

            return true;
        }

        /// <summary>
        /// Returns the window in which punches are accepted, from timetable_checkin_begin to
        /// timetable_checkout_end, placed around date in one of three ways. Flexible timetables get
        /// the same 24-hour window as GetTime.
        /// </summary>
        public bool GetTime2(DateTime date, out DateTime stime, out DateTime etime)
        {
            stime = etime = DateTime.Now;
            if (this.timetable_flexible)
            {
                try
                {
                    if (this.flexibleTimetableList != null && this.flexibleTimetableList.Count > 0)
                    {
                        var ft = this.flexibleTimetableList[0];
                        stime = date.Date.Add(ft.dayChangeAt.TimeOfDay);
                        etime = date.Date.AddDays(1).Add(ft.dayChangeAt.TimeOfDay);
                        return true;
                    }
                }
                catch
                {

                }
                return false;
            }

            // When check-in opens later in the day than a same-day shift ends, the check-in window
            // opens on the previous evening. Example: start 08:00, end 17:00 and check-in from
            // 23:00 give a window from 23:00 the day before to the checkout end on date.
            if (timetable_info.timetable_checkin_begin.TimeOfDay > timetable_info.timetable_end.TimeOfDay && timetable_info.timetable_end.TimeOfDay > timetable_info.timetable_start.TimeOfDay)
            {
                stime = date.Date.AddDays(-1).Add(this.timetable_info.timetable_checkin_begin.TimeOfDay);
                etime = date.Date.Add(this.timetable_info.timetable_checkout_end.TimeOfDay);
            }
            else if (timetable_info.timetable_checkin_begin.TimeOfDay > timetable_info.timetable_checkout_end.TimeOfDay)
            {
                // Otherwise, a check-in start later than the checkout end means the window runs
                // past midnight. Example: 20:00 on date to 08:00 the next day.
                stime = date.Date.Add(this.timetable_info.timetable_checkin_begin.TimeOfDay);
                etime = date.Date.AddDays(1).Add(this.timetable_info.timetable_checkout_end.TimeOfDay);
            }
            else
            {
                // Same-day window; the default info gives 07:00 to 22:00 on date.
                stime = date.Date.Add(this.timetable_info.timetable_checkin_begin.TimeOfDay);
                etime = date.Date.Add(this.timetable_info.timetable_checkout_end.TimeOfDay);
            }

            return true;
        }
    }

    /// <summary>
    /// 临时记考勤时间设置
    /// </summary>
    [Serializable]
    public class HourlyModeInfo
    {
        /// <summary>
        /// 当日切换时间（24小时制）
        /// </summary>
        public virtual DateTime hourlyDayChangeAt { get; set; }

        /// <summary>
        /// 启用考勤时间状态
        /// </summary>
        public virtual bool hourlyActiveAttStatus { get; set; }

        /// <summary>
        /// 每次签到与签出最小差距（分钟）
        /// </summary>
        public virtual int hourlyMinimumTime { get; set; }

        /// <summary>
        /// 最先进与最后签出
        /// </summary>
        public virtual bool hourlyFirstInLastOut { get; set; }


        /// <summary>
        /// o must not be null, since its fields are read without a check. hourlyDayChangeAt is
        /// compared with its date part, so two defaults built on different days differ.
        /// </summary>
        public bool Equals(HourlyModeInfo o)
        {
            return hourlyDayChangeAt.Equals(o.hourlyDayChangeAt)
                    && hourlyActiveAttStatus.Equals(o.hourlyActiveAttStatus)
                    && hourlyMinimumTime.Equals(o.hourlyMinimumTime)
                    && hourlyFirstInLastOut.Equals(o.hourlyFirstInLastOut);
        }

        /// <summary>
        /// Hourly mode is off by default, with a 5-minute minimum between punches and the day
        /// change at today's midnight.
        /// </summary>
        public static HourlyModeInfo InitDefaultHourlyModeInfo()
        {
            return new HourlyModeInfo()
            {
                hourlyDayChangeAt = DateTime.Now.Date,
                hourlyActiveAttStatus = false,
                hourlyMinimumTime = 5,
                hourlyFirstInLastOut = true
            };
        }
    }

    /// <summary>
    /// 班次时间
    /// </summary>
    [Serializable]
    public class TimetableInfo
    {
        /// <summary>
        /// 班次名称
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// The name never reads back as null; a null set here becomes an empty string on the next
        /// read, which lets Equals compare names without a null check.
        /// </summary>
        public virtual string timetable_name
        {
            get
            {
                _name = _name ?? string.Empty;
                return _name;
            }
            set { _name = value; }
        }
        /// <summary>
        /// 标准上班时间
        /// </summary>
        virtual public DateTime timetable_start { get; set; }
        /// <summary>
        /// 标准下班时间
        /// </summary>
        virtual public DateTime timetable_end { get; set; }

        /// <summary>
        /// 签到开始时间
        /// </summary>
        virtual public DateTime timetable_checkin_begin { get; set; }
        /// <summary>
        /// 签退结束时间
        /// </summary>
        virtual public DateTime timetable_checkout_end { get; set; }

        /// <summary>
        /// 启用自由智能选项
        /// </summary>
        virtual public bool usedForSmartShift { get { return true; } set { } }
        /// <summary>
        /// 签到结束时间
        /// </summary>
        virtual public DateTime timetable_checkin_end { get { return this.timetable_checkout_end; } set { } }

        /// <summary>
        /// 签退开始时间
        /// </summary>
        virtual public DateTime timetable_checkout_begin { get { return this.timetable_checkin_begin; } set { } }

        /// <summary>
        /// Gives the name on one line and the start-end times on the next, each time formatted with
        /// GlobaVaribles.TimeFormatStr; timetabledesc and timetableTimePeriod give the same parts
        /// on a single line.
        /// </summary>
        public string timetableinfo
        {
            get
            {
                return string.Format("{0}\n{1}-{2}", this.timetable_name,
                        this.timetable_start.ToString(GlobaVaribles.TimeFormatStr), this.timetable_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }
        public string timetabledesc
        {
            get
            {
                return string.Format("{0}({1}-{2})", this.timetable_name,
                        this.timetable_start.ToString(GlobaVaribles.TimeFormatStr), this.timetable_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }
        public string timetableTimePeriod
        {
            get
            {
                return string.Format("{0}-{1}", this.timetable_start.ToString(GlobaVaribles.TimeFormatStr),
                        this.timetable_end.ToString(GlobaVaribles.TimeFormatStr));
            }
        }

        /// <summary>
        /// Compares full DateTime values, date part included, so equal times of day stored on
        /// different dates do not match, even though GetTime reads only the time of day. The
        /// checkin_end and checkout_begin checks repeat the checkout_end and checkin_begin checks,
        /// because those properties return the other fields. usedForSmartShift is always true on
        /// both sides.
        /// </summary>
        public bool Equals(TimetableInfo o)
        {
            if (o == null)
            {
                return false;
            }

            if (!o.timetable_checkin_begin.Equals(timetable_checkin_begin))
            {
                return false;
            }

            if (!o.timetable_checkin_end.Equals(timetable_checkin_end))
            {
                return false;
            }

            if (!o.timetable_checkout_begin.Equals(timetable_checkout_begin))
            {
                return false;
            }

            if (!o.timetable_checkout_end.Equals(timetable_checkout_end))
            {
                return false;
            }

            if (!o.timetable_end.Equals(timetable_end))
            {
                return false;
            }

            if (!o.timetable_name.Equals(timetable_name))
            {
                return false;
            }

            if (!o.timetable_start.Equals(timetable_start))
            {
                return false;
            }

            return o.usedForSmartShift.Equals(usedForSmartShift);
        }

        /// <summary>
        /// Default hours are 09:00 to 18:00, with punches accepted from 07:00 to 22:00, all on one
        /// fixed date. The values given here for usedForSmartShift, timetable_checkin_end and
        /// timetable_checkout_begin are discarded by their setters. Reads of those properties
        /// return true, the checkout end and the check-in begin.
        /// </summary>
        public static TimetableInfo InitDefaultTimetableInfo(string defaultName = "Defaule")
        {
            return new TimetableInfo()
            {
                timetable_name = defaultName,
                timetable_start = new DateTime(1990, 1, 1, 9, 0, 0),
                timetable_end = new DateTime(1990, 1, 1, 18, 0, 0),
                timetable_checkin_begin = new DateTime(1990, 1, 1, 7, 0, 0),
                timetable_checkout_end = new DateTime(1990, 1, 1, 22, 0, 0),
                usedForSmartShift = false,
                timetable_checkin_end = new DateTime(1990, 1, 1, 11, 0, 0),
                timetable_checkout_begin = new DateTime(1990, 1, 1, 15, 0, 0)
            };
        }


    }

    /// <summary>
    /// 进位规则
    /// </summary>
    [Serializable]
    public class TimetableRoundRule
    {
        virtual public int id { get; set; }
        /// <summary>
        /// 从 
        /// </summary>
        virtual public DateTime timefrom { get; set; }
        /// <summary>
        /// 到
        /// </summary>
        virtual public DateTime timeto { get; set; }
        /// <summary>
        /// 进位时间
        /// </summary>
        virtual public DateTime roundtime { get; set; }

        virtual public Timetable timetable { get; set; }

        /// <summary>
        /// o must not be null. Times are compared as full DateTime values, and the owning
        /// timetables match when both are null or both have the same id.
        /// </summary>
        public bool Equals(TimetableRoundRule o)
        {
            if (!o.roundtime.Equals(roundtime))
            {
                return false;
            }

            if (!o.timefrom.Equals(timefrom))
            {
                return false;
            }



            if (!o.timeto.Equals(timeto))
            {
                return false;
            }

            if ((o.timetable != null) != (timetable != null))
            {
                return false;
            }
            // o.timetable is non-null here, because the previous check allows only both or neither
            // to be set.
            if (timetable != null)
            {
                if (!o.timetable.id.Equals(timetable.id))
                {
                    return false;
                }
            }

            return true;
        }

    }

    /// <summary>
    /// 考勤规则
    /// </summary>
    [Serializable]
    public class AttendanceRule : IEquatable<AttendanceRule>
    {
        /// <summary>
        /// 考勤规则ID
        /// </summary>
        virtual public int id { get; set; }
        /// <summary>
        /// 智能排班的默认显示颜色
        /// </summary>
        public int smartShiftDisplayColor { get; set; }


        /// <summary>
        /// 启用考勤时间状态
        /// </summary>
        virtual public bool activeAttStatus { get; set; }

        /// <summary>
        /// 每次签到与签出最小差距（分钟）
        /// </summary>
        virtual public int minimumTime { get; set; }
         
        /// <summary>
        /// 请假必须提供签入签出记录
        /// </summary>
        virtual public bool requirePunchForLeave { get; set; }

        /// <summary>
        /// 临时计算参数
        /// </summary>
        virtual public HourlyModeInfo hourlyModeInfo { get; set; }

        /// <summary>
        /// The attendance reports' day rules (042's older rule screen edits them): a weekend or
        /// holiday counts absent when the working day before it (countAbsentPrefix), after it
        /// (countAbsentSuffix) or both (countAbsentBoth) is absent; with hlfAndsrtCheck a day worked
        /// under srt minutes is short, under hlf a half day; with countLateTimes more than
        /// exceedLateTimes late days in the month deduct deductPayDays.
        /// </summary>
        virtual public bool countAbsentPrefix { get; set; }
        virtual public bool countAbsentSuffix { get; set; }
        virtual public bool countAbsentBoth { get; set; }
        virtual public bool hlfAndsrtCheck { get; set; }
        virtual public int hlf { get; set; }
        virtual public int srt { get; set; }
        virtual public bool countLateTimes { get; set; }
        virtual public int exceedLateTimes { get; set; }
        virtual public decimal deductPayDays { get; set; }

        /// <summary>
        /// 公司对象
        /// </summary>
        public BelviFen.Entities.HR.Company company { get; set; }




        /// <summary>
        /// 判断是否相等
        /// </summary>
        public bool Equals(AttendanceRule attRule)
        {
            // Only the leave punch rule, the attendance status, the minimum punch gap and the
            // hourly settings are compared. id, company, the display colour and the absence and
            // late-day rules do not affect equality. attRule must not be null.
            return (this.requirePunchForLeave == attRule.requirePunchForLeave &&
                    this.activeAttStatus == attRule.activeAttStatus &&
                    this.minimumTime == attRule.minimumTime &&
                    (this.hourlyModeInfo == null && attRule.hourlyModeInfo == null ||
                    (this.hourlyModeInfo != null && attRule.hourlyModeInfo != null
                     && this.hourlyModeInfo.Equals(attRule.hourlyModeInfo))));
        }


        /// <summary>
        /// Defaults turn attendance status off, set a 5-minute minimum punch gap, require punches
        /// for leave and attach default hourly settings. The absence and late-day rules keep their
        /// zero and false values.
        /// </summary>
        public static AttendanceRule InitDefaultAttendanceRule()
        {
            return new AttendanceRule()
            {
                activeAttStatus = false,
                minimumTime = 5,
                requirePunchForLeave = true,
                hourlyModeInfo = HourlyModeInfo.InitDefaultHourlyModeInfo()
            };
        }
    }
}
