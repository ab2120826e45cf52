/*
 * Splits Employees by emp_operationmode and runs the salary calculator and then the hour
 * calculator with the same BasicData. Every returned DayResult's details and summaries are merged
 * into one DayResult. OnCalculated then receives that result and the count of all employees,
 * including any whose mode is neither value and so were not calculated.
 */
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using System.Collections.Generic;
using System;

namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// 为界面提供服务，外界一个怎么简单怎么调用的方法
    /// </summary>
    public class TCalculate
    {
        #region 声明事件，向外界发送事件

        /// <summary>
        /// 计算完成后，向外界发送的信号
        /// </summary>
        /// <param name="result"></param>
        /// <param name="count"></param>
        public delegate void CalculateEvent(DayResult result, int count);

        private CalculateEvent _event;
        
        /// <summary>
        /// 设定计算完成后的回调方法
        /// </summary>
        public event CalculateEvent OnCalculated
        {
            add
            {
                _event += value;
            }
            remove
            {
                _event -= value;
            }
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// 参数
        /// </summary>
        private BasicData _basicData = new BasicData();


        /// <summary>
        /// 需要计算的员工
        /// </summary>
        private List<Employee> emps = new List<Employee>();

        #endregion

        public TCalculate()
        {
            this._basicData = new BasicData();
        }

        /// <summary>
        /// Keeps the caller's instance; both calculators receive it.
        /// </summary>
        public TCalculate(BasicData basicData)
        {
            this._basicData = basicData;
        }       

        /// <summary>
        /// 需要计算的员工
        /// </summary>
        public List<Employee> Employees
        {
            get
            {
                return this.emps;
            }
            // Calculate calls FindAll on this list, so setting it to null makes Calculate throw.
            set
            {
                this.emps = value;
            }
        }

        /// <summary>
        /// 预处理算法，分发给实际的时间计算模式
        /// </summary>
        public void Calculate()
        {
            var ret = new DayResult();

            var salaryEmps = this.emps.FindAll(emp => emp.emp_operationmode == (int)BelviFen.Entities.Data.EnumOperationMode.Salary);
            var hourEmps = this.emps.FindAll(emp => emp.emp_operationmode == (int)BelviFen.Entities.Data.EnumOperationMode.Hours);

            var salaryCalc = new OperationModeSalary();
            var hourCalc = new OperationModeHour();

            // Both calculators are local, so their per-employee events have no subscribers here.
            var salaryRets = salaryCalc.DoCalculate(salaryEmps, this._basicData);
            var hourRets = hourCalc.DoCalculate(hourEmps, this._basicData);

            ret.list_daydetails = new List<DayDetails>();
            ret.list_daysummary = new List<DaySummary>();

            
            // Salary results are appended before hour results; AddRange throws if a result's list
            // is null.
            salaryRets.ForEach(salaryRet =>
            {
                ret.list_daydetails.AddRange(salaryRet.list_daydetails);
                ret.list_daysummary.AddRange(salaryRet.list_daysummary);
            });

            hourRets.ForEach(hoursRet =>
            {
                ret.list_daydetails.AddRange(hoursRet.list_daydetails);
                ret.list_daysummary.AddRange(hoursRet.list_daysummary);
            });

            // Null when nothing subscribed to OnCalculated, in which case the merged result goes
            // nowhere.
            if (this._event != null)
            {//向外部发送一个信号，说明计算结果。
                this._event(ret, this.emps.Count);
            }
        }
    }
}
