namespace BelviFen.UI.Report.SalaryReport
{
    partial class EmployeePayslipWithAttDetails
    {
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblEmpCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtEmpCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblEmpName = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtEmpName = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPH = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPL = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSL = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCL = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblSRNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtSRNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPresentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPresentDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblWeekOff = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtWeekOff = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPH = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPL = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtSL = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtCL = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtTotalDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblPFNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPFNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.AadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblESICNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtESICNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleEarning = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReimburse = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOtherEarn = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblGrossSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSign = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtReimburse = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOtherEarn = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtGrossSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleDeduction = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblLoan = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOther = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTotalDeduction = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblNetSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtLoan = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOther = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtTotalDeduction = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtSalary = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEMPType = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalString = new DevExpress.XtraReports.UI.XRLabel();
            this.title = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblSign17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblBasicAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtBasicAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblHRAAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtHRAAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblConveyanceAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtConveyanceAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDAAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDAAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblOTAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOTAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblReimburseAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtReimburseAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblOtherEarnAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOtherEarnAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblEarningAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtEarningAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblPFAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPFAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblESICAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtESICAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblPTAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtPTAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblAdvanceAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtAdvanceAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblLoanAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtLoanAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblOtherAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtOtherAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblDeductionAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtDeductionAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblNetSalaryAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtNetSalaryAll = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSummary = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign16 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrLabel79,
            this.lblSign2,
            this.lblEMPType,
            this.TotalString,
            this.title});
            this.Detail.HeightF = 227.7083F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 50.70835F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow14,
            this.xrTableRow18,
            this.xrTableRow19});
            this.xrTable2.SizeF = new System.Drawing.SizeF(750.9994F, 175F);
            this.xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblEmpCode,
            this.txtEmpCode,
            this.lblEmpName,
            this.txtEmpName,
            this.lblDepartment,
            this.txtDepartment,
            this.lblPH,
            this.lblPL,
            this.lblSL,
            this.lblCL,
            this.lblTotalDays});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // lblEmpCode
            // 
            this.lblEmpCode.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblEmpCode.Name = "lblEmpCode";
            this.lblEmpCode.StylePriority.UseBorders = false;
            this.lblEmpCode.StylePriority.UseTextAlignment = false;
            this.lblEmpCode.Text = "lblEmpCode";
            this.lblEmpCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEmpCode.Weight = 0.2712665281887562;
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.StylePriority.UseTextAlignment = false;
            this.txtEmpCode.Text = "txtEmpCode";
            this.txtEmpCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtEmpCode.Weight = 0.3339547720311119D;
            // 
            // lblEmpName
            // 
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.StylePriority.UseTextAlignment = false;
            this.lblEmpName.Text = "lblEmpName";
            this.lblEmpName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEmpName.Weight = 0.5619441639134111D;
            // 
            // txtEmpName
            // 
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.StylePriority.UseTextAlignment = false;
            this.txtEmpName.Text = "txtEmpName";
            this.txtEmpName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtEmpName.Weight = 0.7763265156238276D;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.StylePriority.UseTextAlignment = false;
            this.lblDepartment.Text = "lblDepartment";
            this.lblDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDepartment.Weight = 0.6029946974021929D;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.StylePriority.UseTextAlignment = false;
            this.txtDepartment.Text = "txtDepartment";
            this.txtDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtDepartment.Weight = 0.5320475584855365D;
            // 
            // lblPH
            // 
            this.lblPH.Name = "lblPH";
            this.lblPH.StylePriority.UseTextAlignment = false;
            this.lblPH.Text = "lblPH";
            this.lblPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblPH.Weight = 0.1338493926859170D;
            // 
            // lblPL
            // 
            this.lblPL.Name = "lblPL";
            this.lblPL.StylePriority.UseTextAlignment = false;
            this.lblPL.Text = "lblPL";
            this.lblPL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblPL.Weight = 0.13384941894398938D;
            // 
            // lblSL
            // 
            this.lblSL.Name = "lblSL";
            this.lblSL.StylePriority.UseTextAlignment = false;
            this.lblSL.Text = "lblSL";
            this.lblSL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblSL.Weight = 0.13384941894398933D;
            // 
            // lblCL
            // 
            this.lblCL.Name = "lblCL";
            this.lblCL.StylePriority.UseTextAlignment = false;
            this.lblCL.Text = "lblCL";
            this.lblCL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCL.Weight = 0.13384876538234775D;
            // 
            // lblTotalDays
            // 
            this.lblTotalDays.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblTotalDays.Name = "lblTotalDays";
            this.lblTotalDays.StylePriority.UseBorders = false;
            this.lblTotalDays.StylePriority.UseTextAlignment = false;
            this.lblTotalDays.Text = "lblTotalDays";
            this.lblTotalDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTotalDays.Weight = 0.4069022034575144D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblSRNo,
            this.txtSRNo,
            this.lblPresentDays,
            this.txtPresentDays,
            this.lblWeekOff,
            this.txtWeekOff,
            this.txtPH,
            this.txtPL,
            this.txtSL,
            this.txtCL,
            this.txtTotalDays});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // lblSRNo
            // 
            this.lblSRNo.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.lblSRNo.Name = "lblSRNo";
            this.lblSRNo.StylePriority.UseBorders = false;
            this.lblSRNo.StylePriority.UseTextAlignment = false;
            this.lblSRNo.Text = "lblSRNo";
            this.lblSRNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSRNo.Weight = 0.27327441251831475D;
            // 
            // txtSRNo
            // 
            this.txtSRNo.Name = "txtSRNo";
            this.txtSRNo.StylePriority.UseTextAlignment = false;
            this.txtSRNo.Text = "txtSRNo";
            this.txtSRNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtSRNo.Weight = 0.3319468060063481D;
            // 
            // lblPresentDays
            // 
            this.lblPresentDays.Name = "lblPresentDays";
            this.lblPresentDays.StylePriority.UseTextAlignment = false;
            this.lblPresentDays.Text = "lblPresentDays";
            this.lblPresentDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPresentDays.Weight = 0.5619442456086162D;
            // 
            // txtPresentDays
            // 
            this.txtPresentDays.Name = "txtPresentDays";
            this.txtPresentDays.StylePriority.UseTextAlignment = false;
            this.txtPresentDays.Text = "txtPresentDays";
            this.txtPresentDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPresentDays.Weight = 0.7763265156238275D;
            // 
            // lblWeekOff
            // 
            this.lblWeekOff.Name = "lblWeekOff";
            this.lblWeekOff.StylePriority.UseTextAlignment = false;
            this.lblWeekOff.Text = "lblWeekOff";
            this.lblWeekOff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblWeekOff.Weight = 0.6029933902789095D;
            // 
            // txtWeekOff
            // 
            this.txtWeekOff.Name = "txtWeekOff";
            this.txtWeekOff.StylePriority.UseTextAlignment = false;
            this.txtWeekOff.Text = "txtWeekOff";
            this.txtWeekOff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtWeekOff.Weight = 0.5320472317047156D;
            // 
            // txtPH
            // 
            this.txtPH.Name = "txtPH";
            this.txtPH.StylePriority.UseTextAlignment = false;
            this.txtPH.Text = "txtPH";
            this.txtPH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.txtPH.Weight = 0.133851026590021D;
            // 
            // txtPL
            // 
            this.txtPL.Name = "txtPL";
            this.txtPL.StylePriority.UseTextAlignment = false;
            this.txtPL.Text = "txtPL";
            this.txtPL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.txtPL.Weight = 0.13384941894398938D;
            // 
            // txtSL
            // 
            this.txtSL.Name = "txtSL";
            this.txtSL.StylePriority.UseTextAlignment = false;
            this.txtSL.Text = "txtSL";
            this.txtSL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.txtSL.Weight = 0.13384941894398936D;
            // 
            // txtCL
            // 
            this.txtCL.Name = "txtCL";
            this.txtCL.StylePriority.UseTextAlignment = false;
            this.txtCL.Text = "txtCL";
            this.txtCL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.txtCL.Weight = 0.13384876538234775D;
            // 
            // txtTotalDays
            // 
            this.txtTotalDays.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtTotalDays.Name = "txtTotalDays";
            this.txtTotalDays.StylePriority.UseBorders = false;
            this.txtTotalDays.StylePriority.UseTextAlignment = false;
            this.txtTotalDays.Text = "txtTotalDays";
            this.txtTotalDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.txtTotalDays.Weight = 0.4069022034575144D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPFNo,
            this.txtPFNo,
            this.TipAadhaarNumber,
            this.AadhaarNumber,
            this.lblESICNo,
            this.txtESICNo});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // lblPFNo
            // 
            this.lblPFNo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblPFNo.Name = "lblPFNo";
            this.lblPFNo.StylePriority.UseBorders = false;
            this.lblPFNo.StylePriority.UseTextAlignment = false;
            this.lblPFNo.Text = "lblPFNo";
            this.lblPFNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPFNo.Weight = 0.27327414700889785D;
            // 
            // txtPFNo
            // 
            this.txtPFNo.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtPFNo.Name = "txtPFNo";
            this.txtPFNo.StylePriority.UseBorders = false;
            this.txtPFNo.StylePriority.UseTextAlignment = false;
            this.txtPFNo.Text = "txtPFNo";
            this.txtPFNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPFNo.Weight = 0.8938913801458094D;
            // 
            // TipAadhaarNumber
            // 
            this.TipAadhaarNumber.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipAadhaarNumber.Name = "TipAadhaarNumber";
            this.TipAadhaarNumber.StylePriority.UseBorders = false;
            this.TipAadhaarNumber.StylePriority.UseTextAlignment = false;
            this.TipAadhaarNumber.Text = "TipAadhaarNumber";
            this.TipAadhaarNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipAadhaarNumber.Weight = 0.776326174837674D;
            // 
            // AadhaarNumber
            // 
            this.AadhaarNumber.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.AadhaarNumber.Name = "AadhaarNumber";
            this.AadhaarNumber.StylePriority.UseBorders = false;
            this.AadhaarNumber.StylePriority.UseTextAlignment = false;
            this.AadhaarNumber.Text = "AadhaarNumber";
            this.AadhaarNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AadhaarNumber.Weight = 0.6029950918728857D;
            // 
            // lblESICNo
            // 
            this.lblESICNo.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblESICNo.Name = "lblESICNo";
            this.lblESICNo.StylePriority.UseBorders = false;
            this.lblESICNo.StylePriority.UseTextAlignment = false;
            this.lblESICNo.Text = "lblESICNo";
            this.lblESICNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblESICNo.Weight = 0.532045915244544D;
            // 
            // txtESICNo
            // 
            this.txtESICNo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtESICNo.Name = "txtESICNo";
            this.txtESICNo.StylePriority.UseBorders = false;
            this.txtESICNo.StylePriority.UseTextAlignment = false;
            this.txtESICNo.Text = "txtESICNo";
            this.txtESICNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtESICNo.Weight = 0.9423007259487822D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.titleEarning,
            this.lblBasic,
            this.lblHRA,
            this.lblConveyance,
            this.lblDA,
            this.lblOT,
            this.lblReimburse,
            this.lblOtherEarn,
            this.lblGrossSalary,
            this.lblSign});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // titleEarning
            // 
            this.titleEarning.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleEarning.Name = "titleEarning";
            this.titleEarning.RowSpan = 2;
            this.titleEarning.StylePriority.UseBorders = false;
            this.titleEarning.StylePriority.UseTextAlignment = false;
            this.titleEarning.Text = "titleEarning";
            this.titleEarning.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.titleEarning.Weight = 0.47114843030013154D;
            // 
            // lblBasic
            // 
            this.lblBasic.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.StylePriority.UseBorders = false;
            this.lblBasic.StylePriority.UseTextAlignment = false;
            this.lblBasic.Text = "lblBasic";
            this.lblBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblBasic.Weight = 0.34800851224812956D;
            // 
            // lblHRA
            // 
            this.lblHRA.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblHRA.Name = "lblHRA";
            this.lblHRA.StylePriority.UseBorders = false;
            this.lblHRA.StylePriority.UseTextAlignment = false;
            this.lblHRA.Text = "lblHRA";
            this.lblHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblHRA.Weight = 0.34800849766116787D;
            // 
            // lblConveyance
            // 
            this.lblConveyance.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.StylePriority.UseBorders = false;
            this.lblConveyance.StylePriority.UseTextAlignment = false;
            this.lblConveyance.Text = "lblConveyance";
            this.lblConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblConveyance.Weight = 0.4283181556791955D;
            // 
            // lblDA
            // 
            this.lblDA.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblDA.Name = "lblDA";
            this.lblDA.StylePriority.UseBorders = false;
            this.lblDA.StylePriority.UseTextAlignment = false;
            this.lblDA.Text = "lblDA";
            this.lblDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDA.Weight = 0.3480084937204021D;
            // 
            // lblOT
            // 
            this.lblOT.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblOT.Name = "lblOT";
            this.lblOT.StylePriority.UseBorders = false;
            this.lblOT.StylePriority.UseTextAlignment = false;
            this.lblOT.Text = "lblOT";
            this.lblOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOT.Weight = 0.3480084937204021D;
            // 
            // lblReimburse
            // 
            this.lblReimburse.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblReimburse.Name = "lblReimburse";
            this.lblReimburse.StylePriority.UseBorders = false;
            this.lblReimburse.StylePriority.UseTextAlignment = false;
            this.lblReimburse.Text = "lblReimburse";
            this.lblReimburse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblReimburse.Weight = 0.4015482633990546D;
            // 
            // lblOtherEarn
            // 
            this.lblOtherEarn.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblOtherEarn.Name = "lblOtherEarn";
            this.lblOtherEarn.StylePriority.UseBorders = false;
            this.lblOtherEarn.StylePriority.UseTextAlignment = false;
            this.lblOtherEarn.Text = "Other";
            this.lblOtherEarn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOtherEarn.Weight = 0.4015482633990547D;
            // 
            // lblGrossSalary
            // 
            this.lblGrossSalary.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblGrossSalary.Name = "lblGrossSalary";
            this.lblGrossSalary.StylePriority.UseBorders = false;
            this.lblGrossSalary.StylePriority.UseTextAlignment = false;
            this.lblGrossSalary.Text = "lblGrossSalary";
            this.lblGrossSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblGrossSalary.Weight = 0.5193341214735413D;
            // 
            // lblSign
            // 
            this.lblSign.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblSign.Name = "lblSign";
            this.lblSign.RowSpan = 4;
            this.lblSign.StylePriority.UseBorders = false;
            this.lblSign.StylePriority.UseTextAlignment = false;
            this.lblSign.Text = "Sign";
            this.lblSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblSign.Weight = 0.4069022034575144D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.txtBasic,
            this.txtHRA,
            this.txtConveyance,
            this.txtDA,
            this.txtOT,
            this.txtReimburse,
            this.txtOtherEarn,
            this.txtGrossSalary,
            this.xrTableCell68});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.47114843030013154D;
            // 
            // txtBasic
            // 
            this.txtBasic.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtBasic.Name = "txtBasic";
            this.txtBasic.StylePriority.UseBorders = false;
            this.txtBasic.StylePriority.UseTextAlignment = false;
            this.txtBasic.Text = "txtBasic";
            this.txtBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtBasic.Weight = 0.34800842880289995D;
            this.txtBasic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtHRA
            // 
            this.txtHRA.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtHRA.Name = "txtHRA";
            this.txtHRA.StylePriority.UseBorders = false;
            this.txtHRA.StylePriority.UseTextAlignment = false;
            this.txtHRA.Text = "txtHRA";
            this.txtHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtHRA.Weight = 0.34800858285642183D;
            this.txtHRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtConveyance
            // 
            this.txtConveyance.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtConveyance.Name = "txtConveyance";
            this.txtConveyance.StylePriority.UseBorders = false;
            this.txtConveyance.StylePriority.UseTextAlignment = false;
            this.txtConveyance.Text = "txtConveyance";
            this.txtConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtConveyance.Weight = 0.42831833949340714D;
            this.txtConveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtDA
            // 
            this.txtDA.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtDA.Name = "txtDA";
            this.txtDA.StylePriority.UseBorders = false;
            this.txtDA.StylePriority.UseTextAlignment = false;
            this.txtDA.Text = "txtDA";
            this.txtDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtDA.Weight = 0.34800801740845416D;
            this.txtDA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtOT
            // 
            this.txtOT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtOT.Name = "txtOT";
            this.txtOT.StylePriority.UseBorders = false;
            this.txtOT.StylePriority.UseTextAlignment = false;
            this.txtOT.Text = "txtOT";
            this.txtOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtOT.Weight = 0.34800867097009597D;
            this.txtOT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtReimburse
            // 
            this.txtReimburse.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtReimburse.Name = "txtReimburse";
            this.txtReimburse.StylePriority.UseBorders = false;
            this.txtReimburse.StylePriority.UseTextAlignment = false;
            this.txtReimburse.Text = "txtReimburse";
            this.txtReimburse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtReimburse.Weight = 0.4015481138679276D;
            this.txtReimburse.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtOtherEarn
            // 
            this.txtOtherEarn.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtOtherEarn.Name = "txtOtherEarn";
            this.txtOtherEarn.StylePriority.UseBorders = false;
            this.txtOtherEarn.StylePriority.UseTextAlignment = false;
            this.txtOtherEarn.Text = "Other";
            this.txtOtherEarn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtOtherEarn.Weight = 0.4015486040391586D;
            this.txtOtherEarn.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtGrossSalary
            // 
            this.txtGrossSalary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtGrossSalary.Name = "txtGrossSalary";
            this.txtGrossSalary.StylePriority.UseBorders = false;
            this.txtGrossSalary.StylePriority.UseTextAlignment = false;
            this.txtGrossSalary.Text = "txtGrossSalary";
            this.txtGrossSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtGrossSalary.Weight = 0.5193340438625828D;
            this.txtGrossSalary.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "xrTableCell68";
            this.xrTableCell68.Weight = 0.4069022034575144D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.titleDeduction,
            this.lblPF,
            this.lblESIC,
            this.lblPT,
            this.lblLoan,
            this.lblOther,
            this.lblTotalDeduction,
            this.lblNetSalary,
            this.xrTableCell69});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // titleDeduction
            // 
            this.titleDeduction.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleDeduction.Name = "titleDeduction";
            this.titleDeduction.RowSpan = 2;
            this.titleDeduction.StylePriority.UseBorders = false;
            this.titleDeduction.StylePriority.UseTextAlignment = false;
            this.titleDeduction.Text = "titleDeduction";
            this.titleDeduction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.titleDeduction.Weight = 0.47114843030013154D;
            // 
            // lblPF
            // 
            this.lblPF.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblPF.Name = "lblPF";
            this.lblPF.StylePriority.UseBorders = false;
            this.lblPF.StylePriority.UseTextAlignment = false;
            this.lblPF.Text = "lblPF";
            this.lblPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPF.Weight = 0.3480084305529244D;
            // 
            // lblESIC
            // 
            this.lblESIC.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblESIC.Name = "lblESIC";
            this.lblESIC.StylePriority.UseBorders = false;
            this.lblESIC.StylePriority.UseTextAlignment = false;
            this.lblESIC.Text = "lblESIC";
            this.lblESIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblESIC.Weight = 0.34800862195400006D;
            // 
            // lblPT
            // 
            this.lblPT.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblPT.Name = "lblPT";
            this.lblPT.StylePriority.UseBorders = false;
            this.lblPT.StylePriority.UseTextAlignment = false;
            this.lblPT.Text = "lblPT";
            this.lblPT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPT.Weight = 0.4283183173195814D;
            // 
            // lblLoan
            // 
            this.lblLoan.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblLoan.Name = "lblLoan";
            this.lblLoan.StylePriority.UseBorders = false;
            this.lblLoan.StylePriority.UseTextAlignment = false;
            this.lblLoan.Text = "lblLoan";
            this.lblLoan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblLoan.Weight = 0.3480080168242564D;
            // 
            // lblOther
            // 
            this.lblOther.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblOther.Name = "lblOther";
            this.lblOther.StylePriority.UseBorders = false;
            this.lblOther.StylePriority.UseTextAlignment = false;
            this.lblOther.Text = "lblOther";
            this.lblOther.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOther.Weight = 0.34800866367533057D;
            // 
            // lblTotalDeduction
            // 
            this.lblTotalDeduction.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblTotalDeduction.Name = "lblTotalDeduction";
            this.lblTotalDeduction.StylePriority.UseBorders = false;
            this.lblTotalDeduction.StylePriority.UseTextAlignment = false;
            this.lblTotalDeduction.Text = "lblTotalDeduction";
            this.lblTotalDeduction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblTotalDeduction.Weight = 0.8030971961151081D;
            // 
            // lblNetSalary
            // 
            this.lblNetSalary.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblNetSalary.Name = "lblNetSalary";
            this.lblNetSalary.StylePriority.UseBorders = false;
            this.lblNetSalary.StylePriority.UseTextAlignment = false;
            this.lblNetSalary.Text = "lblNetSalary";
            this.lblNetSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblNetSalary.Weight = 0.5193335548597469D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "xrTableCell69";
            this.xrTableCell69.Weight = 0.4069022034575144D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.txtPF,
            this.txtESIC,
            this.txtPT,
            this.txtLoan,
            this.txtOther,
            this.txtTotalDeduction,
            this.txtSalary,
            this.xrTableCell70});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.47114843030013154D;
            // 
            // txtPF
            // 
            this.txtPF.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtPF.Name = "txtPF";
            this.txtPF.StylePriority.UseBorders = false;
            this.txtPF.StylePriority.UseTextAlignment = false;
            this.txtPF.Text = "txtPF";
            this.txtPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPF.Weight = 0.3480084305529244D;
            this.txtPF.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtESIC
            // 
            this.txtESIC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtESIC.Name = "txtESIC";
            this.txtESIC.StylePriority.UseBorders = false;
            this.txtESIC.StylePriority.UseTextAlignment = false;
            this.txtESIC.Text = "txtESIC";
            this.txtESIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtESIC.Weight = 0.34800878184436185D;
            this.txtESIC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtPT
            // 
            this.txtPT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtPT.Name = "txtPT";
            this.txtPT.StylePriority.UseBorders = false;
            this.txtPT.StylePriority.UseTextAlignment = false;
            this.txtPT.Text = "txtPT";
            this.txtPT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPT.Weight = 0.42831816676482404D;
            this.txtPT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtLoan
            // 
            this.txtLoan.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtLoan.Name = "txtLoan";
            this.txtLoan.StylePriority.UseBorders = false;
            this.txtLoan.StylePriority.UseTextAlignment = false;
            this.txtLoan.Text = "txtLoan";
            this.txtLoan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtLoan.Weight = 0.3480080048620102D;
            this.txtLoan.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtOther
            // 
            this.txtOther.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtOther.Name = "txtOther";
            this.txtOther.StylePriority.UseBorders = false;
            this.txtOther.StylePriority.UseTextAlignment = false;
            this.txtOther.Text = "txtOther";
            this.txtOther.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtOther.Weight = 0.3480088283790621D;
            this.txtOther.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtTotalDeduction
            // 
            this.txtTotalDeduction.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtTotalDeduction.Name = "txtTotalDeduction";
            this.txtTotalDeduction.StylePriority.UseBorders = false;
            this.txtTotalDeduction.StylePriority.UseTextAlignment = false;
            this.txtTotalDeduction.Text = "txtTotalDeduction";
            this.txtTotalDeduction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtTotalDeduction.Weight = 0.8030971974284289D;
            this.txtTotalDeduction.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // txtSalary
            // 
            this.txtSalary.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.StylePriority.UseBorders = false;
            this.txtSalary.StylePriority.UseTextAlignment = false;
            this.txtSalary.Text = "txtSalary";
            this.txtSalary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtSalary.Weight = 0.5193333914693364D;
            this.txtSalary.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "xrTableCell70";
            this.xrTableCell70.Weight = 0.4069022034575144D;
            // 
            // xrLabel79
            // 
            this.xrLabel79.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrLabel79.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(547.917F, 25.08334F);
            this.xrLabel79.StylePriority.UseBorders = false;
            this.xrLabel79.StylePriority.UseFont = false;
            this.xrLabel79.StylePriority.UsePadding = false;
            this.xrLabel79.StylePriority.UseTextAlignment = false;
            this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSign2
            // 
            this.lblSign2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign2.LocationFloat = new DevExpress.Utils.PointFloat(50.66665F, 50.70835F);
            this.lblSign2.Name = "lblSign2";
            this.lblSign2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign2.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign2.StylePriority.UseBorders = false;
            this.lblSign2.StylePriority.UseFont = false;
            this.lblSign2.StylePriority.UsePadding = false;
            this.lblSign2.StylePriority.UseTextAlignment = false;
            this.lblSign2.Text = ":";
            this.lblSign2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblSign2.Visible = false;
            // 
            // lblEMPType
            // 
            this.lblEMPType.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.lblEMPType.LocationFloat = new DevExpress.Utils.PointFloat(547.9169F, 0F);
            this.lblEMPType.Name = "lblEMPType";
            this.lblEMPType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEMPType.SizeF = new System.Drawing.SizeF(203.083F, 25.08334F);
            this.lblEMPType.StylePriority.UseBackColor = false;
            this.lblEMPType.StylePriority.UseBorders = false;
            this.lblEMPType.StylePriority.UseTextAlignment = false;
            this.lblEMPType.Text = "title";
            this.lblEMPType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TotalString
            // 
            this.TotalString.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalString.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 225.7083F);
            this.TotalString.Name = "TotalString";
            this.TotalString.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalString.SizeF = new System.Drawing.SizeF(750.9997F, 2F);
            this.TotalString.StylePriority.UseBackColor = false;
            this.TotalString.StylePriority.UseBorders = false;
            this.TotalString.StylePriority.UseTextAlignment = false;
            this.TotalString.Text = "TotalString";
            this.TotalString.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // title
            // 
            this.title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.title.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.62501F);
            this.title.Name = "title";
            this.title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.title.SizeF = new System.Drawing.SizeF(750.9997F, 25.08334F);
            this.title.StylePriority.UseBackColor = false;
            this.title.StylePriority.UseBorders = false;
            this.title.StylePriority.UseFont = false;
            this.title.StylePriority.UseTextAlignment = false;
            this.title.Text = "title";
            this.title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 46F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 48F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.HeightF = 0F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSign17,
            this.lblSign15,
            this.lblSign14,
            this.lblSign3,
            this.lblSign4,
            this.lblSign5,
            this.lblSign6,
            this.lblSign7,
            this.lblSign8,
            this.lblSign9,
            this.lblSign10,
            this.lblSign11,
            this.lblSign12,
            this.lblSign13,
            this.xrTable1,
            this.lblSummary,
            this.lblSign1,
            this.lblSign16});
            this.EmployeeGroupFooter.HeightF = 437.4167F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            this.EmployeeGroupFooter.Visible = false;
            // 
            // lblSign17
            // 
            this.lblSign17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign17.LocationFloat = new DevExpress.Utils.PointFloat(282F, 412.4167F);
            this.lblSign17.Name = "lblSign17";
            this.lblSign17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign17.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign17.StylePriority.UseBorders = false;
            this.lblSign17.StylePriority.UseFont = false;
            this.lblSign17.StylePriority.UsePadding = false;
            this.lblSign17.StylePriority.UseTextAlignment = false;
            this.lblSign17.Text = ":";
            this.lblSign17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign15
            // 
            this.lblSign15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign15.LocationFloat = new DevExpress.Utils.PointFloat(282F, 362.4167F);
            this.lblSign15.Name = "lblSign15";
            this.lblSign15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign15.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign15.StylePriority.UseBorders = false;
            this.lblSign15.StylePriority.UseFont = false;
            this.lblSign15.StylePriority.UsePadding = false;
            this.lblSign15.StylePriority.UseTextAlignment = false;
            this.lblSign15.Text = ":";
            this.lblSign15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign14
            // 
            this.lblSign14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign14.LocationFloat = new DevExpress.Utils.PointFloat(282F, 337.4167F);
            this.lblSign14.Name = "lblSign14";
            this.lblSign14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign14.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign14.StylePriority.UseBorders = false;
            this.lblSign14.StylePriority.UseFont = false;
            this.lblSign14.StylePriority.UsePadding = false;
            this.lblSign14.StylePriority.UseTextAlignment = false;
            this.lblSign14.Text = ":";
            this.lblSign14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign3
            // 
            this.lblSign3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign3.LocationFloat = new DevExpress.Utils.PointFloat(282F, 62.41665F);
            this.lblSign3.Name = "lblSign3";
            this.lblSign3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign3.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign3.StylePriority.UseBorders = false;
            this.lblSign3.StylePriority.UseFont = false;
            this.lblSign3.StylePriority.UsePadding = false;
            this.lblSign3.StylePriority.UseTextAlignment = false;
            this.lblSign3.Text = ":";
            this.lblSign3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign4
            // 
            this.lblSign4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign4.LocationFloat = new DevExpress.Utils.PointFloat(282F, 87.41665F);
            this.lblSign4.Name = "lblSign4";
            this.lblSign4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign4.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign4.StylePriority.UseBorders = false;
            this.lblSign4.StylePriority.UseFont = false;
            this.lblSign4.StylePriority.UsePadding = false;
            this.lblSign4.StylePriority.UseTextAlignment = false;
            this.lblSign4.Text = ":";
            this.lblSign4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign5
            // 
            this.lblSign5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign5.LocationFloat = new DevExpress.Utils.PointFloat(282F, 112.4166F);
            this.lblSign5.Name = "lblSign5";
            this.lblSign5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign5.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign5.StylePriority.UseBorders = false;
            this.lblSign5.StylePriority.UseFont = false;
            this.lblSign5.StylePriority.UsePadding = false;
            this.lblSign5.StylePriority.UseTextAlignment = false;
            this.lblSign5.Text = ":";
            this.lblSign5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign6
            // 
            this.lblSign6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign6.LocationFloat = new DevExpress.Utils.PointFloat(282F, 137.4167F);
            this.lblSign6.Name = "lblSign6";
            this.lblSign6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign6.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign6.StylePriority.UseBorders = false;
            this.lblSign6.StylePriority.UseFont = false;
            this.lblSign6.StylePriority.UsePadding = false;
            this.lblSign6.StylePriority.UseTextAlignment = false;
            this.lblSign6.Text = ":";
            this.lblSign6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign7
            // 
            this.lblSign7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign7.LocationFloat = new DevExpress.Utils.PointFloat(282F, 162.4167F);
            this.lblSign7.Name = "lblSign7";
            this.lblSign7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign7.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign7.StylePriority.UseBorders = false;
            this.lblSign7.StylePriority.UseFont = false;
            this.lblSign7.StylePriority.UsePadding = false;
            this.lblSign7.StylePriority.UseTextAlignment = false;
            this.lblSign7.Text = ":";
            this.lblSign7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign8
            // 
            this.lblSign8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign8.LocationFloat = new DevExpress.Utils.PointFloat(282F, 187.4167F);
            this.lblSign8.Name = "lblSign8";
            this.lblSign8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign8.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign8.StylePriority.UseBorders = false;
            this.lblSign8.StylePriority.UseFont = false;
            this.lblSign8.StylePriority.UsePadding = false;
            this.lblSign8.StylePriority.UseTextAlignment = false;
            this.lblSign8.Text = ":";
            this.lblSign8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign9
            // 
            this.lblSign9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign9.LocationFloat = new DevExpress.Utils.PointFloat(282F, 212.4167F);
            this.lblSign9.Name = "lblSign9";
            this.lblSign9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign9.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign9.StylePriority.UseBorders = false;
            this.lblSign9.StylePriority.UseFont = false;
            this.lblSign9.StylePriority.UsePadding = false;
            this.lblSign9.StylePriority.UseTextAlignment = false;
            this.lblSign9.Text = ":";
            this.lblSign9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign10
            // 
            this.lblSign10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign10.LocationFloat = new DevExpress.Utils.PointFloat(282F, 237.4167F);
            this.lblSign10.Name = "lblSign10";
            this.lblSign10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign10.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign10.StylePriority.UseBorders = false;
            this.lblSign10.StylePriority.UseFont = false;
            this.lblSign10.StylePriority.UsePadding = false;
            this.lblSign10.StylePriority.UseTextAlignment = false;
            this.lblSign10.Text = ":";
            this.lblSign10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign11
            // 
            this.lblSign11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign11.LocationFloat = new DevExpress.Utils.PointFloat(282F, 262.4167F);
            this.lblSign11.Name = "lblSign11";
            this.lblSign11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign11.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign11.StylePriority.UseBorders = false;
            this.lblSign11.StylePriority.UseFont = false;
            this.lblSign11.StylePriority.UsePadding = false;
            this.lblSign11.StylePriority.UseTextAlignment = false;
            this.lblSign11.Text = ":";
            this.lblSign11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign12
            // 
            this.lblSign12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign12.LocationFloat = new DevExpress.Utils.PointFloat(282F, 287.4167F);
            this.lblSign12.Name = "lblSign12";
            this.lblSign12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign12.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign12.StylePriority.UseBorders = false;
            this.lblSign12.StylePriority.UseFont = false;
            this.lblSign12.StylePriority.UsePadding = false;
            this.lblSign12.StylePriority.UseTextAlignment = false;
            this.lblSign12.Text = ":";
            this.lblSign12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign13
            // 
            this.lblSign13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign13.LocationFloat = new DevExpress.Utils.PointFloat(282F, 312.4167F);
            this.lblSign13.Name = "lblSign13";
            this.lblSign13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign13.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign13.StylePriority.UseBorders = false;
            this.lblSign13.StylePriority.UseFont = false;
            this.lblSign13.StylePriority.UsePadding = false;
            this.lblSign13.StylePriority.UseTextAlignment = false;
            this.lblSign13.Text = ":";
            this.lblSign13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(99.87472F, 37.41665F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow8,
            this.xrTableRow23,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow7,
            this.xrTableRow6,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12});
            this.xrTable1.SizeF = new System.Drawing.SizeF(550.1251F, 400F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblBasicAll,
            this.txtBasicAll});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblBasicAll
            // 
            this.lblBasicAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline);
            this.lblBasicAll.Name = "lblBasicAll";
            this.lblBasicAll.StylePriority.UseFont = false;
            this.lblBasicAll.StylePriority.UseTextAlignment = false;
            this.lblBasicAll.Text = "lblBasicAll";
            this.lblBasicAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblBasicAll.Weight = 1.8745810421687499D;
            // 
            // txtBasicAll
            // 
            this.txtBasicAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBasicAll.Name = "txtBasicAll";
            this.txtBasicAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtBasicAll.StylePriority.UseFont = false;
            this.txtBasicAll.StylePriority.UsePadding = false;
            this.txtBasicAll.StylePriority.UseTextAlignment = false;
            this.txtBasicAll.Text = "txtBasicAll";
            this.txtBasicAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtBasicAll.Weight = 3.6266704837101567D;
            this.txtBasicAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblHRAAll,
            this.txtHRAAll});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // lblHRAAll
            // 
            this.lblHRAAll.Name = "lblHRAAll";
            this.lblHRAAll.StylePriority.UseTextAlignment = false;
            this.lblHRAAll.Text = "lblHRAAll";
            this.lblHRAAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblHRAAll.Weight = 1.8745810421687499D;
            // 
            // txtHRAAll
            // 
            this.txtHRAAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtHRAAll.Name = "txtHRAAll";
            this.txtHRAAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtHRAAll.StylePriority.UseFont = false;
            this.txtHRAAll.StylePriority.UsePadding = false;
            this.txtHRAAll.StylePriority.UseTextAlignment = false;
            this.txtHRAAll.Text = "01";
            this.txtHRAAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtHRAAll.Weight = 3.6266704837101567D;
            this.txtHRAAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblConveyanceAll,
            this.txtConveyanceAll});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // lblConveyanceAll
            // 
            this.lblConveyanceAll.Name = "lblConveyanceAll";
            this.lblConveyanceAll.StylePriority.UseTextAlignment = false;
            this.lblConveyanceAll.Text = "lblConveyanceAll";
            this.lblConveyanceAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblConveyanceAll.Weight = 1.8745810421687499D;
            // 
            // txtConveyanceAll
            // 
            this.txtConveyanceAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtConveyanceAll.Name = "txtConveyanceAll";
            this.txtConveyanceAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtConveyanceAll.StylePriority.UseFont = false;
            this.txtConveyanceAll.StylePriority.UsePadding = false;
            this.txtConveyanceAll.StylePriority.UseTextAlignment = false;
            this.txtConveyanceAll.Text = "txtConveyanceAll";
            this.txtConveyanceAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtConveyanceAll.Weight = 3.6266704837101567D;
            this.txtConveyanceAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDAAll,
            this.txtDAAll});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // lblDAAll
            // 
            this.lblDAAll.Name = "lblDAAll";
            this.lblDAAll.StylePriority.UseTextAlignment = false;
            this.lblDAAll.Text = "lblDAAll";
            this.lblDAAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDAAll.Weight = 1.8745810421687499D;
            // 
            // txtDAAll
            // 
            this.txtDAAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDAAll.Name = "txtDAAll";
            this.txtDAAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtDAAll.StylePriority.UseFont = false;
            this.txtDAAll.StylePriority.UsePadding = false;
            this.txtDAAll.StylePriority.UseTextAlignment = false;
            this.txtDAAll.Text = "txtDAAll";
            this.txtDAAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtDAAll.Weight = 3.6266704837101567D;
            this.txtDAAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblOTAll,
            this.txtOTAll});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // lblOTAll
            // 
            this.lblOTAll.Name = "lblOTAll";
            this.lblOTAll.StylePriority.UseTextAlignment = false;
            this.lblOTAll.Text = "lblOTAll";
            this.lblOTAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOTAll.Weight = 1.8745810421687499D;
            // 
            // txtOTAll
            // 
            this.txtOTAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtOTAll.Name = "txtOTAll";
            this.txtOTAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtOTAll.StylePriority.UseFont = false;
            this.txtOTAll.StylePriority.UsePadding = false;
            this.txtOTAll.StylePriority.UseTextAlignment = false;
            this.txtOTAll.Text = "txtOTAll";
            this.txtOTAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtOTAll.Weight = 3.6266704837101567D;
            this.txtOTAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblReimburseAll,
            this.txtReimburseAll});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // lblReimburseAll
            // 
            this.lblReimburseAll.Name = "lblReimburseAll";
            this.lblReimburseAll.StylePriority.UseTextAlignment = false;
            this.lblReimburseAll.Text = "lblReimburseAll";
            this.lblReimburseAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblReimburseAll.Weight = 1.8745810421687499D;
            // 
            // txtReimburseAll
            // 
            this.txtReimburseAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtReimburseAll.Name = "txtReimburseAll";
            this.txtReimburseAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtReimburseAll.StylePriority.UseFont = false;
            this.txtReimburseAll.StylePriority.UsePadding = false;
            this.txtReimburseAll.StylePriority.UseTextAlignment = false;
            this.txtReimburseAll.Text = "txtReimburseAll";
            this.txtReimburseAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtReimburseAll.Weight = 3.6266704837101567D;
            this.txtReimburseAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblOtherEarnAll,
            this.txtOtherEarnAll});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // lblOtherEarnAll
            // 
            this.lblOtherEarnAll.Name = "lblOtherEarnAll";
            this.lblOtherEarnAll.StylePriority.UseTextAlignment = false;
            this.lblOtherEarnAll.Text = "lblOtherEarnAll";
            this.lblOtherEarnAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOtherEarnAll.Weight = 1.8745810421687499D;
            // 
            // txtOtherEarnAll
            // 
            this.txtOtherEarnAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtOtherEarnAll.Name = "txtOtherEarnAll";
            this.txtOtherEarnAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtOtherEarnAll.StylePriority.UseFont = false;
            this.txtOtherEarnAll.StylePriority.UsePadding = false;
            this.txtOtherEarnAll.StylePriority.UseTextAlignment = false;
            this.txtOtherEarnAll.Text = "txtOtherEarnAll";
            this.txtOtherEarnAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtOtherEarnAll.Weight = 3.6266704837101567D;
            this.txtOtherEarnAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblEarningAll,
            this.txtEarningAll});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // lblEarningAll
            // 
            this.lblEarningAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline);
            this.lblEarningAll.Name = "lblEarningAll";
            this.lblEarningAll.StylePriority.UseFont = false;
            this.lblEarningAll.StylePriority.UseTextAlignment = false;
            this.lblEarningAll.Text = "lblEarningAll";
            this.lblEarningAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblEarningAll.Weight = 1.8745810421687499D;
            // 
            // txtEarningAll
            // 
            this.txtEarningAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtEarningAll.Name = "txtEarningAll";
            this.txtEarningAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtEarningAll.StylePriority.UseFont = false;
            this.txtEarningAll.StylePriority.UsePadding = false;
            this.txtEarningAll.StylePriority.UseTextAlignment = false;
            this.txtEarningAll.Text = "txtEarningAll";
            this.txtEarningAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtEarningAll.Weight = 3.6266704837101567D;
            this.txtEarningAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPFAll,
            this.txtPFAll});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // lblPFAll
            // 
            this.lblPFAll.Name = "lblPFAll";
            this.lblPFAll.StylePriority.UseTextAlignment = false;
            this.lblPFAll.Text = "lblPFAll";
            this.lblPFAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPFAll.Weight = 1.8745810421687499D;
            // 
            // txtPFAll
            // 
            this.txtPFAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPFAll.Name = "txtPFAll";
            this.txtPFAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtPFAll.StylePriority.UseFont = false;
            this.txtPFAll.StylePriority.UsePadding = false;
            this.txtPFAll.StylePriority.UseTextAlignment = false;
            this.txtPFAll.Text = "txtPFAll";
            this.txtPFAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPFAll.Weight = 3.6266704837101567D;
            this.txtPFAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblESICAll,
            this.txtESICAll});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // lblESICAll
            // 
            this.lblESICAll.Name = "lblESICAll";
            this.lblESICAll.StylePriority.UseTextAlignment = false;
            this.lblESICAll.Text = "lblESICAll";
            this.lblESICAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblESICAll.Weight = 1.8745810421687499D;
            // 
            // txtESICAll
            // 
            this.txtESICAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtESICAll.Name = "txtESICAll";
            this.txtESICAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtESICAll.StylePriority.UseFont = false;
            this.txtESICAll.StylePriority.UsePadding = false;
            this.txtESICAll.StylePriority.UseTextAlignment = false;
            this.txtESICAll.Text = "txtESICAll";
            this.txtESICAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtESICAll.Weight = 3.6266704837101567D;
            this.txtESICAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblPTAll,
            this.txtPTAll});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // lblPTAll
            // 
            this.lblPTAll.Name = "lblPTAll";
            this.lblPTAll.StylePriority.UseTextAlignment = false;
            this.lblPTAll.Text = "lblPTAll";
            this.lblPTAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblPTAll.Weight = 1.8745810421687499D;
            // 
            // txtPTAll
            // 
            this.txtPTAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPTAll.Name = "txtPTAll";
            this.txtPTAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtPTAll.StylePriority.UseFont = false;
            this.txtPTAll.StylePriority.UsePadding = false;
            this.txtPTAll.StylePriority.UseTextAlignment = false;
            this.txtPTAll.Text = "txtPTAll";
            this.txtPTAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtPTAll.Weight = 3.6266704837101567D;
            this.txtPTAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblAdvanceAll,
            this.txtAdvanceAll});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // lblAdvanceAll
            // 
            this.lblAdvanceAll.Name = "lblAdvanceAll";
            this.lblAdvanceAll.StylePriority.UseTextAlignment = false;
            this.lblAdvanceAll.Text = "lblAdvanceAll";
            this.lblAdvanceAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblAdvanceAll.Weight = 1.8745810421687499D;
            // 
            // txtAdvanceAll
            // 
            this.txtAdvanceAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtAdvanceAll.Name = "txtAdvanceAll";
            this.txtAdvanceAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtAdvanceAll.StylePriority.UseFont = false;
            this.txtAdvanceAll.StylePriority.UsePadding = false;
            this.txtAdvanceAll.StylePriority.UseTextAlignment = false;
            this.txtAdvanceAll.Text = "txtAdvanceAll";
            this.txtAdvanceAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtAdvanceAll.Weight = 3.6266704837101567D;
            this.txtAdvanceAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblLoanAll,
            this.txtLoanAll});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // lblLoanAll
            // 
            this.lblLoanAll.Name = "lblLoanAll";
            this.lblLoanAll.StylePriority.UseTextAlignment = false;
            this.lblLoanAll.Text = "lblLoanAll";
            this.lblLoanAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblLoanAll.Weight = 1.8745810421687499D;
            // 
            // txtLoanAll
            // 
            this.txtLoanAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtLoanAll.Name = "txtLoanAll";
            this.txtLoanAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtLoanAll.StylePriority.UseFont = false;
            this.txtLoanAll.StylePriority.UsePadding = false;
            this.txtLoanAll.StylePriority.UseTextAlignment = false;
            this.txtLoanAll.Text = "txtLoanAll";
            this.txtLoanAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtLoanAll.Weight = 3.6266704837101567D;
            this.txtLoanAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblOtherAll,
            this.txtOtherAll});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // lblOtherAll
            // 
            this.lblOtherAll.Name = "lblOtherAll";
            this.lblOtherAll.StylePriority.UseTextAlignment = false;
            this.lblOtherAll.Text = "lblOtherAll";
            this.lblOtherAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOtherAll.Weight = 1.8745810421687499D;
            // 
            // txtOtherAll
            // 
            this.txtOtherAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtOtherAll.Name = "txtOtherAll";
            this.txtOtherAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtOtherAll.StylePriority.UseFont = false;
            this.txtOtherAll.StylePriority.UsePadding = false;
            this.txtOtherAll.StylePriority.UseTextAlignment = false;
            this.txtOtherAll.Text = "txtOtherAll";
            this.txtOtherAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtOtherAll.Weight = 3.6266704837101567D;
            this.txtOtherAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblDeductionAll,
            this.txtDeductionAll});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // lblDeductionAll
            // 
            this.lblDeductionAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline);
            this.lblDeductionAll.Name = "lblDeductionAll";
            this.lblDeductionAll.StylePriority.UseFont = false;
            this.lblDeductionAll.StylePriority.UseTextAlignment = false;
            this.lblDeductionAll.Text = "lblDeductionAll";
            this.lblDeductionAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDeductionAll.Weight = 1.8745810421687499D;
            // 
            // txtDeductionAll
            // 
            this.txtDeductionAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDeductionAll.Name = "txtDeductionAll";
            this.txtDeductionAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtDeductionAll.StylePriority.UseFont = false;
            this.txtDeductionAll.StylePriority.UsePadding = false;
            this.txtDeductionAll.StylePriority.UseTextAlignment = false;
            this.txtDeductionAll.Text = "txtDeductionAll";
            this.txtDeductionAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtDeductionAll.Weight = 3.6266704837101567D;
            this.txtDeductionAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblNetSalaryAll,
            this.txtNetSalaryAll});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // lblNetSalaryAll
            // 
            this.lblNetSalaryAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline);
            this.lblNetSalaryAll.Name = "lblNetSalaryAll";
            this.lblNetSalaryAll.StylePriority.UseFont = false;
            this.lblNetSalaryAll.StylePriority.UseTextAlignment = false;
            this.lblNetSalaryAll.Text = "lblNetSalaryAll";
            this.lblNetSalaryAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblNetSalaryAll.Weight = 1.8745810421687499D;
            // 
            // txtNetSalaryAll
            // 
            this.txtNetSalaryAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtNetSalaryAll.Name = "txtNetSalaryAll";
            this.txtNetSalaryAll.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 0, 0, 0, 100F);
            this.txtNetSalaryAll.StylePriority.UseFont = false;
            this.txtNetSalaryAll.StylePriority.UsePadding = false;
            this.txtNetSalaryAll.StylePriority.UseTextAlignment = false;
            this.txtNetSalaryAll.Text = "txtNetSalaryAll";
            this.txtNetSalaryAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtNetSalaryAll.Weight = 3.6266704837101567D;
            this.txtNetSalaryAll.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtSalary_EvaluateBinding);
            // 
            // lblSummary
            // 
            this.lblSummary.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSummary.BorderWidth = 0F;
            this.lblSummary.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblSummary.LocationFloat = new DevExpress.Utils.PointFloat(0.0002861023F, 0F);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSummary.SizeF = new System.Drawing.SizeF(750.9996F, 37.41666F);
            this.lblSummary.StylePriority.UseBackColor = false;
            this.lblSummary.StylePriority.UseBorders = false;
            this.lblSummary.StylePriority.UseBorderWidth = false;
            this.lblSummary.StylePriority.UseFont = false;
            this.lblSummary.StylePriority.UseTextAlignment = false;
            this.lblSummary.Text = "Summary:";
            this.lblSummary.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSign1
            // 
            this.lblSign1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign1.LocationFloat = new DevExpress.Utils.PointFloat(282F, 37.41665F);
            this.lblSign1.Name = "lblSign1";
            this.lblSign1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign1.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign1.StylePriority.UseBorders = false;
            this.lblSign1.StylePriority.UseFont = false;
            this.lblSign1.StylePriority.UsePadding = false;
            this.lblSign1.StylePriority.UseTextAlignment = false;
            this.lblSign1.Text = ":";
            this.lblSign1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign16
            // 
            this.lblSign16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign16.LocationFloat = new DevExpress.Utils.PointFloat(282F, 387.4167F);
            this.lblSign16.Name = "lblSign16";
            this.lblSign16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign16.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign16.StylePriority.UseBorders = false;
            this.lblSign16.StylePriority.UseFont = false;
            this.lblSign16.StylePriority.UsePadding = false;
            this.lblSign16.StylePriority.UseTextAlignment = false;
            this.lblSign16.Text = ":";
            this.lblSign16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ApprovedBy,
            this.CheckedBy,
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 48F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ApprovedBy
            // 
            this.ApprovedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(453.0832F, 0F);
            this.ApprovedBy.Name = "ApprovedBy";
            this.ApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ApprovedBy.SizeF = new System.Drawing.SizeF(297.9167F, 23F);
            this.ApprovedBy.StylePriority.UseFont = false;
            this.ApprovedBy.StylePriority.UseTextAlignment = false;
            this.ApprovedBy.Text = "ApprovedBy";
            this.ApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ApprovedBy.Visible = false;
            // 
            // CheckedBy
            // 
            this.CheckedBy.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckedBy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CheckedBy.Name = "CheckedBy";
            this.CheckedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckedBy.SizeF = new System.Drawing.SizeF(352.0833F, 23F);
            this.CheckedBy.StylePriority.UseFont = false;
            this.CheckedBy.StylePriority.UseTextAlignment = false;
            this.CheckedBy.Text = "CheckedBy";
            this.CheckedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CheckedBy.Visible = false;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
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
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(453.0832F, 23F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageTitle});
            this.PageHeader.HeightF = 34.375F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageTitle
            // 
            this.PageTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PageTitle.BorderWidth = 0F;
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(750.9997F, 33.41667F);
            this.PageTitle.StylePriority.UseBackColor = false;
            this.PageTitle.StylePriority.UseBorders = false;
            this.PageTitle.StylePriority.UseBorderWidth = false;
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "title";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // EmployeePayslipWithAttDetails
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.PageFooter,
            this.PageHeader});
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(51, 48, 46, 48);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
