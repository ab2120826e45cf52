/*
 * Declares the day calculation, which takes an IAttAlgorithm as its data source plus employees and
 * a date range, and the three-valued SCHEDULETYPE enum.
 */
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.attAlgorithm
{
    /// <summary>
    /// 考勤计算的总入口
    /// </summary>
    public interface ICalculate
    {
        DayResult CalculateDay(IAttAlgorithm iAlgorithm,List<Employee> emps, DateTime start, DateTime end);
    }

    /// <summary>
    /// 班制
    /// </summary>
    public enum SCHEDULETYPE
    {
        Fixed,
        Flexible,
        Temporary
    }
}
