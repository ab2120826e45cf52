/*
 * Builds one employee's attendance result for one day in hourly mode, with no timetable involved.
 * It takes the punches inside a 24-hour window that starts at the rule's day-change time and sorts
 * them by time. It then pairs them into check-in/check-out intervals using one of three strategies
 * chosen by the hourly rule settings. Each interval becomes a DayDetails row with its worked
 * minutes. Two DaySummary rows then total those minutes as worked time and rounded worked time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;

namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// 生成每天的计算结果
    /// </summary>
    public class DayResultHoursMode
    {
        public DayResult Calculate(BasicData basicData, Employee currentEmployee, DateTime currentDate, List<Punches> punches)
        {
            DayResult ret = new DayResult();
            // A null employee or one with a non-positive id gets an empty result with no detail or
            // summary rows.
            if (currentEmployee == null || currentEmployee.id <= 0)
                return ret;

            #region payclass
            if (basicData.payclass.Count > 0)
            {
                Payclass pc = basicData.payclass[0];
            }
            else
                Payclass.InitDefaultPayclass();
            #endregion

            #region attendance rule
            AttendanceRule attRule = null;
            // Only the first attendance rule is used; when there is none, a default rule is built.
            if (basicData.attRules.Count > 0)
                attRule = basicData.attRules[0];
            else
                attRule = AttendanceRule.InitDefaultAttendanceRule(); 

            if (attRule.hourlyModeInfo == null)
                attRule.hourlyModeInfo = HourlyModeInfo.InitDefaultHourlyModeInfo();
            #endregion

            #region one day data
            DateTime reqDay = currentDate.Date;
            // The window is one day long starting at the day-change time. For a change at 06:00 it
            // runs from 06:00 on the date to 05:59:59 the next day, both ends inclusive.
            DateTime recordsFrom = reqDay.Add(attRule.hourlyModeInfo.hourlyDayChangeAt.TimeOfDay); 
            DateTime recordsTo = recordsFrom.AddDays(1).AddSeconds(-1);
            List<Punches> listPunches = new List<Punches>();
            listPunches = punches.FindAll(itemPun => recordsFrom <= itemPun.punch_time && itemPun.punch_time <= recordsTo);
            #endregion

            #region cal dd
            // Maps each check-in time to its check-out, or to null while the check-in is still
            // open. Keying by time means two punches at the same instant collapse into one
            // interval.
            Dictionary<DateTime, DateTime?> dicInsOuts = new Dictionary<DateTime, DateTime?>();
            // Holds check-out punches that arrive before any check-in; they are keyed by their own
            // time.
            Dictionary<DateTime, DateTime?> dicIns = new Dictionary<DateTime, DateTime?>();
            var orderPunches = listPunches.OrderBy(items => items.punch_time);

            listPunches = orderPunches.ToList();

            // Status mode pairs by the punch's work state. Out states close the open check-in, and
            // a later out before the next in overwrites it, so the last out wins. A new in starts
            // a new pair only after the current one has an out, and never in first-in-last-out
            // mode. For example, in 08:00, out 12:00, in 13:00, out 17:00 gives 08:00→12:00 and
            // 13:00→17:00 normally, but 08:00→17:00 with first-in-last-out.
            if (attRule.hourlyModeInfo.hourlyActiveAttStatus)
            {
                DateTime? firstIn = null;
                foreach (Punches p in listPunches)
                {
                    if (p.workstate == (int)BelviFen.Entities.Data.EnumAttState.CheckOut || p.workstate == (int)BelviFen.Entities.Data.EnumAttState.BreakOut || p.workstate == (int)BelviFen.Entities.Data.EnumAttState.OT_Out)
                    {
                        if (firstIn != null)
                        {
                            if (!dicInsOuts.ContainsKey(firstIn.Value))
                                dicInsOuts.Add(firstIn.Value, p.punch_time);
                            else
                                dicInsOuts[firstIn.Value] = p.punch_time;
                        }
                        else if (!dicIns.ContainsKey(p.punch_time))
                        {
                            dicIns.Add(p.punch_time, null);
                        }
                    }
                    else
                    {
                        if (firstIn != null)
                        {
                            if (dicInsOuts.ContainsKey(firstIn.Value) && !attRule.hourlyModeInfo.hourlyFirstInLastOut)
                                firstIn = p.punch_time;
                        }
                        else
                        {
                            firstIn = p.punch_time;
                        }
                    }
                }
                if (firstIn != null && !dicInsOuts.ContainsKey(firstIn.Value))
                    dicInsOuts.Add(firstIn.Value, null);
            }
            else if (attRule.hourlyModeInfo.hourlyFirstInLastOut)
            {
                // Without status, first-in-last-out uses the first punch as check-in. It uses the
                // last punch as check-out only when the span reaches attRule.minimumTime;
                // otherwise the check-out stays null.
                if (listPunches.Count > 0 && !dicInsOuts.ContainsKey(listPunches[0].punch_time))
                    dicInsOuts.Add(listPunches[0].punch_time, null); 
                if (listPunches.Count > 1)
                {
                    TimeSpan tsDiff = listPunches[listPunches.Count - 1].punch_time - listPunches[0].punch_time;
                    if (tsDiff.TotalMinutes >= attRule.minimumTime)
                    {
                        if (dicInsOuts.ContainsKey(listPunches[0].punch_time))
                            dicInsOuts[listPunches[0].punch_time] = listPunches[listPunches.Count - 1].punch_time;
                    }
                }
            }
            else
            {
                DateTime? dtIn = null;
                // The default mode alternates punches. A punch closes the open check-in only if it
                // is at least hourlyMinimumTime later; closer punches are dropped. With a minimum
                // of 5 minutes, 08:00, 08:02 and 12:00 yield one interval, 08:00→12:00.
                foreach (Punches p in listPunches)
                {
                    if (dtIn == null)
                    {
                        dtIn = p.punch_time;
                    }
                    else
                    {
                        TimeSpan tsDiff = p.punch_time - dtIn.Value;
                        if (tsDiff.TotalMinutes >= attRule.hourlyModeInfo.hourlyMinimumTime)
                        {
                            if (!dicInsOuts.ContainsKey(dtIn.Value))
                                dicInsOuts.Add(dtIn.Value, p.punch_time);
                            dtIn = null;
                        }
                    }
                }
                if (dtIn != null && !dicInsOuts.ContainsKey(dtIn.Value))
                    dicInsOuts.Add(dtIn.Value, null);
            }
            #endregion

            #region calculate dd
            ret.list_daydetails = new List<DayDetails>();
            foreach (KeyValuePair<DateTime, DateTime?> itPair in dicInsOuts)
            {
                // The workcode is taken from the punch at the check-in time, or 0 if none matches.
                Punches itemPunch = listPunches.Find(itemr => itemr.punch_time == itPair.Key);
                DayDetails dd = new DayDetails
                {
                    employee = currentEmployee,
                    att_date = currentDate.Date,
                    timetable = null,
                    checkin = itPair.Key,
                    checkout = itPair.Value,
                    roundin = itPair.Key,
                    roundout = itPair.Value,
                    breakMinutes = 0,
                    workedMinutes = 0,
                    rworkedMinutes = 0,
                    wc = itemPunch == null ? 0 : itemPunch.workcode
                };
                if (dd.checkin != null && dd.checkout != null)
                {
                    // The rounded times are the raw times here, so rworkedMinutes always equals
                    // workedMinutes. The casts drop partial minutes, for example 8h 59.5m becomes
                    // 539.
                    dd.workedMinutes = (int)(dd.checkout.Value - dd.checkin.Value).TotalMinutes;
                    dd.rworkedMinutes = (int)(dd.roundout.Value - dd.roundin.Value).TotalMinutes;
                }
                ret.list_daydetails.Add(dd);
            }

            // Lone check-outs become rows with only checkout set and zero worked minutes.
            foreach (KeyValuePair<DateTime, DateTime?> itPair in dicIns)
            {
                DayDetails dd = new DayDetails
                {
                    employee = currentEmployee,
                    att_date = currentDate.Date,
                    timetable = null,
                    checkin = itPair.Value,
                    checkout = itPair.Key,
                    breakMinutes = 0,
                    workedMinutes = 0,
                    wc = 0
                };
                ret.list_daydetails.Add(dd);
            }
            // A day with no usable punches still gets one empty detail row, so the day is always
            // represented.
            if (ret.list_daydetails.Count == 0)
            {
                ret.list_daydetails.Add(new DayDetails
                {
                    employee = currentEmployee,
                    att_date = currentDate.Date,
                    timetable = null,
                    checkin = null,
                    checkout = null,
                    breakDetailList = null,
                    breakMinutes = 0,
                    workedMinutes = 0,
                    wc = 0
                });
            }
            #endregion

            ret.list_daysummary = new List<DaySummary>();
            // The day type is always WorkDay. The lookup throws if the day-type dictionary has no
            // entry for that code.
            DaySummary ds = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = basicData.dicDayTypes[((int)BelviFen.Entities.Data.EnumDayType.WorkDay).ToString()],
                timetable = null,
                recordsFrom = recordsFrom,
                recordsTo = recordsTo,
                statisticItem = basicData.GetStatisticItemByCode((int)BelviFen.Entities.Data.EnumStatisticCode.Att_worked_time),
                item_results = ret.list_daydetails.Sum(itemd => itemd.workedMinutes),
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };
            ret.list_daysummary.Add(ds);
            // The second summary repeats the first under the rounded-worked-time item, summing
            // rworkedMinutes instead.
            DaySummary ds2 = new DaySummary
            {
                employee = currentEmployee,
                att_date = currentDate,
                daytype = basicData.dicDayTypes[((int)BelviFen.Entities.Data.EnumDayType.WorkDay).ToString()],
                timetable = null,
                recordsFrom = recordsFrom,
                recordsTo = recordsTo,
                statisticItem = basicData.GetStatisticItemByCode((int)BelviFen.Entities.Data.EnumStatisticCode.Att_worked_time_round),
                item_results = ret.list_daydetails.Sum(itemd => itemd.rworkedMinutes),
                cuser1 = string.Empty,
                cuser2 = string.Empty,
                cuser3 = string.Empty,
                iuser1 = 0,
                iuser2 = 0,
                iuser3 = 0,
                remark = string.Empty
            };
            ret.list_daysummary.Add(ds2);
            return ret;
        }
    }
}
