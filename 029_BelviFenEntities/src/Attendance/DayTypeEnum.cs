namespace BelviFen.Entities.Attendance
{
    /// <summary>
    /// Zero is UnknownType, so an unset or default value reads as unknown rather than as any real
    /// day type.
    /// </summary>
    public enum DayTypeEnum
    {
        /// <summary>
        /// 未知类型
        /// </summary>
        UnknownType=0,
        /// <summary>
        /// 周未
        /// </summary>
        Weekend=1,
        /// <summary>
        /// 休息日
        /// </summary>
        OffDuty=2,
        /// <summary>
        /// 工作日
        /// </summary>
        NormalWork=3,
        /// <summary>
        /// 节假日
        /// </summary>
        Holiday=4,
        /// <summary>
        /// 请假
        /// </summary>
        Leave=5,
        /// <summary>
        /// 加班日
        /// </summary>
        OverTime=6
    }
}
