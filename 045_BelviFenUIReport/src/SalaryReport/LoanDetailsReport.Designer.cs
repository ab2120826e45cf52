namespace BelviFen.UI.Report.SalaryReport
{
    partial class LoanDetailsReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.AadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.LoanDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.LoanType = new DevExpress.XtraReports.UI.XRTableCell();
            this.Amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Rate = new DevExpress.XtraReports.UI.XRTableCell();
            this.PrincipalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.AmountPaid = new DevExpress.XtraReports.UI.XRTableCell();
            this.BalAmount = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.TipAadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLoanDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLoanType = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPrincipalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAmountPaid = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBalAmount = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable2.SizeF = new System.Drawing.SizeF(755.9999F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.AadhaarNumber,
            this.LoanDate,
            this.LoanType,
            this.Amount,
            this.Rate,
            this.PrincipalAmount,
            this.AmountPaid,
            this.BalAmount});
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
            this.JobNumber.Weight = 0.6249997711181641D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 0.7979165649414063D;
            // 
            // AadhaarNumber
            // 
            this.AadhaarNumber.Name = "AadhaarNumber";
            this.AadhaarNumber.Text = "AadhaarNumber";
            this.AadhaarNumber.Weight = 0.7979165649414063D;
            // 
            // LoanDate
            // 
            this.LoanDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LoanDate.Name = "LoanDate";
            this.LoanDate.StylePriority.UseFont = false;
            this.LoanDate.StylePriority.UseTextAlignment = false;
            this.LoanDate.Text = "Loan Date";
            this.LoanDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.LoanDate.Weight = 0.6483340454101563D;
            // 
            // LoanType
            // 
            this.LoanType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LoanType.Name = "LoanType";
            this.LoanType.StylePriority.UseFont = false;
            this.LoanType.StylePriority.UseTextAlignment = false;
            this.LoanType.Text = "LoanType";
            this.LoanType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.LoanType.Weight = 0.7124996948242188D;
            // 
            // Amount
            // 
            this.Amount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Amount.Name = "Amount";
            this.Amount.StylePriority.UseFont = false;
            this.Amount.StylePriority.UseTextAlignment = false;
            this.Amount.Text = "Amount";
            this.Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Amount.Weight = 0.6020834541320801D;
            this.Amount.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.AmountPaid_EvaluateBinding);
            // 
            // Rate
            // 
            this.Rate.Name = "Rate";
            this.Rate.StylePriority.UseTextAlignment = false;
            this.Rate.Text = "Rate";
            this.Rate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Rate.Weight = 0.6322918605804442D;
            // 
            // PrincipalAmount
            // 
            this.PrincipalAmount.Name = "PrincipalAmount";
            this.PrincipalAmount.Text = "PrincipalAmount";
            this.PrincipalAmount.Weight = 0.6911456251144408D;
            this.PrincipalAmount.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.AmountPaid_EvaluateBinding);
            // 
            // AmountPaid
            // 
            this.AmountPaid.Name = "AmountPaid";
            this.AmountPaid.Text = "AmountPaid";
            this.AmountPaid.Weight = 0.6268231177330017D;
            this.AmountPaid.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.AmountPaid_EvaluateBinding);
            // 
            // BalAmount
            // 
            this.BalAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BalAmount.Name = "BalAmount";
            this.BalAmount.StylePriority.UseFont = false;
            this.BalAmount.StylePriority.UseTextAlignment = false;
            this.BalAmount.Text = "BalAmount";
            this.BalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BalAmount.Weight = 0.9468214392662049D;
            this.BalAmount.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.AmountPaid_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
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
            this.spLine.SizeF = new System.Drawing.SizeF(755.9999F, 3.625F);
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
            this.xrTable1.SizeF = new System.Drawing.SizeF(755.9999F, 50F);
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
            this.Department.Weight = 6.216249389648438D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipAadhaarNumber,
            this.TipLoanDate,
            this.TipLoanType,
            this.TipAmount,
            this.TipRate,
            this.TipPrincipalAmount,
            this.TipAmountPaid,
            this.TipBalAmount});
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
            this.TipJobNumber.Weight = 0.6249999043634518D;
            // 
            // TipFullName
            // 
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "FullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipFullName.Weight = 0.7979168203814943D;
            // 
            // TipAadhaarNumber
            // 
            this.TipAadhaarNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipAadhaarNumber.Name = "TipAadhaarNumber";
            this.TipAadhaarNumber.StylePriority.UseFont = false;
            this.TipAadhaarNumber.Text = "Aadhaar No.";
            this.TipAadhaarNumber.Weight = 0.7979168203814943D;
            // 
            // TipLoanDate
            // 
            this.TipLoanDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLoanDate.Name = "TipLoanDate";
            this.TipLoanDate.StylePriority.UseFont = false;
            this.TipLoanDate.StylePriority.UseTextAlignment = false;
            this.TipLoanDate.Text = "Loan Date";
            this.TipLoanDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipLoanDate.Weight = 0.6483334952392699D;
            // 
            // TipLoanType
            // 
            this.TipLoanType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLoanType.Name = "TipLoanType";
            this.TipLoanType.StylePriority.UseFont = false;
            this.TipLoanType.StylePriority.UseTextAlignment = false;
            this.TipLoanType.Text = "Loan Type";
            this.TipLoanType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipLoanType.Weight = 0.7124997618673763D;
            // 
            // TipAmount
            // 
            this.TipAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAmount.Name = "TipAmount";
            this.TipAmount.StylePriority.UseFont = false;
            this.TipAmount.StylePriority.UseTextAlignment = false;
            this.TipAmount.Text = "Amount";
            this.TipAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipAmount.Weight = 0.6020834457222359D;
            // 
            // TipRate
            // 
            this.TipRate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRate.Name = "TipRate";
            this.TipRate.StylePriority.UseFont = false;
            this.TipRate.Text = "TipRate";
            this.TipRate.Weight = 0.6322918605804445D;
            // 
            // TipPrincipalAmount
            // 
            this.TipPrincipalAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPrincipalAmount.Name = "TipPrincipalAmount";
            this.TipPrincipalAmount.StylePriority.UseFont = false;
            this.TipPrincipalAmount.Text = "Principal Amount";
            this.TipPrincipalAmount.Weight = 0.691145625114441D;
            // 
            // TipAmountPaid
            // 
            this.TipAmountPaid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAmountPaid.Name = "TipAmountPaid";
            this.TipAmountPaid.StylePriority.UseFont = false;
            this.TipAmountPaid.Text = "Amount Paid";
            this.TipAmountPaid.Weight = 0.6268231177330017D;
            // 
            // TipBalAmount
            // 
            this.TipBalAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBalAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBalAmount.Name = "TipBalAmount";
            this.TipBalAmount.StylePriority.UseBorders = false;
            this.TipBalAmount.StylePriority.UseFont = false;
            this.TipBalAmount.StylePriority.UseTextAlignment = false;
            this.TipBalAmount.Text = "Bal. Amount";
            this.TipBalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBalAmount.Weight = 0.9468218970298767D;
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
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(458.0833F, 20.83333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // LoanDetailsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(36, 35, 50, 48);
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
        private DevExpress.XtraReports.UI.XRTableCell TipLoanDate;
        private DevExpress.XtraReports.UI.XRTableCell TipLoanType;
        private DevExpress.XtraReports.UI.XRTableCell TipBalAmount;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell LoanDate;
        private DevExpress.XtraReports.UI.XRTableCell LoanType;
        private DevExpress.XtraReports.UI.XRTableCell Amount;
        private DevExpress.XtraReports.UI.XRTableCell BalAmount;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell Rate;
        private DevExpress.XtraReports.UI.XRTableCell TipRate;
        private DevExpress.XtraReports.UI.XRTableCell PrincipalAmount;
        private DevExpress.XtraReports.UI.XRTableCell TipPrincipalAmount;
        private DevExpress.XtraReports.UI.XRTableCell TipAmountPaid;
        private DevExpress.XtraReports.UI.XRTableCell AmountPaid;
        private DevExpress.XtraReports.UI.XRTableCell AadhaarNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipAadhaarNumber;
    }
}
