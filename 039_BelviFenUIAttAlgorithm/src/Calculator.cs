/*
 * Runs the attendance calculation for a date range. Calculate loads the company's shared settings
 * once into a BasicData object, then splits the employees by operation mode. It hands salary-mode
 * employees to OperationModeSalary and hour-mode employees to OperationModeHour through the common
 * IOperationMode interface. Finally it merges every per-employee DayResult into one result, salary
 * results first. Employees whose mode is neither salary nor hours land in no list and get no rows.
 */
using System;
using System.Collections.Generic;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;

namespace BelviFen.UI.AttAlgorithm
{
    public class Calculator
    {
        public static DayResult Calculate(List<Employee> emps, DateTime dtStart, DateTime dtEnd)
        {
            DayResult ret = new DayResult();
            // The two lists are filtered from the same input, so an employee appears in at most
            // one of them.
            List<Employee> empSalaries = emps.FindAll(emp => emp.emp_operationmode == (int)BelviFen.Entities.Data.EnumOperationMode.Salary);
            List<Employee> empHours = emps.FindAll(emp => emp.emp_operationmode == (int)BelviFen.Entities.Data.EnumOperationMode.Hours);

            #region basicdata
            // Everything below uses the default company only; holidays, rules and overtime
            // settings all come from its id.
            CompanyBLL company_bll = new CompanyBLL();
            Entities.HR.Company rCompany = company_bll.GetDefaultCompany();
            WorkcodeBLL workcode_bll = new WorkcodeBLL();
            StatisticItemBLL sitem_bll = new StatisticItemBLL();
            ExceptionAssignBLL eass_bll = new ExceptionAssignBLL();
            BasicData basicData = new BasicData();
            basicData.company = rCompany;
            basicData.period = new DatePeriod { Start = dtStart, End = dtEnd };
            basicData.allPaycodes = sitem_bll.GetAllPaycode();
            // The empty list makes sure allWorkcodes is never null. It is filled only when the
            // showWorkCode app-setting check passes.
            basicData.allWorkcodes = new List<Entities.Terminals.Workcode>();
            if (BelviFen.Global.Utilities.AppSettingHelper.GetAppSetElement("showWorkCode", "1"))
            {
                basicData.allWorkcodes = workcode_bll.GetAllWorkcode();
            }
            basicData.holidays = company_bll.GetCompanyHolidayByCompanyID(rCompany.id);
            basicData.attRules = company_bll.GetCompanyAttendanceRule(rCompany.id);
            basicData.payclass = company_bll.GetCompanyOTSetting(rCompany.id);
            // Exceptions are fetched for the salary-mode employees only.
            basicData.Exceptions = eass_bll.GetExceptions(empSalaries, dtStart, dtEnd);

            basicData.dicDayTypes = new Dictionary<string, DayType>();
            List<DayType> dayTypes = new DayTypeBLL().GetAllDayType();
            dayTypes.ForEach(itemDType =>
            {
                // Day types are keyed by their code as a string, and a later duplicate code is
                // ignored, so the first one wins.
                if (!basicData.dicDayTypes.ContainsKey(itemDType.dt_code.ToString()))
                    basicData.dicDayTypes.Add(itemDType.dt_code.ToString(), itemDType);
            });

            
            basicData.dicTimetable = new Dictionary<int, Timetable>();
            List<Timetable> timetables = new TimetableBLL().GetAllTimetable();
            timetables.ForEach(itemTimetable =>
            {
                // Unlike the day types, a duplicate timetable id makes Dictionary.Add throw and
                // stops the whole calculation.
                basicData.dicTimetable.Add(itemTimetable.id, itemTimetable);
            });
            #endregion

            #region declare cal model
            IOperationMode iShifts = new OperationModeHour();
            IOperationMode iSalary = new OperationModeSalary();
            #endregion

            // Both modes read the same basicData instance, so any change one mode makes to it is
            // seen by the other.
            List<DayResult> salarys = CalEmps(empSalaries, basicData, iSalary);
            List<DayResult> hours = CalEmps(empHours, basicData, iShifts);
            ret.list_daydetails = new List<DayDetails>();
            ret.list_daysummary = new List<DaySummary>();
            salarys.ForEach(salaryRet => {
                ret.list_daydetails.AddRange(salaryRet.list_daydetails);
                ret.list_daysummary.AddRange(salaryRet.list_daysummary);
            });
            hours.ForEach(hoursRet => {
                ret.list_daydetails.AddRange(hoursRet.list_daydetails);
                ret.list_daysummary.AddRange(hoursRet.list_daysummary);
            });
            return ret;
        }

        private static List<DayResult> CalEmps(List<Employee> emps, BasicData basicData, IOperationMode iModel)
        {
            return iModel.DoCalculate(emps, basicData);
        }
    }

    /// <summary>
    /// <para>data stucture for date</para>
    /// </summary>
    public class DatePeriod
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class DayResult
    {
        /// <summary>
        /// Both lists start empty, so callers can AddRange or Sum over them without null checks.
        /// </summary>
        public List<DayDetails> list_daydetails = new List<DayDetails>();
        public List<DaySummary> list_daysummary = new List<DaySummary>();
    }
}
