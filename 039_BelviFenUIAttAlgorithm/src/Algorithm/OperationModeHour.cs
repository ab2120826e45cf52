/*
 * Calculates hour-mode day results for a list of employees over a period. Paycodes and workcodes
 * are loaded once and shared by all employees. For each active employee with a hire date, that
 * employee's punches for the period are loaded, and DayResultHoursMode gives one result per
 * calendar day from the hire date on.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    public class OperationModeHour : IOperationMode
    {
        public List<DayResult> DoCalculate(Company cmp, List<Employee> emps, DatePeriod Period)
        {
            DateTime start = Period.Start;
            DateTime end = Period.End;
            DayResultHoursMode cal = new DayResultHoursMode();
            BelviFen.BLL.Terminal.PunchesBLL punchesBll = new BelviFen.BLL.Terminal.PunchesBLL();
            BelviFen.BLL.Terminal.WorkcodeBLL newWorkCode = new BelviFen.BLL.Terminal.WorkcodeBLL();
            BelviFen.BLL.HR.PaycodeBLL newPayCodeBll = new BLL.HR.PaycodeBLL();
            List<DayResult> lstDayResult = new List<DayResult>();
            DayResult tmpIn = new DayResult();
            List<BelviFen.Entities.HR.Paycode> listPayCode = newPayCodeBll.GetAllPaycode();
            List<BelviFen.Entities.Terminals.Workcode> listWorkCode = newWorkCode.GetAllWorkcode();
            foreach (Employee emp in emps)
            {
                // An emp_active of zero skips the employee entirely.
                if (emp.emp_active != 0)
                {
                    if (emp.emp_hiredate == null)
                    {
                        continue;
                    }
                    List<BelviFen.Entities.Terminals.Punches> lstPunches = punchesBll.GetEmployeesPunches(emp, start, end);
                    // Only dates count, not times: if the end date is two days after the start
                    // date, i runs 0, 1, 2, so both end days are included.
                    TimeSpan dateBetween = end.Date - start.Date;
                    for (int i = 0; i <= dateBetween.TotalDays; i++)
                    {
                        DateTime tmpDt = start.Date.AddDays((double)i);
                        tmpIn = new DayResult();
                        // Days before the hire date add no entry, so an employee can have fewer
                        // results than the period has days.
                        if (!(emp.emp_hiredate.Value.Date > tmpDt))
                        {
                            tmpIn = cal.Calculate(emp, lstPunches, tmpDt, listWorkCode, listPayCode);
                            lstDayResult.Add(tmpIn);
                        }
                    }
                }
            }
            return lstDayResult;
        }
    }
}
