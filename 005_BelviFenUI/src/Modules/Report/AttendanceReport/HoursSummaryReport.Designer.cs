#pragma warning disable 1591

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    partial class HoursSummaryReport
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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.REG = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.ABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.LATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.EARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.JobNumberGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.JobNumberGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipAccounting = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipPayPeriodTotals = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalTOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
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
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(736F, 30F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.UserName,
            this.REG,
            this.OT1,
            this.OT2,
            this.BREAK,
            this.ABS,
            this.TOTAL,
            this.LATE,
            this.EARLY});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.10344827586206896D;
            // 
            // UserName
            // 
            this.UserName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UserName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UseFont = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.1949425427667026D;
            // 
            // REG
            // 
            this.REG.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.REG.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.REG.Name = "REG";
            this.REG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REG.StylePriority.UseBorders = false;
            this.REG.StylePriority.UseFont = false;
            this.REG.Text = "REG";
            this.REG.Weight = 0.11540228481950429D;
            this.REG.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // OT1
            // 
            this.OT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT1.Name = "OT1";
            this.OT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1.StylePriority.UseBorders = false;
            this.OT1.StylePriority.UseFont = false;
            this.OT1.Text = "OT1";
            this.OT1.Weight = 0.08D;
            this.OT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // OT2
            // 
            this.OT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT2.Name = "OT2";
            this.OT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT2.StylePriority.UseBorders = false;
            this.OT2.StylePriority.UseFont = false;
            this.OT2.Text = "OT2";
            this.OT2.Weight = 0.08D;
            this.OT2.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // BREAK
            // 
            this.BREAK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BREAK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BREAK.Name = "BREAK";
            this.BREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BREAK.StylePriority.UseBorders = false;
            this.BREAK.StylePriority.UseFont = false;
            this.BREAK.Text = "BREAK";
            this.BREAK.Weight = 0.0979310344827586D;
            this.BREAK.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // ABS
            // 
            this.ABS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ABS.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ABS.Name = "ABS";
            this.ABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ABS.StylePriority.UseBorders = false;
            this.ABS.StylePriority.UseFont = false;
            this.ABS.Text = "ABS";
            this.ABS.Weight = 0.09241379310344827D;
            this.ABS.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TOTAL
            // 
            this.TOTAL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL.StylePriority.UseBorders = false;
            this.TOTAL.StylePriority.UseFont = false;
            this.TOTAL.Text = "TOTAL";
            this.TOTAL.Weight = 0.0717241379310345D;
            this.TOTAL.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // LATE
            // 
            this.LATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LATE.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LATE.Name = "LATE";
            this.LATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LATE.StylePriority.UseBorders = false;
            this.LATE.StylePriority.UseFont = false;
            this.LATE.Text = "LATE";
            this.LATE.Weight = 0.07172413793103447D;
            this.LATE.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // EARLY
            // 
            this.EARLY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EARLY.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EARLY.Name = "EARLY";
            this.EARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EARLY.StylePriority.UseBorders = false;
            this.EARLY.StylePriority.UseFont = false;
            this.EARLY.Text = "EARLY";
            this.EARLY.Weight = 0.10758620689655173D;
            this.EARLY.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipName,
            this.TipREG,
            this.TipOT1,
            this.TipOT2,
            this.TipBREAK,
            this.TipABS,
            this.TipTOTAL,
            this.TipLATE,
            this.TipEARLY});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.10206896551724139D;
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
            this.TipName.Text = "TipName";
            this.TipName.Weight = 0.19632185311153016D;
            // 
            // TipREG
            // 
            this.TipREG.BackColor = System.Drawing.Color.Transparent;
            this.TipREG.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipREG.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipREG.Name = "TipREG";
            this.TipREG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipREG.StylePriority.UseBackColor = false;
            this.TipREG.StylePriority.UseBorders = false;
            this.TipREG.StylePriority.UseFont = false;
            this.TipREG.Text = "TipREG";
            this.TipREG.Weight = 0.11540228481950429D;
            // 
            // TipOT1
            // 
            this.TipOT1.BackColor = System.Drawing.Color.Transparent;
            this.TipOT1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1.Name = "TipOT1";
            this.TipOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1.StylePriority.UseBackColor = false;
            this.TipOT1.StylePriority.UseBorders = false;
            this.TipOT1.StylePriority.UseFont = false;
            this.TipOT1.Text = "TipOT1";
            this.TipOT1.Weight = 0.08D;
            // 
            // TipOT2
            // 
            this.TipOT2.BackColor = System.Drawing.Color.Transparent;
            this.TipOT2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT2.Name = "TipOT2";
            this.TipOT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT2.StylePriority.UseBackColor = false;
            this.TipOT2.StylePriority.UseBorders = false;
            this.TipOT2.StylePriority.UseFont = false;
            this.TipOT2.Text = "TipOT2";
            this.TipOT2.Weight = 0.08D;
            // 
            // TipBREAK
            // 
            this.TipBREAK.BackColor = System.Drawing.Color.Transparent;
            this.TipBREAK.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipBREAK.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBREAK.Name = "TipBREAK";
            this.TipBREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBREAK.StylePriority.UseBackColor = false;
            this.TipBREAK.StylePriority.UseBorders = false;
            this.TipBREAK.StylePriority.UseFont = false;
            this.TipBREAK.Text = "TipBREAK";
            this.TipBREAK.Weight = 0.0979310344827586D;
            // 
            // TipABS
            // 
            this.TipABS.BackColor = System.Drawing.Color.Transparent;
            this.TipABS.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipABS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipABS.Name = "TipABS";
            this.TipABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipABS.StylePriority.UseBackColor = false;
            this.TipABS.StylePriority.UseBorders = false;
            this.TipABS.StylePriority.UseFont = false;
            this.TipABS.Text = "TipABS";
            this.TipABS.Weight = 0.09241379310344826D;
            // 
            // TipTOTAL
            // 
            this.TipTOTAL.BackColor = System.Drawing.Color.Transparent;
            this.TipTOTAL.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipTOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTOTAL.Name = "TipTOTAL";
            this.TipTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTOTAL.StylePriority.UseBackColor = false;
            this.TipTOTAL.StylePriority.UseBorders = false;
            this.TipTOTAL.StylePriority.UseFont = false;
            this.TipTOTAL.Text = "TipTOTAL";
            this.TipTOTAL.Weight = 0.07172413793103449D;
            // 
            // TipLATE
            // 
            this.TipLATE.BackColor = System.Drawing.Color.Transparent;
            this.TipLATE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipLATE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLATE.Name = "TipLATE";
            this.TipLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLATE.StylePriority.UseBackColor = false;
            this.TipLATE.StylePriority.UseBorders = false;
            this.TipLATE.StylePriority.UseFont = false;
            this.TipLATE.Text = "TipLATE";
            this.TipLATE.Weight = 0.07172413793103447D;
            // 
            // TipEARLY
            // 
            this.TipEARLY.BackColor = System.Drawing.Color.Transparent;
            this.TipEARLY.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEARLY.Name = "TipEARLY";
            this.TipEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEARLY.StylePriority.UseBackColor = false;
            this.TipEARLY.StylePriority.UseBorders = false;
            this.TipEARLY.StylePriority.UseFont = false;
            this.TipEARLY.Text = "TipEARLY";
            this.TipEARLY.Weight = 0.10758620689655173D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 72.24998F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 52.79166F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(725F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(367F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 61F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(736F, 34F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 39F;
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
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page :{0}/{1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(525F, 0F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // JobNumberGroupHeader
            // 
            this.JobNumberGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.JobNumberGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumberGroupHeader.HeightF = 31F;
            this.JobNumberGroupHeader.Name = "JobNumberGroupHeader";
            this.JobNumberGroupHeader.StylePriority.UseFont = false;
            // 
            // JobNumberGroupFooter
            // 
            this.JobNumberGroupFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumberGroupFooter.HeightF = 0F;
            this.JobNumberGroupFooter.Name = "JobNumberGroupFooter";
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrTable2});
            this.DepartmentGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DepartmentGroupHeader.HeightF = 95F;
            this.DepartmentGroupHeader.Level = 1;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            this.DepartmentGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.SystemColors.GrayText;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5});
            this.xrTable1.SizeF = new System.Drawing.SizeF(736F, 60F);
            this.xrTable1.StylePriority.UseBackColor = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.5D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.BackColor = System.Drawing.Color.Transparent;
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBackColor = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartment.Weight = 0.21793103448275863D;
            // 
            // Department
            // 
            this.Department.BackColor = System.Drawing.Color.Transparent;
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
            this.Department.Weight = 0.7972413793103448D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipAccounting,
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.5D;
            // 
            // TipAccounting
            // 
            this.TipAccounting.BackColor = System.Drawing.Color.Transparent;
            this.TipAccounting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAccounting.Name = "TipAccounting";
            this.TipAccounting.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipAccounting.StylePriority.UseBackColor = false;
            this.TipAccounting.StylePriority.UseFont = false;
            this.TipAccounting.StylePriority.UseTextAlignment = false;
            this.TipAccounting.Text = "TipAccounting";
            this.TipAccounting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipAccounting.Weight = 0.21793103448275863D;
            // 
            // TipFrom
            // 
            this.TipFrom.BackColor = System.Drawing.Color.Transparent;
            this.TipFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFrom.StylePriority.UseBackColor = false;
            this.TipFrom.StylePriority.UseFont = false;
            this.TipFrom.StylePriority.UseTextAlignment = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFrom.Weight = 0.10344827586206896D;
            // 
            // StartDate
            // 
            this.StartDate.BackColor = System.Drawing.Color.Transparent;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.StartDate.Name = "StartDate";
            this.StartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StartDate.StylePriority.UseBackColor = false;
            this.StartDate.StylePriority.UseFont = false;
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "StartDate";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.StartDate.Weight = 0.2193103448275862D;
            // 
            // TipTo
            // 
            this.TipTo.BackColor = System.Drawing.Color.Transparent;
            this.TipTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTo.Name = "TipTo";
            this.TipTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTo.StylePriority.UseBackColor = false;
            this.TipTo.StylePriority.UseFont = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTo.Weight = 0.13793103448275862D;
            // 
            // EndDate
            // 
            this.EndDate.BackColor = System.Drawing.Color.Transparent;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.EndDate.Name = "EndDate";
            this.EndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EndDate.StylePriority.UseBackColor = false;
            this.EndDate.StylePriority.UseFont = false;
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.EndDate.Weight = 0.33655172413793105D;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.HeightF = 0F;
            this.DepartmentGroupFooter.Level = 2;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrTable4});
            this.ReportFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ReportFooter.HeightF = 47F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 2F;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.000005F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(736F, 8.000001F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Transparent;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(736F, 30F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipPayPeriodTotals,
            this.TotalREG,
            this.TotalOT1,
            this.TotalOT2,
            this.TotalBREAK,
            this.TotalABS,
            this.TotalTOTAL,
            this.TotalLATE,
            this.TotalEARLY});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipPayPeriodTotals
            // 
            this.TipPayPeriodTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPayPeriodTotals.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPayPeriodTotals.Name = "TipPayPeriodTotals";
            this.TipPayPeriodTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPayPeriodTotals.StylePriority.UseBorders = false;
            this.TipPayPeriodTotals.StylePriority.UseFont = false;
            this.TipPayPeriodTotals.StylePriority.UseTextAlignment = false;
            this.TipPayPeriodTotals.Text = "TipPayPeriodTotals";
            this.TipPayPeriodTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipPayPeriodTotals.Weight = 0.29839079758216597D;
            // 
            // TotalREG
            // 
            this.TotalREG.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalREG.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalREG.Name = "TotalREG";
            this.TotalREG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalREG.StylePriority.UseBorders = false;
            this.TotalREG.StylePriority.UseFont = false;
            this.TotalREG.Text = "TotalREG";
            this.TotalREG.Weight = 0.11540230586610992D;
            this.TotalREG.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOT1
            // 
            this.TotalOT1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalOT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT1.Name = "TotalOT1";
            this.TotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1.StylePriority.UseBorders = false;
            this.TotalOT1.StylePriority.UseFont = false;
            this.TotalOT1.Text = "TotalOT1";
            this.TotalOT1.Weight = 0.08D;
            this.TotalOT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOT2
            // 
            this.TotalOT2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalOT2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT2.Name = "TotalOT2";
            this.TotalOT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT2.StylePriority.UseBorders = false;
            this.TotalOT2.StylePriority.UseFont = false;
            this.TotalOT2.Text = "TotalOT2";
            this.TotalOT2.Weight = 0.08D;
            this.TotalOT2.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalBREAK
            // 
            this.TotalBREAK.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalBREAK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalBREAK.Name = "TotalBREAK";
            this.TotalBREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBREAK.StylePriority.UseBorders = false;
            this.TotalBREAK.StylePriority.UseFont = false;
            this.TotalBREAK.Text = "TotalBREAK";
            this.TotalBREAK.Weight = 0.09793107657596982D;
            this.TotalBREAK.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalABS
            // 
            this.TotalABS.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalABS.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalABS.Name = "TotalABS";
            this.TotalABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalABS.StylePriority.UseBorders = false;
            this.TotalABS.StylePriority.UseFont = false;
            this.TotalABS.Text = "TotalABS";
            this.TotalABS.Weight = 0.09241375101023706D;
            this.TotalABS.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalTOTAL
            // 
            this.TotalTOTAL.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalTOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalTOTAL.Name = "TotalTOTAL";
            this.TotalTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalTOTAL.StylePriority.UseBorders = false;
            this.TotalTOTAL.StylePriority.UseFont = false;
            this.TotalTOTAL.Text = "TotalTOTAL";
            this.TotalTOTAL.Weight = 0.07172413793103448D;
            this.TotalTOTAL.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalLATE
            // 
            this.TotalLATE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalLATE.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalLATE.Name = "TotalLATE";
            this.TotalLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalLATE.StylePriority.UseBorders = false;
            this.TotalLATE.StylePriority.UseFont = false;
            this.TotalLATE.Text = "TotalLATE";
            this.TotalLATE.Weight = 0.07172413793103448D;
            this.TotalLATE.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalEARLY
            // 
            this.TotalEARLY.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TotalEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalEARLY.Name = "TotalEARLY";
            this.TotalEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEARLY.StylePriority.UseBorders = false;
            this.TotalEARLY.StylePriority.UseFont = false;
            this.TotalEARLY.Text = "TotalEARLY";
            this.TotalEARLY.Weight = 0.10758620689655173D;
            this.TotalEARLY.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 39F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 15F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // HoursSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.JobNumberGroupHeader,
            this.JobNumberGroupFooter,
            this.DepartmentGroupHeader,
            this.DepartmentGroupFooter,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 41, 39, 15);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipREG;
        public DevExpress.XtraReports.UI.XRTableCell TipOT1;
        public DevExpress.XtraReports.UI.XRTableCell TipOT2;
        public DevExpress.XtraReports.UI.XRTableCell TipBREAK;
        public DevExpress.XtraReports.UI.XRTableCell TipTOTAL;
        public DevExpress.XtraReports.UI.XRTableCell TipABS;
        public DevExpress.XtraReports.UI.XRTableCell TipLATE;
        public DevExpress.XtraReports.UI.XRTableCell TipEARLY;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell REG;
        public DevExpress.XtraReports.UI.XRTableCell OT1;
        public DevExpress.XtraReports.UI.XRTableCell OT2;
        public DevExpress.XtraReports.UI.XRTableCell BREAK;
        public DevExpress.XtraReports.UI.XRTableCell ABS;
        public DevExpress.XtraReports.UI.XRTableCell TOTAL;
        public DevExpress.XtraReports.UI.XRTableCell LATE;
        public DevExpress.XtraReports.UI.XRTableCell EARLY;
        public DevExpress.XtraReports.UI.GroupHeaderBand JobNumberGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand JobNumberGroupFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.GroupFooterBand DepartmentGroupFooter;
        public DevExpress.XtraReports.UI.GroupHeaderBand DepartmentGroupHeader;
        public DevExpress.XtraReports.UI.XRTableCell UserName;
        public DevExpress.XtraReports.UI.XRTableCell TipName;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell TipAccounting;
        public DevExpress.XtraReports.UI.XRTableCell TipFrom;
        public DevExpress.XtraReports.UI.XRTableCell StartDate;
        public DevExpress.XtraReports.UI.XRTableCell TipTo;
        public DevExpress.XtraReports.UI.XRTableCell EndDate;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipPayPeriodTotals;
        public DevExpress.XtraReports.UI.XRTableCell TotalREG;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT1;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT2;
        public DevExpress.XtraReports.UI.XRTableCell TotalBREAK;
        public DevExpress.XtraReports.UI.XRTableCell TotalABS;
        public DevExpress.XtraReports.UI.XRTableCell TotalTOTAL;
        public DevExpress.XtraReports.UI.XRTableCell TotalLATE;
        public DevExpress.XtraReports.UI.XRTableCell TotalEARLY;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
    }
}

#pragma warning restore 1591
