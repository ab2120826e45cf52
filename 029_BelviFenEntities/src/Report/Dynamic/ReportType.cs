namespace BelviFen.Entities.Report.Dynamic
{
    /// <summary>
    /// The kinds of custom report (UCCustomReport, FrmModifyReport), kept as the table report's
    /// data source: statistics, one row per employee; details, one row per employee and day.
    /// </summary>
    public enum ReportType
    {
        Statistics = ReportDataSource.AttendanceData_1,
        Details = ReportDataSource.AttendanceData_2,
        CustomReport = Statistics,
        QuickReport = Details,
    }
}
