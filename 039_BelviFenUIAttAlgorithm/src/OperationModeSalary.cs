/*
 * Computes day results for the salary-mode employees. Punches are loaded once for all employees,
 * holidays are handed to the schedule lookup, and Notification is cleared before the loop and
 * published after it. For each eligible employee the schedule is mapped by date. Every day from
 * the start to period end is then calculated with that day's schedule entry, the employee's
 * punches and the recordsTo of the stored summary for the previous day.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Attendance;
using BelviFen.UI.AttAlgorithm.EmailNotify;
using BelviFen.Log;

namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// 为外部命名空间提供方法计算班次制的员工
    /// </summary>
    public class OperationModeSalary : BaseOperate, IOperationMode
    {
        private List<Employee> empList = new List<Employee>();

        /// <summary>
        /// 员工数
        /// </summary>
        public override int Total
        {
            get { return this.empList.Count; }
        }

        /// <summary>
        /// 计算班次制的所有员工
        /// </summary>
        /// <param name="emps">需要计算的员工</param>
        /// <param name="basicData">计算参数</param>
        /// <returns>所有员工的考勤统计信息</returns>
        public List<DayResult> DoCalculate(List<Employee> emps, BasicData basicData)
        {
            var ret = new List<DayResult>();

            if (emps == null || emps.Count == 0) return ret;

            this.empList = emps ?? new List<Employee>();
            var pbll = new PunchesBLL();
            var empPunches = pbll.GetEmployeesPunches(this.empList, basicData.period.Start.AddDays(-1), basicData.period.End.AddDays(1));

            var sbll = new ScheduleBLL(null);
            sbll.HoliayList = basicData.holidays;

            var salaryMode = new DayResultSalaryMode();

            Notification.RemoveAllEvent();

            this.empIndex = 0;
            foreach (var emp in this.empList)
            {
                CallCalculating(emp, new CalculateEventArgs { EmpIndex = this.empIndex, Total = this.empList.Count });

               
                if (emp.emp_active != 0 && emp.emp_hiredate != null && emp.emp_hiredate.Value.Date <= basicData.period.End)
                {
                    DateTime start = emp.emp_hiredate.Value <= basicData.period.Start ? basicData.period.Start.Date : emp.emp_hiredate.Value.Date;
                    DateTime end = basicData.period.End;

                    List<ScheduleDetail> scheduleList = sbll.GetEmployeeSchedule(emp,start,end);
                    // An employee with no schedule in the range gets no day results, but both
                    // events are still raised.
                    if (scheduleList != null && scheduleList.Count > 0)
                    {
                        // 创建以日期为key的字典
                        Dictionary<DateTime, object> dicSchedules = new Dictionary<DateTime, object>();
                        scheduleList.ForEach(itemSch =>
                        {
                            // If two schedule entries share a date, the first one in the list is
                            // kept.
                            if (!dicSchedules.ContainsKey(itemSch.date))
                            {
                                dicSchedules.Add(itemSch.date, itemSch.detail);
                            }
                        });


                        for (DateTime dt = start; dt <= end; dt = dt.AddDays(1))
                        {
                            object schObj = null;
                            // Keys match only when the schedule date equals dt exactly, midnight
                            // included; a day with no entry is calculated with a null schedule.
                            if (dicSchedules.ContainsKey(dt))
                            {
                                schObj = dicSchedules[dt];
                            }

                            // Declared per day, so whatever Calculate writes back through ref is
                            // not carried to the next day; each day starts from the stored summary
                            // instead.
                            DateTime? last = null;
                            DaySummaryBLL dayBll = new DaySummaryBLL();
                            // The window is the whole previous day, from its midnight to one
                            // second before dt; the first summary returned supplies last.
                            List<DaySummary> lastDays = dayBll.GetDaySummarys(new List<Employee> { emp }, dt.Date.AddDays(-1), dt.Date.AddSeconds(-1));
                            if (lastDays != null && lastDays.Count > 0)
                            {
                                last = lastDays[0].recordsTo;
                            }

                            var punchesOfEmp = empPunches.FindAll(itemPun => emp.id == itemPun.employee.id);
                            try
                            {
                                ret.Add(salaryMode.Calculate(basicData, emp, dt, schObj, ref last, punchesOfEmp));
                            }
                            catch (Exception ex)
                            {
                                LogHelper.Error("Att Calculate" + dt.ToShortDateString(), ex);
                                // An error ends only this employee's remaining days. Results
                                // already added stay, the calculated event still fires, and the
                                // next employee is processed.
                                break;
                            }
                           
                        }
                    }
                }

                CallCalculated(emp, new CalculateEventArgs { EmpIndex = this.empIndex, Total = this.empList.Count });
                this.empIndex++;
            }

            // Cleared after the run, so Total reads 0 once DoCalculate returns.
            this.empList = new List<Employee>();
            Notification.Publish();
            return ret;
        }
    }
}
