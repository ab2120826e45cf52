/*
 * Builds string identifiers for report templates by joining one of two group prefixes with an
 * underscore and a two-digit sequence number, all as compile-time constants.
 */
namespace BelviFen.BLL.Report
{
    /// <summary>
    /// Because these are const fields, other assemblies embed the values at compile time, so
    /// changing one requires rebuilding every assembly that uses it.
    /// </summary>
    public class ReportID
    {
        /// <summary>
        /// Suffix numbering restarts under each prefix, so only the prefix keeps the two "_01" IDs
        /// distinct.
        /// </summary>
        public const string EmployeeReportPrefix = "EmployeeReport";

        public const string AttendanceReportPrefix = "AttendanceReport";

        #region Employee Report Templates

        /// <summary>
        /// For example, this evaluates to "EmployeeReport_01".
        /// </summary>
        public const string EmployeeReport = EmployeeReportPrefix + "_01";

        public const string EmployeeInformationReport = EmployeeReportPrefix + "_02";

        #endregion Employee Report Templates

        #region Attendance Report Templates

        /// <summary>
        /// Evaluates to "AttendanceReport_01"; attendance suffixes run in sequence with zero
        /// padding.
        /// </summary>
        public const string TransactionsReport = AttendanceReportPrefix + "_01";

        public const string DailyTotals = AttendanceReportPrefix + "_02";

        public const string TimeCardReport = AttendanceReportPrefix + "_03";

        public const string TotalTimeCardReport = AttendanceReportPrefix + "_04";

        public const string EarlyOutReport = AttendanceReportPrefix + "_05";

        public const string LateComeReport = AttendanceReportPrefix + "_06";

        public const string AbsenceReport = AttendanceReportPrefix + "_07";

        public const string ScheduleReport = AttendanceReportPrefix + "_08";

        public const string ExceptionReport = AttendanceReportPrefix + "_09";

        /// <summary>
        /// Suffixes past nine stay two digits, here "AttendanceReport_10", so ordinal string order
        /// matches numeric order.
        /// </summary>
        public const string HoursSummaryReport = AttendanceReportPrefix + "_10";

        //Time Card List Report
        public const string TimeCardListReport = AttendanceReportPrefix + "_11";

        //考勤卡
        public const string AttendanceCardReport = AttendanceReportPrefix + "_12";

        //日常考勤报表
        public const string DailyAttendanceReport = AttendanceReportPrefix + "_13";

        //月度考勤统计表
        public const string MonthlySummaryReport = AttendanceReportPrefix + "_14";

        //弹性排班统计
        public const string FlexibleScheduleReport = AttendanceReportPrefix + "_15";

        #endregion Attendance Report Templates
    }
}
