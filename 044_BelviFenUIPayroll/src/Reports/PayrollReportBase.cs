using System.Data;
using BelviFen.Entities.Report;
using BelviFen.UI.Base.PopMessage;
using DevExpress.XtraReports.UI;

namespace BelviFen.UI.Payroll.Reports
{
    /// <summary>
    /// What the payroll report list (ReportCardList) calls on every payroll report: the progress
    /// bar delegates, the data for a selection, the layout over that data, and the page title.
    /// </summary>
    public abstract class PayrollReportBase : XtraReport
    {
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        public XRLabel PageTitle;

        public abstract object GetReportData(PayrollReportTemplateEntity templateEntity);

        public abstract void InitReport(DataTable data, object paramters);
    }
}
