/*
 * Declares schedule lookups. GetShifts keys its results by date with untyped object values, so
 * callers must cast each entry.
 */
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.attAlgorithm
{
    public interface IAttSchedule
    {
        /// <summary>
        /// 在班制为循环定时班时获取某人员在起始日期到解释日期内的排班时间表
        /// </summary>
        Dictionary<DateTime, object> GetShifts(Schedule schedule, DateTime start, DateTime end);

        Schedule GetScheduleRelateDetails(Schedule sche);
    }
}
