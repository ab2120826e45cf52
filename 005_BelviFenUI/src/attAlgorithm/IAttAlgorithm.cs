/*
 * Declares the data lookups that attendance calculation draws on, and ICalculate.CalculateDay
 * takes an implementation as a parameter. Pay classes, schedules, holidays, punches and exceptions
 * are fetched per employee, the last three within a start and end range, while breaks and round
 * rules are fetched per shift.
 */
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.attAlgorithm
{
    public interface IAttAlgorithm
    {
        Payclass GetPayclassByEmp(Employee emp);
        Payclass GetPayclass();
        List<Paycode> GetAllPayCode();
        List<Workcode> GetAllWorkCode();
        Schedule GetScheduleByEmp(Employee emp);
        List<Break> GetBreaksByShift(Shift shift);
        List<HolidayDetails> GetHolidaysByEmp(Employee emp, DateTime start, DateTime end);
        List<ShiftRoundRule> GetShiftRoundRuleByShift(Shift shift);
        List<Punches> GetPunchesByEmp(Employee emp, DateTime start, DateTime end);
        List< ExceptionAssign> GetExceptionsByEmp(Employee emp, DateTime start, DateTime end);
    }
}
