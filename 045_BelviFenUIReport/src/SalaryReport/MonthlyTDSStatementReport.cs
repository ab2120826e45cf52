/*
 * Builds a monthly statement listing each employee's Basic, HRA, DA, Conveyance and TDS amounts,
 * grouped under department headers. GetReportData loads payslip rows for the chosen departments
 * and month, then adds a running serial number and a combined name column. InitReport binds the
 * report cells to column names in that table, including SNO and fullname, which only GetReportData
 * adds. So the table passed to InitReport needs those columns. InitReport also fills the localized
 * captions and company branding. A shared binding handler rounds every amount cell to two
 * decimals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using BelviFen.BLL.Report;
using BelviFen.BLL.HR;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Report;
using BelviFen.BLL.Salary;
using BelviFen.UI.Base.PopMessage;
using BelviFen.Global.Core;

namespace BelviFen.UI.Report.SalaryReport
{
    public class MonthlyTDSStatementReport : DevExpress.XtraReports.UI.XtraReport
    {
        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;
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
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell TipSalaryComponent;
        private DevExpress.XtraReports.UI.XRTableCell TipTDSDesc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TipBasic;
        private DevExpress.XtraReports.UI.XRTableCell TipHRA;
        private DevExpress.XtraReports.UI.XRTableCell TipDA;
        private DevExpress.XtraReports.UI.XRTableCell TipTDS;
        private DevExpress.XtraReports.UI.XRTableCell TipBlank;
        private DevExpress.XtraReports.UI.XRTableCell TipConveyance;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell Basic;
        private DevExpress.XtraReports.UI.XRTableCell HRA;
        private DevExpress.XtraReports.UI.XRTableCell DA;
        private DevExpress.XtraReports.UI.XRTableCell Conveyance;
        private DevExpress.XtraReports.UI.XRTableCell TDS;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        /// <summary>
        /// Blank caption cells in the third header row, under the job number and full name columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        /// <summary>
        /// Supplies the localized caption strings that InitReport writes into the header and footer
        /// cells.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only lays out the bands and cells. Data bindings and captions stay empty until
        /// InitReport runs.
        /// </summary>
        public MonthlyTDSStatementReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the payslip DataTable typed as object, with two extra columns the detail row
        /// binds to.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            //部门查询
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            
            string month = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();
      
            PaylsipRecordsBLL paylsipRecordsBLL = new PaylsipRecordsBLL();
            DataTable data = paylsipRecordsBLL.getPaylsipRecords(subin,month);
            // DataColumnCollection.Add throws DuplicateNameException if the query result already
            // has a column with either name.
            data.Columns.Add("SNO", typeof(int));
            data.Columns.Add("fullname");
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // Numbers rows across the whole table in the order returned, starting at 1, so the
                // third row gets 3.
                data.Rows[i]["SNO"] = i + 1;
                // A DBNull last name also becomes an empty string through ToString, so it takes
                // the first-name-only branch. A first name "A" with last name "B" gives "A.B".
                if (!string.IsNullOrEmpty(data.Rows[i]["emp_lastname"].ToString()))
                {
                    data.Rows[i]["fullname"] = string.Format("{0}.{1}", data.Rows[i]["emp_firstname"],
                        data.Rows[i]["emp_lastname"]);
                }
                else
                {
                    data.Rows[i]["fullname"] = string.Format("{0}", data.Rows[i]["emp_firstname"]);
                }
            }
            

            return data;
        }

        public void InitReport(DataTable data, object paramters)
        {
            // Rows are grouped and sorted by dept_code. Each group prints xrTable1 again, with
            // that department's name and the column captions.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));
            
            Department.DataBindings.Add("Text", data, "dept_name");
            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Basic.DataBindings.Add("Text", data, "Basic");
            HRA.DataBindings.Add("Text", data, "HRA");
            DA.DataBindings.Add("Text", data, "DA");
            Conveyance.DataBindings.Add("Text", data, "Conveyance");
            TDS.DataBindings.Add("Text", data, "TDS");
            // paramters is read dynamically and must expose fromDate, or the runtime binder
            // throws. Month runs 1 to 12, so subtracting one indexes strMonthsAbbr from 0; a March
            // fromDate reads index 2.
            TimePeriod.Text = string.Format("For Month {0} {1}",crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(((dynamic)paramters).fromDate).Month-1]), Convert.ToDateTime(((dynamic)paramters).fromDate).Year);

            TipDepartment.Text = crm.GetString("TipDepartment");
            TipSNO.Text = crm.GetString("TipSNO");
            TipJobNumber.Text = crm.GetString("TipJobNumber");
            TipFullName.Text = crm.GetString("TipFullName");

            TipSalaryComponent.Text = crm.GetString("TipSalaryComponent");
            TipTDSDesc.Text = crm.GetString("TipTDSDesc");
            TipBasic.Text = crm.GetString("colBasic");
            TipHRA.Text = crm.GetString("colHRA");
            TipDA.Text = crm.GetString("colDA");
            TipConveyance.Text = crm.GetString("colConveyance");
            TipTDS.Text = crm.GetString("colTDS");

            // Replaces the designer's default page-number pattern with the localized format.
            PageInfo.Format = crm.GetString("TipPageInfo");

            // The timestamp is taken when InitReport runs, not when each page prints.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());

            string companyName = string.Empty;
            bool containLogoOrNot = false;
            Image image = null;
            CompanyLogo.Get(out companyName, out image, out containLogoOrNot);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = image;

            // With no logo, the title labels are widened from their designer start at 270 to span
            // spLine, from 0 to 749, so their centred text sits across the full header.
            if (!containLogoOrNot)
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
        /// Shared by the Basic, HRA, DA, Conveyance and TDS cells. Null and DBNull pass through
        /// unchanged. Other text is parsed with decimal.Parse, which throws on non-numeric text.
        /// Math.Round uses banker's rounding: 2.345 becomes "2.34". It never adds digits, so "12.5"
        /// stays "12.5".
        /// </summary>
        private void Basic_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !(e.Value is DBNull))
            {
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()), 2).ToString();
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
        /// Cell weights in the header rows mirror those in the detail row, so captions line up with
        /// values. TipSalaryComponent's weight of 3.5 equals the four amount cells below it
        /// combined (0.9 + 0.9 + 0.785 + 0.915), so it spans them as one caption. TipTDSDesc
        /// matches TDS at 1.77.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.Basic = new DevExpress.XtraReports.UI.XRTableCell();
            this.HRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.DA = new DevExpress.XtraReports.UI.XRTableCell();
            this.Conveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TDS = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.TipSalaryComponent = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTDSDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable2.SizeF = new System.Drawing.SizeF(775.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.Basic,
            this.HRA,
            this.DA,
            this.Conveyance,
            this.TDS});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;

            this.SNO.Name = "SNO";
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.4791666412353517D;

            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.8645832443237305D;

            this.FullName.Name = "FullName";
            this.FullName.Text = "FullName";
            this.FullName.Weight = 1.1462499618530273D;

            this.Basic.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Basic.Name = "Basic";
            this.Basic.StylePriority.UseFont = false;
            this.Basic.StylePriority.UseTextAlignment = false;
            this.Basic.Text = "Basic";
            this.Basic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Basic.Weight = 0.8999999999999999D;
            this.Basic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);

            this.HRA.Font = new System.Drawing.Font("Tahoma", 9F);
            this.HRA.Name = "HRA";
            this.HRA.StylePriority.UseFont = false;
            this.HRA.StylePriority.UseTextAlignment = false;
            this.HRA.Text = "HRA";
            this.HRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HRA.Weight = 0.9000000000000001D;
            this.HRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);

            this.DA.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DA.Name = "DA";
            this.DA.StylePriority.UseFont = false;
            this.DA.StylePriority.UseTextAlignment = false;
            this.DA.Text = "DA";
            this.DA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DA.Weight = 0.785416564941406D;
            this.DA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);

            this.Conveyance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Conveyance.Name = "Conveyance";
            this.Conveyance.StylePriority.UseFont = false;
            this.Conveyance.StylePriority.UseTextAlignment = false;
            this.Conveyance.Text = "Conveyance";
            this.Conveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Conveyance.Weight = 0.9145852851867677D;
            this.Conveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);

            this.TDS.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TDS.Name = "TDS";
            this.TDS.StylePriority.UseFont = false;
            this.TDS.StylePriority.UseTextAlignment = false;
            this.TDS.Text = "TDS";
            this.TDS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TDS.Weight = 1.7699976921081542D;
            this.TDS.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);

            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.HeightF = 48.95833F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 162.1667F;
            this.PageHeader.Name = "PageHeader";

            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(381F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(380.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(749F, 3.625015F);
            this.spLine.StylePriority.UseBorderWidth = false;

            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 75F;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";

            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(776F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;

            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.34375D;

            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 6.416250000000002D;

            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipSalaryComponent,
            this.TipTDSDesc});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;

            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseBorders = false;
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.Text = "TipSNO";
            this.TipSNO.Weight = 0.47916667938232427D;

            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.8645833206176756D;

            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 1.1462504577636718D;

            this.TipSalaryComponent.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSalaryComponent.Name = "TipSalaryComponent";
            this.TipSalaryComponent.StylePriority.UseFont = false;
            this.TipSalaryComponent.StylePriority.UseTextAlignment = false;
            this.TipSalaryComponent.Text = "Salary Component";
            this.TipSalaryComponent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipSalaryComponent.Weight = 3.4999998664855956D;

            this.TipTDSDesc.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipTDSDesc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTDSDesc.Name = "TipTDSDesc";
            this.TipTDSDesc.StylePriority.UseBorders = false;
            this.TipTDSDesc.StylePriority.UseFont = false;
            this.TipTDSDesc.StylePriority.UseTextAlignment = false;
            this.TipTDSDesc.Text = "Tax Deduction At Source ";
            this.TipTDSDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipTDSDesc.Weight = 1.7699996757507326D;

            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipBlank,
            this.xrTableCell2,
            this.xrTableCell3,
            this.TipBasic,
            this.TipHRA,
            this.TipDA,
            this.TipConveyance,
            this.TipTDS});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;

            this.TipBlank.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBlank.Name = "TipBlank";
            this.TipBlank.StylePriority.UseBorders = false;
            this.TipBlank.Weight = 0.4791666412353517D;

            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.8645832443237305D;

            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 1.1462499618530273D;

            this.TipBasic.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBasic.Name = "TipBasic";
            this.TipBasic.StylePriority.UseFont = false;
            this.TipBasic.StylePriority.UseTextAlignment = false;
            this.TipBasic.Text = "Basic";
            this.TipBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBasic.Weight = 0.8999999999999999D;

            this.TipHRA.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipHRA.Name = "TipHRA";
            this.TipHRA.StylePriority.UseFont = false;
            this.TipHRA.StylePriority.UseTextAlignment = false;
            this.TipHRA.Text = "HRA";
            this.TipHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipHRA.Weight = 0.9000000000000001D;

            this.TipDA.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDA.Name = "TipDA";
            this.TipDA.StylePriority.UseFont = false;
            this.TipDA.StylePriority.UseTextAlignment = false;
            this.TipDA.Text = "DA";
            this.TipDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDA.Weight = 0.785416564941406D;

            this.TipConveyance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.StylePriority.UseFont = false;
            this.TipConveyance.StylePriority.UseTextAlignment = false;
            this.TipConveyance.Text = "Conveyance";
            this.TipConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipConveyance.Weight = 0.9145846748352051D;

            this.TipTDS.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTDS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTDS.Name = "TipTDS";
            this.TipTDS.StylePriority.UseBorders = false;
            this.TipTDS.StylePriority.UseFont = false;
            this.TipTDS.StylePriority.UseTextAlignment = false;
            this.TipTDS.Text = "TDS";
            this.TipTDS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipTDS.Weight = 1.7699989128112794D;

            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 62.5F;
            this.PageFooter.Name = "PageFooter";

            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.83333F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(478.0833F, 20.83333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(26, 25, 50, 49);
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
