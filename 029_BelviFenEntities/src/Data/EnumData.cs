/*
 * Enums whose values mirror codes used elsewhere: operation modes, punch states, day types and
 * hourly statistic items.
 */
using BelviFen.Entities.Attendance;

namespace BelviFen.Entities.Data
{
    /// <summary>
    /// 员工的计算方式（emp_operationmode），与 Global.Core.OperationMode 同值
    /// </summary>
    public enum EnumOperationMode
    {
        /// <summary>
        /// Cast from Global.Core.OperationMode, so renumbering that enum renumbers these too.
        /// </summary>
        Salary = (int)BelviFen.Global.Core.OperationMode.Salary,
        Hours = (int)BelviFen.Global.Core.OperationMode.Hours
    }

    /// <summary>
    /// 打卡状态（att_punches.workstate），终端上的状态码
    /// </summary>
    public enum EnumAttState
    {
        /// <summary>
        /// Plain numbers, unlike the other enums here, which copy their values from other enums.
        /// </summary>
        CheckIn = 0,
        CheckOut = 1,
        BreakOut = 2,
        BreakIn = 3,
        OT_In = 4,
        OT_Out = 5
    }

    /// <summary>
    /// 日类型（att_DayType.dt_code）
    /// </summary>
    public enum EnumDayType
    {
        WorkDay = (int)DayTypeEnum.NormalWork
    }

    /// <summary>
    /// 小时制的统计项目（att_StatisticItem.item_code）
    /// </summary>
    public enum EnumStatisticCode
    {
        Att_worked_time = (int)StatisticItemEnum.ActualWork,
        Att_worked_time_round = (int)StatisticItemEnum.RoundWork
    }
}
