namespace BelviFen.Entities.HR
{
    /// <summary>
    /// 工资项目类型
    /// </summary>
    public enum PaycodeEnum
    {
        /// <summary>
        /// 出勤工时
        /// </summary>
        ActualWork=1,

        /// <summary>
        /// 应出勤工时
        /// </summary>
        RequireWork=2,

        /// <summary>
        /// 平常加班工时
        /// </summary>
        OverTime1=3,

        /// <summary>
        /// 休息日加班工时
        /// </summary>
        OverTime2=4,

        /// <summary>
        /// 节假日加班工时
        /// </summary>
        OverTime3=5,

        /// <summary>
        /// 迟到工时
        /// </summary>
        LateCome=6,

        /// <summary>
        /// 早退工时
        /// </summary>
        EarlyOut=7,

        /// <summary>
        /// 旷工工时
        /// </summary>
        Absence=8,

        /// <summary>
        /// 调休工时
        /// </summary>
        Break=9,

        /// <summary>
        /// 节假日工时
        /// </summary>
        Holiday=10,

        /// <summary>
        /// 病假工时
        /// </summary>
        Sick=11,

        /// <summary>
        /// 年假工时
        /// </summary>
        Vacation=12,

        /// <summary>
        /// 事假工时
        /// </summary>
        PersonLeave=13,

        /// <summary>
        /// 调休假工时
        /// </summary>
        AnnualLeave=14,

        /// <summary>
        /// 公假工时
        /// </summary>
        BusinessLeave=15,

        /// <summary>
        /// 漏刷工时
        /// </summary>
        MissingTime=16
    }
}
