/*
 * String identifiers for the reports, each a prefix constant followed by an underscore and a
 * two-digit number. ReportTypes stores them as ActualValue. The employee entries also pass them to
 * GetString as resource keys, while the attendance entries look up separate "...PageTitle" keys.
 */
namespace BelviFen.UI.Modules.Report
{
    public class ReportID
    {
        public const string EmployeeReortPrefix = "EmployeeReport";
        public const string AttendanceReortPrefix = "AttendanceReport";
        public const string EmployeeReport = "EmployeeReport_01";
        public const string EmployeeInformationReport = "EmployeeReport_02";

        /// <summary>
        /// This numbering does not follow the order in which the picker lists the attendance
        /// reports.
        /// </summary>
        public const string TransactionsReport = "AttendanceReport_01";
        public const string DailyTotals        = "AttendanceReport_02";
        public const string TimeCardReport     = "AttendanceReport_03";
        public const string TotalTimeCardReport= "AttendanceReport_04";
        public const string EarlyOutReport     = "AttendanceReport_05";
        public const string LateComeReport     = "AttendanceReport_06";
        public const string AbsenceReport      = "AttendanceReport_07";
        public const string ScheduleReport     = "AttendanceReport_08";
        public const string ExceptionReport    = "AttendanceReport_09";
        public const string HoursSummaryReport = "AttendanceReport_10";
        public const string TimeCardListReport = "AttendanceReport_11";
        public const string InOutHorizontalReport = "AttendanceReport_12";
        public const string InOutVerticalReport = "AttendanceReport_13";
        public const string PersonalAttendanceReport = "AttendanceReport_14";
    }
}
