namespace BelviFen.Entities.Attendance
{
    /// <summary>
    /// 统计的项目
    /// </summary>
    public enum StatisticItemEnum
    {
        /// <summary>
        /// 应出勤
        /// </summary>
        RequireWork=1,

        /// <summary>
        /// 实出勤
        /// </summary>
        ActualWork=2,

        /// <summary>
        /// 舍入工时
        /// </summary>
        RoundWork=3,

        /// <summary>
        /// 平常加班
        /// </summary>
        OverTime1=4,

        /// <summary>
        /// 休息日加班
        /// </summary>
        OverTime2=5,

        /// <summary>
        /// 节假日加班
        /// </summary>
        OverTime3=6,

        /// <summary>
        /// 迟到
        /// </summary>
        LateCome=7,

        /// <summary>
        /// 早退
        /// </summary>
        EarlyOut=8,

        /// <summary>
        /// 旷工
        /// </summary>
        Absence=9,

        /// <summary>
        /// 调休
        /// </summary>
        Break=10,

        /// <summary>
        /// 病假
        /// </summary>
        Sick=11,

        /// <summary>
        /// 年假
        /// </summary>
        Vacation=12,

        /// <summary>
        /// 事假
        /// </summary>
        PersonLeave=13,

        /// <summary>
        /// 调休假
        /// </summary>
        AnnualLeave=14,

        /// <summary>
        /// 公假
        /// </summary>
        BusinessLeave=15,

        /// <summary>
        /// 漏刷
        /// </summary>
        MissingTime=16,

        /// <summary>
        /// 越南-产假
        /// </summary>
        VN_MaternityLeave=84001,

        /// <summary>
        /// 越南-有薪私事假
        /// </summary>
        VN_PrivateJobWithSalary=84002,

        /// <summary>
        /// 越南-无薪私事假
        /// </summary>
        VN_PrivateJobWithoutSalary=84003,

        /// <summary>
        /// 越南-小孩生病假
        /// </summary>
        VN_BabySickness=84004,

        /// <summary>
        /// 越南-停电
        /// </summary>
        VN_PowerOutage=84005,
        /// <summary>
        /// 越南-出席会议及培训
        /// </summary>
        VN_MeetingAndTraining=84006,
        /// <summary>
        /// 越南-出差
        /// </summary>
        VN_BusinessTrip=84007,

        /// <summary>
        /// 越南-放假
        /// </summary>
        VN_Holiday=84008
    }
}
