namespace BelviFen.UI.Report.SalaryReport
{
    partial class MonthlyOTDetailsReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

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
            this.OTPerHour = new DevExpress.XtraReports.UI.XRTableCell();
            this.OTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.OTAmount = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.TipOTDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipBlank = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOTPerHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOTAmount = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable2.SizeF = new System.Drawing.SizeF(763.9999F, 25F);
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
            this.Basic,
            this.HRA,
            this.DA,
            this.Conveyance,
            this.OTPerHour,
            this.OTHours,
            this.OTAmount});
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
            // Basic
            // 
            this.Basic.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Basic.Name = "Basic";
            this.Basic.StylePriority.UseFont = false;
            this.Basic.StylePriority.UseTextAlignment = false;
            this.Basic.Text = "Basic";
            this.Basic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Basic.Weight = 0.5999998997393603D;
            this.Basic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
            // 
            // HRA
            // 
            this.HRA.Font = new System.Drawing.Font("Tahoma", 9F);
            this.HRA.Name = "HRA";
            this.HRA.StylePriority.UseFont = false;
            this.HRA.StylePriority.UseTextAlignment = false;
            this.HRA.Text = "HRA";
            this.HRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.HRA.Weight = 0.6000006626788745D;
            this.HRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
            // 
            // DA
            // 
            this.DA.Font = new System.Drawing.Font("Tahoma", 9F);
            this.DA.Name = "DA";
            this.DA.StylePriority.UseFont = false;
            this.DA.StylePriority.UseTextAlignment = false;
            this.DA.Text = "DA";
            this.DA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DA.Weight = 0.5999996708575059D;
            this.DA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
            // 
            // Conveyance
            // 
            this.Conveyance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Conveyance.Name = "Conveyance";
            this.Conveyance.StylePriority.UseFont = false;
            this.Conveyance.StylePriority.UseTextAlignment = false;
            this.Conveyance.Text = "Conveyance";
            this.Conveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Conveyance.Weight = 0.9000003242492921D;
            this.Conveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
            // 
            // OTPerHour
            // 
            this.OTPerHour.Font = new System.Drawing.Font("Tahoma", 9F);
            this.OTPerHour.Name = "OTPerHour";
            this.OTPerHour.StylePriority.UseFont = false;
            this.OTPerHour.StylePriority.UseTextAlignment = false;
            this.OTPerHour.Text = "OTPerHour";
            this.OTPerHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.OTPerHour.Weight = 1.0062493962558567D;
            this.OTPerHour.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
            // 
            // OTHours
            // 
            this.OTHours.Name = "OTHours";
            this.OTHours.Text = "OTHours";
            this.OTHours.Weight = 0.6979168913127708D;
            this.OTHours.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
            // 
            // OTAmount
            // 
            this.OTAmount.Name = "OTAmount";
            this.OTAmount.Text = "OTAmount";
            this.OTAmount.Weight = 0.7458326971426675D;
            this.OTAmount.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Basic_EvaluateBinding);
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
            this.BottomMargin.HeightF = 45.83333F;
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
            this.spLine.SizeF = new System.Drawing.SizeF(763.9999F, 3.625F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 75F;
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
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(763.9999F, 75F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.Department.Weight = 6.296249389648438D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipSalaryComponent,
            this.TipOTDesc});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipSNO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 1.1462504577636718D;
            // 
            // TipSalaryComponent
            // 
            this.TipSalaryComponent.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSalaryComponent.Name = "TipSalaryComponent";
            this.TipSalaryComponent.StylePriority.UseFont = false;
            this.TipSalaryComponent.StylePriority.UseTextAlignment = false;
            this.TipSalaryComponent.Text = "Salary Component";
            this.TipSalaryComponent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipSalaryComponent.Weight = 2.700000099761385D;
            // 
            // TipOTDesc
            // 
            this.TipOTDesc.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOTDesc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOTDesc.Name = "TipOTDesc";
            this.TipOTDesc.StylePriority.UseBorders = false;
            this.TipOTDesc.StylePriority.UseFont = false;
            this.TipOTDesc.StylePriority.UseTextAlignment = false;
            this.TipOTDesc.Text = "Over Time Details";
            this.TipOTDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOTDesc.Weight = 2.44999883212338D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipBlank,
            this.xrTableCell2,
            this.xrTableCell3,
            this.TipBasic,
            this.TipHRA,
            this.TipDA,
            this.TipConveyance,
            this.TipOTPerHours,
            this.TipOTHours,
            this.TipOTAmount});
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
            // TipBasic
            // 
            this.TipBasic.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBasic.Name = "TipBasic";
            this.TipBasic.StylePriority.UseFont = false;
            this.TipBasic.StylePriority.UseTextAlignment = false;
            this.TipBasic.Text = "Basic";
            this.TipBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBasic.Weight = 0.6000000523272631D;
            // 
            // TipHRA
            // 
            this.TipHRA.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipHRA.Name = "TipHRA";
            this.TipHRA.StylePriority.UseFont = false;
            this.TipHRA.StylePriority.UseTextAlignment = false;
            this.TipHRA.Text = "HRA";
            this.TipHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipHRA.Weight = 0.6000000523272634D;
            // 
            // TipDA
            // 
            this.TipDA.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDA.Name = "TipDA";
            this.TipDA.StylePriority.UseFont = false;
            this.TipDA.StylePriority.UseTextAlignment = false;
            this.TipDA.Text = "DA";
            this.TipDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDA.Weight = 0.5999999760333113D;
            // 
            // TipConveyance
            // 
            this.TipConveyance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.StylePriority.UseFont = false;
            this.TipConveyance.StylePriority.UseTextAlignment = false;
            this.TipConveyance.Text = "Conveyance";
            this.TipConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipConveyance.Weight = 0.900000095367438D;
            // 
            // TipOTPerHours
            // 
            this.TipOTPerHours.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.TipOTPerHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOTPerHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOTPerHours.Name = "TipOTPerHours";
            this.TipOTPerHours.StylePriority.UseBorderDashStyle = false;
            this.TipOTPerHours.StylePriority.UseBorders = false;
            this.TipOTPerHours.StylePriority.UseFont = false;
            this.TipOTPerHours.StylePriority.UseTextAlignment = false;
            this.TipOTPerHours.Text = "OT Per Hour";
            this.TipOTPerHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOTPerHours.Weight = 1.0062494725498086D;
            // 
            // TipOTHours
            // 
            this.TipOTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOTHours.Name = "TipOTHours";
            this.TipOTHours.StylePriority.UseFont = false;
            this.TipOTHours.Text = "OT Hours";
            this.TipOTHours.Weight = 0.6979168913127707D;
            // 
            // TipOTAmount
            // 
            this.TipOTAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOTAmount.Name = "TipOTAmount";
            this.TipOTAmount.StylePriority.UseFont = false;
            this.TipOTAmount.Text = "OT Amount";
            this.TipOTAmount.Weight = 0.7458330023184732D;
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
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(468.0834F, 20.83333F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // MonthlyOTDetailsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DepartmentGroupHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(28, 33, 50, 46);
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
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell TipSalaryComponent;
        private DevExpress.XtraReports.UI.XRTableCell TipOTDesc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TipBasic;
        private DevExpress.XtraReports.UI.XRTableCell TipHRA;
        private DevExpress.XtraReports.UI.XRTableCell TipDA;
        private DevExpress.XtraReports.UI.XRTableCell TipOTPerHours;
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
        private DevExpress.XtraReports.UI.XRTableCell OTPerHour;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell TipOTHours;
        private DevExpress.XtraReports.UI.XRTableCell OTHours;
        private DevExpress.XtraReports.UI.XRTableCell TipOTAmount;
        private DevExpress.XtraReports.UI.XRTableCell OTAmount;
    }
}
