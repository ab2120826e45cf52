/*
 * Two report layouts. EmployeeReportFormat takes everything from AttCalculationReport.
 * EmployeeReportMultiRowFormat builds its own bands in code: a report header holding PageTitle,
 * and a detail band that InitReport fills with a caption label and a bound value label for each
 * employee field.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace BelviFen.UI.Modules.Report.EmployeeReport
{
    /// <summary>
    /// The employee report of chosen columns: title, date and page lines; ReportBuilderHelper adds
    /// the columns.
    /// </summary>
    public class EmployeeReportFormat : BelviFen.LorriNo.AttCalculationReport
    {
    }

    /// <summary>
    /// The employee report: a block of lines per employee (PIN, name, department, card, hire date).
    /// </summary>
    public class EmployeeReportMultiRowFormat : XtraReport
    {
        public XRLabel PageTitle = new XRLabel { Name = "PageTitle" };
        private readonly DetailBand detail = new DetailBand { Name = "Detail" };

        public EmployeeReportMultiRowFormat()
        {
            ReportHeaderBand header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.Add(PageTitle);
            Bands.Add(header);
            Bands.Add(detail);
        }

        /// <summary>
        /// Each call adds another caption and value pair per field to the detail band, so call it
        /// once after construction. In each of the five entries, the key is the data member the
        /// value label binds to and also the fallback caption, and the value is the resource key;
        /// for example, emp_pin takes its caption from TipJobNumber.
        /// </summary>
        public void InitReport(object employees)
        {
            BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
            Dictionary<string, string> fields = new Dictionary<string, string>
            {
                { "emp_pin", "TipJobNumber" }, { "emp_Name.Fullname", "TipFullName" }, { "department.dept_name", "TipDepartment" },
                { "emp_cardNumber", "TipCardNumber" }, { "emp_hiredate", "emp_hiredate" }
            };
            foreach (KeyValuePair<string, string> field in fields)
            {
                XRLabel label = new XRLabel { Name = field.Key + "Caption", Text = crm.GetString(field.Value, field.Key) };
                XRLabel value = new XRLabel { Name = field.Key };
                // No data source is given, so the binding reads the member from the report's own
                // data source; its rows must therefore offer these paths, such as
                // department.dept_name.
                value.DataBindings.Add(new XRBinding("Text", null, field.Key));
                detail.Controls.Add(label);
                detail.Controls.Add(value);
            }
        }
    }
}
