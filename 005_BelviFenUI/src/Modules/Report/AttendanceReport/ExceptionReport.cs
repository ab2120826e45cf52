/*
 * Builds a printable DevExpress report of employee attendance exceptions, grouped by department.
 * GetReportData loads the rows through the data layer, filtered by the template, then adds a
 * display name and a duration in minutes to each row. InitReport takes that table and must run
 * before the report is shown: it sets department grouping, binds each detail cell to a column and
 * fills the localized captions. While the report renders, the two EvaluateBinding handlers turn
 * the raw date and minute values into display text. CreateSubQuery expresses similar template
 * filters as NHibernate criteria.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using BelviFen.Global;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using System.Collections.Generic;
using BelviFen.UI.Modules.Report.EmployeeReport;
using NHibernate;
using NHibernate.Criterion;
using BelviFen.DomainModel.Entities;
using BelviFen.Language;
using BelviFen.Log;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace  BelviFen.UI.Modules.Report.AttendanceReport
{
    public class ExceptionReport : XtraReport
    {

        #region 多语言
        /// <summary>
        /// Resource set for the current language; InitReport reads every caption, the page-number
        /// format and the title from it by key.
        /// </summary>
        protected ResourcesManagement crm = global::BelviFen.Language.Language.GetLanguageRes();
        #endregion

        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        public XRLabel PageTitle;
        private XRTableRow xrTableRow1;
        public XRTableCell TipDateTime;
        public XRTableCell TipStaffCode;
        public XRTableCell TipVacationName;
        public XRPageInfo PageInfo;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        public XRTableCell StaffCode;
        public XRTableCell ScheduleDate;
        public XRTableCell VacationName;
        public XRTableCell Hours;
        public XRTableCell TipHours;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        public XRTableCell Department;
        public GroupHeaderBand DepartmentGroupHeader;
        public GroupFooterBand DepartmentGroupFooter;
        public XRTableCell UserName;
        public XRTableCell TipName;
        private XRLine xrLine4;
        public XRTableCell TipDepartment;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        public XRTableCell FromTime;
        public XRTableCell ToTime;
        public XRTableCell TipFromTime;
        public XRTableCell TipToTime;
        public XRLabel PageDateTime;


        /// <summary>
        /// Only builds the design-time layout; no data is bound until InitReport is called.
        /// </summary>
        public ExceptionReport()
        {
            InitializeComponent();
        }

        #region 固定代码
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            BelviFen.DAL.DLL.Attendance.ExceptionAssign exceptionDal = new BelviFen.DAL.DLL.Attendance.ExceptionAssign();
            // The filter fragment built from the template narrows the data-layer query to the
            // chosen employees and dates.
            string subSql = GenerateSubCriteria.GetSubin(templateEntity);
            DataTable data = exceptionDal.GetExceptions(subSql, templateEntity);

            data.Columns.Add("Fullname");
            // Both columns are added without a type, so they hold strings; Hours therefore carries
            // minutes as text.
            data.Columns.Add("Hours");

            foreach (DataRow row in data.Rows)
            {
                // An empty start or end value gives an empty string here, and Convert.ToDateTime
                // throws FormatException on it, ending the whole load.
                DateTime start = Convert.ToDateTime(row["starttime"].ToString());
                DateTime end = Convert.ToDateTime(row["endtime"].ToString());

                TimeSpan span = end - start;
                // The value is minutes, not hours: 08:00 to 09:30 stores 90, which
                // Hours_EvaluateBinding later formats for display.
                row["Hours"] = span.TotalMinutes;
                // DataTable column lookup ignores case when unambiguous, so "fullname" writes into
                // the Fullname column added above.
                row["fullname"] = String.Format("{0} {1}", row["emp_firstname"], row["emp_lastname"]);
                // The span is taken from the parsed values before the columns are overwritten with
                // formatted time strings, which may drop the date part.
                row["starttime"] = start.ToString(GlobaVarrible.TimeFormatStr);
                row["endtime"] = end.ToString(GlobaVarrible.TimeFormatStr);
            }

            return data;
        }
        
        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="data">数据集</param>
        /// <param name="parameter">参数</param>
        public void InitReport(DataTable data, object parameter)
        {

            // Rows are grouped by department code in ascending order, so each department's
            // exceptions print together under one header, while the header shows dept_name.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));


            Department.DataBindings.Add("Text", data, "dept_name");
            StaffCode.DataBindings.Add("Text", data, "emp_pin");
            ScheduleDate.DataBindings.Add("Text", data, "exception_date",GlobaVarrible.GetReportDataFormat());

            UserName.DataBindings.Add("Text", data, "Fullname");
            FromTime.DataBindings.Add("Text", data, "starttime", GlobaVarrible.GetReportTimeFormat());
            ToTime.DataBindings.Add("Text", data, "endtime", GlobaVarrible.GetReportTimeFormat());
            VacationName.DataBindings.Add("Text", data, "pc_desc");
            // Bound to the raw minute string; display formatting happens in Hours_EvaluateBinding.
            Hours.DataBindings.Add("Text", data, "Hours");



            // Replaces the fixed "Page : {0 } / {1}" format set in InitializeComponent with the
            // localized one.
            PageInfo.Format = crm.GetString("TipPageInfo");    
            TipDepartment.Text = crm.GetString("UserInfoTipDepartment");
            TipName.Text = crm.GetString("TipFullName");
            TipStaffCode.Text = crm.GetString("TipJobNumber");
            TipDateTime.Text = crm.GetString("TipDateTime");
            TipVacationName.Text = crm.GetString("TipException");
            TipHours.Text = crm.GetString("Tip1Hours");
            
            Text = crm.GetString("ExceptionPageTitle");
            // The footer stamp records the moment InitReport runs, not when the report is printed.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
        }

        #endregion
        /// <summary>
        /// Every join is inner, so an exception lacking an employee, department, company or pay
        /// code never matches.
        /// </summary>
        private DetachedCriteria CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {
            DetachedCriteria subQuery = DetachedCriteria.For<ExceptionAssign>("d");
            subQuery.CreateCriteria("d.employee", "a", NHibernate.SqlCommand.JoinType.InnerJoin);
            subQuery.CreateCriteria("a.department", "b", NHibernate.SqlCommand.JoinType.InnerJoin);
            subQuery.CreateCriteria("b.company", "c", NHibernate.SqlCommand.JoinType.InnerJoin);
            subQuery.CreateCriteria("d.paycode", "e", NHibernate.SqlCommand.JoinType.InnerJoin);
            // The employee filter applies only when its option is checked and the list is not
            // empty; otherwise all employees pass.
            if (templateEntity.SelectEmployeeListChecked && templateEntity.SelectedEmployeesList.Count > 0)
            {
                subQuery.Add(Restrictions.In("a.id", templateEntity.SelectedEmployeesList.ToArray()));
            }
            if (templateEntity.SelectGroupChecked && templateEntity.SelectedGroupList.Count > 0)
            {
                // Group ids are joined into a comma-separated IN list, e.g. groups 3 and 7 give
                // "in (3,7)".
                string sql = String.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})", String.Join(",", templateEntity.SelectedGroupList));

                DataSet ds = NHibernateDaoHelper.ExecuteDataSet(sql, null);

                // When the selected groups have no members, no employee matches.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int[] targetNos = new int[ds.Tables[0].Rows.Count];
                    for (int idx = 0; idx < ds.Tables[0].Rows.Count; idx++)
                    {
                        targetNos[idx] = Convert.ToInt32(ds.Tables[0].Rows[idx][0].ToString());
                    }
                    subQuery.Add(Restrictions.In("a.id", targetNos));
                }
                else
                    subQuery.Add(Expression.Sql("1=0"));
            }
            // An empty date string means no bound on that side; both bounds are inclusive.
            if (!templateEntity.FormDate.Equals(String.Empty))
            {
                subQuery.Add(Restrictions.Ge("d.exception_date", Convert.ToDateTime(templateEntity.FormDate)));
            }
            if (!templateEntity.ToDate.Equals(String.Empty))
            {
                subQuery.Add(Restrictions.Le("d.exception_date", Convert.ToDateTime(templateEntity.ToDate)));
            }
            // Sorting is added only for a non-null, non-empty property name.
            if (templateEntity.OrderBy != null && !templateEntity.OrderBy.Equals(String.Empty))
            {
                subQuery.AddOrder(Order.Asc(templateEntity.OrderBy));
            }
            return subQuery;
        }

        private void ScheduleDate_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Empty or null values are left as they are, so blank cells stay blank.
            if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }

        private void Hours_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !String.IsNullOrEmpty(e.Value.ToString()))
            {
                // Math.Round on a decimal rounds half to even, so "90.5" gives 90 and "91.5" gives
                // 92; Floor then leaves the whole number unchanged.
                int minutes = (int)Math.Floor(Math.Round(Decimal.Parse(e.Value.ToString())));
                e.Value = GlobaVarrible.TimetoString(minutes);
            }
        }

        #region 固定代码
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit dispose, before the base
            // report releases its bands.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.StaffCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.ScheduleDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.FromTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.ToTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.VacationName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Hours = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipStaffCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDateTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFromTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipToTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipVacationName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(725F, 25F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.StaffCode,
            this.UserName,
            this.ScheduleDate,
            this.FromTime,
            this.ToTime,
            this.VacationName,
            this.Hours});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // StaffCode
            // 
            this.StaffCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StaffCode.StylePriority.UseBorders = false;
            this.StaffCode.Text = "StaffCode";
            this.StaffCode.Weight = 0.10488505396349676;
            // 
            // UserName
            // 
            this.UserName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.20499994738348598;
            // 
            // ScheduleDate
            // 
            this.ScheduleDate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ScheduleDate.Name = "ScheduleDate";
            this.ScheduleDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ScheduleDate.StylePriority.UseBorders = false;
            this.ScheduleDate.Text = "ScheduleDate";
            this.ScheduleDate.Weight = 0.16425292968749997;
            this.ScheduleDate.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ScheduleDate_EvaluateBinding);
            // 
            // FromTime
            // 
            this.FromTime.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.FromTime.Name = "FromTime";
            this.FromTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FromTime.StylePriority.UseBorders = false;
            this.FromTime.StylePriority.UsePadding = false;
            this.FromTime.Text = "FromTime";
            this.FromTime.Weight = 0.11086211105872844;
            // 
            // ToTime
            // 
            this.ToTime.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ToTime.Name = "ToTime";
            this.ToTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ToTime.StylePriority.UseBorders = false;
            this.ToTime.StylePriority.UsePadding = false;
            this.ToTime.Text = "ToTime";
            this.ToTime.Weight = 0.09793090820312501;
            // 
            // VacationName
            // 
            this.VacationName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.VacationName.Name = "VacationName";
            this.VacationName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.VacationName.StylePriority.UseBorders = false;
            this.VacationName.Text = "VacationName";
            this.VacationName.Weight = 0.16000008418642245;
            // 
            // Hours
            // 
            this.Hours.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Hours.Name = "Hours";
            this.Hours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Hours.StylePriority.UseBorders = false;
            this.Hours.Text = "Hours";
            this.Hours.Weight = 0.1570689655172414;
            this.Hours.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Hours_EvaluateBinding);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 91F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 83F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(725F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(200F, 10F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(334F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 40F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(533F, 0F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(192F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.BackColor = System.Drawing.Color.Turquoise;
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.DepartmentGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DepartmentGroupHeader.HeightF = 60F;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            this.DepartmentGroupHeader.StylePriority.UseBackColor = false;
            this.DepartmentGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.SystemColors.GrayText;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow1});
            this.xrTable3.SizeF = new System.Drawing.SizeF(725F, 60F);
            this.xrTable3.StylePriority.UseBackColor = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.BackColor = System.Drawing.Color.White;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBackColor = false;
            this.xrTableRow3.Weight = 0.5;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "Department";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartment.Weight = 0.2868965517241379;
            // 
            // Department
            // 
            this.Department.BackColor = System.Drawing.Color.White;
            this.Department.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBackColor = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            this.Department.Summary = xrSummary1;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Department.Weight = 0.713103448275862;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipStaffCode,
            this.TipName,
            this.TipDateTime,
            this.TipFromTime,
            this.TipToTime,
            this.TipVacationName,
            this.TipHours});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.5;
            // 
            // TipStaffCode
            // 
            this.TipStaffCode.BackColor = System.Drawing.Color.White;
            this.TipStaffCode.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipStaffCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipStaffCode.Name = "TipStaffCode";
            this.TipStaffCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipStaffCode.StylePriority.UseBackColor = false;
            this.TipStaffCode.StylePriority.UseBorders = false;
            this.TipStaffCode.StylePriority.UseFont = false;
            this.TipStaffCode.StylePriority.UseTextAlignment = false;
            this.TipStaffCode.Text = "TipStaffCode";
            this.TipStaffCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipStaffCode.Weight = 0.10488505396349676;
            // 
            // TipName
            // 
            this.TipName.BackColor = System.Drawing.Color.White;
            this.TipName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseBackColor = false;
            this.TipName.StylePriority.UseBorders = false;
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UseTextAlignment = false;
            this.TipName.Text = "TipName";
            this.TipName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipName.Weight = 0.20499998947669718;
            // 
            // TipDateTime
            // 
            this.TipDateTime.BackColor = System.Drawing.Color.White;
            this.TipDateTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDateTime.Name = "TipDateTime";
            this.TipDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDateTime.StylePriority.UseBackColor = false;
            this.TipDateTime.StylePriority.UseBorders = false;
            this.TipDateTime.StylePriority.UseFont = false;
            this.TipDateTime.StylePriority.UseTextAlignment = false;
            this.TipDateTime.Text = "TipDateTime";
            this.TipDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDateTime.Weight = 0.16425288759428877;
            // 
            // TipFromTime
            // 
            this.TipFromTime.BackColor = System.Drawing.Color.White;
            this.TipFromTime.BorderColor = System.Drawing.Color.Black;
            this.TipFromTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipFromTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFromTime.Name = "TipFromTime";
            this.TipFromTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFromTime.StylePriority.UseBackColor = false;
            this.TipFromTime.StylePriority.UseBorderColor = false;
            this.TipFromTime.StylePriority.UseBorders = false;
            this.TipFromTime.StylePriority.UseFont = false;
            this.TipFromTime.StylePriority.UsePadding = false;
            this.TipFromTime.StylePriority.UseTextAlignment = false;
            this.TipFromTime.Text = "TipFromTime";
            this.TipFromTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFromTime.Weight = 0.11086211105872844;
            // 
            // TipToTime
            // 
            this.TipToTime.BackColor = System.Drawing.Color.White;
            this.TipToTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipToTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipToTime.Name = "TipToTime";
            this.TipToTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipToTime.StylePriority.UseBackColor = false;
            this.TipToTime.StylePriority.UseBorders = false;
            this.TipToTime.StylePriority.UseFont = false;
            this.TipToTime.StylePriority.UsePadding = false;
            this.TipToTime.StylePriority.UseTextAlignment = false;
            this.TipToTime.Text = "TipToTime";
            this.TipToTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipToTime.Weight = 0.09793095029633618;
            // 
            // TipVacationName
            // 
            this.TipVacationName.BackColor = System.Drawing.Color.White;
            this.TipVacationName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipVacationName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipVacationName.Name = "TipVacationName";
            this.TipVacationName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipVacationName.StylePriority.UseBackColor = false;
            this.TipVacationName.StylePriority.UseBorders = false;
            this.TipVacationName.StylePriority.UseFont = false;
            this.TipVacationName.StylePriority.UseTextAlignment = false;
            this.TipVacationName.Text = "TipVacationName";
            this.TipVacationName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipVacationName.Weight = 0.15999995790678878;
            // 
            // TipHours
            // 
            this.TipHours.BackColor = System.Drawing.Color.White;
            this.TipHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipHours.Name = "TipHours";
            this.TipHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipHours.StylePriority.UseBackColor = false;
            this.TipHours.StylePriority.UseBorders = false;
            this.TipHours.StylePriority.UseFont = false;
            this.TipHours.StylePriority.UseTextAlignment = false;
            this.TipHours.Text = "TipHours";
            this.TipHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipHours.Weight = 0.1570690497036638;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.BackColor = System.Drawing.Color.Turquoise;
            this.DepartmentGroupFooter.HeightF = 0F;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            this.DepartmentGroupFooter.StylePriority.UseBackColor = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ExceptionReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.DepartmentGroupHeader,
            this.DepartmentGroupFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
