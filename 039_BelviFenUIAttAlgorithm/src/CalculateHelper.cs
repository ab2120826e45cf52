/*
 * Holds the shared pieces of the attendance run and the hour-mode calculator. BasicData carries
 * the inputs a calculation needs. BaseOperate gives each calculator an employee counter and two
 * progress events, and CalculateEventArgs carries that counter with the employee total.
 * OperationModeHour loads all punches for its employees in one query. For each employee it then
 * raises the calculating event, builds one DayResult per day from the later of hire date and
 * period start up to period end, and raises the calculated event.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Terminal;

namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// 定义考勤处理事件发送事件的数据
    /// </summary>
    [Serializable]
    public class CalculateEventArgs : EventArgs
    {
        /// <summary>
        /// 员工数
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 员工序号
        /// </summary>
        public int EmpIndex { get; set; }
    }

    /// <summary>
    /// Subclasses reset empIndex, call CallCalculating and CallCalculated around each employee, and
    /// advance the counter; Total comes from the subclass.
    /// </summary>
    public abstract class BaseOperate
    {
        /// <summary>
        /// Zero-based position of the employee being processed; after a run it equals the number of
        /// employees processed.
        /// </summary>
        protected int empIndex = 0;      
        
        /// <summary>
        /// 员工数总记数
        /// </summary>
        public abstract int Total { get; }

        /// <summary>
        /// 当前员工序号
        /// </summary>
        public int EmpIndex
        {
            get
            {
                return empIndex;
            }
        }

        protected event CalculateEventHandler callbackCalculating;
        /// <summary>
        /// 开始计算员工的时候触发
        /// </summary>
        public event CalculateEventHandler CallbackCalculating
        {
            add
            {
                callbackCalculating += value;
            }
            remove
            {
                callbackCalculating -= value;
            }
        }

        /// <summary>
        /// With no subscribers the delegate is null, so the check keeps the raise from throwing
        /// NullReferenceException.
        /// </summary>
        protected void CallCalculating(object sender, CalculateEventArgs e)
        {
            if (this.callbackCalculating != null)
            {
                callbackCalculating(sender, e);
            }
        }

        protected event CalculateEventHandler callbackCalaulated;
        /// <summary>
        /// 计算完成触发
        /// </summary>
        public event CalculateEventHandler CallbackCalaulated
        {
            add
            {
                callbackCalaulated += value;
            }
            remove
            {
                callbackCalaulated -= value;
            }
        }

        protected void CallCalculated(object sender, CalculateEventArgs e)
        {
            if (this.callbackCalaulated != null)
            {
                callbackCalaulated(sender, e);
            }
        }
    }

    /// <summary>
    /// 考勤计算器必要参数集
    /// 避免传递参数时的随意性
    /// </summary>
    public class BasicData
    {
        /// <summary>
        /// 公司参数
        /// </summary>
        public Company company { get; set; }
        /// <summary>
        /// 计算期间
        /// </summary>
        public DatePeriod period { get; set; }
        /// <summary>
        /// 新统计项目的参数
        /// </summary>
        public List<StatisticItem> allPaycodes { get; set; }
        /// <summary>
        /// 所有工作代码
        /// </summary>
        public List<Workcode> allWorkcodes { get; set; }
        /// <summary>
        /// 所有假日
        /// </summary>
        public List<HolidayDetails> holidays { get; set; }
        /// <summary>
        /// 所有考勤规则
        /// </summary>
        public List<AttendanceRule> attRules { get; set; }
        /// <summary>
        /// 所有班次
        /// </summary>
        public List<Payclass> payclass { get; set; }
        /// <summary>
        /// 这时间段的异常分配记录，传入此参数优化掉循环访问数据库的问题
        /// </summary>
        public List<ExceptionAssign> Exceptions { get; set; }
        public Dictionary<string, DayType> dicDayTypes { get; set; }
        /// <summary>
        /// 通过统计项，查找出统计项设置的参数
        /// 若不存在，则返回null
        /// </summary>
        public StatisticItem GetStatisticItemByCode(int code)
        {
            // A null or empty list gives null, the same as a code that matches nothing.
            if (allPaycodes == null || allPaycodes.Count == 0)
            {
                return null;
            }
            // Find returns the first match in list order, so with duplicate item_code values the
            // earliest entry wins.
            return allPaycodes.Find(
                delegate(StatisticItem item)
                {
                    return item.item_code == code;
                }
                );
        }
        /// <summary>
        /// 时间表
        /// </summary>
        public Dictionary<int, Timetable> dicTimetable { get; set; }
    }

    public class OperationModeHour : BaseOperate, IOperationMode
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
        /// 计算小时制的所有员工
        /// </summary>
        /// <param name="emps">需要计算的员工</param>
        /// <param name="basicData">计算参数</param>
        /// <returns>所有员工的考勤统计信息</returns>
        public List<DayResult> DoCalculate(List<Employee> emps, BasicData basicData)
        {
            var ret = new List<DayResult>();

            // Returns before empList is touched, so Total keeps the count from any earlier run.
            if (emps == null || emps.Count == 0) return ret;

            this.empList = emps ?? new List<Employee>();

            var pbll = new PunchesBLL();
            // One query serves all employees, and each employee's punches are filtered out of it
            // below. The window runs from one day before period start to one day after period end.
            var empPunches = pbll.GetEmployeesPunches(this.empList, basicData.period.Start.AddDays(-1), basicData.period.End.AddDays(1));

            var hourMode = new DayResultHoursMode();

            this.empIndex = 0;
            foreach (var emp in this.empList)
            {   

                // Raised for every employee, including those skipped by the check below, with the
                // employee itself as sender.
                CallCalculating(emp, new CalculateEventArgs { EmpIndex = this.empIndex, Total = this.empList.Count });

                // Inactive employees (emp_active 0), those without a hire date and those hired
                // after period end get no DayResult but still get both events.
                if (emp.emp_active != 0 && emp.emp_hiredate != null && emp.emp_hiredate.Value.Date <= basicData.period.End)
                {
                    // Start is the later of hire date and period start, without its time. With a
                    // period starting on the 1st and a hire on the 10th at 09:00, days begin on
                    // the 10th at midnight.
                    DateTime start = emp.emp_hiredate.Value <= basicData.period.Start ? basicData.period.Start.Date : emp.emp_hiredate.Value.Date;
                    // End keeps its time of day; since dt starts at midnight, end's own date is
                    // included, so the 10th through the 31st gives 22 days.
                    DateTime end = basicData.period.End;

                    var punchesOfEmp = empPunches.FindAll(itemPun => emp.id == itemPun.employee.id);

                    for (DateTime dt = start; dt <= end; dt = dt.AddDays(1))
                    {
                        ret.Add(hourMode.Calculate(basicData, emp, dt, punchesOfEmp));
                    }
                }

                CallCalculated(emp, new CalculateEventArgs { EmpIndex = this.empIndex, Total = this.empList.Count });
                // Advanced after the calculated event so both events for one employee carry the
                // same EmpIndex.
                this.empIndex++;
            }
            return ret;
        }
    }
}
