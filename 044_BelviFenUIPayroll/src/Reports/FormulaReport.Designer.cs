namespace BelviFen.UI.Payroll.Reports
{
    partial class FormulaReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipType;
        public DevExpress.XtraReports.UI.XRTableCell TipEnabled;
        public DevExpress.XtraReports.UI.XRTableCell TipRemark;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell formulaType;
        public DevExpress.XtraReports.UI.XRTableCell formulaEnabled;
        public DevExpress.XtraReports.UI.XRTableCell formulaRemark;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.GroupFooterBand Group1Footer;
        public DevExpress.XtraReports.UI.GroupHeaderBand Group1Header;
        public DevExpress.XtraReports.UI.XRTableCell formulaName;
        public DevExpress.XtraReports.UI.XRTableCell TipName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipExpression;
        private DevExpress.XtraReports.UI.XRTableCell formulaExpression;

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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.formulaName = new DevExpress.XtraReports.UI.XRTableCell();
            this.formulaType = new DevExpress.XtraReports.UI.XRTableCell();
            this.formulaEnabled = new DevExpress.XtraReports.UI.XRTableCell();
            this.formulaRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipExpression = new DevExpress.XtraReports.UI.XRTableCell();
            this.formulaExpression = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipType = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEnabled = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRemark = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Group1Header = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Group1Footer = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail.HeightF = 60F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow1});
            this.xrTable3.SizeF = new System.Drawing.SizeF(725F, 60F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.formulaName,
            this.formulaType,
            this.formulaEnabled,
            this.formulaRemark});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // formulaName
            // 
            this.formulaName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formulaName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.formulaName.Name = "formulaName";
            this.formulaName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formulaName.StylePriority.UseBorders = false;
            this.formulaName.StylePriority.UseFont = false;
            this.formulaName.StylePriority.UseTextAlignment = false;
            this.formulaName.Text = "Formula 1";
            this.formulaName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.formulaName.Weight = 0.21241379310344827D;
            // 
            // formulaType
            // 
            this.formulaType.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formulaType.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.formulaType.Name = "formulaType";
            this.formulaType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formulaType.StylePriority.UseBorders = false;
            this.formulaType.StylePriority.UseFont = false;
            this.formulaType.StylePriority.UseTextAlignment = false;
            this.formulaType.Text = "Earning";
            this.formulaType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.formulaType.Weight = 0.13241379310344825D;
            // 
            // formulaEnabled
            // 
            this.formulaEnabled.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formulaEnabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.formulaEnabled.Name = "formulaEnabled";
            this.formulaEnabled.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formulaEnabled.StylePriority.UseBorders = false;
            this.formulaEnabled.StylePriority.UseFont = false;
            this.formulaEnabled.StylePriority.UseTextAlignment = false;
            this.formulaEnabled.Text = "True";
            this.formulaEnabled.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.formulaEnabled.Weight = 0.10482758620689654D;
            // 
            // formulaRemark
            // 
            this.formulaRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formulaRemark.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.formulaRemark.Name = "formulaRemark";
            this.formulaRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.formulaRemark.StylePriority.UseBorders = false;
            this.formulaRemark.StylePriority.UseFont = false;
            this.formulaRemark.StylePriority.UseTextAlignment = false;
            this.formulaRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.formulaRemark.Weight = 0.550344827586207D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipExpression,
            this.formulaExpression});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipExpression
            // 
            this.TipExpression.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipExpression.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TipExpression.Name = "TipExpression";
            this.TipExpression.StylePriority.UseBorders = false;
            this.TipExpression.StylePriority.UseFont = false;
            this.TipExpression.StylePriority.UseTextAlignment = false;
            this.TipExpression.Text = "Expression";
            this.TipExpression.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipExpression.Weight = 0.21241379310344827D;
            // 
            // formulaExpression
            // 
            this.formulaExpression.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.formulaExpression.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.formulaExpression.Multiline = true;
            this.formulaExpression.Name = "formulaExpression";
            this.formulaExpression.StylePriority.UseBorders = false;
            this.formulaExpression.StylePriority.UseFont = false;
            this.formulaExpression.StylePriority.UseTextAlignment = false;
            this.formulaExpression.Text = "1+1+6";
            this.formulaExpression.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.formulaExpression.Weight = 0.7875862068965517D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipName,
            this.TipType,
            this.TipEnabled,
            this.TipRemark});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipName
            // 
            this.TipName.BackColor = System.Drawing.Color.Transparent;
            this.TipName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseBackColor = false;
            this.TipName.StylePriority.UseBorders = false;
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UseTextAlignment = false;
            this.TipName.Text = "Name";
            this.TipName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipName.Weight = 0.21241379310344827D;
            // 
            // TipType
            // 
            this.TipType.BackColor = System.Drawing.Color.Transparent;
            this.TipType.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipType.Name = "TipType";
            this.TipType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipType.StylePriority.UseBackColor = false;
            this.TipType.StylePriority.UseBorders = false;
            this.TipType.StylePriority.UseFont = false;
            this.TipType.StylePriority.UseTextAlignment = false;
            this.TipType.Text = "Type";
            this.TipType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipType.Weight = 0.13241379310344825D;
            // 
            // TipEnabled
            // 
            this.TipEnabled.BackColor = System.Drawing.Color.Transparent;
            this.TipEnabled.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipEnabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEnabled.Name = "TipEnabled";
            this.TipEnabled.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEnabled.StylePriority.UseBackColor = false;
            this.TipEnabled.StylePriority.UseBorders = false;
            this.TipEnabled.StylePriority.UseFont = false;
            this.TipEnabled.StylePriority.UseTextAlignment = false;
            this.TipEnabled.Text = "Enabled";
            this.TipEnabled.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipEnabled.Weight = 0.10482758620689654D;
            // 
            // TipRemark
            // 
            this.TipRemark.BackColor = System.Drawing.Color.Transparent;
            this.TipRemark.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipRemark.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRemark.Name = "TipRemark";
            this.TipRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipRemark.StylePriority.UseBackColor = false;
            this.TipRemark.StylePriority.UseBorders = false;
            this.TipRemark.StylePriority.UseFont = false;
            this.TipRemark.StylePriority.UseTextAlignment = false;
            this.TipRemark.Text = "Remark";
            this.TipRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRemark.Weight = 0.550344827586207D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.TimePeriod,
            this.PictureBoxCompanyLogo,
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 157.6667F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(388F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 98.99998F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(387.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TimePeriod.Visible = false;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // spLine
            // 
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.6667F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(725F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 56.99999F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(388F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(725F, 34F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 62.3333F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CheckedBy
            // 
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CheckedBy.Visible = false;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ApprovedBy.Visible = false;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28.99996F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.Visible = false;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page :{0}/{1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(429.0833F, 28.99996F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(295.9167F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Group1Header
            // 
            this.Group1Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Group1Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Group1Header.HeightF = 34F;
            this.Group1Header.Name = "Group1Header";
            this.Group1Header.StylePriority.UseFont = false;
            // 
            // Group1Footer
            // 
            this.Group1Footer.HeightF = 0F;
            this.Group1Footer.Level = 1;
            this.Group1Footer.Name = "Group1Footer";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReportFooter.HeightF = 11F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 2F;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(725F, 8F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 38.54167F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 15.16666F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // FormulaReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.Group1Header,
            this.Group1Footer,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 39, 15);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
