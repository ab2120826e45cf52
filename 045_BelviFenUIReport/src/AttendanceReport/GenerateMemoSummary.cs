using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using BelviFen.Global.Utilities;
using BelviFen.BLL.System;

namespace BelviFen.UI.Report.AttendanceReport
{
    /// <summary>
    /// One memo for several employees: the subject and text once, then one line per employee
    /// (the report's DataSource, a list of EmployeeInfo).
    /// </summary>
    public class GenerateMemoSummary : XtraReport
    {
        private ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private DetailBand Detail = new DetailBand();
        private PageFooterBand PageFooter = new PageFooterBand();
        private XRLabel Title = new XRLabel { Name = "Title", Text = "Memo" };
        private XRLabel lblPrintedDate = new XRLabel { Name = "lblPrintedDate", TopF = 23F };
        private XRLabel AttendanceDate = new XRLabel { Name = "AttendanceDate", TopF = 46F };
        private XRLabel Subject = new XRLabel { Name = "Subject", TopF = 69F };
        private XRLabel Memo = new XRLabel { Name = "Memo", TopF = 92F, Multiline = true };
        private XRTable table = new XRTable();
        private XRTableRow row = new XRTableRow();
        private XRTableCell EmployeeCode = new XRTableCell { Name = "EmployeeCode" };
        private XRTableCell EmployeeName = new XRTableCell { Name = "EmployeeName" };
        private XRTableCell Company = new XRTableCell { Name = "Company" };
        private XRTableCell Department = new XRTableCell { Name = "Department" };
        private XRLabel Author = new XRLabel { Name = "Author" };

        public GenerateMemoSummary()
        {
            // Only the report header carries the subject and memo, so they print once per report.
            // The Detail band repeats the table row for each data row.
            ReportHeader.Controls.AddRange(new XRControl[] { Title, lblPrintedDate, AttendanceDate, Subject, Memo });
            row.Cells.AddRange(new XRTableCell[] { EmployeeCode, EmployeeName, Company, Department });
            table.Rows.Add(row);
            Detail.Controls.Add(table);
            PageFooter.Controls.Add(Author);
            Bands.AddRange(new Band[] { ReportHeader, Detail, PageFooter });
        }

        /// <summary>
        /// Each call adds the four bindings again, so call it once per report instance. The names
        /// bound below must be properties of EmployeeInfo.
        /// </summary>
        public void InitReport(List<EmployeeInfo> empList, DateTime date, MemoData memoData)
        {
            // Only the date part is kept, so the time is always midnight. The date is turned into
            // a current-culture string before GetReportDateString formats it.
            lblPrintedDate.Text = "Printed On:" + ReportDateTimeFormat.GetReportDateString(DateTime.Now.Date.ToString());
            AttendanceDate.Text = "Attendance Date:" + ReportDateTimeFormat.GetReportDateString(date.Date.ToString());
            Subject.Text = "Sub:" + memoData.subject;
            Memo.Text = memoData.memo;
            EmployeeCode.DataBindings.Add("Text", empList, "emp_pin");
            EmployeeName.DataBindings.Add("Text", empList, "emp_fullname");
            Company.DataBindings.Add("Text", empList, "cmp_name");
            Department.DataBindings.Add("Text", empList, "dept_name");
            // Uses the user logged in when InitReport runs, not when the report prints. The page
            // footer repeats it on every page.
            Author.Text = LoginManagement.CurrentLoginUserName;
        }
    }
}
