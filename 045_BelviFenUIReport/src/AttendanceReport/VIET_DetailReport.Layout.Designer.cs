namespace BelviFen.UI.Report.AttendanceReport
{
    partial class VIET_DetailReport
    {
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            cellDate_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellDayOfWeek_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellTimetable_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellIn_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellOut_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellWorkday_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellLateIn_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellEarlyOut_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellOT1_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellOT2_ = new DevExpress.XtraReports.UI.XRTableCell();
            cellOT3_ = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellDateRange = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDateRange_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellPIN = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellPIN_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            cellDept = new DevExpress.XtraReports.UI.XRTableCell();
            cellDept_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellName = new DevExpress.XtraReports.UI.XRTableCell();
            cellName_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            cellNTDays = new DevExpress.XtraReports.UI.XRTableCell();
            cellCTDays = new DevExpress.XtraReports.UI.XRTableCell();
            cellNTHours = new DevExpress.XtraReports.UI.XRTableCell();
            cellCTHours = new DevExpress.XtraReports.UI.XRTableCell();
            cellLateInDays = new DevExpress.XtraReports.UI.XRTableCell();
            cellLateInMinutesSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellEarlyOutDays = new DevExpress.XtraReports.UI.XRTableCell();
            cellEarlyOutMinutesSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellOT1Sum = new DevExpress.XtraReports.UI.XRTableCell();
            cellOT2Sum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT3Sum = new DevExpress.XtraReports.UI.XRTableCell();
            cellAbsenceSum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellNTDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCTDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNTHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCTHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLateInDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLateInMinutesSum_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellEarlyOutDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellEarlyOutMinutesSum_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT1Sum_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT2Sum_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT3Sum_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellAbsenceSum_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellOM = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellTS = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellR = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRo = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellP = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellF = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCO = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCD = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellH = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCT = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLeDays = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLeHours = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellOM_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellTS_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellR_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRo_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellP_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellF_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCO_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCD_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellH_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCT_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLeDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLeHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellDetail = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDayOfWeek = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellTimetable = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellIn = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOut = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellHours = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWorkday = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellLateIn = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellEarlyOut = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellOT3 = new DevExpress.XtraReports.UI.XRTableCell();
            EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            spLine = new DevExpress.XtraReports.UI.XRLine();
            CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.Transparent;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            xrTable1.SizeF = new System.Drawing.SizeF(944.9999F, 20F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellDate_, cellDayOfWeek_, cellTimetable_, cellIn_, cellOut_, cellHours_, cellWorkday_, cellLateIn_, cellEarlyOut_, cellOT1_, cellOT2_, cellOT3_ });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.StylePriority.UseBackColor = false;
            xrTableRow3.StylePriority.UseBorderColor = false;
            xrTableRow3.StylePriority.UseBorders = false;
            xrTableRow3.Weight = 1D;
            // 
            // cellDate_
            // 
            cellDate_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellDate_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellDate_.Name = "cellDate_";
            cellDate_.StylePriority.UseBorders = false;
            cellDate_.StylePriority.UseFont = false;
            cellDate_.StylePriority.UseTextAlignment = false;
            cellDate_.Text = "2019-5-16";
            cellDate_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellDate_.Weight = 0.12195404443068164D;
            // 
            // cellDayOfWeek_
            // 
            cellDayOfWeek_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellDayOfWeek_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellDayOfWeek_.Name = "cellDayOfWeek_";
            cellDayOfWeek_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellDayOfWeek_.StylePriority.UseBorders = false;
            cellDayOfWeek_.StylePriority.UseFont = false;
            cellDayOfWeek_.StylePriority.UsePadding = false;
            cellDayOfWeek_.StylePriority.UseTextAlignment = false;
            cellDayOfWeek_.Text = "Sunday";
            cellDayOfWeek_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellDayOfWeek_.Weight = 0.12195396621801605D;
            // 
            // cellTimetable_
            // 
            cellTimetable_.BackColor = System.Drawing.Color.Transparent;
            cellTimetable_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellTimetable_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellTimetable_.Multiline = true;
            cellTimetable_.Name = "cellTimetable_";
            cellTimetable_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellTimetable_.StylePriority.UseBackColor = false;
            cellTimetable_.StylePriority.UseBorders = false;
            cellTimetable_.StylePriority.UseFont = false;
            cellTimetable_.StylePriority.UseTextAlignment = false;
            cellTimetable_.Text = "R1 (09:00 - 18:00)";
            cellTimetable_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTimetable_.Weight = 0.24390802818928367D;
            // 
            // cellIn_
            // 
            cellIn_.BackColor = System.Drawing.Color.Transparent;
            cellIn_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellIn_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellIn_.Multiline = true;
            cellIn_.Name = "cellIn_";
            cellIn_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellIn_.StylePriority.UseBackColor = false;
            cellIn_.StylePriority.UseBorders = false;
            cellIn_.StylePriority.UseFont = false;
            cellIn_.StylePriority.UseTextAlignment = false;
            cellIn_.Text = "09:00";
            cellIn_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellIn_.Weight = 0.12195402132093303D;
            // 
            // cellOut_
            // 
            cellOut_.BackColor = System.Drawing.Color.Transparent;
            cellOut_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellOut_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellOut_.Multiline = true;
            cellOut_.Name = "cellOut_";
            cellOut_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellOut_.StylePriority.UseBackColor = false;
            cellOut_.StylePriority.UseBorders = false;
            cellOut_.StylePriority.UseFont = false;
            cellOut_.StylePriority.UseTextAlignment = false;
            cellOut_.Text = "18:00";
            cellOut_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellOut_.Weight = 0.12195407094758695D;
            // 
            // cellHours_
            // 
            cellHours_.BackColor = System.Drawing.Color.Transparent;
            cellHours_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellHours_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellHours_.Name = "cellHours_";
            cellHours_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellHours_.StylePriority.UseBackColor = false;
            cellHours_.StylePriority.UseBorders = false;
            cellHours_.StylePriority.UseFont = false;
            cellHours_.StylePriority.UseTextAlignment = false;
            cellHours_.Text = "8:00";
            cellHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellHours_.Weight = 0.1219539229838063D;
            // 
            // cellWorkday_
            // 
            cellWorkday_.BackColor = System.Drawing.Color.Transparent;
            cellWorkday_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellWorkday_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellWorkday_.Name = "cellWorkday_";
            cellWorkday_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellWorkday_.StylePriority.UseBackColor = false;
            cellWorkday_.StylePriority.UseBorders = false;
            cellWorkday_.StylePriority.UseFont = false;
            cellWorkday_.StylePriority.UseTextAlignment = false;
            cellWorkday_.Text = "0";
            cellWorkday_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellWorkday_.Weight = 0.12195402126858304D;
            // 
            // cellLateIn_
            // 
            cellLateIn_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellLateIn_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellLateIn_.Name = "cellLateIn_";
            cellLateIn_.StylePriority.UseBorders = false;
            cellLateIn_.StylePriority.UseFont = false;
            cellLateIn_.StylePriority.UseTextAlignment = false;
            cellLateIn_.Text = "0";
            cellLateIn_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellLateIn_.Weight = 0.09756331122026723D;
            // 
            // cellEarlyOut_
            // 
            cellEarlyOut_.BackColor = System.Drawing.Color.Transparent;
            cellEarlyOut_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellEarlyOut_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellEarlyOut_.Name = "cellEarlyOut_";
            cellEarlyOut_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellEarlyOut_.StylePriority.UseBackColor = false;
            cellEarlyOut_.StylePriority.UseBorders = false;
            cellEarlyOut_.StylePriority.UseFont = false;
            cellEarlyOut_.StylePriority.UseTextAlignment = false;
            cellEarlyOut_.Text = "0";
            cellEarlyOut_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellEarlyOut_.Weight = 0.09756319236958405D;
            // 
            // cellOT1_
            // 
            cellOT1_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellOT1_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellOT1_.Name = "cellOT1_";
            cellOT1_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellOT1_.StylePriority.UseBorders = false;
            cellOT1_.StylePriority.UseFont = false;
            cellOT1_.StylePriority.UsePadding = false;
            cellOT1_.StylePriority.UseTextAlignment = false;
            cellOT1_.Text = "0";
            cellOT1_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellOT1_.Weight = 0.09756331701307913D;
            // 
            // cellOT2_
            // 
            cellOT2_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellOT2_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellOT2_.Name = "cellOT2_";
            cellOT2_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellOT2_.StylePriority.UseBorders = false;
            cellOT2_.StylePriority.UseFont = false;
            cellOT2_.StylePriority.UsePadding = false;
            cellOT2_.StylePriority.UseTextAlignment = false;
            cellOT2_.Text = "0";
            cellOT2_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellOT2_.Weight = 0.09756311583361965D;
            // 
            // cellOT3_
            // 
            cellOT3_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellOT3_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellOT3_.Name = "cellOT3_";
            cellOT3_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellOT3_.StylePriority.UseBorders = false;
            cellOT3_.StylePriority.UseFont = false;
            cellOT3_.StylePriority.UsePadding = false;
            cellOT3_.StylePriority.UseTextAlignment = false;
            cellOT3_.Text = "0";
            cellOT3_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellOT3_.Weight = 0.0975632203687792D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 20F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 26F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // EmployeeGroupHeader
            // 
            EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            EmployeeGroupHeader.HeightF = 166.25F;
            EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.Transparent;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 6.249969F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4, xrTableRow16, xrTableRow2, xrTableRow5, xrTableRow6, xrTableRow7, xrTableRow8, xrTableRow9 });
            xrTable2.SizeF = new System.Drawing.SizeF(944.9999F, 160F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellDateRange, xrTableCellDateRange_, xrTableCellPIN, xrTableCellPIN_ });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCellDateRange
            // 
            xrTableCellDateRange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellDateRange.Name = "xrTableCellDateRange";
            xrTableCellDateRange.StylePriority.UseFont = false;
            xrTableCellDateRange.StylePriority.UseTextAlignment = false;
            xrTableCellDateRange.Text = "_DateRange";
            xrTableCellDateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDateRange.Weight = 0.23016944902567288D;
            // 
            // xrTableCellDateRange_
            // 
            xrTableCellDateRange_.Name = "xrTableCellDateRange_";
            xrTableCellDateRange_.StylePriority.UseTextAlignment = false;
            xrTableCellDateRange_.Text = "2019.5.16-2019.6.16";
            xrTableCellDateRange_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDateRange_.Weight = 0.46033888171382D;
            // 
            // xrTableCellPIN
            // 
            xrTableCellPIN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellPIN.Name = "xrTableCellPIN";
            xrTableCellPIN.StylePriority.UseFont = false;
            xrTableCellPIN.StylePriority.UseTextAlignment = false;
            xrTableCellPIN.Text = "_PIN";
            xrTableCellPIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPIN.Weight = 0.23016945905351133D;
            // 
            // xrTableCellPIN_
            // 
            xrTableCellPIN_.Name = "xrTableCellPIN_";
            xrTableCellPIN_.StylePriority.UseTextAlignment = false;
            xrTableCellPIN_.Text = "999";
            xrTableCellPIN_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPIN_.Weight = 0.46033891265500165D;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellDept, cellDept_, xrTableCellName, cellName_ });
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 1D;
            // 
            // cellDept
            // 
            cellDept.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellDept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellDept.Name = "cellDept";
            cellDept.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellDept.StylePriority.UseBorders = false;
            cellDept.StylePriority.UseFont = false;
            cellDept.StylePriority.UsePadding = false;
            cellDept.StylePriority.UseTextAlignment = false;
            cellDept.Text = "_Dept";
            cellDept.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellDept.Weight = 0.23016944648491464D;
            // 
            // cellDept_
            // 
            cellDept_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellDept_.Font = new System.Drawing.Font("Tahoma", 9.75F);
            cellDept_.Name = "cellDept_";
            cellDept_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellDept_.StylePriority.UseBorders = false;
            cellDept_.StylePriority.UseFont = false;
            cellDept_.StylePriority.UsePadding = false;
            cellDept_.StylePriority.UseTextAlignment = false;
            cellDept_.Text = "K";
            cellDept_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellDept_.Weight = 0.4603388846987514D;
            // 
            // xrTableCellName
            // 
            xrTableCellName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCellName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellName.Name = "xrTableCellName";
            xrTableCellName.StylePriority.UseBorders = false;
            xrTableCellName.StylePriority.UseFont = false;
            xrTableCellName.StylePriority.UseTextAlignment = false;
            xrTableCellName.Text = "_Name";
            xrTableCellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellName.Weight = 0.2301694580515688D;
            // 
            // cellName_
            // 
            cellName_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellName_.Name = "cellName_";
            cellName_.StylePriority.UseBorders = false;
            cellName_.StylePriority.UseTextAlignment = false;
            cellName_.Text = "jordan";
            cellName_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellName_.Weight = 0.46033891321277115D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellNTDays, cellCTDays, cellNTHours, cellCTHours, cellLateInDays, cellLateInMinutesSum, cellEarlyOutDays, cellEarlyOutMinutesSum, cellOT1Sum, cellOT2Sum, xrTableCellOT3Sum, cellAbsenceSum });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UseBackColor = false;
            xrTableRow2.StylePriority.UseBorderColor = false;
            xrTableRow2.StylePriority.UseBorders = false;
            xrTableRow2.Weight = 1D;
            // 
            // cellNTDays
            // 
            cellNTDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellNTDays.Name = "cellNTDays";
            cellNTDays.StylePriority.UseFont = false;
            cellNTDays.StylePriority.UseTextAlignment = false;
            cellNTDays.Text = "_NTDays";
            cellNTDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellNTDays.Weight = 0.11508472473413782D;
            // 
            // cellCTDays
            // 
            cellCTDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellCTDays.Name = "cellCTDays";
            cellCTDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellCTDays.StylePriority.UseFont = false;
            cellCTDays.StylePriority.UsePadding = false;
            cellCTDays.StylePriority.UseTextAlignment = false;
            cellCTDays.Text = "_CTDays";
            cellCTDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellCTDays.Weight = 0.11508472114840673D;
            // 
            // cellNTHours
            // 
            cellNTHours.BackColor = System.Drawing.Color.Transparent;
            cellNTHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellNTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellNTHours.Multiline = true;
            cellNTHours.Name = "cellNTHours";
            cellNTHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellNTHours.StylePriority.UseBackColor = false;
            cellNTHours.StylePriority.UseBorders = false;
            cellNTHours.StylePriority.UseFont = false;
            cellNTHours.StylePriority.UseTextAlignment = false;
            cellNTHours.Text = "_NTHours";
            cellNTHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellNTHours.Weight = 0.11508472113615975D;
            // 
            // cellCTHours
            // 
            cellCTHours.BackColor = System.Drawing.Color.Transparent;
            cellCTHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellCTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellCTHours.Name = "cellCTHours";
            cellCTHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellCTHours.StylePriority.UseBackColor = false;
            cellCTHours.StylePriority.UseBorders = false;
            cellCTHours.StylePriority.UseFont = false;
            cellCTHours.StylePriority.UseTextAlignment = false;
            cellCTHours.Text = "_CTHours";
            cellCTHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellCTHours.Weight = 0.11508472085626058D;
            // 
            // cellLateInDays
            // 
            cellLateInDays.BackColor = System.Drawing.Color.Transparent;
            cellLateInDays.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellLateInDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellLateInDays.Name = "cellLateInDays";
            cellLateInDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellLateInDays.StylePriority.UseBackColor = false;
            cellLateInDays.StylePriority.UseBorders = false;
            cellLateInDays.StylePriority.UseFont = false;
            cellLateInDays.StylePriority.UseTextAlignment = false;
            cellLateInDays.Text = "_LateInDays";
            cellLateInDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellLateInDays.Weight = 0.11508472091589421D;
            // 
            // cellLateInMinutesSum
            // 
            cellLateInMinutesSum.BackColor = System.Drawing.Color.Transparent;
            cellLateInMinutesSum.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellLateInMinutesSum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellLateInMinutesSum.Name = "cellLateInMinutesSum";
            cellLateInMinutesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellLateInMinutesSum.StylePriority.UseBackColor = false;
            cellLateInMinutesSum.StylePriority.UseBorders = false;
            cellLateInMinutesSum.StylePriority.UseFont = false;
            cellLateInMinutesSum.StylePriority.UseTextAlignment = false;
            cellLateInMinutesSum.Text = "_LateInMinutes";
            cellLateInMinutesSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellLateInMinutesSum.Weight = 0.11508472744166974D;
            // 
            // cellEarlyOutDays
            // 
            cellEarlyOutDays.BackColor = System.Drawing.Color.Transparent;
            cellEarlyOutDays.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellEarlyOutDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellEarlyOutDays.Name = "cellEarlyOutDays";
            cellEarlyOutDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellEarlyOutDays.StylePriority.UseBackColor = false;
            cellEarlyOutDays.StylePriority.UseBorders = false;
            cellEarlyOutDays.StylePriority.UseFont = false;
            cellEarlyOutDays.StylePriority.UseTextAlignment = false;
            cellEarlyOutDays.Text = "_EarlyOutDays";
            cellEarlyOutDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellEarlyOutDays.Weight = 0.11508471995535055D;
            // 
            // cellEarlyOutMinutesSum
            // 
            cellEarlyOutMinutesSum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellEarlyOutMinutesSum.Name = "cellEarlyOutMinutesSum";
            cellEarlyOutMinutesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellEarlyOutMinutesSum.StylePriority.UseFont = false;
            cellEarlyOutMinutesSum.StylePriority.UsePadding = false;
            cellEarlyOutMinutesSum.StylePriority.UseTextAlignment = false;
            cellEarlyOutMinutesSum.Text = "_EarlyOutMinutes";
            cellEarlyOutMinutesSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellEarlyOutMinutesSum.Weight = 0.11508471995535055D;
            // 
            // cellOT1Sum
            // 
            cellOT1Sum.BackColor = System.Drawing.Color.Transparent;
            cellOT1Sum.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellOT1Sum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellOT1Sum.Name = "cellOT1Sum";
            cellOT1Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellOT1Sum.StylePriority.UseBackColor = false;
            cellOT1Sum.StylePriority.UseBorders = false;
            cellOT1Sum.StylePriority.UseFont = false;
            cellOT1Sum.StylePriority.UseTextAlignment = false;
            cellOT1Sum.Text = "_OT1";
            cellOT1Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellOT1Sum.Weight = 0.11508472177948284D;
            // 
            // cellOT2Sum
            // 
            cellOT2Sum.BackColor = System.Drawing.Color.Transparent;
            cellOT2Sum.Borders = DevExpress.XtraPrinting.BorderSide.All;
            cellOT2Sum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellOT2Sum.Name = "cellOT2Sum";
            cellOT2Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellOT2Sum.StylePriority.UseBackColor = false;
            cellOT2Sum.StylePriority.UseBorders = false;
            cellOT2Sum.StylePriority.UseFont = false;
            cellOT2Sum.StylePriority.UseTextAlignment = false;
            cellOT2Sum.Text = "_OT2";
            cellOT2Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellOT2Sum.Weight = 0.11508472615973327D;
            // 
            // xrTableCellOT3Sum
            // 
            xrTableCellOT3Sum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellOT3Sum.Name = "xrTableCellOT3Sum";
            xrTableCellOT3Sum.StylePriority.UseFont = false;
            xrTableCellOT3Sum.StylePriority.UseTextAlignment = false;
            xrTableCellOT3Sum.Text = "_OT3";
            xrTableCellOT3Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT3Sum.Weight = 0.11508472206765154D;
            // 
            // cellAbsenceSum
            // 
            cellAbsenceSum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            cellAbsenceSum.Name = "cellAbsenceSum";
            cellAbsenceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            cellAbsenceSum.StylePriority.UseFont = false;
            cellAbsenceSum.StylePriority.UsePadding = false;
            cellAbsenceSum.StylePriority.UseTextAlignment = false;
            cellAbsenceSum.Text = "_Absence";
            cellAbsenceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellAbsenceSum.Weight = 0.11508475629790788D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellNTDays_, xrTableCellCTDays_, xrTableCellNTHours_, xrTableCellCTHours_, xrTableCellLateInDays_, xrTableCellLateInMinutesSum_, xrTableCellEarlyOutDays_, xrTableCellEarlyOutMinutesSum_, xrTableCellOT1Sum_, xrTableCellOT2Sum_, xrTableCellOT3Sum_, xrTableCellAbsenceSum_ });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCellNTDays_
            // 
            xrTableCellNTDays_.Name = "xrTableCellNTDays_";
            xrTableCellNTDays_.StylePriority.UseTextAlignment = false;
            xrTableCellNTDays_.Text = "23";
            xrTableCellNTDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNTDays_.Weight = 0.1150847207248765D;
            // 
            // xrTableCellCTDays_
            // 
            xrTableCellCTDays_.Name = "xrTableCellCTDays_";
            xrTableCellCTDays_.StylePriority.UseTextAlignment = false;
            xrTableCellCTDays_.Text = "0";
            xrTableCellCTDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCTDays_.Weight = 0.11508472444440818D;
            // 
            // xrTableCellNTHours_
            // 
            xrTableCellNTHours_.Name = "xrTableCellNTHours_";
            xrTableCellNTHours_.StylePriority.UseTextAlignment = false;
            xrTableCellNTHours_.Text = "23*8";
            xrTableCellNTHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNTHours_.Weight = 0.11508472492256153D;
            // 
            // xrTableCellCTHours_
            // 
            xrTableCellCTHours_.Name = "xrTableCellCTHours_";
            xrTableCellCTHours_.StylePriority.UseTextAlignment = false;
            xrTableCellCTHours_.Text = "0";
            xrTableCellCTHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCTHours_.Weight = 0.11508472557776926D;
            // 
            // xrTableCellLateInDays_
            // 
            xrTableCellLateInDays_.Name = "xrTableCellLateInDays_";
            xrTableCellLateInDays_.StylePriority.UseTextAlignment = false;
            xrTableCellLateInDays_.Text = "0";
            xrTableCellLateInDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLateInDays_.Weight = 0.1150847256374029D;
            // 
            // xrTableCellLateInMinutesSum_
            // 
            xrTableCellLateInMinutesSum_.Name = "xrTableCellLateInMinutesSum_";
            xrTableCellLateInMinutesSum_.StylePriority.UseTextAlignment = false;
            xrTableCellLateInMinutesSum_.Text = "0";
            xrTableCellLateInMinutesSum_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLateInMinutesSum_.Weight = 0.11508472117970366D;
            // 
            // xrTableCellEarlyOutDays_
            // 
            xrTableCellEarlyOutDays_.Name = "xrTableCellEarlyOutDays_";
            xrTableCellEarlyOutDays_.StylePriority.UseTextAlignment = false;
            xrTableCellEarlyOutDays_.Text = "0";
            xrTableCellEarlyOutDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellEarlyOutDays_.Weight = 0.11508472105911496D;
            // 
            // xrTableCellEarlyOutMinutesSum_
            // 
            xrTableCellEarlyOutMinutesSum_.Name = "xrTableCellEarlyOutMinutesSum_";
            xrTableCellEarlyOutMinutesSum_.StylePriority.UseTextAlignment = false;
            xrTableCellEarlyOutMinutesSum_.Text = "0";
            xrTableCellEarlyOutMinutesSum_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellEarlyOutMinutesSum_.Weight = 0.11508472185519134D;
            // 
            // xrTableCellOT1Sum_
            // 
            xrTableCellOT1Sum_.Name = "xrTableCellOT1Sum_";
            xrTableCellOT1Sum_.StylePriority.UseTextAlignment = false;
            xrTableCellOT1Sum_.Text = "0";
            xrTableCellOT1Sum_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT1Sum_.Weight = 0.11508472098564172D;
            // 
            // xrTableCellOT2Sum_
            // 
            xrTableCellOT2Sum_.Name = "xrTableCellOT2Sum_";
            xrTableCellOT2Sum_.StylePriority.UseTextAlignment = false;
            xrTableCellOT2Sum_.Text = "0";
            xrTableCellOT2Sum_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT2Sum_.Weight = 0.11508472672066487D;
            // 
            // xrTableCellOT3Sum_
            // 
            xrTableCellOT3Sum_.Name = "xrTableCellOT3Sum_";
            xrTableCellOT3Sum_.StylePriority.UseTextAlignment = false;
            xrTableCellOT3Sum_.Text = "0";
            xrTableCellOT3Sum_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT3Sum_.Weight = 0.1150847288168235D;
            // 
            // xrTableCellAbsenceSum_
            // 
            xrTableCellAbsenceSum_.Name = "xrTableCellAbsenceSum_";
            xrTableCellAbsenceSum_.StylePriority.UseTextAlignment = false;
            xrTableCellAbsenceSum_.Text = "0";
            xrTableCellAbsenceSum_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellAbsenceSum_.Weight = 0.11508474052384711D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellOM, xrTableCellTS, xrTableCellR, xrTableCellRo, xrTableCellP, xrTableCellF, xrTableCellCO, xrTableCellCD, xrTableCellH, xrTableCellCT, xrTableCellLeDays, xrTableCellLeHours });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCellOM
            // 
            xrTableCellOM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellOM.Name = "xrTableCellOM";
            xrTableCellOM.StylePriority.UseFont = false;
            xrTableCellOM.StylePriority.UseTextAlignment = false;
            xrTableCellOM.Text = "_OM";
            xrTableCellOM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOM.Weight = 0.1150847207248765D;
            // 
            // xrTableCellTS
            // 
            xrTableCellTS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellTS.Name = "xrTableCellTS";
            xrTableCellTS.StylePriority.UseFont = false;
            xrTableCellTS.StylePriority.UseTextAlignment = false;
            xrTableCellTS.Text = "_TS";
            xrTableCellTS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellTS.Weight = 0.11508472444440818D;
            // 
            // xrTableCellR
            // 
            xrTableCellR.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellR.Name = "xrTableCellR";
            xrTableCellR.StylePriority.UseFont = false;
            xrTableCellR.StylePriority.UseTextAlignment = false;
            xrTableCellR.Text = "_R";
            xrTableCellR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellR.Weight = 0.11508472492256153D;
            // 
            // xrTableCellRo
            // 
            xrTableCellRo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellRo.Name = "xrTableCellRo";
            xrTableCellRo.StylePriority.UseFont = false;
            xrTableCellRo.StylePriority.UseTextAlignment = false;
            xrTableCellRo.Text = "_Ro";
            xrTableCellRo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellRo.Weight = 0.11508471936248298D;
            // 
            // xrTableCellP
            // 
            xrTableCellP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellP.Name = "xrTableCellP";
            xrTableCellP.StylePriority.UseFont = false;
            xrTableCellP.StylePriority.UseTextAlignment = false;
            xrTableCellP.Text = "_P";
            xrTableCellP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellP.Weight = 0.11508471942211664D;
            // 
            // xrTableCellF
            // 
            xrTableCellF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellF.Name = "xrTableCellF";
            xrTableCellF.StylePriority.UseFont = false;
            xrTableCellF.StylePriority.UseTextAlignment = false;
            xrTableCellF.Text = "_F";
            xrTableCellF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellF.Weight = 0.11508472407389904D;
            // 
            // xrTableCellCO
            // 
            xrTableCellCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellCO.Name = "xrTableCellCO";
            xrTableCellCO.StylePriority.UseFont = false;
            xrTableCellCO.StylePriority.UseTextAlignment = false;
            xrTableCellCO.Text = "_CO";
            xrTableCellCO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCO.Weight = 0.11508472105911499D;
            // 
            // xrTableCellCD
            // 
            xrTableCellCD.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellCD.Name = "xrTableCellCD";
            xrTableCellCD.StylePriority.UseFont = false;
            xrTableCellCD.StylePriority.UseTextAlignment = false;
            xrTableCellCD.Text = "_CD";
            xrTableCellCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCD.Weight = 0.11508472185519132D;
            // 
            // xrTableCellH
            // 
            xrTableCellH.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellH.Name = "xrTableCellH";
            xrTableCellH.StylePriority.UseFont = false;
            xrTableCellH.StylePriority.UseTextAlignment = false;
            xrTableCellH.Text = "_H";
            xrTableCellH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellH.Weight = 0.11508472677403252D;
            // 
            // xrTableCellCT
            // 
            xrTableCellCT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellCT.Name = "xrTableCellCT";
            xrTableCellCT.StylePriority.UseFont = false;
            xrTableCellCT.StylePriority.UseTextAlignment = false;
            xrTableCellCT.Text = "_CT";
            xrTableCellCT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCT.Weight = 0.11508472606223702D;
            // 
            // xrTableCellLeDays
            // 
            xrTableCellLeDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellLeDays.Name = "xrTableCellLeDays";
            xrTableCellLeDays.StylePriority.UseFont = false;
            xrTableCellLeDays.StylePriority.UseTextAlignment = false;
            xrTableCellLeDays.Text = "_LeDays";
            xrTableCellLeDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLeDays.Weight = 0.1150847229633117D;
            // 
            // xrTableCellLeHours
            // 
            xrTableCellLeHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellLeHours.Name = "xrTableCellLeHours";
            xrTableCellLeHours.StylePriority.UseFont = false;
            xrTableCellLeHours.StylePriority.UseTextAlignment = false;
            xrTableCellLeHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLeHours.Weight = 0.11508475078377307D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellOM_, xrTableCellTS_, xrTableCellR_, xrTableCellRo_, xrTableCellP_, xrTableCellF_, xrTableCellCO_, xrTableCellCD_, xrTableCellH_, xrTableCellCT_, xrTableCellLeDays_, xrTableCellLeHours_ });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCellOM_
            // 
            xrTableCellOM_.Name = "xrTableCellOM_";
            xrTableCellOM_.StylePriority.UseTextAlignment = false;
            xrTableCellOM_.Text = "0";
            xrTableCellOM_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOM_.Weight = 0.1150847207248765D;
            // 
            // xrTableCellTS_
            // 
            xrTableCellTS_.Name = "xrTableCellTS_";
            xrTableCellTS_.StylePriority.UseTextAlignment = false;
            xrTableCellTS_.Text = "0";
            xrTableCellTS_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellTS_.Weight = 0.1150847244444082D;
            // 
            // xrTableCellR_
            // 
            xrTableCellR_.Name = "xrTableCellR_";
            xrTableCellR_.StylePriority.UseTextAlignment = false;
            xrTableCellR_.Text = "0";
            xrTableCellR_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellR_.Weight = 0.1150847249225615D;
            // 
            // xrTableCellRo_
            // 
            xrTableCellRo_.Name = "xrTableCellRo_";
            xrTableCellRo_.StylePriority.UseTextAlignment = false;
            xrTableCellRo_.Text = "0";
            xrTableCellRo_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellRo_.Weight = 0.11508472557776926D;
            // 
            // xrTableCellP_
            // 
            xrTableCellP_.Name = "xrTableCellP_";
            xrTableCellP_.StylePriority.UseTextAlignment = false;
            xrTableCellP_.Text = "0";
            xrTableCellP_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellP_.Weight = 0.1150847256374029D;
            // 
            // xrTableCellF_
            // 
            xrTableCellF_.Name = "xrTableCellF_";
            xrTableCellF_.StylePriority.UseTextAlignment = false;
            xrTableCellF_.Text = "0";
            xrTableCellF_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellF_.Weight = 0.11508472262680135D;
            // 
            // xrTableCellCO_
            // 
            xrTableCellCO_.Name = "xrTableCellCO_";
            xrTableCellCO_.StylePriority.UseTextAlignment = false;
            xrTableCellCO_.Text = "0";
            xrTableCellCO_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCO_.Weight = 0.1150847239533104D;
            // 
            // xrTableCellCD_
            // 
            xrTableCellCD_.Name = "xrTableCellCD_";
            xrTableCellCD_.StylePriority.UseTextAlignment = false;
            xrTableCellCD_.Text = "0";
            xrTableCellCD_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCD_.Weight = 0.11508473066801954D;
            // 
            // xrTableCellH_
            // 
            xrTableCellH_.Name = "xrTableCellH_";
            xrTableCellH_.StylePriority.UseTextAlignment = false;
            xrTableCellH_.Text = "0";
            xrTableCellH_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellH_.Weight = 0.11508472085539971D;
            // 
            // xrTableCellCT_
            // 
            xrTableCellCT_.Name = "xrTableCellCT_";
            xrTableCellCT_.StylePriority.UseTextAlignment = false;
            xrTableCellCT_.Text = "0";
            xrTableCellCT_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellCT_.Weight = 0.11508472612735796D;
            // 
            // xrTableCellLeDays_
            // 
            xrTableCellLeDays_.Name = "xrTableCellLeDays_";
            xrTableCellLeDays_.StylePriority.UseTextAlignment = false;
            xrTableCellLeDays_.Text = "0";
            xrTableCellLeDays_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLeDays_.Weight = 0.11508472881682348D;
            // 
            // xrTableCellLeHours_
            // 
            xrTableCellLeHours_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCellLeHours_.Name = "xrTableCellLeHours_";
            xrTableCellLeHours_.StylePriority.UseBorders = false;
            xrTableCellLeHours_.StylePriority.UseTextAlignment = false;
            xrTableCellLeHours_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLeHours_.Weight = 0.11508472809327464D;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellDetail });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCellDetail
            // 
            xrTableCellDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCellDetail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellDetail.Name = "xrTableCellDetail";
            xrTableCellDetail.StylePriority.UseBorders = false;
            xrTableCellDetail.StylePriority.UseFont = false;
            xrTableCellDetail.StylePriority.UseTextAlignment = false;
            xrTableCellDetail.Text = "Detail";
            xrTableCellDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDetail.Weight = 1.3810167024480056D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellDate, xrTableCellDayOfWeek, xrTableCellTimetable, xrTableCellIn, xrTableCellOut, xrTableCellHours, xrTableCellWorkday, xrTableCellLateIn, xrTableCellEarlyOut, xrTableCellOT1, xrTableCellOT2, xrTableCellOT3 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCellDate
            // 
            xrTableCellDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellDate.Name = "xrTableCellDate";
            xrTableCellDate.StylePriority.UseFont = false;
            xrTableCellDate.StylePriority.UseTextAlignment = false;
            xrTableCellDate.Text = "_Date";
            xrTableCellDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDate.Weight = 0.11508472072487648D;
            // 
            // xrTableCellDayOfWeek
            // 
            xrTableCellDayOfWeek.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellDayOfWeek.Name = "xrTableCellDayOfWeek";
            xrTableCellDayOfWeek.StylePriority.UseFont = false;
            xrTableCellDayOfWeek.StylePriority.UseTextAlignment = false;
            xrTableCellDayOfWeek.Text = "_DayOfWeek";
            xrTableCellDayOfWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDayOfWeek.Weight = 0.11508472444440818D;
            // 
            // xrTableCellTimetable
            // 
            xrTableCellTimetable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellTimetable.Name = "xrTableCellTimetable";
            xrTableCellTimetable.StylePriority.UseFont = false;
            xrTableCellTimetable.StylePriority.UseTextAlignment = false;
            xrTableCellTimetable.Text = "_Timetable";
            xrTableCellTimetable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellTimetable.Weight = 0.2301694494030131D;
            // 
            // xrTableCellIn
            // 
            xrTableCellIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellIn.Name = "xrTableCellIn";
            xrTableCellIn.StylePriority.UseFont = false;
            xrTableCellIn.StylePriority.UseTextAlignment = false;
            xrTableCellIn.Text = "_In";
            xrTableCellIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellIn.Weight = 0.1150847240697275D;
            // 
            // xrTableCellOut
            // 
            xrTableCellOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellOut.Name = "xrTableCellOut";
            xrTableCellOut.StylePriority.UseFont = false;
            xrTableCellOut.StylePriority.UseTextAlignment = false;
            xrTableCellOut.Text = "_Out";
            xrTableCellOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOut.Weight = 0.11508477535969286D;
            // 
            // xrTableCellHours
            // 
            xrTableCellHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellHours.Name = "xrTableCellHours";
            xrTableCellHours.StylePriority.UseFont = false;
            xrTableCellHours.StylePriority.UseTextAlignment = false;
            xrTableCellHours.Text = "_Hours";
            xrTableCellHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellHours.Weight = 0.11508467846136977D;
            // 
            // xrTableCellWorkday
            // 
            xrTableCellWorkday.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellWorkday.Name = "xrTableCellWorkday";
            xrTableCellWorkday.StylePriority.UseFont = false;
            xrTableCellWorkday.StylePriority.UseTextAlignment = false;
            xrTableCellWorkday.Text = "_Workday";
            xrTableCellWorkday.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWorkday.Weight = 0.11508471514048214D;
            // 
            // xrTableCellLateIn
            // 
            xrTableCellLateIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellLateIn.Name = "xrTableCellLateIn";
            xrTableCellLateIn.StylePriority.UseFont = false;
            xrTableCellLateIn.StylePriority.UseTextAlignment = false;
            xrTableCellLateIn.Text = "_LateIn";
            xrTableCellLateIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLateIn.Weight = 0.09206778135104737D;
            // 
            // xrTableCellEarlyOut
            // 
            xrTableCellEarlyOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellEarlyOut.Name = "xrTableCellEarlyOut";
            xrTableCellEarlyOut.StylePriority.UseFont = false;
            xrTableCellEarlyOut.StylePriority.UseTextAlignment = false;
            xrTableCellEarlyOut.Text = "_EarlyOut";
            xrTableCellEarlyOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellEarlyOut.Weight = 0.09206778008659473D;
            // 
            // xrTableCellOT1
            // 
            xrTableCellOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellOT1.Name = "xrTableCellOT1";
            xrTableCellOT1.StylePriority.UseFont = false;
            xrTableCellOT1.StylePriority.UseTextAlignment = false;
            xrTableCellOT1.Text = "_OT1";
            xrTableCellOT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT1.Weight = 0.09206778145250927D;
            // 
            // xrTableCellOT2
            // 
            xrTableCellOT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellOT2.Name = "xrTableCellOT2";
            xrTableCellOT2.StylePriority.UseFont = false;
            xrTableCellOT2.StylePriority.UseTextAlignment = false;
            xrTableCellOT2.Text = "_OT2";
            xrTableCellOT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT2.Weight = 0.0920677764102929D;
            // 
            // xrTableCellOT3
            // 
            xrTableCellOT3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCellOT3.Name = "xrTableCellOT3";
            xrTableCellOT3.StylePriority.UseFont = false;
            xrTableCellOT3.StylePriority.UseTextAlignment = false;
            xrTableCellOT3.Text = "_OT3";
            xrTableCellOT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellOT3.Weight = 0.09206779554399111D;
            // 
            // EmployeeGroupFooter
            // 
            EmployeeGroupFooter.HeightF = 0F;
            EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { PictureBoxCompanyLogo, CompanyName, PageTitle, TimePeriod, spLine });
            PageHeader.HeightF = 153.125F;
            PageHeader.Name = "PageHeader";
            // 
            // PictureBoxCompanyLogo
            // 
            PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 15.29166F);
            CompanyName.Name = "CompanyName";
            CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            CompanyName.SizeF = new System.Drawing.SizeF(483.0834F, 42F);
            CompanyName.StylePriority.UseFont = false;
            CompanyName.StylePriority.UseTextAlignment = false;
            CompanyName.Text = "CompanyName";
            CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 57.29167F);
            PageTitle.Name = "PageTitle";
            PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            PageTitle.SizeF = new System.Drawing.SizeF(483.0834F, 42F);
            PageTitle.StylePriority.UseFont = false;
            PageTitle.StylePriority.UseTextAlignment = false;
            PageTitle.Text = "PageTitle";
            PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270F, 99.29167F);
            TimePeriod.Name = "TimePeriod";
            TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            TimePeriod.SizeF = new System.Drawing.SizeF(483.0834F, 25F);
            TimePeriod.StylePriority.UseFont = false;
            TimePeriod.StylePriority.UseTextAlignment = false;
            TimePeriod.Text = "TimePeriod";
            TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            spLine.BorderWidth = 1F;
            spLine.LineWidth = 2;
            spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            spLine.Name = "spLine";
            spLine.SizeF = new System.Drawing.SizeF(945F, 2F);
            spLine.StylePriority.UseBorderWidth = false;
            // 
            // CheckedBy
            // 
            CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            CheckedBy.Name = "CheckedBy";
            CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            CheckedBy.StylePriority.UseFont = false;
            CheckedBy.StylePriority.UseTextAlignment = false;
            CheckedBy.Text = "CheckedBy";
            CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(647.0833F, 0F);
            ApprovedBy.Name = "ApprovedBy";
            ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            ApprovedBy.StylePriority.UseFont = false;
            ApprovedBy.StylePriority.UseTextAlignment = false;
            ApprovedBy.Text = "ApprovedBy";
            ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { PageDateTime, PageInfo, CheckedBy, ApprovedBy });
            PageFooter.HeightF = 66.66666F;
            PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.29167F);
            PageDateTime.Name = "PageDateTime";
            PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            PageDateTime.StylePriority.UseFont = false;
            PageDateTime.StylePriority.UseTextAlignment = false;
            PageDateTime.Text = "PageDateTime";
            PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PageInfo.Format = "Page : {0 } / {1}";
            PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(647.0834F, 31.66663F);
            PageInfo.Name = "PageInfo";
            PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            PageInfo.StylePriority.UseFont = false;
            PageInfo.StylePriority.UseTextAlignment = false;
            PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // VIET_DetailReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, EmployeeGroupHeader, EmployeeGroupFooter, PageHeader, PageFooter });
            Margins = new System.Drawing.Printing.Margins(18, 21, 20, 26);
            PageHeight = 1390;
            PageWidth = 984;
            PaperKind = System.Drawing.Printing.PaperKind.B4;
            Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
