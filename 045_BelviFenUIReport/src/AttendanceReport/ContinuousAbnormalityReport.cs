/*
 * Builds a report of employees who had an attendance abnormality on at least a given number of
 * consecutive days, grouped by department. GetReportData stores the minimum run length and picks a
 * data source. For absence it uses per-employee daily status rows; for any other item it uses a
 * daily summary by paycode. Both paths find runs of back-to-back dates and add one row per
 * employee whose runs reach the minimum, using the table shape from BuildReportDataTable.
 * InitReport then binds that table to the cells, groups it by department and fills in the captions
 * and header, so GetReportData must run first for the period label to show the right day count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using BelviFen.Language;
using DevExpress.XtraReports.UI;
using System.Data;
using BelviFen.Entities.Report;
using BelviFen.Entities.HR;
using BelviFen.Entities.Attendance;
using BelviFen.Global.Utilities;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;

namespace BelviFen.UI.Report.AttendanceReport
{
    public class ContinuousAbnormalityReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Item ID that sends GetReportData to the absence-specific path instead of the paycode
        /// summary.
        /// </summary>
        private const int AbsenceAbnormalityID = (int)BelviFen.Entities.Attendance.StatisticItemEnum.Absence;

        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLine spLine;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        public DevExpress.XtraReports.UI.XRTableCell TipDays;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRTableCell Days;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmentGroupFooter;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        /// <summary>
        /// Resource lookup used by InitReport for every caption and label.
        /// </summary>
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        private PageHeaderBand PageHeader;
        private XRTableCell SNO;
        private XRTableCell TipSNO;
        /// <summary>
        /// Minimum run length, set by GetReportData and read by both data builders and by
        /// InitReport's period label; it stays 0 until GetReportData runs.
        /// </summary>
        int continuousDays = 0;

        private IContainer components = null;

        public ContinuousAbnormalityReport()
        {
          

            InitializeComponent();

            
            

        }

        /// <summary>
        /// Column names here must match the names bound in InitReport. Only SNO is typed; the other
        /// columns take the DataColumn default type of string.
        /// </summary>
        private DataTable BuildReportDataTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(
                new DataColumn[] 
                { 
                new DataColumn("SNO",typeof(int)),
                new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),
                new DataColumn("dept_name"),
                new DataColumn("remark")
                 });
            return dt;
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            continuousDays = templateEntity.ContinuousDays;
            if (templateEntity.AbnormalityID == AbsenceAbnormalityID)
            {
              return GetAbsenceReportData(templateEntity);
            }

            DaySummaryBLL summaryBLL = new DaySummaryBLL();
            // The filter text and the abnormality ID both go to the summary query, whose rows this
            // method then scans.
            string filterString = GenerateSubCriteria.GetSubin(templateEntity);
            DataTable data = summaryBLL.GetEmployeesDailySummaryByPaycode(filterString, templateEntity, templateEntity.AbnormalityID);
            // This seed is replaced on the first row, because empPIN is still empty there.
            DateTime tempDate = Convert.ToDateTime(templateEntity.FormDate);
            string empName = string.Empty;
            string dept = string.Empty;
            string empPIN = string.Empty;
            System.Text.StringBuilder dateInfo = new System.Text.StringBuilder();
            System.Text.StringBuilder continuousDate = new System.Text.StringBuilder();
            // count is the length of the current run, continuousDate holds that run's dates each
            // followed by ';', and dateInfo gathers every qualifying run of the current employee.
            int count = 0;
            int SNO = 0;
            DataTable result = BuildReportDataTable();
            // A new employee is detected only by comparing each row's emp_pin with the previous
            // row's, so the scan expects each employee's rows to be adjacent and in ascending date
            // order.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // First row: start the first run with this date.
                if (string.IsNullOrEmpty(empPIN))
                {
                    tempDate = Convert.ToDateTime(data.Rows[i]["att_date"].ToString());
                    continuousDate.Clear();
                    continuousDate.Append(ReportDateTimeFormat.GetReportDateString(tempDate.ToString()) + ";");
                    count = 1;
                }
                else if (empPIN != data.Rows[i]["emp_pin"].ToString())
                {
                   // The employee changed, so close the previous employee's last run, add a result
                   // row if any run qualified, and then start a new run from this row.
                   if (count >= continuousDays)
                    {
                        dateInfo.Append(continuousDate.ToString());
                    }
                    continuousDate.Clear();
                    if (dateInfo.Length > 0)
                    {
                        SNO++;
                        DataRow row = result.NewRow();
                        row["SNO"] = SNO;
                        row["emp_pin"] = empPIN;
                        row["emp_Fullname"] = empName;
                        row["dept_name"] = dept;
                        // Example: with continuousDays 3 and runs on the 1st–3rd and the
                        // 10th–12th, the remark is "3(" followed by all six dates, each ending in
                        // ';', and ")". The final ';' is kept here, while the absence path trims
                        // it.
                        row["remark"] = string.Format("{0}({1})", continuousDays, dateInfo.ToString());
                        result.Rows.Add(row);
                    }
                   
                    dateInfo.Clear();
                    tempDate = Convert.ToDateTime(data.Rows[i]["att_date"].ToString());
                    continuousDate.Append(ReportDateTimeFormat.GetReportDateString(tempDate.ToString()) + ";");
                    count = 1;
                }
                else
                {
                    // A run grows only when this date is exactly one day after the previous one:
                    // previous 5th and current 6th gives count 2. A gap or a repeated date falls
                    // to the else branch and restarts count at 1.
                    if (tempDate.AddDays(1).Date == Convert.ToDateTime(data.Rows[i]["att_date"].ToString()).Date)
                    {
                        continuousDate.Append(ReportDateTimeFormat.GetReportDateString(data.Rows[i]["att_date"].ToString()) + ";");
                        tempDate = Convert.ToDateTime(data.Rows[i]["att_date"].ToString());
                        count++;

                    }
                    else
                    {
                        if (count >= continuousDays)
                        {
                            dateInfo.Append(continuousDate.ToString());
                        }
                        tempDate = Convert.ToDateTime(data.Rows[i]["att_date"].ToString());
                        continuousDate.Clear();
                        continuousDate.Append(ReportDateTimeFormat.GetReportDateString(data.Rows[i]["att_date"].ToString()) + ";");
                        count = 1;
                    }

                }
                // Remember this row's employee so the details are still there when the next
                // employee starts or the loop ends.
                empPIN = data.Rows[i]["emp_pin"].ToString();
                dept = data.Rows[i]["dept_name"].ToString();
                empName = data.Rows[i]["emp_firstname"].ToString();
                if (!string.IsNullOrEmpty(data.Rows[i]["emp_lastname"].ToString()))
                {
                    // When a last name is present the name becomes "first.last"; otherwise it is
                    // the first name alone.
                    empName = string.Format("{0}.{1}",empName, data.Rows[i]["emp_lastname"]);
                }
            }


            // Flush the final employee. With no input rows, continuousDate and dateInfo stay
            // empty, so no row is added and an empty table is returned.
            if (count >= continuousDays)
            {
                dateInfo.Append(continuousDate.ToString());
            }
            continuousDate.Clear();
            if (dateInfo.Length > 0)
            {
                SNO++;
                DataRow row = result.NewRow();
                row["SNO"] = SNO;
                row["emp_pin"] = empPIN;
                row["emp_Fullname"] = empName;
                row["dept_name"] = dept;
                row["remark"] = string.Format("{0}({1})", continuousDays, dateInfo.ToString());
                result.Rows.Add(row);
            }
            dateInfo.Clear();
            return result;
        }

        /// <summary>
        /// Loads employees with an empty ID list, builds their daily status table, and scans each
        /// employee's rows with status 'A' for consecutive runs.
        /// </summary>
        private DataTable GetAbsenceReportData(AttendanceReportTemplateEntity templateEntity)
        {
            List<Employee> emps = new EmployeeBLL().GetSelectedEmployees(new List<int>());
            DataTable data = GenerateSubCriteria.GetDailyStatus(emps, templateEntity);
            int SNO = 0;
            DataTable result = BuildReportDataTable();
            System.Text.StringBuilder dateInfo = new System.Text.StringBuilder();
            // These builders are shared across employees, which is why both are cleared at the end
            // of each employee's pass.
            System.Text.StringBuilder continuousDate = new System.Text.StringBuilder();
            foreach (Employee emp in emps)
            {
                // Picks this employee's rows with status 'A' from the combined status table.
                DataRow[] drs = data.Select("EmpID='" + emp.id + "' and status='A'");
                int count = 0;
                // Seeding with FormDate makes the first absence start at count 1 either way. If it
                // falls on the day after FormDate, the first branch moves count from 0 to 1; if it
                // falls on any other day, the else branch sets count to 1.
                DateTime tempDate=Convert.ToDateTime(templateEntity.FormDate);
                foreach (DataRow dr in drs)
                {
                    if (tempDate.AddDays(1).Date == Convert.ToDateTime(dr["att_date"].ToString()).Date)
                    {
                        continuousDate.Append(ReportDateTimeFormat.GetReportDateString(dr["att_date"].ToString()) + ";");
                        tempDate = Convert.ToDateTime(dr["att_date"].ToString());
                        count++;
                    }
                    else
                    {
                        // A gap closes the current run, which is kept only if it reached the
                        // minimum length.
                        if (count >= continuousDays)
                        {
                            dateInfo.Append(continuousDate.ToString());
                        }

                        tempDate = Convert.ToDateTime(dr["att_date"].ToString());
                        continuousDate.Clear();
                        continuousDate.Append(ReportDateTimeFormat.GetReportDateString(dr["att_date"].ToString()) + ";");
                        count = 1;
                    }

                }
                // Close the employee's last run, which the loop itself never flushes.
                if (count >= continuousDays)
                {
                    dateInfo.Append(continuousDate.ToString());
                }
                continuousDate.Clear();
                if (dateInfo.Length > 0)
                {
                    SNO++;
                    DataRow row = result.NewRow();
                    row["SNO"] = SNO;
                    row["emp_pin"] = emp.emp_pin;
                    row["emp_Fullname"] = emp.emp_Name.Fullname;
                    // An employee with no department gets an empty name and so falls into a blank
                    // department group.
                    row["dept_name"] = emp.department == null ? "" : emp.department.dept_name;
                    // TrimEnd drops the final ';', so the absence remark ends with a date instead
                    // of a separator.
                    row["remark"] = string.Format("{0}({1})", continuousDays, dateInfo.ToString().TrimEnd(';'));
                    result.Rows.Add(row);
                }
                dateInfo.Clear();
            }
            return result;
        }

        /// <summary>
        /// data should be the table from GetReportData. paramters is read through dynamic, so it
        /// must expose fromDate and toDate at runtime or the binder throws.
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            // Groups by dept_name in ascending order; the group header shows the bound Department
            // cell above the column captions.
            this.DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            Department.DataBindings.Add("Text", data, "dept_name");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            FullName.DataBindings.Add("Text", data, "emp_Fullname");
            Days.DataBindings.Add("Text", data, "remark");
            SNO.DataBindings.Add("Text", data, "SNO");

            // The trailing day count comes from the field set by the last GetReportData call.
            this.TimePeriod.Text = string.Format("{0} {1} {2} {3}",
                crm.GetString("TipFrom", ""),
                ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).fromDate),
                crm.GetString("TipTo", ""),
                ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).toDate))
                 + string.Format("(For {0} days)", continuousDays);



            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipDays.Text = crm.GetString("TipDays", "");
            TipSNO.Text = crm.GetString("TipSNO", "");

            // The format from resources replaces the designer's default page-number format.
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            this.CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            this.ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");

            string name = string.Empty;
            bool showLogo = false;
            Image logo = null;
            // Fills the company name, the logo image and a flag saying whether the logo is shown.
            CompanyLogo.Get(out name, out logo, out showLogo);
            this.CompanyName.Text = name;
            this.PictureBoxCompanyLogo.Image = logo;
            // With the logo hidden, the name, title and period labels are widened to span the
            // separator line, so they center across the page instead of beside the logo area.
            if (!showLogo)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;
                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;
                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }
        }

        /// <summary>
        /// Turns a numeric summary value into time text; an empty or null value leaves the text
        /// unchanged.
        /// </summary>
        private void Hours_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if (e.Value != null)
            {
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    // decimal.Parse throws on non-numeric text. Math.Round uses banker's rounding,
                    // so 2.5 becomes 2 and 3.5 becomes 4, and Floor then has nothing left to drop.
                    int time = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                    e.Text = ReportDateTimeFormat.TimetoString(time);
                }
            }
        }

        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
        }

        /// <summary>
        /// Frees the designer component container before the base report disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout: a page header with logo, company name, title, period and separator
        /// line; a department group header holding the department row and the column captions; a
        /// detail row of four cells; and a page footer with signature labels, print time and page
        /// numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Days = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(2.500613F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(748.4991F, 25F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UsePadding = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.Days});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 1;
            // 
            // SNO
            // 
            this.SNO.BackColor = System.Drawing.Color.Transparent;
            this.SNO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.SNO.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SNO.Name = "SNO";
            this.SNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SNO.StylePriority.UseBackColor = false;
            this.SNO.StylePriority.UseBorders = false;
            this.SNO.StylePriority.UseFont = false;
            this.SNO.StylePriority.UsePadding = false;
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.085478441669389891D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.10990370522936291D;
            // 
            // FullName
            // 
            this.FullName.BackColor = System.Drawing.Color.Transparent;
            this.FullName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FullName.Weight = 0.17358242173404675D;
            // 
            // Days
            // 
            this.Days.BackColor = System.Drawing.Color.Transparent;
            this.Days.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Days.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Days.Multiline = true;
            this.Days.Name = "Days";
            this.Days.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Days.StylePriority.UseBorders = false;
            this.Days.StylePriority.UseFont = false;
            this.Days.StylePriority.UseTextAlignment = false;
            this.Days.Text = "Days";
            this.Days.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Days.Weight = 0.6634480037675237D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 26F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 98.95834F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(750.9999F, 2.083344F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(2.500613F, 24.33333F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(748.4995F, 25F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipDays});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // TipSNO
            // 
            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSNO.StylePriority.UseBorders = false;
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.StylePriority.UsePadding = false;
            this.TipSNO.StylePriority.UseTextAlignment = false;
            this.TipSNO.Text = "TipSNO";
            this.TipSNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipSNO.Weight = 0.6302087717067879D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Multiline = true;
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.81028954038597378D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Multiline = true;
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFullName.Weight = 1.2797738939401497D;
            // 
            // TipDays
            // 
            this.TipDays.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDays.Multiline = true;
            this.TipDays.Name = "TipDays";
            this.TipDays.StylePriority.UseBorders = false;
            this.TipDays.StylePriority.UseFont = false;
            this.TipDays.StylePriority.UseTextAlignment = false;
            this.TipDays.Text = "TipDays";
            this.TipDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDays.Weight = 4.8914163981550395D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrTable3});
            this.DepartmentGroupHeader.HeightF = 49.33333F;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(2.50051F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(748.4993F, 25F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UsePadding = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.4165220579538238D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UsePadding = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Department.Weight = 6.068470527183043D;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Expanded = false;
            this.DepartmentGroupFooter.HeightF = 32.29167F;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ApprovedBy,
            this.CheckedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 68.75F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(453.0832F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CheckedBy
            // 
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.5F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(453.0832F, 37.5F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(380.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.TimePeriod,
            this.PageTitle,
            this.CompanyName,
            this.spLine});
            this.PageHeader.HeightF = 159.375F;
            this.PageHeader.Name = "PageHeader";
            // 
            // ContinuousAbnormalityReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DepartmentGroupHeader,
            this.DepartmentGroupFooter,
            this.PageFooter,
            this.PageHeader});
            this.Margins = new System.Drawing.Printing.Margins(51, 48, 26, 99);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
