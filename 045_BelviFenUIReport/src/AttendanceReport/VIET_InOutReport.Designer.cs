using System;
using System.Collections.Generic;
using System.Drawing;
using BelviFen.BLL.HR;
using BelviFen.BLL.Report;

namespace BelviFen.UI.Report.AttendanceReport
{
    public partial class VIET_InOutReport:DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Designer layout: header row has 31 day cells, data row has two cells per day.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.d1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.d31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNTDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCTDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLateInDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLateInMinutes = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEarlyOutDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEarlyOutMinutes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAbsence = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTS = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellP = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCD = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLe = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.AllPayCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPIN_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellName_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.v1_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v2_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v3_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v4_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v5_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v6_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v7_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v8_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v9_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v10_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v11_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v12_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v13_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v14_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v15_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v16_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v17_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v18_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v19_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v20_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v21_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v22_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v23_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v24_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v25_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v26_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v27_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v28_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v29_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v30_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v31_0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.v31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNTDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNTHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCTDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCTHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLateInDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLateInMinutes_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEarlyOutDays_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEarlyOutMinutes_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOT1_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOT2_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOT3_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellAbsence_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOM_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTS_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellR_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRo_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellP_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellF_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCO_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCD_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellH_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCT_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLe_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeHours_ = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cellDepartment_ = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 45F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.CompanyName,
            this.PictureBoxCompanyLogo,
            this.PageTitle,
            this.TimePeriod});
            this.PageHeader.HeightF = 188.5417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 163.5417F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(5280F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPIN,
            this.cellName,
            this.d1,
            this.d2,
            this.d3,
            this.d4,
            this.d5,
            this.d6,
            this.d7,
            this.d8,
            this.d9,
            this.d10,
            this.d11,
            this.d12,
            this.d13,
            this.d14,
            this.d15,
            this.d16,
            this.d17,
            this.d18,
            this.d19,
            this.d20,
            this.d21,
            this.d22,
            this.d23,
            this.d24,
            this.d25,
            this.d26,
            this.d27,
            this.d28,
            this.d29,
            this.d30,
            this.d31,
            this.cellNTDays,
            this.cellNTHours,
            this.cellCTDays,
            this.cellCTHours,
            this.cellLateInDays,
            this.cellLateInMinutes,
            this.cellEarlyOutDays,
            this.cellEarlyOutMinutes,
            this.xrTableCellOT1,
            this.xrTableCellOT2,
            this.xrTableCellOT3,
            this.xrTableCellAbsence,
            this.xrTableCellOM,
            this.xrTableCellTS,
            this.xrTableCellR,
            this.xrTableCellRo,
            this.xrTableCellP,
            this.xrTableCellF,
            this.xrTableCellCO,
            this.xrTableCellCD,
            this.xrTableCellH,
            this.xrTableCellCT,
            this.xrTableCellLe,
            this.xrTableCellLeHours});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // cellPIN
            // 
            this.cellPIN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellPIN.Name = "cellPIN";
            this.cellPIN.Text = "_PIN";
            this.cellPIN.Weight = 0.0350982874602035D;
            // 
            // cellName
            // 
            this.cellName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellName.Name = "cellName";
            this.cellName.Text = "_Name";
            this.cellName.Weight = 0.035098287810365779D;
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d1.Multiline = true;
            this.d1.Name = "d1";
            this.d1.Text = "_1";
            this.d1.Weight = 0.070196573270596612D;
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d2.Multiline = true;
            this.d2.Name = "d2";
            this.d2.Text = "_2";
            this.d2.Weight = 0.070196575502085591D;
            // 
            // d3
            // 
            this.d3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d3.Multiline = true;
            this.d3.Name = "d3";
            this.d3.Text = "_3";
            this.d3.Weight = 0.070196573063806791D;
            // 
            // d4
            // 
            this.d4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d4.Multiline = true;
            this.d4.Name = "d4";
            this.d4.Text = "_4";
            this.d4.Weight = 0.070196577526784794D;
            // 
            // d5
            // 
            this.d5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d5.Multiline = true;
            this.d5.Name = "d5";
            this.d5.Text = "_5";
            this.d5.Weight = 0.070196578379487519D;
            // 
            // d6
            // 
            this.d6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d6.Multiline = true;
            this.d6.Name = "d6";
            this.d6.Text = "_6";
            this.d6.Weight = 0.070196574841753504D;
            // 
            // d7
            // 
            this.d7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d7.Multiline = true;
            this.d7.Name = "d7";
            this.d7.Text = "_7";
            this.d7.Weight = 0.070196573739846384D;
            // 
            // d8
            // 
            this.d8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d8.Multiline = true;
            this.d8.Name = "d8";
            this.d8.Text = "_8";
            this.d8.Weight = 0.0701965760938951D;
            // 
            // d9
            // 
            this.d9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d9.Multiline = true;
            this.d9.Name = "d9";
            this.d9.Text = "_9";
            this.d9.Weight = 0.07019657732344495D;
            // 
            // d10
            // 
            this.d10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d10.Multiline = true;
            this.d10.Name = "d10";
            this.d10.Text = "_10";
            this.d10.Weight = 0.070196577401386176D;
            // 
            // d11
            // 
            this.d11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d11.Multiline = true;
            this.d11.Name = "d11";
            this.d11.Text = "_11";
            this.d11.Weight = 0.07019657732344489D;
            // 
            // d12
            // 
            this.d12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d12.Multiline = true;
            this.d12.Name = "d12";
            this.d12.Text = "_12";
            this.d12.Weight = 0.070196577323444991D;
            // 
            // d13
            // 
            this.d13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d13.Multiline = true;
            this.d13.Name = "d13";
            this.d13.Text = "_13";
            this.d13.Weight = 0.070196571081392666D;
            // 
            // d14
            // 
            this.d14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d14.Multiline = true;
            this.d14.Name = "d14";
            this.d14.Text = "_14";
            this.d14.Weight = 0.07019657732344502D;
            // 
            // d15
            // 
            this.d15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d15.Multiline = true;
            this.d15.Name = "d15";
            this.d15.Text = "_15";
            this.d15.Weight = 0.07019657732344489D;
            // 
            // d16
            // 
            this.d16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d16.Multiline = true;
            this.d16.Name = "d16";
            this.d16.Text = "_16";
            this.d16.Weight = 0.070196575544370964D;
            // 
            // d17
            // 
            this.d17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d17.Multiline = true;
            this.d17.Name = "d17";
            this.d17.Text = "_17";
            this.d17.Weight = 0.07019657732344489D;
            // 
            // d18
            // 
            this.d18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d18.Multiline = true;
            this.d18.Name = "d18";
            this.d18.Text = "_18";
            this.d18.Weight = 0.070196577323444963D;
            // 
            // d19
            // 
            this.d19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d19.Multiline = true;
            this.d19.Name = "d19";
            this.d19.Text = "_19";
            this.d19.Weight = 0.070196577323444798D;
            // 
            // d20
            // 
            this.d20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d20.Multiline = true;
            this.d20.Name = "d20";
            this.d20.Text = "_20";
            this.d20.Weight = 0.070196577323444963D;
            // 
            // d21
            // 
            this.d21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d21.Multiline = true;
            this.d21.Name = "d21";
            this.d21.Text = "_21";
            this.d21.Weight = 0.0701965755443709D;
            // 
            // d22
            // 
            this.d22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d22.Multiline = true;
            this.d22.Name = "d22";
            this.d22.Text = "_22";
            this.d22.Weight = 0.070196577323444963D;
            // 
            // d23
            // 
            this.d23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d23.Multiline = true;
            this.d23.Name = "d23";
            this.d23.Text = "_23";
            this.d23.Weight = 0.070196577323445072D;
            // 
            // d24
            // 
            this.d24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d24.Multiline = true;
            this.d24.Name = "d24";
            this.d24.Text = "_24";
            this.d24.Weight = 0.070196577323444963D;
            // 
            // d25
            // 
            this.d25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d25.Multiline = true;
            this.d25.Name = "d25";
            this.d25.Text = "_25";
            this.d25.Weight = 0.070196577323444963D;
            // 
            // d26
            // 
            this.d26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d26.Multiline = true;
            this.d26.Name = "d26";
            this.d26.Text = "_26";
            this.d26.Weight = 0.07019657732344502D;
            // 
            // d27
            // 
            this.d27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d27.Multiline = true;
            this.d27.Name = "d27";
            this.d27.Text = "_27";
            this.d27.Weight = 0.070196572860466855D;
            // 
            // d28
            // 
            this.d28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d28.Multiline = true;
            this.d28.Name = "d28";
            this.d28.Text = "_28";
            this.d28.Weight = 0.070196577323444992D;
            // 
            // d29
            // 
            this.d29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d29.Multiline = true;
            this.d29.Name = "d29";
            this.d29.Text = "_29";
            this.d29.Weight = 0.07019657732344502D;
            // 
            // d30
            // 
            this.d30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d30.Multiline = true;
            this.d30.Name = "d30";
            this.d30.Text = "_30";
            this.d30.Weight = 0.07019657554437096D;
            // 
            // d31
            // 
            this.d31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.d31.Multiline = true;
            this.d31.Name = "d31";
            this.d31.Text = "_31";
            this.d31.Weight = 0.070196574912917067D;
            // 
            // cellNTDays
            // 
            this.cellNTDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellNTDays.Name = "cellNTDays";
            this.cellNTDays.Text = "_NTDays";
            this.cellNTDays.Weight = 0.035098287331232825D;
            // 
            // cellNTHours
            // 
            this.cellNTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellNTHours.Name = "cellNTHours";
            this.cellNTHours.Text = "_NTHours";
            this.cellNTHours.Weight = 0.035098284965420602D;
            // 
            // cellCTDays
            // 
            this.cellCTDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellCTDays.Name = "cellCTDays";
            this.cellCTDays.Text = "_CTDays";
            this.cellCTDays.Weight = 0.03509828460469866D;
            // 
            // cellCTHours
            // 
            this.cellCTHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellCTHours.Name = "cellCTHours";
            this.cellCTHours.Text = "_CTHours";
            this.cellCTHours.Weight = 0.035098286669292069D;
            // 
            // cellLateInDays
            // 
            this.cellLateInDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellLateInDays.Name = "cellLateInDays";
            this.cellLateInDays.Text = "_LateInDays";
            this.cellLateInDays.Weight = 0.035098283512119662D;
            // 
            // cellLateInMinutes
            // 
            this.cellLateInMinutes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellLateInMinutes.Name = "cellLateInMinutes";
            this.cellLateInMinutes.Text = "_LateInMinutes";
            this.cellLateInMinutes.Weight = 0.035098293968625099D;
            // 
            // cellEarlyOutDays
            // 
            this.cellEarlyOutDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellEarlyOutDays.Name = "cellEarlyOutDays";
            this.cellEarlyOutDays.Text = "_EarlyOutDays";
            this.cellEarlyOutDays.Weight = 0.0350982928947246D;
            // 
            // cellEarlyOutMinutes
            // 
            this.cellEarlyOutMinutes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellEarlyOutMinutes.Name = "cellEarlyOutMinutes";
            this.cellEarlyOutMinutes.Text = "_EarlyOutMinutes";
            this.cellEarlyOutMinutes.Weight = 0.03509828457120637D;
            // 
            // xrTableCellOT1
            // 
            this.xrTableCellOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOT1.Name = "xrTableCellOT1";
            this.xrTableCellOT1.Text = "_OT1";
            this.xrTableCellOT1.Weight = 0.03509829093848857D;
            // 
            // xrTableCellOT2
            // 
            this.xrTableCellOT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOT2.Name = "xrTableCellOT2";
            this.xrTableCellOT2.Text = "_OT2";
            this.xrTableCellOT2.Weight = 0.035098293293022526D;
            // 
            // xrTableCellOT3
            // 
            this.xrTableCellOT3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOT3.Name = "xrTableCellOT3";
            this.xrTableCellOT3.Text = "_OT3";
            this.xrTableCellOT3.Weight = 0.0350982933750795D;
            // 
            // xrTableCellAbsence
            // 
            this.xrTableCellAbsence.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellAbsence.Name = "xrTableCellAbsence";
            this.xrTableCellAbsence.Text = "_Absence";
            this.xrTableCellAbsence.Weight = 0.03509829348318244D;
            // 
            // xrTableCellOM
            // 
            this.xrTableCellOM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellOM.Name = "xrTableCellOM";
            this.xrTableCellOM.Text = "_OM";
            this.xrTableCellOM.Weight = 0.03509830428198524D;
            // 
            // xrTableCellTS
            // 
            this.xrTableCellTS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellTS.Name = "xrTableCellTS";
            this.xrTableCellTS.Text = "_TS";
            this.xrTableCellTS.Weight = 0.03509827011439215D;
            // 
            // xrTableCellR
            // 
            this.xrTableCellR.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellR.Name = "xrTableCellR";
            this.xrTableCellR.Text = "_R";
            this.xrTableCellR.Weight = 0.035098278952434999D;
            // 
            // xrTableCellRo
            // 
            this.xrTableCellRo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellRo.Name = "xrTableCellRo";
            this.xrTableCellRo.Text = "_Ro";
            this.xrTableCellRo.Weight = 0.03509830026086808D;
            // 
            // xrTableCellP
            // 
            this.xrTableCellP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellP.Name = "xrTableCellP";
            this.xrTableCellP.Text = "_P";
            this.xrTableCellP.Weight = 0.035098303089341093D;
            // 
            // xrTableCellF
            // 
            this.xrTableCellF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellF.Name = "xrTableCellF";
            this.xrTableCellF.Text = "_F";
            this.xrTableCellF.Weight = 0.035098301028983765D;
            // 
            // xrTableCellCO
            // 
            this.xrTableCellCO.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCO.Name = "xrTableCellCO";
            this.xrTableCellCO.Text = "_CO";
            this.xrTableCellCO.Weight = 0.03509827324636094D;
            // 
            // xrTableCellCD
            // 
            this.xrTableCellCD.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCD.Name = "xrTableCellCD";
            this.xrTableCellCD.Text = "_CD";
            this.xrTableCellCD.Weight = 0.035098270652840935D;
            // 
            // xrTableCellH
            // 
            this.xrTableCellH.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellH.Name = "xrTableCellH";
            this.xrTableCellH.Text = "_H";
            this.xrTableCellH.Weight = 0.035098295322909534D;
            // 
            // xrTableCellCT
            // 
            this.xrTableCellCT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellCT.Name = "xrTableCellCT";
            this.xrTableCellCT.Text = "_CT";
            this.xrTableCellCT.Weight = 0.03509829169708212D;
            // 
            // xrTableCellLe
            // 
            this.xrTableCellLe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLe.Name = "xrTableCellLe";
            this.xrTableCellLe.Text = "_Le";
            this.xrTableCellLe.Weight = 0.035098305472681169D;
            // 
            // xrTableCellLeHours
            // 
            this.xrTableCellLeHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCellLeHours.Name = "xrTableCellLeHours";
            this.xrTableCellLeHours.Text = "_LeHours";
            this.xrTableCellLeHours.Visible = false;
            this.xrTableCellLeHours.Weight = 0.035098220307637706D;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(2370F, 10.00001F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(583.8331F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(2100F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(2370F, 52.00002F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(583.6666F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(2370F, 94.00002F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(583.6666F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckedBy,
            this.ApprovedBy,
            this.AllPayCode,
            this.xrLine2,
            this.PageInfo,
            this.PageDateTime});
            this.PageFooter.HeightF = 135.4167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 71.41669F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(4982.084F, 71.41673F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AllPayCode
            // 
            this.AllPayCode.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.AllPayCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
            this.AllPayCode.Name = "AllPayCode";
            this.AllPayCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AllPayCode.SizeF = new System.Drawing.SizeF(5280F, 35.50002F);
            this.AllPayCode.StylePriority.UseFont = false;
            this.AllPayCode.Text = "AllPayCode";
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 1F;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.08333F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(5280F, 2.083336F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(4982.084F, 100.4167F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9165F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100.4167F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0833F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.Text = "PageDateTime";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(5280F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPIN_,
            this.cellName_,
            this.v1_0,
            this.v1,
            this.v2_0,
            this.v2,
            this.v3_0,
            this.v3,
            this.v4_0,
            this.v4,
            this.v5_0,
            this.v5,
            this.v6_0,
            this.v6,
            this.v7_0,
            this.v7,
            this.v8_0,
            this.v8,
            this.v9_0,
            this.v9,
            this.v10_0,
            this.v10,
            this.v11_0,
            this.v11,
            this.v12_0,
            this.v12,
            this.v13_0,
            this.v13,
            this.v14_0,
            this.v14,
            this.v15_0,
            this.v15,
            this.v16_0,
            this.v16,
            this.v17_0,
            this.v17,
            this.v18_0,
            this.v18,
            this.v19_0,
            this.v19,
            this.v20_0,
            this.v20,
            this.v21_0,
            this.v21,
            this.v22_0,
            this.v22,
            this.v23_0,
            this.v23,
            this.v24_0,
            this.v24,
            this.v25_0,
            this.v25,
            this.v26_0,
            this.v26,
            this.v27_0,
            this.v27,
            this.v28_0,
            this.v28,
            this.v29_0,
            this.v29,
            this.v30_0,
            this.v30,
            this.v31_0,
            this.v31,
            this.cellNTDays_,
            this.cellNTHours_,
            this.cellCTDays_,
            this.cellCTHours_,
            this.cellLateInDays_,
            this.cellLateInMinutes_,
            this.cellEarlyOutDays_,
            this.cellEarlyOutMinutes_,
            this.cellOT1_,
            this.cellOT2_,
            this.cellOT3_,
            this.xrTableCellAbsence_,
            this.xrTableCellOM_,
            this.xrTableCellTS_,
            this.xrTableCellR_,
            this.xrTableCellRo_,
            this.xrTableCellP_,
            this.xrTableCellF_,
            this.xrTableCellCO_,
            this.xrTableCellCD_,
            this.xrTableCellH_,
            this.xrTableCellCT_,
            this.xrTableCellLe_,
            this.xrTableCellLeHours_});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // cellPIN_
            // 
            this.cellPIN_.Name = "cellPIN_";
            this.cellPIN_.Text = "999";
            this.cellPIN_.Weight = 0.038132541103095682D;
            // 
            // cellName_
            // 
            this.cellName_.Name = "cellName_";
            this.cellName_.Text = "sample";
            this.cellName_.Weight = 0.038132546761367818D;
            // 
            // v1_0
            // 
            this.v1_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v1_0.Multiline = true;
            this.v1_0.Name = "v1_0";
            this.v1_0.StylePriority.UseBorders = false;
            this.v1_0.StylePriority.UseTextAlignment = false;
            this.v1_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v1_0.Weight = 0.038132540590236809D;
            // 
            // v1
            // 
            this.v1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v1.Multiline = true;
            this.v1.Name = "v1";
            this.v1.StylePriority.UseBorders = false;
            this.v1.StylePriority.UseTextAlignment = false;
            this.v1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v1.Weight = 0.038132540590236809D;
            // 
            // v2_0
            // 
            this.v2_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v2_0.Multiline = true;
            this.v2_0.Name = "v2_0";
            this.v2_0.StylePriority.UseBorders = false;
            this.v2_0.StylePriority.UseTextAlignment = false;
            this.v2_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v2_0.Weight = 0.03813254543904063D;
            // 
            // v2
            // 
            this.v2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v2.Multiline = true;
            this.v2.Name = "v2";
            this.v2.StylePriority.UseBorders = false;
            this.v2.StylePriority.UseTextAlignment = false;
            this.v2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v2.Weight = 0.03813254543904063D;
            // 
            // v3_0
            // 
            this.v3_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v3_0.Multiline = true;
            this.v3_0.Name = "v3_0";
            this.v3_0.StylePriority.UseBorders = false;
            this.v3_0.StylePriority.UseTextAlignment = false;
            this.v3_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v3_0.Weight = 0.038132543163099445D;
            // 
            // v3
            // 
            this.v3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v3.Multiline = true;
            this.v3.Name = "v3";
            this.v3.StylePriority.UseBorders = false;
            this.v3.StylePriority.UseTextAlignment = false;
            this.v3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v3.Weight = 0.038132543163099445D;
            // 
            // v4_0
            // 
            this.v4_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v4_0.Multiline = true;
            this.v4_0.Name = "v4_0";
            this.v4_0.StylePriority.UseBorders = false;
            this.v4_0.StylePriority.UseTextAlignment = false;
            this.v4_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v4_0.Weight = 0.03813254316309946D;
            // 
            // v4
            // 
            this.v4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v4.Multiline = true;
            this.v4.Name = "v4";
            this.v4.StylePriority.UseBorders = false;
            this.v4.StylePriority.UseTextAlignment = false;
            this.v4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v4.Weight = 0.03813254316309946D;
            // 
            // v5_0
            // 
            this.v5_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v5_0.Multiline = true;
            this.v5_0.Name = "v5_0";
            this.v5_0.StylePriority.UseBorders = false;
            this.v5_0.StylePriority.UseTextAlignment = false;
            this.v5_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v5_0.Weight = 0.03813254543904064D;
            // 
            // v5
            // 
            this.v5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v5.Multiline = true;
            this.v5.Name = "v5";
            this.v5.StylePriority.UseBorders = false;
            this.v5.StylePriority.UseTextAlignment = false;
            this.v5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v5.Weight = 0.03813254543904064D;
            // 
            // v6_0
            // 
            this.v6_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v6_0.Multiline = true;
            this.v6_0.Name = "v6_0";
            this.v6_0.StylePriority.UseBorders = false;
            this.v6_0.StylePriority.UseTextAlignment = false;
            this.v6_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v6_0.Weight = 0.03813254543904064D;
            // 
            // v6
            // 
            this.v6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v6.Multiline = true;
            this.v6.Name = "v6";
            this.v6.StylePriority.UseBorders = false;
            this.v6.StylePriority.UseTextAlignment = false;
            this.v6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v6.Weight = 0.03813254543904064D;
            // 
            // v7_0
            // 
            this.v7_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v7_0.Multiline = true;
            this.v7_0.Name = "v7_0";
            this.v7_0.StylePriority.UseBorders = false;
            this.v7_0.StylePriority.UseTextAlignment = false;
            this.v7_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v7_0.Weight = 0.03813254543904064D;
            // 
            // v7
            // 
            this.v7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v7.Multiline = true;
            this.v7.Name = "v7";
            this.v7.StylePriority.UseBorders = false;
            this.v7.StylePriority.UseTextAlignment = false;
            this.v7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v7.Weight = 0.03813254543904064D;
            // 
            // v8_0
            // 
            this.v8_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v8_0.Multiline = true;
            this.v8_0.Name = "v8_0";
            this.v8_0.StylePriority.UseBorders = false;
            this.v8_0.StylePriority.UseTextAlignment = false;
            this.v8_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v8_0.Weight = 0.03813254543904064D;
            // 
            // v8
            // 
            this.v8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v8.Multiline = true;
            this.v8.Name = "v8";
            this.v8.StylePriority.UseBorders = false;
            this.v8.StylePriority.UseTextAlignment = false;
            this.v8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v8.Weight = 0.03813254543904064D;
            // 
            // v9_0
            // 
            this.v9_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v9_0.Multiline = true;
            this.v9_0.Name = "v9_0";
            this.v9_0.StylePriority.UseBorders = false;
            this.v9_0.StylePriority.UseTextAlignment = false;
            this.v9_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v9_0.Weight = 0.03813254543904064D;
            // 
            // v9
            // 
            this.v9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v9.Multiline = true;
            this.v9.Name = "v9";
            this.v9.StylePriority.UseBorders = false;
            this.v9.StylePriority.UseTextAlignment = false;
            this.v9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v9.Weight = 0.03813254543904064D;
            // 
            // v10_0
            // 
            this.v10_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v10_0.Multiline = true;
            this.v10_0.Name = "v10_0";
            this.v10_0.StylePriority.UseBorders = false;
            this.v10_0.StylePriority.UseTextAlignment = false;
            this.v10_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v10_0.Weight = 0.03813254543904064D;
            // 
            // v10
            // 
            this.v10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v10.Multiline = true;
            this.v10.Name = "v10";
            this.v10.StylePriority.UseBorders = false;
            this.v10.StylePriority.UseTextAlignment = false;
            this.v10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v10.Weight = 0.03813254543904064D;
            // 
            // v11_0
            // 
            this.v11_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v11_0.Multiline = true;
            this.v11_0.Name = "v11_0";
            this.v11_0.StylePriority.UseBorders = false;
            this.v11_0.StylePriority.UseTextAlignment = false;
            this.v11_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v11_0.Weight = 0.038132545439040611D;
            // 
            // v11
            // 
            this.v11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v11.Multiline = true;
            this.v11.Name = "v11";
            this.v11.StylePriority.UseBorders = false;
            this.v11.StylePriority.UseTextAlignment = false;
            this.v11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v11.Weight = 0.038132545439040611D;
            // 
            // v12_0
            // 
            this.v12_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v12_0.Multiline = true;
            this.v12_0.Name = "v12_0";
            this.v12_0.StylePriority.UseBorders = false;
            this.v12_0.StylePriority.UseTextAlignment = false;
            this.v12_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v12_0.Weight = 0.038132545439040673D;
            // 
            // v12
            // 
            this.v12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v12.Multiline = true;
            this.v12.Name = "v12";
            this.v12.StylePriority.UseBorders = false;
            this.v12.StylePriority.UseTextAlignment = false;
            this.v12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v12.Weight = 0.038132545439040673D;
            // 
            // v13_0
            // 
            this.v13_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v13_0.Multiline = true;
            this.v13_0.Name = "v13_0";
            this.v13_0.StylePriority.UseBorders = false;
            this.v13_0.StylePriority.UseTextAlignment = false;
            this.v13_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v13_0.Weight = 0.038132535741432945D;
            // 
            // v13
            // 
            this.v13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v13.Multiline = true;
            this.v13.Name = "v13";
            this.v13.StylePriority.UseBorders = false;
            this.v13.StylePriority.UseTextAlignment = false;
            this.v13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v13.Weight = 0.038132535741432945D;
            // 
            // v14_0
            // 
            this.v14_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v14_0.Multiline = true;
            this.v14_0.Name = "v14_0";
            this.v14_0.StylePriority.UseBorders = false;
            this.v14_0.StylePriority.UseTextAlignment = false;
            this.v14_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v14_0.Weight = 0.038132545439040674D;
            // 
            // v14
            // 
            this.v14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v14.Multiline = true;
            this.v14.Name = "v14";
            this.v14.StylePriority.UseBorders = false;
            this.v14.StylePriority.UseTextAlignment = false;
            this.v14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v14.Weight = 0.038132545439040674D;
            // 
            // v15_0
            // 
            this.v15_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v15_0.Multiline = true;
            this.v15_0.Name = "v15_0";
            this.v15_0.StylePriority.UseBorders = false;
            this.v15_0.StylePriority.UseTextAlignment = false;
            this.v15_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v15_0.Weight = 0.038132584229471187D;
            // 
            // v15
            // 
            this.v15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v15.Multiline = true;
            this.v15.Name = "v15";
            this.v15.StylePriority.UseBorders = false;
            this.v15.StylePriority.UseTextAlignment = false;
            this.v15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v15.Weight = 0.038132584229471187D;
            // 
            // v16_0
            // 
            this.v16_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v16_0.Multiline = true;
            this.v16_0.Name = "v16_0";
            this.v16_0.StylePriority.UseBorders = false;
            this.v16_0.StylePriority.UseTextAlignment = false;
            this.v16_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v16_0.Weight = 0.038132545439040667D;
            // 
            // v16
            // 
            this.v16.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v16.Multiline = true;
            this.v16.Name = "v16";
            this.v16.StylePriority.UseBorders = false;
            this.v16.StylePriority.UseTextAlignment = false;
            this.v16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v16.Weight = 0.038132545439040667D;
            // 
            // v17_0
            // 
            this.v17_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v17_0.Multiline = true;
            this.v17_0.Name = "v17_0";
            this.v17_0.StylePriority.UseBorders = false;
            this.v17_0.StylePriority.UseTextAlignment = false;
            this.v17_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v17_0.Weight = 0.038132545439040598D;
            // 
            // v17
            // 
            this.v17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v17.Multiline = true;
            this.v17.Name = "v17";
            this.v17.StylePriority.UseBorders = false;
            this.v17.StylePriority.UseTextAlignment = false;
            this.v17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v17.Weight = 0.038132545439040598D;
            // 
            // v18_0
            // 
            this.v18_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v18_0.Multiline = true;
            this.v18_0.Name = "v18_0";
            this.v18_0.StylePriority.UseBorders = false;
            this.v18_0.StylePriority.UseTextAlignment = false;
            this.v18_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v18_0.Weight = 0.038132463009375711D;
            // 
            // v18
            // 
            this.v18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v18.Multiline = true;
            this.v18.Name = "v18";
            this.v18.StylePriority.UseBorders = false;
            this.v18.StylePriority.UseTextAlignment = false;
            this.v18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v18.Weight = 0.038132463009375711D;
            // 
            // v19_0
            // 
            this.v19_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v19_0.Multiline = true;
            this.v19_0.Name = "v19_0";
            this.v19_0.StylePriority.UseBorders = false;
            this.v19_0.StylePriority.UseTextAlignment = false;
            this.v19_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v19_0.Weight = 0.038132618171097794D;
            // 
            // v19
            // 
            this.v19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v19.Multiline = true;
            this.v19.Name = "v19";
            this.v19.StylePriority.UseBorders = false;
            this.v19.StylePriority.UseTextAlignment = false;
            this.v19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v19.Weight = 0.038132618171097794D;
            // 
            // v20_0
            // 
            this.v20_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v20_0.Multiline = true;
            this.v20_0.Name = "v20_0";
            this.v20_0.StylePriority.UseBorders = false;
            this.v20_0.StylePriority.UseTextAlignment = false;
            this.v20_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v20_0.Weight = 0.038132463009375746D;
            // 
            // v20
            // 
            this.v20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v20.Multiline = true;
            this.v20.Name = "v20";
            this.v20.StylePriority.UseBorders = false;
            this.v20.StylePriority.UseTextAlignment = false;
            this.v20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v20.Weight = 0.038132463009375746D;
            // 
            // v21_0
            // 
            this.v21_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v21_0.Multiline = true;
            this.v21_0.Name = "v21_0";
            this.v21_0.StylePriority.UseBorders = false;
            this.v21_0.StylePriority.UseTextAlignment = false;
            this.v21_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v21_0.Weight = 0.038132540590236773D;
            // 
            // v21
            // 
            this.v21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v21.Multiline = true;
            this.v21.Name = "v21";
            this.v21.StylePriority.UseBorders = false;
            this.v21.StylePriority.UseTextAlignment = false;
            this.v21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v21.Weight = 0.038132540590236773D;
            // 
            // v22_0
            // 
            this.v22_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v22_0.Multiline = true;
            this.v22_0.Name = "v22_0";
            this.v22_0.StylePriority.UseBorders = false;
            this.v22_0.StylePriority.UseTextAlignment = false;
            this.v22_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v22_0.Weight = 0.038132463009375704D;
            // 
            // v22
            // 
            this.v22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v22.Multiline = true;
            this.v22.Name = "v22";
            this.v22.StylePriority.UseBorders = false;
            this.v22.StylePriority.UseTextAlignment = false;
            this.v22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v22.Weight = 0.038132463009375704D;
            // 
            // v23_0
            // 
            this.v23_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v23_0.Multiline = true;
            this.v23_0.Name = "v23_0";
            this.v23_0.StylePriority.UseBorders = false;
            this.v23_0.StylePriority.UseTextAlignment = false;
            this.v23_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v23_0.Weight = 0.038132618171098004D;
            // 
            // v23
            // 
            this.v23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v23.Multiline = true;
            this.v23.Name = "v23";
            this.v23.StylePriority.UseBorders = false;
            this.v23.StylePriority.UseTextAlignment = false;
            this.v23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v23.Weight = 0.038132618171098004D;
            // 
            // v24_0
            // 
            this.v24_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v24_0.Multiline = true;
            this.v24_0.Name = "v24_0";
            this.v24_0.StylePriority.UseBorders = false;
            this.v24_0.StylePriority.UseTextAlignment = false;
            this.v24_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v24_0.Weight = 0.0381324630093757D;
            // 
            // v24
            // 
            this.v24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v24.Multiline = true;
            this.v24.Name = "v24";
            this.v24.StylePriority.UseBorders = false;
            this.v24.StylePriority.UseTextAlignment = false;
            this.v24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v24.Weight = 0.0381324630093757D;
            // 
            // v25_0
            // 
            this.v25_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v25_0.Multiline = true;
            this.v25_0.Name = "v25_0";
            this.v25_0.StylePriority.UseBorders = false;
            this.v25_0.StylePriority.UseTextAlignment = false;
            this.v25_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v25_0.Weight = 0.038132540590236809D;
            // 
            // v25
            // 
            this.v25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v25.Multiline = true;
            this.v25.Name = "v25";
            this.v25.StylePriority.UseBorders = false;
            this.v25.StylePriority.UseTextAlignment = false;
            this.v25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v25.Weight = 0.038132540590236809D;
            // 
            // v26_0
            // 
            this.v26_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v26_0.Multiline = true;
            this.v26_0.Name = "v26_0";
            this.v26_0.StylePriority.UseBorders = false;
            this.v26_0.StylePriority.UseTextAlignment = false;
            this.v26_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v26_0.Weight = 0.038132540590236866D;
            // 
            // v26
            // 
            this.v26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v26.Multiline = true;
            this.v26.Name = "v26";
            this.v26.StylePriority.UseBorders = false;
            this.v26.StylePriority.UseTextAlignment = false;
            this.v26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v26.Weight = 0.038132540590236866D;
            // 
            // v27_0
            // 
            this.v27_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v27_0.Multiline = true;
            this.v27_0.Name = "v27_0";
            this.v27_0.StylePriority.UseBorders = false;
            this.v27_0.StylePriority.UseTextAlignment = false;
            this.v27_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v27_0.Weight = 0.038132540590236875D;
            // 
            // v27
            // 
            this.v27.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v27.Multiline = true;
            this.v27.Name = "v27";
            this.v27.StylePriority.UseBorders = false;
            this.v27.StylePriority.UseTextAlignment = false;
            this.v27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v27.Weight = 0.038132540590236875D;
            // 
            // v28_0
            // 
            this.v28_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v28_0.Multiline = true;
            this.v28_0.Name = "v28_0";
            this.v28_0.StylePriority.UseBorders = false;
            this.v28_0.StylePriority.UseTextAlignment = false;
            this.v28_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v28_0.Weight = 0.038132463124743973D;
            // 
            // v28
            // 
            this.v28.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v28.Multiline = true;
            this.v28.Name = "v28";
            this.v28.StylePriority.UseBorders = false;
            this.v28.StylePriority.UseTextAlignment = false;
            this.v28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v28.Weight = 0.038132463124743973D;
            // 
            // v29_0
            // 
            this.v29_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v29_0.Multiline = true;
            this.v29_0.Name = "v29_0";
            this.v29_0.StylePriority.UseBorders = false;
            this.v29_0.StylePriority.UseTextAlignment = false;
            this.v29_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v29_0.Weight = 0.038132549492691126D;
            // 
            // v29
            // 
            this.v29.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v29.Multiline = true;
            this.v29.Name = "v29";
            this.v29.StylePriority.UseBorders = false;
            this.v29.StylePriority.UseTextAlignment = false;
            this.v29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v29.Weight = 0.038132549492691126D;
            // 
            // v30_0
            // 
            this.v30_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v30_0.Multiline = true;
            this.v30_0.Name = "v30_0";
            this.v30_0.StylePriority.UseBorders = false;
            this.v30_0.StylePriority.UseTextAlignment = false;
            this.v30_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v30_0.Weight = 0.03813254551380607D;
            // 
            // v30
            // 
            this.v30.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v30.Multiline = true;
            this.v30.Name = "v30";
            this.v30.StylePriority.UseBorders = false;
            this.v30.StylePriority.UseTextAlignment = false;
            this.v30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v30.Weight = 0.03813254551380607D;
            // 
            // v31_0
            // 
            this.v31_0.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v31_0.Multiline = true;
            this.v31_0.Name = "v31_0";
            this.v31_0.StylePriority.UseBorders = false;
            this.v31_0.StylePriority.UseTextAlignment = false;
            this.v31_0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v31_0.Weight = 0.038132623094667169D;
            // 
            // v31
            // 
            this.v31.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.v31.Multiline = true;
            this.v31.Name = "v31";
            this.v31.StylePriority.UseBorders = false;
            this.v31.StylePriority.UseTextAlignment = false;
            this.v31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.v31.Weight = 0.038132623094667169D;
            // 
            // cellNTDays_
            // 
            this.cellNTDays_.Name = "cellNTDays_";
            this.cellNTDays_.Text = "24";
            this.cellNTDays_.Weight = 0.038132540878114185D;
            // 
            // cellNTHours_
            // 
            this.cellNTHours_.Name = "cellNTHours_";
            this.cellNTHours_.Text = "24*8";
            this.cellNTHours_.Weight = 0.038132373805794095D;
            // 
            // cellCTDays_
            // 
            this.cellCTDays_.Name = "cellCTDays_";
            this.cellCTDays_.Text = "0";
            this.cellCTDays_.Weight = 0.038132536883607515D;
            // 
            // cellCTHours_
            // 
            this.cellCTHours_.Name = "cellCTHours_";
            this.cellCTHours_.Text = "0";
            this.cellCTHours_.Weight = 0.038132536883607291D;
            // 
            // cellLateInDays_
            // 
            this.cellLateInDays_.Name = "cellLateInDays_";
            this.cellLateInDays_.Text = "0";
            this.cellLateInDays_.Weight = 0.038132535732393062D;
            // 
            // cellLateInMinutes_
            // 
            this.cellLateInMinutes_.Name = "cellLateInMinutes_";
            this.cellLateInMinutes_.Text = "0";
            this.cellLateInMinutes_.Weight = 0.038132847207051956D;
            // 
            // cellEarlyOutDays_
            // 
            this.cellEarlyOutDays_.Name = "cellEarlyOutDays_";
            this.cellEarlyOutDays_.Text = "0";
            this.cellEarlyOutDays_.Weight = 0.038131916236718583D;
            // 
            // cellEarlyOutMinutes_
            // 
            this.cellEarlyOutMinutes_.Name = "cellEarlyOutMinutes_";
            this.cellEarlyOutMinutes_.Text = "0";
            this.cellEarlyOutMinutes_.Weight = 0.038132870666527648D;
            // 
            // cellOT1_
            // 
            this.cellOT1_.Name = "cellOT1_";
            this.cellOT1_.Text = "0";
            this.cellOT1_.Weight = 0.038132540274832433D;
            // 
            // cellOT2_
            // 
            this.cellOT2_.Name = "cellOT2_";
            this.cellOT2_.Text = "0";
            this.cellOT2_.Weight = 0.038132249346603201D;
            // 
            // cellOT3_
            // 
            this.cellOT3_.Name = "cellOT3_";
            this.cellOT3_.Text = "0";
            this.cellOT3_.Weight = 0.038132850598276982D;
            // 
            // xrTableCellAbsence_
            // 
            this.xrTableCellAbsence_.Name = "xrTableCellAbsence_";
            this.xrTableCellAbsence_.Text = "0";
            this.xrTableCellAbsence_.Weight = 0.03813254027483248D;
            // 
            // xrTableCellOM_
            // 
            this.xrTableCellOM_.Name = "xrTableCellOM_";
            this.xrTableCellOM_.Text = "0";
            this.xrTableCellOM_.Weight = 0.038132540274832455D;
            // 
            // xrTableCellTS_
            // 
            this.xrTableCellTS_.Name = "xrTableCellTS_";
            this.xrTableCellTS_.Text = "0";
            this.xrTableCellTS_.Weight = 0.03813285059827695D;
            // 
            // xrTableCellR_
            // 
            this.xrTableCellR_.Name = "xrTableCellR_";
            this.xrTableCellR_.Text = "0";
            this.xrTableCellR_.Weight = 0.038132540274832433D;
            // 
            // xrTableCellRo_
            // 
            this.xrTableCellRo_.Name = "xrTableCellRo_";
            this.xrTableCellRo_.Text = "0";
            this.xrTableCellRo_.Weight = 0.038132540274832433D;
            // 
            // xrTableCellP_
            // 
            this.xrTableCellP_.Name = "xrTableCellP_";
            this.xrTableCellP_.Text = "0";
            this.xrTableCellP_.Weight = 0.038132850598276982D;
            // 
            // xrTableCellF_
            // 
            this.xrTableCellF_.Name = "xrTableCellF_";
            this.xrTableCellF_.Text = "0";
            this.xrTableCellF_.Weight = 0.038132549972440063D;
            // 
            // xrTableCellCO_
            // 
            this.xrTableCellCO_.Name = "xrTableCellCO_";
            this.xrTableCellCO_.Text = "0";
            this.xrTableCellCO_.Weight = 0.038132850598276989D;
            // 
            // xrTableCellCD_
            // 
            this.xrTableCellCD_.Name = "xrTableCellCD_";
            this.xrTableCellCD_.Text = "0";
            this.xrTableCellCD_.Weight = 0.038132540274832439D;
            // 
            // xrTableCellH_
            // 
            this.xrTableCellH_.Name = "xrTableCellH_";
            this.xrTableCellH_.Text = "0";
            this.xrTableCellH_.Weight = 0.038132850598276989D;
            // 
            // xrTableCellCT_
            // 
            this.xrTableCellCT_.Name = "xrTableCellCT_";
            this.xrTableCellCT_.Text = "0";
            this.xrTableCellCT_.Weight = 0.038132545123636253D;
            // 
            // xrTableCellLe_
            // 
            this.xrTableCellLe_.Name = "xrTableCellLe_";
            this.xrTableCellLe_.Text = "0";
            this.xrTableCellLe_.Weight = 0.038132234800191726D;
            // 
            // xrTableCellLeHours_
            // 
            this.xrTableCellLeHours_.Name = "xrTableCellLeHours_";
            this.xrTableCellLeHours_.Text = "0";
            this.xrTableCellLeHours_.Visible = false;
            this.xrTableCellLeHours_.Weight = 0.038132179817019178D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.cellDepartment_});
            this.GroupHeader1.HeightF = 23F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // cellDepartment_
            // 
            this.cellDepartment_.BackColor = System.Drawing.Color.Gainsboro;
            this.cellDepartment_.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDepartment_.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.cellDepartment_.Name = "cellDepartment_";
            this.cellDepartment_.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.cellDepartment_.SizeF = new System.Drawing.SizeF(5220F, 23F);
            this.cellDepartment_.Text = "K";
            this.cellDepartment_.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VIET_InOutReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader2,
            this.GroupHeader1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 45, 50);
            this.PageHeight = 850;
            this.PageWidth = 5300;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
