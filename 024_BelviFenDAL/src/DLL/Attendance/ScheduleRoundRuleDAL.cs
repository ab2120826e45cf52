/*
 * Data access for rounding rules, looked up either by schedule or by shift. ScheduleRoundRuleDAL
 * queries ScheduleRoundRule entities by schedule id through HQL. ShiftRoundRuleDAL has no query of
 * its own and hands the shift id to a new Setups.Shift instance.
 */
using System.Collections.Generic;
using System.Linq;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;
using BelviFen.Global;

namespace BelviFen.DAL.DLL.Attendance
{
    public class ScheduleRoundRuleDAL : DalManager<Domain.ScheduleRoundRule>
    {
        /// <summary>
        /// 获取班次的考勤舍入规则
        /// </summary>
        /// <param name="schedule_id"></param>
        /// <returns></returns>
        public IList<Domain.ScheduleRoundRule> GetShiftRoundRuleByShift(int schedule_id)
        {
            string hql = " from ScheduleRoundRule a where a.schedule.id = :schedule_id";
            Hashtable condition = new Hashtable();
            condition.Add("schedule_id", schedule_id);
            return NHibernateDaoHelper.GetEntities<Domain.ScheduleRoundRule>(hql, condition);
        }
    }

    /// <summary>
    /// 班次的考勤舍入规则
    /// </summary>
    public class ShiftRoundRuleDAL : DalManager<Domain.ShiftRoundRule>
    {
        public IList<Domain.ShiftRoundRule> GetShiftRoundRuleByShift(int shift_id)
        {
            // A new Shift object is created on every call.
            return new DLL.Setups.Shift().GetShiftRoundRule(shift_id);
        }
    }
}
