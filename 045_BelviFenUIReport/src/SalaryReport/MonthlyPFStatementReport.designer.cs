namespace BelviFen.UI.Report.SalaryReport
{
    using BelviFen.Global.Core;
    using BelviFen.BLL.HR;
    using BelviFen.BLL.Salary;
    using BelviFen.UI.Base.PopMessage;
    using BelviFen.Global.Utilities;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public class MonthlyPFStatementReport : XtraReport
    {
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRPictureBox PictureBoxCompanyLogo;
        public XRLabel CompanyName;
        public XRLabel PageTitle;
        public XRLabel TimePeriod;
        private XRLine spLine;
        private GroupHeaderBand DepartmentGroupHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell TipDepartment;
        private XRTableCell Department;
        private XRTableRow xrTableRow2;
        private XRTableCell TipSNO;
        private XRTableCell TipJobNumber;
        private XRTableCell TipFullName;
        private XRTableCell TipPFableSalary;
        private XRTableCell TipPFContribution;
        private XRTableRow xrTableRow3;
        private XRTableCell TipHRA;
        private XRTableCell TipEmpPF;
        private XRTableCell TipBlank;
        private XRTableCell TipConveyance;
        private XRTable xrTable2;
        private XRTableRow xrTableRow6;
        private XRTableCell SNO;
        private XRTableCell JobNumber;
        private XRTableCell FullName;
        private XRTableCell PFSalary;
        private XRTableCell PF12;
        private XRTableCell PF367;
        private PageFooterBand PageFooter;
        public XRLabel PageDateTime;
        public XRPageInfo PageInfo;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell TipCmpPF;
        private XRTableCell PF833;
        private XRTableCell TipPF12;
        private GroupFooterBand DepartmentGroupFooter;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell TipGroupTotal;
        private XRTableCell PFSalaryTotal;
        private XRTableCell PF12Total;
        private XRTableCell PF367Total;
        private XRTableCell PF833Total;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow5;
        private XRTableCell TipTotal;
        private XRTableCell TotalPF;
        private XRTableCell TotalPF12;
        private XRTableCell TotalPF367;
        private XRTableCell TotalPF833;
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        private System.ComponentModel.IContainer components = null;

        public object GetReportData(BelviFen.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            string timePeriod = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();
            DataTable dtReportContent = new PaylsipRecordsBLL().getPaylsipRecords(subin, timePeriod);

            String[] arrayTime = timePeriod.Split('/');
            int days = DateTime.DaysInMonth(int.Parse(arrayTime[1]), int.Parse(arrayTime[0]));


            dtReportContent.Columns.Add("SNO", typeof(Int32));
            dtReportContent.Columns.Add("fullname");
            dtReportContent.Columns.Add("PFSalary");
            dtReportContent.Columns.Add("PF12");
            dtReportContent.Columns.Add("PF367");
            dtReportContent.Columns.Add("PF833");

            for (int i = 0; i < dtReportContent.Rows.Count; i++)
            {

                dtReportContent.Rows[i]["SNO"] = i + 1;

                if (!string.IsNullOrEmpty(dtReportContent.Rows[i]["emp_lastname"].ToString()))
                {
                    dtReportContent.Rows[i]["fullname"] = string.Format("{0}.{1}", dtReportContent.Rows[i]["emp_firstname"], dtReportContent.Rows[i]["emp_lastname"]);
                }
                else
                {
                    dtReportContent.Rows[i]["fullname"] = string.Format("{0}", dtReportContent.Rows[i]["emp_firstname"]);
                }



                dtReportContent.Rows[i]["PFSalary"] = Convert.ToDecimal(dtReportContent.Rows[i]["basic"]) + Convert.ToDecimal(dtReportContent.Rows[i]["DA"]);

                dtReportContent.Rows[i]["PF12"] = Math.Round(Convert.ToDecimal(dtReportContent.Rows[i]["PFSalary"]) * 0.12M, 2);
                dtReportContent.Rows[i]["PF367"] = Math.Round(Convert.ToDecimal(dtReportContent.Rows[i]["PFSalary"]) * 0.0367M, 2);
                dtReportContent.Rows[i]["PF833"] = Math.Round(Convert.ToDecimal(dtReportContent.Rows[i]["PFSalary"]) * 0.0833M, 2);
                increment();

            }

            return dtReportContent;
        }

        public MonthlyPFStatementReport()
        {
            InitializeComponent();
        }


        public void InitReport(DataTable data, object paramters)
        {

            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            Department.DataBindings.Add("Text", data, "dept_name");

            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            PFSalary.DataBindings.Add("Text", data, "PFSalary");
            PF12.DataBindings.Add("Text", data, "PF12");
            PF367.DataBindings.Add("Text", data, "PF367");
            PF833.DataBindings.Add("Text", data, "PF833");

            PFSalaryTotal.Summary.Func = SummaryFunc.Sum;
            PFSalaryTotal.Summary.Running = SummaryRunning.Group;
            PFSalaryTotal.Summary.FormatString = "{0:#0.00}";
            PFSalaryTotal.DataBindings.Add("Text", data, "PFSalary", "{0:#0}");


            PF12Total.Summary.Func = SummaryFunc.Sum;
            PF12Total.Summary.Running = SummaryRunning.Group;
            PF12Total.Summary.FormatString = "{0:#0.00}";
            PF12Total.DataBindings.Add("Text", data, "PF12", "{0:#0}");

            PF367Total.Summary.Func = SummaryFunc.Sum;
            PF367Total.Summary.Running = SummaryRunning.Group;
            PF367Total.Summary.FormatString = "{0:#0.00}";
            PF367Total.DataBindings.Add("Text", data, "PF367", "{0:#0}");

            PF833Total.Summary.Func = SummaryFunc.Sum;
            PF833Total.Summary.Running = SummaryRunning.Group;
            PF833Total.Summary.FormatString = "{0:#0.00}";
            PF833Total.DataBindings.Add("Text", data, "PF833", "{0:#0}");


            TotalPF.Summary.Func = SummaryFunc.Sum;
            TotalPF.Summary.Running = SummaryRunning.Report;
            TotalPF.Summary.FormatString = "{0:#0.00}";
            TotalPF.DataBindings.Add("Text", data, "PFSalary");

            TotalPF12.Summary.Func = SummaryFunc.Sum;
            TotalPF12.Summary.Running = SummaryRunning.Report;
            TotalPF12.Summary.FormatString = "{0:#0.00}";
            TotalPF12.DataBindings.Add("Text", data, "PF12");

            TotalPF367.Summary.Func = SummaryFunc.Sum;
            TotalPF367.Summary.Running = SummaryRunning.Report;
            TotalPF367.Summary.FormatString = "{0:#0.00}";
            TotalPF367.DataBindings.Add("Text", data, "PF367");

            TotalPF833.Summary.Func = SummaryFunc.Sum;
            TotalPF833.Summary.Running = SummaryRunning.Report;
            TotalPF833.Summary.FormatString = "{0:#0.00}";
            TotalPF833.DataBindings.Add("Text", data, "PF833");


            TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(((dynamic)paramters).fromDate).Month - 1]), Convert.ToDateTime(((dynamic)paramters).fromDate).Year);


            TipDepartment.Text = crm.GetString("TipDepartment");
            TipSNO.Text = crm.GetString("TipSNO");
            TipJobNumber.Text = crm.GetString("TipJobNumber");
            TipFullName.Text = crm.GetString("TipFullName");
            TipPFableSalary.Text = crm.GetString("TipPFableSalary");
            TipPF12.Text = crm.GetString("TipPF12");
            TipPFContribution.Text = crm.GetString("TipPFContribution");
            TipEmpPF.Text = crm.GetString("TipEmpPF");
            TipCmpPF.Text = crm.GetString("TipCmpPF");


            TipGroupTotal.Text = crm.GetString("TipGroupTotal");
            TipTotal.Text = crm.GetString("TipTOTALS");

            PageInfo.Format = crm.GetString("TipPageInfo");
            PageDateTime.Text = crm.GetString("TipPageDateTime") + BelviFen.Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());


            string cName = string.Empty;
            bool showLogo = false;
            Image logo = null;
            CompanyLogo.Get(out cName, out logo, out showLogo);

            CompanyName.Text = cName;
            PictureBoxCompanyLogo.Image = logo;
            if (showLogo == false)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;
                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;
                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }

        }

        private void PFSalary_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
            {
                Decimal dd = Math.Round(Decimal.Parse(e.Value.ToString()), 2);
                e.Value = dd.ToString();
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

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.SNO = new XRTableCell();
            this.JobNumber = new XRTableCell();
            this.FullName = new XRTableCell();
            this.PFSalary = new XRTableCell();
            this.PF12 = new XRTableCell();
            this.PF367 = new XRTableCell();
            this.PF833 = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.PictureBoxCompanyLogo = new XRPictureBox();
            this.CompanyName = new XRLabel();
            this.PageTitle = new XRLabel();
            this.TimePeriod = new XRLabel();
            this.spLine = new XRLine();
            this.DepartmentGroupHeader = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.TipDepartment = new XRTableCell();
            this.Department = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.TipSNO = new XRTableCell();
            this.TipJobNumber = new XRTableCell();
            this.TipFullName = new XRTableCell();
            this.TipPFableSalary = new XRTableCell();
            this.TipPF12 = new XRTableCell();
            this.TipPFContribution = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.TipBlank = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.TipHRA = new XRTableCell();
            this.TipConveyance = new XRTableCell();
            this.TipEmpPF = new XRTableCell();
            this.TipCmpPF = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.PageDateTime = new XRLabel();
            this.PageInfo = new XRPageInfo();
            this.DepartmentGroupFooter = new GroupFooterBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.TipGroupTotal = new XRTableCell();
            this.PFSalaryTotal = new XRTableCell();
            this.PF12Total = new XRTableCell();
            this.PF367Total = new XRTableCell();
            this.PF833Total = new XRTableCell();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.TipTotal = new XRTableCell();
            this.TotalPF = new XRTableCell();
            this.TotalPF12 = new XRTableCell();
            this.TotalPF367 = new XRTableCell();
            this.TotalPF833 = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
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
            this.xrTable2.Font = new Font("Tahoma", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            this.xrTable2.SizeF = new SizeF(763.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.PFSalary,
            this.PF12,
            this.PF367,
            this.PF833});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // SNO
            // 
            this.SNO.Name = "SNO";
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.4791666412353517D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.8645832443237305D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.Text = "FullName";
            this.FullName.Weight = 1.1462499618530273D;
            // 
            // PFSalary
            // 
            this.PFSalary.Font = new Font("Tahoma", 9F);
            this.PFSalary.Name = "PFSalary";
            this.PFSalary.StylePriority.UseFont = false;
            this.PFSalary.StylePriority.UseTextAlignment = false;
            this.PFSalary.Text = "PFSalary";
            this.PFSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PFSalary.Weight = 1.199999642496931D;
            this.PFSalary.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // PF12
            // 
            this.PF12.Font = new Font("Tahoma", 9F);
            this.PF12.Name = "PF12";
            this.PF12.StylePriority.UseFont = false;
            this.PF12.StylePriority.UseTextAlignment = false;
            this.PF12.Text = "PF12";
            this.PF12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PF12.Weight = 1.0416671910044988D;
            this.PF12.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // PF367
            // 
            this.PF367.Font = new Font("Tahoma", 9F);
            this.PF367.Name = "PF367";
            this.PF367.StylePriority.UseFont = false;
            this.PF367.StylePriority.UseTextAlignment = false;
            this.PF367.Text = "PF367";
            this.PF367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PF367.Weight = 1.4958317494848647D;
            this.PF367.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // PF833
            // 
            this.PF833.Name = "PF833";
            this.PF833.StylePriority.UseTextAlignment = false;
            this.PF833.Text = "PF833";
            this.PF833.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PF833.Weight = 1.4125009592500337D;
            this.PF833.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 47.91667F;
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
            this.PageHeader.Controls.AddRange(new XRControl[] {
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
            this.PictureBoxCompanyLogo.SizeF = new SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new SizeF(381F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new SizeF(381F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 99.29167F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new SizeF(380.9984F, 25F);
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
            this.spLine.SizeF = new SizeF(763.9999F, 3.625F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 75F;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.SizeF = new SizeF(763.9999F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.34375D;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 6.296249389648438D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipPFableSalary,
            this.TipPF12,
            this.TipPFContribution});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipSNO.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseBorders = false;
            this.TipSNO.StylePriority.UseFont = false;
            this.TipSNO.Text = "TipSNO";
            this.TipSNO.Weight = 0.47916667938232427D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipJobNumber.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.8645833206176756D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipFullName.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 1.1462504577636718D;
            // 
            // TipPFableSalary
            // 
            this.TipPFableSalary.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipPFableSalary.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipPFableSalary.Name = "TipPFableSalary";
            this.TipPFableSalary.StylePriority.UseBorders = false;
            this.TipPFableSalary.StylePriority.UseFont = false;
            this.TipPFableSalary.StylePriority.UseTextAlignment = false;
            this.TipPFableSalary.Text = "PFable Salary/Wages";
            this.TipPFableSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPFableSalary.Weight = 1.1999992749578343D;
            // 
            // TipPF12
            // 
            this.TipPF12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipPF12.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipPF12.Name = "TipPF12";
            this.TipPF12.StylePriority.UseBorders = false;
            this.TipPF12.StylePriority.UseFont = false;
            this.TipPF12.StylePriority.UseTextAlignment = false;
            this.TipPF12.Text = "Employee\'s Contribution PF@12";
            this.TipPF12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPF12.Weight = 1.041666666483613D;
            // 
            // TipPFContribution
            // 
            this.TipPFContribution.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPFContribution.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipPFContribution.Name = "TipPFContribution";
            this.TipPFContribution.StylePriority.UseBorders = false;
            this.TipPFContribution.StylePriority.UseFont = false;
            this.TipPFContribution.StylePriority.UseTextAlignment = false;
            this.TipPFContribution.Text = "Provident Fund (PF)";
            this.TipPFContribution.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPFContribution.Weight = 2.908332990443318D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.TipBlank,
            this.xrTableCell2,
            this.xrTableCell3,
            this.TipHRA,
            this.TipConveyance,
            this.TipEmpPF,
            this.TipCmpPF});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipBlank
            // 
            this.TipBlank.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBlank.Name = "TipBlank";
            this.TipBlank.StylePriority.UseBorders = false;
            this.TipBlank.Weight = 0.4791666412353517D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 0.8645832443237305D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 1.1462499618530273D;
            // 
            // TipHRA
            // 
            this.TipHRA.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipHRA.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipHRA.Name = "TipHRA";
            this.TipHRA.StylePriority.UseBorders = false;
            this.TipHRA.StylePriority.UseFont = false;
            this.TipHRA.StylePriority.UseTextAlignment = false;
            this.TipHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipHRA.Weight = 1.1999996468908178D;
            // 
            // TipConveyance
            // 
            this.TipConveyance.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipConveyance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.StylePriority.UseBorders = false;
            this.TipConveyance.StylePriority.UseFont = false;
            this.TipConveyance.StylePriority.UseTextAlignment = false;
            this.TipConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipConveyance.Weight = 1.0416669313154685D;
            // 
            // TipEmpPF
            // 
            this.TipEmpPF.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.TipEmpPF.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipEmpPF.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipEmpPF.Name = "TipEmpPF";
            this.TipEmpPF.StylePriority.UseBorderDashStyle = false;
            this.TipEmpPF.StylePriority.UseBorders = false;
            this.TipEmpPF.StylePriority.UseFont = false;
            this.TipEmpPF.StylePriority.UseTextAlignment = false;
            this.TipEmpPF.Text = "Employee Contri.";
            this.TipEmpPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipEmpPF.Weight = 1.495832920307425D;
            // 
            // TipCmpPF
            // 
            this.TipCmpPF.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipCmpPF.Name = "TipCmpPF";
            this.TipCmpPF.StylePriority.UseFont = false;
            this.TipCmpPF.StylePriority.UseTextAlignment = false;
            this.TipCmpPF.Text = "Employer Contri.";
            this.TipCmpPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCmpPF.Weight = 1.4125000437226167D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 62.5F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.83333F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(468.0834F, 20.83333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.DepartmentGroupFooter.HeightF = 25F;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            this.DepartmentGroupFooter.Visible = false;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Font = new Font("Tahoma", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.SizeF = new SizeF(763.9999F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.TipGroupTotal,
            this.PFSalaryTotal,
            this.PF12Total,
            this.PF367Total,
            this.PF833Total});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipGroupTotal
            // 
            this.TipGroupTotal.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipGroupTotal.Name = "TipGroupTotal";
            this.TipGroupTotal.StylePriority.UseFont = false;
            this.TipGroupTotal.StylePriority.UseTextAlignment = false;
            this.TipGroupTotal.Text = "Group Total";
            this.TipGroupTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipGroupTotal.Weight = 2.4899998474121094D;
            // 
            // PFSalaryTotal
            // 
            this.PFSalaryTotal.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.PFSalaryTotal.Name = "PFSalaryTotal";
            this.PFSalaryTotal.StylePriority.UseFont = false;
            this.PFSalaryTotal.StylePriority.UseTextAlignment = false;
            this.PFSalaryTotal.Text = "PFSalary";
            this.PFSalaryTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PFSalaryTotal.Weight = 1.199999642496931D;
            this.PFSalaryTotal.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // PF12Total
            // 
            this.PF12Total.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.PF12Total.Name = "PF12Total";
            this.PF12Total.StylePriority.UseFont = false;
            this.PF12Total.StylePriority.UseTextAlignment = false;
            this.PF12Total.Text = "PF12";
            this.PF12Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PF12Total.Weight = 1.0416671910044988D;
            this.PF12Total.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // PF367Total
            // 
            this.PF367Total.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.PF367Total.Name = "PF367Total";
            this.PF367Total.StylePriority.UseFont = false;
            this.PF367Total.StylePriority.UseTextAlignment = false;
            this.PF367Total.Text = "PF367";
            this.PF367Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PF367Total.Weight = 1.4958317494848647D;
            this.PF367Total.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // PF833Total
            // 
            this.PF833Total.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.PF833Total.Name = "PF833Total";
            this.PF833Total.StylePriority.UseFont = false;
            this.PF833Total.StylePriority.UseTextAlignment = false;
            this.PF833Total.Text = "PF833";
            this.PF833Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PF833Total.Weight = 1.4125009592500337D;
            this.PF833Total.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrTable4});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable4.Font = new Font("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
            this.xrTable4.SizeF = new SizeF(763.9999F, 25F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UsePadding = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.TipTotal,
            this.TotalPF,
            this.TotalPF12,
            this.TotalPF367,
            this.TotalPF833});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // TipTotal
            // 
            this.TipTotal.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.StylePriority.UseFont = false;
            this.TipTotal.StylePriority.UseTextAlignment = false;
            this.TipTotal.Text = "Total";
            this.TipTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipTotal.Weight = 2.4899998474121094D;
            // 
            // TotalPF
            // 
            this.TotalPF.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TotalPF.Name = "TotalPF";
            this.TotalPF.StylePriority.UseFont = false;
            this.TotalPF.StylePriority.UseTextAlignment = false;
            this.TotalPF.Text = "PFSalary";
            this.TotalPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalPF.Weight = 1.199999642496931D;
            this.TotalPF.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // TotalPF12
            // 
            this.TotalPF12.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TotalPF12.Name = "TotalPF12";
            this.TotalPF12.StylePriority.UseFont = false;
            this.TotalPF12.StylePriority.UseTextAlignment = false;
            this.TotalPF12.Text = "PF12";
            this.TotalPF12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalPF12.Weight = 1.0416671910044988D;
            this.TotalPF12.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // TotalPF367
            // 
            this.TotalPF367.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TotalPF367.Name = "TotalPF367";
            this.TotalPF367.StylePriority.UseFont = false;
            this.TotalPF367.StylePriority.UseTextAlignment = false;
            this.TotalPF367.Text = "PF367";
            this.TotalPF367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalPF367.Weight = 1.4958317494848647D;
            this.TotalPF367.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // TotalPF833
            // 
            this.TotalPF833.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.TotalPF833.Name = "TotalPF833";
            this.TotalPF833.StylePriority.UseFont = false;
            this.TotalPF833.StylePriority.UseTextAlignment = false;
            this.TotalPF833.Text = "PF833";
            this.TotalPF833.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalPF833.Weight = 1.4125009592500337D;
            this.TotalPF833.EvaluateBinding += new BindingEventHandler(this.PFSalary_EvaluateBinding);
            // 
            // MonthlyPFStatementReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter,
            this.DepartmentGroupFooter,
            this.GroupFooter1});
            this.Margins = new System.Drawing.Printing.Margins(28, 33, 48, 48);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
