/*
 * Works out one employee's attendance for one date. Calculate picks the day's timetable and
 * derives the time window the punches must fall in. Under auto-scheduling the timetable is
 * detected from the punches; otherwise it comes from the date's schedule entry. Calculate then
 * pairs the sorted punches into DayDetails check-in/check-out rows and turns those rows into
 * break, work, overtime, late, early and absence minutes, emitting one DaySummary per paycode. The
 * ref list preDayPunches carries the punches used by the previous date into the next call, so
 * callers must walk dates in ascending order with the same list; the instance also caches all
 * timetables after the first auto-schedule lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BelviFen.BLL.HR;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.AttAlgorithm.Algorithm.Tools;
using BelviFen.UI.AttAlgorithm.EmailNotify;

namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    public class DayResultSalaryMode
    {
        /// <summary>
        /// These IDs serve as the keys of the Hashtables returned by calBreakMins and
        /// calWorkOT123Mins, and as the paycode codes that attendance rules, temporary shifts and
        /// breaks are compared with. The final summaries also rely on allPaycode[0..8] lining up
        /// with IDs 1..9 by position.
        /// </summary>
        public const int PCTotalID = 1;
        public const int PCWorkID = 2;
        public const int PCOT1ID = 3;
        public const int PCOT2ID = 4;
        public const int PCOT3ID = 5;
        public const int PCLateID = 6;
        public const int PCEarlyID = 7;
        public const int PCAbsenceID = 8;
        public const int PCBreaksID = 9;

        /// <summary>
        /// Filled lazily by FindTimetableThroughPunches the first time it is found empty, then
        /// reused by every later call on the same instance, so timetables added after that first
        /// load are not seen by this instance.
        /// </summary>
        private List<Timetable> allTimetable = new List<Timetable>();
        /// <summary>
        /// Minutes on either side of a timetable's work start that FindTimetableThroughPunches uses
        /// as the check-in window when the timetable's check-in begin or end is 00:00. For example,
        /// a start of 08:00 gives 06:00 to 10:00.
        /// </summary>
        private int intelligentScores = 120;

        /// <summary>
        /// 计算员工某天考勤结果
        /// </summary>
        /// <param name="cmp">系统公司设置</param>
        /// <param name="emp">要计算员工</param>
        /// <param name="punches">员工所有刷卡记录</param>
        /// <param name="currentDate">要计算的日期</param>
        /// <param name="wcs">工作代码</param>
        /// <param name="allPaycode">所有账目代码</param>
        /// <param name="datePeriod">当前考勤期间</param>
        /// <param name="schDetails">当前日期范围内的排班信息</param>
        /// <param name="rules">系统考勤规则</param>
        /// <param name="payclasses">系统工时规则</param>
        /// <param name="holidays">所有公共假日设置信息</param>
        /// <param name="empExcepts">员工考勤例外信息</param>
        /// <param name="preDayPunches">前一天的考勤数据</param>
        /// <returns>返回该员工某天的考勤结果</returns>
        public DayResult Calculate(Company cmp, Employee emp, List<Punches> punches, DateTime currentDate,
            List<Workcode> wcs, List<Paycode> allPaycode, DatePeriod datePeriod,
            List<ScheduleDetail> schDetails, List<AttendanceRule> rules, List<Payclass> payclasses,
            List<HolidayDetails> holidays, List<ExceptionAssign> empExcepts, ref List<Punches> preDayPunches)
        {
            // DateTime.MaxValue is the marker for "no such punch" throughout this method and its
            // helpers: firstCheckIn, lastCheckOut, checkIn and checkOut hold it whenever the
            // matching punch is missing, and createDayDetails turns it into null on the row.
            DayResult dayResult = new DayResult();
            List<DayDetails> daydetails_list = new List<DayDetails>();
            List<DaySummary> daysummary_list = new List<DaySummary>();
            DayDetails item = new DayDetails();
            DaySummary daily_summary = new DaySummary();
            TimeSpan timeGap = new TimeSpan();
            int sortIndex = 0;
            Workcode wc1 = null;
            Workcode last_wc = new Workcode();
            bool isLastAdd = false;
            Punches punch_in = new Punches();
            Punches punch_out = new Punches();
            // Starting at MinValue makes the gap to the first punch huge, so the first punch of
            // the day is never skipped by the minimum-gap check in the pairing loop.
            punch_out.punch_time = DateTime.MinValue;
            DateTime checkIn = new DateTime(), checkOut = new DateTime();
            DateTime firstCheckIn = DateTime.MaxValue;
            DateTime lastCheckOut = DateTime.MaxValue;
            TimetableBLL timetableBll = new TimetableBLL();
            Paycode exceptionPaycode = null;
            HolidayDetails currentHoliday = null;
            bool countTempPaycode = false;

            // Default paycode, replaced only by a schedule entry's own paycode. allPaycode must
            // hold at least nine entries, because the summaries at the end index 0 to 8.
            Paycode payCode = allPaycode[0];
            ScheduleDetail currentScheduleDetail = schDetails.Find(detail => detail.date == currentDate.Date);
            Timetable timetable = null;
            FlexibleTimetable flexibleTimetable = null;
            // currentHoliday is only filled here. The Holiday branch further down passes it to
            // calHolidayWorkTime, which reads its fields.
            DayType dayType = DayTypeHelper.GetDayType(payclasses, holidays, currentDate, out currentHoliday);

            // Every schedule entry is turned into an EmployeeTempShift, including regular shifts,
            // which come back with isTemp false and only their timetable set.
            List<EmployeeTempShift> employeeTempShifts = this.getTempShiftFromSchDetail(emp, schDetails);
            EmployeeTempShift currentTempShift = employeeTempShifts.Find(tempShift => tempShift.schDate.Date == currentDate.Date);
            // A temporary schedule entry with its own timetable overrides a Holiday result. Unless
            // the date is already a Weekend, the day is re-checked against the payclass weekend
            // setting and becomes Weekend or WorkDay, so a temporary shift on a public holiday is
            // handled like an ordinary day.
            if (currentTempShift != null && currentTempShift.isTemp && currentTempShift.timetable != null && dayType != DayType.Weekend)
            {
                if (DayTypeHelper.IsWeekend(payclasses,currentDate))
                {
                    dayType = DayType.Weekend;
                }
                else
                {
                    dayType = DayType.WorkDay;
                }
            }

            List<Punches> dayPunches = new List<Punches>();
            // Default window of 00:00:01 to 23:59:59 on the date. It is kept when no timetable is
            // found.
            DateTime timeTableStart = currentDate.Date.AddSeconds(1);
            DateTime timeTableEnd = currentDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            //计算自动排班的考勤刷卡数据，从当天00:00:00开始到第二天23:59:59结束
            if (rules.Count > 0 && rules[0].autoSchedule)
            {
                // Auto-scheduling looks at two days of punches (this date 00:00 through the next
                // date 23:59:59) so that a shift starting late can still be matched. timetable is
                // still null here, so the lookup always goes through the punches. If nothing
                // matches, the window falls back to the single-day default below.
                timeTableStart = currentDate.Date;
                timeTableEnd = currentDate.Date.AddDays(1).AddHours(23).AddMinutes(59).AddSeconds(59);
                dayPunches = punches.FindAll(pun => pun.punch_time >= timeTableStart && pun.punch_time <= timeTableEnd);
                timetable = FindTimetableThroughPunches(dayPunches, timetable, emp.usedTimetable, currentDate);
            }
            else
            {
                // Without auto-scheduling, the timetable comes only from the date's schedule
                // entry, whether regular or temporary. It is then reloaded by id so that its
                // breaks are attached before the break calculations use them.
                if (currentTempShift != null && currentTempShift.timetable != null)
                {
                    timetable = currentTempShift.timetable;
                    timetable = timetableBll.GetTimetabelAndBreakByID(timetable.id);
                    // countTempPaycode decides later whether the entry's paycode redirects the
                    // day's total into one bucket.
                    countTempPaycode = currentTempShift.paycodeAvailable;
                    payCode = currentTempShift.paycode;
                }
            }
            //如果该员工有排班时间段，需要根据排班来确定计算时间范围
            if (timetable != null)
            {
                //如果是灵活打卡
                if (timetable.timetable_flexible)
                {
                    // A flexible timetable has no fixed start or end. Its window is built from the
                    // day-change time below.
                    flexibleTimetable = timetableBll.GetFlexibleTimetable(timetable.id);
                }
                else if (timetable.activeAdvanceSetting)//启用卡签到前多少分钟和签退后多少分钟 
                {
                    // With the advance setting on, the window runs from the earliest allowed
                    // check-in to the latest allowed check-out, rather than from the shift start
                    // to the shift end.
                    timeTableStart = timetable.timetable_info.timetable_checkin_begin;
                    timeTableEnd = timetable.timetable_info.timetable_checkout_end;
                }
                else
                {
                    timeTableStart = timetable.timetable_info.timetable_start;
                    timeTableEnd = timetable.timetable_info.timetable_end;
                }

                //设置打卡记录开始时间和结束时间
                if (flexibleTimetable != null)
                {
                    // The flexible window is one full day starting at the day-change time. For
                    // example, a day change of 05:00 gives this date 05:00 to the next date
                    // 04:59:59.
                    timeTableStart = currentDate.Date.AddHours(flexibleTimetable.daychanged.Hour)
                                                    .AddMinutes(flexibleTimetable.daychanged.Minute);

                    timeTableEnd = timeTableStart.AddHours(24).AddSeconds(-1);

                    List<FlexibleTimetable> list_FlexibleTimetables = new List<FlexibleTimetable>();
                    list_FlexibleTimetables.Add(flexibleTimetable);
                    // Attaching the flexible definition here is what makes calWorkOT123Mins split
                    // minutes by the flexible overtime thresholds instead of the payclass limits.
                    timetable.flexibleTimetableList = list_FlexibleTimetables;
                }
                else
                {
                    // Only the hour and minute of the stored times are used; they are projected
                    // onto currentDate. An overnight shift such as 22:00 to 06:00 becomes this
                    // date 22:00 to the next date 06:00.
                    if (timeTableEnd < timeTableStart)
                    {
                        timeTableStart = currentDate.AddHours(timeTableStart.Hour).AddMinutes(timeTableStart.Minute);
                        timeTableEnd = currentDate.AddDays(1).AddHours(timeTableEnd.Hour).AddMinutes(timeTableEnd.Minute);
                    }
                    else
                    {
                        timeTableStart = currentDate.AddHours(timeTableStart.Hour).AddMinutes(timeTableStart.Minute);
                        timeTableEnd = currentDate.AddHours(timeTableEnd.Hour).AddMinutes(timeTableEnd.Minute);
                    }

                    // Covers stored times whose dates already differ. For example, a start stored
                    // at 22:00 and an end stored at 06:00 on the following day pass the first test
                    // as end > start, but project to 22:00 and 06:00 on the same date, so the end
                    // is pushed one day here.
                    if (timeTableEnd < timeTableStart)
                    {
                        timeTableEnd = timeTableEnd.AddDays(1);
                    }
                }
            }
            else //该员工没有被排班，系统需要用固定的时间段来计算员工的考勤，从当天00：00：01至当天23：59：59
            {
                //该员工某天00:00:01至当天23:59:59的打卡记录
                timeTableStart = currentDate.Date.AddSeconds(1);
                timeTableEnd = currentDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }

            // Both window bounds are inclusive. Under auto-scheduling this re-filters the two-day
            // list down to the chosen window.
            dayPunches = punches.FindAll(pun => pun.punch_time >= timeTableStart && pun.punch_time <= timeTableEnd);

            //移除前一天班次中的刷卡数据
            foreach (Punches punch in preDayPunches)
            {
                // Punches that the previous date's window already claimed are taken out, so that a
                // punch in the overlap of two windows crossing midnight counts only once.
                dayPunches.Remove(punch);
            }

            //将异常打卡的刷卡记录清空，然后重置为本次刷卡记录
            preDayPunches.Clear();
            foreach (Punches punch in dayPunches)
            {
                preDayPunches.Add(punch);
            }

            //排序
            IEnumerable<Punches> query = null;
            // The pairing loop and GetFirstCheckInAndLastCheckOut both assume the punches are in
            // ascending time order.
            query = from items in dayPunches
                    orderby items.punch_time
                    select items;

            dayPunches = query.ToList();

            int totalDailyWorkDurationTempMins = 0;
            double ot1Mins = 0, ot2Mins = 0, ot3Mins = 0;
            double lateMins = 0, earlyMins = 0, workMins = 0;
            double absentMins = 0;
            double breakMins = 0;
            double totalWorkMins = 0, exceptionMins = 0;
            bool hasCheckInTime = true, hasCheckOutTime = true;
            //取得该员工当天的例外考勤安排
            ExceptionAssign empException = empExcepts.Find(empException1 => empException1.exception_date.Date == currentDate.Date);
            // Only the first exception dated on this day is used. Its minutes excuse absence
            // below, its start and end move the late and early boundaries, and its paycode gets
            // its own summary row.
            if (empException != null)
            {
                exceptionMins = empException.GetExceptionMinutes();
                exceptionPaycode = empException.paycode;
            }
            // With no punches the day gets a single empty detail row, and both flags go false. The
            // firstCheckIn and lastCheckOut values stay MaxValue, so late and early are 0 and the
            // attendance-rule step does nothing.
            if (dayPunches.Count <= 0)
            {
                hasCheckInTime = false;
                hasCheckOutTime = false;
                item = new DayDetails();
                item.employee = emp;
                item.att_date = currentDate;
                item.workcode = wc1;
                item.timetable = timetable;
                item.cuser3 = currentDate.DayOfWeek.ToString();
                daydetails_list.Add(item);
            }
            else
            {
                bool isAccessPunch = false; //判断该天是否是门禁刷卡，如果是需要特殊处理
                bool isManual = false;

                // The rows built below use their own pairing; firstCheckIn and lastCheckOut found
                // here feed the auto-detected breaks, the late and early checks, and the
                // attendance rules.
                GetFirstCheckInAndLastCheckOut(dayPunches, out firstCheckIn, out lastCheckOut, timetable, out isManual);// 取得第一次签到时间和最后一次签退时间
                //考勤规则中定义的刷卡记录为门禁记录
                if (timetable != null && timetable.activeAdvanceSetting && timetable.isAccessPunch)
                {
                    isAccessPunch = true;
                    checkIn = firstCheckIn;
                    checkOut = lastCheckOut;
                    wc1 = wcs.Find(wca => wca.wc_code == dayPunches.FirstOrDefault().workcode);//取得该刷卡记录的工作类型
                    timeGap = lastCheckOut - firstCheckIn;
                    // A span shorter than the minimum gap is treated as a single punch, so the
                    // check-out is dropped. checkIn and checkOut were captured just before this,
                    // so the row keeps the original times, while the flags and the late and early
                    // checks see the adjusted value.
                    if (timeGap.TotalMinutes < GlobaVaribles.MininumTime)
                    {
                        lastCheckOut = DateTime.MaxValue;
                    }
                    if (firstCheckIn != DateTime.MaxValue && lastCheckOut != DateTime.MaxValue)
                    {
                        hasCheckInTime = true;
                        hasCheckOutTime = true;
                    }
                    else if (firstCheckIn != DateTime.MaxValue && lastCheckOut == DateTime.MaxValue)
                    {
                        hasCheckInTime = true;
                        hasCheckOutTime = false;
                    }
                    else if (firstCheckIn == DateTime.MaxValue && lastCheckOut != DateTime.MaxValue)
                    {
                        hasCheckInTime = false;
                        hasCheckOutTime = true;
                    }

                    item = new DayDetails();
                    item.employee = emp;
                    item.att_date = currentDate;
                    item.workcode = wc1;
                    item.timetable = timetable;
                    item.iuser1 = isManual == true ? 1 : 0;
                    // A punch_type of "1" sets the manual flag, which the row stores in iuser1 as
                    // 1.
                    item = createDayDetails(item, checkIn, checkOut, currentDate, sortIndex, out totalDailyWorkDurationTempMins);
                    totalWorkMins += totalDailyWorkDurationTempMins;
                    daydetails_list.Add(item);
                }
                // Pairs punches in order. A punch opens a pair and the next accepted punch with
                // the same workcode closes it, producing one row per pair. Trace without punch
                // state: 08:00, 12:00, 13:00, 17:00 give rows 08:00–12:00 and 13:00–17:00, for a
                // total of 480 minutes. If 17:00 is missing, 13:00 equals the day's last punch and
                // gets a row with no check-out.
                if (!isAccessPunch)//不是门禁打卡记录
                {
                    bool addManual = false;
                    foreach (Punches aPunch in dayPunches)
                    {
                        punch_in = aPunch;
                        timeGap = punch_in.punch_time - punch_out.punch_time;
                        // A punch closer than the minimum gap to the previous accepted punch is
                        // treated as a duplicate. punch_out only advances on accepted punches, so
                        // the gap is always measured from the last one kept.
                        if (timeGap.TotalMinutes < GlobaVaribles.MininumTime)
                        {
                            continue;
                        }
                        wc1 = wcs.Find(wca => wca.wc_code == aPunch.workcode);//取得该刷卡记录的工作类型
                        // Workcodes are compared as the objects found in wcs, so two punches with
                        // the same code match, and so do two punches whose code is not found (both
                        // null).
                        if (isLastAdd == true && wc1 == last_wc) //上一次的员工刷卡记录与本次的记录是同一种工作类型
                        {
                            hasCheckOutTime = true;
                            addManual = true;
                            if (GlobaVaribles.UsePunchState)
                            {
                                // A closing punch whose state is not CheckOut is not used as the
                                // check-out. The pending check-in gets a row with no check-out,
                                // and this punch opens the next pair. isLastAdd stays true, so a
                                // later punch with the same workcode can close it.
                                if (punch_in.workstate != PunchStatus.CheckOut.GetHashCode()) //如果这次的刷卡记录不是签退时间，可能是异常情况
                                {
                                    checkOut = DateTime.MaxValue;
                                    item = new DayDetails();
                                    item.employee = emp;
                                    item.att_date = currentDate;
                                    item.workcode = wc1;
                                    item.timetable = timetable;
                                    item = createDayDetails(item, checkIn, checkOut, currentDate, sortIndex, out totalDailyWorkDurationTempMins);
                                    daydetails_list.Add(item);
                                    totalWorkMins += totalDailyWorkDurationTempMins;
                                    sortIndex++;
                                    checkIn = punch_in.punch_time;//把刷卡时间设置为签到时间
                                    hasCheckInTime = true;
                                    hasCheckOutTime = false;
                                    addManual = false;
                                }
                                else //正常刷卡情况
                                {
                                    // A proper check-out closes the pair. addManual is already
                                    // true, so the row is written after the branch.
                                    checkOut = punch_in.punch_time; //把刷卡时间设置为签退时间
                                    if (punch_in.punch_type == "1")
                                    {
                                        isManual = true;
                                    }
                                    hasCheckInTime = true;
                                    hasCheckOutTime = true;
                                    isLastAdd = false;
                                }
                            }
                            else //不使用打上下班状态
                            {
                                // Without punch states, any second punch with the same workcode is
                                // taken as the check-out.
                                checkOut = punch_in.punch_time; //把刷卡时间设置为签退时间
                                if (punch_in.punch_type == "1")
                                {
                                    isManual = true;
                                }
                                isLastAdd = false;
                            }
                        }
                        else //员工当次的刷卡记录与上次的记录不是同一种工作类型
                        {
                            // This punch opens a new pair. A check-in that was pending with a
                            // different workcode is replaced here.
                            hasCheckInTime = true;
                            addManual = false;
                            checkIn = punch_in.punch_time; //把刷卡时间设置为签到时间
                            isManual = punch_in.punch_type == "1";
                            if (GlobaVaribles.UsePunchState)
                            {
                                // With punch states, a pair that opens on a non-CheckIn punch gets
                                // an immediate row with a check-out only.
                                if (punch_in.workstate != PunchStatus.CheckIn.GetHashCode())//如果这次刷卡记录不是签到
                                {
                                    checkIn = DateTime.MaxValue;
                                    checkOut = punch_in.punch_time;
                                    addManual = true;
                                    hasCheckInTime = false;
                                    hasCheckOutTime = true;
                                }
                                else if (punch_in.punch_time == lastCheckOut)
                                {
                                    // The day's final check-out punch cannot be closed by anything
                                    // after it, so it gets its own row with the check-in only.
                                    checkOut = DateTime.MaxValue;
                                    addManual = true;
                                    hasCheckOutTime = false;
                                }
                                else
                                {
                                    isLastAdd = true;
                                }
                            }
                            else
                            {
                                if (punch_in.punch_time == lastCheckOut)
                                {
                                    checkOut = DateTime.MaxValue;
                                    addManual = true;
                                    hasCheckOutTime = false;
                                }
                                else
                                {
                                    isLastAdd = true;
                                }
                            }
                        }
                        // Each row's rounded or raw minutes are added to totalWorkMins, and
                        // sortIndex keeps the rows in punch order.
                        if (addManual)
                        {
                            item = new DayDetails();
                            item.employee = emp;
                            item.att_date = currentDate;
                            item.workcode = wc1;
                            item.timetable = timetable;
                            item.iuser1 = isManual == true ? 1 : 0;
                            item = createDayDetails(item, checkIn, checkOut, currentDate, sortIndex, out totalDailyWorkDurationTempMins);
                            daydetails_list.Add(item);
                            isManual = false;
                            totalWorkMins += totalDailyWorkDurationTempMins;
                            sortIndex++;
                        }
                        last_wc = wc1;
                        punch_out = punch_in;
                    }
                    // A pair still open when the loop ends gets a row with no check-out.
                    // createDayDetails returns 0 minutes for it, so totalWorkMins is not touched.
                    if (checkIn != DateTime.MaxValue && !addManual)
                    {
                        checkOut = DateTime.MaxValue;
                        hasCheckOutTime = false;
                        item = new DayDetails();
                        item.employee = emp;
                        item.att_date = currentDate;
                        item.workcode = wc1;
                        item.timetable = timetable;
                        item = createDayDetails(item, checkIn, checkOut, currentDate, sortIndex, out totalDailyWorkDurationTempMins);
                        daydetails_list.Add(item);
                    }
                }
            }

            // Scheduled minutes for the day. Without a timetable, the first payclass's OT1 limit
            // for that weekday is used, converted from hours (8 gives 480). If there is no
            // payclass either, it stays 0.
            double timeTableMins = 0;
            int autodetectBreaks = 0;
            int afterBreak = 0;
            if (timetable != null)
            {
                // afterBreak collects auto breaks that fall outside the shift. They are taken out
                // of the work total before the overtime split and reported with the breaks.
                autodetectBreaks = CalculateAutoDetectBreaksMintues(timetable, currentDate, firstCheckIn, lastCheckOut, out afterBreak);
                timeTableMins = timetable.GetTimetableMins();
            }
            else
            {
                Payclass firstPayclass = payclasses.FirstOrDefault();
                if (firstPayclass != null)
                {
                    switch (currentDate.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            timeTableMins = Convert.ToDouble(firstPayclass.MondayOT1Limit * 60);
                            break;
                        case DayOfWeek.Tuesday:
                            timeTableMins = Convert.ToDouble(firstPayclass.TuesdayOT1Limit * 60);
                            break;
                        case DayOfWeek.Wednesday:
                            timeTableMins = Convert.ToDouble(firstPayclass.WednesdayOT1Limit * 60);
                            break;
                        case DayOfWeek.Thursday:
                            timeTableMins = Convert.ToDouble(firstPayclass.ThursdayOT1Limit * 60);
                            break;
                        case DayOfWeek.Friday:
                            timeTableMins = Convert.ToDouble(firstPayclass.FridayOT1Limit * 60);
                            break;
                        case DayOfWeek.Saturday:
                            timeTableMins = Convert.ToDouble(firstPayclass.SaturdayOT1Limit * 60);
                            break;
                        case DayOfWeek.Sunday:
                            timeTableMins = Convert.ToDouble(firstPayclass.SundayOT1Limit * 60);
                            break;
                    }
                }
            }

            // Break minutes measured between consecutive detail rows, plus any minutes those
            // breaks push into other paycodes. The Hashtable is keyed by the PC* IDs.
            Hashtable breaks = calBreakMins(daydetails_list, timetable, currentDate, allPaycode);

            breakMins = Convert.ToDouble(breaks[PCBreaksID]) + autodetectBreaks;

            double breakWorkMins = Convert.ToDouble(breaks[PCWorkID]);
            double breakOT1Mins = Convert.ToDouble(breaks[PCOT1ID]);
            double breakOT2Mins = Convert.ToDouble(breaks[PCOT2ID]);
            double breakOT3Mins = Convert.ToDouble(breaks[PCOT3ID]);
            earlyMins += Convert.ToDouble(breaks[PCEarlyID]);
            lateMins += Convert.ToDouble(breaks[PCLateID]);
            absentMins += Convert.ToDouble(breaks[PCAbsenceID]);

            // Break minutes routed to an overtime paycode are removed from the total so that the
            // overtime split does not count them a second time. Each is added back to its own
            // summary. breakOTMins keeps only the last positive one of the three, and that one is
            // added back to the Total row.
            double breakOTMins = 0;
            if (breakOT1Mins > 0)
            {
                totalWorkMins -= breakOT1Mins;
                breakOTMins = breakOT1Mins;
            }
            if (breakOT2Mins > 0)
            {
                totalWorkMins -= breakOT2Mins;
                breakOTMins = breakOT2Mins;
            }
            if (breakOT3Mins > 0)
            {
                totalWorkMins -= breakOT3Mins;
                breakOTMins = breakOT3Mins;
            }

            // If no payclass is configured, the default payclass supplies the overtime limits.
            Hashtable workOTs = calWorkOT123Mins(totalWorkMins - afterBreak, payclasses.FirstOrDefault() ?? Payclass.InitDefaultPayclass(), currentDate, timetable);
            workMins = Convert.ToDouble(workOTs[PCWorkID]);
            ot1Mins = Convert.ToDouble(workOTs[PCOT1ID]);
            ot2Mins = Convert.ToDouble(workOTs[PCOT2ID]);
            ot3Mins = Convert.ToDouble(workOTs[PCOT3ID]);
            // Work above the scheduled minutes is capped to them. Otherwise the auto-deducted
            // break minutes come off. For example, with 480 scheduled, 540 of work becomes 480;
            // with 60 of auto breaks, 450 of work becomes 390.
            if (workMins > timeTableMins && timeTableMins > 0)
            {
                workMins = timeTableMins;
            }
            else if (workMins > autodetectBreaks)
            {
                workMins -= autodetectBreaks;
            }

            // Resetting to MaxValue makes the late, early and attendance-rule steps treat the
            // missing side as absent, even when GetFirstCheckInAndLastCheckOut found a time for
            // it.
            if (!hasCheckInTime)
            {
                firstCheckIn = DateTime.MaxValue;
            }
            if (!hasCheckOutTime)
            {
                lastCheckOut = DateTime.MaxValue;
            }

            // countLate (and likewise countEarly) is true only when the rule both counts a missing
            // punch and routes it to the Late (or Early) paycode. calLateMins and calEarlyMins
            // then measure even when the timetable's own late or early flag is off.
            bool countLate = false, countEarly = false;
            if (rules.Count > 0)
            {
                if (rules[0].countNoCheckin)
                {
                    countLate = rules[0].countPaycodeNoCheckin == PCLateID;
                }
                if (rules[0].countNoCheckout)
                {
                    countEarly = rules[0].countPaycodeNoCheckout == PCEarlyID;
                }
            }
            // Added to any late or early minutes already set from break handling.
            lateMins += calLateMins(firstCheckIn, timetable, countLate, empException);
            earlyMins += calEarlyMins(lastCheckOut, timetable, countEarly, empException);

            bool countPresent = false;
            // May zero out everything and mark the whole shift absent. countPresent comes back
            // true when a missing punch is to be counted as present.
            calAttendanceRule(rules, firstCheckIn, lastCheckOut, timeTableMins, ref absentMins, ref lateMins, ref earlyMins,
                                ref ot1Mins, ref ot2Mins, ref ot3Mins, ref workMins, out countPresent);

            if (dayType == DayType.WorkDay)
            {
                // A work day with no work minutes is absent for the scheduled minutes, less late,
                // early and exception minutes, and never below 0. For example, 480 − 0 − 0 − 120
                // gives 360. An exception covering the whole shift, or a schedule of 0 minutes,
                // gives 0.
                if (workMins == 0)
                {
                    if (exceptionMins >= timeTableMins)
                    {
                        absentMins = 0;
                    }
                    else if (!countPresent)
                    {
                        absentMins = timeTableMins - lateMins - earlyMins - exceptionMins;
                        if (absentMins < 0)
                        {
                            absentMins = 0;
                        }
                    }
                }
            }
            else if (dayType == DayType.Weekend)
            {
                // Weekend work is never absent. When the payclass maps weekend work, the whole
                // total goes to one bucket: 1 to OT1, 2 to OT2, 3 to OT3, anything else to work.
                // The total used has had break-overtime minutes removed but not auto-deducted
                // breaks.
                absentMins = 0;
                Payclass weekendPayclass = payclasses.FirstOrDefault();
                if (weekendPayclass != null && weekendPayclass.bWeekendWorkAs)
                {
                    switch (weekendPayclass.WeekendWorkAs)
                    {
                        case 1:
                            workMins = 0;
                            ot1Mins = totalWorkMins;
                            ot2Mins = 0;
                            ot3Mins = 0;
                            break;
                        case 2:
                            workMins = 0;
                            ot1Mins = 0;
                            ot2Mins = totalWorkMins;
                            ot3Mins = 0;
                            break;
                        case 3:
                            workMins = 0;
                            ot1Mins = 0;
                            ot2Mins = 0;
                            ot3Mins = totalWorkMins;
                            break;
                        default:
                            workMins = totalWorkMins;
                            ot1Mins = 0;
                            ot2Mins = 0;
                            ot3Mins = 0;
                            break;
                    }
                }
            }
            else if (dayType == DayType.Holiday)
            {
                // Holidays clear absence, late and early, and the holiday's own counting type
                // decides which bucket the total goes to.
                absentMins = 0;
                lateMins = 0;
                earlyMins = 0;
                calHolidayWorkTime(totalWorkMins, currentHoliday, out workMins, out ot1Mins, out ot2Mins, out ot3Mins);
            }

            // The last argument picks the event kind: 0 for late, 1 for early, 2 for absence.
            if (lateMins > 0)
            {
                Notification.CreateEvent(emp, currentDate, timetable, firstCheckIn, lateMins, 0);
            }
            if (earlyMins > 0)
            {
                Notification.CreateEvent(emp, currentDate, timetable, lastCheckOut, earlyMins, 1);
            }
            if (absentMins > 0)
            {
                Notification.CreateEvent(emp, currentDate, timetable, firstCheckIn, absentMins, 2);
            }

            // A schedule entry's paycode above 12 gets its own summary of the full total, and
            // work, OT1 and OT2 are cleared. Codes 2 to 5 move the whole total into work, OT1, OT2
            // or OT3 instead.
            if (countTempPaycode)
            {
                if (payCode.pc_code > 12)
                {
                    workMins = 0;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    daysummary_list.Add(CreateDaySummary(emp, currentDate, payCode, totalWorkMins, timetable));
                }
                else if (payCode.pc_code == PCWorkID)
                {
                    workMins = totalWorkMins;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                }
                else if (payCode.pc_code == PCOT1ID)
                {
                    workMins = 0;
                    ot1Mins = totalWorkMins;
                    ot2Mins = 0;
                    ot3Mins = 0;
                }
                else if (payCode.pc_code == PCOT2ID)
                {
                    workMins = 0;
                    ot1Mins = 0;
                    ot2Mins = totalWorkMins;
                    ot3Mins = 0;
                }
                else if (payCode.pc_code == PCOT3ID)
                {
                    workMins = 0;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = totalWorkMins;
                }
            }

            // Nine fixed rows in allPaycode order: total, work, OT1 to OT3, late, early, absence,
            // breaks. Break minutes routed to overtime paycodes are added back onto their rows
            // here.
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[0], totalWorkMins + breakOTMins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[1], workMins + breakWorkMins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[2], ot1Mins + breakOT1Mins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[3], ot2Mins + breakOT2Mins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[4], ot3Mins + breakOT3Mins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[5], lateMins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[6], earlyMins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[7], absentMins, timetable));
            daysummary_list.Add(CreateDaySummary(emp, currentDate, allPaycode[8], breakMins + afterBreak, timetable));

            if (exceptionPaycode != null)
            {
                daysummary_list.Add(CreateDaySummary(emp, currentDate, exceptionPaycode, exceptionMins, timetable));
            }

            dayResult.list_daydetails = daydetails_list;
            dayResult.list_daysummary = daysummary_list;
            return dayResult;
        }

        /// <summary>
        /// 取得第一次签到时间和最后一次签退时间
        /// </summary>
        private void GetFirstCheckInAndLastCheckOut(List<Punches> punches, out DateTime firstCheckIn, out DateTime lastCheckOut, Timetable empTimetable, out bool manual)
        {
            // Three ways to find the day's outer punches: by punch state, by a lone punch's
            // position in the timetable windows, or simply the first and last punch. Callers pass
            // a non-empty sorted list; the last branch reads the first punch without a null check.
            firstCheckIn = DateTime.MaxValue;
            lastCheckOut = DateTime.MaxValue;
            manual = false;
            DateTime rangeStart, rangeEnd;
            if (GlobaVaribles.UsePunchState)
            {
                // With punch states, the earliest CheckIn punch and the latest CheckOut punch are
                // taken. Because the list is sorted, each later CheckOut simply overwrites the
                // previous one.
                foreach (Punches punch in punches)
                {
                    if (punch.workstate == PunchStatus.CheckIn.GetHashCode())
                    {
                        if (firstCheckIn == DateTime.MaxValue)
                        {
                            firstCheckIn = punch.punch_time;
                            if (punch.punch_type == "1")
                            {
                                manual = true;
                            }
                        }
                    }
                    else if (punch.workstate == PunchStatus.CheckOut.GetHashCode())
                    {
                        lastCheckOut = punch.punch_time;
                        if (punch.punch_type == "1")
                        {
                            manual = true;
                        }
                    }
                }
            }
            else if (empTimetable != null && !empTimetable.timetable_flexible && punches.Count == 1)
            {
                //只有一次刷卡，根据签到签退范围判断是签到还是签退
                Punches onlyPunch = punches.First();
                // The window times are projected onto the punch's own date. For example, with
                // check-in 07:00–09:00 and check-out 17:00–19:00, a lone 08:10 punch becomes the
                // check-in and the check-out stays MaxValue. A punch outside both windows leaves
                // both sides MaxValue, and one inside both sets both.
                rangeStart = onlyPunch.punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkin_begin.Hour)
                                                      .AddMinutes(empTimetable.timetable_info.timetable_checkin_begin.Minute);
                rangeEnd = onlyPunch.punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkin_end.Hour)
                                                    .AddMinutes(empTimetable.timetable_info.timetable_checkin_end.Minute);
                if (onlyPunch.punch_time >= rangeStart && onlyPunch.punch_time <= rangeEnd)
                {
                    firstCheckIn = onlyPunch.punch_time;
                    if (onlyPunch.punch_type == "1")
                    {
                        manual = true;
                    }
                }
                rangeStart = onlyPunch.punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkout_begin.Hour)
                                                      .AddMinutes(empTimetable.timetable_info.timetable_checkout_begin.Minute);
                rangeEnd = onlyPunch.punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkout_end.Hour)
                                                    .AddMinutes(empTimetable.timetable_info.timetable_checkout_end.Minute);
                if (onlyPunch.punch_time >= rangeStart && onlyPunch.punch_time <= rangeEnd)
                {
                    lastCheckOut = onlyPunch.punch_time;
                    if (onlyPunch.punch_type == "1")
                    {
                        manual = true;
                    }
                }
            }
            else
            {
                firstCheckIn = punches.FirstOrDefault().punch_time;
                if (punches.FirstOrDefault().punch_type == "1")
                {
                    manual = true;
                }
                // A single punch fills only the check-in in this branch.
                if (punches.Count > 1)
                {
                    lastCheckOut = punches.LastOrDefault().punch_time;
                    if (punches.LastOrDefault().punch_type == "1" && !manual)
                    {
                        manual = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the passed row in place and returns that same object. timeGap is the row's worked
        /// minutes, or the rounded minutes when rounding applies, and 0 if either side is missing.
        /// Seconds are dropped first, so in 08:00:45 and out 17:30:10 give 570.
        /// </summary>
        private DayDetails createDayDetails(DayDetails details, DateTime checkIn, DateTime checkOut, DateTime currentDate, int sortIndex, out int timeGap)
        {
            DayDetails dayDetail = details;
            TimeSpan timeSpan = new TimeSpan();
            if (checkIn != DateTime.MaxValue && checkOut != DateTime.MaxValue)
            {
                checkIn = new DateTime(checkIn.Year, checkIn.Month, checkIn.Day, checkIn.Hour, checkIn.Minute, 0);
                checkOut = new DateTime(checkOut.Year, checkOut.Month, checkOut.Day, checkOut.Hour, checkOut.Minute, 0);
                timeSpan = checkOut - checkIn;
            }
            timeGap = Convert.ToInt32(timeSpan.TotalMinutes);
            dayDetail.checkin = checkIn;
            dayDetail.checkout = checkOut;
            // MaxValue on either side is stored as null, which calBreakMins later reads back
            // through GetValueOrDefault.
            if (checkIn == DateTime.MaxValue)
            {
                dayDetail.checkin = null;
            }
            if (checkOut == DateTime.MaxValue)
            {
                dayDetail.checkout = null;
            }
            dayDetail.sortindex = sortIndex;
            dayDetail.cuser3 = currentDate.DayOfWeek.ToString();
            if (checkIn != DateTime.MaxValue && checkOut != DateTime.MaxValue)
            {
                TimeSpan roundWorkMins;
                DateTime roundIn;
                DateTime roundOut;
                bool isRound = calRoundTime(currentDate, details.timetable, checkIn, checkOut, out roundIn, out roundOut, out roundWorkMins);
                if (isRound)
                {
                    dayDetail.roundedin = roundIn;
                    dayDetail.roundedout = roundOut;
                    // The rounded span is stored as a time of day on the attendance date, so only
                    // its hours, minutes and seconds are kept.
                    dayDetail.roundworked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, roundWorkMins.Hours,
                                                            roundWorkMins.Minutes, roundWorkMins.Seconds);
                    timeGap = Convert.ToInt32(roundWorkMins.TotalMinutes);
                }
            }
            // worked is stored the same way: a time-of-day holding the unrounded span's hours and
            // minutes.
            dayDetail.worked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
            return dayDetail;
        }

        /// <summary>
        /// Results are rounded to two decimals before being stored as a decimal. The timetable is
        /// left unset when there is none.
        /// </summary>
        private DaySummary CreateDaySummary(Employee emp, DateTime currentDate, Paycode pc, double pcRet, Timetable timeTable)
        {
            DaySummary daySumm = new DaySummary();
            daySumm.att_date = currentDate;
            daySumm.employee = emp;
            daySumm.paycode = pc;
            if (timeTable != null)
            {
                daySumm.timetable = timeTable;
            }
            daySumm.pc_results = Convert.ToDecimal(Math.Round(pcRet, 2));
            return daySumm;
        }

        /// <summary>
        /// 计算员工某天的迟到分钟
        /// </summary>
        /// <param name="checkIn">签到时间</param>
        /// <param name="timetable">使用的排班时间段</param>
        /// <returns>该员工迟到的分钟</returns>
        private double calLateMins(DateTime checkIn, Timetable timetable, bool countLate, ExceptionAssign empExcept)
        {
            // Late minutes are measured only for a fixed timetable with the advance setting on,
            // when late counting is on either in the timetable or through countLate. A missing
            // check-in gives 0.
            double lateMins = 0;
            if (timetable == null || checkIn == DateTime.MaxValue)
            {
                return lateMins;
            }
            if (timetable.timetable_flexible)
            {
                return lateMins;
            }
            if (!timetable.activeAdvanceSetting)
            {
                return lateMins;
            }
            if (!timetable.timetable_late && !countLate) //用户取消统计迟到时间
            {
                return lateMins;
            }

            // Seconds are dropped, and the shift start is projected onto the check-in's own date.
            checkIn = new DateTime(checkIn.Year, checkIn.Month, checkIn.Day, checkIn.Hour, checkIn.Minute, 0);
            DateTime timetablestart = new DateTime(checkIn.Year, checkIn.Month, checkIn.Day, timetable.timetable_info.timetable_start.Hour,
                                                                                        timetable.timetable_info.timetable_start.Minute, 0);
            DateTime exceptionStart, exceptionEnd;
            // An exception covering the shift start moves the start to the exception's end. For
            // example, with start 09:00 and an exception from 08:30 to 10:00, a check-in at 09:50
            // is not late.
            if (empExcept != null)
            {
                exceptionStart = checkIn.Date.AddHours(empExcept.starttime.Hour).AddMinutes(empExcept.starttime.Minute);
                exceptionEnd = checkIn.Date.AddHours(empExcept.endtime.Hour).AddMinutes(empExcept.endtime.Minute);
                if (timetablestart >= exceptionStart && timetablestart <= exceptionEnd)
                {
                    timetablestart = exceptionEnd;
                }
            }
            if (checkIn > timetablestart)
            {
                TimeSpan lateSpan = checkIn - timetablestart;
                // The grace period is a threshold, not a deduction. With grace 5 and start 09:00,
                // 09:03 gives 0 but 09:07 gives the full 7.
                if (lateSpan.TotalMinutes >= timetable.timetable_latecome)
                {
                    lateMins = lateSpan.TotalMinutes;
                }
            }
            return lateMins;
        }

        /// <summary>
        /// 计算员工某天的早退分钟
        /// </summary>
        /// <param name="checkOut">签退时间</param>
        /// <param name="timetable">使用的排班时间段</param>
        /// <returns>员工某天的早退分钟</returns>
        private double calEarlyMins(DateTime checkOut, Timetable timetable, bool countEarly, ExceptionAssign empExcept)
        {
            // Mirror of calLateMins for check-out: it has the same guards and uses
            // timetable_earlyout as the threshold.
            double earlyMins = 0;
            if (timetable == null || checkOut == DateTime.MaxValue)
            {
                return earlyMins; //取得班次信息出错，直接返回
            }
            if (timetable.timetable_flexible)
            {
                return earlyMins;
            }
            if (!timetable.activeAdvanceSetting)
            {
                return earlyMins;
            }
            if (!timetable.timetable_early && !countEarly) //用户取消统计早退时间
            {
                return earlyMins;
            }
            checkOut = new DateTime(checkOut.Year, checkOut.Month, checkOut.Day, checkOut.Hour, checkOut.Minute, 0);
            DateTime timetableend = new DateTime(checkOut.Year, checkOut.Month, checkOut.Day, timetable.timetable_info.timetable_end.Hour, timetable.timetable_info.timetable_end.Minute, 0);

            // Re-dates the shift end to match the check-out. For a day shift, a check-out time
            // before the start (and within the latest check-out time) belongs to the next date, so
            // the end moves back a day. For an overnight shift such as 22:00–06:00 with check-out
            // begin 05:00, a check-out at 23:00 is judged against the next date's 06:00, which
            // gives 420 early minutes.
            if ((checkOut.TimeOfDay <= timetable.timetable_info.timetable_checkout_end.TimeOfDay) && (timetable.timetable_info.timetable_start.TimeOfDay < timetable.timetable_info.timetable_end.TimeOfDay) && checkOut.TimeOfDay < timetable.timetable_info.timetable_start.TimeOfDay)
            {
                timetableend = timetableend.AddDays(-1);
            }
            else if ((checkOut.TimeOfDay >= timetable.timetable_info.timetable_checkout_begin.TimeOfDay) && (timetable.timetable_info.timetable_start.TimeOfDay > timetable.timetable_info.timetable_end.TimeOfDay) && checkOut.TimeOfDay > timetable.timetable_info.timetable_start.TimeOfDay)
            {
                timetableend = timetableend.AddDays(1);
            }
            DateTime exceptionStart, exceptionEnd;
            // An exception covering the shift end pulls the end back to the exception's start.
            if (empExcept != null)
            {
                exceptionStart = checkOut.Date.AddHours(empExcept.starttime.Hour).AddMinutes(empExcept.starttime.Minute);
                exceptionEnd = checkOut.Date.AddHours(empExcept.endtime.Hour).AddMinutes(empExcept.endtime.Minute);
                if (timetableend >= exceptionStart && timetableend <= exceptionEnd)
                {
                    timetableend = exceptionStart;
                }
            }
            if (checkOut < timetableend)
            {
                TimeSpan earlySpan = timetableend - checkOut;
                if (earlySpan.TotalMinutes >= timetable.timetable_earlyout)
                {
                    earlyMins = earlySpan.TotalMinutes;
                }
            }
            return earlyMins;
        }

        /// <summary>
        /// 计算工作时间与加班时间
        /// </summary>
        /// <param name="totalMins">总出勤分钟数</param>
        /// <param name="payclass">工时规则</param>
        /// <param name="currentDate">计算的日期</param>
        /// <param name="timetable">使用的排班时间段</param>
        /// <returns>hashtable，key:计算加班的dayresultsummary中的id；value:对应的工作时间</returns>
        private Hashtable calWorkOT123Mins(double totalMins, Payclass payclass, DateTime currentDate, Timetable timetable)
        {
            // Splits the worked total into work and three overtime buckets, using the flexible
            // thresholds when the timetable carries them and otherwise the payclass limits for
            // that weekday (which are in hours).
            Hashtable work123min = new Hashtable();
            work123min.Add(PCWorkID, (double)0);
            work123min.Add(PCOT1ID, (double)0);
            work123min.Add(PCOT2ID, (double)0);
            work123min.Add(PCOT3ID, (double)0);
            double work = 0, ot1 = 0, ot2 = 0, ot3 = 0;

            //灵活打卡时的计算时长
            if (timetable != null && timetable.timetable_flexible && timetable.flexibleTimetableList != null)
            {
                FlexibleTimetable flexiable = timetable.flexibleTimetableList.FirstOrDefault();
                calFlexibleTimetable(totalMins, flexiable, out work, out ot1, out ot2, out ot3);
            }
            else
            {
                switch (currentDate.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        calWork(totalMins, payclass.MondayOT1Limit, payclass.MondayOT2Limit, payclass.MondayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                    case DayOfWeek.Tuesday:
                        calWork(totalMins, payclass.TuesdayOT1Limit, payclass.TuesdayOT2Limit, payclass.TuesdayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                    case DayOfWeek.Wednesday:
                        calWork(totalMins, payclass.WednesdayOT1Limit, payclass.WednesdayOT2Limit, payclass.WednesdayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                    case DayOfWeek.Thursday:
                        calWork(totalMins, payclass.ThursdayOT1Limit, payclass.ThursdayOT2Limit, payclass.ThursdayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                    case DayOfWeek.Friday:
                        calWork(totalMins, payclass.FridayOT1Limit, payclass.FridayOT2Limit, payclass.FridayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                    case DayOfWeek.Saturday:
                        calWork(totalMins, payclass.SaturdayOT1Limit, payclass.SaturdayOT2Limit, payclass.SaturdayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                    case DayOfWeek.Sunday:
                        calWork(totalMins, payclass.SundayOT1Limit, payclass.SundayOT2Limit, payclass.SundayOT3Limit, out work, out ot1, out ot2, out ot3);
                        break;
                }
            }

            work123min[PCWorkID] = work;
            work123min[PCOT1ID] = ot1;
            work123min[PCOT2ID] = ot2;
            work123min[PCOT3ID] = ot3;
            return work123min;
        }

        /// <summary>
        /// The limits are cumulative hours. With limits of 8, 10 and 12 (480/600/720 minutes): 540
        /// gives 480 work and 60 OT1; 660 gives 480, 120 and 60 in OT2; 800 gives 480, 120, 120 and
        /// 80 in OT3. A limit of 0 is skipped, and the next positive limit serves as the work cap
        /// instead.
        /// </summary>
        private void calWork(double totalMins, decimal ot1Limit, decimal ot2Limit, decimal ot3Limit,
                                out double work, out double ot1Mins, out double ot2Mins, out double ot3Mins)
        {
            work = 0;
            ot1Mins = 0;
            ot2Mins = 0;
            ot3Mins = 0;

            double ot1LimitMins = Convert.ToDouble(ot1Limit * 60), ot2LimitMins = Convert.ToDouble(ot2Limit * 60), ot3LimitMins = Convert.ToDouble(ot3Limit * 60);
            if (totalMins <= ot1LimitMins)
            {
                work = totalMins;
                return;
            }
            // With no OT1 limit, everything up to the OT2 limit counts as plain work.
            if (totalMins <= ot2LimitMins)
            {
                work = ot1LimitMins;
                if (ot1LimitMins > 0)
                {
                    ot1Mins = totalMins - work;
                }
                else
                {
                    work = totalMins;
                }
                return;
            }
            if (totalMins <= ot3LimitMins)
            {
                if (ot1LimitMins > 0)
                {
                    work = ot1LimitMins;
                    if (ot2LimitMins > ot1LimitMins)
                    {
                        ot1Mins = ot2LimitMins - ot1LimitMins;
                    }
                }
                else if (ot2LimitMins > 0)
                {
                    work = ot2LimitMins;
                }
                ot2Mins = totalMins - work - ot1Mins;
                return;
            }

            // Past the OT3 limit, each positive limit caps its own band, and OT3 takes whatever is
            // left.
            if (ot1LimitMins > 0)
            {
                work = ot1LimitMins;
                if (ot2LimitMins > ot1LimitMins)
                {
                    ot1Mins = ot2LimitMins - ot1LimitMins;
                }
                else if (ot3LimitMins > ot1LimitMins)
                {
                    ot1Mins = ot3LimitMins - ot1LimitMins;
                }
                else
                {
                    ot1Mins = totalMins - work;
                }
            }
            if (ot2LimitMins > 0)
            {
                if (ot1LimitMins <= 0)
                {
                    work = ot2LimitMins;
                }
                if (ot3LimitMins > ot2LimitMins)
                {
                    ot2Mins = ot3LimitMins - ot2LimitMins;
                }
                else
                {
                    ot2Mins = totalMins - work - ot1Mins;
                }
            }
            if (ot3LimitMins > 0)
            {
                if (ot1LimitMins <= 0 && ot2LimitMins <= 0)
                {
                    work = ot3LimitMins;
                }
                ot3Mins = totalMins - work - ot1Mins - ot2Mins;
            }
        }

        /// <summary>
        /// The thresholds are in minutes. Buckets are filled from the highest down, so each lower
        /// bucket excludes the minutes above it. With 480/600/720 and a total of 800, the results
        /// are OT3 80, OT2 120 and OT1 120. work stays at the full total, and Calculate's cap trims
        /// it to the scheduled minutes when those are set.
        /// </summary>
        private void calFlexibleTimetable(double totalMins, FlexibleTimetable flexible, out double work, out double ot1Mins, out double ot2Mins, out double ot3Mins)
        {
            work = totalMins;
            ot1Mins = 0;
            ot2Mins = 0;
            ot3Mins = 0;
            if (flexible == null)
            {
                return;
            }

            if (flexible.otl3available && totalMins > flexible.otl3minutes)
            {
                ot3Mins = totalMins - flexible.otl3minutes;
            }
            if (flexible.otl2available && totalMins > flexible.otl2minutes)
            {
                ot2Mins = totalMins - flexible.otl2minutes - ot3Mins;
            }
            if (flexible.otl1available && totalMins > flexible.otl1minutes)
            {
                ot1Mins = totalMins - flexible.otl1minutes - ot3Mins - ot2Mins;
            }
        }

        private Hashtable calBreakMins(List<DayDetails> dayDetails, Timetable timeTable, DateTime currentDate, List<Paycode> allPayCodes)
        {
            // Codes 6 (Late) and 3 (OT1) are the defaults that CalculateBreaksMinutes returns when
            // a break has no overcount or early-return paycode.
            int ret = 0, breakSurplusMins = 0, totalBreakMins = 0, totalBreakExceedMins = 0, totalBreakSurplusMins = 0, exceedCode = 6, surplusCode = 3;
            Hashtable retVal = new Hashtable();
            retVal.Add(PCWorkID, 0);
            retVal.Add(PCOT1ID, 0);
            retVal.Add(PCOT2ID, 0);
            retVal.Add(PCOT3ID, 0);
            retVal.Add(PCLateID, 0);
            retVal.Add(PCEarlyID, 0);
            retVal.Add(PCAbsenceID, 0);
            retVal.Add(PCBreaksID, 0);

            if (timeTable == null)
            {
                return retVal;
            }
            List<Break> allBreaks = timeTable.break_timetableList.ToList();
            if (allBreaks.Count <= 0)
            {
                return retVal;
            }
            DateTime ssDate = new DateTime();
            DateTime se;
            // Each gap between one row's check-out and the next row's check-in is a break
            // candidate. For example, rows 08:00–12:00 and 13:00–17:00 give one gap, 12:00–13:00.
            // The last row has no successor, so it is skipped.
            for (int i = 0; i < dayDetails.Count; i++)
            {
                ssDate = dayDetails[i].checkout.GetValueOrDefault();
                if (i < dayDetails.Count - 1)
                {
                    se = dayDetails[i + 1].checkin.GetValueOrDefault();
                }
                else
                {
                    se = DateTime.MaxValue;
                }
                if (se != DateTime.MaxValue)
                {
                    totalBreakMins += CalculateBreaksMinutes(allBreaks, currentDate, ssDate, se, allPayCodes,
                                                        out ret, out exceedCode, out breakSurplusMins, out surplusCode);//可计算的休息时长
                    // The new minutes are added to whatever is already stored under the returned
                    // code. Only IDs 2 to 9 were added as keys, so codes 1 and 10 to 12 are
                    // dropped.
                    if (retVal.ContainsKey(exceedCode))
                    {
                        totalBreakExceedMins = retVal[exceedCode].ToString().ToInt();
                    }
                    if (retVal.ContainsKey(surplusCode))
                    {
                        totalBreakSurplusMins = retVal[surplusCode].ToString().ToInt();
                    }
                    if (retVal.ContainsKey(exceedCode))
                    {
                        retVal[exceedCode] = totalBreakExceedMins + ret;
                    }
                    if (retVal.ContainsKey(surplusCode))
                    {
                        retVal[surplusCode] = totalBreakSurplusMins + breakSurplusMins;
                    }
                    // Overwritten with the running total on every gap, so after the loop it holds
                    // the sum for the whole day.
                    if (retVal.ContainsKey(PCBreaksID))
                    {
                        retVal[PCBreaksID] = totalBreakMins;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Checks one gap against every break that is not auto-deducted, using each break's allowed
        /// window from break_advance to break_delay (rolled to the next day when it wraps
        /// midnight). The gap counts only when it lies inside that window. The exceed and surplus
        /// outputs keep the values of the last matching break rather than a sum.
        /// </summary>
        private int CalculateBreaksMinutes(List<Break> breaks, DateTime current, DateTime breakOut, DateTime breakIn, List<Paycode> allPayCodes,
                                            out int breakExceedMins , out int exceedCode, out int breakSurplusMins, out int surplusCode)
        {
            breakExceedMins = 0;
            exceedCode = 6;
            breakSurplusMins = 0;
            surplusCode = 3;
            int breakMins = 0;
            DateTime checkinstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime checkoutstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            TimeSpan breakSpan = new TimeSpan();
            foreach (Break brk in breaks)
            {
                checkinstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                checkoutstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                if (!brk.break_autodeduct)
                {
                    checkinstandardtime =checkinstandardtime.AddHours(brk.break_advance.Hour).AddMinutes(brk.break_advance.Minute);
                    checkoutstandardtime = checkoutstandardtime.AddHours(brk.break_delay.Hour).AddMinutes(brk.break_delay.Minute);
                    if (checkoutstandardtime < checkinstandardtime)
                    {
                        checkoutstandardtime = checkoutstandardtime.AddDays(1);
                    }
                    // The whole gap counts as break time. For example, a window of 11:30–13:30
                    // with out 12:05 and in 13:20 gives 75.
                    if (breakOut >= checkinstandardtime && breakIn <= checkoutstandardtime)
                    {
                        breakSpan = breakIn - breakOut;
                        breakMins += Convert.ToInt32(breakSpan.TotalMinutes);
                        if (brk.break_needcheck)
                        {
                            if (brk.break_overcount && brk.break_overcount_paycode > 0 && brk.break_overcount_paycode < 13)
                            {
                                exceedCode = brk.break_overcount_paycode;
                                // Overrun is the gap minus the allowed minutes, never below 0.
                                // With 60 allowed, the 75-minute gap above gives 15.
                                breakExceedMins = Math.Max(0, Convert.ToInt32(breakSpan.TotalMinutes) - brk.break_deductminute);
                            }
                            if (brk.break_earlycount && brk.break_earlycount_paycode > 0 && brk.break_earlycount_paycode < 13)
                            {
                                surplusCode = brk.break_earlycount_paycode;
                                // Early return is measured from the return punch to the break's
                                // scheduled end. Returning at 13:20 for a break ending 13:00 gives
                                // 0, while returning at 12:45 gives 15.
                                breakSurplusMins = Math.Max(0, Convert.ToInt32((brk.break_end.TimeOfDay - breakIn.TimeOfDay).TotalMinutes));
                            }
                        }
                    }
                }
            }
            return breakMins;
        }

        /// <summary>
        /// 计算自动扣除休息时间的分钟数
        /// </summary>
        /// <param name="timetable">该员工使用的班次</param>
        /// <param name="current">当前要计算的日期</param>
        /// <param name="checkIn">第一次签到时间</param>
        /// <param name="checkOut">最后一次签退时间</param>
        /// <returns>自动扣除休息时间的分钟数</returns>
        private int CalculateAutoDetectBreaksMintues(Timetable timetable, DateTime current, DateTime checkIn, DateTime checkOut, out int afterBreak)
        {
            // Only breaks that need no punching are handled here, and only when the first check-in
            // and last check-out together cover the whole break. Both punches must exist, or the
            // result is 0.
            int breakMins = 0;
            afterBreak = 0;
            if(checkIn==DateTime.MaxValue || checkOut == DateTime.MaxValue)
            {
                return breakMins;
            }
            List<Break> brkList = timetable.break_timetableList.ToList();
            DateTime checkinstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime checkoutstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime timetablestart = timetable.timetable_info.timetable_start;
            DateTime timetableend = timetable.timetable_info.timetable_end;

            // Builds the shift window the same way Calculate does, including the overnight cases.
            if (timetableend < timetablestart)
            {
                timetablestart = current.AddHours(timetablestart.Hour).AddMinutes(timetablestart.Minute);
                timetableend = current.AddDays(1).AddHours(timetableend.Hour).AddMinutes(timetableend.Minute);
            }
            else
            {
                timetablestart = current.AddHours(timetablestart.Hour).AddMinutes(timetablestart.Minute);
                timetableend = current.AddHours(timetableend.Hour).AddMinutes(timetableend.Minute);
            }
            if (timetableend < timetablestart)
            {
                timetableend = timetableend.AddDays(1);
            } 
            foreach (Break brk in brkList)
            {
                checkinstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                checkoutstandardtime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                if (!brk.break_needcheck)//自动扣除休息时间
                {
                    checkinstandardtime = checkinstandardtime.AddHours(brk.break_start.Hour).AddMinutes(brk.break_start.Minute);
                    checkoutstandardtime = checkoutstandardtime.AddHours(brk.break_end.Hour).AddMinutes(brk.break_end.Minute);
                    if (checkoutstandardtime < checkinstandardtime)
                    {
                        checkoutstandardtime = checkoutstandardtime.AddDays(1);
                    }
                    // A break after midnight in an overnight shift belongs to the next day.
                    if (checkinstandardtime < timetablestart && checkinstandardtime.AddDays(1) < timetableend)
                    {
                        checkinstandardtime = checkinstandardtime.AddDays(1);
                        checkoutstandardtime = checkoutstandardtime.AddDays(1);
                    }
                    // Partial coverage counts for nothing. With a shift of 08:00–17:00, a break of
                    // 12:00–13:00 deducting 60, and punches at 07:55 and 17:05, the result is 60.
                    if (checkIn <= checkinstandardtime && checkOut >= checkoutstandardtime)
                    {
                        // A break lying outside the shift, such as 17:30–18:00 with a check-out at
                        // 19:00, goes to afterBreak whether or not it is auto-deducted. Inside the
                        // shift, it counts only when it is auto-deducted.
                        if (checkinstandardtime >= timetableend || checkoutstandardtime < timetablestart)
                        {
                            afterBreak += brk.break_deductminute;
                        }
                        else
                        {
                            if (brk.break_autodeduct)
                            {
                                breakMins += brk.break_deductminute;
                            }
                        }
                    }
                }
            }
            return breakMins;
        }

        /// <summary>
        /// 计算员工考勤打卡结果是否需要四舍五入
        /// </summary>
        /// <param name="currentDate">计算的日期</param>
        /// <param name="timeTable">当天员工的排班时段</param>
        /// <param name="checkIn">第一次签到时间</param>
        /// <param name="checkOut">最后一次签退时间</param>
        /// <param name="roundIn">返回经过四舍五入后的签到时间</param>
        /// <param name="roundOut">返回经过四舍五入后的签退时间</param>
        /// <param name="roundWorkMins">返回经过四舍五入后的工作时间</param>
        /// <returns>true表示需要四舍五入，false表示不需要四舍五入</returns>
        private bool calRoundTime(DateTime currentDate, Timetable timeTable, DateTime checkIn, DateTime checkOut,
                                    out DateTime roundIn, out DateTime roundOut, out TimeSpan roundWorkMins)
        {
            // Without a timetable no rounding is done, and the raw span is returned.
            bool isRound = false;
            roundIn = checkIn;
            roundOut = checkOut;
            if (timeTable == null)
            {
                roundWorkMins = roundOut - roundIn;
                return isRound;
            }
            if (timeTable.timetable_roundtype == 0) //0时正常的签到签退时间间隔取整，1是多时段取整
            {
                // Type 0 rounds each side on its own, and only when that side's step is positive
                // and its threshold is at least 1. Either side alone is enough to report rounding.
                if (timeTable.checkInRoundValue > 0 && timeTable.checkInRoundDown >= 1)
                {
                    isRound = true;
                    roundIn = roundByRegular(timeTable.checkInRoundValue, timeTable.checkInRoundDown, checkIn);
                }
                if (timeTable.checkOutRoundValue > 0 && timeTable.checkOutRoundDown >= 1)
                {
                    isRound = true;
                    roundOut = roundByRegular(timeTable.checkOutRoundValue, timeTable.checkOutRoundDown, checkOut);
                }
            }
            else//多时段取整
            {
                TimetableBLL bll_timetable = new TimetableBLL();
                // Period rounding reloads the rules from storage on every call. An empty rule list
                // means no rounding.
                List<TimetableRoundRule> roundRules = bll_timetable.GetTimetableRoundRule(timeTable.id);
                if (roundRules != null && roundRules.Count > 0)
                {
                    isRound = true;
                    roundIn = roundByPeriod(checkIn, roundRules);
                    roundOut = roundByPeriod(checkOut, roundRules);
                }
            }
            roundWorkMins = roundOut - roundIn;
            return isRound;
        }

        /// <summary>
        /// 按正常的签到签退时间取整
        /// </summary>
        /// <param name="roundValue">计算后四舍五入结果集的时间调整间隔</param>
        /// <param name="roundDown">用于计算的值，如roundValue为5，round_down为3，则3,4*5，8,9为下边界,5,6,7为上边界</param>
        /// <param name="check">需要计算的签到签退时间</param>
        /// <returns>返回四舍五入计算后的时间</returns>
        private DateTime roundByRegular(int roundValue, int roundDown, DateTime check)
        {
            // Rounds within the hour and drops the seconds. With a step of 15 and a threshold of
            // 7, 08:22 (remainder 7) becomes 08:15 and 08:23 (remainder 8) becomes 08:30. 08:53
            // becomes 09:00, because the added minutes roll over into the next hour.
            DateTime roundCheck = new DateTime(check.Year, check.Month, check.Day, check.Hour, 0, 0);
            int remainder = check.Minute % roundValue, multiples = check.Minute / roundValue;
            if (remainder <= roundDown)
            {
                roundCheck = roundCheck.AddMinutes(multiples * roundValue);
            }
            else
            {
                roundCheck = roundCheck.AddMinutes((multiples + 1) * roundValue);
            }
            return roundCheck;
        }

        /// <summary>
        /// 按多时段的签到签退时间四舍五入
        /// </summary>
        /// <param name="check">需要取整的签到签到时间</param>
        /// <param name="roundRules">该员工所使用班次的多时段取整规则</param>
        /// <returns>返回四舍五入计算后的时间</returns>
        private DateTime roundByPeriod(DateTime check, List<TimetableRoundRule> roundRules)
        {
            // Each rule is tested in turn, and a later rule can overwrite or shift the result of
            // an earlier one. Rules are matched on time of day projected onto the punch's date.
            DateTime roundCheck = check;
            DateTime currentDate = new DateTime(check.Year, check.Month, check.Day, 0, 0, 0);
            DateTime tempRoundTime = currentDate ;
            DateTime tempCheckdate = currentDate;
            DateTime temptime;
            foreach (TimetableRoundRule roundRule in roundRules) //循环判断该次重算是否再这些阀短内
            {
                // A rule that starts before the timetable's latest check-in is a check-in rule. A
                // punch inside the rule's range snaps to its round time; for example, a range of
                // 07:30–08:00 with round time 08:00 turns 07:45 into 08:00.
                if (roundRule.timefrom.TimeOfDay < roundRule.timetable.timetable_info.timetable_checkin_end.TimeOfDay)
                {
                    currentDate = new DateTime(check.Year, check.Month, check.Day, 0, 0, 0);
                    tempRoundTime = currentDate;//阀短开始时间
                    tempCheckdate = currentDate;//阀短结束时间
                    currentDate = currentDate.AddHours(roundRule.roundtime.Hour).AddMinutes(roundRule.roundtime.Minute); //四舎五入的时间点
                    tempRoundTime=tempRoundTime.AddHours(roundRule.timefrom.Hour).AddMinutes(roundRule.timefrom.Minute);
                    tempCheckdate=tempCheckdate.AddHours(roundRule.timeto.Hour).AddMinutes(roundRule.timeto.Minute);
                    if (check >= tempRoundTime && check <= tempCheckdate)//当这次的重算时间在指定的区间内，则以指定的时间 为准
                    {
                        roundCheck = currentDate;
                        continue;
                    }
                    else if (check < tempRoundTime)
                    {
                        // A punch before the range is moved forward by the range's length, worked
                        // out as to minus from. With the range above, 07:10 becomes 07:40.
                        temptime = tempCheckdate.AddHours(-tempRoundTime.Hour).AddMinutes(-tempRoundTime.Minute);
                        currentDate = roundCheck.AddHours(temptime.Hour).AddMinutes(temptime.Minute);
                        roundCheck = currentDate;
                        continue;
                    }
                }
                // A rule that ends after the timetable's earliest check-out is a check-out rule.
                // It snaps punches inside its range, and moves punches after the range back by the
                // range's length.
                if (roundRule.timeto.TimeOfDay > roundRule.timetable.timetable_info.timetable_checkout_begin.TimeOfDay)
                {
                    currentDate = new DateTime(check.Year, check.Month, check.Day, 0, 0, 0);
                    tempRoundTime = currentDate;//阀短开始时间
                    tempCheckdate = currentDate;//阀短结束时间
                    currentDate = currentDate.AddHours(roundRule.roundtime.Hour).AddMinutes(roundRule.roundtime.Minute); //四舎五入的时间点
                    tempRoundTime=tempRoundTime.AddHours(roundRule.timefrom.Hour).AddMinutes(roundRule.timefrom.Minute);
                    tempCheckdate=tempCheckdate.AddHours(roundRule.timeto.Hour).AddMinutes(roundRule.timeto.Minute);
                    if (check >= tempRoundTime && check <= tempCheckdate)//当这次的重算时间在指定的区间内，则以指定的时间 为准
                    {
                        roundCheck = currentDate;
                        continue;
                    }
                    if (check > tempCheckdate)
                    {
                        temptime = tempCheckdate.AddHours(-tempRoundTime.Hour).AddMinutes(-tempRoundTime.Minute);
                        currentDate = roundCheck.AddHours(-temptime.Hour).AddMinutes(-temptime.Minute);
                        roundCheck = currentDate;
                        continue;
                    }
                }
            }
            return roundCheck;
        }

        /// <summary>
        /// 将员工排班转换成临时排班临时班次
        /// </summary>
        /// <param name="emp">员工</param>
        /// <param name="scheduleDetailList">排班表</param>
        /// <returns>员工临时排班班次表</returns>
        private List<EmployeeTempShift> getTempShiftFromSchDetail(Employee emp, List<ScheduleDetail> scheduleDetailList)
        {
            // Returns one entry per schedule detail. A temporary shift object is used as it is, is
            // itself marked isTemp, and keeps its own date. A regular shift is wrapped with its
            // timetable. Any other detail type, or none at all, gives an entry without a
            // timetable.
            List<EmployeeTempShift> reVal = new List<EmployeeTempShift>();
            EmployeeTempShift empTempShift = new EmployeeTempShift();
            string currentShift = string.Empty;
            ShiftDetails shiftDetail = new ShiftDetails();
            foreach (ScheduleDetail scheduleDetail in scheduleDetailList)
            {
                empTempShift = new EmployeeTempShift();
                empTempShift.employee = emp;
                empTempShift.schDate = scheduleDetail.date;
                empTempShift.isTemp = false;
                if (scheduleDetail.detail != null)
                {
                    currentShift = scheduleDetail.detail.GetType().Name;
                    if (currentShift == "EmployeeTempShift")
                    {
                        empTempShift = scheduleDetail.detail as EmployeeTempShift;
                        empTempShift.isTemp = true;
                    }
                    else if (currentShift == "ShiftDetails")
                    {
                        shiftDetail = scheduleDetail.detail as ShiftDetails;
                        empTempShift.timetable = shiftDetail.timetable;
                    }
                }
                else
                {
                    empTempShift.timetable = null;
                }
                reVal.Add(empTempShift);
            }

            return reVal;
        }

        /// <summary>
        /// 计算员工某天迟到超过指定时间后，当天其他出勤时间全部当作旷工
        /// </summary>
        private void calAttendanceRule(List<AttendanceRule> rules,
                    DateTime firstCheckIn, DateTime lastCheckOut, double shiftMins, ref double absenceMins, ref double lateMins,
                                ref double earlyMins, ref double ot1Mins, ref double ot2Mins, ref double ot3Mins,
                                ref double normalWorkMins, out bool countPresent)
        {
            // Only the first rule is applied. A day with neither punch returns at once, leaving
            // absence to Calculate.
            countPresent = false;
            if (rules.Count <= 0)
            {
                return;
            }
            if (firstCheckIn == DateTime.MaxValue && lastCheckOut == DateTime.MaxValue)
            {
                return;
            }
            AttendanceRule attRule = rules.First();

            // A missing check-in is counted as absence (clearing everything else), as the whole
            // shift being late, or as present. A missing check-out is handled the same way below.
            if (attRule.countNoCheckin && firstCheckIn == DateTime.MaxValue)
            {
                int paycode = attRule.countPaycodeNoCheckin;
                if (paycode == PCAbsenceID) //记录为旷工
                {
                    lateMins = 0;
                    earlyMins = 0;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                    normalWorkMins = 0;
                    absenceMins = shiftMins;
                }
                else if (paycode == PCLateID) //记为迟到
                {
                    lateMins = shiftMins;
                }
                else if (paycode == PCWorkID)  //记为出勤
                {
                    countPresent = true;
                }
            }
            if (attRule.countNoCheckout && lastCheckOut == DateTime.MaxValue)
            {
                int paycode = attRule.countPaycodeNoCheckout;
                if (paycode == PCAbsenceID)//记录为旷工
                {

                    earlyMins = 0;
                    lateMins = 0;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                    normalWorkMins = 0;
                    absenceMins = shiftMins;
                }
                else if (paycode == PCEarlyID) //记为早退
                {
                    earlyMins = shiftMins;
                }
                else if (paycode == PCWorkID)  //记为出勤
                {
                    countPresent = true;
                }
            }
            // These run after the missing-punch rules, so a whole-shift late or early set above
            // can itself cross the threshold. For example, with a 480-minute shift, a 30-minute
            // threshold and 45 minutes late, the day becomes 480 absent and everything else is
            // cleared.
            if (attRule.countAbsentLateExceed && lateMins >= attRule.countAbsentLateExceedMins)
            {
                absenceMins = shiftMins;
                ot1Mins = 0;
                ot2Mins = 0;
                ot3Mins = 0;
                normalWorkMins = 0;
                lateMins = 0;
                earlyMins = 0;
            }
            if (attRule.countAbsentEarlyExceed && earlyMins >= attRule.countAbsentEarlyExceedMins)
            {
                absenceMins = shiftMins;
                ot1Mins = 0;
                ot2Mins = 0;
                ot3Mins = 0;
                normalWorkMins = 0;
                earlyMins = 0;
                lateMins = 0;
            }
        }

        /// <summary>
        /// Auto-scheduling picks a timetable from the employee's comma-separated list of timetable
        /// ids by matching the first CheckIn-state punch against each candidate's check-in window
        /// on this date. The first candidate that matches, in the cached list's order, wins. No
        /// CheckIn-state punch, or no ids, gives null.
        /// </summary>
        private Timetable FindTimetableThroughPunches(List<Punches> punches, Timetable originalTimetable, string employeeUsedTimetable, DateTime currentDate)
        {
            if (originalTimetable != null)
            {
                return originalTimetable;
            }
            Timetable returnTimetabelData = null;
            if (string.IsNullOrEmpty(employeeUsedTimetable))
            {
                return returnTimetabelData;
            }
            Punches earlierPunches = null;
            if (punches.Count > 0)
            {
                foreach (Punches punch in punches)
                {
                    if (punch.workstate == PunchStatus.CheckIn.GetHashCode())
                    {
                        earlierPunches = punch;
                        break;
                    }
                }
                if (earlierPunches == null) //未找到符合条件的打卡状态
                {
                    return returnTimetabelData;
                }
                if (allTimetable.Count <= 0)
                {
                    allTimetable = GetAllTimetables();
                }
                List<Timetable> usedTimetables = new List<Timetable>();
                List<string> usedTimetable = employeeUsedTimetable.Split(',').ToList();
                usedTimetables.AddRange(allTimetable.FindAll(t => usedTimetable.Contains(t.id.ToString())));

                DateTime timetableItemStart = new DateTime(), timetableItemEnd, timetableItemWorkStart;
                DateTime currentDatetime = currentDate.Date;
                DateTime earlyCheckInTime = earlierPunches.punch_time;
                foreach (Timetable timetableItem in usedTimetables)
                {
                    if (!timetableItem.timetable_flexible)
                    {
                        timetableItemStart = timetableItem.timetable_info.timetable_checkin_begin;
                        timetableItemEnd = timetableItem.timetable_info.timetable_checkin_end;

                        timetableItemWorkStart = currentDatetime.
                                        AddHours(timetableItem.timetable_info.timetable_start.Hour).
                                        AddMinutes(timetableItem.timetable_info.timetable_start.Minute);

                        // A window bound of exactly 00:00 is treated as unset and replaced by 120
                        // minutes on either side of the work start.
                        if (timetableItemStart.Hour == 0 && timetableItemStart.Minute == 0)
                        {
                            timetableItemStart = timetableItemWorkStart.AddMinutes(-intelligentScores);
                        }
                        else
                        {
                            timetableItemStart = currentDatetime.
                                       AddHours(timetableItemStart.Hour).
                                       AddMinutes(timetableItemStart.Minute);
                        }

                        if (timetableItemEnd.Hour == 0 && timetableItemEnd.Minute == 0)
                        {
                            timetableItemEnd = timetableItemWorkStart.AddMinutes(intelligentScores);
                        }
                        else
                        {
                            timetableItemEnd = currentDatetime.
                                          AddHours(timetableItemEnd.Hour).
                                          AddMinutes(timetableItemEnd.Minute);
                        }

                        // A window that wraps midnight ends on the next date.
                        if (timetableItemStart > timetableItemEnd)
                        {
                            timetableItemEnd = timetableItemEnd.AddDays(1);
                        }

                        if (earlyCheckInTime >= timetableItemStart && earlyCheckInTime <= timetableItemEnd)
                        {
                            returnTimetabelData = timetableItem;
                            break;
                        }
                    }
                    else
                    {
                        // A flexible candidate matches when the punch falls within the 24 hours
                        // starting at its day-change time.
                        FlexibleTimetable flex = new TimetableBLL().GetFlexibleTimetable(timetableItem.id);
                        if (flex != null)
                        {
                            timetableItemStart = currentDatetime.AddHours(flex.daychanged.Hour).AddMinutes(flex.daychanged.Minute);
                            timetableItemEnd = timetableItemStart.AddHours(24).AddSeconds(-1);
                            if (earlyCheckInTime >= timetableItemStart && earlyCheckInTime <= timetableItemEnd)
                            {
                                returnTimetabelData = timetableItem;
                                break;
                            }
                        }
                    }
                }
            }
            return returnTimetabelData;
        }

        private List<Timetable> GetAllTimetables()
        {
            TimetableBLL bll_timetable = new TimetableBLL();
            // Loads every timetable with its breaks, so that a timetable picked from the cache
            // already carries the break list the break calculations read.
            return bll_timetable.GetAllTimetableBreak();
        }

        /// <summary>
        /// Holiday work is counted only when the holiday allows it. Count types 2 to 5 send the
        /// whole total to work, OT1, OT2 or OT3; any other type leaves every bucket at 0.
        /// </summary>
        private void calHolidayWorkTime(double total, HolidayDetails holiday, out double workMins, out double ot1Mins, out double ot2Mins, out double ot3Mins)
        {
            workMins = 0;
            ot1Mins = 0;
            ot2Mins = 0;
            ot3Mins = 0;
            if (holiday.hod_count <= 0)
            {
                return;
            }

            switch (holiday.hod_count_type)
            {
                case 2:
                    workMins = total;
                    break;
                case 3:
                    ot1Mins = total;
                    break;
                case 4:
                    ot2Mins = total;
                    break;
                case 5:
                    ot3Mins = total;
                    break;
            }
        }
    }


}
