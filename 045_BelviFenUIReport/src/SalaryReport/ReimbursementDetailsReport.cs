/*
 * Builds a printable A4 report of reimbursement records grouped by department. GetReportData
 * fetches a DataTable for the template's criteria and date range, then rewrites each row for
 * display. InitReport must be called next with that same table, because it binds cells to the
 * columns GetReportData adds, fills localized header texts and lays out the company header. Amount
 * values are rounded to two places only as each cell is rendered, so the underlying data keeps
 * full precision.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using BelviFen.UI.Base.PopMessage;
using DevExpress.XtraReports.UI;
using BelviFen.Entities.Report;
using BelviFen.BLL.HR;
using BelviFen.BLL.Salary;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using System.Drawing.Printing;
using BelviFen.Language;

namespace BelviFen.UI.Report.SalaryReport
{
    public class ReimbursementDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TipDate;
        private DevExpress.XtraReports.UI.XRTableCell TipIsApproved;
        private DevExpress.XtraReports.UI.XRTableCell TipReason;
        private DevExpress.XtraReports.UI.XRTableCell TipRemark;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell Date;
        private DevExpress.XtraReports.UI.XRTableCell IsApproved;
        private DevExpress.XtraReports.UI.XRTableCell Reason;
        private DevExpress.XtraReports.UI.XRTableCell Amount;
        private DevExpress.XtraReports.UI.XRTableCell Remark;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        /// <summary>
        /// Resource lookup shared by both methods for every localized string; each GetString call
        /// passes "" as its second argument.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        private System.ComponentModel.IContainer components = null;

        public ReimbursementDetailsReport()
        {
            InitializeComponent();
        }

        //Report data query
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            DateTime fromdate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime todate = Convert.ToDateTime(templateEntity.ToDate);
            DataTable data = new ReimbursementBLL().getReimbursement(subin, fromdate, todate);
            // SNO and fullname are new columns, while RDate and spendingReason are overwritten in
            // place with display strings inside the loop below.
            data.Columns.Add("SNO", typeof(int));
            data.Columns.Add("fullname");

            // The localized reason texts are looked up once here rather than once per row.
            string petrol = crm.GetString("PetrolExpenses", "");//Gas
            string travel = crm.GetString("TravelExpenses", "");//Expenses for travel
            string mobile = crm.GetString("MobileExpenses", "");//Communication fee
            string tip = crm.GetString("AddaNew", "");//New Add. 

            for (int i = 0; i < data.Rows.Count; i++)
            {
                // The serial number is 1-based and follows the query's row order, so the first row
                // gets 1.
                data.Rows[i]["SNO"] = i + 1;

                // DBNull also yields an empty string here, so a missing last name shows the first
                // name alone; first name A with last name B gives "A.B".
                if (string.IsNullOrEmpty(data.Rows[i]["emp_lastname"].ToString()))
                {
                    data.Rows[i]["fullname"] = string.Format("{0}", data.Rows[i]["emp_firstname"]);
                }
                else
                {
                    data.Rows[i]["fullname"] = string.Format("{0}.{1}", data.Rows[i]["emp_firstname"], data.Rows[i]["emp_lastname"]);
                }

                data.Rows[i]["RDate"] = ReportDateTimeFormat.GetReportDateString(data.Rows[i]["RDate"].ToString());
                string spendingReason = data.Rows[i]["spendingReason"].ToString();
                // Reason codes "0", "1" and "2" become the petrol, travel and mobile texts; any
                // other value, including empty, becomes the AddaNew text.
                switch (spendingReason)
                {
                    case "0":
                        data.Rows[i]["spendingReason"] = petrol;
                        break;
                    case "1":
                        data.Rows[i]["spendingReason"] = travel;
                        break;
                    case "2":
                        data.Rows[i]["spendingReason"] = mobile;
                        break;
                    default:
                        data.Rows[i]["spendingReason"] = tip;
                        break;
                }
            }

            return data;
        }
        /// <summary>
        /// paramters is dynamic and must expose fromDate. data must already contain the SNO and
        /// fullname columns added by GetReportData.
        /// </summary>
        public void InitReport(DataTable data, dynamic paramters)
        {
            // Rows are grouped by dept_code in ascending order, while the group header cell shows
            // dept_name.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            Department.DataBindings.Add("Text", data, "dept_name");
            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Date.DataBindings.Add("Text", data, "RDate");
            IsApproved.DataBindings.Add("Text", data, "isApproved");
            Reason.DataBindings.Add("Text", data, "spendingReason");
            Amount.DataBindings.Add("Text", data, "amount");
            Remark.DataBindings.Add("Text", data, "remarks");

            // Month is 1 to 12, so subtracting 1 gives a 0-based index into strMonthsAbbr; a
            // fromDate in March uses index 2. Only fromDate's month and year are shown.
            this.TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(paramters.fromDate).Month - 1], ""), Convert.ToDateTime(paramters.fromDate).Year);

            TipDepartment.Text = crm.GetString("TipDepartment","");
            TipSNO.Text = crm.GetString("TipSNO", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipIsApproved.Text = crm.GetString("TipIsApproved", "");
            TipReason.Text = crm.GetString("TipReason", "");
            TipAmount.Text = crm.GetString("TipAmount", "");
            TipRemark.Text = crm.GetString("TipRemark", "");

            // Replaces the designer's default page format string with the localized one.
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());

            //Company Name
            string companyName = string.Empty;
            bool companyLogoMode = false;
            Image image = null;
            CompanyLogo.Get(out companyName, out image, out companyLogoMode);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = image;
            // Without the logo layout, the three header labels are widened to the separator line's
            // span (left 0, width 749) instead of starting at 270 beside the logo box.
            if (companyLogoMode == false)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }
        } 

        /// <summary>
        /// Attached to the Amount cell's EvaluateBinding in InitializeComponent, so it runs once
        /// for each value rendered in that cell.
        /// </summary>
        private void Amount_EvaluateBinding(object sender, BindingEventArgs e)
        {

            // Null and DBNull values pass through unchanged; any other text that Decimal.Parse
            // cannot read throws.
            if (e.Value != null && e.Value != DBNull.Value)
            {
                // Math.Round on a decimal rounds midpoints to even, so "12.345" shows 12.34.
                // Values are not padded: "12.5" stays "12.5".
                e.Value = Math.Round(Decimal.Parse(e.Value.ToString() ), 2).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each detail cell's weight matches the header cell above it, so the columns line up. Both
        /// tables are 749 wide, which is the page width 827 minus the left and right margins of 36
        /// and 42.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.IsApproved = new DevExpress.XtraReports.UI.XRTableCell();
            this.Reason = new DevExpress.XtraReports.UI.XRTableCell();
            this.Amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Remark = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipIsApproved = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipReason = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable2.SizeF = new System.Drawing.SizeF(749F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.Date,
            this.IsApproved,
            this.Reason,
            this.Amount,
            this.Remark});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // SNO
            // 
            this.SNO.Name = "SNO";
            this.SNO.StylePriority.UseTextAlignment = false;
            this.SNO.Text = "SNO";
            this.SNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.SNO.Weight = 0.4791666412353517D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.JobNumber.Weight = 0.8645832443237305D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 1.1462499618530273D;
            // 
            // Date
            // 
            this.Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Date.Name = "Date";
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Date.Weight = 0.8999999999999999D;
            // 
            // IsApproved
            // 
            this.IsApproved.Font = new System.Drawing.Font("Tahoma", 9F);
            this.IsApproved.Name = "IsApproved";
            this.IsApproved.StylePriority.UseFont = false;
            this.IsApproved.StylePriority.UseTextAlignment = false;
            this.IsApproved.Text = "IsApproved";
            this.IsApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.IsApproved.Weight = 0.9000000000000001D;
            // 
            // Reason
            // 
            this.Reason.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Reason.Name = "Reason";
            this.Reason.StylePriority.UseFont = false;
            this.Reason.StylePriority.UseTextAlignment = false;
            this.Reason.Text = "Reason";
            this.Reason.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Reason.Weight = 1.0249996948242184D;
            // 
            // Amount
            // 
            this.Amount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Amount.Name = "Amount";
            this.Amount.StylePriority.UseFont = false;
            this.Amount.StylePriority.UseTextAlignment = false;
            this.Amount.Text = "Amount";
            this.Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Amount.Weight = 0.8895846748352053D;
            this.Amount.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Amount_EvaluateBinding);
            // 
            // Remark
            // 
            this.Remark.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Remark.Name = "Remark";
            this.Remark.StylePriority.UseFont = false;
            this.Remark.StylePriority.UseTextAlignment = false;
            this.Remark.Text = "Remark";
            this.Remark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Remark.Weight = 1.285415782928467D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 48.95833F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 47.91667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 162.1667F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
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
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(380.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(749F, 3.625015F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 50F;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(749F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.34375D;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 6.146250000000002D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipDate,
            this.TipIsApproved,
            this.TipReason,
            this.TipAmount,
            this.TipRemark});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseBorders = false;
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.StylePriority.UseTextAlignment = false;
            this.TipSNO.Text = "SNO";
            this.TipSNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipSNO.Weight = 0.4791666412353517D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "JobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipJobNumber.Weight = 0.8645832443237305D;
            // 
            // TipFullName
            // 
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "FullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipFullName.Weight = 1.1462499618530273D;
            // 
            // TipDate
            // 
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDate.Weight = 0.8999999999999999D;
            // 
            // TipIsApproved
            // 
            this.TipIsApproved.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipIsApproved.Name = "TipIsApproved";
            this.TipIsApproved.StylePriority.UseFont = false;
            this.TipIsApproved.StylePriority.UseTextAlignment = false;
            this.TipIsApproved.Text = "Is Approved";
            this.TipIsApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipIsApproved.Weight = 0.9000000000000001D;
            // 
            // TipReason
            // 
            this.TipReason.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipReason.Name = "TipReason";
            this.TipReason.StylePriority.UseFont = false;
            this.TipReason.StylePriority.UseTextAlignment = false;
            this.TipReason.Text = "Reason";
            this.TipReason.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipReason.Weight = 1.0249996948242184D;
            // 
            // TipAmount
            // 
            this.TipAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAmount.Name = "TipAmount";
            this.TipAmount.StylePriority.UseFont = false;
            this.TipAmount.StylePriority.UseTextAlignment = false;
            this.TipAmount.Text = "Amount";
            this.TipAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipAmount.Weight = 0.8895840644836428D;
            // 
            // TipRemark
            // 
            this.TipRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipRemark.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRemark.Name = "TipRemark";
            this.TipRemark.StylePriority.UseBorders = false;
            this.TipRemark.StylePriority.UseFont = false;
            this.TipRemark.StylePriority.UseTextAlignment = false;
            this.TipRemark.Text = "Remark";
            this.TipRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRemark.Weight = 1.2854163932800293D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 62.5F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.83333F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(451.0834F, 20.83333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReimbursementDetailsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(36, 42, 49, 48);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
