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
