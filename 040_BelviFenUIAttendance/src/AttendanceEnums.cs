/*
 * Small enums for the attendance screens: the colour kinds of schedule cells, the employee columns
 * of the monthly schedule, and the numeric codes for assignment targets, statistic item types and
 * statistic modes.
 */
namespace BelviFen.UI.Attendance
{
    /// <summary>
    /// 排班表单元格的颜色类别（颜色见 CellColorFun 与颜色设置）
    /// </summary>
    public enum ScheduleCellColorType
    {
        Default,
        Weekend,
        Holiday,
        DayOff,
        SmartShift,
        NormalShift,
        TemporaryShift,
        HourlyWorker,
        Exception
    }

    /// <summary>
    /// 排班表前几列显示的员工信息
    /// </summary>
    public enum MonthlyScheduleEmployeeType
    {
        pin,
        name,
        dep
    }
}

namespace BelviFen.UI.Attendance
{
    /// <summary>
    /// 排班指定给部门或员工（AssignDetail.type / SmartAssignDetail.type）
    /// </summary>
    public enum EnumAssignType
    {
        /// <summary>
        /// The explicit values are the numbers held in the type fields, so changing them changes
        /// how those fields are read.
        /// </summary>
        Department = 0,
        Employee = 1
    }

    /// <summary>
    /// 统计项目类别（item_type）：系统项目不可改名、删除
    /// </summary>
    public enum StatisticItemType
    {
        /// <summary>
        /// item_type holds 0 for system items and 1 for custom ones.
        /// </summary>
        system = 0,
        custom = 1
    }

    /// <summary>
    /// 统计项目方式（item_Mode）：异常（请假）项目有年度限额，可指定给部门和员工
    /// </summary>
    public enum StatisticMode
    {
        Normal = 0,
        Exception = 1
    }
}
