namespace BelviFen.UI.Report
{
    /// <summary>
    /// 固定报表的ID,以此编号指定报表使用哪个界面中的数据以及读取哪个文件
    /// </summary>
    public class ReportID
    {
        #region 报表ID的 固定前缀

        /// <summary>
        /// 人事模块报表ID的 固定前缀
        /// </summary>
        public const string EmployeeReortPrefix = "EmployeeReport";

        /// <summary>
        /// 考勤模块报表ID的 固定前缀
        /// </summary>
        public const string AttendanceReortPrefix = "AttendanceReport";

        /// <summary>
        /// 个性化报表ID的 固定前缀
        /// </summary>
        public const string CustomFieldsReportPrefix = "CustomReport";

        #endregion

        #region 固定内置的 人事报表
        /// <summary>
        /// 人员一览表
        /// </summary>
        public const string EmployeeReport = "EmployeeReport_01";

        /// <summary>
        /// 人员信息卡片
        /// </summary>
        public const string EmployeeInformationReport = "EmployeeReport_02";
        #endregion

        #region 固定内置考勤报表
        /// <summary>
        /// 历史打卡记录
        /// </summary>
        public const string TransactionsReport = "AttendanceReport_01";

        /// <summary>
        /// 日考勤统计
        /// </summary>
        public const string DailyTotals = "AttendanceReport_02";

        /// <summary>
        /// 详细考勤记录卡
        /// </summary>
        public const string TimeCardReport = "AttendanceReport_03";

        /// <summary>
        /// 总考勤卡
        /// </summary>
        public const string TotalTimeCardReport = "AttendanceReport_04";

        /// <summary>
        /// 早退统计
        /// </summary>
        public const string EarlyOutReport = "AttendanceReport_05";

        /// <summary>
        /// 迟到统计
        /// </summary>
        public const string LateComeReport = "AttendanceReport_06";

        /// <summary>
        /// 旷工统计
        /// </summary>
        public const string AbsenceReport = "AttendanceReport_07";

        /// <summary>
        /// 班次一览表
        /// </summary>
        public const string ScheduleReport = "AttendanceReport_08";

        /// <summary>
        /// 异常统计
        /// </summary>
        public const string ExceptionReport = "AttendanceReport_09";

        /// <summary>
        /// 工时汇总
        /// </summary>
        public const string HoursSummaryReport = "AttendanceReport_10";

        /// <summary>
        /// 员工考勤卡片
        /// </summary>
        public const string TimeCardListReport = "AttendanceReport_11";

        /// <summary>
        /// 考勤卡片
        /// </summary>
        public const string AttendanceCardReport = "AttendanceReport_12";

        /// <summary>
        /// 日考勤统计
        /// </summary>
        public const string DailyAttendanceReport = "AttendanceReport_13";

        /// <summary>
        /// 月度汇总
        /// </summary>
        public const string MonthlySummaryReport = "AttendanceReport_14";

        /// <summary>
        /// 轮班一览表
        /// </summary>
        public const string FlexibleScheduleReport = "AttendanceReport_15";

        #endregion

        #region 内置个性化报表
        /// <summary>
        /// 自定义报表
        /// </summary>
        public const string CustomFieldsReport = "CustomReport_01";
        #endregion
    }
}
