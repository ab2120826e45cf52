/*
 * Builds a per-employee summary of holiday-style exception entitlements, showing allowed, taken
 * and remaining days for each selected active employee. GetReportData turns the template's
 * employee selection into ids, loads those employees and their holiday entries, and writes one row
 * per entry into the table that BuildReportDataTable shapes. InitReport binds that table to the
 * group-header and detail cells, groups rows by pin, and fills localized captions, the footer and
 * the company header. InitReport relies on the cells created by InitializeComponent in the
 * constructor and on the column names BuildReportDataTable defines.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;

using BelviFen.Language;

using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.BLL.Report;
using BelviFen.Entities.Report;
using BelviFen.UI.Base.PopMessage;
using BelviFen.BLL.Attendance;

#endregion

namespace BelviFen.UI.Report.AttendanceReport
{
    /// <summary>
    /// 表名称
    /// </summary>
    public class ExceptionSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region 字段
        /// <summary>
        /// 国际化资源文件管理器
        /// </summary>
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        #endregion

        #region 窗体控件
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        public DevExpress.XtraReports.UI.XRLabel PageTitle;

        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;

        /// <summary>
        /// Header band that repeats once per pin group; InitReport adds its grouping field, and its
        /// table carries the employee row followed by the caption row.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        public DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;

        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        /// <summary>
        /// Group-header table: the first row pairs captions with the job number and name, and the
        /// second row holds the four column captions that sit above the detail values.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipExceptionType;
        private DevExpress.XtraReports.UI.XRTableCell TipExceptionAllowed;
        private DevExpress.XtraReports.UI.XRTableCell TipExceptionTaken;
        private DevExpress.XtraReports.UI.XRTableCell TipExceptionBalance;
        /// <summary>
        /// Detail table with one row of four cells of equal weight (1.5 each), lining up under the
        /// four captions in the second header row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell ExceptionType;
        private DevExpress.XtraReports.UI.XRTableCell ExceptionAllowed;
        private DevExpress.XtraReports.UI.XRTableCell ExceptionTaken;
        private DevExpress.XtraReports.UI.XRTableCell ExceptionBalance;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造
        /// <summary>
        /// Creates every band and cell, so InitReport must run after this, or the bindings and
        /// captions would target null fields.
        /// </summary>
        public ExceptionSummaryReport()
        {
            InitializeComponent();
        }

        #region 获取数据源

        /// <summary>
        /// 获取数据源
        /// </summary>
        /// <param name="templateEntity">模板实体</param>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            List<int> employeeIds = new List<int>();
            // Each item becomes one id in the loop below, e.g. "12,7" gives ids [12, 7].
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            if (!string.IsNullOrEmpty(subin))
            {
                // Each comma-separated item must parse as an int, or int.Parse throws; with no
                // employee ids the list stays empty.
                string[] ids = subin.Split(',');

                for (int i = 0; i < ids.Length; i++)
                {
                    employeeIds.Add(int.Parse(ids[i]));
                }
            }
            EmployeeBLL objEmployeeBLL = new EmployeeBLL();

            // The id list may be empty when the selection string was empty.
            List<Employee> employeeList = objEmployeeBLL.GetSelectedEmployees(employeeIds);

            DateTime beginDate = new DateTime(DateTime.Now.Year, 1, 1);
            DateTime endDate = new DateTime(DateTime.Now.Year, 12, 31);

            DataTable dt = BuildReportDataTable();
            ExceptionAssignBLL exceptionAssignBLL = new ExceptionAssignBLL();
            List<Paycode> paycodeList = new PaycodeBLL().GetAllPaycode().FindAll(delegate(Paycode p) { return p.pc_code > 10; });
            foreach (Employee emp in employeeList)
            {
                // Only employees whose emp_active is exactly 1 get rows; any other value skips
                // them.
                if (emp.emp_active != 1)
                {
                    continue;
                }

                // An employee with no holiday entries adds no rows, so no group header is printed
                // for them.
                List<EmployeeHoliday> eexceptionList = objEmployeeBLL.getEmployeeHolidayList(emp.id);

                foreach (var item in eexceptionList)
                {
                    Paycode pc = item.Paycode;
                    DataRow dr = dt.NewRow();
                    // pin is the grouping key in InitReport, while emp_pin is the value shown in
                    // the header.
                    dr["pin"] = emp.pin;
                    dr["emp_pin"] = emp.emp_pin;
                    dr["emp_Fullname"] = emp.emp_Name.Fullname;
                    // The paycode description is the resource key and is also passed as the second
                    // argument, where the caption lookups below pass an empty string.
                    dr["exceptionType"] = crm.GetString(pc.pc_desc, pc.pc_desc);
                    // The target columns are decimal, so these day values are stored as decimals
                    // and later printed with two decimals.
                    dr["exceptionAllowed"] = item.HolidayDays;
                    dr["exceptionTaken"] = item.ValiableDays;
                    dr["exceptionBalance"] = item.RemainingDays;
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        #endregion

        #region 初始化报表
        /// <summary>
        /// 报表初始化
        /// </summary>
        public void InitReport(DataTable data, object parameter)
        {
            #region 数据绑定
            // Rows are grouped and sorted by pin ascending, so an employee's entries appear
            // together under one header.
            EmployeeGroupHeader.GroupFields.Add(new GroupField("pin", XRColumnSortOrder.Ascending));

            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.FullName.DataBindings.Add("Text", data, "emp_Fullname");
            this.ExceptionType.DataBindings.Add("Text", data, "exceptionType");

            // "#0.00" keeps at least one integer digit and two decimals, e.g. 2.5 prints as "2.50"
            // and 0 as "0.00".
            this.ExceptionAllowed.DataBindings.Add("Text", data, "exceptionAllowed", "{0:#0.00}");
            this.ExceptionTaken.DataBindings.Add("Text", data, "exceptionTaken", "{0:#0.00}");
            this.ExceptionBalance.DataBindings.Add("Text", data, "exceptionBalance", "{0:#0.00}");
            #endregion

            #region 国际化
            // Each caption comes from the resource manager by its key, with an empty string passed
            // as the second argument.
            this.TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            this.TipFullName.Text = crm.GetString("TipFullName", "");
            this.TipExceptionType.Text = crm.GetString("TipExceptionType", "");
            this.TipExceptionAllowed.Text = crm.GetString("TipExceptionAllowed", "");
            this.TipExceptionTaken.Text = crm.GetString("TipExceptionTaken", "");
            this.TipExceptionBalance.Text = crm.GetString("TipExceptionBalance", "");

            // The timestamp is taken once when InitReport runs, not when each page renders.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            // Replaces the designer's "Page : {0 } / {1}" pattern with the localized one.
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");
            #endregion

            #region 公司Logo
            string CompanyNameString = string.Empty; bool isCompanyLogo = false;
            Image imageCompanyLogo = null;

            // Returns the company name, the logo image and whether a logo exists, all through out
            // parameters.
            CompanyLogo.Get(out CompanyNameString, out imageCompanyLogo, out isCompanyLogo);
            this.CompanyName.Text = CompanyNameString;
            PictureBoxCompanyLogo.Image = imageCompanyLogo;
            // With no logo, the name and title move from x = 272 to span the separator line (x
            // about 2, width 725), taking over the 270-wide picture area.
            if (isCompanyLogo == false)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
            }
            #endregion
        }
        #endregion

        #region 创建DataTable
        /// <summary>
        /// 创建DataTable
        /// </summary>
        DataTable BuildReportDataTable()
        {
            DataTable table = new DataTable();
            // pin is Int64 for grouping, the three columns without a type hold strings, and the
            // three day columns are decimal so the numeric format strings apply.
            table.Columns.AddRange(new DataColumn[] {
                new DataColumn("pin", typeof(Int64)),
                new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),
                new DataColumn("exceptionType"),
                new DataColumn("exceptionAllowed",typeof(decimal)),
                new DataColumn("exceptionTaken",typeof(decimal)),
                new DataColumn("exceptionBalance", typeof(decimal))
            });

            return table;
        }
        #endregion
        #endregion

        #region 引用释放资源
        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing">是否释放托管资源为true，否则为false</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal and only when it
            // exists, while base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此
        /// 方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ExceptionType = new DevExpress.XtraReports.UI.XRTableCell();
            this.ExceptionAllowed = new DevExpress.XtraReports.UI.XRTableCell();
            this.ExceptionTaken = new DevExpress.XtraReports.UI.XRTableCell();
            this.ExceptionBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipExceptionType = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipExceptionAllowed = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipExceptionTaken = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipExceptionBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(600F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ExceptionType,
            this.ExceptionAllowed,
            this.ExceptionTaken,
            this.ExceptionBalance});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // ExceptionType
            // 
            this.ExceptionType.Name = "ExceptionType";
            this.ExceptionType.Text = "TipExceptionType";
            this.ExceptionType.Weight = 1.5D;
            // 
            // ExceptionAllowed
            // 
            this.ExceptionAllowed.Name = "ExceptionAllowed";
            this.ExceptionAllowed.Text = "TipExceptionAllowed";
            this.ExceptionAllowed.Weight = 1.5D;
            // 
            // ExceptionTaken
            // 
            this.ExceptionTaken.Name = "ExceptionTaken";
            this.ExceptionTaken.Text = "TipExceptionTaken";
            this.ExceptionTaken.Weight = 1.5D;
            // 
            // ExceptionBalance
            // 
            this.ExceptionBalance.Name = "ExceptionBalance";
            this.ExceptionBalance.Text = "TipExceptionBalance";
            this.ExceptionBalance.Weight = 1.5D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.PictureBoxCompanyLogo,
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 158.5417F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(272F, 15.00002F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(378.9167F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // spLine
            // 
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 150F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(725F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(272F, 57.00001F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(378.9151F, 42.00001F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 62.91669F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.91672F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(354.0833F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 27.91672F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9167F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.BackColor = System.Drawing.Color.Turquoise;
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.EmployeeGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            this.EmployeeGroupHeader.StylePriority.UseBackColor = false;
            this.EmployeeGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(600F, 50F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.JobNumber,
            this.TipFullName,
            this.FullName});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 1.5D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 1.5D;
            // 
            // TipFullName
            // 
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 1.5D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.Text = "FullName";
            this.FullName.Weight = 1.5D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipExceptionType,
            this.TipExceptionAllowed,
            this.TipExceptionTaken,
            this.TipExceptionBalance});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipExceptionType
            // 
            this.TipExceptionType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipExceptionType.Name = "TipExceptionType";
            this.TipExceptionType.StylePriority.UseFont = false;
            this.TipExceptionType.Text = "TipExceptionType";
            this.TipExceptionType.Weight = 1.5D;
            // 
            // TipExceptionAllowed
            // 
            this.TipExceptionAllowed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipExceptionAllowed.Name = "TipExceptionAllowed";
            this.TipExceptionAllowed.StylePriority.UseFont = false;
            this.TipExceptionAllowed.Text = "TipExceptionAllowed";
            this.TipExceptionAllowed.Weight = 1.5D;
            // 
            // TipExceptionTaken
            // 
            this.TipExceptionTaken.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipExceptionTaken.Name = "TipExceptionTaken";
            this.TipExceptionTaken.StylePriority.UseFont = false;
            this.TipExceptionTaken.Text = "TipExceptionTaken";
            this.TipExceptionTaken.Weight = 1.5D;
            // 
            // TipExceptionBalance
            // 
            this.TipExceptionBalance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipExceptionBalance.Name = "TipExceptionBalance";
            this.TipExceptionBalance.StylePriority.UseFont = false;
            this.TipExceptionBalance.Text = "TipExceptionBalance";
            this.TipExceptionBalance.Weight = 1.5D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.BackColor = System.Drawing.Color.Turquoise;
            this.EmployeeGroupFooter.HeightF = 0F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            this.EmployeeGroupFooter.StylePriority.UseBackColor = false;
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
            // ExceptionSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
