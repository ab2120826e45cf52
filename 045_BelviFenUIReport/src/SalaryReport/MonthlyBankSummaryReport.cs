/*
 * Builds a landscape DevExpress salary report with one row per employee and a footer of grand
 * totals, from a DataTable the caller supplies. After construction, the caller runs InitReport
 * once with the data and a dynamic parameter object whose fromDate sets the month heading.
 * InitReport binds each detail and footer cell to a column and fills the captions from the
 * language resources. It also places the company name and logo, and re-lays the header when there
 * is no logo. A shared EvaluateBinding handler rounds every money cell, detail and footer, to two
 * decimals as each value is bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelviFen.Global.Core;
using System.Data;
using BelviFen.BLL.HR;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.Entities.HR;
using BelviFen.UI.Base.PopMessage;

namespace BelviFen.UI.Report.SalaryReport
{
    public class MonthlyBankSummaryReport : XtraReport
    {
        /// <summary>
        /// Resource lookup used for every header caption, the footer label, the page footer texts
        /// and the translated month abbreviation in TimePeriod.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        CompanyBLL cmpBLL = new CompanyBLL();
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public MonthlyBankSummaryReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks every day from startDate to endDate, both inclusive, and records days as yyyyMMdd
        /// strings. Suppose isWeekend holds for days A and B and isHoliday is non-null for B and C.
        /// Then weeklyOffList is [A,B], holidayList is [B,C], weekandHolidayList is [B] and it
        /// returns 1. If startDate is after endDate, the loop never runs: all three lists are empty
        /// and it returns 0.
        /// </summary>
        private int CalculateDays(Company company, DateTime startDate, DateTime endDate, out List<string> weeklyOffList, out List<string> holidayList, out List<string> weekandHolidayList)
        {
            weeklyOffList = new List<string>();
            holidayList = new List<string>();
            weekandHolidayList = new List<string>();

            int holidaycountinWeekOff = 0;
            for (DateTime startdt = startDate; startdt <= endDate; startdt = startdt.AddDays(1))
            {
                // Weekend days always go to weeklyOffList; a holiday check only decides whether
                // they also count as weekend-holidays.
                if (GenerateSubCriteria.isWeekend(company, startdt))
                {
                    // A new ScheduleBLL is built for each holiday check. A null result is treated
                    // as not a holiday.
                    if (GenerateSubCriteria.isHoliday(new BelviFen.BLL.Attendance.ScheduleBLL(company), startdt) == null)
                    {
                        weeklyOffList.Add(startdt.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        weeklyOffList.Add(startdt.ToString("yyyyMMdd"));
                        weekandHolidayList.Add(startdt.ToString("yyyyMMdd"));
                        holidayList.Add(startdt.ToString("yyyyMMdd"));
                        holidaycountinWeekOff++;
                    }
                }
                else
                    if (GenerateSubCriteria.isHoliday(new BelviFen.BLL.Attendance.ScheduleBLL(company), startdt) != null)
                    {
                        holidayList.Add(startdt.ToString("yyyyMMdd"));
                    }
            }
            // The count equals weekandHolidayList.Count, since the counter rises only where that
            // list grows.
            return holidaycountinWeekOff;
        }

        /// <summary>
        /// paramters must expose fromDate in a form Convert.ToDateTime accepts, or the dynamic call
        /// fails at run time. Each string passed to DataBindings.Add names a DataTable column, so
        /// renaming a column in the query means changing it here and in the matching footer total.
        /// </summary>
        public void InitReport(System.Data.DataTable data, dynamic paramters)
        {

            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            AadhaarNumber.DataBindings.Add("Text", data, "AadhaarNumber");
            Month.DataBindings.Add("Text", data, "month");
            DaysInMonth.DataBindings.Add("Text", data, "daysInMonth");
            PaidDays.DataBindings.Add("Text", data, "paidDays");
            basic.DataBindings.Add("Text", data, "basic");
            HRA.DataBindings.Add("Text", data, "HRA");
            DA.DataBindings.Add("Text", data, "DA");
            Conveyance.DataBindings.Add("Text", data, "Conveyance");
            OT.DataBindings.Add("Text", data, "TotalOT");
            TDS.DataBindings.Add("Text", data, "TDS");
            PT.DataBindings.Add("Text", data, "PT");
            PF.DataBindings.Add("Text", data, "EmpPF");
            ESIC.DataBindings.Add("Text", data, "EmpESIC");
            Loan.DataBindings.Add("Text", data, "Loan");
            totalEarnings.DataBindings.Add("Text", data, "totalEarnings");
            totalDeductions.DataBindings.Add("Text", data, "totalDeductions");
            netPay.DataBindings.Add("Text", data, "netPay");
            // Every footer total is a Sum bound to the same column as its detail cell. Running =
            // Report sums every row of the report, so the footer shows the grand totals.
            // The column names must match the detail bindings above.
            TotalBasic.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalBasic.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalBasic.DataBindings.Add("Text", data, "basic");

            TotalHRA.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalHRA.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalHRA.DataBindings.Add("Text", data, "HRA");

            TotalDA.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalDA.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalDA.DataBindings.Add("Text", data, "DA");

            TotalConveyance.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalConveyance.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalConveyance.DataBindings.Add("Text", data, "Conveyance");

            TotalOT.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalOT.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalOT.DataBindings.Add("Text", data, "TotalOT");

            TotalEarn.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalEarn.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalEarn.DataBindings.Add("Text", data, "totalEarnings");

            TotalTDS.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalTDS.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalTDS.DataBindings.Add("Text", data, "TDS");

            TotalPT.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalPT.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalPT.DataBindings.Add("Text", data, "PT");


            TotalPF.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalPF.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalPF.DataBindings.Add("Text", data, "EmpPF");

            TotalESIC.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalESIC.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalESIC.DataBindings.Add("Text", data, "EmpESIC");




            TotalLoan.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalLoan.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalLoan.DataBindings.Add("Text", data, "Loan");

            TotalDedu.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalDedu.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalDedu.DataBindings.Add("Text", data, "totalDeductions");

            TotalNetPay.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            TotalNetPay.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            TotalNetPay.DataBindings.Add("Text", data, "netPay");

            // The month's number picks a zero-based entry of strMonthsAbbr: a March fromDate gives
            // Month 3, index 2. That entry is then translated through crm and followed by the
            // year.
            TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(paramters.fromDate).Month - 1]), Convert.ToDateTime(paramters.fromDate).Year);

            //Title

            TipSNO.Text = crm.GetString(@"TipSNO");
            TipJobNumber.Text = crm.GetString(@"TipJobNumber");
            TipFullName.Text = crm.GetString(@"TipFullName");
            TipAadhaarNumber.Text = crm.GetString(@"TipAadhaarNumber");
            TipMonth.Text = crm.GetString(@"TipMonth");
            TipDaysInMonth.Text = crm.GetString(@"TipDaysInMonth");
            TipPaidDays.Text = crm.GetString(@"TipPaidDays");
            TipBasic.Text = crm.GetString(@"colBasic");
            TipHRA.Text = crm.GetString(@"colHRA");
            TipDA.Text = crm.GetString(@"colDA");
            TipConveyance.Text = crm.GetString(@"colConveyance");
            TipOT.Text = crm.GetString(@"lblOT");
            TipTDS.Text = crm.GetString(@"colTDS");
            TipPT.Text = crm.GetString(@"colPT");
            TipPF.Text = crm.GetString(@"colPF");
            TipESIC.Text = crm.GetString(@"colESIC");
            TipLoan.Text = crm.GetString(@"TipLoan");
            TipTotalEarnings.Text = crm.GetString(@"TipTotalEarnings");
            TipTotalDeductions.Text = crm.GetString(@"colDeductionTotal");
            TipNetPay.Text = crm.GetString(@"TipNetPay");
            TipTotal.Text = crm.GetString(@"TipTOTALS");
            // The resource string replaces the format set in InitializeComponent, so it must carry
            // that format's placeholders.
            PageInfo.Format = crm.GetString(@"TipPageInfo");
            // The print time is captured once, when InitReport runs, not when each page is
            // rendered.
            PageDateTime.Text = crm.GetString(@"TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());


            string cmpName = string.Empty;
            bool withCompanyLogo = false;
            Image img = null;
            // Fills the name, the image and whether a logo is shown. The image is assigned even
            // when withCompanyLogo is false.
            CompanyLogo.Get(out cmpName, out img, out withCompanyLogo);

            CompanyName.Text = cmpName;
            PictureBoxCompanyLogo.Image = img;

            // The three header labels start at x 270 with a width of about 730, leaving room for
            // the 270-wide logo box. Without a logo, they take spLine's x 0 and width 1224 so they
            // centre across the whole header.
            if (!withCompanyLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;

            }

        }
        /// <summary>
        /// Shared by every money cell in the detail row and in the footer. It leaves null and
        /// DBNull unchanged. Otherwise it parses the value's text as a decimal with the current
        /// culture, so non-numeric text throws. It then rounds to two places with Math.Round's
        /// default to-even rule: 1234.5678 becomes "1234.57" and 0.125 becomes "0.12". A value like
        /// 2.5 stays "2.5", because rounding a decimal does not pad zeros.
        /// </summary>
        void netPay_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = Math.Round(Decimal.Parse(e.Value.ToString()), 2).ToString();
            }

        }

        #region --Components--

        /// <summary>
        /// Releases the component container when it exists, then lets XtraReport dispose its bands
        /// and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Lays out three tables: column captions at the bottom of PageHeader, one detail row per
        /// data row, and totals in GroupFooter1. Each table is 1224 wide, the page width of 1268
        /// minus the 19 and 25 side margins. Cell width follows each cell's Weight relative to the
        /// others in its row, so the rows use different weight scales. The footer's money cells
        /// line up with the detail columns only while those ratios match. TipTotal spans the seven
        /// non-money columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.AadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month = new DevExpress.XtraReports.UI.XRTableCell();
            this.DaysInMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.PaidDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.basic = new DevExpress.XtraReports.UI.XRTableCell();
            this.HRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.DA = new DevExpress.XtraReports.UI.XRTableCell();
            this.Conveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.PT = new DevExpress.XtraReports.UI.XRTableCell();
            this.PF = new DevExpress.XtraReports.UI.XRTableCell();
            this.ESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.Loan = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.netPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDaysInMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPaidDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLoan = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipNetPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalTDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalLoan = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalDedu = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalNetPay = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrTable2});
            this.detail.HeightF = 25F;
            this.detail.Name = "detail";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left
                        | DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1224F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.JobNumber,
            this.FullName,
            this.AadhaarNumber,
            this.Month,
            this.DaysInMonth,
            this.PaidDays,
            this.basic,
            this.HRA,
            this.DA,
            this.Conveyance,
            this.OT,
            this.totalEarnings,
            this.TDS,
            this.PT,
            this.PF,
            this.ESIC,
            this.Loan,
            this.totalDeductions,
            this.netPay});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // SNO
            // 
            this.SNO.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SNO.Name = "SNO";
            this.SNO.StylePriority.UseFont = false;
            this.SNO.StylePriority.UseTextAlignment = false;
            this.SNO.Text = "SNO.";
            this.SNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SNO.Weight = 0.15134163801582695;
            // 
            // JobNumber
            // 
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.JobNumber.Weight = 0.20451573968071174;
            // 
            // FullName
            // 
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 0.26476598260955203;
            // 
            // AadhaarNumber
            // 
            this.AadhaarNumber.Name = "AadhaarNumber";
            this.AadhaarNumber.Text = "AadhaarNumber";
            this.AadhaarNumber.Weight = 0.26476598260955203D;
            // 
            // Month
            // 
            this.Month.Name = "Month";
            this.Month.Text = "5/2015";
            this.Month.Weight = 0.25662652169749645;
            // 
            // DaysInMonth
            // 
            this.DaysInMonth.Name = "DaysInMonth";
            this.DaysInMonth.Text = "Month";
            this.DaysInMonth.Weight = 0.18512755482390614;
            // 
            // PaidDays
            // 
            this.PaidDays.Name = "PaidDays";
            this.PaidDays.Text = "PaidDays";
            this.PaidDays.Weight = 0.235601997616104;
            // 
            // basic
            // 
            this.basic.Name = "basic";
            this.basic.Text = "basic";
            this.basic.Weight = 0.19469924799998312;
            this.basic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // HRA
            // 
            this.HRA.Name = "HRA";
            this.HRA.Text = "HRA";
            this.HRA.Weight = 0.21678645582200734;
            this.HRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // DA
            // 
            this.DA.Name = "DA";
            this.DA.Text = "DA";
            this.DA.Weight = 0.21924101375730848;
            this.DA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // Conveyance
            // 
            this.Conveyance.Name = "Conveyance";
            this.Conveyance.Text = "Conveyance";
            this.Conveyance.Weight = 0.22742131282433045;
            this.Conveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // OT
            // 
            this.OT.Name = "OT";
            this.OT.Text = "OT";
            this.OT.Weight = 0.1906084861870982;
            this.OT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // totalEarnings
            // 
            this.totalEarnings.Name = "totalEarnings";
            this.totalEarnings.Text = "totalEarnings";
            this.totalEarnings.Weight = 0.24378265377434816;
            this.totalEarnings.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TDS
            // 
            this.TDS.Name = "TDS";
            this.TDS.Text = "TDS";
            this.TDS.Weight = 0.25605384832135436;
            this.TDS.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // PT
            // 
            this.PT.Name = "PT";
            this.PT.Text = "PT";
            this.PT.Weight = 0.20696982747377535;
            this.PT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // PF
            // 
            this.PF.Name = "PF";
            this.PF.Text = "PF";
            this.PF.Weight = 0.20811519459637318;
            this.PF.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // ESIC
            // 
            this.ESIC.Name = "ESIC";
            this.ESIC.Text = "ESIC";
            this.ESIC.Weight = 0.20042539325255326;
            this.ESIC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // Loan
            // 
            this.Loan.Name = "Loan";
            this.Loan.Text = "Loan";
            this.Loan.Weight = 0.37712898001782713;
            this.Loan.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // totalDeductions
            // 
            this.totalDeductions.Name = "totalDeductions";
            this.totalDeductions.Text = "totalDeductions";
            this.totalDeductions.Weight = 0.3655084925891964;
            this.totalDeductions.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // netPay
            // 
            this.netPay.Name = "netPay";
            this.netPay.Text = "netPay";
            this.netPay.Weight = 0.33679664289725897;
            this.netPay.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 28F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.spLine,
            this.PictureBoxCompanyLogo,
            this.TimePeriod,
            this.PageTitle,
            this.CompanyName});
            this.PageHeader.HeightF = 206.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 181.25F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1224F, 25F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UsePadding = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipJobNumber,
            this.TipFullName,
            this.TipAadhaarNumber,
            this.TipMonth,
            this.TipDaysInMonth,
            this.TipPaidDays,
            this.TipBasic,
            this.TipHRA,
            this.TipDA,
            this.TipConveyance,
            this.TipOT,
            this.TipTotalEarnings,
            this.TipTDS,
            this.TipPT,
            this.TipPF,
            this.TipESIC,
            this.TipLoan,
            this.TipTotalDeductions,
            this.TipNetPay});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipSNO
            // 
            this.TipSNO.Name = "TipSNO";
            this.TipSNO.StylePriority.UseTextAlignment = false;
            this.TipSNO.Text = "SNO";
            this.TipSNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipSNO.Weight = 0.38541667938232427D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Text = "Ac No.";
            this.TipJobNumber.Weight = 0.5208334074903684;
            // 
            // TipFullName
            // 
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.Text = "Name";
            this.TipFullName.Weight = 0.6742704529638058;
            // 
            // TipAadhaarNumber
            // 
            this.TipAadhaarNumber.Name = "TipAadhaarNumber";
            this.TipAadhaarNumber.Text = "TipAadhaarNumber";
            this.TipAadhaarNumber.Weight = 0.6742704529638058D;
            // 
            // TipMonth
            // 
            this.TipMonth.Name = "TipMonth";
            this.TipMonth.Text = "Month";
            this.TipMonth.Weight = 0.653542121552871;
            // 
            // TipDaysInMonth
            // 
            this.TipDaysInMonth.Name = "TipDaysInMonth";
            this.TipDaysInMonth.Text = "Days In Month";
            this.TipDaysInMonth.Weight = 0.471458113707928;
            // 
            // TipPaidDays
            // 
            this.TipPaidDays.Name = "TipPaidDays";
            this.TipPaidDays.Text = "Paid Days";
            this.TipPaidDays.Weight = 0.5999999230872061;
            // 
            // TipBasic
            // 
            this.TipBasic.Name = "TipBasic";
            this.TipBasic.Text = "Basic";
            this.TipBasic.Weight = 0.49583370727888665;
            // 
            // TipHRA
            // 
            this.TipHRA.Name = "TipHRA";
            this.TipHRA.Text = "HRA";
            this.TipHRA.Weight = 0.552082764581442;
            // 
            // TipDA
            // 
            this.TipDA.Name = "TipDA";
            this.TipDA.Text = "DA";
            this.TipDA.Weight = 0.5583333955700904;
            // 
            // TipConveyance
            // 
            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.Text = "Conveyance";
            this.TipConveyance.Weight = 0.5791668199061203;
            // 
            // TipOT
            // 
            this.TipOT.Name = "TipOT";
            this.TipOT.Text = "OT";
            this.TipOT.Weight = 0.48541621477209274;
            // 
            // TipTotalEarnings
            // 
            this.TipTotalEarnings.Name = "TipTotalEarnings";
            this.TipTotalEarnings.Text = "Gross Salary";
            this.TipTotalEarnings.Weight = 0.6208324586336837;
            // 
            // TipTDS
            // 
            this.TipTDS.Name = "TipTDS";
            this.TipTDS.Text = "TDS";
            this.TipTDS.Weight = 0.6520842663652251;
            // 
            // TipPT
            // 
            this.TipPT.Name = "TipPT";
            this.TipPT.Text = "PT";
            this.TipPT.Weight = 0.5270830673555407;
            // 
            // TipPF
            // 
            this.TipPF.Name = "TipPF";
            this.TipPF.Text = "PF";
            this.TipPF.Weight = 0.5299999416759111;
            // 
            // TipESIC
            // 
            this.TipESIC.Name = "TipESIC";
            this.TipESIC.Text = "ESIC";
            this.TipESIC.Weight = 0.5104168160315872;
            // 
            // TipLoan
            // 
            this.TipLoan.Name = "TipLoan";
            this.TipLoan.Text = "Loan";
            this.TipLoan.Weight = 0.9604173812453133;
            // 
            // TipTotalDeductions
            // 
            this.TipTotalDeductions.Name = "TipTotalDeductions";
            this.TipTotalDeductions.Text = "Total Deductions";
            this.TipTotalDeductions.Weight = 0.9308324247184087;
            // 
            // TipNetPay
            // 
            this.TipNetPay.Name = "TipNetPay";
            this.TipNetPay.Text = "Net Pay";
            this.TipNetPay.Weight = 0.857708347671942;
            // 
            // spLine
            // 
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 154.7917F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(1224F, 2F);
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.166704F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 94.00002F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(729.9568F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 52.00002F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(729.9584F, 41.99999F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 10.00001F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(729.9584F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageInfo,
            this.PageDateTime});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 52.08333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(926.0834F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupFooter1.HeightF = 50F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1224F, 50F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotal,
            this.TotalBasic,
            this.TotalHRA,
            this.TotalDA,
            this.TotalConveyance,
            this.TotalOT,
            this.TotalEarn,
            this.TotalTDS,
            this.TotalPT,
            this.TotalPF,
            this.TotalESIC,
            this.TotalLoan,
            this.TotalDedu,
            this.TotalNetPay});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // TipTotal
            // 
            this.TipTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.StylePriority.UseBorders = false;
            this.TipTotal.StylePriority.UseTextAlignment = false;
            this.TipTotal.Text = "Total";
            this.TipTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipTotal.Weight = 19.186824773357603;
            // 
            // TotalBasic
            // 
            this.TotalBasic.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalBasic.Name = "TotalBasic";
            this.TotalBasic.StylePriority.UseBorders = false;
            this.TotalBasic.Text = "TotalBasic";
            this.TotalBasic.Weight = 2.3904456195173696;
            this.TotalBasic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalHRA
            // 
            this.TotalHRA.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalHRA.Name = "TotalHRA";
            this.TotalHRA.StylePriority.UseBorders = false;
            this.TotalHRA.Text = "TotalHRA";
            this.TotalHRA.Weight = 2.661628932889368;
            this.TotalHRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalDA
            // 
            this.TotalDA.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalDA.Name = "TotalDA";
            this.TotalDA.StylePriority.UseBorders = false;
            this.TotalDA.Text = "TotalDA";
            this.TotalDA.Weight = 2.6917576336772817;
            this.TotalDA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalConveyance
            // 
            this.TotalConveyance.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalConveyance.Name = "TotalConveyance";
            this.TotalConveyance.StylePriority.UseBorders = false;
            this.TotalConveyance.Text = "TotalConveyance";
            this.TotalConveyance.Weight = 2.7921998769575964;
            this.TotalConveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalOT
            // 
            this.TotalOT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT.Name = "TotalOT";
            this.TotalOT.StylePriority.UseBorders = false;
            this.TotalOT.Text = "TotalOT";
            this.TotalOT.Weight = 2.3402222957135503;
            this.TotalOT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalEarn
            // 
            this.TotalEarn.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalEarn.Name = "TotalEarn";
            this.TotalEarn.StylePriority.UseBorders = false;
            this.TotalEarn.Text = "TotalEarn";
            this.TotalEarn.Weight = 2.993075540632282;
            this.TotalEarn.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalTDS
            // 
            this.TotalTDS.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalTDS.Name = "TotalTDS";
            this.TotalTDS.StylePriority.UseBorders = false;
            this.TotalTDS.Text = "TotalTDS";
            this.TotalTDS.Weight = 3.14373964889718;
            this.TotalTDS.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalPT
            // 
            this.TotalPT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalPT.Name = "TotalPT";
            this.TotalPT.StylePriority.UseBorders = false;
            this.TotalPT.Text = "TotalPT";
            this.TotalPT.Weight = 2.5411009280221797;
            this.TotalPT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalPF
            // 
            this.TotalPF.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalPF.Name = "TotalPF";
            this.TotalPF.StylePriority.UseBorders = false;
            this.TotalPF.Text = "TotalPF";
            this.TotalPF.Weight = 2.5551633800978557;
            this.TotalPF.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalESIC
            // 
            this.TotalESIC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalESIC.Name = "TotalESIC";
            this.TotalESIC.StylePriority.UseBorders = false;
            this.TotalESIC.Text = "TotalESIC";
            this.TotalESIC.Weight = 2.4607517723572507;
            this.TotalESIC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalLoan
            // 
            this.TotalLoan.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalLoan.Name = "TotalLoan";
            this.TotalLoan.StylePriority.UseBorders = false;
            this.TotalLoan.Text = "TotalLoan";
            this.TotalLoan.Weight = 4.630247912041054;
            this.TotalLoan.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalDedu
            // 
            this.TotalDedu.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalDedu.Name = "TotalDedu";
            this.TotalDedu.StylePriority.UseBorders = false;
            this.TotalDedu.Text = "TotalDedu";
            this.TotalDedu.Weight = 4.487590225283314;
            this.TotalDedu.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // TotalNetPay
            // 
            this.TotalNetPay.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalNetPay.Name = "TotalNetPay";
            this.TotalNetPay.StylePriority.UseBorders = false;
            this.TotalNetPay.StylePriority.UseTextAlignment = false;
            this.TotalNetPay.Text = "netPay";
            this.TotalNetPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TotalNetPay.Weight = 4.135060599006887;
            this.TotalNetPay.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.netPay_EvaluateBinding);
            // 
            // MonthlyBankSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.detail,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(19, 25, 50, 28);
            this.PageHeight = 929;
            this.PageWidth = 1268;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Extra;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// Public progress callbacks of the PopMessage delegate types; nothing in this class calls
        /// them.
        /// </summary>
        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// InitReport never sets PageTitle's text, so it keeps its designer text unless a caller
        /// sets it through this public field.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell SNO;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        /// <summary>
        /// Footer caption cell whose text InitReport replaces with the resource for TipTOTALS.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell TipTotal;
        private DevExpress.XtraReports.UI.XRTableCell TotalNetPay;
        /// <summary>
        /// The 2-wide rule under the header. Its position and width are the span InitReport copies
        /// to the header labels when there is no logo.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TipSNO;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell TipMonth;
        private DevExpress.XtraReports.UI.XRTableCell TipDaysInMonth;
        private DevExpress.XtraReports.UI.XRTableCell TipPaidDays;
        private DevExpress.XtraReports.UI.XRTableCell TipBasic;
        private DevExpress.XtraReports.UI.XRTableCell TipHRA;
        private DevExpress.XtraReports.UI.XRTableCell TipDA;
        private DevExpress.XtraReports.UI.XRTableCell TipConveyance;
        private DevExpress.XtraReports.UI.XRTableCell TipOT;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalEarnings;
        private DevExpress.XtraReports.UI.XRTableCell TipTDS;
        private DevExpress.XtraReports.UI.XRTableCell TipPT;
        private DevExpress.XtraReports.UI.XRTableCell TipPF;
        private DevExpress.XtraReports.UI.XRTableCell TipESIC;
        private DevExpress.XtraReports.UI.XRTableCell TipLoan;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalDeductions;
        private DevExpress.XtraReports.UI.XRTableCell TipNetPay;
        private DevExpress.XtraReports.UI.XRTableCell Month;
        private DevExpress.XtraReports.UI.XRTableCell DaysInMonth;
        private DevExpress.XtraReports.UI.XRTableCell PaidDays;
        private DevExpress.XtraReports.UI.XRTableCell basic;
        private DevExpress.XtraReports.UI.XRTableCell HRA;
        private DevExpress.XtraReports.UI.XRTableCell DA;
        private DevExpress.XtraReports.UI.XRTableCell Conveyance;
        private DevExpress.XtraReports.UI.XRTableCell OT;
        private DevExpress.XtraReports.UI.XRTableCell totalEarnings;
        private DevExpress.XtraReports.UI.XRTableCell TDS;
        private DevExpress.XtraReports.UI.XRTableCell PT;
        private DevExpress.XtraReports.UI.XRTableCell PF;
        private DevExpress.XtraReports.UI.XRTableCell ESIC;
        private DevExpress.XtraReports.UI.XRTableCell Loan;
        private DevExpress.XtraReports.UI.XRTableCell totalDeductions;
        private DevExpress.XtraReports.UI.XRTableCell netPay;
        private DevExpress.XtraReports.UI.XRTableCell TotalDedu;
        private DevExpress.XtraReports.UI.XRTableCell TotalBasic;
        private DevExpress.XtraReports.UI.XRTableCell TotalHRA;
        private DevExpress.XtraReports.UI.XRTableCell TotalDA;
        private DevExpress.XtraReports.UI.XRTableCell TotalConveyance;
        private DevExpress.XtraReports.UI.XRTableCell TotalOT;
        private DevExpress.XtraReports.UI.XRTableCell TotalEarn;
        private DevExpress.XtraReports.UI.XRTableCell TotalTDS;
        private DevExpress.XtraReports.UI.XRTableCell TotalPT;
        private DevExpress.XtraReports.UI.XRTableCell TotalPF;
        private DevExpress.XtraReports.UI.XRTableCell TotalESIC;
        private DevExpress.XtraReports.UI.XRTableCell TotalLoan;
        /// <summary>
        /// Detail cell bound to the AadhaarNumber column. It keeps the default font and centred
        /// alignment from xrTable2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell AadhaarNumber;
        private XRTableCell TipAadhaarNumber;
        #endregion
    }
}
