/*
 * Builds a monthly professional-tax statement as a DevExpress report. GetReportData fetches
 * payslip rows for the chosen employees and month, then adds a serial number, a display name and a
 * salary total to each row. InitReport binds those columns to the detail cells and groups the rows
 * by department code. It also fills the localized captions, the month heading and the company
 * header. The table passed to InitReport must come from GetReportData, because the bindings expect
 * its added SNO, fullname and Salary columns. PT_EvaluateBinding rounds the Salary and PT cell
 * values when they are printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.Entities.Report;

using BelviFen.UI.Base.PopMessage;

using BelviFen.Language;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.BLL.Salary;
using BelviFen.BLL.HR;

namespace BelviFen.UI.Report.SalaryReport
{
    public partial class MonthlyPTStatementReport : DevExpress.XtraReports.UI.XtraReport
    {
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        /// <summary>
        /// Resource lookup used by InitReport for every caption, the month abbreviation and the
        /// page-number format.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        private System.ComponentModel.IContainer components = null;
        public MonthlyPTStatementReport()
        {
            InitializeComponent();
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {

            // The sub-criteria string built from the template selects which employees' payslip
            // records the query returns.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            // FormDate is parsed and rewritten in the locale date format before it is passed to
            // the query.
            string sDate = DateTimeExtend.ToLocaleFormat(Convert.ToDateTime(templateEntity.FormDate));
            DataTable data = new PaylsipRecordsBLL().getPaylsipRecords(subin, sDate);

            // These columns are added after the query. DataColumnCollection.Add throws if the
            // returned table already has a column with one of these names.
            data.Columns.Add("SNO", typeof(int));
            data.Columns.Add("fullname");
            data.Columns.Add("Salary", typeof(decimal));

            for (int i = 0; i < data.Rows.Count; i++)
            {
                DataRow row = data.Rows[i];
                // SNO follows the row order the query returned. It is assigned before the report's
                // department sort, so numbers within a group need not run consecutively.
                row["SNO"] = i + 1;

                // A DBNull last name turns into an empty string through ToString, so it takes the
                // first-name-only branch. For example, "Ravi" with "K" gives "Ravi.K", and "Ravi"
                // with no last name gives "Ravi".
                if (!string.IsNullOrEmpty(data.Rows[i]["emp_lastname"].ToString()))
                {
                    row["fullname"] = string.Format("{0}.{1}", data.Rows[i]["emp_firstname"],
                                                               data.Rows[i]["emp_lastname"]);
                }
                else
                {
                    row["fullname"] = string.Format("{0}", data.Rows[i]["emp_firstname"]);
                }
                // Convert.ToDecimal throws on DBNull, so all four components must hold values.
                // Math.Round uses banker's rounding here, so a total of 12.345 becomes 12.34 and
                // 12.355 becomes 12.36.
                row["Salary"] = Math.Round(Convert.ToDecimal(row["basic"]) + Convert.ToDecimal(row["HRA"]) + Convert.ToDecimal(row["DA"]) + Convert.ToDecimal(row["Conveyance"]), 2);
            }
            

            return data;
        }

        /// <summary>
        /// paramters must expose fromDate. It is read dynamically, so a missing member fails only
        /// at run time.
        /// </summary>
        public void InitReport(DataTable data, dynamic paramters)
        {
            //增加排序
            this.DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
           
            // Bindings name the table's column directly. A renamed column shows nothing rather
            // than failing at compile time.
            this.Department.DataBindings.Add("Text", data, "dept_name");
            this.SNO.DataBindings.Add("Text", data, "SNO");
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.PANNumber.DataBindings.Add("Text", data, "PANCardNumber");
            this.Salary.DataBindings.Add("Text", data, "Salary");
            this.PT.DataBindings.Add("Text", data, "PT");
         
            // Month is 1-based and the abbreviation array is indexed from 0. A March date reads
            // index 2 and gives, say, "For Month Mar 2024" once localized.
            this.TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(paramters.fromDate).Month - 1], ""),
                                                  Convert.ToDateTime(paramters.fromDate).Year);
            this.TipDepartment.Text = crm.GetString("TipDepartment", "");
            this.TipSNO.Text = crm.GetString("TipSNO", "");
            this.TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            this.TipFullName.Text = crm.GetString("TipFullName", "");
            this.TipPANNumber.Text = crm.GetString("lblPANCardNumber.Text", "");
            this.TipSalary.Text = crm.GetString("TipSalary", "");
            this.TipPTDesc.Text = crm.GetString("TipPTDesc", "");
            // This replaces the designer's page-number format with the localized one.
            this.PageInfo.Format = crm.GetString("TipPageInfo", "") ;
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(System.DateTime.Now.ToString());

            string strCompanyName = string.Empty;
            bool isHave = false;
            System.Drawing.Image imageCompanyLogo = null;
           
            CompanyLogo.Get(out strCompanyName, out imageCompanyLogo, out isHave);
            this.CompanyName.Text = strCompanyName;
            this.PictureBoxCompanyLogo.Image = imageCompanyLogo;
            // With no logo, the three header labels are stretched to the separator line's left
            // edge and width, 0 to 749. They then cover the space the picture box would have used.
            if (!isHave)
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
        /// Salary and PT both use this handler. decimal.Parse reads the bound text with the current
        /// culture. Math.Round keeps existing scale and does not pad, so "150.456" prints as
        /// "150.46" while "150.5" stays "150.5".
        /// </summary>
        private void PT_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()), 2).ToString();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the shown code, so only base disposal normally runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.PANNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Salary = new DevExpress.XtraReports.UI.XRTableCell();
            this.PT = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPANNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPTDesc = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.TopBottom;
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
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.PANNumber,
            this.Salary,
            this.PT});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // SNO
            // 
            this.SNO.Name = "SNO";
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.47916667938232427D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 1.1666665267944336D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.Text = "FullName";
            this.FullName.Weight = 1.2312505722045897D;
            // 
            // PANNumber
            // 
            this.PANNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.PANNumber.Name = "PANNumber";
            this.PANNumber.StylePriority.UseFont = false;
            this.PANNumber.StylePriority.UseTextAlignment = false;
            this.PANNumber.Text = "PANNumber";
            this.PANNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PANNumber.Weight = 1.589999237060547D;
            // 
            // Salary
            // 
            this.Salary.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Salary.Name = "Salary";
            this.Salary.StylePriority.UseFont = false;
            this.Salary.StylePriority.UseTextAlignment = false;
            this.Salary.Text = "Salary";
            this.Salary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Salary.Weight = 1.3729168891906738D;
            this.Salary.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.PT_EvaluateBinding);
            // 
            // PT
            // 
            this.PT.Font = new System.Drawing.Font("Tahoma", 9F);
            this.PT.Name = "PT";
            this.PT.StylePriority.UseFont = false;
            this.PT.StylePriority.UseTextAlignment = false;
            this.PT.Text = "PT";
            this.PT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PT.Weight = 1.6500001335144043D;
            this.PT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.PT_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 45.83333F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40.625F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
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
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.DepartmentGroupHeader.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(749F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.TipDepartment.Weight = 1.6458332824707032D;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 5.844166717529298D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipPANNumber,
            this.TipSalary,
            this.TipPTDesc});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left));
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseBorders = false;
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.Text = "TipSNO";
            this.TipSNO.Weight = 0.47916667938232427D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 1.1666666030883788D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 1.2312501525878905D;
            // 
            // TipPANNumber
            // 
            this.TipPANNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPANNumber.Name = "TipPANNumber";
            this.TipPANNumber.StylePriority.UseFont = false;
            this.TipPANNumber.Text = "TipPANNumber";
            this.TipPANNumber.Weight = 1.5899999332427979D;
            // 
            // TipSalary
            // 
            this.TipSalary.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSalary.Name = "TipSalary";
            this.TipSalary.StylePriority.UseFont = false;
            this.TipSalary.StylePriority.UseTextAlignment = false;
            this.TipSalary.Text = "Salary Component";
            this.TipSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipSalary.Weight = 1.3729168033599852D;
            // 
            // TipPTDesc
            // 
            this.TipPTDesc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.TipPTDesc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPTDesc.Name = "TipPTDesc";
            this.TipPTDesc.StylePriority.UseBorders = false;
            this.TipPTDesc.StylePriority.UseFont = false;
            this.TipPTDesc.StylePriority.UseTextAlignment = false;
            this.TipPTDesc.Text = "Professional Tax";
            this.TipPTDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipPTDesc.Weight = 1.6499998283386232D;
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
            // MonthlyPTStatementReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(36, 42, 46, 41);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        /// <summary>
        /// CompanyName, PageTitle and TimePeriod are public. InitReport never sets PageTitle's
        /// text, so it comes from the caller or keeps its designer value.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell TipSalary;
        private DevExpress.XtraReports.UI.XRTableCell TipPTDesc;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell PANNumber;
        private DevExpress.XtraReports.UI.XRTableCell Salary;
        private DevExpress.XtraReports.UI.XRTableCell PT;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        /// <summary>
        /// This is the PAN header cell. InitReport sets its caption from the
        /// "lblPANCardNumber.Text" resource rather than a Tip key.
        /// </summary>
        private XRTableCell TipPANNumber;
    }
}
