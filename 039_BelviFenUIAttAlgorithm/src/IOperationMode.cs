using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.UI.AttAlgorithm
{
    /// <summary>
    /// One way of calculating attendance; it returns the daily results for the given employees from
    /// the shared basic data.
    /// </summary>
    public interface IOperationMode
    {
        /// <summary>
        /// 考勤计算
        /// </summary>
        /// <param name="emps">待计算的员工</param>
        /// <param name="basicData">基础数据</param>
        /// <returns></returns>
        List<DayResult> DoCalculate(List<Employee> emps, BasicData basicData);
    }
}
