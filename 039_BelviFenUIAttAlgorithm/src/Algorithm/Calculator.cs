/*
 * Computes attendance results for a set of employees over a date range by splitting them by
 * operation mode and merging the per-mode outputs. Calculate filters the list into a salary-mode
 * group and an hours-mode group. It hands each group to CalEmps with the matching IOperationMode
 * and concatenates the returned DayResult lists. CalEmps loads the default company and wraps the
 * two dates in a DatePeriod before delegating to DoCalculate.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Core;
using BelviFen.BLL.HR;
using BelviFen.BLL.Attendance;
namespace BelviFen.UI.AttAlgorithm.Algorithm
{
    public class Calculator
    {
        public static DayResult Calculate(List<Employee> emps, DateTime dtStart, DateTime dtEnd)
        {
            DayResult ret = new DayResult();

            // Employees whose emp_operationmode matches neither mode fall into no group and get no
            // rows in the result.
            List<Employee> EmpsSalaryMode = emps.FindAll(emp => emp.emp_operationmode == (int)BelviFen.Entities.Data.EnumOperationMode.Salary);
            List<Employee> EmpsHourMode = emps.FindAll(emp => emp.emp_operationmode == (int)BelviFen.Entities.Data.EnumOperationMode.Hours);

            IOperationMode ihour = new OperationModeHour();
            IOperationMode isalary = new OperationModeSalary();

            List<DayResult> retSalary = CalEmps(EmpsSalaryMode, dtStart, dtEnd, isalary);
            List<DayResult> retHour = CalEmps(EmpsHourMode, dtStart, dtEnd, ihour);

            ret.list_daydetails = new List<DayDetails>();
            ret.list_daysummary = new List<DaySummary>();

            // Salary-mode rows are appended before hours-mode rows, so the combined lists are
            // grouped by mode rather than by employee or date.
            retSalary.ForEach(salaryRet => { ret.list_daydetails.AddRange(salaryRet.list_daydetails); ret.list_daysummary.AddRange(salaryRet.list_daysummary); });
            retHour.ForEach(hoursRet => { ret.list_daydetails.AddRange(hoursRet.list_daydetails); ret.list_daysummary.AddRange(hoursRet.list_daysummary); });

            return ret;
        }

        private static List<DayResult> CalEmps(List<Employee> emps, DateTime dtStart, DateTime dtEnd, IOperationMode iModel)
        {
            Company company = new Company();
            CompanyBLL companyBll = new CompanyBLL();
            // The default company is fetched on every call, so one Calculate run loads it twice,
            // once per mode.
            company = companyBll.GetDefaultCompany();

            DatePeriod period = new DatePeriod();
            period.Start = dtStart;
            period.End = dtEnd;
            return iModel.DoCalculate(company, emps, period);
        }
    }
    public class DatePeriod
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    /// <summary>
    /// Details and summaries are kept in separate lists; in hours mode one day can produce several
    /// detail rows but only one summary.
    /// </summary>
    public class DayResult
    {
        public List<DayDetails> list_daydetails = new List<DayDetails>();
        public List<DaySummary> list_daysummary = new List<DaySummary>();
    }
}
