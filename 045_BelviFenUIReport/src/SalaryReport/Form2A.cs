/*
 * Builds and lays out a landscape salary register with DevExpress, one five-row block per
 * employee. GetReportData loads payslip rows for the chosen employees and month, then adds columns
 * worked out from attendance: serial number, full name, days worked, weekly off and paid holidays.
 * It reports progress through the setMaxValue and increment delegates. InitReport then binds the
 * detail cells to that table, fills captions from the language resources and sets the period label
 * and company header. Amount cells share one handler that rounds each bound value to two decimals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.UI.Base.PopMessage;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using System.Drawing.Text;
using System.Reflection;
namespace BelviFen.UI.Report.SalaryReport
{
    public class Form2A : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Resource lookup used for every caption, the page-number format and the month
        /// abbreviation in the period label.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        /// <summary>
        /// GetReportData calls this once with the row count. Both delegates must be assigned first,
        /// because calling a null delegate throws NullReferenceException.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell TipSNO;
        private XRTableCell TipEmployeeDetails;
        private XRTableCell TipEarnings;
        private XRTableCell TipDeductions;
        private XRTableCell TipTOTALS;
        private XRTableCell TipSignature;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell SNO;
        private XRTableCell TipJobNumber;
        private XRTableCell TipBasic;
        private XRTableCell TipTDS;
        private XRTableCell TipTotalEarnings;
        private XRTableCell xrTableCell6;
        private XRTableCell JobNumber;
        private XRTableCell TipDaysWorked;
        private XRTableCell DaysWorked;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell TipFullName;
        private XRTableCell FullName;
        private XRTableCell TipWeeklyOFF;
        private XRTableCell WeeklyOFF;
        private XRTableCell TipHRA;
        private XRTableCell TipPT;
        private XRTableCell TipTotalDeductions;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell13;
        private XRTableCell TipPANNumber;
        private XRTableCell PANNumber;
        private XRTableCell TipPaidHoliday;
        private XRTableCell PaidHoliday;
        private XRTableCell TipDA;
        private XRTableCell TipPF;
        private XRTableCell TipNetPay;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        private XRTableCell TipPFNumber;
        private XRTableCell PFNumber;
        private XRTableCell TipOTHours;
        private XRTableCell OTHours;
        private XRTableCell TipConveyance;
        private XRTableCell TipESIC;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell25;
        private XRTableCell TipESICNumber;
        private XRTableCell ESICNumber;
        private XRTableCell TipOT;
        private XRTableCell TipLOP;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell basic;
        private XRTableCell HRA;
        private XRTableCell DA;
        private XRTableCell Conveyance;
        private XRTableCell OT;
        private XRTableCell TDS;
        private XRTableCell PT;
        private XRTableCell PF;
        private XRTableCell ESIC;
        private XRTableCell LOP;
        private XRTableCell TotalEarnings;
        private XRTableCell TotalDeductions;
        private XRTableCell NetPay;
        private XRTableCell xrTableCell4;

        private XRTableCell AadhaarNumber;
        private XRTableCell TipAadhaarNumber;
        private System.ComponentModel.IContainer components = null;
        public Form2A()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks every day from startDate to endDate, both ends included, and counts the days that
        /// isWeekend reports for the company. Each counted day is also returned as a yyyyMMdd key,
        /// so callers can filter out weekly-off days by string match. For example, a 30-day period
        /// with four weekend days returns 4 and four keys. If startDate is after endDate, the loop
        /// never runs and the result is 0 with an empty list.
        /// </summary>
        int getWeeklyOFFDays(BelviFen.Entities.HR.Company company, DateTime startDate, DateTime endDate, out List<string> weeklyOffList)
        {
            weeklyOffList = new List<string>();
            int countDays = 0;
            for (DateTime day = startDate; day <= endDate; day = day.AddDays(1))
            {
                if (GenerateSubCriteria.isWeekend(company, day))
                {
                    countDays++;
                    weeklyOffList.Add(day.ToString("yyyyMMdd"));
                }
            }
            return countDays;
        }

        public object GetReportData(BelviFen.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            // Comma-separated employee ids. The same string is split below and passed unchanged to
            // the payslip query.
            string selectedEmployee = GenerateSubCriteria.GetSubin(templateEntity);
            // The month text drives both the pay-period lookup and the payslip query, so both
            // cover the same month.
            string month = DateTimeExtend.ToLocaleFormat(Convert.ToDateTime(templateEntity.FormDate));

            // Only the first company's weekend rule is used, so every employee gets the same
            // weekly-off count.
            BelviFen.Entities.HR.Company setcompany = new BelviFen.BLL.HR.CompanyBLL().GetFirstCompany();
            // The pay cycle is the month's pay period (the company keeps no cycle of its own).
            DateTime startDate, endDate;
            new BelviFen.BLL.HR.CompanyBLL().GetPayPeriod(month, out startDate, out endDate);

            List<string> weeklyOffList;
            int countWeeklyOFFDays = getWeeklyOFFDays(setcompany, startDate, endDate, out weeklyOffList);
            // A null paycode is tested before deduct is read. Only non-deducting exceptions dated
            // inside the period count as paid holidays.
            List<BelviFen.Entities.Attendance.ExceptionAssign> exceHolidayList = new BelviFen.BLL.Attendance.ExceptionAssignBLL().GetAll().FindAll((BelviFen.Entities.Attendance.ExceptionAssign e) =>
                e.exception_date >= startDate && e.exception_date <= endDate // In pay cycle
                && e.paycode != null && !e.paycode.deduct); // Not Deduct

            #region EmpDaySummary
            List<BelviFen.Entities.HR.Employee> employees = new List<BelviFen.Entities.HR.Employee>();
            if (!string.IsNullOrEmpty(selectedEmployee))
            {
                // Each id becomes a stub Employee with only id set, which is all the day-summary
                // query receives.
                string[] empIDs = selectedEmployee.Split(',');
                for (var i = 0; i < empIDs.Length; i++)
                {
                    employees.Add(new BelviFen.Entities.HR.Employee() { id = empIDs[i].ToInt() });
                }
            }
            // Keeps summaries with paycode 2 and a positive result, dropping any whose date is a
            // weekly-off day. Work done on a weekend therefore does not add to DaysWorked.
            List<BelviFen.Entities.Attendance.DaySummary> empDaySummary = new BelviFen.BLL.Attendance.DaySummaryBLL().GetEmployeesDailySummary(employees, startDate, endDate).FindAll((BelviFen.Entities.Attendance.DaySummary s) => s.paycode.pc_code == 2 && s.pc_results > 0 && !weeklyOffList.Contains(s.att_date.ToString("yyyyMMdd")));
            #endregion

            // The returned table must contain emp_pin, emp_firstname, emp_lastname and every
            // column bound in InitReport.
            DataTable data = new BelviFen.BLL.Salary.PaylsipRecordsBLL().getPaylsipRecords(selectedEmployee, month);

            // Columns added by name alone are string columns, so the counts below are stored as
            // text.
            data.Columns.Add("SNO");
            data.Columns.Add("fullname");
            data.Columns.Add("DaysWorked");
            data.Columns.Add("WeeklyOFF");
            data.Columns.Add("PaidHoliday");


            setMaxValue(data.Rows.Count);
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // Serial numbers are 1-based and follow the row order of the payslip table.
                data.Rows[i]["SNO"] = i + 1;
                data.Rows[i]["WeeklyOFF"] = countWeeklyOFFDays;
                // Counts one per matching exception record. Two non-deducting exceptions for this
                // emp_pin in the period give 2, even if both fall on the same date.
                data.Rows[i]["PaidHoliday"] = exceHolidayList.FindAll((BelviFen.Entities.Attendance.ExceptionAssign e) => e.employee.emp_pin == data.Rows[i]["emp_pin"].ToString()).Count;
                // Counts one per remaining summary record whose employee pin equals this row's
                // emp_pin.
                data.Rows[i]["DaysWorked"] = empDaySummary.FindAll((BelviFen.Entities.Attendance.DaySummary e) => e.employee.emp_pin == data.Rows[i]["emp_pin"].ToString()).Count;

                // DBNull.ToString gives an empty string, so a null last name takes the
                // first-name-only branch. First "A" and last "B" give "A.B".
                if (!string.IsNullOrEmpty(data.Rows[i]["emp_lastname"].ToString()))
                {
                    data.Rows[i]["fullname"] = string.Format("{0}.{1}", data.Rows[i]["emp_firstname"], data.Rows[i]["emp_lastname"]);
                }
                else
                {
                    data.Rows[i]["fullname"] = string.Format("{0}", data.Rows[i]["emp_firstname"]);
                }

                // Called once per row, so progress reaches the maximum set above exactly when the
                // loop ends.
                increment();
            }

            return data;
        }

        /// <summary>
        /// Expects the table from GetReportData, since several bound columns exist only after its
        /// additions. paramters must expose a public fromDate property convertible to DateTime,
        /// which is read through reflection.
        /// </summary>
        public void InitReport(DataTable data, Object paramters)
        {
            this.SNO.DataBindings.Add("Text", data, "SNO");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.PANNumber.DataBindings.Add("Text", data, "PANCardNumber");
            this.PFNumber.DataBindings.Add("Text", data, "PFNumber");
            this.ESICNumber.DataBindings.Add("Text", data, "ESICNumber");
            this.AadhaarNumber.DataBindings.Add("Text", data, "AadhaarNumber");
            this.DaysWorked.DataBindings.Add("Text", data, "DaysWorked");
            this.WeeklyOFF.DataBindings.Add("Text", data, "WeeklyOFF");
            this.PaidHoliday.DataBindings.Add("Text", data, "PaidHoliday");
            this.OTHours.DataBindings.Add("Text", data, "OTHours");
            this.basic.DataBindings.Add("Text", data, "basic");
            this.HRA.DataBindings.Add("Text", data, "HRA");
            this.DA.DataBindings.Add("Text", data, "DA");
            this.Conveyance.DataBindings.Add("Text", data, "Conveyance");
            // These cell names differ from their columns: OT reads TotalOT, PF reads EmpPF and
            // ESIC reads EmpESIC.
            this.OT.DataBindings.Add("Text", data, "TotalOT");
            this.TDS.DataBindings.Add("Text", data, "TDS");
            this.PT.DataBindings.Add("Text", data, "PT");
            this.PF.DataBindings.Add("Text", data, "EmpPF");
            this.ESIC.DataBindings.Add("Text", data, "EmpESIC");            
            this.TotalEarnings.DataBindings.Add("Text", data, "totalEarnings");
            this.TotalDeductions.DataBindings.Add("Text", data, "totalDeductions");
            this.NetPay.DataBindings.Add("Text", data, "netPay");

            // fromDate's month selects strMonthsAbbr at index month minus 1, which is then
            // translated. March gives index 2, followed by fromDate's year.
            this.TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(paramters.GetType().InvokeMember("fromDate", System.Reflection.BindingFlags.GetProperty, null, paramters, null)).Month - 1]), Convert.ToDateTime(paramters.GetType().InvokeMember("fromDate", System.Reflection.BindingFlags.GetProperty, null, paramters, null)).Year);

            // Captions set here replace the designer's default text.
            this.TipSNO.Text = crm.GetString("TipSNO");
            this.TipJobNumber.Text = crm.GetString("TipJobNumber");
            this.TipFullName.Text = crm.GetString("TipFullName");
            this.TipPANNumber.Text = crm.GetString("TipPANNumber");
            this.TipPFNumber.Text = crm.GetString("TipPFNumber");
            this.TipESICNumber.Text = crm.GetString("TipESICNumber");
            this.TipAadhaarNumber.Text = crm.GetString("TipAadhaarNumber");
            this.TipDaysWorked.Text = crm.GetString("TipDaysWorked");
            this.TipWeeklyOFF.Text = crm.GetString("TipWeeklyOFF");
            this.TipPaidHoliday.Text = crm.GetString("TipPaidHoliday");
            this.TipOTHours.Text = crm.GetString("TipOTHours");
            this.TipBasic.Text = crm.GetString("colBasic");
            this.TipHRA.Text = crm.GetString("colHRA");
            this.TipDA.Text = crm.GetString("colDA");
            this.TipConveyance.Text = crm.GetString("colConveyance");
            this.TipOT.Text = crm.GetString("lblOT");
            this.TipTDS.Text = crm.GetString("colTDS");
            this.TipPT.Text = crm.GetString("colPT");
            this.TipPF.Text = crm.GetString("colPF");
            this.TipESIC.Text = crm.GetString("colESIC");

            this.TipTotalEarnings.Text = crm.GetString("TipTotalEarnings");
            this.TipTotalDeductions.Text = crm.GetString("colDeductionTotal");
            this.TipNetPay.Text = crm.GetString("TipNetPay");

            // Replaces the designer's fixed "Page : {0 } / {1}" pattern with the translated one.
            this.PageInfo.Format = crm.GetString("TipPageInfo");
            // The timestamp is taken when InitReport runs, not when a page prints.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime") + BelviFen.Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());

            string companyName;
            bool isVisible;
            Image image;
            BelviFen.BLL.HR.CompanyLogo.Get(out companyName, out image, out isVisible);

            this.CompanyName.Text = companyName;
            this.PictureBoxCompanyLogo.Image = image;

            // With the logo hidden, the three header labels are stretched to the separator line's
            // left edge and width. That is the full 1023-unit row from x=0, so the text centres
            // across the page instead of beside the area starting at x=270.
            if (!isVisible)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;
                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;
                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }           
        }

        /// <summary>
        /// Shared by all amount cells and OTHours. The text is parsed as decimal and rounded to two
        /// places with banker's rounding, so 12.345 gives 12.34 and 12.355 gives 12.36. Null and
        /// DBNull are left as they are. Non-numeric text makes decimal.Parse throw.
        /// </summary>
        private void NetPay_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
            { 
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()), 2, MidpointRounding.ToEven).ToString();
            }
        }

        /// <summary>
        /// components stays null unless the designer created components, so usually only the base
        /// report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a landscape page 1100 wide with margins 38 and 39, leaving 1023. That equals
        /// the width of both tables and the separator line. The header group cells' weights equal
        /// the sums of the detail columns beneath them. For example, Employee Details 0.952 is
        /// about 0.208 + 0.315 + 0.242 + 0.186, so the headings line up with their columns. Any
        /// change to a detail cell weight must be matched in the header.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDaysWorked = new DevExpress.XtraReports.UI.XRTableCell();
            this.DaysWorked = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBasic = new DevExpress.XtraReports.UI.XRTableCell();
            this.basic = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TDS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWeeklyOFF = new DevExpress.XtraReports.UI.XRTableCell();
            this.WeeklyOFF = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipHRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.HRA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPT = new DevExpress.XtraReports.UI.XRTableCell();
            this.PT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPANNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.PANNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPaidHoliday = new DevExpress.XtraReports.UI.XRTableCell();
            this.PaidHoliday = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDA = new DevExpress.XtraReports.UI.XRTableCell();
            this.DA = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.PF = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipNetPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.NetPay = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPFNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.PFNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.OTHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipConveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.Conveyance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.ESIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipESICNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.ESICNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.AadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEmployeeDetails = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEarnings = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDeductions = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTOTALS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSignature = new DevExpress.XtraReports.UI.XRTableCell();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 125F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1023F, 125F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SNO,
            this.TipJobNumber,
            this.JobNumber,
            this.TipDaysWorked,
            this.DaysWorked,
            this.TipBasic,
            this.basic,
            this.TipTDS,
            this.TDS,
            this.TipTotalEarnings,
            this.TotalEarnings,
            this.xrTableCell6});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;

            this.SNO.Name = "SNO";
            this.SNO.Text = "SNO";
            this.SNO.Weight = 0.11412512899867558D;

            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "Emp No.";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.20790570810600023D;

            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.31543249928956385D;

            this.TipDaysWorked.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDaysWorked.Name = "TipDaysWorked";
            this.TipDaysWorked.StylePriority.UseBorders = false;
            this.TipDaysWorked.StylePriority.UseTextAlignment = false;
            this.TipDaysWorked.Text = "Days Worked";
            this.TipDaysWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDaysWorked.Weight = 0.2423019852058648D;

            this.DaysWorked.Name = "DaysWorked";
            this.DaysWorked.StylePriority.UseTextAlignment = false;
            this.DaysWorked.Text = "DaysWorked";
            this.DaysWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DaysWorked.Weight = 0.18633908649875416D;

            this.TipBasic.Name = "TipBasic";
            this.TipBasic.StylePriority.UseTextAlignment = false;
            this.TipBasic.Text = "Basic";
            this.TipBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipBasic.Weight = 0.23460411584007973D;

            this.basic.Name = "basic";
            this.basic.StylePriority.UseTextAlignment = false;
            this.basic.Text = "basic";
            this.basic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.basic.Weight = 0.2346041270268759D;
            this.basic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipTDS.Name = "TipTDS";
            this.TipTDS.StylePriority.UseTextAlignment = false;
            this.TipTDS.Text = "TDS";
            this.TipTDS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTDS.Weight = 0.23460412329794392D;

            this.TDS.Name = "TDS";
            this.TDS.StylePriority.UseTextAlignment = false;
            this.TDS.Text = "TDS";
            this.TDS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TDS.Weight = 0.23460412329794383D;
            this.TDS.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipTotalEarnings.Name = "TipTotalEarnings";
            this.TipTotalEarnings.StylePriority.UseTextAlignment = false;
            this.TipTotalEarnings.Text = "Total Earnings";
            this.TipTotalEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalEarnings.Weight = 0.3351968161662151D;

            this.TotalEarnings.Name = "TotalEarnings";
            this.TotalEarnings.StylePriority.UseTextAlignment = false;
            this.TotalEarnings.Text = "TotalEarnings";
            this.TotalEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalEarnings.Weight = 0.3351968161662151D;
            this.TotalEarnings.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Weight = 0.32508547010586764D;

            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.TipFullName,
            this.FullName,
            this.TipWeeklyOFF,
            this.WeeklyOFF,
            this.TipHRA,
            this.HRA,
            this.TipPT,
            this.PT,
            this.TipTotalDeductions,
            this.TotalDeductions,
            this.xrTableCell12});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;

            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Weight = 0.11412512899867558D;

            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "FullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFullName.Weight = 0.20790570810600023D;

            this.FullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FullName.Weight = 0.31543249928956385D;

            this.TipWeeklyOFF.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipWeeklyOFF.Name = "TipWeeklyOFF";
            this.TipWeeklyOFF.StylePriority.UseBorders = false;
            this.TipWeeklyOFF.StylePriority.UseTextAlignment = false;
            this.TipWeeklyOFF.Text = "Weekly OFF";
            this.TipWeeklyOFF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipWeeklyOFF.Weight = 0.24230198520586482D;

            this.WeeklyOFF.Name = "WeeklyOFF";
            this.WeeklyOFF.StylePriority.UseTextAlignment = false;
            this.WeeklyOFF.Text = "WeeklyOFF";
            this.WeeklyOFF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.WeeklyOFF.Weight = 0.18633917599312352D;

            this.TipHRA.Name = "TipHRA";
            this.TipHRA.StylePriority.UseTextAlignment = false;
            this.TipHRA.Text = "HRA";
            this.TipHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipHRA.Weight = 0.23460411584007979D;

            this.HRA.Name = "HRA";
            this.HRA.StylePriority.UseTextAlignment = false;
            this.HRA.Text = "HRA";
            this.HRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.HRA.Weight = 0.23460412702687594D;
            this.HRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipPT.Name = "TipPT";
            this.TipPT.StylePriority.UseTextAlignment = false;
            this.TipPT.Text = "TipPT";
            this.TipPT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPT.Weight = 0.2346041121111477D;

            this.PT.Name = "PT";
            this.PT.StylePriority.UseTextAlignment = false;
            this.PT.Text = "PT";
            this.PT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PT.Weight = 0.2346041121111477D;
            this.PT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipTotalDeductions.Name = "TipTotalDeductions";
            this.TipTotalDeductions.StylePriority.UseTextAlignment = false;
            this.TipTotalDeductions.Text = "Total Deductions";
            this.TipTotalDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalDeductions.Weight = 0.33519678260582664D;

            this.TotalDeductions.Name = "TotalDeductions";
            this.TotalDeductions.StylePriority.UseTextAlignment = false;
            this.TotalDeductions.Text = "TotalDeductions";
            this.TotalDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalDeductions.Weight = 0.33519678260582664D;
            this.TotalDeductions.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Weight = 0.32508547010586764D;

            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.TipPANNumber,
            this.PANNumber,
            this.TipPaidHoliday,
            this.PaidHoliday,
            this.TipDA,
            this.DA,
            this.TipPF,
            this.PF,
            this.TipNetPay,
            this.NetPay,
            this.xrTableCell18});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;

            this.xrTableCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.Weight = 0.11412512899867558D;

            this.TipPANNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPANNumber.Name = "TipPANNumber";
            this.TipPANNumber.StylePriority.UseBorders = false;
            this.TipPANNumber.StylePriority.UseTextAlignment = false;
            this.TipPANNumber.Text = "PAN No.";
            this.TipPANNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPANNumber.Weight = 0.20790570810600023D;

            this.PANNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.PANNumber.Name = "PANNumber";
            this.PANNumber.StylePriority.UseBorders = false;
            this.PANNumber.StylePriority.UseTextAlignment = false;
            this.PANNumber.Text = "PANNumber";
            this.PANNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PANNumber.Weight = 0.31543249928956385D;

            this.TipPaidHoliday.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPaidHoliday.Name = "TipPaidHoliday";
            this.TipPaidHoliday.StylePriority.UseBorders = false;
            this.TipPaidHoliday.StylePriority.UseTextAlignment = false;
            this.TipPaidHoliday.Text = "Paid Holiday";
            this.TipPaidHoliday.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPaidHoliday.Weight = 0.24230198520586482D;

            this.PaidHoliday.Name = "PaidHoliday";
            this.PaidHoliday.StylePriority.UseTextAlignment = false;
            this.PaidHoliday.Text = "PaidHoliday";
            this.PaidHoliday.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PaidHoliday.Weight = 0.18633922074030818D;

            this.TipDA.Name = "TipDA";
            this.TipDA.StylePriority.UseTextAlignment = false;
            this.TipDA.Text = "DA";
            this.TipDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDA.Weight = 0.23460411584007976D;

            this.DA.Name = "DA";
            this.DA.StylePriority.UseTextAlignment = false;
            this.DA.Text = "DA";
            this.DA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DA.Weight = 0.234604127026876D;
            this.DA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipPF.Name = "TipPF";
            this.TipPF.StylePriority.UseTextAlignment = false;
            this.TipPF.Text = "TipPF";
            this.TipPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPF.Weight = 0.23460411211114768D;

            this.PF.Name = "PF";
            this.PF.StylePriority.UseTextAlignment = false;
            this.PF.Text = "PF";
            this.PF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PF.Weight = 0.23460411211114768D;
            this.PF.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipNetPay.Name = "TipNetPay";
            this.TipNetPay.StylePriority.UseTextAlignment = false;
            this.TipNetPay.Text = "Net Pay";
            this.TipNetPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipNetPay.Weight = 0.33519676023223427D;

            this.NetPay.Name = "NetPay";
            this.NetPay.StylePriority.UseTextAlignment = false;
            this.NetPay.Text = "NetPay";
            this.NetPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.NetPay.Weight = 0.33519676023223427D;
            this.NetPay.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.Weight = 0.32508547010586764D;

            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.TipPFNumber,
            this.PFNumber,
            this.TipOTHours,
            this.OTHours,
            this.TipConveyance,
            this.Conveyance,
            this.TipESIC,
            this.ESIC,
            this.xrTableCell23,
            this.xrTableCell4,
            this.xrTableCell24});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;

            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Weight = 0.11412512899867558D;

            this.TipPFNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipPFNumber.Name = "TipPFNumber";
            this.TipPFNumber.StylePriority.UseBorders = false;
            this.TipPFNumber.StylePriority.UseTextAlignment = false;
            this.TipPFNumber.Text = "PF No.";
            this.TipPFNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipPFNumber.Weight = 0.20790570810600023D;

            this.PFNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.PFNumber.Name = "PFNumber";
            this.PFNumber.StylePriority.UseBorders = false;
            this.PFNumber.StylePriority.UseTextAlignment = false;
            this.PFNumber.Text = "PFNumber";
            this.PFNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PFNumber.Weight = 0.31543249928956385D;

            this.TipOTHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipOTHours.Name = "TipOTHours";
            this.TipOTHours.StylePriority.UseBorders = false;
            this.TipOTHours.StylePriority.UseTextAlignment = false;
            this.TipOTHours.Text = "OT Hours";
            this.TipOTHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipOTHours.Weight = 0.24230198520586482D;

            this.OTHours.Name = "OTHours";
            this.OTHours.StylePriority.UseTextAlignment = false;
            this.OTHours.Text = "OTHours";
            this.OTHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.OTHours.Weight = 0.18633913124593882D;
            this.OTHours.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipConveyance.Name = "TipConveyance";
            this.TipConveyance.StylePriority.UseTextAlignment = false;
            this.TipConveyance.Text = "Conveyance";
            this.TipConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipConveyance.Weight = 0.23460411584007979D;

            this.Conveyance.Name = "Conveyance";
            this.Conveyance.StylePriority.UseTextAlignment = false;
            this.Conveyance.Text = "Conveyance";
            this.Conveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Conveyance.Weight = 0.23460412702687594D;
            this.Conveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.TipESIC.Name = "TipESIC";
            this.TipESIC.StylePriority.UseTextAlignment = false;
            this.TipESIC.Text = "TipESIC";
            this.TipESIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipESIC.Weight = 0.23460411211114768D;

            this.ESIC.Name = "ESIC";
            this.ESIC.StylePriority.UseTextAlignment = false;
            this.ESIC.Text = "ESIC";
            this.ESIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ESIC.Weight = 0.2346041121111477D;
            this.ESIC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.Weight = 0.33519680497941895D;

            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Weight = 0.33519680497941895D;

            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Weight = 0.32508547010586764D;

            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.TipESICNumber,
            this.ESICNumber,
            this.TipOT,
            this.OT,
            this.xrTableCell29,
            this.TipAadhaarNumber,
            this.AadhaarNumber,
            this.xrTableCell30});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;

            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 0.09627566570878246D;

            this.TipESICNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipESICNumber.Name = "TipESICNumber";
            this.TipESICNumber.StylePriority.UseBorders = false;
            this.TipESICNumber.StylePriority.UseTextAlignment = false;
            this.TipESICNumber.Text = "ESIC No.";
            this.TipESICNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipESICNumber.Weight = 0.17538864177580774D;

            this.ESICNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ESICNumber.Name = "ESICNumber";
            this.ESICNumber.StylePriority.UseBorders = false;
            this.ESICNumber.StylePriority.UseTextAlignment = false;
            this.ESICNumber.Text = "ESICNumber";
            this.ESICNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ESICNumber.Weight = 0.6276982723133953D;

            this.TipOT.Name = "TipOT";
            this.TipOT.StylePriority.UseTextAlignment = false;
            this.TipOT.Text = "OT";
            this.TipOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipOT.Weight = 0.19791167239751384D;

            this.OT.Name = "OT";
            this.OT.StylePriority.UseTextAlignment = false;
            this.OT.Text = "OT";
            this.OT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OT.Weight = 0.1979114496760474D;
            this.OT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.NetPay_EvaluateBinding);

            this.xrTableCell29.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.Weight = 0.3958227434969911D;

            this.TipAadhaarNumber.Name = "TipAadhaarNumber";
            this.TipAadhaarNumber.StylePriority.UseTextAlignment = false;
            this.TipAadhaarNumber.Text = "Aadhaar No.";
            this.TipAadhaarNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipAadhaarNumber.Weight = 0.2827711023522189D;

            this.AadhaarNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AadhaarNumber.Name = "AadhaarNumber";
            this.AadhaarNumber.StylePriority.UseBorders = false;
            this.AadhaarNumber.StylePriority.UseTextAlignment = false;
            this.AadhaarNumber.Text = "AadhaarNumber";
            this.AadhaarNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AadhaarNumber.Weight = 0.2827711023522189D;

            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 0.2742411257047289D;

            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.HeightF = 51.04167F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 191.6667F;
            this.PageHeader.Name = "PageHeader";

            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 166.6667F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1023F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSNO,
            this.TipEmployeeDetails,
            this.TipEarnings,
            this.TipDeductions,
            this.TipTOTALS,
            this.TipSignature});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;

            this.TipSNO.Name = "TipSNO";
            this.TipSNO.Text = "SNO";
            this.TipSNO.Weight = 0.11412512899867558D;

            this.TipEmployeeDetails.Name = "TipEmployeeDetails";
            this.TipEmployeeDetails.Text = "Employee Details";
            this.TipEmployeeDetails.Weight = 0.9519792007926099D;

            this.TipEarnings.Name = "TipEarnings";
            this.TipEarnings.Text = "Earnings";
            this.TipEarnings.Weight = 0.46920852253685996D;

            this.TipDeductions.Name = "TipDeductions";
            this.TipDeductions.Text = "Deductions";
            this.TipDeductions.Weight = 0.46920844795821876D;

            this.TipTOTALS.Name = "TipTOTALS";
            this.TipTOTALS.Text = "Total";
            this.TipTOTALS.Weight = 0.6703932296077681D;

            this.TipSignature.Name = "TipSignature";
            this.TipSignature.Text = "Emp. Signature";
            this.TipSignature.Weight = 0.32508547010586764D;

            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;

            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 12.45836F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(578.9167F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 54.45836F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(578.9167F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0016F, 96.45837F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(578.9151F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145.7084F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(1023F, 6.458298F);
            this.spLine.StylePriority.UseBorderWidth = false;

            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 51.04167F;
            this.PageFooter.Name = "PageFooter";

            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(725.0834F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(38, 39, 50, 51);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
