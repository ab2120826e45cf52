namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    partial class PersonalAttendanceReport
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

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.WorkedHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.WorkedHours1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LateDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.LateTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.EarlyDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.EarlyTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.Absence = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWorkedHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWorkedHours1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLateDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLateTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEarlyDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEarlyTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAbsence = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalOT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tUsername = new DevExpress.XtraReports.UI.XRTableCell();
            this.tJobnumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.tDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWorkedHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWorkedHours1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLateDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLateTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarlyDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarlyTimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalAbsence = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT3 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1049F, 30F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.UserName,
            this.JobNumber,
            this.Department,
            this.WorkedHours,
            this.WorkedHours1,
            this.LateDays,
            this.LateTimes,
            this.EarlyDays,
            this.EarlyTimes,
            this.Absence,
            this.OT1,
            this.OT2,
            this.OT3});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // UserName
            // 
            this.UserName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UserName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.UserName.Name = "UserName";
            this.UserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.UserName.StylePriority.UseBorders = false;
            this.UserName.StylePriority.UseFont = false;
            this.UserName.StylePriority.UsePadding = false;
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.20833331930226295D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.Text = "999999999";
            this.JobNumber.Weight = 0.10431026064116376D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Scporte Tecnico";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 0.16534485915611535D;
            // 
            // WorkedHours
            // 
            this.WorkedHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.WorkedHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.WorkedHours.Name = "WorkedHours";
            this.WorkedHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WorkedHours.StylePriority.UseBorders = false;
            this.WorkedHours.StylePriority.UseFont = false;
            this.WorkedHours.Text = "WorkedHours";
            this.WorkedHours.Weight = 0.10534481504669665D;
            // 
            // WorkedHours1
            // 
            this.WorkedHours1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.WorkedHours1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.WorkedHours1.Name = "WorkedHours1";
            this.WorkedHours1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WorkedHours1.StylePriority.UseBorders = false;
            this.WorkedHours1.StylePriority.UseFont = false;
            this.WorkedHours1.Text = "WorkedHours1";
            this.WorkedHours1.Weight = 0.10873562439686596D;
            // 
            // LateDays
            // 
            this.LateDays.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LateDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LateDays.Name = "LateDays";
            this.LateDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LateDays.StylePriority.UseBorders = false;
            this.LateDays.StylePriority.UseFont = false;
            this.LateDays.Text = "LateDays";
            this.LateDays.Weight = 0.10080471747955191D;
            // 
            // LateTimes
            // 
            this.LateTimes.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LateTimes.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LateTimes.Name = "LateTimes";
            this.LateTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LateTimes.Scripts.OnBeforePrint = "BREAK_BeforePrint";
            this.LateTimes.StylePriority.UseBorders = false;
            this.LateTimes.StylePriority.UseFont = false;
            this.LateTimes.Text = "LateTimes";
            this.LateTimes.Weight = 0.10591946228755869D;
            // 
            // EarlyDays
            // 
            this.EarlyDays.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EarlyDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EarlyDays.Name = "EarlyDays";
            this.EarlyDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EarlyDays.StylePriority.UseBorders = false;
            this.EarlyDays.StylePriority.UseFont = false;
            this.EarlyDays.Text = "EarlyDays";
            this.EarlyDays.Weight = 0.10344844462489229D;
            // 
            // EarlyTimes
            // 
            this.EarlyTimes.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EarlyTimes.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EarlyTimes.Name = "EarlyTimes";
            this.EarlyTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EarlyTimes.StylePriority.UseBorders = false;
            this.EarlyTimes.StylePriority.UseFont = false;
            this.EarlyTimes.Text = "EarlyTimes";
            this.EarlyTimes.Weight = 0.11034475245210901D;
            // 
            // Absence
            // 
            this.Absence.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Absence.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Absence.Name = "Absence";
            this.Absence.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Absence.StylePriority.UseBorders = false;
            this.Absence.StylePriority.UseFont = false;
            this.Absence.Text = "Absence";
            this.Absence.Weight = 0.09132157073202676D;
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
            this.OT1.Weight = 0.07839084536903454D;
            // 
            // OT2
            // 
            this.OT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT2.Name = "OT2";
            this.OT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT2.StylePriority.UseBorders = false;
            this.OT2.StylePriority.UseFont = false;
            this.OT2.StylePriority.UsePadding = false;
            this.OT2.Text = "OT2";
            this.OT2.Weight = 0.08229897900165807D;
            // 
            // OT3
            // 
            this.OT3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT3.Name = "OT3";
            this.OT3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT3.StylePriority.UseBorders = false;
            this.OT3.StylePriority.UseFont = false;
            this.OT3.StylePriority.UsePadding = false;
            this.OT3.Text = "OT3";
            this.OT3.Weight = 0.08229897900165807D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 36F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 11F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyName,
            this.xrLine4,
            this.PageTitle,
            this.xrTable1});
            this.ReportHeader.HeightF = 97.91666F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(603.1667F, 6.00001F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(443.7917F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "PageTitle";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.00002F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1049F, 3.916626F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.00001F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(603.1667F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.SystemColors.GrayText;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(582.9167F, 48.00002F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable1.SizeF = new System.Drawing.SizeF(466.0834F, 30F);
            this.xrTable1.StylePriority.UseBackColor = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.5D;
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
            this.TipFrom.Weight = 0.12454023690059268D;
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
            this.StartDate.Weight = 0.15752877070985993D;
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
            this.TipTo.Weight = 0.11781605687634694D;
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
            this.EndDate.Weight = 0.2429886415291593D;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1049F, 34F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipName,
            this.TipJobNumber,
            this.TipDepartment,
            this.TipWorkedHours,
            this.TipWorkedHours1,
            this.TipLateDays,
            this.TipLateTimes,
            this.TipEarlyDays,
            this.TipEarlyTimes,
            this.TipAbsence,
            this.TipTotalOT1,
            this.TipTotalOT2,
            this.TipTotalOT3});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipName
            // 
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipName.StylePriority.UseFont = false;
            this.TipName.StylePriority.UsePadding = false;
            this.TipName.Text = "TipName";
            this.TipName.Weight = 0.20833335187439192D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.10431031009930636D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "Department";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDepartment.Weight = 0.16534485592878725D;
            // 
            // TipWorkedHours
            // 
            this.TipWorkedHours.BackColor = System.Drawing.Color.Transparent;
            this.TipWorkedHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipWorkedHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWorkedHours.Name = "TipWorkedHours";
            this.TipWorkedHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipWorkedHours.StylePriority.UseBackColor = false;
            this.TipWorkedHours.StylePriority.UseBorders = false;
            this.TipWorkedHours.StylePriority.UseFont = false;
            this.TipWorkedHours.Text = "HORAS LABORALES";
            this.TipWorkedHours.Weight = 0.10534480616466023D;
            // 
            // TipWorkedHours1
            // 
            this.TipWorkedHours1.BackColor = System.Drawing.Color.Transparent;
            this.TipWorkedHours1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipWorkedHours1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWorkedHours1.Name = "TipWorkedHours1";
            this.TipWorkedHours1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipWorkedHours1.StylePriority.UseBackColor = false;
            this.TipWorkedHours1.StylePriority.UseBorders = false;
            this.TipWorkedHours1.StylePriority.UseFont = false;
            this.TipWorkedHours1.Text = "HORAS LABORALES";
            this.TipWorkedHours1.Weight = 0.10873562554619985D;
            // 
            // TipLateDays
            // 
            this.TipLateDays.BackColor = System.Drawing.Color.Transparent;
            this.TipLateDays.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipLateDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLateDays.Name = "TipLateDays";
            this.TipLateDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLateDays.StylePriority.UseBackColor = false;
            this.TipLateDays.StylePriority.UseBorders = false;
            this.TipLateDays.StylePriority.UseFont = false;
            this.TipLateDays.Text = "TipLateDays";
            this.TipLateDays.Weight = 0.100804634125279D;
            // 
            // TipLateTimes
            // 
            this.TipLateTimes.BackColor = System.Drawing.Color.Transparent;
            this.TipLateTimes.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipLateTimes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLateTimes.Name = "TipLateTimes";
            this.TipLateTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLateTimes.StylePriority.UseBackColor = false;
            this.TipLateTimes.StylePriority.UseBorders = false;
            this.TipLateTimes.StylePriority.UseFont = false;
            this.TipLateTimes.Text = "TipLateTimes";
            this.TipLateTimes.Weight = 0.1059195527171042D;
            // 
            // TipEarlyDays
            // 
            this.TipEarlyDays.BackColor = System.Drawing.Color.Transparent;
            this.TipEarlyDays.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipEarlyDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEarlyDays.Name = "TipEarlyDays";
            this.TipEarlyDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEarlyDays.StylePriority.UseBackColor = false;
            this.TipEarlyDays.StylePriority.UseBorders = false;
            this.TipEarlyDays.StylePriority.UseFont = false;
            this.TipEarlyDays.Text = "TipEarlyDays";
            this.TipEarlyDays.Weight = 0.10344827125451035D;
            // 
            // TipEarlyTimes
            // 
            this.TipEarlyTimes.BackColor = System.Drawing.Color.Transparent;
            this.TipEarlyTimes.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipEarlyTimes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEarlyTimes.Name = "TipEarlyTimes";
            this.TipEarlyTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEarlyTimes.StylePriority.UseBackColor = false;
            this.TipEarlyTimes.StylePriority.UseBorders = false;
            this.TipEarlyTimes.StylePriority.UseFont = false;
            this.TipEarlyTimes.Text = "TipEarlyTimes";
            this.TipEarlyTimes.Weight = 0.11034482168108475D;
            // 
            // TipAbsence
            // 
            this.TipAbsence.BackColor = System.Drawing.Color.Transparent;
            this.TipAbsence.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipAbsence.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAbsence.Name = "TipAbsence";
            this.TipAbsence.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipAbsence.StylePriority.UseBackColor = false;
            this.TipAbsence.StylePriority.UseBorders = false;
            this.TipAbsence.StylePriority.UseFont = false;
            this.TipAbsence.Text = "Absence";
            this.TipAbsence.Weight = 0.09132160857984917D;
            // 
            // TipTotalOT1
            // 
            this.TipTotalOT1.BackColor = System.Drawing.Color.Transparent;
            this.TipTotalOT1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalOT1.Name = "TipTotalOT1";
            this.TipTotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalOT1.StylePriority.UseBackColor = false;
            this.TipTotalOT1.StylePriority.UseBorders = false;
            this.TipTotalOT1.StylePriority.UseFont = false;
            this.TipTotalOT1.Text = "TipTotalOT1";
            this.TipTotalOT1.Weight = 0.07839092979451281D;
            // 
            // TipTotalOT2
            // 
            this.TipTotalOT2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalOT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalOT2.Name = "TipTotalOT2";
            this.TipTotalOT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalOT2.StylePriority.UseBorders = false;
            this.TipTotalOT2.StylePriority.UseFont = false;
            this.TipTotalOT2.StylePriority.UsePadding = false;
            this.TipTotalOT2.Text = "TipTotalOT2";
            this.TipTotalOT2.Weight = 0.08229887561218416D;
            // 
            // TipTotalOT3
            // 
            this.TipTotalOT3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalOT3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalOT3.Name = "TipTotalOT3";
            this.TipTotalOT3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalOT3.StylePriority.UseBorders = false;
            this.TipTotalOT3.StylePriority.UseFont = false;
            this.TipTotalOT3.StylePriority.UsePadding = false;
            this.TipTotalOT3.Text = "TipTotalOT3";
            this.TipTotalOT3.Weight = 0.08229887561218416D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 48.95833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(472.4999F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page :{0}/{1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(850F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.PageHeader.HeightF = 34.375F;
            this.PageHeader.Name = "PageHeader";
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.HeightF = 0F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupFooter1.HeightF = 30.20833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Transparent;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1049F, 30F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tUsername,
            this.tJobnumber,
            this.tDepartment,
            this.TotalWorkedHours,
            this.TotalWorkedHours1,
            this.TotalLateDays,
            this.TotalLateTimes,
            this.TotalEarlyDays,
            this.TotalEarlyTimes,
            this.TotalAbsence,
            this.TotalOT1,
            this.TotalOT2,
            this.TotalOT3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // tUsername
            // 
            this.tUsername.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tUsername.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tUsername.Name = "tUsername";
            this.tUsername.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tUsername.StylePriority.UseBorders = false;
            this.tUsername.StylePriority.UseFont = false;
            this.tUsername.StylePriority.UsePadding = false;
            this.tUsername.Text = "UserName";
            this.tUsername.Weight = 0.20833331930226295D;
            // 
            // tJobnumber
            // 
            this.tJobnumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tJobnumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tJobnumber.Name = "tJobnumber";
            this.tJobnumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tJobnumber.StylePriority.UseBorders = false;
            this.tJobnumber.StylePriority.UseFont = false;
            this.tJobnumber.Text = "999999999";
            this.tJobnumber.Weight = 0.10431026064116376D;
            // 
            // tDepartment
            // 
            this.tDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tDepartment.Name = "tDepartment";
            this.tDepartment.StylePriority.UseBorders = false;
            this.tDepartment.StylePriority.UseFont = false;
            this.tDepartment.StylePriority.UseTextAlignment = false;
            this.tDepartment.Text = "Scporte Tecnico";
            this.tDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tDepartment.Weight = 0.16534485915611535D;
            // 
            // TotalWorkedHours
            // 
            this.TotalWorkedHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalWorkedHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalWorkedHours.Name = "TotalWorkedHours";
            this.TotalWorkedHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalWorkedHours.StylePriority.UseBorders = false;
            this.TotalWorkedHours.StylePriority.UseFont = false;
            this.TotalWorkedHours.Text = "WorkedHours";
            this.TotalWorkedHours.Weight = 0.10534481504669665D;
            this.TotalWorkedHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TotalWorkedHours1
            // 
            this.TotalWorkedHours1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalWorkedHours1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalWorkedHours1.Name = "TotalWorkedHours1";
            this.TotalWorkedHours1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalWorkedHours1.StylePriority.UseBorders = false;
            this.TotalWorkedHours1.StylePriority.UseFont = false;
            this.TotalWorkedHours1.Text = "WorkedHours1";
            this.TotalWorkedHours1.Weight = 0.10873562439686596D;
            this.TotalWorkedHours1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalWorkedHours1_SummaryCalculated);
            // 
            // TotalLateDays
            // 
            this.TotalLateDays.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLateDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalLateDays.Name = "TotalLateDays";
            this.TotalLateDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalLateDays.StylePriority.UseBorders = false;
            this.TotalLateDays.StylePriority.UseFont = false;
            this.TotalLateDays.Text = "LateDays";
            this.TotalLateDays.Weight = 0.10080471747955191D;
            // 
            // TotalLateTimes
            // 
            this.TotalLateTimes.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLateTimes.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalLateTimes.Name = "TotalLateTimes";
            this.TotalLateTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalLateTimes.Scripts.OnBeforePrint = "BREAK_BeforePrint";
            this.TotalLateTimes.StylePriority.UseBorders = false;
            this.TotalLateTimes.StylePriority.UseFont = false;
            this.TotalLateTimes.Text = "LateTimes";
            this.TotalLateTimes.Weight = 0.10591946228755869D;
            this.TotalLateTimes.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TotalEarlyDays
            // 
            this.TotalEarlyDays.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalEarlyDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalEarlyDays.Name = "TotalEarlyDays";
            this.TotalEarlyDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEarlyDays.StylePriority.UseBorders = false;
            this.TotalEarlyDays.StylePriority.UseFont = false;
            this.TotalEarlyDays.Text = "EarlyDays";
            this.TotalEarlyDays.Weight = 0.10344844462489229D;
            // 
            // TotalEarlyTimes
            // 
            this.TotalEarlyTimes.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalEarlyTimes.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalEarlyTimes.Name = "TotalEarlyTimes";
            this.TotalEarlyTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalEarlyTimes.StylePriority.UseBorders = false;
            this.TotalEarlyTimes.StylePriority.UseFont = false;
            this.TotalEarlyTimes.Text = "EarlyTimes";
            this.TotalEarlyTimes.Weight = 0.11034475245210901D;
            this.TotalEarlyTimes.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TotalAbsence
            // 
            this.TotalAbsence.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalAbsence.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalAbsence.Name = "TotalAbsence";
            this.TotalAbsence.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalAbsence.StylePriority.UseBorders = false;
            this.TotalAbsence.StylePriority.UseFont = false;
            this.TotalAbsence.Text = "Absence";
            this.TotalAbsence.Weight = 0.09132157073202676D;
            // 
            // TotalOT1
            // 
            this.TotalOT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT1.Name = "TotalOT1";
            this.TotalOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1.StylePriority.UseBorders = false;
            this.TotalOT1.StylePriority.UseFont = false;
            this.TotalOT1.Text = "OT1";
            this.TotalOT1.Weight = 0.07839084536903454D;
            this.TotalOT1.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalWorkedHours1_SummaryCalculated);
            // 
            // TotalOT2
            // 
            this.TotalOT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT2.Name = "TotalOT2";
            this.TotalOT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT2.StylePriority.UseBorders = false;
            this.TotalOT2.StylePriority.UseFont = false;
            this.TotalOT2.StylePriority.UsePadding = false;
            this.TotalOT2.Text = "OT2";
            this.TotalOT2.Weight = 0.08229897900165807D;
            this.TotalOT2.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalWorkedHours1_SummaryCalculated);
            // 
            // TotalOT3
            // 
            this.TotalOT3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT3.Name = "TotalOT3";
            this.TotalOT3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT3.StylePriority.UseBorders = false;
            this.TotalOT3.StylePriority.UseFont = false;
            this.TotalOT3.StylePriority.UsePadding = false;
            this.TotalOT3.Text = "OT3";
            this.TotalOT3.Weight = 0.08229897900165807D;
            this.TotalOT3.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.TotalWorkedHours1_SummaryCalculated);
            // 
            // PersonalAttendanceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.PageHeader,
            this.EmployeeGroupHeader,
            this.GroupFooter1});
            this.FormattingRules.Add(this.formattingRule1);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(27, 23, 36, 11);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell TipFrom;
        public DevExpress.XtraReports.UI.XRTableCell StartDate;
        public DevExpress.XtraReports.UI.XRTableCell TipTo;
        public DevExpress.XtraReports.UI.XRTableCell EndDate;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipWorkedHours;
        public DevExpress.XtraReports.UI.XRTableCell TipWorkedHours1;
        public DevExpress.XtraReports.UI.XRTableCell TipLateDays;
        public DevExpress.XtraReports.UI.XRTableCell TipLateTimes;
        public DevExpress.XtraReports.UI.XRTableCell TipEarlyDays;
        public DevExpress.XtraReports.UI.XRTableCell TipEarlyTimes;
        public DevExpress.XtraReports.UI.XRTableCell TipAbsence;
        public DevExpress.XtraReports.UI.XRTableCell TipTotalOT1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        public DevExpress.XtraReports.UI.XRTableCell WorkedHours;
        public DevExpress.XtraReports.UI.XRTableCell WorkedHours1;
        public DevExpress.XtraReports.UI.XRTableCell LateDays;
        public DevExpress.XtraReports.UI.XRTableCell LateTimes;
        public DevExpress.XtraReports.UI.XRTableCell EarlyDays;
        public DevExpress.XtraReports.UI.XRTableCell EarlyTimes;
        public DevExpress.XtraReports.UI.XRTableCell Absence;
        public DevExpress.XtraReports.UI.XRTableCell OT1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRTableCell Department;
        public DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        public DevExpress.XtraReports.UI.XRTableCell TipName;
        public DevExpress.XtraReports.UI.XRTableCell UserName;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        public DevExpress.XtraReports.UI.XRTableCell TipTotalOT2;
        public DevExpress.XtraReports.UI.XRTableCell TipTotalOT3;
        public DevExpress.XtraReports.UI.XRTableCell OT2;
        public DevExpress.XtraReports.UI.XRTableCell OT3;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell tUsername;
        public DevExpress.XtraReports.UI.XRTableCell tJobnumber;
        public DevExpress.XtraReports.UI.XRTableCell tDepartment;
        public DevExpress.XtraReports.UI.XRTableCell TotalWorkedHours;
        public DevExpress.XtraReports.UI.XRTableCell TotalWorkedHours1;
        public DevExpress.XtraReports.UI.XRTableCell TotalLateDays;
        public DevExpress.XtraReports.UI.XRTableCell TotalLateTimes;
        public DevExpress.XtraReports.UI.XRTableCell TotalEarlyDays;
        public DevExpress.XtraReports.UI.XRTableCell TotalEarlyTimes;
        public DevExpress.XtraReports.UI.XRTableCell TotalAbsence;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT1;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT2;
        public DevExpress.XtraReports.UI.XRTableCell TotalOT3;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
    }
}
