/*
 * Builds the data behind a monthly payslip report that also shows attendance details.
 * GetReportData loads the month's payslip rows and each employee's pay-code rows, works out the
 * pay period, and calls CalculateDays to count weekend and holiday dates. It then adds display
 * columns to every payslip row and fills them from attendance summaries, paid exceptions and leave
 * pay codes. While doing so it adds each row's pay figures into the decimal total fields and sets
 * titlestr, so these fields are only meaningful after GetReportData has run on the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelviFen.Language;
using BelviFen.UI.Base.PopMessage;
using BelviFen.BLL.Report;
using BelviFen.Global.Utilities;
using BelviFen.LorriNo;
namespace BelviFen.UI.Report.SalaryReport
{
    public partial class EmployeePayslipWithAttDetails : DevExpress.XtraReports.UI.XtraReport
    {
        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;

        /// <summary>
        /// Source of the localized text used below; every lookup passes an empty string as the
        /// second argument of GetString.
        /// </summary>
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        /// <summary>
        /// Running totals over all payslip rows, fed by the loop in GetReportData. They start at
        /// zero and nothing in this class resets them, so a second GetReportData call on the same
        /// instance adds onto the first call's sums.
        /// </summary>
        decimal basicAll = 0;
        decimal advanceAll = 0;
        decimal conveyanceAll = 0;
        decimal deductionAll = 0;
        decimal earningAll = 0;
        decimal esicAll = 0;
        decimal hraAll = 0;
        decimal loanAll = 0;
        decimal netSalaryAll = 0;
        decimal otherDeductionAll = 0;
        decimal pfAll = 0;
        decimal ptAll = 0;
        decimal otAll = 0;
        decimal reimburseAll = 0;
        decimal otherEarningAll = 0;
        decimal daAll = 0;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel title;
        private DevExpress.XtraReports.UI.XRLabel TotalString;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSummary;
        private DevExpress.XtraReports.UI.XRLabel lblEMPType;
        private DevExpress.XtraReports.UI.XRLabel lblSign2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblBasicAll;
        private DevExpress.XtraReports.UI.XRTableCell txtBasicAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell lblHRAAll;
        private DevExpress.XtraReports.UI.XRTableCell txtHRAAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell lblConveyanceAll;
        private DevExpress.XtraReports.UI.XRTableCell txtConveyanceAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell lblEarningAll;
        private DevExpress.XtraReports.UI.XRTableCell txtEarningAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell lblPFAll;
        private DevExpress.XtraReports.UI.XRTableCell txtPFAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell lblESICAll;
        private DevExpress.XtraReports.UI.XRTableCell txtESICAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell lblPTAll;
        private DevExpress.XtraReports.UI.XRTableCell txtPTAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell lblAdvanceAll;
        private DevExpress.XtraReports.UI.XRTableCell txtAdvanceAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell lblLoanAll;
        private DevExpress.XtraReports.UI.XRTableCell txtLoanAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell lblOtherAll;
        private DevExpress.XtraReports.UI.XRTableCell txtOtherAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell lblDeductionAll;
        private DevExpress.XtraReports.UI.XRTableCell txtDeductionAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell lblNetSalaryAll;
        private DevExpress.XtraReports.UI.XRTableCell txtNetSalaryAll;
        private DevExpress.XtraReports.UI.XRLabel lblSign1;
        private DevExpress.XtraReports.UI.XRLabel lblSign3;
        private DevExpress.XtraReports.UI.XRLabel lblSign4;
        private DevExpress.XtraReports.UI.XRLabel lblSign5;
        private DevExpress.XtraReports.UI.XRLabel lblSign6;
        private DevExpress.XtraReports.UI.XRLabel lblSign7;
        private DevExpress.XtraReports.UI.XRLabel lblSign8;
        private DevExpress.XtraReports.UI.XRLabel lblSign9;
        private DevExpress.XtraReports.UI.XRLabel lblSign10;
        private DevExpress.XtraReports.UI.XRLabel lblSign11;
        private DevExpress.XtraReports.UI.XRLabel lblSign12;
        private DevExpress.XtraReports.UI.XRLabel lblSign13;
        private XRTable xrTable2;
        private XRTableRow xrTableRow13;
        private XRTableCell lblEmpCode;
        private XRTableCell txtEmpName;
        private XRTableCell txtDepartment;
        private XRTableRow xrTableRow15;
        private XRTableCell lblSRNo;
        private XRTableCell txtPresentDays;
        private XRTableCell txtWeekOff;
        private XRTableRow xrTableRow16;
        private XRTableCell lblPFNo;
        private XRTableCell txtESICNo;
        private XRTableRow xrTableRow17;
        private XRTableCell titleEarning;
        private XRTableCell lblConveyance;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell4;
        private XRTableCell txtHRA;
        private XRTableCell txtOtherEarn;
        private XRTableRow xrTableRow18;
        private XRTableCell titleDeduction;
        private XRTableCell lblESIC;
        private XRTableCell lblPT;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell19;
        private XRTableCell txtESIC;
        private XRTableCell txtEmpCode;
        private XRTableCell lblEmpName;
        private XRTableCell lblDepartment;
        private XRTableCell lblPH;
        private XRTableCell lblPL;
        private XRTableCell lblSL;
        private XRTableCell lblCL;
        private XRTableCell lblTotalDays;
        private XRTableCell txtSRNo;
        private XRTableCell lblPresentDays;
        private XRTableCell lblWeekOff;
        private XRTableCell txtPH;
        private XRTableCell txtPL;
        private XRTableCell txtSL;
        private XRTableCell txtCL;
        private XRTableCell txtTotalDays;
        private XRTableCell txtPFNo;
        private XRTableCell lblESICNo;
        private XRTableCell lblBasic;
        private XRTableCell lblHRA;
        private XRTableCell lblOtherEarn;
        private XRTableCell lblGrossSalary;
        private XRTableCell lblSign;
        private XRTableCell txtBasic;
        private XRTableCell txtConveyance;
        private XRTableCell txtGrossSalary;
        private XRTableCell xrTableCell68;
        private XRTableCell lblPF;
        private XRTableCell lblLoan;
        private XRTableCell lblTotalDeduction;
        private XRTableCell lblNetSalary;
        private XRTableCell xrTableCell69;
        private XRTableCell txtPF;
        private XRTableCell txtTotalDeduction;
        private XRTableCell txtSalary;
        private XRTableCell xrTableCell70;
        private XRTableCell lblOther;
        private XRTableCell txtPT;
        private XRTableCell txtLoan;
        private XRTableCell txtOther;
        private XRTableCell lblOT;
        private XRTableCell txtOT;
        private XRTableRow xrTableRow20;
        private XRTableCell lblOTAll;
        private XRTableCell txtOTAll;
        private XRLabel lblSign14;
        private XRTableCell lblReimburse;
        private XRTableCell txtReimburse;
        private XRTableRow xrTableRow21;
        private XRTableCell lblReimburseAll;
        private XRTableCell txtReimburseAll;
        private XRLabel lblSign15;
        private XRTableCell lblDA;
        private XRTableCell txtDA;
        private XRTableRow xrTableRow23;
        private XRTableCell lblDAAll;
        private XRTableCell txtDAAll;
        private XRTableRow xrTableRow22;
        private XRTableCell lblOtherEarnAll;
        private XRTableCell txtOtherEarnAll;
        private XRLabel lblSign17;
        private XRLabel lblSign16;
        private XRTableCell TipAadhaarNumber;
        private XRTableCell AadhaarNumber;
        /// <summary>
        /// Set by GetReportData to the localized month abbreviation of the report's start date.
        /// </summary>
        private string titlestr = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public EmployeePayslipWithAttDetails()
        {
            // Has to run before anything touches the bands, tables and cells declared above, since
            // they are created there.
            InitializeComponent();
        }

        /// <summary>
        /// Collects the weekends into weeklyOffList, the holidays into holidayList and the days that are both into weekandHolidayList.
        /// Returns the number of days that are both weekend and holiday.
        /// </summary>
        private int CalculateDays(BelviFen.Entities.HR.Company company, DateTime startDate, DateTime endDate, out List<string> weeklyOffList, out List<string> holidayList, out List<string> weekandHolidayList)
        {
            // The out lists are always new and empty, so results never carry over from an earlier
            // call.
            weeklyOffList = new List<string>();
            holidayList = new List<String>();
            weekandHolidayList = new List<string>();//days that are both weekend and holiday
            int weekAndHoliday = 0;

            // Both ends are included, and dates step one day at a time. Each date goes into the
            // lists as a yyyyMMdd string, so callers can only match on that exact format.
            for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
            {
                if (GenerateSubCriteria.isWeekend(company, date))
                {
                    // A non-null result from isHoliday counts as a holiday. A weekend holiday goes
                    // into all three lists, so weeklyOffList and holidayList overlap by exactly
                    // the returned count. For example, 4 weekend days with one of them a holiday,
                    // plus 2 weekday holidays, give 4 weekly offs, 3 holidays, 1 shared date, and
                    // a return value of 1.
                    if (GenerateSubCriteria.isHoliday(new BelviFen.BLL.Attendance.ScheduleBLL(company), date) != null)//if weekend and holiday
                    {

                        weeklyOffList.Add(date.ToString("yyyyMMdd"));
                        weekandHolidayList.Add(date.ToString("yyyyMMdd"));
                        holidayList.Add(date.ToString("yyyyMMdd"));
                        weekAndHoliday++;

                    }
                    else//(Only weekend) 
                    {
                        weeklyOffList.Add(date.ToString("yyyyMMdd"));


                    }

                }
                //if only holiday
                else if (GenerateSubCriteria.isHoliday(new BelviFen.BLL.Attendance.ScheduleBLL(company), date) != null)
                {

                    holidayList.Add(date.ToString("yyyyMMdd"));

                }
            }
            return weekAndHoliday;
        }
        public object GetReportData(BelviFen.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            // subin is treated below as a comma-separated list of employee ids. It also serves as
            // the filter for both payslip queries.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            // The same formatted month string is the key for the pay-code query, the payslip query
            // and the pay-period lookup, so all three describe the same month.
            string salaryMonth = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();
            // The month number is shifted to a zero-based index, so January reads element 0 of
            // strMonthsAbbr.
            titlestr = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(templateEntity.FormDate).Month - 1], "");
            BelviFen.BLL.Salary.PaylsipRecordsBLL paylsipRecordsBLL = new BelviFen.BLL.Salary.PaylsipRecordsBLL();
            DataTable paylsipCodeData = paylsipRecordsBLL.getPaycode(subin, salaryMonth);

            DataTable data = paylsipRecordsBLL.getPaylsipRecords(subin, salaryMonth);
            // Callers get null rather than an empty table when the month has no payslip rows, so
            // they must check for null before binding.
            if (data == null || data.Rows.Count == 0)
            {
                return null;
            }
            BelviFen.BLL.HR.CompanyBLL cbll = new BelviFen.BLL.HR.CompanyBLL();
            // The DateTime.Now values are only placeholders; GetPayPeriod's out parameters
            // overwrite both.
            DateTime startDate = DateTime.Now, endDate = DateTime.Now; cbll.GetPayPeriod(salaryMonth, out startDate, out endDate);
            // The span is truncated to whole days and then 1 is added, so both ends count. Start
            // and end on the 1st and 30th at midnight give 29 + 1 = 30, and a time of day on the
            // end date does not add an extra day.
            double totalDays = (int)(endDate - startDate).TotalDays + 1;
            // The first company's weekend and holiday rules apply to every employee in the report.
            BelviFen.Entities.HR.Company company = cbll.GetFirstCompany();
            BelviFen.BLL.Attendance.ScheduleBLL scheduleBll = new BelviFen.BLL.Attendance.ScheduleBLL(company);
            BelviFen.BLL.Attendance.ExceptionAssignBLL ExceptBLL = new BelviFen.BLL.Attendance.ExceptionAssignBLL();

            List<string> weeklyOffList = new List<string>(), holidayList = new List<string>(), weekandHolidayList = new List<string>();
            // The three lists declared above are replaced by the ones CalculateDays creates. The
            // return value is the number of dates that are both weekend and holiday.
            int weekAndHoliday = CalculateDays(company, startDate, endDate, out weeklyOffList, out holidayList, out weekandHolidayList);

            int weeklyOffCount = weeklyOffList.Count;
            int holidayCount = holidayList.Count;
            List<BelviFen.Entities.HR.Employee> employeeList = new List<BelviFen.Entities.HR.Employee>();

            // With an empty subin the list stays empty, so the day-summary lookup gets no
            // employees.
            if (!string.IsNullOrEmpty(subin))
            {
                foreach (string id in subin.Split(','))
                {
                    employeeList.Add(new BelviFen.Entities.HR.Employee { id = id.ToInt() });
                }
            }
            // The days worked: the day's work (pay code 2) above zero.
            List<BelviFen.Entities.Attendance.DaySummary> daySummaryList = new BelviFen.BLL.Attendance.DaySummaryBLL().GetEmployeesDailySummary(employeeList, startDate, endDate).FindAll(att => att.paycode.pc_code == 2 && att.pc_results > 0);

            // The paid holidays: the period's exceptions of a pay code that is not deducted.
            List<BelviFen.Entities.Attendance.ExceptionAssign> exceptionAssignList = new BelviFen.BLL.Attendance.ExceptionAssignBLL().GetAll().FindAll(a => a.exception_date >= startDate && a.exception_date <= endDate && a.paycode != null && !a.paycode.deduct);

            // Columns.Add with only a name creates string-typed columns, so the counts and
            // decimals stored in them below are kept as text. None of these names may already
            // exist in the payslip table, or adding it throws.
            data.Columns.Add("Location");
            data.Columns.Add("emp_type");
            data.Columns.Add("emp_name");            
            data.Columns.Add("txtesic");
            data.Columns.Add("txtpancard");
            data.Columns.Add("txtpf");
            data.Columns.Add("txtaadhaar");
            data.Columns.Add("emp");
            data.Columns.Add("empWeeklyOff");
            data.Columns.Add("empPaidHoliday");
            data.Columns.Add("empOTHours");
            data.Columns.Add("empDaysWorked");
            data.Columns.Add("conpl");
            data.Columns.Add("concl");
            data.Columns.Add("consl");
            data.Columns.Add("conother");
            data.Columns.Add("sanpl");
            data.Columns.Add("sancl");
            data.Columns.Add("sansl");
            data.Columns.Add("sanother");
            data.Columns.Add("balpl");
            data.Columns.Add("balcl");
            data.Columns.Add("balsl");
            data.Columns.Add("balother");
            data.Columns.Add("empConsumed");
            data.Columns.Add("totaldays");
            data.Columns.Add("otherDeduct");
            string operationMode1 = crm.GetString("OperationMode1", "");
            string operationMode2 = crm.GetString("OperationMode2", "");
            // Unlike the columns above this one is Int64, so the copied pin is converted to a
            // number and compares numerically (9 before 10). A pin that is not an integer makes
            // the assignment throw.
            data.Columns.Add("int_pin", typeof(Int64));

            for (int i = 0; i < data.Rows.Count; i++)
            {
                data.Rows[i]["int_pin"] = data.Rows[i]["pin"];
                data.Rows[i]["totaldays"] = Convert.ToInt32(totalDays);
                // Employees in Salary operation mode get the OperationMode1 text, and every other
                // mode gets OperationMode2.
                data.Rows[i]["emp_type"] = Int32.Parse(data.Rows[i]["emp_operationmode"].ToString()) == (int)BelviFen.Global.Core.OperationMode.Salary ? operationMode1 : operationMode2;
                data.Rows[i]["emp_name"] = data.Rows[i]["emp_firstname"];
                // A DBNull last name is not null, but its ToString is empty, so the length check
                // keeps it out. First name A and last name B become A.B.
                if (data.Rows[i]["emp_lastname"] != null && data.Rows[i]["emp_lastname"].ToString().Length>0)
                {
                    data.Rows[i]["emp_name"] += "." + data.Rows[i]["emp_lastname"];
                }
                // Each number is prefixed with its localized label text, so these columns are
                // display strings and not raw numbers.
                data.Rows[i]["txtesic"] = crm.GetString("lblESICNumber0", "") + data.Rows[i]["ESICNumber"];
                data.Rows[i]["txtpancard"] = crm.GetString("lblPanNumber0", "") + data.Rows[i]["PANCardNumber"];
                data.Rows[i]["txtpf"] = crm.GetString("lblPFNumber0", "") + data.Rows[i]["PFNumber"];
                data.Rows[i]["txtaadhaar"] = crm.GetString("lblAadhaarNumber0", "") + data.Rows[i]["AadhaarNumber"];
                data.Rows[i]["emp"] = data.Rows[i]["emp_pin"] + ":" + data.Rows[i]["emp_name"];
                // Weekend days that are also holidays are left out, so each is counted only once.
                // Five weekend days with one of them a holiday give 4. The value is the same for
                // every employee.
                data.Rows[i]["empWeeklyOff"] = weeklyOffCount - weekAndHoliday;
                // Counts the period's non-deducted exceptions whose employee pin equals this row's
                // pin, compared as strings.
                data.Rows[i]["empPaidHoliday"] = exceptionAssignList.FindAll(n => n.employee.emp_pin == data.Rows[i]["emp_pin"].ToString()).Count;
                data.Rows[i]["empOTHours"] = crm.GetString("lblOTHours0", "") + data.Rows[i]["OTHours"];
                
                // Counts the filtered day summaries for this pin, one per matching entry.
                data.Rows[i]["empDaysWorked"] = daySummaryList.FindAll(n => n.employee.emp_pin == data.Rows[i]["emp_pin"].ToString()).Count;

                // A value of -1 means that leave type's yearly limit has not been read yet.
                decimal PL = -1, balancePL = 0, CL = -1, balancedCL = 0, SL = -1, balancedSL = 0, OL = -1, balancedOL = 0;

                // Builds a filter such as employee_id='42' over the pay-code table. It selects
                // every pay-code row of this employee.
                DataRow[] paycodeRows = paylsipCodeData.Select(("employee_id='") + data.Rows[i]["employee_id"].ToString() + "'");
                for (int j = 0; j < paycodeRows.Length; j++)
                {

                         var employeeExceptionId = paycodeRows[j]["pc_code"].ToString();

                         // The pay code is compared as text. 11 feeds the sl columns, 13 the pl
                         // columns and 14 the cl columns; any other code is skipped.
                         switch (employeeExceptionId)
                         {
                             case "11":

                                 // The yearly limit comes from the first matching row only, while
                                 // exceptionDays adds up over all of them. Two code-11 rows with
                                 // yearlyLimit 12 and exceptionDays 2 and 1.5 give sansl 12 and
                                 // consl 3.5.
                                 if (SL == -1)
                                 {
                                     SL = Convert.ToDecimal(paycodeRows[j]["yearlyLimit"]);
                                     data.Rows[i]["sansl"] = SL;
                                 }
                                 balancedSL += Convert.ToDecimal(paycodeRows[j]["exceptionDays"]);
                                 break;

                             case "13":
                                 if (PL == -1)
                                 {
                                     PL = Convert.ToDecimal(paycodeRows[j]["yearlyLimit"]);
                                     data.Rows[i]["sanpl"] = PL;
                                 }
                                 balancePL += Convert.ToDecimal(paycodeRows[j]["exceptionDays"]);
                                 break;

                             case "14":
                                 if (CL == -1)
                                 {
                                     CL = Convert.ToDecimal(paycodeRows[j]["yearlyLimit"]);
                                     data.Rows[i]["sancl"] = CL;
                                 }
                                 balancedCL += Convert.ToDecimal(paycodeRows[j]["exceptionDays"]);
                                 break;
                         }
                 }
                // The con columns are always set, to 0 when no rows matched. The san columns stay
                // DBNull for a leave type with no rows.
                data.Rows[i]["concl"] = balancedCL;
                data.Rows[i]["conpl"] = balancePL;
                data.Rows[i]["consl"] = balancedSL;


                // Every row must hold a parseable number in each of these columns. A DBNull cell
                // turns into an empty string, and decimal.Parse throws FormatException on it.
                // Parsing follows the current culture's number format.
                basicAll += decimal.Parse(data.Rows[i]["basic"].ToString());
                conveyanceAll += decimal.Parse(data.Rows[i]["Conveyance"].ToString());
                deductionAll += decimal.Parse(data.Rows[i]["totalDeductions"].ToString());
                earningAll += decimal.Parse(data.Rows[i]["totalEarnings"].ToString());
                esicAll += decimal.Parse(data.Rows[i]["EmpESIC"].ToString());
                hraAll += decimal.Parse(data.Rows[i]["HRA"].ToString());
                loanAll += decimal.Parse(data.Rows[i]["Loan"].ToString());
                netSalaryAll += decimal.Parse(data.Rows[i]["netPay"].ToString());
                otherDeductionAll += decimal.Parse(data.Rows[i]["otherDeduction"].ToString());
                pfAll += decimal.Parse(data.Rows[i]["EmpPF"].ToString());
                ptAll += decimal.Parse(data.Rows[i]["PT"].ToString());
                otAll += decimal.Parse(data.Rows[i]["TotalOT"].ToString());
                reimburseAll += decimal.Parse(data.Rows[i]["Reimburse"].ToString());
                daAll += decimal.Parse(data.Rows[i]["DA"].ToString());
                otherEarningAll += decimal.Parse(data.Rows[i]["otherEarning"].ToString());                
            }

            // The returned table is the payslip query's table with the display columns added and
            // filled for every row.
            return data;
        }
    }
}
