/*
 * Builds the data for a monthly payslip report that shows attendance details and totals across all
 * listed employees. GetReportData loads the payslip rows for the selected employees and month. It
 * works out the pay period's weekly offs and holidays through CalculateDays. It then adds display,
 * attendance and leave columns to each row and adds every row's pay amounts to the report's
 * running totals fields. The constructor builds the layout first, and GetReportData must run
 * before titlestr or the totals hold anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraReports.UI;

using BelviFen.BLL.Salary;
using BelviFen.BLL.HR;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Report;
using System.Linq;
using BelviFen.Entities.HR;
using BelviFen.BLL.Attendance;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using PopMessage = BelviFen.UI.Base.PopMessage;

namespace BelviFen.UI.Report.SalaryReport
{
    public partial class EmployeePayslipWithAttDetailsSummery : DevExpress.XtraReports.UI.XtraReport
    {
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public PopMessage.SetProgressBarMaxValue setMaxValue;
        public PopMessage.ProgressBarIncrement increment;
        /// <summary>
        /// Resource manager used for every localized label and month name this report writes into
        /// its data.
        /// </summary>
        protected Language.ResourcesManagement crm = Language.Language.GetLanguageRes();
        /// <summary>
        /// Set by GetReportData to the localized short name of the selected month; it stays empty
        /// until then.
        /// </summary>
        private string titlestr = "";
        /// <summary>
        /// Running totals of each pay component across every payslip row, filled by GetReportData
        /// after rounding each value to 2 places.
        /// </summary>
        private decimal basicAll, advanceAll, conveyanceAll, deductionAll, earningAll, esicAll, hraAll, loanAll, netSalaryAll, otherDeductionAll, pfAll, ptAll,otAll, reimburseAll, otherEarningAll, daAll;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        private DevExpress.XtraReports.UI.XRLabel ApprovedBy;
        private DevExpress.XtraReports.UI.XRLabel CheckedBy;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel title;
        private DevExpress.XtraReports.UI.XRLabel TotalString;
        private DevExpress.XtraReports.UI.XRLabel lblEMPType;
        private DevExpress.XtraReports.UI.XRLabel lblSign2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell lblEmpCode;
        private DevExpress.XtraReports.UI.XRTableCell txtEmpName;
        private DevExpress.XtraReports.UI.XRTableCell txtDepartment;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell lblSRNo;
        private DevExpress.XtraReports.UI.XRTableCell txtPresentDays;
        private DevExpress.XtraReports.UI.XRTableCell txtWeekOff;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell lblPFNo;
        private DevExpress.XtraReports.UI.XRTableCell txtESICNo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell titleEarning;
        private DevExpress.XtraReports.UI.XRTableCell lblConveyance;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell txtHRA;
        private DevExpress.XtraReports.UI.XRTableCell txtOtherEarn;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell titleDeduction;
        private DevExpress.XtraReports.UI.XRTableCell lblESIC;
        private DevExpress.XtraReports.UI.XRTableCell lblPT;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell txtESIC;
        private DevExpress.XtraReports.UI.XRTableCell txtEmpCode;
        private DevExpress.XtraReports.UI.XRTableCell lblEmpName;
        private DevExpress.XtraReports.UI.XRTableCell lblDepartment;
        private DevExpress.XtraReports.UI.XRTableCell lblPH;
        private DevExpress.XtraReports.UI.XRTableCell lblPL;
        private DevExpress.XtraReports.UI.XRTableCell lblSL;
        private DevExpress.XtraReports.UI.XRTableCell lblCL;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalDays;
        private DevExpress.XtraReports.UI.XRTableCell txtSRNo;
        private DevExpress.XtraReports.UI.XRTableCell lblPresentDays;
        private DevExpress.XtraReports.UI.XRTableCell lblWeekOff;
        private DevExpress.XtraReports.UI.XRTableCell txtPH;
        private DevExpress.XtraReports.UI.XRTableCell txtPL;
        private DevExpress.XtraReports.UI.XRTableCell txtSL;
        private DevExpress.XtraReports.UI.XRTableCell txtCL;
        private DevExpress.XtraReports.UI.XRTableCell txtTotalDays;
        private DevExpress.XtraReports.UI.XRTableCell txtPFNo;
        private DevExpress.XtraReports.UI.XRTableCell lblESICNo;
        private DevExpress.XtraReports.UI.XRTableCell lblBasic;
        private DevExpress.XtraReports.UI.XRTableCell lblHRA;
        private DevExpress.XtraReports.UI.XRTableCell lblOtherEarn;
        private DevExpress.XtraReports.UI.XRTableCell lblGrossSalary;
        private DevExpress.XtraReports.UI.XRTableCell lblSign;
        private DevExpress.XtraReports.UI.XRTableCell txtBasic;
        private DevExpress.XtraReports.UI.XRTableCell txtConveyance;
        private DevExpress.XtraReports.UI.XRTableCell txtGrossSalary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell lblPF;
        private DevExpress.XtraReports.UI.XRTableCell lblLoan;
        private DevExpress.XtraReports.UI.XRTableCell lblTotalDeduction;
        private DevExpress.XtraReports.UI.XRTableCell lblNetSalary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell txtPF;
        private DevExpress.XtraReports.UI.XRTableCell txtTotalDeduction;
        private DevExpress.XtraReports.UI.XRTableCell txtSalary;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell lblOther;
        private DevExpress.XtraReports.UI.XRTableCell txtPT;
        private DevExpress.XtraReports.UI.XRTableCell txtLoan;
        private DevExpress.XtraReports.UI.XRTableCell txtOther;
        private DevExpress.XtraReports.UI.XRTableCell lblOT;
        private DevExpress.XtraReports.UI.XRTableCell txtOT;
        private DevExpress.XtraReports.UI.XRTableCell lblReimburse;
        private DevExpress.XtraReports.UI.XRTableCell txtReimburse;
        private DevExpress.XtraReports.UI.XRTableCell lblDA;
        private DevExpress.XtraReports.UI.XRTableCell txtDA;
        private DevExpress.XtraReports.UI.XRTableCell lblAadhaarNo;
        private DevExpress.XtraReports.UI.XRTableCell txtAadhaarNo;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel lblSign16;
        private DevExpress.XtraReports.UI.XRLabel lblSign14;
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
        private DevExpress.XtraReports.UI.XRLabel lblSign15;
        private DevExpress.XtraReports.UI.XRLabel lblSign1;
        private DevExpress.XtraReports.UI.XRLabel lblSummary;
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
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell lblDAAll;
        private DevExpress.XtraReports.UI.XRTableCell txtDAAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell lblOTAll;
        private DevExpress.XtraReports.UI.XRTableCell txtOTAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell lblReimburseAll;
        private DevExpress.XtraReports.UI.XRTableCell txtReimburseAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell lblOtherEarnAll;
        private DevExpress.XtraReports.UI.XRTableCell txtOtherEarnAll;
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
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell lblLoanAll;
        private DevExpress.XtraReports.UI.XRTableCell txtLoanAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell lblOtherDeductAll;
        private DevExpress.XtraReports.UI.XRTableCell txtOtherAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell lblDeductionAll;
        private DevExpress.XtraReports.UI.XRTableCell txtDeductionAll;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell lblNetSalaryAll;
        private DevExpress.XtraReports.UI.XRTableCell txtNetSalaryAll;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the report layout through InitializeComponent; no rows, title or totals
        /// exist until GetReportData is called.
        /// </summary>
        public EmployeePayslipWithAttDetailsSummery()
            : base()
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Calculate days 
        /// </summary>
        private int CalculateDays(Entities.HR.Company company, DateTime startDate, DateTime endDate, out List<string> weeklyOffList, out List<string> holidayList, out List<string> weekandHolidayList)
        {
            // The out lists are always new, so a call never adds to lists from an earlier call;
            // every date goes in as a yyyyMMdd string.
            weeklyOffList = new List<string>();
            holidayList = new List<string>();
            weekandHolidayList = new List<string>();
            int weekendAndHoliday = 0;
            // Visits every calendar day from startDate to endDate, both ends included; if
            // startDate is after endDate the loop never runs, and the lists stay empty with a
            // result of 0.
            for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))
            {
                // Weekend days always go into weeklyOffList, whether or not they are also
                // holidays.
                if (GenerateSubCriteria.isWeekend(company, dt))
                {
                    // isHoliday gives null for a day that is not a holiday, and a new ScheduleBLL
                    // for the company is built for each check.
                    if (GenerateSubCriteria.isHoliday(new ScheduleBLL(company), dt) == null)
                    {
                        weeklyOffList.Add(dt.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        // A weekend holiday goes into all three lists but is counted once in the
                        // return value, so weeklyOffList.Count minus that value gives the weekend
                        // days that are not holidays.
                        weeklyOffList.Add(dt.ToString("yyyyMMdd"));
                        weekandHolidayList.Add(dt.ToString("yyyyMMdd"));
                        holidayList.Add(dt.ToString("yyyyMMdd"));
                        weekendAndHoliday++;
                    }
                }
                else if (GenerateSubCriteria.isHoliday(new ScheduleBLL(company), dt) != null)
                {
                    // A holiday on a working day goes only into holidayList and does not change
                    // the return value.
                    holidayList.Add(dt.ToString("yyyyMMdd"));
                }
            }
            // Example: a period with 8 weekend days, 1 of them a holiday, plus 2 weekday holidays
            // gives weeklyOffList 8, holidayList 3, weekandHolidayList 1 and a return of 1.
            return weekendAndHoliday;
        }

        /// <summary>
        /// Returns the payslip table with the added columns filled for each row, or null when no
        /// payslip rows exist for the selection and month; it also sets titlestr and adds to the
        /// totals fields.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            // FormDate is parsed as a date and turned back into a locale date string, and that
            // string is what both BLL queries and GetPayPeriod receive.
            string formdata = DateTimeExtend.ToLocaleFormat(Convert.ToDateTime(templateEntity.FormDate));

            // strMonthsAbbr is indexed by month minus one, so January reads index 0 and December
            // index 11; the entry found is then used as a resource key.
            titlestr = crm.GetString(GlobaVaribles.strMonthsAbbr[(Convert.ToDateTime(templateEntity.FormDate).Month - 1)]);
            PaylsipRecordsBLL bll = new PaylsipRecordsBLL();
            // Rows keyed by employee_id and pc_code, with yearlyLimit and exceptionDays, that the
            // leave loop below reads for each employee.
            DataTable otherPaycode = bll.getPaycode(subin, formdata);
            DataTable data = bll.getPaylsipRecords(subin, formdata);

            // Returning here leaves titlestr already set but the totals untouched.
            if (data == null || data.Rows.Count == 0)
                return null;

            CompanyBLL companyBLL = new CompanyBLL();
            DateTime startdate = DateTime.Now, enddate = DateTime.Now;
            // The initial now values are only placeholders; GetPayPeriod overwrites both with the
            // pay period it derives from formdata.
            companyBLL.GetPayPeriod(formdata, out startdate, out enddate);
            // Counts both ends and drops any part of a day: a period from the 1st to the 30th
            // gives 29 whole days plus 1, so 30.
            double totaldays = (int)(enddate - startdate).TotalDays + 1;

            // Weekends and holidays come from the first company only, so every employee in the
            // report is measured against the same calendar.
            var company = companyBLL.GetFirstCompany();
            var scheduleBll = new ScheduleBLL(company);

            var exceptBLL = new ExceptionAssignBLL();
            List<string> weeklyOffList = new List<string>();
            List<string> holidayList = new List<string>();
            List<string> weekandHolidayList = new List<string>();
            // The lists created above are replaced through the out parameters. The return value
            // counts the days that are both weekend and holiday.
            int weekendAndHoliday = CalculateDays(company, startdate, enddate, out weeklyOffList, out holidayList, out weekandHolidayList);

            // weekoff includes weekend days that are also holidays; they are taken out again when
            // each row's weekly-off value is set.
            int weekoff = weeklyOffList.Count;
            int paidHoliday = holidayList.Count;

            List<Employee> employeeList = new List<Employee>();
            // subin is a comma-separated list of employee ids. When it is empty, employeeList
            // stays empty and is passed on as it is.
            if (!string.IsNullOrEmpty(subin))
            {
                // Each part is converted with StringExtendMethod.ToInt, and only the id is set on
                // each Employee passed to the daily summary query.
                string[] strs = subin.Split(',');
                foreach (string str in strs)
                {
                    employeeList.Add(new Employee() { id = StringExtendMethod.ToInt(str) });
                }
            }

            
            // The days worked: the day's work (pay code 2) above zero.
            List<DaySummary> summaryList = new DaySummaryBLL().GetEmployeesDailySummary(employeeList, startdate, enddate).FindAll(item => item.paycode.pc_code == 2 && item.pc_results > 0);

            // The paid holidays: the period's exceptions of a pay code that is not deducted.
            List<ExceptionAssign> exceptAssignList = new ExceptionAssignBLL().GetAll().FindAll(item => item.exception_date >= startdate && item.exception_date <= enddate && item.paycode != null && !item.paycode.deduct);

            #region add field for data table
            // add column for data table
            data.Columns.Add("Location");
            // These added columns, like Location above, are given no type, so they are string
            // columns and any number put in them is stored as its text.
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
            #endregion

            // Localized texts shown in emp_type: the first for salaried employees, the second for
            // any other operation mode.
            string operationMode1 = crm.GetString("OperationMode1");//操作模式
            string operationMode2 = crm.GetString("OperationMode2");
            // int_pin is typed long, so copying pin into it converts the value to a number, and a
            // pin that cannot convert makes the assignment throw.
            data.Columns.Add("int_pin", typeof(long));

            for (int i = 0; i < data.Rows.Count; i++)
            {
                data.Rows[i]["int_pin"] = data.Rows[i]["pin"];
                // Every row gets the same inclusive day count of the pay period.
                data.Rows[i]["totaldays"] = (int)totaldays;

                // emp_operationmode must parse as an int or int.Parse throws; a value equal to
                // OperationMode.Salary shows the first mode's text, any other value the second's.
                data.Rows[i]["emp_type"] = int.Parse(data.Rows[i]["emp_operationmode"].ToString()) == (int)OperationMode.Salary ? operationMode1 : operationMode2;
                data.Rows[i]["emp_name"] = data.Rows[i]["emp_firstname"];

                // A DBNull last name gives an empty string through ToString, so the length check
                // also skips it; first name X with last name Y gives X.Y, and with no last name
                // just X.
                if (data.Rows[i]["emp_lastname"] != null && data.Rows[i]["emp_lastname"].ToString().Length > 0)
                {
                    data.Rows[i]["emp_name"] += "." + data.Rows[i]["emp_lastname"];
                }

                // Each ID line is a localized label followed by the raw number, so an empty number
                // still shows its label.
                data.Rows[i]["txtesic"] = crm.GetString("lblESICNumber0") + data.Rows[i]["ESICNumber"];
                data.Rows[i]["txtpancard"] = crm.GetString("lblPanNumber0") + data.Rows[i]["PANCardNumber"];
                data.Rows[i]["txtpf"] = crm.GetString("lblPFNumber0") + data.Rows[i]["PFNumber"];
                data.Rows[i]["txtaadhaar"] = crm.GetString("lblAadhaarNumber0") + data.Rows[i]["AadhaarNumber"];
                // Joins pin and full name with a colon, for example pin 105 and name X.Y give
                // 105:X.Y.
                data.Rows[i]["emp"] = data.Rows[i]["emp_pin"] + ":" + data.Rows[i]["emp_name"];
                // Every employee gets the same value, the weekend days that are not also holidays:
                // 8 weekend days with 1 holiday among them gives 7.
                data.Rows[i]["empWeeklyOff"] = weekoff - weekendAndHoliday;
                // The count comes only from exception assignments matched to this row by comparing
                // emp_pin as text; the company holidays counted by CalculateDays play no part
                // here.
                data.Rows[i]["empPaidHoliday"] = exceptAssignList.FindAll(items => items.employee.emp_pin == data.Rows[i]["emp_pin"].ToString()).Count;
                // Localized label followed by the row's OTHours value, stored as display text.
                data.Rows[i]["empOTHours"] = crm.GetString("lblOTHours0") + data.Rows[i]["OTHours"];

                // Each daily summary kept by the pay code 2 filter whose employee pin matches this
                // row's emp_pin text adds one to the count.
                data.Rows[i]["empDaysWorked"] = summaryList.Count(item => item.employee.emp_pin == data.Rows[i]["emp_pin"].ToString());

                // -1 marks a yearly limit not yet read for that pay code, and each consumed
                // counter starts at zero.
                decimal sanpl = -1, conpl = 0;
                decimal sancl = -1, concl = 0;
                decimal sansl = -1, consl = 0;

                decimal sanotherpl = -1, conotherpl = 0;

                // Filters otherPaycode on employee_id compared as quoted text, and visits every
                // matching row.
                foreach (DataRow row in otherPaycode.Select("employee_id='" + data.Rows[i]["employee_id"].ToString() + "'"))
                {
                    // Pay code 11 feeds the sl columns, 13 the pl columns and 14 the cl columns;
                    // rows with any other code are skipped.
                    if (row["pc_code"].ToString() == "11")
                    {
                        // Only the first row of a code sets its yearly limit, and later rows of
                        // that code add only their exceptionDays. For example, rows (limit 12, 2
                        // days) and (limit 12, 1 day) give sansl 12 and consl 3.
                        if (sansl == -1)
                        {
                            sansl = Convert.ToDecimal(row["yearlyLimit"]);
                            data.Rows[i]["sansl"] = sansl;
                        }
                        consl += Convert.ToDecimal(row["exceptionDays"]);
                    }
                    else if (row["pc_code"].ToString() == "13")
                    {
                        if (sanpl == -1)
                        {
                            sanpl = Convert.ToDecimal(row["yearlyLimit"]);
                            data.Rows[i]["sanpl"] = sanpl;
                        }
                        conpl += Convert.ToDecimal(row["exceptionDays"]);
                    }
                    else if (row["pc_code"].ToString() == "14")
                    {
                        if (sancl == -1)
                        {
                            sancl = Convert.ToDecimal(row["yearlyLimit"]);
                            data.Rows[i]["sancl"] = sancl;
                        }
                        concl += Convert.ToDecimal(row["exceptionDays"]);
                    }
                }
                // Consumed values are written even when zero, while a code with no rows leaves its
                // sanctioned column empty.
                data.Rows[i]["concl"] = concl;
                data.Rows[i]["conpl"] = conpl;
                data.Rows[i]["consl"] = consl;
                // Each amount is rounded to 2 places before it is added, using decimal rounding's
                // default to-even rule: 10.005 adds 10.00 and 10.015 adds 10.02. decimal.Parse
                // needs text in the column, so a DBNull value, read as empty text, throws. The
                // totals are fields that this method adds to and never resets, so they sum over
                // every call on the same report instance.
                basicAll += Math.Round(decimal.Parse(data.Rows[i]["basic"].ToString()), 2);
                conveyanceAll += Math.Round(decimal.Parse(data.Rows[i]["Conveyance"].ToString()), 2);
                deductionAll += Math.Round(decimal.Parse(data.Rows[i]["totalDeductions"].ToString()), 2);
                earningAll += Math.Round(decimal.Parse(data.Rows[i]["totalEarnings"].ToString()), 2);
                esicAll += Math.Round(decimal.Parse(data.Rows[i]["EmpESIC"].ToString()), 2);
                hraAll += Math.Round(decimal.Parse(data.Rows[i]["HRA"].ToString()), 2);
                loanAll += Math.Round(decimal.Parse(data.Rows[i]["Loan"].ToString()), 2);
                netSalaryAll += Math.Round(decimal.Parse(data.Rows[i]["netPay"].ToString()), 2);
                otherDeductionAll += Math.Round(decimal.Parse(data.Rows[i]["otherDeduction"].ToString()), 2);
                pfAll += Math.Round(decimal.Parse(data.Rows[i]["EmpPF"].ToString()), 2);
                ptAll += Math.Round(decimal.Parse(data.Rows[i]["PT"].ToString()), 2);
                otAll += Math.Round(decimal.Parse(data.Rows[i]["TotalOT"].ToString()), 2);
                reimburseAll += Math.Round(decimal.Parse(data.Rows[i]["Reimburse"].ToString()), 2);
                daAll += Math.Round(decimal.Parse(data.Rows[i]["DA"].ToString()), 2);
                otherEarningAll += Math.Round(decimal.Parse(data.Rows[i]["otherEarning"].ToString()), 2);

            }

            // The table goes back with one row per payslip record, every added column set here
            // filled.
            return data;
        }
    }
}
