/*
 * Calculates salary-mode day results for one company's employees over a period. Shared data is
 * loaded once for all employees and then filtered per employee: paycodes, workcodes, company
 * holidays, attendance rules, overtime settings, exceptions and punches. Each active employee with
 * a hire date gets a schedule for the period and one DayResultSalaryMode.Calculate call per day
 * from the hire date on. Notification events are cleared before the employee loop and published
 * once after it.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.HR;
using BelviFen.UI.AttAlgorithm.EmailNotify;

namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    public class OperationModeSalary : IOperationMode
    {
        /// <summary>
        /// 开始计算考勤
        /// </summary>
        /// <param name="cmp">公司实体</param>
        /// <param name="emps">List形式的员工实体</param>
        /// <param name="Period">起始结束日期实体</param>
        public List<DayResult> DoCalculate(Company cmp, List<Employee> emps, DatePeriod Period)
        {
            DateTime start = Period.Start;
            DateTime end = Period.End;
            DayResultSalaryMode cal = new DayResultSalaryMode();
            BelviFen.BLL.Terminal.PunchesBLL punchesBll = new BelviFen.BLL.Terminal.PunchesBLL();
            BelviFen.BLL.Terminal.WorkcodeBLL newWorkCode = new BelviFen.BLL.Terminal.WorkcodeBLL();
            BelviFen.BLL.HR.PaycodeBLL newPayCodeBll = new BLL.HR.PaycodeBLL();
            BelviFen.BLL.HR.CompanyBLL newCompanyBll = new BLL.HR.CompanyBLL();
            BelviFen.BLL.HR.ScheduleBLL newScheduleBll = new BLL.HR.ScheduleBLL(cmp);
            BelviFen.BLL.Attendance.ExceptionAssignBLL newExceptionBll = new BLL.Attendance.ExceptionAssignBLL();
            List<DayResult> lstDayResult = new List<DayResult>();
            DayResult tmpIn = new DayResult();
            List<BelviFen.Entities.HR.Paycode> listPayCode = newPayCodeBll.GetAllPaycode();

            // Workcodes stay an empty list unless the showWorkCode setting check passes.
            List<BelviFen.Entities.Terminals.Workcode> listWorkCode = new List<Workcode>();
            if (AppSettingHelper.GetAppSetElement("showWorkCode", "1"))
            {
                listWorkCode = newWorkCode.GetAllWorkcode();
            }

            List<HolidayDetails> lstHolidayDetail = newCompanyBll.GetCompanyHolidayByCompanyID(cmp.id);
            List<AttendanceRule> lstAttRule = newCompanyBll.GetCompanyAttendanceRule(cmp.id);
            List<Payclass> lstAttPayClass = newCompanyBll.GetCompanyOTSetting(cmp.id);
            // Exceptions are fetched for the exact period, but punches below use a wider window.
            List<ExceptionAssign> AllExcepAssigns = newExceptionBll.GetExceptions(emps, Period.Start, Period.End);
            // The punch window reaches one day before the start and one day after the end, so
            // punches just outside the period are also handed to each day's calculation.
            List<BelviFen.Entities.Terminals.Punches> AllPunches = punchesBll.GetEmployeesPunches(emps, start.AddDays(-1), end.AddDays(1));

            Notification.RemoveAllEvent();

            foreach (Employee emp in emps)
            {
                if (emp.emp_active != 0)
                {
                    if (emp.emp_hiredate == null)
                    {
                        continue;
                    }

                    List<BLL.HR.ScheduleDetail> lstScheduleDetail = newScheduleBll.GetEmployeeSchedule(emp, start, end);
                    // Each employee's punches and exceptions are picked from the shared lists by
                    // employee id, so every punch and exception needs a non-null employee.
                    List<BelviFen.Entities.Terminals.Punches> lstPunches = AllPunches.FindAll(punch => punch.employee.id == emp.id);
                    // A new orphan list is made for each employee and passed by ref to every day's
                    // Calculate call, so anything placed in it on one day is still there on the
                    // following days of that employee.
                    List<BelviFen.Entities.Terminals.Punches> orfanPunches = new List<Punches>();
                    List<ExceptionAssign> lstExps = AllExcepAssigns.FindAll(except => except.employee.id == emp.id);

                    TimeSpan dateBetween = end.Date - start.Date;
                    // Inclusive on both dates: start and end two dates apart give three
                    // iterations.
                    for (int i = 0; i <= dateBetween.TotalDays; i++)
                    {
                        DateTime tmpDt = start.Date.AddDays((double)i);
                        // Days before the hire date produce no result.
                        if (emp.emp_hiredate.Value.Date <= tmpDt)
                        {
                            tmpIn = new DayResult();
                            if (!(emp.emp_hiredate.Value.Date > tmpDt))
                            {
                                // The full period, the schedule and the company-wide rules go in
                                // with each single day, so Calculate can use data beyond the day
                                // itself.
                                tmpIn = cal.Calculate(cmp, emp, lstPunches, tmpDt, listWorkCode, listPayCode, Period, lstScheduleDetail, lstAttRule, lstAttPayClass, lstHolidayDetail, lstExps, ref orfanPunches);
                                lstDayResult.Add(tmpIn);
                            }
                        }
                    }
                }
            }

            // Publishing happens once, after every employee and day has been calculated.
            Notification.Publish();
            return lstDayResult;
        }
    }
}
