namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    partial class DailyTotalsReport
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
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.REG = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.ABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.LATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.EARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipAccounting = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.JobNumberGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.JobNumberGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDayTotals = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalTOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateTimeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DeateTimeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.HeightF = 0F;
            this.detail.Name = "detail";
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(746.9999F, 30F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.FullName,
            this.REG,
            this.OT1,
            this.OT2,
            this.BREAK,
            this.ABS,
            this.TOTAL,
            this.LATE,
            this.EARLY});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBackColor = false;
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.08672413266938309D;
            // 
            // FullName
            // 
            this.FullName.BackColor = System.Drawing.Color.Transparent;
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.Name = "FullName";
            this.FullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FullName.StylePriority.UseBackColor = false;
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FullName.Weight = 0.18919543562264277D;
            // 
            // REG
            // 
            this.REG.BackColor = System.Drawing.Color.Transparent;
            this.REG.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.REG.Name = "REG";
            this.REG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REG.StylePriority.UseBackColor = false;
            this.REG.StylePriority.UseBorders = false;
            this.REG.StylePriority.UseTextAlignment = false;
            this.REG.Text = "REG";
            this.REG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.REG.Weight = 0.09655170309132544D;
            this.REG.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // OT1
            // 
            this.OT1.BackColor = System.Drawing.Color.Transparent;
            this.OT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT1.Name = "OT1";
            this.OT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1.StylePriority.UseBackColor = false;
            this.OT1.StylePriority.UseBorders = false;
            this.OT1.StylePriority.UseTextAlignment = false;
            this.OT1.Text = "OT1";
            this.OT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OT1.Weight = 0.07586206896551724D;
            this.OT1.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // OT2
            // 
            this.OT2.BackColor = System.Drawing.Color.Transparent;
            this.OT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT2.Name = "OT2";
            this.OT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT2.StylePriority.UseBackColor = false;
            this.OT2.StylePriority.UseBorders = false;
            this.OT2.StylePriority.UseTextAlignment = false;
            this.OT2.Text = "OT2";
            this.OT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OT2.Weight = 0.0758620689655172D;
            this.OT2.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // BREAK
            // 
            this.BREAK.BackColor = System.Drawing.Color.Transparent;
            this.BREAK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BREAK.Name = "BREAK";
            this.BREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BREAK.StylePriority.UseBackColor = false;
            this.BREAK.StylePriority.UseBorders = false;
            this.BREAK.StylePriority.UseTextAlignment = false;
            this.BREAK.Text = "BREAK";
            this.BREAK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.BREAK.Weight = 0.10344827586206896D;
            this.BREAK.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // ABS
            // 
            this.ABS.BackColor = System.Drawing.Color.Transparent;
            this.ABS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ABS.Name = "ABS";
            this.ABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ABS.StylePriority.UseBackColor = false;
            this.ABS.StylePriority.UseBorders = false;
            this.ABS.StylePriority.UseTextAlignment = false;
            this.ABS.Text = "ABS";
            this.ABS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ABS.Weight = 0.09655172413793102D;
            this.ABS.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // TOTAL
            // 
            this.TOTAL.BackColor = System.Drawing.Color.Transparent;
            this.TOTAL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL.StylePriority.UseBackColor = false;
            this.TOTAL.StylePriority.UseBorders = false;
            this.TOTAL.StylePriority.UseTextAlignment = false;
            this.TOTAL.Text = "TOTAL";
            this.TOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TOTAL.Weight = 0.08965517241379309D;
            this.TOTAL.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // LATE
            // 
            this.LATE.BackColor = System.Drawing.Color.Transparent;
            this.LATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LATE.Name = "LATE";
            this.LATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LATE.StylePriority.UseBackColor = false;
            this.LATE.StylePriority.UseBorders = false;
            this.LATE.StylePriority.UseTextAlignment = false;
            this.LATE.Text = "LATE";
            this.LATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.LATE.Weight = 0.0896551724137931D;
            this.LATE.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // EARLY
            // 
            this.EARLY.BackColor = System.Drawing.Color.Transparent;
            this.EARLY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EARLY.Name = "EARLY";
            this.EARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EARLY.StylePriority.UseBackColor = false;
            this.EARLY.StylePriority.UseBorders = false;
            this.EARLY.StylePriority.UseTextAlignment = false;
            this.EARLY.Text = "EARLY";
            this.EARLY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.EARLY.Weight = 0.1268389050713901D;
            this.EARLY.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.ABS_EvaluateBinding);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5,
            this.xrLine4,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 111.5833F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.Info;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 71.58334F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(747.9999F, 30F);
            this.xrTable5.StylePriority.UseBackColor = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.BackColor = System.Drawing.SystemColors.GrayText;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipAccounting,
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseBackColor = false;
            this.xrTableRow6.Weight = 1D;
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
            this.TipAccounting.Weight = 0.21793105243427724D;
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
            this.TipFrom.Weight = 0.11448276914399332D;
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
            this.StartDate.Weight = 0.19586209001212457D;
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
            this.TipTo.Weight = 0.16183906487177502D;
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
            this.EndDate.Weight = 0.34160907728244194D;
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 53.83332F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(746.9999F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(133F, 0F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(450F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0} / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(225F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 34F;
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
            // JobNumberGroupHeader
            // 
            this.JobNumberGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.JobNumberGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumberGroupHeader.HeightF = 30F;
            this.JobNumberGroupHeader.Name = "JobNumberGroupHeader";
            this.JobNumberGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.White;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9999962F, 33F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(747.0832F, 30F);
            this.xrTable1.StylePriority.UseBackColor = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipFullName,
            this.TipREG,
            this.TipOT1,
            this.TipOT2,
            this.TipBREAK,
            this.TipABS,
            this.TipTOTAL,
            this.TipLATE,
            this.TipEARLY});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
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
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.08683908405462523D;
            // 
            // TipFullName
            // 
            this.TipFullName.BackColor = System.Drawing.Color.Transparent;
            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFullName.StylePriority.UseBackColor = false;
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFullName.Weight = 0.18919538826778015D;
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
            this.TipREG.StylePriority.UseTextAlignment = false;
            this.TipREG.Text = "TipREG";
            this.TipREG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipREG.Weight = 0.09655172413793102D;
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
            this.TipOT1.StylePriority.UseTextAlignment = false;
            this.TipOT1.Text = "TipOT1";
            this.TipOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipOT1.Weight = 0.07586206896551724D;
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
            this.TipOT2.StylePriority.UseTextAlignment = false;
            this.TipOT2.Text = "TipOT2";
            this.TipOT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipOT2.Weight = 0.07586206896551724D;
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
            this.TipBREAK.StylePriority.UseTextAlignment = false;
            this.TipBREAK.Text = "TipBREAK";
            this.TipBREAK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipBREAK.Weight = 0.10344827586206896D;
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
            this.TipABS.StylePriority.UseTextAlignment = false;
            this.TipABS.Text = "TipABS";
            this.TipABS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipABS.Weight = 0.09655172413793103D;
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
            this.TipTOTAL.StylePriority.UseTextAlignment = false;
            this.TipTOTAL.Text = "TipTOTAL";
            this.TipTOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTOTAL.Weight = 0.08965517241379309D;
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
            this.TipLATE.StylePriority.UseTextAlignment = false;
            this.TipLATE.Text = "TipLATE";
            this.TipLATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipLATE.Weight = 0.08965517241379312D;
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
            this.TipEARLY.StylePriority.UseTextAlignment = false;
            this.TipEARLY.Text = "TipEARLY";
            this.TipEARLY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipEARLY.Weight = 0.12683901030441808D;
            // 
            // DateTime
            // 
            this.DateTime.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DateTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.DateTime.Name = "DateTime";
            this.DateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateTime.SizeF = new System.Drawing.SizeF(748F, 30F);
            this.DateTime.StylePriority.UseBorders = false;
            this.DateTime.StylePriority.UseFont = false;
            this.DateTime.StylePriority.UseTextAlignment = false;
            this.DateTime.Text = "DateTime";
            this.DateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // JobNumberGroupFooter
            // 
            this.JobNumberGroupFooter.HeightF = 0F;
            this.JobNumberGroupFooter.Name = "JobNumberGroupFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(747F, 30F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDayTotals,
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
            // TipDayTotals
            // 
            this.TipDayTotals.BackColor = System.Drawing.Color.Transparent;
            this.TipDayTotals.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDayTotals.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDayTotals.Name = "TipDayTotals";
            this.TipDayTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDayTotals.StylePriority.UseBackColor = false;
            this.TipDayTotals.StylePriority.UseBorders = false;
            this.TipDayTotals.StylePriority.UseFont = false;
            this.TipDayTotals.StylePriority.UseTextAlignment = false;
            this.TipDayTotals.Text = "TipDayTotals";
            this.TipDayTotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDayTotals.Weight = 0.2759195893386315D;
            // 
            // TotalREG
            // 
            this.TotalREG.BackColor = System.Drawing.Color.Transparent;
            this.TotalREG.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalREG.Name = "TotalREG";
            this.TotalREG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalREG.StylePriority.UseBackColor = false;
            this.TotalREG.StylePriority.UseBorders = false;
            this.TotalREG.StylePriority.UseTextAlignment = false;
            this.TotalREG.Text = "TotalREG";
            this.TotalREG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalREG.Weight = 0.09655161890490302D;
            this.TotalREG.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOT1
            // 
            this.TotalOT1.BackColor = System.Drawing.Color.Transparent;
            this.TotalOT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT1.Name = "TotalOT1";
            this.TotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1.StylePriority.UseBackColor = false;
            this.TotalOT1.StylePriority.UseBorders = false;
            this.TotalOT1.StylePriority.UseTextAlignment = false;
            this.TotalOT1.Text = "TotalOT1";
            this.TotalOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalOT1.Weight = 0.07586206896551723D;
            this.TotalOT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalOT2
            // 
            this.TotalOT2.BackColor = System.Drawing.Color.Transparent;
            this.TotalOT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT2.Name = "TotalOT2";
            this.TotalOT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT2.StylePriority.UseBackColor = false;
            this.TotalOT2.StylePriority.UseBorders = false;
            this.TotalOT2.StylePriority.UseTextAlignment = false;
            this.TotalOT2.Text = "TotalOT2";
            this.TotalOT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalOT2.Weight = 0.07586206896551724D;
            this.TotalOT2.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalBREAK
            // 
            this.TotalBREAK.BackColor = System.Drawing.Color.Transparent;
            this.TotalBREAK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalBREAK.Name = "TotalBREAK";
            this.TotalBREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBREAK.StylePriority.UseBackColor = false;
            this.TotalBREAK.StylePriority.UseBorders = false;
            this.TotalBREAK.StylePriority.UseTextAlignment = false;
            this.TotalBREAK.Text = "TotalBREAK";
            this.TotalBREAK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalBREAK.Weight = 0.10344827586206898D;
            this.TotalBREAK.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalABS
            // 
            this.TotalABS.BackColor = System.Drawing.Color.Transparent;
            this.TotalABS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalABS.Name = "TotalABS";
            this.TotalABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalABS.StylePriority.UseBackColor = false;
            this.TotalABS.StylePriority.UseBorders = false;
            this.TotalABS.StylePriority.UseTextAlignment = false;
            this.TotalABS.Text = "TotalABS";
            this.TotalABS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalABS.Weight = 0.09655172413793103D;
            this.TotalABS.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalTOTAL
            // 
            this.TotalTOTAL.BackColor = System.Drawing.Color.Transparent;
            this.TotalTOTAL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalTOTAL.Name = "TotalTOTAL";
            this.TotalTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalTOTAL.StylePriority.UseBackColor = false;
            this.TotalTOTAL.StylePriority.UseBorders = false;
            this.TotalTOTAL.StylePriority.UseTextAlignment = false;
            this.TotalTOTAL.Text = "TotalTOTAL";
            this.TotalTOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalTOTAL.Weight = 0.08965517241379309D;
            this.TotalTOTAL.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalLATE
            // 
            this.TotalLATE.BackColor = System.Drawing.Color.Transparent;
            this.TotalLATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLATE.Name = "TotalLATE";
            this.TotalLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalLATE.StylePriority.UseBackColor = false;
            this.TotalLATE.StylePriority.UseBorders = false;
            this.TotalLATE.StylePriority.UseTextAlignment = false;
            this.TotalLATE.Text = "TotalLATE";
            this.TotalLATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalLATE.Weight = 0.08965517241379312D;
            this.TotalLATE.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // TotalEARLY
            // 
            this.TotalEARLY.BackColor = System.Drawing.Color.Transparent;
            this.TotalEARLY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalEARLY.Name = "TotalEARLY";
            this.TotalEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEARLY.StylePriority.UseBackColor = false;
            this.TotalEARLY.StylePriority.UseBorders = false;
            this.TotalEARLY.StylePriority.UseTextAlignment = false;
            this.TotalEARLY.Text = "TotalEARLY";
            this.TotalEARLY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TotalEARLY.Weight = 0.12683913658405171D;
            this.TotalEARLY.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalREG_SummaryCalculated);
            // 
            // DateTimeGroupHeader
            // 
            this.DateTimeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.DateTime});
            this.DateTimeGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DateTimeGroupHeader.HeightF = 63F;
            this.DateTimeGroupHeader.Level = 1;
            this.DateTimeGroupHeader.Name = "DateTimeGroupHeader";
            this.DateTimeGroupHeader.StylePriority.UseFont = false;
            // 
            // DeateTimeGroupFooter
            // 
            this.DeateTimeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.DeateTimeGroupFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DeateTimeGroupFooter.HeightF = 30F;
            this.DeateTimeGroupFooter.Level = 1;
            this.DeateTimeGroupFooter.Name = "DeateTimeGroupFooter";
            this.DeateTimeGroupFooter.StylePriority.UseFont = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 33F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 20F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // DailyTotalsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.PageHeader,
            this.PageFooter,
            this.JobNumberGroupHeader,
            this.JobNumberGroupFooter,
            this.DateTimeGroupHeader,
            this.DeateTimeGroupFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(38, 41, 33, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.GroupHeaderBand JobNumberGroupHeader;
        public DevExpress.XtraReports.UI.GroupFooterBand JobNumberGroupFooter;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipREG;
        public DevExpress.XtraReports.UI.XRTableCell TipOT1;
        public DevExpress.XtraReports.UI.XRTableCell TipOT2;
        public DevExpress.XtraReports.UI.XRTableCell TipBREAK;
        public DevExpress.XtraReports.UI.XRTableCell TipABS;
        public DevExpress.XtraReports.UI.XRTableCell TipTOTAL;
        public DevExpress.XtraReports.UI.XRTableCell TipLATE;
        public DevExpress.XtraReports.UI.XRTableCell TipEARLY;
        public DevExpress.XtraReports.UI.XRTableCell REG;
        public DevExpress.XtraReports.UI.XRTableCell OT1;
        public DevExpress.XtraReports.UI.XRTableCell OT2;
        public DevExpress.XtraReports.UI.XRTableCell BREAK;
        public DevExpress.XtraReports.UI.XRTableCell ABS;
        public DevExpress.XtraReports.UI.XRTableCell TOTAL;
        public DevExpress.XtraReports.UI.XRTableCell LATE;
        public DevExpress.XtraReports.UI.XRTableCell EARLY;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipDayTotals;
        public DevExpress.XtraReports.UI.XRTableCell TotalREG;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT1;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT2;
        public DevExpress.XtraReports.UI.XRTableCell TotalBREAK;
        public DevExpress.XtraReports.UI.XRTableCell TotalABS;
        public DevExpress.XtraReports.UI.XRTableCell TotalTOTAL;
        public DevExpress.XtraReports.UI.XRTableCell TotalLATE;
        public DevExpress.XtraReports.UI.XRTableCell TotalEARLY;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel DateTime;
        public DevExpress.XtraReports.UI.GroupHeaderBand DateTimeGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand DeateTimeGroupFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell TipAccounting;
        public DevExpress.XtraReports.UI.XRTableCell TipFrom;
        public DevExpress.XtraReports.UI.XRTableCell StartDate;
        public DevExpress.XtraReports.UI.XRTableCell TipTo;
        public DevExpress.XtraReports.UI.XRTableCell EndDate;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
    }
}
