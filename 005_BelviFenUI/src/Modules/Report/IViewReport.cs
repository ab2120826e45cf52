/*
 * Report contract with a single ViewReport action, plus the report categories.
 */
namespace BelviFen.UI.Modules.Report
{
    interface IViewReport
    {
        void ViewReport();
    }

    public enum ReportCategory
    {
        EmployeeReport,
        AttReport
    }
}
