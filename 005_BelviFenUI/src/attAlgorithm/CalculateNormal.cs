/*
 * Turns punch records into per-day attendance detail rows and per-paycode minute totals for a set
 * of employees over an inclusive date range. CalculateDay runs the scheduled path,
 * CalculateSalaryEmps, and copies its two lists into a fresh result; CalculateHourEmps is a
 * separate schedule-free path that walks each day through HoursEmployees. For each employee and
 * day, CalculateSalaryEmps finds the scheduled shift window and keeps the first and last punch in
 * it. It pairs them into check-in and check-out, applies rounding, holidays, exceptions and
 * breaks, then splits worked minutes into overtime tiers and late, early, absence, break and leave
 * totals keyed by fixed positions in the paycode list. Late, early and absence minutes are also
 * queued as notification messages and published once at the end of the run, while all data comes
 * through the IAttAlgorithm passed in.
 */
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.UI.Utility;

namespace BelviFen.UI.attAlgorithm
{
    /// <summary>
    /// The class has no fields, so each call keeps its working state in locals; the only state
    /// reached outside a call is the Notification message lists that CalculateSalaryEmps fills and
    /// publishes.
    /// </summary>
    public class CalculateNormal: ICalculate
    {
        #region ICalculate 成员

        /// <summary>
        /// Only the scheduled calculation is run. Its lists are copied element by element into new
        /// lists, so the returned DayResult does not share list instances with the one
        /// CalculateSalaryEmps built; an empty employee list yields a result with two empty lists.
        /// </summary>
        public DayResult CalculateDay(IAttAlgorithm iAlgorithm,List<Employee> emps, DateTime start, DateTime end)
        {
            //返回新类
            DayResult day_ret = new DayResult();
            DayResult day = new DayResult();
            day_ret.list_daydetails = new List<DayDetails>();
            day_ret.list_daysummary = new List<DaySummary>();
            //暂时没有其他类型的，默认是计时方法
            day = CalculateSalaryEmps(iAlgorithm, emps, start, end);

            day.list_daydetails.ForEach(  i => { day_ret.list_daydetails.Add(i); } );
            day.list_daysummary.ForEach(  i => { day_ret.list_daysummary.Add(i); });
            
            return day_ret;
        }

        /// <summary>
        /// Schedule-free path: for every employee with a hire date and a pay class, each day of the
        /// range on which the employee is employed is handed to HoursEmployees, and the per-day
        /// results are merged into one DayResult. Employees lacking either are skipped and produce
        /// no rows.
        /// </summary>
        public DayResult CalculateHourEmps(IAttAlgorithm iAlgorithm,List<Employee> emps, DateTime start, DateTime end)
        {
            DayResult day_ret = new DayResult();
            List<DayResult> list_daysalary = new List<DayResult>();
            DayResult daysalary = new DayResult();
            TimeSpan ts = new TimeSpan();
            DateTime currentDay = new DateTime();

            // Pay codes and work codes are loaded once and shared by every employee and day.
            List<Paycode> pcs = iAlgorithm.GetAllPayCode();
            List<Workcode> wcs = iAlgorithm.GetAllWorkCode();
            foreach (Employee emp in emps)
            {
                if (emp.emp_hiredate == null)
                    continue;
                // The pay class is looked up per employee here, unlike the scheduled path, which
                // uses one pay class for the whole run.
                Payclass payclass = iAlgorithm.GetPayclassByEmp(emp);
                if (payclass == null)
                    continue;
                // Punches are fetched once per employee for the whole range; HoursEmployees then
                // filters them by calendar date.
                List<Punches> punches = iAlgorithm.GetPunchesByEmp(emp, start, end);
                ts = end - start;
                // The loop includes both ends and counts whole days of end - start: from the 1st
                // to the 3rd at the same time of day, ts.Days is 2, giving three iterations.
                for (int j = 0; j <= ts.Days; j++)
                {
                    currentDay = start.AddDays(j);

                    // A day before the hire date is skipped, and so is the firing date itself,
                    // since that test uses <=.
                    if ((DateTime)emp.emp_hiredate > currentDay)
                        continue;
                    if (emp.emp_firedate != null && emp.emp_firedate <= currentDay)
                        continue;
                    daysalary = HoursEmployees(emp, payclass, punches, currentDay, wcs,pcs);
                    list_daysalary.Add(daysalary);  
                }
            }
            // Merging happens after all employees are processed, keeping employee-then-day order
            // in both lists.
            foreach (DayResult day in list_daysalary)
            {
                day.list_daydetails.ForEach(i => { day_ret.list_daydetails.Add(i); });
                day.list_daysummary.ForEach(k => { day_ret.list_daysummary.Add(k); });
            }
            return day_ret;
        }

        /// <summary>
        /// Builds the detail rows and one worked-minutes summary for one employee on one calendar
        /// day. Punches are read in list order; each accepted punch either opens a new DayDetails
        /// or closes the open one as its check-out, and only closed pairs add to the worked total.
        /// </summary>
        public DayResult HoursEmployees(Employee emp, Payclass pc, List<Punches> punches, DateTime currentDate, List<Workcode> wcs,List<Paycode> allPaycode)
        {
            DayResult day_ret = new DayResult();
            List<DayDetails> list_dayresult = new List<DayDetails>();
            List<DaySummary> list_daysummary = new List<DaySummary>();
            TimeSpan ts = new TimeSpan();

            DayDetails day = new DayDetails() { checkin = null,checkout= null,
            breakin= null,breakout= null,hours= null,
            roundedin= null,roundedout= null,lunchin= null,lunchout= null,
                                                worked = null, roundworked = null };
            DaySummary summ = new DaySummary();
            
            // Only punches whose calendar date equals currentDate are considered, so a pair
            // crossing midnight is split across two days.
            List<Punches> temppunches = punches.FindAll(pun => pun.punch_time.Date == currentDate.Date);
            double worked = 0.0;

            if (temppunches.Count > 0)
            {
                // j counts opened records and becomes each record's sortindex; tempPunch holds the
                // last accepted punch and lastWorkCode its work code.
                int j = 0;
                DateTime punch = new DateTime();
                DateTime tempPunch = new DateTime();
                Workcode currWorkCode = new Workcode();
                Workcode lastWorkCode = new Workcode();
                bool wrk = false;
                foreach (Punches aPunch in temppunches)
                {
                    punch = aPunch.punch_time;
                    // Seconds are cut so every span is a whole number of minutes; 08:00:59 and
                    // 17:00:01 become 08:00 and 17:00, a 540-minute span.
                    punch = new DateTime(punch.Year, punch.Month, punch.Day, punch.Hour, punch.Minute, 0);
                    // For the first punch tempPunch still holds DateTime's default value, so ts is
                    // huge and no duplicate filter can reject it.
                    ts = punch - tempPunch;
                    // A punch whose work code has no match in wcs gets null here.
                    currWorkCode = wcs.Find(wca => wca.wc_code == aPunch.workcode.ToInt());

                    // A check-out is taken when no record has been closed since the last one
                    // opened and the work code matches the previous punch's; a changed work code
                    // instead opens a new record, leaving the earlier one without a check-out and
                    // without worked minutes.
                    if (!wrk && currWorkCode == lastWorkCode)
                    {
                        // A repeat within MininumTime minutes of the check-in is dropped; continue
                        // skips the updates at the bottom of the loop, so the next punch is still
                        // measured from the same check-in.
                        if (ts.TotalMinutes < GlobaVarrible.MininumTime)
                            continue;
                        day.checkout = punch;
                        // Only the hours, minutes and seconds of the span are stored, as a time of
                        // day on currentDate; a 9h30m span is saved as 09:30 on that date.
                        day.worked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, ts.Hours, ts.Minutes, ts.Seconds);
                        worked += ts.TotalMinutes;
                        wrk = true;

                    }
                    else
                    {
                        // After the first record, a punch less than 2 minutes after the previous
                        // accepted one is ignored instead of opening another record.
                        if (j >= 1 && ts.TotalMinutes < 2) continue;  
                        day = new DayDetails();
                        day.employee = emp;
                        day.sortindex = j;
                        day.att_date = currentDate;
                        // strDays is indexed by DayOfWeek, 0 for Sunday through 6 for Saturday.
                        day.cuser3 = BelviFen.Global.GlobaVarrible.strDays[(int)currentDate.DayOfWeek];
                        day.checkin = punch;
                        day.workcode = currWorkCode;
                        j++;
                        list_dayresult.Add(day);
                        // wrk is cleared so the next punch with a matching work code can close
                        // this record.
                        wrk = false;
                    }
                     // These run for every accepted punch, whether it opened or closed a record.
                     lastWorkCode = currWorkCode;
                     tempPunch = punch; 
                }
            }
            else
            {
                // A day with no punches still gets one empty placeholder row, so every employed
                // day appears in the details.
                day = new DayDetails();
                day.employee = emp;
                day.sortindex = 0;
                day.att_date = currentDate;
                day.cuser3 = BelviFen.Global.GlobaVarrible.strDays[(int)currentDate.DayOfWeek];
                list_dayresult.Add(day);
            }

            // The summary uses the pay code whose pc_code is 1 (null if none) and the minutes of
            // closed pairs rounded to two decimals; a day with only unclosed records totals 0.
            summ.paycode = allPaycode.Find(pca => pca.pc_code == 1);
            summ.pc_results = Convert.ToDecimal(Math.Round(worked, 2));
            summ.att_date = currentDate;
            summ.employee = emp;
            list_daysummary.Add(summ);
            day_ret.list_daydetails = list_dayresult;
            day_ret.list_daysummary = list_daysummary;

            return day_ret;
        }

        /// <summary>
        /// Main scheduled calculation. For each employee with a hire date and a schedule, and each
        /// employed day in the inclusive range, it resets the per-day totals, finds the day's shift
        /// and punch window, and pairs the first and last punches into detail rows. It then writes
        /// summaries for worked minutes, four overtime tiers, late, early, absence, break and
        /// leave, in that fixed paycode order. Days whose schedule names another pay code get a
        /// single summary instead.
        /// </summary>
        public DayResult CalculateSalaryEmps(IAttAlgorithm iAlgorithm, List<Employee> emps, DateTime start, DateTime end)
        {
            //初始化返回值
            DayResult day_ret = new DayResult();
            List<DayDetails> list_dayresult = new List<DayDetails>();
            List<DaySummary> list_daysummary = new List<DaySummary>();
            DayDetails day = new DayDetails();
            DaySummary summ = new DaySummary();
            TimeSpan ts = new TimeSpan();

            List<Paycode> allPaycode = iAlgorithm.GetAllPayCode();
            Schedule schedule = new Schedule();
            IAttSchedule iAttSchedule = new AttSchedule();
            // Maps each scheduled date to its schedule entry; a date with no entry is treated as
            // unscheduled.
            Dictionary<DateTime, Object> listDateSchedule = new Dictionary<DateTime, object>();
            DateTime currentDate = new DateTime();
            ScheduleDetailsInfo scheDetails = new ScheduleDetailsInfo();        //公共时间对象
            List<Punches> punchesOriginal = new List<Punches>();
            List<Punches> punches = new List<Punches>();          //当前事件选中的刷卡
            //另外计算的，每天只有一条记录
            List<HolidayDetails> list_holidaydetails = new List<HolidayDetails>();
            HolidayDetails holidaydetails = new HolidayDetails();
            List<ShiftRoundRule> list_roundrules = new List<ShiftRoundRule>();
            List<Break> list_breaks = new List<Break>();
            List<ExceptionAssign> list_exceptions = new List<ExceptionAssign>();
            ExceptionAssign exception = new ExceptionAssign();
            int j  = 0;
            DateTime punch = new DateTime();
            DateTime tempPunch = new DateTime();
            DateTime punchin = new DateTime();
            DateTime punchout = new DateTime();
            TimeSpan tstmp_punch;                     //punch的时间差
            TimeSpan tstmp_last;                      //和最后一笔刷卡的时间差
            TimeSpan tstmp_shift;                     //取整后的时间差
            // currentPaycode is the pay code named by the day's schedule entry; below it decides
            // whether the full tier breakdown is written.
            Paycode currentPaycode = new Paycode();
            
            bool shiftOk = false;                          //是否已上班，等待下班刷卡
            double worked = 0;                            // 正常工作
            double calcOTH1 = 0;                          //OverTime的工作时间
            double calcOTH2 = 0;                          //OverTime2工作时间
            double calcOTH3 = 0;                          //OverTime3工作时间
            double calcOTH4 = 0;                          //OverTime4工作时间
            double tempCalcOth3 = 0;                      //超过OverTime1的工作时间
            double calcBreakDeductMinutes = 0;            //班次应工作时间
            double calcBreakUsedMinutes = 0;              //休息
            double calcAutoDetectBreaks = 0;              //自动检测的休息时间
            double calcLate = 0;                          //迟到工作时间
            double calcEarly = 0;                         //早退工作时间
            double calcAbsence = 0;                       //旷工工作时间
            double calcLeave = 0;                         //调休工作时间
            double calcExcepWorked = 0;                   //异常假期工作时间
            int weekendDay = -1;                          //周末是周几
            Shift shift = new Shift();                    //存储班次
            //计算flags
            bool roundFlag = false;                      //计时取整方式
            bool roundRuleFlag = false;                  //计时规则方式        
            bool isPaycodeOfSummary = false;
            bool paycodeBool = false;
            int calculatedMinutes = 0;
            // MaxValue means no check-in or check-out has been recorded yet for the day; both must
            // change before automatic breaks are looked for.
            DateTime checkInTime = System.DateTime.MaxValue;
            DateTime checkOutTime = System.DateTime.MaxValue;
            int breakSorId = 0;
            int breakInId = 0;
            int breakOverId = 0;
            // recordBreaks collects the ids of auto-deduct breaks already matched by a real break
            // gap, as ",id,id". It is passed on so those breaks are not deducted a second time.
            string recordBreaks = string.Empty;
            string currentBreaks = string.Empty;
            int shiftEndtimes = 0;

            NotificationMSG lowMsg = new NotificationMSG();
            NotificationMSG earlyMsg = new NotificationMSG();
            NotificationMSG absenceMsg = new NotificationMSG();
            // One pay class is fetched for the whole run and applied to every employee's overtime
            // limits and weekend rules.
            Payclass payclass = iAlgorithm.GetPayclass();

            

            foreach (Employee emp in emps)
            {
                if (emp.emp_hiredate == null)
                    continue;
                // Employees without a schedule are skipped and get no rows at all, not even
                // placeholders.
                schedule = iAlgorithm.GetScheduleByEmp(emp);
                if (schedule == null)
                    continue;
                // The punches fetched below reach one day past each end of the range, so a night
                // shift or an early start window that crosses a range boundary still finds its
                // punches.
                listDateSchedule = iAttSchedule.GetShifts(schedule, start, end);
                //暂时把刷卡信息全部导进来，且前后一天
                punchesOriginal = iAlgorithm.GetPunchesByEmp(emp,start.AddDays(-1),end.AddDays(+1));
                //暂时把自然假期全导进来
                list_holidaydetails = iAlgorithm.GetHolidaysByEmp(emp, start, end);
                //把例外时间全部取进来
                list_exceptions = iAlgorithm.GetExceptionsByEmp(emp, start, end);
                // Same inclusive day loop and hire and fire rules as CalculateHourEmps.
                ts = end - start;
                for (int j1 = 0; j1 <= ts.Days;j1++)
                {
                    currentDate = start.AddDays(j1);

                    if ((DateTime)emp.emp_hiredate > currentDate)
                        continue;
                    if (emp.emp_firedate != null && emp.emp_firedate <= currentDate)
                        continue;
                    //每次计算之前都要初始化各种值
                    roundFlag = false;
                    roundRuleFlag = false;
                    worked = 0;
                    calcOTH1 = 0;
                    calcEarly = 0;
                    calcLate = 0;
                    calcExcepWorked = 0;
                    calcOTH2 = 0;
                    calcOTH3 = 0;
                    calcOTH4 = 0;
                    tempCalcOth3 = 0;
                    calcLeave = 0;
                    calcBreakUsedMinutes = 0;
                    calcAutoDetectBreaks = 0;
                    calcAbsence = 0;
                    // Clearing shift and currentPaycode keeps an unscheduled day from inheriting
                    // the previous day's values.
                    shift = null;
                    currentPaycode = null;
                    calcBreakDeductMinutes = 0;
                    lowMsg = new NotificationMSG();
                    earlyMsg = new NotificationMSG();
                    absenceMsg = new NotificationMSG();

                    ShiftPeriod shiftPeriod = new ShiftPeriod();
                    Object scheduleInfo = null;
                    // The lookup is an exact DateTime key match, time of day included, so
                    // currentDate and the schedule map's keys must agree to the tick.
                    if (listDateSchedule.ContainsKey(currentDate))
                    {
                        scheduleInfo = listDateSchedule[currentDate];                         
                    }
                    #region 主流程判断
                    if (scheduleInfo != null)
                    {
                        scheDetails = scheduleInfo as ScheduleDetailsInfo;
                        shift = scheDetails.shift;
                        if (shift != null)
                        {
                            // These lists are only refreshed here. On a day whose entry has no
                            // shift they keep the previous shift's rules and breaks, or stay empty
                            // if none were loaded yet in this call.
                            list_roundrules = iAlgorithm.GetShiftRoundRuleByShift(shift);
                            list_breaks = iAlgorithm.GetBreaksByShift(shift);                            
                        }
                        // The window runs from the shift start minus shift_beforestart to the
                        // shift end plus shift_afterend, with a night shift's end on the next day;
                        // with a null shift it collapses to currentDate.
                        shiftPeriod = GetShiftsPeriod(currentDate, shift);

                        // Both window ends are inclusive.
                        punches = punchesOriginal.FindAll(pun => pun.punch_time >= shiftPeriod.start && pun.punch_time <= shiftPeriod.end);
                        // The schedule's payCode is matched against Paycode.id, not pc_code; no
                        // match leaves currentPaycode null, which later counts as a normal day.
                        currentPaycode = allPaycode.Find(pCode => pCode.id == scheDetails.payCode);
                        
                        if (shift != null)                        
                        {
                            roundFlag = shift.shift_round;
                            // calcBreakDeductMinutes is the expected paid length of the shift and
                            // is the base of the absence calculation.
                            calcBreakDeductMinutes = GetShiftMinutes(shift, list_breaks);
                        }
                    }
                    else
                    {
                        scheDetails = null;
                        // With no schedule entry the range is the single instant currentDate, so
                        // only a punch stamped exactly at that moment is kept.
                        punches = punchesOriginal.FindAll(pun => pun.punch_time >= currentDate && pun.punch_time <= currentDate);
                        roundFlag = false;
                    }

                    // Removing index 1 until two remain keeps the first and last punches of the
                    // list and drops everything between, so at most one in/out pair is formed per
                    // day.
                    while (punches.Count > 2)
                    {
                        punches.RemoveAt(1);
                    } 
                    #endregion

                    // Shift rounding takes precedence; rule rounding applies only when shift
                    // rounding is off and round rules are loaded.
                    if (roundFlag)
                    {
                        roundRuleFlag = false;
                    }
                    else if (list_roundrules.Count > 0)
                    {
                        roundRuleFlag = true;
                    }

                    //判断当天是否是节（假）日
                    isPaycodeOfSummary = false;
                    // The first holiday whose start-to-end date span contains currentDate applies;
                    // both dates must have values.
                    holidaydetails = list_holidaydetails.Find(hd => hd.hod_startdate.Value.Date <= currentDate.Date && hd.hod_enddate.Value.Date >= currentDate.Date);
                    if (holidaydetails != null)
                    {
                        // hod_count == 1 credits a full 480 minutes of leave; any other value
                        // credits none.
                        if (holidaydetails.hod_count == 1)
                        {
                            calcLeave = 480;
                        }
                        // isPaycodeOfSummary marks a holiday: late, early and absence are skipped,
                        // and worked minutes go to the tier chosen by hod_count_type.
                        isPaycodeOfSummary = true;
                        roundRuleFlag = false;
                        roundFlag = false;
                    }

                    //判断当天是否有例外
                    exception = list_exceptions.Find(ea => ea.exception_date.Date == currentDate.Date);
                    // Only the first exception on the date is used. Its minutes go straight into a
                    // summary under the exception's own pay code, whichever branch the day takes
                    // later, and they also reduce absence below.
                    if (exception != null)
                    {
                        calcExcepWorked = (exception.endtime - exception.starttime).TotalMinutes;
                        summ = CreateDaySummary(emp, currentDate, exception.paycode, calcExcepWorked);
                        list_daysummary.Add(summ);
                    }

                    #region Checkining
                    if (punches.Count > 0)
                    {
                        // All pairing state is reset per day except tempPunch, which carries the
                        // previous day's last accepted punch and is only read once j is at least 1
                        // or a check-in is open.
                        shiftOk = false;
                        tstmp_punch = new TimeSpan();
                        j = 0;
                        shiftEndtimes = 0;
                        punchin = new DateTime();
                        punchout = new DateTime();
                        checkInTime = System.DateTime.MaxValue;
                        checkOutTime = System.DateTime.MaxValue;
                        breakSorId = 0;
                        breakInId = 0;
                        breakOverId = 0;
                        calculatedMinutes = 0;
                        recordBreaks = string.Empty;
                        foreach (Punches aPunch in punches)
                        {
                            punch = aPunch.punch_time;
                            // Seconds are dropped so worked, late and early values are whole
                            // minutes.
                            punch = new DateTime(punch.Year, punch.Month, punch.Day, punch.Hour, punch.Minute, 0);
                            tstmp_punch = punch - tempPunch;
                            tstmp_last = new TimeSpan();
                            breakSorId = 0;
                            breakInId = 0;
                            breakOverId = 0;
                            calculatedMinutes = 0;

                            // shiftOk true means a check-in is open, so this punch is treated as
                            // the check-out.
                            if (shiftOk)                                     //下班了
                            {
                                ////////////下班处理///////////////////
                                if (tstmp_punch.TotalMinutes < GlobaVarrible.MininumTime)     //在最短时间内重复刷卡
                                {
                                    // A repeat within MininumTime minutes of the check-in is
                                    // ignored, and the check-in stays open.
                                    shiftEndtimes ++;
                                    continue;                               //不算刷卡
                                }

                                #region DayDetals跨天保存
                                // For a night shift the check-out gets its own DayDetails, dated
                                // by the out punch and added to the list below. For a day shift,
                                // day is still the record created at check-in and already listed,
                                // so the check-out fields are written onto it.
                                if (shiftPeriod.isNightShift)
                                {
                                    day = new DayDetails();
                                    day.employee = emp;
                                    day.sortindex = j;
                                    day.att_date = punch.Date;
                                    day.cuser3 = BelviFen.Global.GlobaVarrible.strDays[(int)day.att_date.DayOfWeek];
                                    day.shift = shift;
                                }
                                #endregion


                                day.checkout = punch;
                                punchout = punch;
                                checkOutTime = punch;

                                if (roundFlag)                                  //取整方式
                                {
                                    // roundFlag is only set when the day has a shift, so shift is
                                    // not null here; the check-in is rounded again from the raw
                                    // punchin. With a 15-minute unit and roundDown 7, an 08:08 in
                                    // and 17:05 out give 08:15 and 17:00, a 525-minute rounded
                                    // span added to worked.
                                    day.roundedin = RoundTime(punchin, shift.checkInRoundValue, shift.checkInRoundDown);
                                    day.roundedout = RoundTime(punch, shift.checkOutRoundValue, shift.checkOutRoundDown);
                                    tstmp_shift = (DateTime)day.roundedout - (DateTime)day.roundedin;
                                    day.roundworked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, tstmp_shift.Hours, tstmp_shift.Minutes, tstmp_shift.Seconds);
                                    worked += tstmp_shift.TotalMinutes;
                                }
                                else if (roundRuleFlag)                                //规则方式
                                {
                                    // Each end is snapped by the first round rule whose window
                                    // holds it; a punch outside every rule window is used
                                    // unchanged.
                                    day.roundedin = TimeRoundRule(list_roundrules, punchin);
                                    day.roundedout = TimeRoundRule(list_roundrules, punch);
                                    tstmp_shift = (DateTime)day.roundedout - (DateTime)day.roundedin;
                                    day.roundworked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, tstmp_shift.Hours, tstmp_shift.Minutes, tstmp_shift.Seconds);
                                    worked += tstmp_shift.TotalMinutes;
                                }
                                else
                                {
                                    // Without rounding, worked gets the raw minute span from
                                    // check-in to check-out.
                                    worked += tstmp_punch.TotalMinutes;
                                }

                                // day.worked holds the raw span in every rounding mode, even when
                                // worked took the rounded one.
                                day.worked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, tstmp_punch.Hours, tstmp_punch.Minutes, tstmp_punch.Seconds);
                                shiftOk = false;
                                if (!isPaycodeOfSummary)
                                {
                                    // Early leave is judged only when this check-out is the last
                                    // punch of the trimmed list. punch has its seconds cut while
                                    // the list entry does not, so for that same punch the
                                    // difference lies between zero and minus one minute.
                                    tstmp_last = punch - punches[punches.Count - 1].punch_time;   //和最后一笔刷卡记录比较
                                    if(scheDetails!=null && tstmp_last.TotalMinutes < GlobaVarrible.MininumTime )
                                    {                                    
                                        // On a holiday or an unscheduled day no early-out is
                                        // computed.
                                        calcEarly = CalculateEarlyOut(shift, currentDate, punch);
                                        earlyMsg.punchTime = punch.ToString(GlobaVarrible.TimeFormatStr);
                                    }
                                }

                                if (shiftPeriod.isNightShift)
                                {
                                    j++;
                                    // Day-shift records were added at check-in; only night-shift
                                    // check-out records are added here.
                                    list_dayresult.Add(day);
                                }
                            }
                            else                                               //还没下班
                            {
                                ///////////////上班处理/////////////
                                if (scheDetails != null && j == 0 && shift != null && !isPaycodeOfSummary)
                                {
                                    // Late is measured only for the day's first check-in, and only
                                    // with a scheduled shift and no holiday.
                                    calcLate = CalculateLate(shift, currentDate, punch);
                                    lowMsg.punchTime = punch.ToString(GlobaVarrible.TimeFormatStr);
                                }
                                // The first punch of a day is never dropped; a later check-in
                                // within MininumTime of the previous accepted punch is ignored.
                                if (j >= 1 && tstmp_punch.TotalMinutes < GlobaVarrible.MininumTime)
                                {
                                    shiftEndtimes++;
                                    continue;                                   //最短时间内继续
                                }
                                day = new DayDetails();
                                day.employee = emp;
                                day.sortindex = j;
                                // att_date is the punch's own date, so a check-in after midnight
                                // is dated the following day even though it belongs to
                                // currentDate's shift.
                                day.att_date = punch.Date;
                                day.cuser3 = BelviFen.Global.GlobaVarrible.strDays[(int)day.att_date.DayOfWeek];
                                day.checkin = punch;
                                punchin = punch;
                                // checkInTime keeps the day's first check-in for the automatic
                                // break check after the loop.
                                if (checkInTime == System.DateTime.MaxValue)
                                {
                                    checkInTime = punch;
                                }
                                day.shift = shift;
                                // Only the in side is rounded now; the out side is rounded at
                                // check-out, when the check-in is rounded again.
                                if (roundFlag)                                  //取整方式
                                {
                                    day.roundedin = RoundTime(punch, shift.checkInRoundValue, shift.checkInRoundDown);
                                }
                                else if (roundRuleFlag)                                //规则方式
                                {
                                    day.roundedin = TimeRoundRule(list_roundrules, punch);
                                }               

                                // A second or later check-in measures the gap since the previous
                                // check-out (punchout) against the shift's breaks. The matched
                                // minutes are stored as a time of day and added to the used-break
                                // total, and auto-deduct break ids are appended to recordBreaks.
                                if (j >= 1 && !isPaycodeOfSummary && list_breaks.Count > 0)
                                {
                                    currentBreaks = string.Empty;
                                    calculatedMinutes = CalculateBreaksMinutes(list_breaks, day.att_date, punchout, punchin, out breakSorId, out breakInId, out breakOverId, out currentBreaks);
                                    // TimePlusMin keeps currentDate's date, hour and minute and
                                    // adds the break minutes, so for a midnight currentDate a
                                    // 45-minute gap becomes 00:45.
                                    day.lunchin = TimePlusMin(currentDate, currentDate, calculatedMinutes);
                                    calcBreakUsedMinutes += calculatedMinutes;
                                    recordBreaks = recordBreaks + "," + currentBreaks;
                                }
                                // The break flags are reset to 0 for every punch, so they are 1
                                // only on the check-in whose preceding gap broke a checked break.
                                day.iuser1 = breakSorId;
                                day.iuser2 = breakInId;
                                day.iuser3 = breakOverId;
                                j++;
                                list_dayresult.Add(day);
                                shiftOk = true;
                            }
                            tempPunch = punch;
                            shiftEndtimes++;
                        }
                        // Automatic breaks are considered only when the day has both a check-in
                        // and a check-out.
                        if (checkInTime != System.DateTime.MaxValue && checkOutTime != System.DateTime.MaxValue)
                        {
                            // The trailing comma closes the list so every id is wrapped, as in
                            // ",4,7,", which lets the helper search for ",id,"; an empty list
                            // stays empty and excludes nothing.
                            if (recordBreaks != string.Empty)
                              recordBreaks = recordBreaks + ",";
                            // The date used is that of the last record written for the day.
                            calcAutoDetectBreaks += CalculateAutoDetectBreaksMintues(list_breaks, day.att_date, checkInTime, checkOutTime, recordBreaks);
                        }
                    }
                    else
                    {
                        // With no punches in the window, one placeholder row carrying the shift is
                        // written.
                        day = new DayDetails();
                        day.employee = emp;
                        day.sortindex = 0;
                        day.att_date = currentDate;
                        day.cuser3 = BelviFen.Global.GlobaVarrible.strDays[(int)currentDate.DayOfWeek];
                        day.shift = shift;
                        list_dayresult.Add(day);
                    }
                    #endregion

                    #region 特殊时段
                    // A holiday, a missing schedule pay code, or a schedule pay code equal to the
                    // first or second code in the list selects the full breakdown. Any other pay
                    // code records worked minutes under that code alone, with no tiers, late,
                    // early, absence, break or leave summaries.
                    if (isPaycodeOfSummary)
                    {
                        paycodeBool = true;
                    }
                    else if (currentPaycode == null)
                    {
                        paycodeBool = true;
                    }
                    else if (currentPaycode.pc_code != allPaycode[0].pc_code
                        && currentPaycode.pc_code != allPaycode[1].pc_code)
                    {
                        paycodeBool = false;
                        //不计算, 把时间也存进去
                        summ = CreateDaySummary(emp, currentDate, currentPaycode, worked);
                        list_daysummary.Add(summ);
                    }
                    else
                    {
                        paycodeBool = true;
                    }
                    #endregion

                    if (paycodeBool)                     //常规数值存储入list_daysummary
                    {
                        // This summary takes worked before automatic breaks are deducted; the
                        // tiers and absence below use the reduced value.
                        summ = CreateDaySummary(emp, currentDate, allPaycode[0], worked);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);

                        #region 是否是某个节（假）日
                        // On a holiday the pay class limits and weekend rules are skipped, and all
                        // worked minutes go to one tier by hod_count_type: 2 to the first, 3 to
                        // the second, 4 to the third, 5 to the fourth; other values leave every
                        // tier at 0.
                        if (isPaycodeOfSummary)
                        {                            
                            calcOTH1 = 0; 
                            switch(holidaydetails.hod_count_type)
                            {
                                case 2:
                                    calcOTH1 = worked;
                                    break;
                                case 3:
                                    calcOTH2 = worked;
                                    break;
                                case 4:
                                    calcOTH3 = worked;
                                    break;
                                case 5:
                                    calcOTH4 = worked;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (payclass != null)
                        {
                            // Automatic breaks are only deducted when worked exceeds them, so this
                            // step never turns worked negative.
                            if (worked > calcAutoDetectBreaks)
                            {
                                worked = worked - calcAutoDetectBreaks;
                            }
                            // Limits are hours turned into minutes. With limits of 8, 10 and 12
                            // hours, 570 minutes worked gives tiers 480/90/0/0, 660 gives
                            // 480/120/60/0, and 780 gives 480/120/120/60, the fourth tier taking
                            // everything past 12 hours.
                            if (worked <= Convert.ToDouble(payclass.DailyOT1Limit * 60))
                                calcOTH1 = worked;
                            else
                            {
                                calcOTH1 = Convert.ToDouble(payclass.DailyOT1Limit * 60);
                                if (worked > Convert.ToDouble(payclass.DailyOT1Limit * 60))
                                {
                                    tempCalcOth3 = worked - Convert.ToDouble(payclass.DailyOT1Limit * 60);
                                    calcOTH2 = tempCalcOth3;
                                    if (tempCalcOth3 > Convert.ToDouble(payclass.DailyOT3Limit - payclass.DailyOT1Limit) * 60)
                                    {
                                        calcOTH2 = Convert.ToDouble(payclass.DailyOT2Limit - payclass.DailyOT1Limit) * 60;
                                        calcOTH3 = Convert.ToDouble(payclass.DailyOT3Limit - payclass.DailyOT2Limit) * 60;
                                        calcOTH4 = tempCalcOth3 - calcOTH3 - calcOTH2;
                                    }
                                    else if (tempCalcOth3 > Convert.ToDouble(payclass.DailyOT2Limit - payclass.DailyOT1Limit) * 60)
                                    {
                                        calcOTH2 = Convert.ToDouble(payclass.DailyOT2Limit - payclass.DailyOT1Limit) * 60;
                                        calcOTH3 = tempCalcOth3 - calcOTH2;
                                    }
                                }
                            }
                            //根据班表判断假日
                            weekendDay = (int)currentDate.DayOfWeek;
                            
                            // Weekend days are matched by comparing the day's DayOfWeek number (0
                            // Sunday to 6 Saturday) with single characters of WeekendSet: the
                            // first character uses SaturdayWorkAs, the second SundayWorkAs, so
                            // "60" makes Saturday the first and Sunday the second. A setting that
                            // names the third, fourth or fifth pay code moves all worked minutes
                            // into the second, third or fourth tier; otherwise the limit-based
                            // split stays.
                            if (payclass.WeekendSet.Length >= 1 && string.Compare(weekendDay.ToString(), payclass.WeekendSet.Substring(0, 1), false) == 0)
                            {
                                if (payclass.SaturdayWorkAs ==allPaycode[2].pc_code)
                                {
                                    calcOTH2 = worked;
                                    calcOTH1 = 0;
                                    calcOTH3 = 0;
                                    calcOTH4 = 0;
                                }
                                else if (payclass.SaturdayWorkAs == allPaycode[3].pc_code)
                                {
                                    calcOTH1 = 0;
                                    calcOTH2 = 0;
                                    calcOTH3 = worked;
                                    calcOTH4 = 0;
                                }
                                else if (payclass.SaturdayWorkAs == allPaycode[4].pc_code)
                                {
                                    calcOTH1 = 0;
                                    calcOTH2 = 0;
                                    calcOTH3 = 0;
                                    calcOTH4 = worked;
                                }
                            }
                            // Like the first weekend day, this branch moves all of worked into the
                            // named tier and clears the others.
                            if (payclass.WeekendSet.Length >= 2 && string.Compare(weekendDay.ToString(), payclass.WeekendSet.Substring(1, 1), false) == 0)
                            {
                                // This test runs after the first one, so if both characters name
                                // the same day, a matching SundayWorkAs setting overrides the
                                // SaturdayWorkAs result.
                                if (payclass.SundayWorkAs == allPaycode[2].pc_code)
                                {
                                    calcOTH2 = worked;
                                    calcOTH1 = 0;
                                    calcOTH3 = 0;
                                    calcOTH4 = 0;
                                }
                                else if (payclass.SundayWorkAs == allPaycode[3].pc_code)
                                {
                                    calcOTH1 = 0;
                                    calcOTH2 = 0;
                                    calcOTH3 = worked;
                                    calcOTH4 = 0;
                                }
                                else if (payclass.SundayWorkAs == allPaycode[4].pc_code)
                                {
                                    calcOTH1 = 0;
                                    calcOTH2 = 0;
                                    calcOTH3 = 0;
                                    calcOTH4 = worked;
                                }
                            }
                        }
                        else
                        {
                            // Without a pay class every worked minute goes to the first tier.
                            calcOTH1 = worked;
                        }
                        #endregion

                        // Summaries are written by list position, so allPaycode must hold at least
                        // ten codes: positions 1 to 4 for the tiers, 5 late, 6 early, 7 absence, 8
                        // breaks and 9 leave.
                        summ = CreateDaySummary(emp, currentDate, allPaycode[1], calcOTH1);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);
                        summ = CreateDaySummary(emp, currentDate, allPaycode[2], calcOTH2);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);
                        summ = CreateDaySummary(emp, currentDate, allPaycode[3], calcOTH3);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);
                        summ = CreateDaySummary(emp, currentDate, allPaycode[4], calcOTH4);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);

                        // Late minutes are dropped on a day with no worked time and no early
                        // leave.
                        if (worked <= 0 && calcEarly<=0)
                        {
                            calcLate = 0;
                        }
                        summ = CreateDaySummary(emp, currentDate, allPaycode[5], calcLate);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);
                        summ = CreateDaySummary(emp, currentDate, allPaycode[6], calcEarly);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);
                        // Absence is the expected shift length minus worked, exception, leave,
                        // late and early minutes, floored at 0; on a holiday it is 0.
                        if (isPaycodeOfSummary)
                        {
                            calcAbsence = 0;
                        }
                        else if (worked <= 0)                   //计算旷工
                        {
                            if (shift != null)
                            {
                                calcAbsence = calcBreakDeductMinutes;
                            }
                            if (calcLate > 0 && calcEarly > 0)
                            {
                                calcAbsence = 0;
                            }
                            // A 480-minute shift with no punches and a 120-minute exception gives
                            // an absence of 360.
                            if (calcExcepWorked + calcLeave + calcLate + calcEarly < calcBreakDeductMinutes)
                            {
                                calcAbsence = calcBreakDeductMinutes - calcExcepWorked - calcLeave - calcLate - calcEarly;
                            }
                            else
                            {
                                calcAbsence = 0;
                            }
                        }
                        else if ((worked + calcExcepWorked + calcLeave + calcLate + calcEarly) <= calcBreakDeductMinutes)
                        {
                            // A 480-minute shift with 420 worked and 15 late gives an absence of
                            // 45; if the sum goes above the shift length, absence keeps its reset
                            // value of 0.
                            calcAbsence = calcBreakDeductMinutes - worked - calcExcepWorked - calcLeave - calcLate - calcEarly;
                        }
                        summ = CreateDaySummary(emp, currentDate, allPaycode[7], calcAbsence);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);

                        // Break minutes are those measured from real gaps plus the automatic
                        // deductions.
                        summ = CreateDaySummary(emp, currentDate, allPaycode[8], calcBreakUsedMinutes + calcAutoDetectBreaks);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);

                        // Leave is only reported on days without worked minutes.
                        if (worked > 0)
                        {
                            calcLeave = 0;
                        }
                        summ = CreateDaySummary(emp, currentDate, allPaycode[9], calcLeave);
                        summ.shift = shift;           //set 班次                
                        list_daysummary.Add(summ);
                    }
                    
                    //处理图形界面的东东
                    if (calcLate > 0)
                    {
                        // calcLate is only set on a day with a shift, so shift is not null here;
                        // late and early messages are queued even when the day's pay code skipped
                        // the breakdown.
                        lowMsg.emp = emp;
                        lowMsg.Date = currentDate.ToString(GlobaVarrible.DateFormatStr);
                        lowMsg.shiftInfo = shift.shift_info.shiftdesc;
                        lowMsg.minutes = calcLate.ToString();
                        Notification.msgs_late.Add(lowMsg);
                    }

                    if (calcEarly > 0)
                    {
                        earlyMsg.emp = emp;
                        earlyMsg.Date = currentDate.ToString(GlobaVarrible.DateFormatStr);
                        earlyMsg.shiftInfo = shift.shift_info.shiftdesc;
                        earlyMsg.minutes= calcEarly.ToString();
                        Notification.msgs_early.Add(earlyMsg);
                    }

                    if (calcAbsence > 0)
                    {
                        absenceMsg.emp = emp;
                        absenceMsg.Date = currentDate.ToString(GlobaVarrible.DateFormatStr);
                        absenceMsg.shiftInfo = shift.shift_info.shiftdesc;
                        absenceMsg.minutes = calcAbsence.ToString();
                        Notification.msgs_absence.Add(absenceMsg);
                    }
                }
            }

            // Messages from all employees and days are published together once the run ends.
            Notification.Publish();

            day_ret.list_daydetails = list_dayresult;
            day_ret.list_daysummary = list_daysummary;
            return day_ret;
        }

        /// <summary>
        /// 创建DaySummary类
        /// </summary>
        /// <param name="emp">员工信息</param>
        /// <param name="currentDate">当前日期</param>
        /// <param name="pc">计算结果的工资计算方式</param>
        /// <param name="pcRet">计算结果</param>
        /// <returns>返回DaySummary类</returns>
        private DaySummary CreateDaySummary(Employee emp, DateTime currentDate, Paycode pc, double pcRet)
        {
            // Minutes are rounded to two decimals with Math.Round's default midpoint-to-even rule
            // before conversion to decimal.
            return new DaySummary() { att_date = currentDate, employee = emp, paycode = pc, pc_results = Convert.ToDecimal(Math.Round(pcRet, 2)) };
        }

        //如果shift有计算休息时间的话，
        /// <summary>
        /// 计算自动检测休息时间
        /// </summary>
        /// <param name="breaks">休息的相关属性</param>
        /// <param name="checkIn">[in]上班时间</param>
        /// <param name="checkOut">[in]下班时间</param>
        /// <returns></returns>
        private int CalculateAutoDetectBreaksMintues(List<Break> breaks, DateTime current, DateTime checkIn,
            DateTime checkOut,string autoDetectBreaks)
        {
            // Adds the configured deduction of every break that is neither a deduct break nor a
            // checked break, was not already matched by a real gap (its id is absent from
            // autoDetectBreaks), is marked for automatic deduction, and lies wholly between
            // check-in and check-out. A 12:00–13:00 break with break_deductminute 30, worked from
            // 08:00 to 17:00, adds 30.
            int calcAutoDetectBreaksMintues = 0;

            // Break times are built on current's date from their hour and minute only.
            DateTime breakStartTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime breakEndTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);

            foreach (Break pc in breaks)
            {
                breakStartTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                breakEndTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                if (!pc.break_deduct && !pc.break_needcheck && autoDetectBreaks.IndexOf(","+pc.id+",")<0 )
                {
                   
                    breakStartTime = breakStartTime.AddHours((double)pc.break_start.Hour).AddMinutes((double)pc.break_start.Minute);
                    breakEndTime = breakEndTime.AddHours((double)pc.break_end.Hour).AddMinutes((double)pc.break_end.Minute);
                    // An end earlier than the start marks a break across midnight; its start moves
                    // to the previous day so the break ends on current.
                    if (breakEndTime < breakStartTime)
                    {
                        breakStartTime = breakStartTime.AddDays(-1);
                    }

                    // The break counts only if the worked span fully covers it; a check-in at
                    // 12:10 leaves a 12:00 break out.
                    if (checkIn <= breakStartTime && checkOut >= breakEndTime && pc.break_autodeduct)
                    {
                        calcAutoDetectBreaksMintues += pc.break_deductminute;
                    }
                }
            }
            return calcAutoDetectBreaksMintues;
        }

        /// <summary>
        /// 计算休息时间(不在breaks表里面的break算作正常)
        /// </summary>
        /// <param name="breakOut">[in]刷卡进来时间</param>
        /// <param name="breakIn">[in]出去时间</param>
        /// <returns>返回幸喜时间</returns>
        private int CalculateBreaksMinutes(DateTime breakOut, DateTime breakIn)
        {
            int calcLunchMinute = 0;

            // The gap from breakOut to breakIn is converted to whole minutes with Convert.ToInt32,
            // which rounds a half minute to even.
            TimeSpan ts = breakIn - breakOut;
            calcLunchMinute += Convert.ToInt32(ts.TotalMinutes);
            
            return calcLunchMinute;
        }

        /// <summary>
        /// 计算休息时间
        /// </summary>
        /// <param name="breaks">breaks规定</param>
        /// <param name="current">当前日期</param>
        /// <param name="breakOut">[in]刷卡进来时间</param>
        /// <param name="breakIn">[in]出去时间</param>
        /// <param name="breakOutFlag">[out]是否在breaks定义以外</param>
        /// <param name="breakInFlag">[out]是否在breaks定义以外</param>
        /// <param name="breakOverFlag">[out]休息超时警告</param>
        /// <returns>返回幸喜时间</returns>
        private int CalculateBreaksMinutes(List<Break> breaks,DateTime current, DateTime breakOut, DateTime breakIn, 
            out int breakOutFlag,out int breakInFlag,out int breakOverFlag,out string autoDetectBreaks)
        {
            // Checks every break that is not a deduct break, widened by 60 minutes on each side;
            // if the whole gap from breakOut to breakIn fits that window, the gap's full length is
            // added, once for each break it fits. Auto-deduct break ids are appended as ",id", and
            // for checked breaks the three flags report leaving before the break start, returning
            // after its end, or a gap longer than break_deductminute.
            breakOutFlag = 0;
            breakInFlag = 0;
            breakOverFlag = 0;

            int calcLunchMinute = 0;
            autoDetectBreaks = string.Empty;

            DateTime breakStartTime = new DateTime(current.Year,current.Month,current.Day,0,0,0);
            DateTime breakEndTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            TimeSpan ts = new TimeSpan();
            
            foreach (Break pc in breaks)
            {
                
                breakStartTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                breakEndTime = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                if (!pc.break_deduct)
                {
                    // As in the automatic check, an end before the start puts the start on the
                    // previous day.
                    breakStartTime = breakStartTime.AddHours((double)pc.break_start.Hour).AddMinutes((double)pc.break_start.Minute);
                    breakEndTime = breakEndTime.AddHours((double)pc.break_end.Hour).AddMinutes((double)pc.break_end.Minute);
                    if (breakEndTime < breakStartTime )
                    {
                        breakStartTime = breakStartTime.AddDays(-1);
                    }
                    //给60分钟的余地因为breaks地时间与shift的时间计算重复了                        
                    if (breakOut >= breakStartTime.AddMinutes(-60) && breakIn <= breakEndTime.AddMinutes(60))
                    {
                        // A 12:00–12:30 checked break with 30 allowed minutes, left at 11:50 and
                        // returned at 12:45, fits the 11:00–13:30 window; it adds 55 minutes and
                        // sets all three flags.
                        ts = breakIn - breakOut;
                        if (pc.break_autodeduct)
                        {
                            autoDetectBreaks = autoDetectBreaks +","+ pc.id;
                        }

                        calcLunchMinute += Convert.ToInt32(ts.TotalMinutes);
                        if ( pc.break_needcheck)                                              //此breaks有记录要求
                        {
                            if (breakOut < breakStartTime)
                            {
                                breakOutFlag = 1;
                            }
                            if (breakIn > breakEndTime)
                            {
                                breakInFlag = 1;
                            }
                            if (ts.TotalMinutes > pc.break_deductminute)
                            {
                                breakOverFlag = 1;
                            }
                        }
                    }
                }
            }
            // Each flag keeps the value from the last break that set it; none is cleared inside
            // the loop.
            return calcLunchMinute;
        }

        /// <summary>
        /// 计算实际工作时间
        /// </summary>
        /// <param name="shift">shift</param>
        /// <param name="breaks">breaks规定</param>
        /// <returns>返回实际工作时间</returns>
        private double GetShiftMinutes(Shift shift, List<Break> breaks)
        {
            // Only the hour, minute and second of the shift's start and end matter, and today's
            // date just carries them. A start later than the end moves the start back a day, so
            // 22:00–06:00 measures 480 minutes, while equal times give 0. The deduct minutes of
            // each break not flagged break_deduct are then subtracted, so 480 with one 30-minute
            // break gives 450.
            DateTime currDateTime = System.DateTime.Now;
            DateTime startTim = shift.shift_info.shift_start;
            DateTime endTim = shift.shift_info.shift_end;

            DateTime start = new DateTime(currDateTime.Year, currDateTime.Month, currDateTime.Day, startTim.Hour, startTim.Minute, startTim.Second);
            DateTime end = new DateTime(currDateTime.Year, currDateTime.Month, currDateTime.Day, endTim.Hour, endTim.Minute, endTim.Second);
            if (start > end)
            {
                start = start.AddDays(-1);
            }
            double minutes = 0;

            TimeSpan ts = end - start;
            minutes = ts.TotalMinutes;

            int breakMinutes = 0;            

            foreach (Break breakItem in breaks) 
            {          
                if (!breakItem.break_deduct)
                {
                    breakMinutes += breakItem.break_deductminute;
                }
            }

            return minutes - breakMinutes;
        }

        /// <summary>
        /// 计算是否迟到 下班则返回0
        /// </summary>
        /// <param name="sh">班次</param>
        /// <param name="current">当前日期</param>
        /// <param name="punch">打卡时间</param>
        /// <returns>返回迟到时间</returns>
        private int CalculateLate(Shift sh, DateTime current, DateTime punch)
        {
            // Late is only measured when the shift enables it. The start time is placed on
            // current's date; a punch at or before it is not late, and once the gap exceeds
            // shift_latecome the whole gap counts, not just the excess. With an 08:00 start and 5
            // grace minutes, 08:05 gives 0 and 08:10 gives 10.
            int calcLateMinutes = 0;

            if (sh.shift_late)
            {
                DateTime shiftTime = new DateTime(current.Year, current.Month, current.Day,
                    sh.shift_info.shift_start.Hour, sh.shift_info.shift_start.Minute, sh.shift_info.shift_start.Second);

                if (punch <= shiftTime)
                {
                    return 0;
                }
                
                TimeSpan ts = punch - shiftTime;

                if (ts.TotalMinutes > sh.shift_latecome)
                {
                    calcLateMinutes = Convert.ToInt32(ts.TotalMinutes);
                }                
            }

            return calcLateMinutes;
        }

        /// <summary>
        /// 计算早退时间
        /// </summary>
        /// <param name="sh">班次</param>
        /// <param name="current">当前时间</param>
        /// <param name="punch">班退时间</param>
        /// <returns>返回早退值</returns>
        private int CalculateEarlyOut(Shift sh, DateTime current, DateTime punch)
        {
            int calcEarlyMinutes = 0;

            // Mirrors CalculateLate against the shift end on current. Example: with a 17:00 end
            // and 5 grace minutes, 16:50 gives 10. For a night shift the end time is placed on the
            // day after current.
            if (sh.shift_early)
            {
                DateTime shiftTime = new DateTime(current.Year, current.Month, current.Day,
                    sh.shift_info.shift_end.Hour, sh.shift_info.shift_end.Minute, sh.shift_info.shift_end.Second);
                // Equal start and end times also count as a night shift here, so the end lands on
                // the next day.
                if (sh.shift_info.shift_start >= sh.shift_info.shift_end)
                {
                    shiftTime = shiftTime.AddDays(1);
                }

                if (punch >= shiftTime)
                {
                    return 0;
                }

                TimeSpan ts = shiftTime - punch;

                // A gap exactly equal to shift_earlyout still returns 0.
                if (ts.TotalMinutes > sh.shift_earlyout)
                {
                    calcEarlyMinutes = Convert.ToInt32(ts.TotalMinutes);
                }            
            }

            return calcEarlyMinutes;
        }

        /// <summary>
        /// 四舍五入时间
        /// </summary>
        /// <param name="dt">待四舍五入的时间</param>
        /// <param name="Round">整城的单位</param>
        /// <param name="roundDown">向下调整的值</param>
        /// <returns>返回时间</returns>
        private DateTime RoundTime(DateTime dt, int Round,int roundDown)
        {
            // Seconds are dropped, then the minute's remainder against Round decides: up to
            // roundDown minutes past a multiple rounds down, anything more rounds up to the next
            // multiple. With Round 15 and roundDown 7, 08:07 gives 08:00 and 08:53 gives 09:00.
            // Round must be positive, since it is used as a divisor.
            DateTime ret = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
            int hm = ret.Minute % Round;
            if (hm <= roundDown)
            {
                ret = ret.AddMinutes(-hm);
            }
            else
            {
                ret = ret.AddMinutes(Round - hm);
            }
            return ret;
        }

        /// <summary>
        /// 时间取整算法
        /// </summary>
        /// <param name="roundrules">取整规则</param>
        /// <param name="punch">待取整时间</param>
        /// <returns>返回时间</returns>
        private DateTime TimeRoundRule(List<ShiftRoundRule> roundrules,DateTime punch)
        {
            // Rules are tried in list order, and the first whose timefrom–timeto window on the
            // punch's date contains the punch wins, giving that rule's roundtime on the same date;
            // if none matches, the punch is returned unchanged. Both window ends are inclusive,
            // and a rule whose timefrom is later than its timeto never matches.
            DateTime ret = punch;
            DateTime _start = new DateTime();
            DateTime _end = new DateTime();
            foreach(ShiftRoundRule rule in roundrules)
            {
                _start = new DateTime(punch.Year,punch.Month,punch.Day);
                _start = _start.AddHours((double)rule.timefrom.Hour).AddMinutes((double)rule.timefrom.Minute).AddSeconds((double)rule.timefrom.Second);
                _end = new DateTime(punch.Year, punch.Month, punch.Day);
                _end = _end.AddHours((double)rule.timeto.Hour).AddMinutes((double)rule.timeto.Minute).AddSeconds((double)rule.timeto.Second);
                if (punch >= _start && punch <= _end)
                {
                    ret = new DateTime(punch.Year, punch.Month, punch.Day).AddHours((double)rule.roundtime.Hour).AddMinutes((double)rule.roundtime.Minute).AddSeconds(rule.roundtime.Second);
                    break;
                }
            }
            return ret;
        }

        #region 班次时间段
        /// <summary>
        /// 根据班次时间得出班次时间段
        /// </summary>
        /// <param name="date">DateTime</param>
        /// <param name="shift">Shift</param>
        /// <returns></returns>
        public ShiftPeriod GetShiftsPeriod(DateTime date, Shift shift)
        {
            // A shift counts as night when its start is not earlier than its end, so equal times
            // also put the end on the next day. A 22:00–06:00 shift with 60 minutes before start
            // and 30 after end, on date D, gives D 21:00 to D+1 06:30. Both branches compute the
            // start the same way; with a null shift the period is the single instant date.
            int plusMin = 0;
            DateTime base_shift_starttime, base_shift_endtime;
            base_shift_endtime = new DateTime();
            ShiftPeriod period = new ShiftPeriod();
            if (shift != null)
            {
                plusMin = -shift.shift_beforestart;
                if (shift.shift_info.shift_start < shift.shift_info.shift_end)
                {
                    period.isNightShift = false;
                    base_shift_starttime = TimePlusMin(date, shift.shift_info.shift_start, plusMin);
                }
                else
                {
                    period.isNightShift = true;
                    base_shift_starttime = TimePlusMin(date, shift.shift_info.shift_start, plusMin);
                }
                plusMin = shift.shift_afterend;
                if (period.isNightShift)
                {
                    base_shift_endtime = TimePlusMin(date.AddDays(+1), shift.shift_info.shift_end, plusMin);
                }
                else
                {
                    base_shift_endtime = TimePlusMin(date, shift.shift_info.shift_end, plusMin);
                }
                
                period.start = base_shift_starttime;
                period.end = base_shift_endtime;
            }
            else
            {
                period.start = date;
                period.end = date;
                period.isNightShift = false;
            }
            return period;
        }

        /// <summary>
        /// 时间加N分
        /// </summary>
        /// <param name="date"></param>
        /// <param name="time"></param>
        /// <param name="plusMin"></param>
        /// <returns></returns>
        public DateTime TimePlusMin(DateTime date, DateTime time, int plusMin)
        {
            // Takes the date part of date and the hour and minute of time, drops seconds, then
            // adds plusMin, which may be negative and may cross midnight: date D with time 00:30
            // and -60 gives D-1 23:30.
            return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, 0).AddMinutes((double)plusMin);
            
        }

        #endregion
        #endregion
    }
}
