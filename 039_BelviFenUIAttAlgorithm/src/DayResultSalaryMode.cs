/*
 * Computes one employee's attendance for one date. It reads the schedule object to fix the day
 * type, the timetable and a punch window. It pairs the sorted punches in that window into
 * intervals, adjusts them by the timetable's tolerances, and builds detail rows and a fixed
 * sequence of summary items: required, actual, rounded, late, early, absence, exception, three
 * overtime tiers and break. CalculateBreak deducts break minutes per row. ExceptionAutoPunch can
 * append synthetic punches to the caller's list, and GetTimetable resolves timetables against the
 * cached dictionary. The ref preTime links consecutive calls: it seeds this day's window start and
 * is reset on exit. OTLevelEntity keeps three overtime limits in ascending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Terminal;
using BelviFen.UI.AttAlgorithm.EmailNotify;

namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// 考勤日记算法(传统算法)
    /// </summary>
    public class DayResultSalaryMode
    {
        /// <summary>
        /// 考勤日记计算
        /// </summary>
        /// <returns></returns>
        public DayResult Calculate(BasicData basicData, BelviFen.Entities.HR.Employee currentEmployee, DateTime currentDate, object scheduleDetail, ref DateTime? preTime, List<Punches> punches)
        {
            // The result object is created first so that each early return below hands back the
            // same empty DayResult, with neither list assigned by this method.
            DayResult results = new DayResult();

            // A missing employee or one without a positive id has nothing to compute.
            if (currentEmployee == null || currentEmployee.id <= 0)
            {
                return results;
            }

            // scheduleDetail is untyped. The chain of type checks below picks the branch, and null
            // means no schedule at all for this date.
            if (scheduleDetail == null)
            {
                return results;
            }

            // Only the first pay class in basicData is consulted. Its weekday, weekend and holiday
            // overtime limits and its WeeksendsOTEnabled-style flags drive punch selection and the
            // overtime tiers near the end.
            Payclass payclass = null;
            if (basicData.payclass.Count > 0)
            {
                payclass = basicData.payclass[0];
            }
            else
            {
                payclass = Payclass.InitDefaultPayclass();
            }

            // As with the pay class, only the first attendance rule is used. Its activeAttStatus,
            // minimumTime and requirePunchForLeave settings select the pairing strategy and the
            // auto-punch behaviour.
            AttendanceRule attRule = null;
            if (basicData.attRules.Count > 0)
            {
                attRule = basicData.attRules[0];
            }
            else
            {
                attRule = AttendanceRule.InitDefaultAttendanceRule();
            }

            // Both stay null unless a schedule branch assigns them. A null timetable disables
            // rounding, late/early and the absence rules that need a schedule.
            DayType dayType = null;
            Timetable timetable = null;

            // Set only in the smart-shift branch. At the end it decides whether preTime is carried
            // forward or cleared.
            bool bSmartShift = false;

            // The window starts one second after the previous day's last consumed time and spans
            // 24 hours less one second. Example: preTime 18:00:00 gives recordsFrom 18:00:01 and
            // recordsTo 18:00:00 of the following day. With no preTime both stay null and each
            // later filter falls back to the calendar day 00:00:00–23:59:59.
            DateTime? recordsFrom = preTime.HasValue ? (DateTime?)((DateTime)preTime).AddSeconds(1) : null;
            DateTime? recordsTo = recordsFrom.HasValue ? (DateTime?)((DateTime)recordsFrom).AddDays(1).AddSeconds(-1) : null;

            // This list stays empty unless a branch selects punches. A holiday without holiday
            // overtime, or an off-duty day with weekend overtime disabled, therefore yields no
            // intervals.
            List<Punches> punchesTemp = new List<Punches>();
            // Only the holiday branch fills these limits. The OTLevelEntity setters keep OTL1 ≤
            // OTL2 ≤ OTL3, so the order in which values are assigned affects the stored results.
            OTLevelEntity otLevelInit = new OTLevelEntity
            {
                OTL1 = 0,
                OTL2 = 0,
                OTL3 = 0
            };
            // Only the temp-shift branch changes this from OverTime1. It chooses which overtime
            // tier receives all rounded minutes on a Weekend day.
            StatisticItemEnum hdExcType = StatisticItemEnum.OverTime1;

            // The selected exception is used for the Leave day type, for auto-punching, for
            // late/early offsets, for absence reduction and as its own summary item.
            ExceptionAssign exception = null;
            List<ExceptionAssign> exceptionsMatch = new List<ExceptionAssign>();
            // Matches on employee id and on the calendar date of exception_date. When several
            // exceptions share a day, only the first in basicData.Exceptions is used and the rest
            // are ignored.
            exceptionsMatch = basicData.Exceptions.FindAll(itemExc => itemExc.employee.id == currentEmployee.id && itemExc.exception_date.Date == currentDate.Date);
            if (exceptionsMatch != null && exceptionsMatch.Count > 0)
            {
                exception = exceptionsMatch[0];
            }

            // Filled only in the smart-shift branch. Its Records become the punches to pair and
            // its Last becomes the next preTime.
            SmartShiftHelper.Result smartShiftAnalysis = null;

            // Holiday: the day type is looked up in dicDayTypes by the enum's integer value
            // rendered as a string, and no timetable applies, so no rounding, late or early can
            // arise.
            if (scheduleDetail is HolidayDetails)
            {
                dayType = basicData.dicDayTypes[((int)DayTypeEnum.Holiday).ToString()];
                timetable = null;
                var holiday = scheduleDetail as HolidayDetails;
                if (holiday.HolidaysOTEnabled)
                {
                    // Clamps the window start to midnight of currentDate when the carried preTime
                    // lies on an earlier day. Example: preTime 22:00 the day before gives
                    // recordsFrom 22:00:01 of that day, which is moved to 00:00 of currentDate,
                    // while recordsTo stays at 22:00:00 of currentDate.
                    if ((recordsFrom.HasValue ? recordsFrom.Value.Date : currentDate.Date) < currentDate.Date)
                    {
                        recordsFrom = currentDate.Date;
                    }
                    // Bounds are inclusive at both ends. A null bound falls back to the start or
                    // the last second of currentDate.
                    punchesTemp = punches.FindAll(itemPun => (recordsFrom.HasValue ? recordsFrom.Value : currentDate.Date) <= itemPun.punch_time && itemPun.punch_time <= (recordsTo.HasValue ? recordsTo.Value : currentDate.Date.AddDays(1).AddSeconds(-1)));
                    // These are the holiday's own tier limits. They are used by the Holiday case
                    // of the overtime switch instead of the pay class limits.
                    otLevelInit.OTL1 = holiday.HolidaysOT1LimitValue;
                    otLevelInit.OTL2 = holiday.HolidaysOT2LimitValue;
                    otLevelInit.OTL3 = holiday.HolidaysOT3LimitValue;
                }
            }
            else if (scheduleDetail is EmployeeTempShift)
            {
                // Temp shift: the schedule supplies its own day type, timetable and overtime
                // statistic item.
                EmployeeTempShift sche = scheduleDetail as EmployeeTempShift;
                dayType = basicData.dicDayTypes[sche.dayTypeCode.ToString()];
                // An off-duty temp shift keeps no timetable and no window adjustment. Its punches
                // are gathered only if the pay class enables weekend overtime.
                if (dayType.dt_code != (int)DayTypeEnum.OffDuty)
                {
                    // Any matched exception turns a working temp shift into a Leave day, which
                    // keeps the NormalWork/Leave overtime path.
                    if (exception != null)
                    {
                        dayType = basicData.dicDayTypes[((int)DayTypeEnum.Leave).ToString()];
                    }
                    // GetTimetable prefers the cached timetable with the same id. An uncached one
                    // comes back with its break and flexible lists emptied.
                    timetable = GetTimetable(basicData.dicTimetable, sche.timetable);
                    // Auto-punching happens only when the rule does not require real punches for
                    // leave. The shared exception object is given this timetable when it has none,
                    // and that assignment persists in basicData.Exceptions. The synthetic punches
                    // are added to punches before the FindAll further down, so they fall inside
                    // the selected set.
                    if (exception != null && !attRule.requirePunchForLeave)
                    {
                        if (exception.timetable == null)
                        {
                            exception.timetable = timetable;
                        }
                        ExceptionAutoPunch(exception, currentDate, currentEmployee, punches);
                    }
                    // Without a statistic item the default OverTime1 stays. Otherwise its
                    // item_code is cast to StatisticItemEnum, and that value only matters for a
                    // Weekend day.
                    hdExcType = sche.statisticItem == null ? StatisticItemEnum.OverTime1 : (StatisticItemEnum)sche.statisticItem.item_code;
                    // Flexible timetable: the window runs from dayChangeAt on currentDate to one
                    // second before dayChangeAt the next day. Example: dayChangeAt 05:00 gives
                    // 05:00:00 to 04:59:59. Only the first flexible entry is read. With an empty
                    // list the window is left unchanged.
                    if (timetable.timetable_flexible)
                    {
                        if (timetable.flexibleTimetableList != null && timetable.flexibleTimetableList.Count > 0)
                        {
                            FlexibleTimetable fTimetable = timetable.flexibleTimetableList.ToList()[0];
                            if (!recordsFrom.HasValue)
                            {
                                recordsFrom = currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay);
                            }
                            else
                            {
                                // With a carried start, the effective start is the later of that
                                // start and the day-change time, so punches already consumed by
                                // the previous day are not reused.
                                recordsFrom = (recordsFrom.HasValue ? recordsFrom.Value : currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay)) < currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay) ? currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay) : recordsFrom;
                            }
                            // The end always follows dayChangeAt, even when the start came from
                            // preTime.
                            recordsTo = currentDate.Date.AddDays(1).Add(fTimetable.dayChangeAt.TimeOfDay).AddSeconds(-1);
                        }
                    }
                    else
                    {
                        DateTime timeIn;
                        DateTime timeOut;
                        // Fixed timetable: GetTime2 supplies the window bounds. When it returns
                        // false the window stays as computed from preTime, or as null bounds.
                        if (timetable.GetTime2(currentDate.Date, out timeIn, out timeOut))
                        {
                            if (!recordsFrom.HasValue)
                            {
                                recordsFrom = timeIn;
                            }
                            else
                            {
                                // The later of the carried start and timeIn wins. recordsTo then
                                // takes timeOut unconditionally.
                                recordsFrom = (recordsFrom.HasValue ? recordsFrom.Value : timeIn) < timeIn ? timeIn : recordsFrom;
                            }
                            recordsTo = timeOut;
                        }
                    }
                }
                // This is simply "not off-duty, or weekend overtime enabled". An off-duty day
                // without weekend overtime keeps punchesTemp empty.
                if (dayType.dt_code != (int)DayTypeEnum.OffDuty ||
                    (dayType.dt_code == (int)DayTypeEnum.OffDuty && payclass.WeekendsOTEnabled))
                {
                    punchesTemp = punches.FindAll(itemPun => (recordsFrom.HasValue ? recordsFrom.Value : currentDate.Date) <= itemPun.punch_time && itemPun.punch_time <= (recordsTo.HasValue ? recordsTo.Value : currentDate.Date.AddDays(1).AddSeconds(-1)));
                }
            }
            else if (scheduleDetail is ShiftDetails)
            {
                // Regular shift: the schedule's day type is read first but is replaced below in
                // every case, depending on whether a timetable exists and whether there is an
                // exception.
                ShiftDetails shiftDetails = scheduleDetail as ShiftDetails;
                dayType = basicData.dicDayTypes[shiftDetails.dayTypeCode.ToString()];
                timetable = GetTimetable(basicData.dicTimetable, shiftDetails.timetable);
                // A shift detail without a timetable for the day counts as off-duty. Punches are
                // kept only to feed weekend overtime.
                if (timetable == null)
                {
                    dayType = basicData.dicDayTypes[((int)DayTypeEnum.OffDuty).ToString()];
                    // The window was never narrowed here, so this is either the preTime-based
                    // window or the whole calendar day.
                    if (payclass.WeekendsOTEnabled)
                    {
                        punchesTemp = punches.FindAll(itemPun => (recordsFrom.HasValue ? recordsFrom.Value : currentDate.Date) <= itemPun.punch_time && itemPun.punch_time <= (recordsTo.HasValue ? recordsTo.Value : currentDate.Date.AddDays(1).AddSeconds(-1)));
                    }
                }
                else
                {
                    // With a timetable, the schedule's own day type is discarded: the day becomes
                    // NormalWork, or Leave when an exception exists.
                    if (exception == null)
                    {
                        dayType = basicData.dicDayTypes[((int)DayTypeEnum.NormalWork).ToString()];
                    }
                    else
                    {
                        dayType = basicData.dicDayTypes[((int)DayTypeEnum.Leave).ToString()];
                    }
                    timetable = GetTimetable(basicData.dicTimetable, shiftDetails.timetable);
                    // Same auto-punch rule as the temp-shift branch. Running it before the punch
                    // filter below lets the synthetic punches take part in pairing.
                    if (exception != null && !attRule.requirePunchForLeave)
                    {
                        if (exception.timetable == null)
                        {
                            exception.timetable = timetable;
                        }
                        ExceptionAutoPunch(exception, currentDate, currentEmployee, punches);
                    }
                    // Flexible and fixed windows are derived exactly as in the temp-shift branch.
                    if (timetable.timetable_flexible)
                    {
                        if (timetable.flexibleTimetableList != null && timetable.flexibleTimetableList.Count > 0)
                        {
                            FlexibleTimetable fTimetable = timetable.flexibleTimetableList.ToList()[0];
                            if (!recordsFrom.HasValue)
                            {
                                recordsFrom = currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay);
                            }
                            else
                            {
                                recordsFrom = (recordsFrom.HasValue ? recordsFrom.Value : currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay)) < currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay) ? currentDate.Date.Add(fTimetable.dayChangeAt.TimeOfDay) : recordsFrom;
                            }
                            recordsTo = currentDate.Date.AddDays(1).Add(fTimetable.dayChangeAt.TimeOfDay).AddSeconds(-1);
                        }
                    }
                    else
                    {
                        DateTime timeIn;
                        DateTime timeOut;
                        // When GetTime2 fails, the preTime-based or calendar-day window stays in
                        // force.
                        if (timetable.GetTime2(currentDate.Date, out timeIn, out timeOut))
                        {
                            if (!recordsFrom.HasValue)
                            {
                                recordsFrom = timeIn;
                            }
                            else
                            {
                                recordsFrom = (recordsFrom.HasValue ? recordsFrom.Value : timeIn) < timeIn ? timeIn : recordsFrom;
                            }
                            recordsTo = timeOut;
                        }
                    }
                    // Unlike the temp-shift branch, punches are always selected here because the
                    // day is never off-duty at this point.
                    punchesTemp = punches.FindAll(itemPun => (recordsFrom.HasValue ? recordsFrom.Value : currentDate.Date) <= itemPun.punch_time && itemPun.punch_time <= (recordsTo.HasValue ? recordsTo.Value : currentDate.Date.AddDays(1).AddSeconds(-1)));
                }
            }
            else if (scheduleDetail is List<SmartAssignDetail>)
            {
                // Smart shift: the timetable is chosen from the punches by SmartShiftHelper,
                // unless an exception fixes it.
                bSmartShift = true;
                // An exception makes the day Leave and, when its timetable has a positive id,
                // forces that timetable. Otherwise timetable stays null, so it is chosen from
                // punches below.
                if (exception != null)
                {
                    dayType = basicData.dicDayTypes[((int)DayTypeEnum.Leave).ToString()];
                    // The exception's timetable is still resolved through the cache, so a cached
                    // version with breaks takes precedence over the copy on the exception.
                    if (exception.timetable != null && exception.timetable.id > 0)
                    {
                        timetable = GetTimetable(basicData.dicTimetable, exception.timetable);
                    }
                    else
                    {
                        timetable = null;
                    }
                }
                else
                {
                    dayType = basicData.dicDayTypes[((int)DayTypeEnum.NormalWork).ToString()];
                    timetable = null;
                }
                // Null here means no forced timetable. All smart-capable timetables from the first
                // assignment's shifts become candidates.
                if (timetable == null)
                {
                    // Keyed by timetable id, so the first shift that yields a given timetable wins
                    // and later duplicates are skipped.
                    Dictionary<int, Timetable> timetables = new Dictionary<int, Timetable>();

                    var smartAssignDetails = scheduleDetail as List<SmartAssignDetail>;

                    if (smartAssignDetails != null && smartAssignDetails.Count > 0)
                    {

                        // Only the first SmartAssignDetail's shifts are examined. Any further
                        // entries in the list are ignored.
                        var shifts = smartAssignDetails[0].shifts;

                        if (shifts.Count > 0)
                        {
                            shifts.ForEach(itemshift =>
                            {
                                // Each shift is reloaded through ShiftBLL for every calculated
                                // day, and the reloaded object replaces the one held in the shared
                                // assignment list.
                                itemshift.shift = new ShiftBLL().GetShiftAndDetailsByID(itemshift.shift.id);
                                var shiftTimetable = GetTimetable(basicData.dicTimetable, itemshift.shift.GetTimetable(currentDate));
                                // A candidate needs a resolved timetable whose timetable_info is
                                // flagged usedForSmartShift.
                                if (shiftTimetable != null &&
                                    shiftTimetable.timetable_info.usedForSmartShift &&
                                    !timetables.ContainsKey(shiftTimetable.id))
                                {
                                    timetables.Add(shiftTimetable.id, shiftTimetable);
                                }
                            });
                        }
                    }


                    // The helper receives the whole punch list and preTime. Its result provides
                    // the chosen timetable, which may be null, the punches to use and the Last
                    // time carried to the next day.
                    smartShiftAnalysis = SmartShiftHelper.Get(timetables, punches, currentDate, preTime);
                    timetable = smartShiftAnalysis.Timetable;
                }
                else
                {
                    // With a forced timetable, the helper still filters the punches and computes
                    // Last.
                    smartShiftAnalysis = SmartShiftHelper.Get(timetable, punches, currentDate, preTime);
                }
                // Synthetic leave punches go into smartShiftAnalysis.Records, the list actually
                // paired below, and not into the caller's punches.
                if (exception != null && !attRule.requirePunchForLeave)
                {
                    if (exception.timetable == null)
                    {
                        exception.timetable = timetable;
                    }
                    ExceptionAutoPunch(exception, currentDate, currentEmployee, smartShiftAnalysis.Records);
                }
                // Without a chosen timetable, punchesTemp stays empty and the window is left as
                // derived from preTime.
                if (timetable != null)
                {
                    DateTime timeIn;
                    DateTime timeOut;
                    if (timetable.GetTime2(currentDate.Date, out timeIn, out timeOut))
                    {
                        if (!recordsFrom.HasValue)
                        {
                            recordsFrom = timeIn;
                        }
                        else
                        {
                            recordsFrom = (recordsFrom.HasValue ? recordsFrom.Value : timeIn) < timeIn ? timeIn : recordsFrom;
                        }
                        recordsTo = timeOut;
                    }

                    // The helper's records replace any window filter. The window computed just
                    // above only feeds the recordsFrom/recordsTo stored on the summaries.
                    punchesTemp = smartShiftAnalysis.Records;
                }
            }

            // Four interval maps are keyed by punch time, so identical timestamps collapse. dicBOI
            // maps an opening punch to its closing punch or null. dicBOO holds closing punches
            // that had no opening punch. dicBIO maps a BreakOut to its BreakIn or null. dicBII
            // holds BreakIn punches without a pending BreakOut.
            Dictionary<DateTime, DateTime?> dicBOI = new Dictionary<DateTime, DateTime?>();
            Dictionary<DateTime, DateTime?> dicBOO = new Dictionary<DateTime, DateTime?>();

            Dictionary<DateTime, DateTime?> dicBIO = new Dictionary<DateTime, DateTime?>();
            Dictionary<DateTime, DateTime?> dicBII = new Dictionary<DateTime, DateTime?>();

            // Pairing below assumes chronological order. Without this sort, an out could be
            // matched to a later in.
            var punchesSorted = from items in punchesTemp
                                orderby items.punch_time
                                select items;

            punchesTemp = punchesSorted.ToList<Punches>();

            // With activeAttStatus, each punch's workstate decides its role. Otherwise punches are
            // paired purely by time and minimumTime, and the break maps stay empty.
            if (attRule.activeAttStatus)
            {
                // The firstInLastOut variant of state pairing needs a real timetable. Days without
                // one use the simpler loop in the else branch.
                if (timetable != null && timetable.id > 0)
                {
                    #region activeAttStatus:true and timetable!=null

                    // openCheckIn is never cleared after an out, so a later out can extend the
                    // same interval. openBreakOut likewise stays set after its BreakIn has been
                    // paired.
                    DateTime? openCheckIn = null;
                    DateTime? openBreakOut = null;

                    foreach (var itemp in punchesTemp)
                    {
                        switch (itemp.workstate)
                        {
                            // An out closes the open in, and a second out before a new in
                            // overwrites the first. Example: in 08:00, out 12:00, in 13:00, out
                            // 17:00 gives 08:00→12:00 and 13:00→17:00, but in 08:00, out 12:00,
                            // out 12:05 gives 08:00→12:05.
                            case (int)BelviFen.Entities.Data.EnumAttState.CheckOut:
                            case (int)BelviFen.Entities.Data.EnumAttState.OT_Out:
                                if (openCheckIn.HasValue)
                                {
                                    if (!dicBOI.ContainsKey((DateTime)openCheckIn))
                                    {
                                        dicBOI.Add((DateTime)openCheckIn, itemp.punch_time);
                                    }
                                    else
                                    {
                                        dicBOI[(DateTime)openCheckIn] = itemp.punch_time;
                                    }
                                }
                                else if (timetable.firstInLastOut)
                                {
                                    // Under firstInLastOut only the latest unmatched out survives,
                                    // because the map is cleared before each add.
                                    dicBOO.Clear();
                                    dicBOO.Add(itemp.punch_time, null);
                                }
                                else if (!dicBOO.ContainsKey(itemp.punch_time))
                                {
                                    // Without firstInLastOut, every unmatched out is kept as its
                                    // own orphan row.
                                    dicBOO.Add(itemp.punch_time, null);
                                }
                                break;
                            // A second BreakOut before any BreakIn closes the earlier one with a
                            // null BreakIn, then becomes the pending one.
                            case (int)BelviFen.Entities.Data.EnumAttState.BreakOut:
                                if (openBreakOut.HasValue && !dicBIO.ContainsKey((DateTime)openBreakOut))
                                {
                                    dicBIO.Add((DateTime)openBreakOut, null);
                                }
                                openBreakOut = itemp.punch_time;
                                break;
                            // A BreakIn completes the pending BreakOut if that BreakOut is still
                            // unpaired. Otherwise, or with no BreakOut at all, it is stored as an
                            // orphan in dicBII.
                            case (int)BelviFen.Entities.Data.EnumAttState.BreakIn:
                                if (openBreakOut.HasValue)
                                {
                                    if (!dicBIO.ContainsKey((DateTime)openBreakOut))
                                    {
                                        dicBIO.Add((DateTime)openBreakOut, itemp.punch_time);
                                    }
                                    else if (!dicBII.ContainsKey(itemp.punch_time))
                                    {
                                        dicBII.Add(itemp.punch_time, null);
                                    }
                                }
                                else if (!dicBII.ContainsKey(itemp.punch_time))
                                {
                                    dicBII.Add(itemp.punch_time, null);
                                }
                                break;
                            // CheckIn, OT_In and every other workstate value are all treated as an
                            // opening punch.
                            case (int)BelviFen.Entities.Data.EnumAttState.CheckIn:
                            case (int)BelviFen.Entities.Data.EnumAttState.OT_In:
                            default:
                                // While the open in has no out yet, further ins are ignored, so
                                // the first wins. Example: in 08:00, in 08:05, out 17:00 gives
                                // 08:00→17:00. After an out, a new in starts a new interval,
                                // unless firstInLastOut keeps the first in so that later outs
                                // stretch it.
                                if (openCheckIn.HasValue)
                                {
                                    if (dicBOI.ContainsKey((DateTime)openCheckIn) && !timetable.firstInLastOut)
                                    {
                                        openCheckIn = itemp.punch_time;
                                    }
                                }
                                else
                                {
                                    openCheckIn = itemp.punch_time;
                                }
                                break;
                        }
                    }

                    // Leftover openings are recorded with a null partner: an in with no out, or a
                    // BreakOut with no BreakIn.
                    if (openCheckIn.HasValue && !dicBOI.ContainsKey((DateTime)openCheckIn))
                    {
                        dicBOI.Add((DateTime)openCheckIn, null);
                    }
                    // The pending BreakOut may already be paired. The ContainsKey check keeps that
                    // pair from being reset to null.
                    if (openBreakOut.HasValue && !dicBIO.ContainsKey((DateTime)openBreakOut))
                    {
                        dicBIO.Add((DateTime)openBreakOut, null);
                    }
                    #endregion
                }
                else
                {
                    #region activeAttStatus:true and timetable==null
                    // Same state machine without the firstInLastOut handling, used when there is
                    // no timetable with a positive id.
                    DateTime? openCheckIn = null;
                    DateTime? openBreakOut = null;

                    foreach (var itemp in punchesTemp)
                    {
                        switch (itemp.workstate)
                        {
                            // Unmatched outs are always kept individually here because there is no
                            // timetable rule to consult.
                            case (int)BelviFen.Entities.Data.EnumAttState.CheckOut:
                            case (int)BelviFen.Entities.Data.EnumAttState.OT_Out:
                                if (openCheckIn.HasValue)
                                {
                                    if (!dicBOI.ContainsKey((DateTime)openCheckIn))
                                    {
                                        dicBOI.Add((DateTime)openCheckIn, itemp.punch_time);
                                    }
                                    else
                                    {
                                        dicBOI[(DateTime)openCheckIn] = itemp.punch_time;
                                    }
                                }
                                else if (!dicBOO.ContainsKey(itemp.punch_time))
                                {
                                    dicBOO.Add(itemp.punch_time, null);
                                }
                                break;
                            case (int)BelviFen.Entities.Data.EnumAttState.BreakOut:
                                if (openBreakOut.HasValue && !dicBIO.ContainsKey((DateTime)openBreakOut))
                                {
                                    dicBIO.Add((DateTime)openBreakOut, null);
                                }
                                openBreakOut = itemp.punch_time;
                                break;
                            case (int)BelviFen.Entities.Data.EnumAttState.BreakIn:
                                if (openBreakOut.HasValue)
                                {
                                    if (!dicBIO.ContainsKey((DateTime)openBreakOut))
                                    {
                                        dicBIO.Add((DateTime)openBreakOut, itemp.punch_time);
                                    }
                                    else if (!dicBII.ContainsKey(itemp.punch_time))
                                    {
                                        dicBII.Add(itemp.punch_time, null);
                                    }
                                }
                                else if (!dicBII.ContainsKey(itemp.punch_time))
                                {
                                    dicBII.Add(itemp.punch_time, null);
                                }
                                break;
                            case (int)BelviFen.Entities.Data.EnumAttState.CheckIn:
                            case (int)BelviFen.Entities.Data.EnumAttState.OT_In:
                            default:
                                // A new in opens a new interval only once the current one has an
                                // out.
                                if (openCheckIn.HasValue)
                                {
                                    if (dicBOI.ContainsKey((DateTime)openCheckIn))
                                    {
                                        openCheckIn = itemp.punch_time;
                                    }
                                }
                                else
                                {
                                    openCheckIn = itemp.punch_time;
                                }
                                break;
                        }
                    }

                    if (openCheckIn.HasValue && !dicBOI.ContainsKey((DateTime)openCheckIn))
                    {
                        dicBOI.Add((DateTime)openCheckIn, null);
                    }
                    if (openBreakOut.HasValue && !dicBIO.ContainsKey((DateTime)openBreakOut))
                    {
                        dicBIO.Add((DateTime)openBreakOut, null);
                    }
                    #endregion
                }
            }
            else
            {
                // Time-only pairing under firstInLastOut: the first punch is the in, and the last
                // punch becomes the out only if it is at least minimumTime minutes later. Middle
                // punches are ignored. Example with minimumTime 30: 08:00 and 08:20 give 08:00
                // with no out, while 08:00 and 17:00 give 08:00→17:00.
                if (timetable != null && timetable.id > 0 && timetable.firstInLastOut)
                {
                    // An empty punch list leaves dicBOI empty, so no detail row is created here.
                    if (punchesTemp.Count > 0 && !dicBOI.ContainsKey(punchesTemp[0].punch_time))
                    {
                        dicBOI.Add(punchesTemp[0].punch_time, null);
                    }
                    // A single punch stays an open interval with a null out.
                    if (punchesTemp.Count > 1)
                    {
                        TimeSpan ts = punchesTemp[punchesTemp.Count - 1].punch_time - punchesTemp[0].punch_time;
                        // The span is measured between the very first and very last punch, not
                        // between neighbours.
                        if (ts.TotalMinutes >= attRule.minimumTime)
                        {
                            if (dicBOI.ContainsKey(punchesTemp[0].punch_time))
                            {
                                dicBOI[punchesTemp[0].punch_time] = punchesTemp[punchesTemp.Count - 1].punch_time;
                            }
                        }
                    }
                }
                else
                {
                    // Greedy pairing: a punch opens an interval, and the next punch at least
                    // minimumTime minutes later closes it. Punches closer than that are discarded.
                    // Example with minimumTime 5: 08:00, 08:02, 12:00, 13:00, 17:00 give
                    // 08:00→12:00 and 13:00→17:00, with 08:02 dropped.
                    DateTime? lastTime = null;
                    foreach (var itemp in punchesTemp)
                    {
                        // Opening punch, or the first punch after a closed pair.
                        if (!lastTime.HasValue)
                        {
                            lastTime = itemp.punch_time;
                            continue;
                        }
                        else
                        {
                            // The gap is measured from the opening punch, not from the previous
                            // discarded one, so a cluster of close punches never moves the
                            // opening.
                            TimeSpan ts = itemp.punch_time - (DateTime)lastTime;
                            if (ts.TotalMinutes >= attRule.minimumTime)
                            {
                                if (!dicBOI.ContainsKey((DateTime)lastTime))
                                {
                                    dicBOI.Add((DateTime)lastTime, itemp.punch_time);
                                }
                                // Resetting lastTime makes the next punch open a new interval.
                                lastTime = null;
                            }
                        }
                    }
                    // An odd leftover punch becomes an open interval with a null out.
                    if (lastTime.HasValue && !dicBOI.ContainsKey((DateTime)lastTime))
                    {
                        dicBOI.Add((DateTime)lastTime, null);
                    }
                }
            }

            // Both flags remain false for flexible timetables and for days without a timetable.
            // bRemindBelated is true when early arrival does not count as work, and
            // bRemindLeaveEarly is true when late departure does not count as work.
            bool bRemindBelated = false;
            bool bRemindLeaveEarly = false;
            if (timetable != null && !timetable.timetable_flexible)
            {
                bRemindBelated = !timetable.earlyComeAsWork;
                bRemindLeaveEarly = !timetable.lateOutAsWork;
            }
            // late and early are measured across the whole day's span further down. Late_Come,
            // Early_Leave and Work_Count collect the overrun minutes CalculateBreak assigns to the
            // LateCome, EarlyOut and Absence items.
            decimal late = 0;
            decimal early = 0;
            decimal Late_Come = 0;
            decimal Early_Leave = 0;
            decimal Work_Count = 0;

            // The detail list is created here, so every path from this point on returns a non-null
            // list.
            results.list_daydetails = new List<DayDetails>();

            #region 根据时间段逐一归类处理考勤数

            //遍历字典把值放入实体类（datadetail）中去
            foreach (var itPair in dicBOI)
            {
                //未按考勤规则计算前：
                DateTime checkin = TimeRounding.WithoutSeconds(itPair.Key);
                // An open interval keeps a null checkout, and then rounding and the worked minutes
                // are skipped for it.
                DateTime? checkout = itPair.Value.HasValue ? (DateTime?)TimeRounding.WithoutSeconds((DateTime)itPair.Value) : null;

                //按考勤规则处理过之后：
                DateTime? roundin = checkin;
                // The rounded times start as the raw times and are only moved for complete
                // intervals on a fixed timetable.
                DateTime? roundout = checkout;

                // Each adjustment below keeps roundin ≤ roundout. When one end passes the other,
                // it drags the other with it, so a rounded span is never negative.
                if (roundin.HasValue && roundout.HasValue && timetable != null && !timetable.timetable_flexible)
                {
                    DateTime timeIn;
                    DateTime timeOut;
                    // The scheduled start and end for the date come from the timetable. When
                    // GetTime returns false, no rounding is applied.
                    if (timetable.GetTime(currentDate.Date, out timeIn, out timeOut))
                    {
                        // Early arrival that does not count as work is clipped to the scheduled
                        // start. Example: start 09:00 and an interval 08:40–08:50 become
                        // 09:00–09:00, so the rounded time is zero.
                        if (bRemindBelated && roundin < timeIn)
                        {
                            roundin = timeIn;
                            if (roundin > roundout)
                            {
                                roundout = roundin;
                            }
                        }

                        // When early arrival does count, it is snapped to the start only within
                        // countEarlyComeExceedMins, truncated to whole minutes. Example with a
                        // limit of 10 and start 09:00: 08:52 becomes 09:00, while 08:30 stays
                        // 08:30 and its 30 early minutes count.
                        if (!bRemindBelated && roundin < timeIn)
                        {
                            TimeSpan tsnowin = timeIn - ((DateTime)roundin);
                            int iMintureRoundIN = (int)tsnowin.TotalMinutes;
                            // The int cast truncates, so 10 minutes 59 seconds early still counts
                            // as 10.
                            if (iMintureRoundIN <= timetable.countEarlyComeExceedMins)
                            {
                                roundin = timeIn;
                            }
                            if (roundin > roundout)
                            {
                                roundout = roundin;
                            }
                        }

                        // When late departure counts as work, a late out within
                        // countLateOutExceedMins snaps back to the scheduled end. Larger overruns
                        // are kept in full.
                        if (!bRemindLeaveEarly && roundout > timeOut)
                        {
                            TimeSpan tsnowout = ((DateTime)roundout) - timeOut;
                            int iMintureRoundOUT = (int)tsnowout.TotalMinutes;
                            if (iMintureRoundOUT <= timetable.countLateOutExceedMins)
                            {
                                roundout = timeOut;
                            }
                            if (roundin > roundout)
                            {
                                roundin = roundout;
                            }
                        }

                        // Late-arrival grace: lateness up to timetable_latecome minutes is
                        // forgiven in the rounded time. Example with a grace of 5 and start 09:00:
                        // an in at 09:04 rounds to 09:00.
                        if (roundin > timeIn && timetable.timetable_late)
                        {
                            TimeSpan tstmp = ((DateTime)roundin) - timeIn;
                            if (tstmp.TotalMinutes <= timetable.timetable_latecome)
                            {
                                roundin = timeIn;
                                if (roundin > roundout)
                                {
                                    roundout = roundin;
                                }
                            }
                        }

                        // When late departure does not count, the out is clipped to the scheduled
                        // end.
                        if (bRemindLeaveEarly && roundout > timeOut)
                        {
                            roundout = timeOut;
                            if (roundin > roundout)
                            {
                                roundin = roundout;
                            }
                        }

                        // Early-leave grace mirrors the late grace. Leaving up to
                        // timetable_earlyout minutes early rounds the out up to the scheduled end.
                        if (roundout < timeOut && timetable.timetable_early)
                        {
                            TimeSpan tstmp = timeOut - ((DateTime)roundout);
                            if (tstmp.TotalMinutes <= timetable.timetable_earlyout)
                            {
                                roundout = timeOut;
                                if (roundin > roundout)
                                {
                                    roundin = roundout;
                                }
                            }
                        }
                    }
                }
                // The workcode comes from the sorted punch whose time equals the checkin value.
                // With no exact match the row gets 0.
                Punches checkinPunch = punchesTemp.Find(r => r.punch_time == checkin);

                // Each complete or open interval becomes one detail row. Worked minutes start at
                // zero and are filled in either here, by CalculateBreak, or in the
                // activeAttStatus=false pass below.
                DayDetails daytemp = new DayDetails
                {
                    employee = currentEmployee,
                    att_date = currentDate.Date,
                    timetable = timetable,
                    checkin = checkin,
                    checkout = checkout,
                    roundin = roundin,
                    roundout = roundout,
                    breakDetailList = new List<BreakDetails>(),
                    breakMinutes = 0,
                    workedMinutes = 0,
                    rworkedMinutes = 0,
                    wc = checkinPunch == null ? 0 : checkinPunch.workcode
                };

                // State-based days with breaks hand the break maps to CalculateBreak by position:
                // dicBIO fills its dicBOI parameter and dicBII fills its dicBIO parameter. It
                // subtracts break minutes and reports break overruns.
                if (attRule.activeAttStatus && daytemp.timetable != null && daytemp.timetable.break_timetableList != null && daytemp.timetable.break_timetableList.Count > 0)
                {
                    decimal _late;
                    decimal _early;
                    decimal _absence;

                    // CalculateBreak also sets workedMinutes and rworkedMinutes on the row. Its
                    // outputs only add to the break-related totals.
                    CalculateBreak(daytemp, out _late, out _early, out _absence, dicBIO, dicBII);
                    Late_Come += _late;
                    Early_Leave += _early;
                    Work_Count += _absence;
                }
                else if (attRule.activeAttStatus)
                {
                    // Without breaks, worked time is the raw span and rounded time is the rounded
                    // span, both truncated to whole minutes. Open intervals keep 0.
                    if (daytemp.checkin != null && daytemp.checkout != null)
                    {
                        daytemp.workedMinutes = (int)(((DateTime)daytemp.checkout) - ((DateTime)daytemp.checkin)).TotalMinutes;
                        daytemp.rworkedMinutes = (int)(((DateTime)daytemp.roundout) - ((DateTime)daytemp.roundin)).TotalMinutes;
                    }
                }


                // Rows are appended in dicBOI enumeration order, not necessarily sorted by time.
                // Later passes sort copies when order matters.
                results.list_daydetails.Add(daytemp);
            }

            // A leave exception on a fixed timetable may stretch the rounded edge of the day up to
            // the leave's own boundary, when the gap lies within the late or early grace.
            if (exception != null && timetable != null && !timetable.timetable_flexible)
            {
                // Only complete intervals take part. The sorted copy holds the same row objects,
                // so changing its roundin or roundout changes results.list_daydetails.
                List<DayDetails> dayDetailsSorted = results.list_daydetails.FindAll(itemtmp => itemtmp.checkin != null && itemtmp.checkout != null);

                dayDetailsSorted.Sort((a, b) =>
                {
                    if (a.checkin.Value > b.checkin.Value)
                    {
                        return 1;
                    }
                    else if (a.checkin.Value == b.checkin.Value)
                    {
                        return 0;
                    }
                    return -1;
                });

                if (dayDetailsSorted.Count > 0)
                {
                    // The day's edges are the earliest check-in and the checkout of the interval
                    // that starts last.
                    DateTime ci = (DateTime)dayDetailsSorted[0].checkin;
                    DateTime co = (DateTime)dayDetailsSorted[dayDetailsSorted.Count - 1].checkout;

                    DateTime ci_;
                    DateTime co_;

                    // Scheduled start and end for the first row's date. When GetTime fails,
                    // nothing is adjusted.
                    if (timetable.GetTime(dayDetailsSorted[0].att_date, out ci_, out co_))
                    {
                        bool changed = false;

                        // Arrival after start, with a leave that began at or before the start and
                        // ended before the arrival: if the gap from leave end to arrival is within
                        // the late grace, the first row's roundin becomes the leave end. Example:
                        // start 09:00, leave 09:00–11:00, arrival 11:03, grace 5 gives roundin
                        // 11:00.
                        if (ci_ < ci)
                        {
                            if (timetable.timetable_late)
                            {
                                if (exception.starttime < exception.endtime && exception.starttime <= ci_ && exception.endtime < co_ && exception.endtime < ci)
                                {
                                    TimeSpan tstmp = ci - exception.endtime;
                                    if (tstmp.TotalMinutes <= timetable.timetable_latecome)
                                    {
                                        dayDetailsSorted[0].roundin = exception.endtime;
                                        changed = true;
                                    }
                                }
                            }
                        }

                        // Mirror case: the leave starts after the last checkout and runs to or
                        // past the scheduled end, so a short gap within the early grace moves the
                        // last row's roundout to the leave start.
                        if (co < co_)
                        {
                            if (timetable.timetable_early)
                            {
                                if (exception.starttime < exception.endtime && exception.endtime >= co_ && exception.starttime > ci_ && exception.starttime > co)
                                {
                                    TimeSpan tstmp = exception.starttime - co;
                                    if (tstmp.TotalMinutes <= timetable.timetable_earlyout)
                                    {
                                        dayDetailsSorted[dayDetailsSorted.Count - 1].roundout = exception.starttime;
                                        changed = true;
                                    }
                                }
                            }
                        }

                        // Only the first and last rows can have changed. Their rounded minutes are
                        // recomputed as the plain rounded span, without subtracting breakMinutes.
                        if (changed)
                        {
                            DayDetails rec = dayDetailsSorted[0];
                            if (attRule.activeAttStatus)
                            {
                                if (rec.checkin != null && rec.checkout != null)
                                {
                                    rec.rworkedMinutes = (int)(((DateTime)rec.roundout) - ((DateTime)rec.roundin)).TotalMinutes;
                                }
                            }

                            if (dayDetailsSorted.Count > 1)
                            {
                                rec = dayDetailsSorted[dayDetailsSorted.Count - 1];
                                if (attRule.activeAttStatus)
                                {
                                    if (rec.checkin != null && rec.checkout != null)
                                    {
                                        rec.rworkedMinutes = (int)(((DateTime)rec.roundout) - ((DateTime)rec.roundin)).TotalMinutes;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Unmatched outs become rows that have only a checkout. They are skipped only when a
            // firstInLastOut timetable already produced intervals, because there the single
            // first-to-last pair already covers them.
            if (timetable == null || timetable.id <= 0 || !timetable.firstInLastOut || dicBOI.Count <= 0)
            {
                //无考勤数据补充
                foreach (var itPair in dicBOO)
                {
                    // The map values are always null, so checkin is null too. These rows
                    // contribute no worked time but count as out data for the absence checks.
                    DateTime checkout = TimeRounding.WithoutSeconds(itPair.Key);
                    DateTime? checkin = itPair.Value.HasValue ? (DateTime?)TimeRounding.WithoutSeconds((DateTime)itPair.Value) : null;

                    DayDetails daytemp = new DayDetails
                    {
                        employee = currentEmployee,
                        att_date = currentDate.Date,
                        timetable = timetable,
                        checkin = checkin,
                        checkout = checkout,
                        breakDetailList = new List<BreakDetails>(),
                        breakMinutes = 0,
                        workedMinutes = 0,
                        wc = 0
                    };

                    results.list_daydetails.Add(daytemp);
                }
            }

            // Time-paired days get their worked minutes here, because the detail loop above only
            // computed them under activeAttStatus.
            if (attRule.activeAttStatus == false)
            {
                // With firstInLastOut, minutes are computed only when exactly one row exists,
                // which is the normal single first-to-last interval.
                if (timetable != null && timetable.firstInLastOut)
                {
                    //一首一尾只有一条明细。
                    if (results.list_daydetails.Count == 1)
                    {
                        DayDetails daytemp = results.list_daydetails[0];

                        // The break maps are always empty on this path, so CalculateBreak finds no
                        // break punches and only applies auto-deductions or the fixed-deduction
                        // fallback.
                        if (daytemp.timetable != null && daytemp.timetable.break_timetableList != null && daytemp.timetable.break_timetableList.Count > 0)
                        {
                            decimal _late;
                            decimal _early;
                            decimal _absence;

                            CalculateBreak(daytemp, out _late, out _early, out _absence, dicBIO, dicBII);
                            Late_Come += _late;
                            Early_Leave += _early;
                            Work_Count += _absence;
                        }
                        else
                        {
                            foreach (var daydetails in results.list_daydetails)
                            {
                                if (daydetails.checkin != null && daydetails.checkout != null)
                                {
                                    daydetails.workedMinutes = (int)(((DateTime)daydetails.checkout) - ((DateTime)daydetails.checkin)).TotalMinutes;
                                    daydetails.rworkedMinutes = (int)(((DateTime)daydetails.roundout) - ((DateTime)daydetails.roundin)).TotalMinutes;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Every row is processed. Open and orphan rows keep 0 minutes because they
                    // lack one end.
                    foreach (var daytemp in results.list_daydetails)
                    {
                        bool hasBreak = false;

                        // Any exception while probing the break list is swallowed, and the row is
                        // treated as having no breaks.
                        try
                        {
                            if (daytemp.timetable != null && daytemp.timetable.break_timetableList != null && daytemp.timetable.break_timetableList.Count > 0)
                            {
                                hasBreak = true;
                            }
                        }
                        catch { }

                        if (hasBreak)
                        {
                            decimal _late;
                            decimal _early;
                            decimal _absence;

                            // Called without break maps, so no break punches are searched at all.
                            CalculateBreak(daytemp, out _late, out _early, out _absence);
                            Late_Come += _late;
                            Early_Leave += _early;
                            Work_Count += _absence;
                        }
                        else
                        {
                            if (daytemp.checkin != null && daytemp.checkout != null)
                            {
                                daytemp.workedMinutes = (int)(((DateTime)daytemp.checkout) - ((DateTime)daytemp.checkin)).TotalMinutes;
                                daytemp.rworkedMinutes = (int)(((DateTime)daytemp.roundout) - ((DateTime)daytemp.roundin)).TotalMinutes;
                            }
                        }
                    }
                }
            }

            // Day-level late and early are measured from the raw first check-in and last checkout
            // of complete rows against the scheduled times, not from the rounded values. Flexible
            // or absent timetables produce neither.
            if (timetable != null && !timetable.timetable_flexible)
            {
                List<DayDetails> dayDetailsSorted = results.list_daydetails.FindAll(itemtmp => itemtmp.checkin != null && itemtmp.checkout != null);

                dayDetailsSorted.Sort((a, b) =>
                {
                    if (a.checkin.Value > b.checkin.Value)
                    {
                        return 1;
                    }
                    else if (a.checkin.Value == b.checkin.Value)
                    {
                        return 0;
                    }
                    return -1;
                });

                if (dayDetailsSorted.Count > 0)
                {
                    // Fields rather than properties are used so that ci_ and co_ can be passed
                    // directly as out arguments to GetTime.
                    var v = new PunchRange
                    {
                        ci = (DateTime)dayDetailsSorted[0].checkin,
                        co = (DateTime)dayDetailsSorted[dayDetailsSorted.Count - 1].checkout,
                        ci_ = default(DateTime),
                        co_ = default(DateTime)
                    };

                    // When GetTime fails, late and early stay 0.
                    if (timetable.GetTime(dayDetailsSorted[0].att_date, out v.ci_, out v.co_))
                    {
                        if (v.ci_ < v.ci)
                        {
                            // Minutes from scheduled start to first arrival. Example: start 09:00
                            // and first in 09:20 add 20.
                            late = late + (int)(v.ci - v.ci_).TotalMinutes;

                            // With an exception, only a leave that ends inside the scheduled span
                            // can offset lateness. If it does not match, the break-only deduction
                            // in the else-if is not applied either, because that branch runs only
                            // when there is no exception.
                            if (exception != null)
                            {
                                if (exception.starttime < exception.endtime && exception.endtime > v.ci_ && exception.endtime < v.co_)
                                {
                                    decimal validExceptionValue = 0;
                                    // The overlap between the leave and the late window [start,
                                    // arrival] is clipped to that window and subtracted. Example:
                                    // leave 09:00–09:15, arrival 09:20 gives 15 off, leaving late
                                    // at 5.
                                    if ((exception.starttime >= v.ci_ && exception.starttime < v.ci) ||
                                    (exception.endtime > v.ci_ && exception.endtime <= v.ci) ||
                                    ((v.ci_ >= exception.starttime && v.ci_ < exception.endtime) ||
                                    (v.ci > exception.starttime && v.ci <= exception.endtime)))
                                    {
                                        DateTime ts = exception.starttime < v.ci_ ? v.ci_ : exception.starttime;
                                        DateTime te = exception.endtime < v.ci ? exception.endtime : v.ci;
                                        validExceptionValue = (int)(te - ts).TotalMinutes;

                                        // When the leave ended before the arrival, breaks in the
                                        // gap between leave end and arrival are also forgiven.
                                        // Example: start 09:00, leave 08:00–11:30, break
                                        // 11:30–12:30, arrival 12:30: late 210, leave overlap 150
                                        // and break 60 take it to 0.
                                        if (exception.endtime < v.ci && timetable.break_timetableList != null && timetable.break_timetableList.Count > 0)
                                        {
                                            timetable.break_timetableList.ToList().ForEach(itembr =>
                                            {
                                                DateTime btimeIn;
                                                DateTime btimeOut;

                                                if (itembr.GetTime(v.ci_, v.co_, out btimeIn, out btimeOut))
                                                {
                                                    if ((exception.endtime >= btimeIn && exception.endtime < btimeOut) ||
                                                    (v.ci > btimeIn && v.ci <= btimeOut) ||
                                                    ((btimeIn >= exception.endtime && btimeIn < v.ci) ||
                                                    (btimeOut > exception.endtime && btimeOut <= v.ci)))
                                                    {
                                                        DateTime ss = exception.endtime < btimeIn ? btimeIn : exception.endtime;
                                                        DateTime se = v.ci < btimeOut ? v.ci : btimeOut;

                                                        validExceptionValue += (int)(se - ss).TotalMinutes;
                                                    }
                                                }
                                            });
                                        }
                                    }
                                    if (validExceptionValue > 0)
                                    {
                                        late = late - validExceptionValue;
                                    }
                                }
                            }
                            else if (timetable.break_timetableList != null && timetable.break_timetableList.Count > 0)
                            {
                                // No exception: breaks that start at or after the scheduled start
                                // and before arrival are subtracted up to the arrival. Example:
                                // start 09:00, break 12:00–13:00, arrival 13:30 gives 270 − 60 =
                                // 210.
                                decimal validExceptionValue = 0;
                                timetable.break_timetableList.ToList().ForEach(itembr =>
                                {
                                    DateTime btimeIn;
                                    DateTime btimeOut;

                                    if (itembr.GetTime(v.ci_, v.co_, out btimeIn, out btimeOut) && btimeIn >= v.ci_ && btimeIn < v.ci)
                                    {
                                        DateTime se = v.ci < btimeOut ? v.ci : btimeOut;

                                        validExceptionValue += (int)(se - btimeIn).TotalMinutes;
                                    }
                                });

                                if (validExceptionValue > 0)
                                {
                                    late = late - validExceptionValue;
                                }
                            }
                        }

                        // Minutes from the last checkout to the scheduled end. Example: end 18:00
                        // and last out 17:00 add 60.
                        if (v.co < v.co_)
                        {
                            // Early is accumulated independently of late, so a day can carry both.
                            early = early + (int)(v.co_ - v.co).TotalMinutes;

                            if (exception != null)
                            {
                                // A leave that starts inside the scheduled span can offset the
                                // early minutes by its overlap with [last out, end]. Example: last
                                // out 17:00 with leave 17:00–18:00 removes all 60.
                                if (exception.starttime < exception.endtime && exception.starttime < v.co_ && exception.starttime > v.ci_)
                                {
                                    decimal validExceptionValue = 0;

                                    if ((exception.starttime >= v.co && exception.starttime < v.co_) ||
                                    (exception.endtime > v.co && exception.endtime <= v.co_) ||
                                    ((v.co >= exception.starttime && v.co < exception.endtime) ||
                                    (v.co_ > exception.starttime && v.co_ <= exception.endtime)))
                                    {
                                        DateTime ts = exception.starttime < v.co ? v.co : exception.starttime;
                                        DateTime te = exception.endtime < v.co_ ? exception.endtime : v.co_;

                                        validExceptionValue = (int)(te - ts).TotalMinutes;

                                        // When the leave started after the last checkout, breaks
                                        // in the gap between checkout and leave start are also
                                        // forgiven.
                                        if (v.co < exception.starttime && timetable.break_timetableList != null && timetable.break_timetableList.Count > 0)
                                        {
                                            timetable.break_timetableList.ToList().ForEach(itembr =>
                                            {
                                                DateTime btimeIn;
                                                DateTime btimeOut;

                                                if (itembr.GetTime(v.ci_, v.co_, out btimeIn, out btimeOut))
                                                {
                                                    if ((v.co >= btimeIn && v.co < btimeOut) ||
                                                    (exception.starttime > btimeIn && exception.starttime <= btimeOut) ||
                                                    ((btimeIn >= v.co && btimeIn < exception.starttime) ||
                                                    (btimeOut > v.co && btimeOut <= exception.starttime)))
                                                    {
                                                        DateTime ss = v.co < btimeIn ? btimeIn : v.co;
                                                        DateTime se = exception.starttime < btimeOut ? exception.starttime : btimeOut;

                                                        validExceptionValue += (int)(se - ss).TotalMinutes;
                                                    }
                                                }
                                            });
                                        }
                                    }
                                    if (validExceptionValue > 0)
                                    {
                                        early = early - validExceptionValue;
                                    }
                                }
                            }
                            else if (timetable.break_timetableList != null && timetable.break_timetableList.Count > 0)
                            {
                                // No exception: breaks ending after the last checkout and no later
                                // than the scheduled end are subtracted, counted from the later of
                                // the break start and the checkout.
                                decimal validExceptionValue = 0;
                                timetable.break_timetableList.ToList().ForEach(itembr =>
                                {
                                    DateTime btimeIn;
                                    DateTime btimeOut;

                                    // Example: end 18:00, break 17:00–17:30, last out 16:30: early
                                    // 90, break 30 off, leaving 60.
                                    if (itembr.GetTime(v.ci_, v.co_, out btimeIn, out btimeOut) && btimeOut <= v.co_ && btimeOut > v.co)
                                    {
                                        DateTime ss = v.co < btimeIn ? btimeIn : v.co;

                                        validExceptionValue += (int)(btimeOut - ss).TotalMinutes;
                                    }
                                });

                                if (validExceptionValue > 0)
                                {
                                    early = early - validExceptionValue;
                                }
                            }
                        }
                    }
                }
            }

            // Guarantees at least one detail row, an empty one with null times, so consumers
            // always get a row for the date.
            if (results.list_daydetails.Count == 0)
            {
                results.list_daydetails.Add(
                    new DayDetails
                    {
                        employee = currentEmployee,
                        att_date = currentDate.Date,
                        timetable = timetable,
                        checkin = null,
                        checkout = null,
                        breakDetailList = new List<BreakDetails>(),
                        breakMinutes = 0,
                        workedMinutes = 0,
                        wc = 0
                    }
                    );
            }

            #endregion

            #region 汇总考勤明细

            // The summary list is filled in a fixed order: require, actual, rounded, late, early,
            // absence, optional exception, OT1–OT3, break.
            results.list_daysummary = new List<DaySummary>();

            //统计比较规则
            int rule_RequireWork = 0;
            // Any failure, such as an empty flexible list after GetTimetable has cleared it,
            // leaves the required minutes at 0.
            try
            {
                // Flexible timetables take RequireWork from their first flexible entry, and fixed
                // ones from the timetable itself.
                rule_RequireWork = timetable == null ? 0 : (timetable.timetable_flexible ? timetable.flexibleTimetableList[0].requireWork : timetable.RequireWork);
            }
            catch { }

            //要求出勤(分钟)
            DaySummary item_require = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.RequireWork),
                item_results = rule_RequireWork,
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            // Weekend days require no work, which also removes the absence that would follow from
            // missing punches.
            if (dayType.dt_code == (int)DayTypeEnum.Weekend)
            {
                item_require.item_results = 0;
            }

            //出勤(分钟)
            DaySummary item_att = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.ActualWork),
                item_results = results.list_daydetails.Sum(itemd => itemd.workedMinutes),
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            //处理出勤
            DaySummary item_RoundAtt = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.RoundWork),
                item_results = results.list_daydetails.Sum(itemd => itemd.rworkedMinutes),
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            // The actual and rounded work items above are plain sums of the rows' workedMinutes
            // and rworkedMinutes. The rounded value is the one the later absence and overtime
            // rules adjust.
            DaySummary item_excp = null;

            if (exception != null)
            {
                // Exception minutes come from the exception itself and are reported under the
                // exception's own statistic item, independent of punches.
                item_excp = new DaySummary
                {
                    employee = currentEmployee,
                    att_date = currentDate,
                    daytype = dayType,
                    timetable = timetable,
                    recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                    recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                    statisticItem = exception.statisticItem,
                    item_results = (decimal)exception.GetExceptionMinutes(),
                    cuser1 = string.Empty,
                    cuser2 = string.Empty,
                    cuser3 = string.Empty,
                    iuser1 = 0,
                    iuser2 = 0,
                    iuser3 = 0,
                    remark = string.Empty
                };
            }

            // Lateness combines the day-level late minutes with break overruns routed to LateCome
            // by CalculateBreak.
            DaySummary item_late = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.LateCome),
                item_results = late + Late_Come,
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            // Without a timetable only the combined figure stands, and it is 0 apart from any
            // break overrun.
            if (timetable != null)
            {
                // Within the late grace, the day-level part is dropped and only break-derived
                // lateness stays. Example with a grace of 5: late 4 plus Late_Come 10 gives 10.
                if (timetable.timetable_late && late <= timetable.timetable_latecome)
                {
                    item_late.item_results = Late_Come;// 迟到计时
                }

                // When a missing check-in should count as being late for the whole day, and the
                // absence threshold is not active, the rows are scanned for any check-in and for a
                // usable checkout.
                if (!timetable.countAbsentLateExceed && timetable.withoutInAsLateAllDay)
                {
                    bool bNoLogin = true;
                    bool bNoLogout = true;
                    DateTime? _leastInTime = null;

                    try
                    {
                        // Takes the first row in list order that has a check-in. That is not
                        // necessarily the earliest, since orphan rows are appended after the
                        // paired ones.
                        foreach (var dd in results.list_daydetails)
                        {
                            if (dd.checkin != null)
                            {
                                _leastInTime = dd.checkin;
                                bNoLogin = false;
                                break;
                            }
                        }

                        // A checkout counts only if it is after that check-in. With no check-in at
                        // all, any checkout counts, such as an orphan out row.
                        foreach (var dd in results.list_daydetails)
                        {
                            if (dd.checkout != null)
                            {
                                if (_leastInTime != null && dd.checkout <= _leastInTime)
                                {
                                    continue;
                                }
                                else
                                {
                                    bNoLogout = false;
                                    break;
                                }
                            }

                        }
                    }
                    catch { }
                    //从未签到，却有签退数据时，无签到的全天迟到计算
                    if (bNoLogin && !bNoLogout)
                    {
                        // Out data without any in makes the whole required time late and wipes
                        // rounded work. Example: a single orphan out at 18:00 on a 480-minute
                        // timetable gives late 480.
                        item_late.item_results = timetable.RequireWork;
                        item_RoundAtt.item_results = 0;
                    }
                }
            }

            // Weekends never report lateness, even after the all-day rule above.
            if (dayType.dt_code == (int)DayTypeEnum.Weekend)
            {
                item_late.item_results = 0;
            }

            // Early departure combines the day-level early minutes with break overruns routed to
            // EarlyOut.
            DaySummary item_early = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.EarlyOut),
                item_results = early + Early_Leave,
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            if (timetable != null)
            {
                // Within the early-leave grace, only break-derived early minutes remain.
                if (timetable.timetable_early && early <= timetable.timetable_earlyout)
                {
                    item_early.item_results = Early_Leave;// 早退计时
                }

                // The same row scan as for lateness, used for the "no checkout means early all
                // day" rule.
                if (!timetable.countAbsentEarlyExceed && timetable.withoutOutAsEarlyAllDay)
                {
                    bool bNoLogin = true;
                    bool bNoLogout = true;
                    DateTime? _leastInTime = null;

                    try
                    {
                        foreach (var dd in results.list_daydetails)
                        {
                            if (dd.checkin != null)
                            {
                                _leastInTime = dd.checkin;
                                bNoLogin = false;
                                break;
                            }
                        }

                        foreach (var dd in results.list_daydetails)
                        {
                            if (dd.checkout != null)
                            {
                                if (_leastInTime != null && dd.checkout <= _leastInTime)
                                {
                                    continue;
                                }
                                else
                                {
                                    bNoLogout = false;
                                    break;
                                }
                            }

                        }
                    }
                    catch { }
                    //从未签退，却有签到数据时，无签退的全天早退计算
                    if (!bNoLogin && bNoLogout)
                    {
                        // A check-in with no later checkout makes the whole required time early
                        // and wipes rounded work.
                        item_early.item_results = timetable.RequireWork;
                        item_RoundAtt.item_results = 0;
                    }
                }
            }

            // Weekends never report early departure.
            if (dayType.dt_code == (int)DayTypeEnum.Weekend)
            {
                item_early.item_results = 0;
            }

            //缺勤
            DaySummary item_absence = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.Absence),
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            // Default absence is required minus rounded work when positive. Example: 480 required
            // and 450 rounded give 30. The timetable rules below may override it.
            if (item_require.item_results > item_RoundAtt.item_results)
            {
                item_absence.item_results = item_require.item_results - item_RoundAtt.item_results;
            }

            // Flexible days reduce the shortfall by the exception's minutes, unless the exception
            // covers the whole timetable span.
            if (timetable != null && timetable.timetable_flexible)
            {
                //当天处于弹性时间段内
                try
                {
                    // Runs only when rounded work falls short of the requirement. Otherwise the
                    // default absence computed above stands.
                    if (timetable.flexibleTimetableList != null && timetable.flexibleTimetableList.Count > 0 && item_RoundAtt.item_results < item_require.item_results)
                    {
                        DateTime timeIn;
                        DateTime timeOut;
                        // GetTime's return value is not checked here. timeIn and timeOut are used
                        // as the method leaves them.
                        timetable.GetTime(currentDate, out timeIn, out timeOut);

                        // An exception starting no later than timeIn and ending no earlier than
                        // timeOut counts as covering the day. Anything else only reduces the
                        // shortfall.
                        if (exception == null || exception.starttime > timeIn || exception.endtime < timeOut)
                        {
                            decimal tempAbsence = item_require.item_results - item_RoundAtt.item_results;

                            if (exception != null)
                            {
                                // Example: 480 required, 300 rounded and a 120-minute exception
                                // give 60 absent, and never less than 0.
                                tempAbsence = tempAbsence > (decimal)exception.GetExceptionMinutes() ? tempAbsence - (decimal)exception.GetExceptionMinutes() : 0;
                            }

                            item_absence.item_results = tempAbsence;
                        }
                        else
                        {
                            // A covering exception zeroes both absence and rounded work, which
                            // also removes any overtime.
                            item_absence.item_results = 0;
                            item_RoundAtt.item_results = 0;
                        }
                    }
                }
                catch { }
            }
            else if (timetable != null)
            {
                // Lateness beyond countAbsentLateExceedMins turns the day into a full absence of
                // RequireWork and clears late, early and rounded work. Example with a threshold of
                // 60: 75 late gives 480 absent on a 480-minute timetable.
                if (timetable.countAbsentLateExceed && item_late.item_results > timetable.countAbsentLateExceedMins)
                {
                    item_absence.item_results = timetable.RequireWork;
                    item_RoundAtt.item_results = 0;
                    item_late.item_results = 0;
                    item_early.item_results = 0;
                }
                else if (timetable.countAbsentEarlyExceed && item_early.item_results > timetable.countAbsentEarlyExceedMins)
                {
                    // The early-departure threshold is tested only when the late one did not fire,
                    // and it has the same all-or-nothing effect.
                    item_absence.item_results = timetable.RequireWork;
                    item_RoundAtt.item_results = 0;
                    item_early.item_results = 0;
                    item_late.item_results = 0;
                }
                else
                {
                    DateTime dtSTime;
                    DateTime dtETime;

                    // Scheduled span for the covering-exception test below. The return value is
                    // not checked.
                    timetable.GetTime(currentDate, out dtSTime, out dtETime);

                    // Days with no exception, or one that does not cover the whole scheduled span,
                    // go on to the missing-punch and shortfall rules. A covering exception zeroes
                    // everything.
                    if (exception == null || exception.starttime > dtSTime || exception.endtime < dtETime)
                    {
                        bool hasInData = false;
                        bool hasOutData = false;
                        DateTime? _leastInTime = null;

                        try
                        {
                            // The same first-check-in and later-checkout scan used for the all-day
                            // late and early rules.
                            foreach (var dd in results.list_daydetails)
                            {
                                if (dd.checkin != null)
                                {
                                    _leastInTime = dd.checkin;
                                    hasInData = true;
                                    break;
                                }
                            }

                            foreach (var dd in results.list_daydetails)
                            {
                                if (dd.checkout != null)
                                {
                                    if (_leastInTime != null && dd.checkout <= _leastInTime)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        hasOutData = true;
                                        break;
                                    }
                                }

                            }
                        }
                        catch { }

                        //处理旷工数据(缺勤)
                        if (!hasInData || !hasOutData)
                        {
                            // Out data but no in: either a full absence less the exception
                            // minutes, or, with withoutInAsLateAllDay, no absence and the whole
                            // requirement reported as late.
                            if (!hasInData && hasOutData)
                            {
                                //算缺勤数据
                                if (!timetable.countAbsentLateExceed && !timetable.withoutInAsLateAllDay)
                                {
                                    // When the exception is at least as long as the requirement,
                                    // the full requirement stays as absence instead of being
                                    // reduced to zero or below.
                                    if (exception != null && item_require.item_results > (decimal)exception.GetExceptionMinutes())
                                    {
                                        item_absence.item_results = item_require.item_results - (decimal)exception.GetExceptionMinutes();
                                    }
                                    else
                                    {
                                        item_absence.item_results = item_require.item_results;
                                    }
                                }
                                else if (!timetable.countAbsentLateExceed && timetable.withoutInAsLateAllDay)
                                {
                                    //缺勤的全天迟到，并不是全天缺勤
                                    item_absence.item_results = 0;
                                    // This repeats the all-day late outcome, so it matches the
                                    // earlier rule that zeroed rounded work.
                                    item_late.item_results = timetable.RequireWork;
                                }
                            }
                            else if (!hasOutData && hasInData)
                            {
                                //算缺勤数据
                                if (!timetable.countAbsentEarlyExceed && !timetable.withoutOutAsEarlyAllDay)
                                {
                                    // In data but no out: the same choice between a reduced full
                                    // absence and an all-day early departure.
                                    if (exception != null && item_require.item_results > (decimal)exception.GetExceptionMinutes())
                                    {
                                        item_absence.item_results = item_require.item_results - (decimal)exception.GetExceptionMinutes();
                                    }
                                    else
                                    {
                                        item_absence.item_results = item_require.item_results;
                                    }
                                }
                                else if (!timetable.countAbsentEarlyExceed && timetable.withoutOutAsEarlyAllDay)
                                {
                                    //缺勤的全天早退，并不是全天缺勤
                                    item_absence.item_results = 0;
                                    // The whole requirement is reported as early, and absence is
                                    // cleared.
                                    item_early.item_results = timetable.RequireWork;
                                }
                            }
                            else if (!hasInData && !hasOutData)
                            {
                                //算缺勤数据
                                if (exception != null && item_require.item_results > (decimal)exception.GetExceptionMinutes())
                                {
                                    // No punches at all: absence is the requirement less any
                                    // exception minutes. When the exception is at least as long,
                                    // the full requirement stays.
                                    item_absence.item_results = item_require.item_results - (decimal)exception.GetExceptionMinutes();
                                }
                                else
                                {
                                    item_absence.item_results = item_require.item_results;
                                }
                            }
                        }
                        else
                        {
                            // Both ends present: absence is the shortfall less exception minutes,
                            // less the late and early minutes, so time already reported as late or
                            // early is not also reported as absence.
                            decimal tempAbsence = 0;
                            if (item_require.item_results > item_RoundAtt.item_results)
                            {
                                tempAbsence = (item_require.item_results - item_RoundAtt.item_results);
                            }

                            // The shortfall is floored at 0 after the exception minutes are
                            // removed.
                            if (exception != null)
                            {
                                tempAbsence = tempAbsence > (decimal)exception.GetExceptionMinutes() ? tempAbsence - (decimal)exception.GetExceptionMinutes() : 0;//例外的时长可以看作缺勤的时长，缺勤的时长是要求出勤减去实际出勤，再减去例外时长。
                            }

                            //再计算缺勤时长
                            if (tempAbsence > (item_late.item_results + item_early.item_results))
                            {
                                // Example: 480 required, 420 rounded, no exception, 20 late and 10
                                // early give 60 − 30 = 30 absent. When late plus early reach the
                                // shortfall, absence is 0.
                                tempAbsence = tempAbsence - item_early.item_results - item_late.item_results;
                            }
                            else
                            {
                                tempAbsence = 0;
                            }
                            item_absence.item_results = tempAbsence;
                        }
                    }
                    else
                    {
                        // A leave covering the whole scheduled span clears every figure, including
                        // rounded work and therefore overtime.
                        item_absence.item_results = 0;
                        item_RoundAtt.item_results = 0;
                        item_early.item_results = 0;
                        item_late.item_results = 0;
                    }
                }
            }

            #region 其他处理

            // Consumers can rely on this order. The exception item appears only when an exception
            // matched.
            results.list_daysummary.Add(item_require);
            results.list_daysummary.Add(item_att);
            results.list_daysummary.Add(item_RoundAtt);//处理出勤
            results.list_daysummary.Add(item_late);
            results.list_daysummary.Add(item_early);
            results.list_daysummary.Add(item_absence);
            if (item_excp != null)
            {
                results.list_daysummary.Add(item_excp);
            }


            // Overtime tiers are filled by the day-type switch below and stay 0 for day types it
            // does not handle.
            decimal item_OT1 = 0;
            decimal item_OT2 = 0;
            decimal item_OT3 = 0;

            // Receives weekday or weekend limits. Its setters keep the three limits non-negative
            // and ascending.
            OTLevelEntity otLevelEntity = new OTLevelEntity
            {
                OTL1 = 0,
                OTL2 = 0,
                OTL3 = 0
            };

            // Overtime always comes from the final rounded work, after the absence rules may have
            // zeroed it.
            switch (dayType.dt_code)
            {
                case (int)DayTypeEnum.Holiday:
                    // Tiered split using the holiday's limits. Example: limits 0/480/600 and 660
                    // rounded minutes give OT1 480, OT2 120, OT3 60.
                    if (item_RoundAtt.item_results > otLevelInit.OTL1)
                    {
                        item_OT1 = item_RoundAtt.item_results - otLevelInit.OTL1;
                        if (item_OT1 > (otLevelInit.OTL2 - otLevelInit.OTL1))
                        {
                            item_OT1 = otLevelInit.OTL2 - otLevelInit.OTL1;
                        }
                        if (item_RoundAtt.item_results > otLevelInit.OTL2)
                        {
                            item_OT2 = item_RoundAtt.item_results - otLevelInit.OTL2;
                            if (item_OT2 > (otLevelInit.OTL3 - otLevelInit.OTL2))
                            {
                                item_OT2 = otLevelInit.OTL3 - otLevelInit.OTL2;
                            }
                            if (item_RoundAtt.item_results > otLevelInit.OTL3)
                            {
                                item_OT3 = item_RoundAtt.item_results - otLevelInit.OTL3;
                            }
                        }
                    }
                    break;
                // A Weekend day puts every rounded minute into the single tier chosen by
                // hdExcType. A value that is not one of the three overtime items produces no
                // overtime.
                case (int)DayTypeEnum.Weekend:
                    switch (hdExcType)
                    {
                        case StatisticItemEnum.OverTime3:
                            item_OT3 = item_RoundAtt.item_results;
                            break;
                        case StatisticItemEnum.OverTime2:
                            item_OT2 = item_RoundAtt.item_results;
                            break;
                        case StatisticItemEnum.OverTime1:
                            item_OT1 = item_RoundAtt.item_results;
                            break;
                    }
                    break;

                // Working and leave days earn overtime only when the timetable, or its first
                // flexible entry, enables it. The limits come from the pay class for currentDate's
                // weekday.
                case (int)DayTypeEnum.NormalWork:
                case (int)DayTypeEnum.Leave:
                    if (timetable != null)
                    {
                        // Without a timetable, these day types never produce overtime.
                        if ((!timetable.timetable_flexible && timetable.enableOT) || (timetable.timetable_flexible && timetable.flexibleTimetableList[0].enableOT))
                        {
                            // Each weekday's three limits are assigned OT1 first, so a configured
                            // OT2 or OT3 below OT1 pulls the lower limits down through the
                            // setters.
                            switch (currentDate.DayOfWeek)
                            {
                                case System.DayOfWeek.Monday:
                                    otLevelEntity.OTL1 = payclass.MondayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.MondayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.MondayOT3LimitValue;
                                    break;
                                case System.DayOfWeek.Tuesday:
                                    otLevelEntity.OTL1 = payclass.TuesdayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.TuesdayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.TuesdayOT3LimitValue;
                                    break;
                                case System.DayOfWeek.Wednesday:
                                    otLevelEntity.OTL1 = payclass.WednesdayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.WednesdayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.WednesdayOT3LimitValue;
                                    break;
                                case System.DayOfWeek.Thursday:
                                    otLevelEntity.OTL1 = payclass.ThursdayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.ThursdayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.ThursdayOT3LimitValue;
                                    break;
                                case System.DayOfWeek.Friday:
                                    otLevelEntity.OTL1 = payclass.FridayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.FridayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.FridayOT3LimitValue;
                                    break;
                                case System.DayOfWeek.Saturday:
                                    otLevelEntity.OTL1 = payclass.SaturdayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.SaturdayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.SaturdayOT3LimitValue;
                                    break;
                                case System.DayOfWeek.Sunday:
                                    otLevelEntity.OTL1 = payclass.SundayOT1LimitValue;
                                    otLevelEntity.OTL2 = payclass.SundayOT2LimitValue;
                                    otLevelEntity.OTL3 = payclass.SundayOT3LimitValue;
                                    break;
                            }
                            //计算加班
                            if (item_RoundAtt.item_results > otLevelEntity.OTL1)
                            {
                                // Example: limits 480/600/720 and 540 rounded minutes give OT1 60,
                                // with nothing above OTL2.
                                item_OT1 = item_RoundAtt.item_results - otLevelEntity.OTL1;
                                if (item_OT1 > (otLevelEntity.OTL2 - otLevelEntity.OTL1))
                                {
                                    item_OT1 = otLevelEntity.OTL2 - otLevelEntity.OTL1;
                                }
                                if (item_RoundAtt.item_results > otLevelEntity.OTL2)
                                {
                                    item_OT2 = item_RoundAtt.item_results - otLevelEntity.OTL2;
                                    if (item_OT2 > (otLevelEntity.OTL3 - otLevelEntity.OTL2))
                                    {
                                        item_OT2 = otLevelEntity.OTL3 - otLevelEntity.OTL2;
                                    }
                                    if (item_RoundAtt.item_results > otLevelEntity.OTL3)
                                    {
                                        item_OT3 = item_RoundAtt.item_results - otLevelEntity.OTL3;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case (int)DayTypeEnum.OffDuty:
                    // Off-duty days use the pay class weekend limits, and only when weekend
                    // overtime is enabled. Otherwise their punches were never selected anyway.
                    if (payclass.WeekendsOTEnabled)
                    {
                        otLevelEntity.OTL1 = payclass.WeekendsOT1LimitValue;
                        otLevelEntity.OTL2 = payclass.WeekendsOT2LimitValue;
                        otLevelEntity.OTL3 = payclass.WeekendsOT3LimitValue;

                        //计算加班
                        if (item_RoundAtt.item_results > otLevelEntity.OTL1)
                        {
                            // Same tier split as on holidays and weekdays: each tier is capped at
                            // the distance to the next limit, and OT3 is uncapped.
                            item_OT1 = item_RoundAtt.item_results - otLevelEntity.OTL1;
                            if (item_OT1 > (otLevelEntity.OTL2 - otLevelEntity.OTL1))
                            {
                                item_OT1 = otLevelEntity.OTL2 - otLevelEntity.OTL1;
                            }
                            if (item_RoundAtt.item_results > otLevelEntity.OTL2)
                            {
                                item_OT2 = item_RoundAtt.item_results - otLevelEntity.OTL2;
                                if (item_OT2 > (otLevelEntity.OTL3 - otLevelEntity.OTL2))
                                {
                                    item_OT2 = otLevelEntity.OTL3 - otLevelEntity.OTL2;
                                }
                                if (item_RoundAtt.item_results > otLevelEntity.OTL3)
                                {
                                    item_OT3 = item_RoundAtt.item_results - otLevelEntity.OTL3;
                                }
                            }
                        }
                    }
                    break;
            }

            //结算加班
            DaySummary item_OT1_Attend = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.OverTime1),
                item_results = item_OT1,
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            DaySummary item_OT2_Attend = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.OverTime2),
                item_results = item_OT2,
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            DaySummary item_OT3_Attend = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.OverTime3),
                item_results = item_OT3,
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            // The three overtime items are always added, even when they are 0.
            results.list_daysummary.Add(item_OT1_Attend);
            results.list_daysummary.Add(item_OT2_Attend);
            results.list_daysummary.Add(item_OT3_Attend);

            //休息计算
            DaySummary item_break = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = dayType,
                timetable = timetable,
                recordsFrom = recordsFrom.HasValue ? (DateTime)recordsFrom : currentDate.Date,
                recordsTo = recordsTo.HasValue ? (DateTime)recordsTo : currentDate.Date.AddDays(1).AddSeconds(-1),
                statisticItem = basicData.GetStatisticItemByCode((int)StatisticItemEnum.Break),
                item_results = results.list_daydetails.Sum(itemd => itemd.breakRealMinutes),
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };

            // The break item sums breakRealMinutes, the measured break time, not the deducted
            // breakMinutes.
            results.list_daysummary.Add(item_break);


            // Notifications use the earliest complete check-in and the checkout of the interval
            // that starts last, found by sorting a copy of the complete rows.
            var dayDetails = results.list_daydetails.FindAll(itemtmp => itemtmp.checkin != null && itemtmp.checkout != null);

            dayDetails.Sort((a, b) =>
            {
                if (a.checkin.Value > b.checkin.Value)
                {
                    return 1;
                }
                else if (a.checkin.Value == b.checkin.Value)
                {
                    return 0;
                }
                return -1;
            });

            // Without any complete interval, no late or early notification is raised, even if the
            // all-day rules set those items.
            if (dayDetails.Count > 0)
            {
                DateTime? ci = dayDetails[0].checkin;
                DateTime? co = dayDetails[dayDetails.Count - 1].checkout;
                if (ci != null &&
                    item_late.item_results > 0)
                {
                    // Kind 0 reports lateness with the first check-in time.
                    EmailNotify.Notification.CreateEvent(currentEmployee, currentDate, timetable, (DateTime)ci, (double)item_late.item_results, 0);
                }
                if (co != null &&
                    item_early.item_results > 0)
                {
                    // Kind 1 reports early departure with the last checkout time.
                    EmailNotify.Notification.CreateEvent(currentEmployee, currentDate, timetable, (DateTime)co, (double)item_early.item_results, 1);
                }
            }

            // DateTime.MaxValue is passed as the punch time for absence, which has no punch of its
            // own.
            DateTime noPunchTime = DateTime.MaxValue;
            if (item_absence.item_results > 0)
            {
                // Kind 2 reports absence whenever any absent minutes remain.
                EmailNotify.Notification.CreateEvent(currentEmployee, currentDate, timetable, noPunchTime, (double)item_absence.item_results, 2);
            }

            // Only smart-shift days carry an end time into the next call. Every other schedule
            // type clears preTime, so the next day's window starts from its own schedule.
            if (bSmartShift)
            {
                preTime = smartShiftAnalysis.Last;
            }
            else
            {
                preTime = null;
            }

            #endregion

            #endregion

            return results;

        }

        /// <summary>
        /// Picks a smart-capable timetable whose check-in and check-out windows both contain at
        /// least one punch.
        /// </summary>
        private Timetable FindTimetableThroughPunches(List<Punches> punches, List<Timetable> timetables, DateTime currentDate)
        {
            // A null or empty candidate list yields null.
            if (timetables == null || timetables.Count == 0)
            {
                return null;
            }
            // Despite its name, this ends up holding the last smart-capable timetable examined,
            // because it is overwritten on every qualifying iteration.
            Timetable firstSmartTimetable = null;
            foreach (var timetable in timetables)
            {
                // Only timetables with a positive id and the usedForSmartShift flag are
                // considered.
                if (timetable != null &&
                    timetable.id > 0 &&
                    timetable.timetable_info.usedForSmartShift)
                {
                    firstSmartTimetable = timetable;
                    // The window bounds are compared directly with full punch times and are
                    // inclusive at both ends.
                    List<Punches> matchPunchesIn = punches.FindAll(itempun => timetable.timetable_info.timetable_checkin_begin <= itempun.punch_time && itempun.punch_time <= timetable.timetable_info.timetable_checkin_end);
                    List<Punches> matchPunchesOut = punches.FindAll(itempun => timetable.timetable_info.timetable_checkout_begin <= itempun.punch_time && itempun.punch_time <= timetable.timetable_info.timetable_checkout_end);
                    if (matchPunchesIn.Count > 0 && matchPunchesOut.Count > 0)
                    {
                        return timetable;
                    }
                }
            }
            // When no timetable has punches in both windows, the fallback is the last
            // smart-capable candidate, or null when there was none.
            return firstSmartTimetable;
        }

        /// <summary>
        /// 统计基础算法
        /// </summary>
        /// <param name="dayDetails"></param>
        /// <param name="late"></param>
        /// <param name="early"></param>
        /// <param name="absence"></param>
        /// <returns></returns>
        private void CalculateBreak(DayDetails dayDetails, out decimal late, out decimal early, out decimal absence, Dictionary<DateTime, DateTime?> dicBOI = null, Dictionary<DateTime, DateTime?> dicBIO = null)
        {
            // Break overruns beyond the allowed deduction are summed into these three totals by
            // the configured statistic item, and returned through the out parameters.
            decimal _late = 0;
            decimal _early = 0;
            decimal _absence = 0;

            // Open and orphan rows are left untouched and report zero overruns.
            if (dayDetails.checkin != null && dayDetails.checkout != null)
            {
                // Flexible timetables skip the break loop but still get their worked minutes set
                // from the spans below.
                if (!dayDetails.timetable.timetable_flexible)
                {
                    // Each configured break is evaluated independently against the row. Its
                    // deductions add up in breakMinutes and breakRealMinutes.
                    dayDetails.timetable.break_timetableList.ToList().ForEach(itemBre =>
                    {
                        DateTime timeInTabletable;
                        DateTime timeOutTabletable;
                        // The scheduled start and end are recomputed for every break and anchor
                        // the break's own times.
                        dayDetails.timetable.GetTime(dayDetails.att_date.Date, out timeInTabletable, out timeOutTabletable);
                        DateTime break_start;
                        DateTime break_end;
                        // break_start and break_end, from GetTime2, bound the window in which
                        // break punches are looked for. CI and CO, from GetTime, are the break
                        // itself.
                        itemBre.GetTime2(timeInTabletable, timeOutTabletable, out break_start, out break_end);
                        DateTime CI;//单位：时,分
                        DateTime CO;
                        // A break whose times cannot be resolved is skipped entirely.
                        if (itemBre.GetTime(timeInTabletable, timeOutTabletable, out CI, out CO))
                        {
                            // A break is considered only when the interval covers it completely,
                            // from check-in at or before its start to checkout at or after its
                            // end.
                            if (dayDetails.checkin != null && dayDetails.checkin <= CI)
                            {
                                if (dayDetails.checkout != null && CO <= dayDetails.checkout)
                                {
                                    // Auto-deduct breaks always charge break_deductminute as both
                                    // the paid and the real break, regardless of any break
                                    // punches.
                                    if (itemBre.break_autodeduct)
                                    {
                                        dayDetails.breakDetailList.Add(new BreakDetails
                                        {
                                            breakin = CO,
                                            breakout = CI,
                                            minutes = itemBre.break_deductminute,
                                            roundminutes = itemBre.break_deductminute
                                        });
                                        dayDetails.breakMinutes = dayDetails.breakMinutes + itemBre.break_deductminute;
                                        dayDetails.breakRealMinutes = dayDetails.breakRealMinutes + itemBre.break_deductminute;
                                    }
                                    else
                                    {
                                        // randomOut is the earliest break-leaving punch found in
                                        // the window, and randomIn the latest returning punch.
                                        DateTime? randomOut = null;
                                        DateTime? randomIn = null;

                                        // Pairs whose key lies strictly inside the worked interval
                                        // and within the break window supply randomOut.
                                        if (dicBOI != null)
                                        {
                                            //检查是否符合自动中间打卡的要求（可能仍无中间打卡记录）
                                            foreach (var itPair in dicBOI)
                                            {
                                                // Keys and values pass through
                                                // TimeRounding.WithoutSeconds, the same call used on
                                                // the row's own times, so the comparisons with the
                                                // row use matching values.
                                                DateTime checkinTemp = TimeRounding.WithoutSeconds(itPair.Key);
                                                DateTime? checkoutTemp = itPair.Value == null ? null : (DateTime?)TimeRounding.WithoutSeconds((DateTime)itPair.Value);

                                                KeyValuePair<DateTime, DateTime?> itemRounded = new KeyValuePair<DateTime, DateTime?>(checkinTemp, checkoutTemp);

                                                //本身机器一侧有签到和签退记录
                                                if (!(dayDetails.checkin == null || dayDetails.checkin >= itemRounded.Key || itemRounded.Key >= dayDetails.checkout))
                                                {
                                                    //签到介于规定时段内
                                                    if (!(break_start > itemRounded.Key || break_end < itemRounded.Key))
                                                    {
                                                        // Keeps the earliest qualifying key.
                                                        randomOut = randomOut == null ? (DateTime)itemRounded.Key : ((DateTime)randomOut < itemRounded.Key ? (DateTime)randomOut : itemRounded.Key);
                                                    }
                                                }

                                                // Values, the returning punches, count when they lie
                                                // strictly inside the worked interval and within the
                                                // break window. The latest one wins.
                                                if (!(dayDetails.checkin == null || itemRounded.Value == null || dayDetails.checkin >= itemRounded.Value || dayDetails.checkout <= itemRounded.Value || break_start > itemRounded.Value || break_end < itemRounded.Value))
                                                {
                                                    DateTime tempInDateTime = (DateTime)itemRounded.Value;
                                                    randomIn = randomIn == null ? tempInDateTime : ((DateTime)randomIn < tempInDateTime ? tempInDateTime : randomIn);
                                                }
                                            }
                                        }

                                        // This map's keys are lone returning punches. Any inside
                                        // the interval and the break window can push randomIn
                                        // later.
                                        if (dicBIO != null)
                                        {
                                            //检查是否符合自动中间打卡的要求
                                            foreach (var itPair in dicBIO)
                                            {
                                                DateTime checkinTemp = TimeRounding.WithoutSeconds(itPair.Key);
                                                DateTime? checkoutTemp = itPair.Value == null ? null : (DateTime?)TimeRounding.WithoutSeconds((DateTime)itPair.Value);

                                                KeyValuePair<DateTime, DateTime?> itemRounded = new KeyValuePair<DateTime, DateTime?>(checkinTemp, checkoutTemp);

                                                if (!(dayDetails.checkin == null || dayDetails.checkin >= itemRounded.Key || itemRounded.Key >= dayDetails.checkout))
                                                {
                                                    if (!(break_start > itemRounded.Key || break_end < itemRounded.Key))
                                                    {
                                                        // Keeps the latest qualifying key.
                                                        randomIn = randomIn == null ? (DateTime)itemRounded.Key : ((DateTime)randomIn < itemRounded.Key ? itemRounded.Key : (DateTime)randomIn);
                                                    }
                                                }
                                            }
                                        }

                                        // With both ends, the measured break is their difference,
                                        // or 0 if the out falls after the in. With only one end it
                                        // is break_deductminute. Example with a deduction of 60:
                                        // out 12:00 and in 13:15 give 75.
                                        if (randomOut != null || randomIn != null)
                                        {
                                            var v = new BreakDetails
                                            {
                                                breakin = randomIn,
                                                breakout = randomOut,
                                                minutes = (randomIn == null || randomOut == null) ? (randomIn == null && randomOut == null ? 0 : itemBre.break_deductminute) : (randomOut > randomIn ? 0 : (int)(((DateTime)randomIn) - ((DateTime)randomOut)).TotalMinutes)
                                            };

                                            // roundminutes is the paid deduction. It starts equal
                                            // to the measured break.
                                            v.roundminutes = v.minutes;
                                            // A break shorter than the deduction is charged in
                                            // full, unless break_ValidWorkTime lets only the
                                            // measured minutes be charged.
                                            if (v.minutes < itemBre.break_deductminute)
                                            {
                                                if (itemBre.break_ValidWorkTime)
                                                {
                                                    v.roundminutes = v.minutes;
                                                }
                                                else
                                                {
                                                    v.roundminutes = itemBre.break_deductminute;
                                                }
                                            }
                                            else if (v.minutes > itemBre.break_deductminute)
                                            {
                                                // A longer break keeps its full measured length as
                                                // the deduction. The excess is also reported only
                                                // when overcount is on and it exceeds
                                                // break_overminutes.
                                                if (itemBre.break_overcount)
                                                {
                                                    // Example: deduction 60, tolerance 10: a 75-minute
                                                    // break reports 15 extra, while a 68-minute break
                                                    // reports nothing.
                                                    if (v.minutes - itemBre.break_deductminute > itemBre.break_overminutes)
                                                    {
                                                        // The excess goes to absence, early or late
                                                        // according to the configured pay code. Any other
                                                        // code reports nothing.
                                                        switch (itemBre.break_overcount_paycode)
                                                        {
                                                            case (int)StatisticItemEnum.Absence:
                                                                {
                                                                    _absence = _absence + (v.minutes - itemBre.break_deductminute);
                                                                }
                                                                break;
                                                            case (int)StatisticItemEnum.EarlyOut:
                                                                {
                                                                    _early = _early + (v.minutes - itemBre.break_deductminute);
                                                                }
                                                                break;
                                                            case (int)StatisticItemEnum.LateCome:
                                                                {
                                                                    _late = _late + (v.minutes - itemBre.break_deductminute);
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                            }

                                            // The measured break feeds breakRealMinutes, used for
                                            // actual work and the break item. The charged break
                                            // feeds breakMinutes, used for rounded work.
                                            dayDetails.breakDetailList.Add(v);
                                            dayDetails.breakMinutes = dayDetails.breakMinutes + v.roundminutes;
                                            dayDetails.breakRealMinutes = dayDetails.breakRealMinutes + v.minutes;
                                        }
                                        else
                                        {
                                            //仍然记录外出
                                            if (!itemBre.break_ValidWorkTime)
                                            {
                                                // No break punches at all: unless breaks count as
                                                // work time, the full deduction is still charged to
                                                // rounded work, with zero measured minutes.
                                                var v = new BreakDetails
                                                {
                                                    breakin = randomIn,
                                                    breakout = randomOut,
                                                    minutes = (randomIn == null || randomOut == null) ? (randomIn == null && randomOut == null ? 0 : itemBre.break_deductminute) : ((int)(((DateTime)randomIn) - ((DateTime)randomOut)).TotalMinutes),
                                                    roundminutes = itemBre.break_deductminute,
                                                };
                                                // Both ends are null here, so the measured minutes
                                                // are 0 whatever the initializer computed.
                                                v.minutes = 0;

                                                dayDetails.breakDetailList.Add(v);
                                                dayDetails.breakMinutes = dayDetails.breakMinutes + v.roundminutes;
                                                dayDetails.breakRealMinutes = dayDetails.breakRealMinutes + v.minutes;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    });
                }

                // Actual work is the raw span less measured breaks, and rounded work is the
                // rounded span less charged breaks. Example: 08:00–17:00 with a 60-minute measured
                // break gives 480 worked.
                dayDetails.workedMinutes = (int)(((DateTime)dayDetails.checkout) - ((DateTime)dayDetails.checkin)).TotalMinutes - dayDetails.breakRealMinutes;
                dayDetails.rworkedMinutes = (int)(((DateTime)dayDetails.roundout) - ((DateTime)dayDetails.roundin)).TotalMinutes - dayDetails.breakMinutes;
            }

            // The out parameters are assigned on every path, and they are 0 when the row was
            // incomplete or the timetable flexible.
            late = _late;
            early = _early;
            absence = _absence;
        }
        /// <summary>
        /// 根据例外进行自动打卡
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="currentDate"></param>
        /// <param name="currentEmployee"></param>
        /// <param name="punches"></param>
        private void ExceptionAutoPunch(ExceptionAssign exception, DateTime currentDate, BelviFen.Entities.HR.Employee currentEmployee, List<Punches> punches)
        {
            // Flexible timetables get no synthetic punches.
            if (exception.timetable.timetable_flexible)
            {
                return;
            }
            DateTime timeIn;
            DateTime timeOut;

            // The scheduled span for currentDate. The return value is not checked.
            exception.timetable.GetTime(currentDate, out timeIn, out timeOut);
            // Only a leave lying entirely inside the scheduled span produces a punch.
            if (timeIn <= exception.starttime && exception.endtime <= timeOut)
            {
                object leaveStartPunch = null;
                object leaveEndPunch = null;
                // At most one punch is made. A leave starting after the scheduled start yields a
                // CheckOut at the leave start, and only a leave beginning exactly at the start
                // yields a CheckIn at its end. Example for 09:00–18:00: leave 14:00–18:00 gives an
                // out at 14:00, leave 09:00–11:00 gives an in at 11:00, and leave 10:00–11:00
                // gives only an out at 10:00.
                if (timeIn < exception.starttime)
                {
                    new BelviFen.BLL.Terminal.PunchesBLL().GetAndCreate(new Punches
                    {
                        employee = currentEmployee,
                        punch_time = exception.starttime,
                        operator_reason = "AutoPunchForLeave",
                        operator_time = DateTime.Now,
                        operators = "SystemAutoPunch",
                        workcode = 0,
                        workstate = (int)BelviFen.Entities.Data.EnumAttState.CheckOut,
                        punch_type = "1"
                    }, out leaveStartPunch);
                }
                else if (exception.endtime < timeOut)
                {
                    // The punch is handed to PunchesBLL.GetAndCreate, which returns the punch to
                    // use through its out parameter.
                    new BelviFen.BLL.Terminal.PunchesBLL().GetAndCreate(new Punches
                    {
                        employee = currentEmployee,
                        punch_time = exception.endtime,
                        operator_reason = "AutoPunchForLeave",
                        operator_time = DateTime.Now,
                        operators = "SystemAutoPunch",
                        workcode = 0,
                        workstate = (int)BelviFen.Entities.Data.EnumAttState.CheckIn,
                        punch_type = "1"
                    }, out leaveEndPunch);
                }
                // The returned punch is appended to the caller's list only if no punch with the
                // same time is already present, so repeated calculations do not duplicate it.
                if (leaveStartPunch != null)
                {
                    if (punches.FindAll(itemtemp1 => itemtemp1.punch_time == ((Punches)leaveStartPunch).punch_time).Count == 0)
                    {
                        punches.Add(leaveStartPunch as Punches);
                    }
                }
                // Same duplicate check for the returning punch.
                if (leaveEndPunch != null)
                {
                    try
                    {
                        if (punches.FindAll(itemtemp1 => itemtemp1.punch_time == ((Punches)leaveEndPunch).punch_time).Count == 0)
                        {
                            punches.Add(leaveEndPunch as Punches);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// 得到考勤规则
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="timetable"></param>
        /// <returns></returns>
        private Timetable GetTimetable(Dictionary<int, Timetable> dic, Timetable timetable)
        {
            // A null timetable or an empty cache yields null, which callers treat as no timetable,
            // for example an off-duty shift.
            if (timetable == null || dic.Count == 0)
            {
                return null;
            }
            // The cached instance wins, so any break and flexible lists loaded into the cache are
            // the ones used.
            if (dic.ContainsKey(timetable.id))
            {
                return (Timetable)dic[timetable.id];
            }
            else
            {
                // An uncached timetable is returned itself with its break and flexible lists
                // replaced by empty lists. This mutates the caller's object, so it has no breaks
                // and any flexible-entry lookups on it find nothing.
                timetable.break_timetableList = new List<Break>();
                timetable.flexibleTimetableList = new List<FlexibleTimetable>();
                return timetable;
            }
        }


        /// <summary>
        /// ci is the earliest complete check-in, co the last checkout, and ci_ and co_ the
        /// scheduled start and end filled in by GetTime.
        /// </summary>
        private class PunchRange
        {
            public DateTime ci;
            public DateTime co;
            public DateTime ci_;
            public DateTime co_;
        }

        /// <summary>
        /// Three overtime limits, each kept non-negative and with OTL1 ≤ OTL2 ≤ OTL3. Setting one
        /// pushes its neighbours so the order holds after every assignment.
        /// </summary>
        internal class OTLevelEntity
        {
            /// <summary>
            /// Backing fields are written before the neighbour checks, so a setter's own value is
            /// stored even when it then moves the others.
            /// </summary>
            private decimal l1;
            private decimal l2;
            private decimal l3;

            /// <summary>
            /// Raising OTL1 above OTL2 lifts OTL2, which in turn can lift OTL3. Example: from
            /// 0/0/0, setting OTL1 to 480 gives 480/480/480.
            /// </summary>
            public decimal OTL1
            {
                get { return l1; }
                set
                {
                    if (value < 0)
                    {
                        value = 0;
                    }
                    l1 = value;
                    if (value > OTL2)
                    {
                        OTL2 = value;
                    }
                }
            }

            /// <summary>
            /// Lowering OTL2 below OTL1 pulls OTL1 down, and raising it above OTL3 lifts OTL3.
            /// Example: 300/300/300 then OTL2 = 200 gives 200/200/300.
            /// </summary>
            public decimal OTL2
            {
                get { return l2; }
                set
                {
                    if (value < 0)
                    {
                        value = 0;
                    }
                    l2 = value;
                    if (value < OTL1)
                    {
                        OTL1 = value;
                    }
                    if (value > OTL3)
                    {
                        OTL3 = value;
                    }
                }
            }

            /// <summary>
            /// Lowering OTL3 below OTL2 pulls OTL2 down, which can pull OTL1 down in turn. Setting
            /// OTL3 last therefore caps both lower limits.
            /// </summary>
            public decimal OTL3
            {
                get { return l3; }
                set
                {
                    if (value < 0)
                    {
                        value = 0;
                    }
                    l3 = value;
                    if (value < OTL2)
                    {
                        OTL2 = value;
                    }
                }
            }
        }
    }

}
