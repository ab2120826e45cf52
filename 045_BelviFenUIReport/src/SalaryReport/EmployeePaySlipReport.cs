/*
 * Builds a printable monthly payslip for each employee on a DevExpress report. GetReportData loads
 * the payslip rows for the selected employees and month, then adds attendance columns to each row:
 * week offs, holidays, presents, paid leaves, leave balance and paid days. These come from the pay
 * period's calendar, the daily summaries and the exception assignments. InitReport then sets the
 * localized captions, groups the report by int_pin and binds each value label to a column of that
 * same table. GetReportData has to run first, because it fills titlestr for the title and creates
 * the columns the bindings name; one EvaluateBinding handler rounds most money and day fields to
 * two decimals when printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using BelviFen.Entities.Report;
using System.Globalization;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base.PopMessage;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.BLL.Salary;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;

namespace BelviFen.UI.Report.SalaryReport
{
    public class EmployeePaySlipReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Matches the paycode whose pc_code is 14, the same code GetReportData sums per employee
        /// for the leave balance; that paycode's yearlyLimit is where the balance starts.
        /// </summary>
        private static readonly Predicate<Paycode> isExceptionLeave=delegate(Paycode item)
        {
            if (item.pc_code == 14)
                return true;
            else
                return false;
        };

        /// <summary>
        /// Source of every caption; GetString takes a resource key and a fallback text.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        /// <summary>
        /// Localized month abbreviation written by GetReportData and read by InitReport into the
        /// title, so it stays empty if InitReport runs first.
        /// </summary>
        string titlestr = "";
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;

        #region 設計器產生的程式碼
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds only xrLabel1, a 2-unit high empty label drawn after each employee's group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        /// <summary>
        /// Public band; InitReport adds the int_pin group field to it, so each employee's row
        /// prints as its own group.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public XRLabel PageDateTime;
        private XRLabel ApprovedBy;
        private XRLabel CheckedBy;
        private PageHeaderBand PageHeader;
        private XRLabel title;
        private XRLabel TotalString;
        public XRLabel PageTitle;
        private XRLabel xrLabel1;
        private XRPictureBox PictureBoxCompanyLogo;
        public XRLabel PageAddress;
        private XRLabel lblEmployeeCode;
        private XRLabel txtEmployeeCode;
        private XRLabel lblEmployeeName;
        private XRLabel txtEmployeeName;
        private XRLabel lblDepartment;
        private XRLabel txtDepartment;
        private XRLabel lblDesignation;
        private XRLabel txtDesignation;
        private XRLabel lblWeekOff;
        private XRLabel txtWeekOff;
        private XRLabel lblAbsents;
        private XRLabel txtAbsents;
        private XRLabel titleEarnings;
        private XRLabel lblPaidDays;
        private XRLabel lblBasic;
        private XRLabel txtBasic;
        private XRLabel lblHRA;
        private XRLabel txtHRA;
        private XRLabel lblConveyance;
        private XRLabel txtConveyance;
        private XRLabel lblHolidays;
        private XRLabel txtHolidays;
        private XRLabel lblTotalEarnings;
        private XRLabel txtTotalEarnings;
        private XRLabel lblNetPay;
        private XRLabel lblDOJ;
        private XRLabel txtDOJ;
        private XRLabel txtAccountNumber;
        private XRLabel lblPaidLeaves;
        private XRLabel txtPaidLeaves;
        private XRLabel lblLeaveBal;
        private XRLabel txtLeaveBal;
        private XRLabel lblPresents;
        private XRLabel txtPresents;
        private XRLabel titleDeductions;
        private XRLabel xrLabel42;
        private XRLabel lblPF;
        private XRLabel txtPF;
        private XRLabel lblPT;
        private XRLabel txtPT;
        private XRLabel lblTotalDeductions;
        private XRLabel txtTotalDeductions;
        private XRLabel txtNetPay;
        private XRLabel txtPaidDays;
        /// <summary>
        /// lblSign0 to lblSign16 are the colon separators beside the captions; InitReport replaces
        /// all their texts with the lblSign resource.
        /// </summary>
        private XRLabel lblSign0;
        private XRLabel lblSign4;
        private XRLabel lblSign3;
        private XRLabel lblSign2;
        private XRLabel lblSign1;
        private XRLabel lblSign5;
        private XRLabel lblSign7;
        private XRLabel lblSign6;
        private XRLabel lblSign8;
        private XRLabel lblSign14;
        private XRLabel lblSign13;
        private XRLabel lblSign12;
        private XRLabel lblSign15;
        private XRLabel lblSign16;
        private XRLabel txtOT;
        private XRLabel lblOT;
        private XRLabel lblESIC;
        private XRLabel txtESIC;
        private XRLabel lblDA;
        private XRLabel txtDA;
        private XRLabel lblAccountNumber;
        private XRLabel AadhaarNumber;
        private XRLabel TipAadhaarNumber;
        private XRLabel xrLabel4;

        /// <summary>
        /// 必要的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only lays out bands and controls; captions, grouping and bindings are added later by
        /// InitReport.
        /// </summary>
        public EmployeePaySlipReport()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 統計開始日期與結束日期之間的週休日與假日，返回既是週休日又是假日的天數
        /// </summary>
        private int CalculateDays(Company company, DateTime startDate, DateTime endDate,
                                    out List<string> weeklyOffList, out List<string> holidayList,out List<string> weekandHolidayList)
        {
            // Dates are stored as yyyyMMdd strings, so callers can test membership by formatting
            // their own dates the same way.
            weeklyOffList = new List<string>();
            holidayList = new List<string>();
            weekandHolidayList = new List<string>();
            int weekendHolidays = 0;
            // Both ends are inclusive, stepping one day at a time; a startDate after endDate
            // leaves all three lists empty and returns 0.
            for (DateTime temDate = startDate; temDate <= endDate; temDate = temDate.AddDays(1))
            {
                if (GenerateSubCriteria.isWeekend(company, temDate))
                {
                    // A weekend day that is also a holiday lands in all three lists and is counted
                    // once in the return value. Example: a range with 8 weekend days, 2 of them
                    // holidays, plus 1 weekday holiday gives weeklyOffList 8, holidayList 3,
                    // weekandHolidayList 2, and returns 2.
                    if (GenerateSubCriteria.isHoliday(new ScheduleBLL(company), temDate) == null)
                    {
                        weeklyOffList.Add(temDate.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        weeklyOffList.Add(temDate.ToString("yyyyMMdd"));
                        weekandHolidayList.Add(temDate.ToString("yyyyMMdd"));
                        holidayList.Add(temDate.ToString("yyyyMMdd"));
                        weekendHolidays++;
                    }
                }
                else if (GenerateSubCriteria.isHoliday(new ScheduleBLL(company), temDate) != null)
                {
                    holidayList.Add(temDate.ToString("yyyyMMdd"));
                }
            }
            // Always equals weekandHolidayList.Count.
            return weekendHolidays;
        }

        /// <summary>
        /// Returns null when the payslip query yields no rows; otherwise returns the same DataTable
        /// extended with the computed columns, which InitReport then takes as its data argument.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin = "";
            // The month of FormDate picks the abbreviation key, e.g. a March date gives index 2.
            titlestr = crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(templateEntity.FormDate).Month - 1], "");

            // Comma-separated employee ids, split further down into Employee objects for the
            // daily-summary query.
            subin = GenerateSubCriteria.GetSubin(templateEntity);

            // The same month string keys both the payslip query and the pay-period lookup, so the
            // rows and the dates describe one period.
            string month = DateTimeExtend.ToLocaleFormat(Convert.ToDateTime(templateEntity.FormDate));
            DataTable data = new PaylsipRecordsBLL().getPaylsipRecords(subin, month);

            if (data == null || data.Rows.Count == 0)
                return null;

            CompanyBLL companyBLL = new CompanyBLL();

            // Placeholders only; GetPayPeriod overwrites both through its out parameters.
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;

            companyBLL.GetPayPeriod(month, out startDate, out endDate);

            // The weekend and holiday rules of this first company apply to every employee in the
            // report.
            Company company = companyBLL.GetFirstCompany();
            ScheduleBLL scheduleBll = new ScheduleBLL(company);

            ExceptionAssignBLL ExceptBLL = new ExceptionAssignBLL();

            List<string> weeklyOffList = new List<string>();
            List<string> holidayList = new List<string>();
            List<string> weekandHolidayList = new List<string>();

            // WOdays counts every weekend day, holidays included, and Hdays counts every holiday,
            // weekend ones included, so WOdays - whdays is the weekend days that are not holidays.
            // With the figures from CalculateDays' example, WeekOff is 6 and holidays is 3.
            int whdays = CalculateDays(company, startDate, endDate, out weeklyOffList, out holidayList, out weekandHolidayList);
            int WOdays = weeklyOffList.Count;
            int Hdays = holidayList.Count;

            //统计员工应出勤天数
            List<Employee> employees = new List<Employee>();
            // subin is a comma-separated list of employee ids; an empty subin gives no employees.
            if (!string.IsNullOrEmpty(subin))
                foreach (string emp in subin.Split(','))
                    employees.Add(new Employee() { id = emp.ToInt() });


            // Keeps, for the selected employees, the daily summaries that have pc_code 2 and
            // pc_results above zero and fall on neither a weekend nor a holiday; both present-day
            // walks below read only this list.
            List<DaySummary> dayList = (new DaySummaryBLL())
                    .GetEmployeesDailySummary(employees, startDate, endDate).FindAll(
                (s) =>
                {
                    if (s.paycode.pc_code == 2 && s.pc_results > 0 && !weeklyOffList.Contains(s.att_date.ToString("yyyyMMdd")) && !holidayList.Contains(s.att_date.ToString("yyyyMMdd")))
                    { return true; }
                    return false;
                });

            // Stays 0 in this method, so hoa prints 0 and woa equals OTHours.
            int hoursOfHoliday = 0;

            // Loads every exception assignment and keeps only those dated inside the pay period;
            // each row's walk below then filters them by employee.
            List<ExceptionAssign> ExceptList = (new ExceptionAssignBLL()).GetAll().FindAll(
                delegate(BelviFen.Entities.Attendance.ExceptionAssign e)
                {
                    return e.exception_date >= startDate && e.exception_date <= endDate;
                });

            //找出各个员工的薪资扣除方式的项目
            Paycode pcExceptionLeave = (new PaycodeBLL()).GetAllPaycode().Find(isExceptionLeave);

            // These columns are added without a type, so they hold strings and the numbers
            // assigned later are stored as text; the EvaluateBinding handler parses that text
            // back.
            data.Columns.Add("Location");
            data.Columns.Add("emp_type");
            data.Columns.Add("emp_name");
            data.Columns.Add("WeekOff");
            data.Columns.Add("PaidDays");
            data.Columns.Add("holidays");
            data.Columns.Add("presents");
            data.Columns.Add("paidLeaves");
            data.Columns.Add("woa");
            data.Columns.Add("hoa");
            data.Columns.Add("hiredate");
            data.Columns.Add("LeaveBal");
            // Numeric copy of pin, typed Int64 so the grouping set up in InitReport compares
            // employees as numbers.
            data.Columns.Add("int_pin", typeof(Int64));
            // Both captions are resolved once, outside the row loop.
            var operationMode1 = crm.GetString("OperationMode1", "");
            var operationMode2 = crm.GetString("OperationMode2", "");
            //计算每个员工的实际出勤数

            for (int i = 0; i < data.Rows.Count; i++)
            {
                //获取考勤设备考勤数据时只能转换int类型数据
                data.Rows[i]["int_pin"] = data.Rows[i]["pin"];

                // First and last name joined by a dot, e.g. parts X and Y become X.Y.
                data.Rows[i]["emp_name"] = data.Rows[i]["emp_firstname"] + "." + data.Rows[i]["emp_lastname"];
                // Text in emp_operationmode that is not an integer makes int.Parse throw; any
                // value other than OperationMode.Salary gets the second caption.
                data.Rows[i]["emp_type"] = int.Parse(data.Rows[i]["emp_operationmode"].ToString()) == (int)OperationMode.Salary
                    ? operationMode1
                    : operationMode2;

                // pl sums the days of non-deducting exceptions. lb first sums the days of pc_code
                // 14 exceptions and later becomes the balance. templ collects this employee's
                // deducting exceptions shorter than a day, for the partial-day walk.
                decimal pl = 0;
                decimal lb = 0;
                List<ExceptionAssign> templ = new List<ExceptionAssign>();
                ExceptList.ForEach(
                delegate(ExceptionAssign item)
                {
                    // Each exception's days are rounded to two decimals before adding; one
                    // exception feeds both lb and pl when its paycode is 14 and does not deduct.
                    if (item.employee.id.ToString().Equals(data.Rows[i]["employee_id"]) && item.paycode.pc_code == 14)
                    {
                        lb += Math.Round(item.exceptionDays, 2);
                    }
                    if (item.employee.id.ToString().Equals(data.Rows[i]["employee_id"]) && !item.paycode.deduct)
                    {
                        pl += Math.Round(item.exceptionDays, 2);
                    }
                    if (item.employee.id.ToString().Equals(data.Rows[i]["employee_id"]) && item.paycode.deduct)
                    {
                        // Only part-day deductions such as 0.5 are kept; full-day deductions add
                        // nothing to presents.
                        if (item.exceptionDays < 1)
                            templ.Add(item);
                    }
                }
                );

                // The balance is the yearly limit minus what was used in this pay period, e.g. a
                // limit of 12 with 1.5 used leaves 10.5. Without a pc_code 14 paycode, lb keeps
                // the raw used sum.
                if (pcExceptionLeave != null)
                    lb = pcExceptionLeave.yearlyLimit - lb;

                // Use beyond the limit shows as 0, never as a negative balance.
                if (lb < 0)
                    lb = 0;

                // The same for every employee, since it comes only from the company calendar.
                data.Rows[i]["WeekOff"] = WOdays - whdays;
                decimal present = 0;

                // First walk, kept for its effect on present. For each of this employee's days
                // that has a part-day deducting exception on the same date, it adds the unexcepted
                // part, e.g. a 0.5 exception adds 0.5. When several such exceptions share a date,
                // the last one in templ decides.
                dayList.FindAll(delegate(DaySummary e)
                {
                    if (e.employee.emp_pin == data.Rows[i]["emp_pin"].ToString())
                    {
                        decimal temppresent = 1;
                        bool partial = false;
                        templ.ForEach(delegate(ExceptionAssign item)
                        {
                            if (item.exception_date.ToString("yyyyMMdd").Equals(e.att_date.ToString("yyyyMMdd")))
                            {
                                temppresent = (1 - item.exceptionDays);
                                partial = true;
                            }
                        });
                        if (partial && e.paycode.pc_code == 2 && e.pc_results > 0)
                            present += temppresent;

                        return true;
                    }


                    return false;
                });
                dayList.FindAll(delegate(DaySummary item)
                {
                    //应出勤天数计算
                    if (item.employee.emp_pin == data.Rows[i]["emp_pin"].ToString())
                    {
                        // dayList holds only pc_code 2 entries with positive results, so case 2
                        // always applies. The full-day count then also needs no exception of any
                        // kind on that date, which is looked up day by day through ExceptBLL.
                        switch (item.paycode.pc_code)
                        {
                            case 2:
                                if (item.pc_results > 0)
                                {
                                    // The employee's present count rises only on a day that is
                                    // neither weekend nor holiday and has no exception of any
                                    // kind. A half-day exception therefore drops the whole day
                                    // here; a deducting one is counted as a partial day in the
                                    // walk above, and a non-deducting one reaches the paid days
                                    // through pl.
                                    if (!GenerateSubCriteria.isWeekend(company, item.att_date)
                        && GenerateSubCriteria.isHoliday(scheduleBll, item.att_date) == null
                        && ExceptBLL.GetExceptionsByEmp(item.employee.id, item.att_date, item.att_date.AddDays(1).AddSeconds(-1)).Count <= 0)

                                    { present += 1; }

                                }
                                break;

                            default:
                                break;
                        }

                    }

                    return item.employee.emp_pin == data.Rows[i]["emp_pin"].ToString();
                });

                //按薪资计算方式不同，调用不同字段计算实际天数
                string CalculatePayrollUsing = AppSettingHelper.GetAppSetElement("CalculatePayrollUsing");

                // With no CalculatePayrollUsing setting, or a value other than 0, 1 or 2, PaidDays
                // stays empty. Settings 0 and 2 use the same formula, while 1 also adds the
                // weekend days that are not holidays. Example: Hdays 3, pl 1.5, present 18, WOdays
                // 8 and whdays 2 give 22.5 under 0 or 2 and 28.5 under 1.
                if (CalculatePayrollUsing != null)
                {
                    switch (CalculatePayrollUsing)
                    {
                        case "0":
                            data.Rows[i]["PaidDays"] = Hdays + pl + present;
                            break;
                        case "1":
                            data.Rows[i]["PaidDays"] = WOdays - whdays + Hdays + pl + present;
                            break;
                        case "2":
                            data.Rows[i]["PaidDays"] = Hdays + pl + present;
                            break;
                        default:
                            break;
                    }
                }

                data.Rows[i]["holidays"] = Hdays;
                data.Rows[i]["presents"] = present;
                data.Rows[i]["paidLeaves"] = pl;
                data.Rows[i]["hoa"] = hoursOfHoliday;
                // Throws FormatException when OTHours is empty or DBNull, because its text does
                // not parse as a number.
                data.Rows[i]["woa"] = double.Parse(data.Rows[i]["OTHours"].ToString()) - hoursOfHoliday; ;
                // A missing hire date is replaced by the current time, so the slip then shows
                // today as the date of joining.
                if (data.Rows[i]["emp_hiredate"] == null || data.Rows[i]["emp_hiredate"] == DBNull.Value)
                {
                    data.Rows[i]["emp_hiredate"] = DateTime.Now;
                }
                // Formatted with the shared date format under the invariant culture, so the text
                // does not follow the machine's regional settings.
                data.Rows[i]["hiredate"] = Convert.ToDateTime(data.Rows[i]["emp_hiredate"]).ToString(GlobaVaribles.DateFormatStr, CultureInfo.InvariantCulture);
                data.Rows[i]["LeaveBal"] = lb;
            }




            return data;
        }

        /// <summary>
        /// 初始化报表数据
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            // Call once per report instance, because a second call adds a second int_pin group
            // field.
            this.EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("int_pin"));
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "")
                + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            // These two captions have English fallbacks, but the layout keeps both labels hidden.
            this.CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            this.ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");
            this.lblAccountNumber.Text = crm.GetString("lblAccountNumber", "");
            this.lblBasic.Text = crm.GetString("lblBasic", "");
            this.lblConveyance.Text = crm.GetString("lblConveyance", "");
            this.lblDepartment.Text = crm.GetString("lblDepartment", "");
            this.lblDesignation.Text = crm.GetString("lblDesignation", "");
            this.lblEmployeeCode.Text = crm.GetString("lblEmployeeCode", "");
            this.lblEmployeeName.Text = crm.GetString("lblEmployeeName", "");
            this.TipAadhaarNumber.Text = crm.GetString("TipAadhaarNumber", "");
            this.lblHRA.Text = crm.GetString("lblHRA", "");
            this.lblNetPay.Text = crm.GetString("lblNetPay", "");
            this.lblPF.Text = crm.GetString("lblPF", "");
            this.lblPT.Text = crm.GetString("lblPT", "");
            this.lblDA.Text = crm.GetString("lblDA", "");
            this.lblTotalDeductions.Text = crm.GetString("lblTotalDeductions", "");
            this.lblTotalEarnings.Text = crm.GetString("lblTotalEarnings", "");
            // The payslipReportTitle resource is a format string whose {0} receives titlestr.
            this.title.Text = string.Format(crm.GetString("payslipReportTitle", ""), titlestr);
            this.titleEarnings.Text = crm.GetString("titleEarnings", "");
            this.titleDeductions.Text = crm.GetString("titleDeductions", "");
            this.lblDOJ.Text = crm.GetString("lblDOJ", "");
            this.lblPresents.Text = crm.GetString("lblPresents", "");
            this.lblWeekOff.Text = crm.GetString("lblWeekOff", "");
            this.lblAbsents.Text = crm.GetString("lblAbsents", "");
            this.lblHolidays.Text = crm.GetString("lblHolidays", "");
            this.lblPaidLeaves.Text = crm.GetString("lblPaidLeaves", "");
            this.lblLeaveBal.Text = crm.GetString("lblLeaveBal", "");
            this.lblPaidDays.Text = crm.GetString("lblPaidDays", "");
            this.lblOT.Text = crm.GetString("lblOT", "");
            this.lblESIC.Text = crm.GetString("lblESIC", "");

            var strLblSpace = crm.GetString("lblSign", "");
            // A chained assignment gives every listed colon label the same lblSign text.
            this.lblSign16.Text =
            this.lblSign15.Text =
            this.lblSign14.Text =
            this.lblSign13.Text =
            this.lblSign12.Text =
            this.lblSign8.Text =
            this.lblSign7.Text =
            this.lblSign6.Text =
            this.lblSign5.Text =
            this.lblSign4.Text =
            this.lblSign3.Text =
            this.lblSign2.Text =
            this.lblSign1.Text =

            this.lblSign0.Text = strLblSpace;

            // The bound columns come partly from the payslip query (BankACNumber, netPay, basic
            // and others) and partly from GetReportData (emp_name, WeekOff, PaidDays, hiredate,
            // LeaveBal).
            this.txtAccountNumber.DataBindings.Add("Text", data, "BankACNumber");
            this.txtDepartment.DataBindings.Add("Text", data, "dept_name");
            this.txtDesignation.DataBindings.Add("Text", data, "emp_title");
            this.txtEmployeeCode.DataBindings.Add("Text", data, "emp_pin");
            this.txtEmployeeName.DataBindings.Add("Text", data, "emp_name");
            this.AadhaarNumber.DataBindings.Add("Text", data, "AadhaarNumber");

            // "{0:#0.00}" shows at least one integer digit and two decimals, e.g. 5 prints as
            // 5.00.
            this.txtNetPay.DataBindings.Add("Text", data, "netPay", "{0:#0.00}");
            this.txtPF.DataBindings.Add("Text", data, "EmpPF", "{0:#0.00}");
            this.txtPT.DataBindings.Add("Text", data, "PT", "{0:#0.00}");
            this.txtTotalDeductions.DataBindings.Add("Text", data, "totalDeductions", "{0:#0.00}");
            this.txtTotalEarnings.DataBindings.Add("Text", data, "totalEarnings", "{0:#0.00}");
            this.txtBasic.DataBindings.Add("Text", data, "basic", "{0:#0.00}");
            this.txtConveyance.DataBindings.Add("Text", data, "Conveyance", "{0:#0.00}");
            this.txtHRA.DataBindings.Add("Text", data, "HRA", "{0:#0.00}");
            this.txtDA.DataBindings.Add("Text", data, "DA", "{0:#0.00}");
            this.txtAbsents.DataBindings.Add("Text", data, "AbsentDays", "{0:#0.00}");
            this.txtWeekOff.DataBindings.Add("Text", data, "WeekOff");
            this.txtHolidays.DataBindings.Add("Text", data, "holidays");
            this.txtPaidLeaves.DataBindings.Add("Text", data, "paidLeaves");
            this.txtPresents.DataBindings.Add("Text", data, "presents");
            this.txtPaidDays.DataBindings.Add("Text", data, "PaidDays");
            this.txtDOJ.DataBindings.Add("Text", data, "hiredate");
            this.txtLeaveBal.DataBindings.Add("Text", data, "LeaveBal", "{0:#0.00}");
            this.txtOT.DataBindings.Add("Text", data, "TotalOT", "{0:#0.00}");
            this.txtESIC.DataBindings.Add("Text", data, "EmpESIC", "{0:#0.00}");

            // Cleared, so no line of text prints beneath the net pay.
            this.TotalString.Text = "";
        }

        /// <summary>
        /// Handles EvaluateBinding for the money labels plus txtAbsents and txtLeaveBal, as wired
        /// in InitializeComponent; null and DBNull values pass through unchanged.
        /// </summary>
        private void txtNetPay_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !(e.Value is DBNull))
            {
                // decimal.Parse uses the current culture and throws on text that is not a number.
                // Math.Round defaults to banker's rounding, so 2.345 becomes 2.34 and 2.355
                // becomes 2.36, and the result goes on as a string.
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()), 2).ToString();
            }
        }



        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, on an explicit Dispose
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計器產生的程式碼
        /// <summary>
        /// Places every control. The whole slip sits in the Detail band in rows 25 units high, each
        /// with its caption, colon label and value label side by side. The page header holds the
        /// logo, title and address, and the page footer holds the print time and page number. The
        /// EvaluateBinding handlers are also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.AadhaarNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.TipAadhaarNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDA = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblESIC = new DevExpress.XtraReports.UI.XRLabel();
            this.txtESIC = new DevExpress.XtraReports.UI.XRLabel();
            this.txtOT = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOT = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign13 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSign0 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPaidDays = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalString = new DevExpress.XtraReports.UI.XRLabel();
            this.title = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmployeeCode = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEmployeeCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDesignation = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDesignation = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWeekOff = new DevExpress.XtraReports.UI.XRLabel();
            this.txtWeekOff = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAbsents = new DevExpress.XtraReports.UI.XRLabel();
            this.txtAbsents = new DevExpress.XtraReports.UI.XRLabel();
            this.titleEarnings = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaidDays = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBasic = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBasic = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHRA = new DevExpress.XtraReports.UI.XRLabel();
            this.txtHRA = new DevExpress.XtraReports.UI.XRLabel();
            this.lblConveyance = new DevExpress.XtraReports.UI.XRLabel();
            this.txtConveyance = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHolidays = new DevExpress.XtraReports.UI.XRLabel();
            this.txtHolidays = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalEarnings = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTotalEarnings = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNetPay = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDOJ = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDOJ = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAccountNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.txtAccountNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaidLeaves = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPaidLeaves = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLeaveBal = new DevExpress.XtraReports.UI.XRLabel();
            this.txtLeaveBal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPresents = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPresents = new DevExpress.XtraReports.UI.XRLabel();
            this.titleDeductions = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPF = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPF = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPT = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPT = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalDeductions = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTotalDeductions = new DevExpress.XtraReports.UI.XRLabel();
            this.txtNetPay = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.CheckedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.AadhaarNumber,
            this.TipAadhaarNumber,
            this.xrLabel4,
            this.lblDA,
            this.txtDA,
            this.lblESIC,
            this.txtESIC,
            this.txtOT,
            this.lblOT,
            this.lblSign16,
            this.lblSign15,
            this.lblSign14,
            this.lblSign13,
            this.lblSign12,
            this.lblSign8,
            this.lblSign7,
            this.lblSign6,
            this.lblSign5,
            this.lblSign4,
            this.lblSign3,
            this.lblSign2,
            this.lblSign1,
            this.lblSign0,
            this.txtPaidDays,
            this.TotalString,
            this.title,
            this.lblEmployeeCode,
            this.txtEmployeeCode,
            this.lblEmployeeName,
            this.txtEmployeeName,
            this.lblDepartment,
            this.txtDepartment,
            this.lblDesignation,
            this.txtDesignation,
            this.lblWeekOff,
            this.txtWeekOff,
            this.lblAbsents,
            this.txtAbsents,
            this.titleEarnings,
            this.lblPaidDays,
            this.lblBasic,
            this.txtBasic,
            this.lblHRA,
            this.txtHRA,
            this.lblConveyance,
            this.txtConveyance,
            this.lblHolidays,
            this.txtHolidays,
            this.lblTotalEarnings,
            this.txtTotalEarnings,
            this.lblNetPay,
            this.lblDOJ,
            this.txtDOJ,
            this.lblAccountNumber,
            this.txtAccountNumber,
            this.lblPaidLeaves,
            this.txtPaidLeaves,
            this.lblLeaveBal,
            this.txtLeaveBal,
            this.lblPresents,
            this.txtPresents,
            this.titleDeductions,
            this.xrLabel42,
            this.lblPF,
            this.txtPF,
            this.lblPT,
            this.txtPT,
            this.lblTotalDeductions,
            this.txtTotalDeductions,
            this.txtNetPay});
            this.Detail.HeightF = 1099.167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AadhaarNumber
            // 
            this.AadhaarNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.AadhaarNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.AadhaarNumber.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 185.5F);
            this.AadhaarNumber.Name = "AadhaarNumber";
            this.AadhaarNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.AadhaarNumber.SizeF = new System.Drawing.SizeF(563.5208F, 25F);
            this.AadhaarNumber.StylePriority.UseBorders = false;
            this.AadhaarNumber.StylePriority.UseFont = false;
            this.AadhaarNumber.StylePriority.UsePadding = false;
            this.AadhaarNumber.StylePriority.UseTextAlignment = false;
            this.AadhaarNumber.Text = "AadhaarNumber";
            this.AadhaarNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TipAadhaarNumber
            // 
            this.TipAadhaarNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TipAadhaarNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAadhaarNumber.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 185.5F);
            this.TipAadhaarNumber.Name = "TipAadhaarNumber";
            this.TipAadhaarNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipAadhaarNumber.SizeF = new System.Drawing.SizeF(187.4792F, 25F);
            this.TipAadhaarNumber.StylePriority.UseBorders = false;
            this.TipAadhaarNumber.StylePriority.UseFont = false;
            this.TipAadhaarNumber.StylePriority.UsePadding = false;
            this.TipAadhaarNumber.StylePriority.UseTextAlignment = false;
            this.TipAadhaarNumber.Text = "TipAadhaarNumber";
            this.TipAadhaarNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(187.4794F, 185.5F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = ":";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDA
            // 
            this.lblDA.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblDA.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDA.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 361.5416F);
            this.lblDA.Name = "lblDA";
            this.lblDA.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblDA.SizeF = new System.Drawing.SizeF(500.4996F, 25F);
            this.lblDA.StylePriority.UseBorders = false;
            this.lblDA.StylePriority.UseFont = false;
            this.lblDA.StylePriority.UsePadding = false;
            this.lblDA.StylePriority.UseTextAlignment = false;
            this.lblDA.Text = "lblHRA";
            this.lblDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtDA
            // 
            this.txtDA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtDA.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDA.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 361.5416F);
            this.txtDA.Name = "txtDA";
            this.txtDA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtDA.SizeF = new System.Drawing.SizeF(250.5002F, 25F);
            this.txtDA.StylePriority.UseBorders = false;
            this.txtDA.StylePriority.UseFont = false;
            this.txtDA.StylePriority.UsePadding = false;
            this.txtDA.StylePriority.UseTextAlignment = false;
            this.txtDA.Text = "txtHRA";
            this.txtDA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtDA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblESIC
            // 
            this.lblESIC.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblESIC.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblESIC.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 512.5416F);
            this.lblESIC.Name = "lblESIC";
            this.lblESIC.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblESIC.SizeF = new System.Drawing.SizeF(500.4994F, 25F);
            this.lblESIC.StylePriority.UseBorders = false;
            this.lblESIC.StylePriority.UseFont = false;
            this.lblESIC.StylePriority.UsePadding = false;
            this.lblESIC.StylePriority.UseTextAlignment = false;
            this.lblESIC.Text = "lblPF";
            this.lblESIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtESIC
            // 
            this.txtESIC.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtESIC.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtESIC.LocationFloat = new DevExpress.Utils.PointFloat(500.4995F, 512.5416F);
            this.txtESIC.Name = "txtESIC";
            this.txtESIC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtESIC.SizeF = new System.Drawing.SizeF(250.5003F, 25F);
            this.txtESIC.StylePriority.UseBorders = false;
            this.txtESIC.StylePriority.UseFont = false;
            this.txtESIC.StylePriority.UsePadding = false;
            this.txtESIC.StylePriority.UseTextAlignment = false;
            this.txtESIC.Text = "txtPF";
            this.txtESIC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtESIC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // txtOT
            // 
            this.txtOT.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtOT.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOT.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 387.5416F);
            this.txtOT.Name = "txtOT";
            this.txtOT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtOT.SizeF = new System.Drawing.SizeF(250.5002F, 25F);
            this.txtOT.StylePriority.UseBorders = false;
            this.txtOT.StylePriority.UseFont = false;
            this.txtOT.StylePriority.UsePadding = false;
            this.txtOT.StylePriority.UseTextAlignment = false;
            this.txtOT.Text = "txtHRA";
            this.txtOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtOT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblOT
            // 
            this.lblOT.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblOT.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOT.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 387.5416F);
            this.lblOT.Name = "lblOT";
            this.lblOT.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblOT.SizeF = new System.Drawing.SizeF(500.4996F, 25F);
            this.lblOT.StylePriority.UseBorders = false;
            this.lblOT.StylePriority.UseFont = false;
            this.lblOT.StylePriority.UsePadding = false;
            this.lblOT.StylePriority.UseTextAlignment = false;
            this.lblOT.Text = "lblHRA";
            this.lblOT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSign16
            // 
            this.lblSign16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign16.LocationFloat = new DevExpress.Utils.PointFloat(374.9586F, 561.5416F);
            this.lblSign16.Name = "lblSign16";
            this.lblSign16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign16.SizeF = new System.Drawing.SizeF(12F, 35.4166F);
            this.lblSign16.StylePriority.UseBorders = false;
            this.lblSign16.StylePriority.UseFont = false;
            this.lblSign16.StylePriority.UsePadding = false;
            this.lblSign16.StylePriority.UseTextAlignment = false;
            this.lblSign16.Text = ":";
            this.lblSign16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign15
            // 
            this.lblSign15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign15.LocationFloat = new DevExpress.Utils.PointFloat(637.4374F, 286.5417F);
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
            this.lblSign14.LocationFloat = new DevExpress.Utils.PointFloat(637.4373F, 261.5418F);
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
            // lblSign13
            // 
            this.lblSign13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign13.LocationFloat = new DevExpress.Utils.PointFloat(637.4374F, 236.5417F);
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
            // lblSign12
            // 
            this.lblSign12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign12.LocationFloat = new DevExpress.Utils.PointFloat(637.4373F, 211.5417F);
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
            // lblSign8
            // 
            this.lblSign8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign8.LocationFloat = new DevExpress.Utils.PointFloat(262.9792F, 261.5417F);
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
            // lblSign7
            // 
            this.lblSign7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign7.LocationFloat = new DevExpress.Utils.PointFloat(262.9792F, 236.5417F);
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
            // lblSign6
            // 
            this.lblSign6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign6.LocationFloat = new DevExpress.Utils.PointFloat(262.9792F, 211.5417F);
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
            // lblSign5
            // 
            this.lblSign5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign5.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 160.5F);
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
            // lblSign4
            // 
            this.lblSign4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign4.LocationFloat = new DevExpress.Utils.PointFloat(187.4792F, 135.5F);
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
            // lblSign3
            // 
            this.lblSign3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign3.LocationFloat = new DevExpress.Utils.PointFloat(187.4792F, 110.5F);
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
            // lblSign2
            // 
            this.lblSign2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign2.LocationFloat = new DevExpress.Utils.PointFloat(187.4792F, 85.50002F);
            this.lblSign2.Name = "lblSign2";
            this.lblSign2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign2.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign2.StylePriority.UseBorders = false;
            this.lblSign2.StylePriority.UseFont = false;
            this.lblSign2.StylePriority.UsePadding = false;
            this.lblSign2.StylePriority.UseTextAlignment = false;
            this.lblSign2.Text = ":";
            this.lblSign2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSign1
            // 
            this.lblSign1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign1.LocationFloat = new DevExpress.Utils.PointFloat(187.4792F, 60.49998F);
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
            // lblSign0
            // 
            this.lblSign0.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSign0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSign0.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 35.50002F);
            this.lblSign0.Name = "lblSign0";
            this.lblSign0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSign0.SizeF = new System.Drawing.SizeF(12F, 25F);
            this.lblSign0.StylePriority.UseBorders = false;
            this.lblSign0.StylePriority.UseFont = false;
            this.lblSign0.StylePriority.UsePadding = false;
            this.lblSign0.StylePriority.UseTextAlignment = false;
            this.lblSign0.Text = ":";
            this.lblSign0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtPaidDays
            // 
            this.txtPaidDays.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtPaidDays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPaidDays.LocationFloat = new DevExpress.Utils.PointFloat(649.4373F, 286.5417F);
            this.txtPaidDays.Name = "txtPaidDays";
            this.txtPaidDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPaidDays.SizeF = new System.Drawing.SizeF(101.0209F, 25.00002F);
            this.txtPaidDays.StylePriority.UseBorders = false;
            this.txtPaidDays.StylePriority.UseFont = false;
            this.txtPaidDays.StylePriority.UsePadding = false;
            this.txtPaidDays.StylePriority.UseTextAlignment = false;
            this.txtPaidDays.Text = "PaidDays";
            this.txtPaidDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TotalString
            // 
            this.TotalString.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalString.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalString.LocationFloat = new DevExpress.Utils.PointFloat(0F, 622.9583F);
            this.TotalString.Name = "TotalString";
            this.TotalString.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalString.SizeF = new System.Drawing.SizeF(750.9997F, 23F);
            this.TotalString.StylePriority.UseBackColor = false;
            this.TotalString.StylePriority.UseBorders = false;
            this.TotalString.StylePriority.UseFont = false;
            this.TotalString.StylePriority.UseTextAlignment = false;
            this.TotalString.Text = "TotalString";
            this.TotalString.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // title
            // 
            this.title.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.title.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.title.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 0F);
            this.title.Name = "title";
            this.title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.title.SizeF = new System.Drawing.SizeF(750.9997F, 35.5F);
            this.title.StylePriority.UseBackColor = false;
            this.title.StylePriority.UseBorders = false;
            this.title.StylePriority.UseFont = false;
            this.title.StylePriority.UseTextAlignment = false;
            this.title.Text = "title";
            this.title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEmployeeCode
            // 
            this.lblEmployeeCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblEmployeeCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmployeeCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.50002F);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmployeeCode.SizeF = new System.Drawing.SizeF(187.4792F, 25F);
            this.lblEmployeeCode.StylePriority.UseBorders = false;
            this.lblEmployeeCode.StylePriority.UseFont = false;
            this.lblEmployeeCode.StylePriority.UsePadding = false;
            this.lblEmployeeCode.StylePriority.UseTextAlignment = false;
            this.lblEmployeeCode.Text = "lblEmployeeCode";
            this.lblEmployeeCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtEmployeeCode.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtEmployeeCode.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 35.50002F);
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtEmployeeCode.SizeF = new System.Drawing.SizeF(563.5208F, 25F);
            this.txtEmployeeCode.StylePriority.UseBorders = false;
            this.txtEmployeeCode.StylePriority.UseFont = false;
            this.txtEmployeeCode.StylePriority.UsePadding = false;
            this.txtEmployeeCode.StylePriority.UseTextAlignment = false;
            this.txtEmployeeCode.Text = "txtEmployeeCode";
            this.txtEmployeeCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblEmployeeName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.5F);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEmployeeName.SizeF = new System.Drawing.SizeF(187.4792F, 25F);
            this.lblEmployeeName.StylePriority.UseBorders = false;
            this.lblEmployeeName.StylePriority.UseFont = false;
            this.lblEmployeeName.StylePriority.UsePadding = false;
            this.lblEmployeeName.StylePriority.UseTextAlignment = false;
            this.lblEmployeeName.Text = "lblEmployeeName";
            this.lblEmployeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 60.50002F);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtEmployeeName.SizeF = new System.Drawing.SizeF(563.5208F, 25F);
            this.txtEmployeeName.StylePriority.UseBorders = false;
            this.txtEmployeeName.StylePriority.UseFont = false;
            this.txtEmployeeName.StylePriority.UsePadding = false;
            this.txtEmployeeName.StylePriority.UseTextAlignment = false;
            this.txtEmployeeName.Text = "txtEmployeeName";
            this.txtEmployeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDepartment.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 110.5F);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDepartment.SizeF = new System.Drawing.SizeF(187.4792F, 25F);
            this.lblDepartment.StylePriority.UseBorders = false;
            this.lblDepartment.StylePriority.UseFont = false;
            this.lblDepartment.StylePriority.UsePadding = false;
            this.lblDepartment.StylePriority.UseTextAlignment = false;
            this.lblDepartment.Text = "lblDepartment";
            this.lblDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDepartment.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 110.5F);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtDepartment.SizeF = new System.Drawing.SizeF(563.5208F, 25F);
            this.txtDepartment.StylePriority.UseBorders = false;
            this.txtDepartment.StylePriority.UseFont = false;
            this.txtDepartment.StylePriority.UsePadding = false;
            this.txtDepartment.StylePriority.UseTextAlignment = false;
            this.txtDepartment.Text = "txtDepartment";
            this.txtDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDesignation
            // 
            this.lblDesignation.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDesignation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDesignation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85.49998F);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDesignation.SizeF = new System.Drawing.SizeF(187.4792F, 25F);
            this.lblDesignation.StylePriority.UseBorders = false;
            this.lblDesignation.StylePriority.UseFont = false;
            this.lblDesignation.StylePriority.UsePadding = false;
            this.lblDesignation.StylePriority.UseTextAlignment = false;
            this.lblDesignation.Text = "lblDesignation";
            this.lblDesignation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtDesignation
            // 
            this.txtDesignation.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtDesignation.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDesignation.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 85.49998F);
            this.txtDesignation.Name = "txtDesignation";
            this.txtDesignation.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtDesignation.SizeF = new System.Drawing.SizeF(563.5208F, 25F);
            this.txtDesignation.StylePriority.UseBorders = false;
            this.txtDesignation.StylePriority.UseFont = false;
            this.txtDesignation.StylePriority.UsePadding = false;
            this.txtDesignation.StylePriority.UseTextAlignment = false;
            this.txtDesignation.Text = "txtDesignation";
            this.txtDesignation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblWeekOff
            // 
            this.lblWeekOff.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblWeekOff.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWeekOff.LocationFloat = new DevExpress.Utils.PointFloat(0F, 236.5417F);
            this.lblWeekOff.Name = "lblWeekOff";
            this.lblWeekOff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWeekOff.SizeF = new System.Drawing.SizeF(274.9792F, 25F);
            this.lblWeekOff.StylePriority.UseBorders = false;
            this.lblWeekOff.StylePriority.UseFont = false;
            this.lblWeekOff.StylePriority.UsePadding = false;
            this.lblWeekOff.StylePriority.UseTextAlignment = false;
            this.lblWeekOff.Text = "lblWeekOff";
            this.lblWeekOff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtWeekOff
            // 
            this.txtWeekOff.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.txtWeekOff.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtWeekOff.LocationFloat = new DevExpress.Utils.PointFloat(274.9792F, 236.5417F);
            this.txtWeekOff.Name = "txtWeekOff";
            this.txtWeekOff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtWeekOff.SizeF = new System.Drawing.SizeF(99.9794F, 25F);
            this.txtWeekOff.StylePriority.UseBorders = false;
            this.txtWeekOff.StylePriority.UseFont = false;
            this.txtWeekOff.StylePriority.UsePadding = false;
            this.txtWeekOff.StylePriority.UseTextAlignment = false;
            this.txtWeekOff.Text = "0";
            this.txtWeekOff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblAbsents
            // 
            this.lblAbsents.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAbsents.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAbsents.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 261.5417F);
            this.lblAbsents.Name = "lblAbsents";
            this.lblAbsents.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAbsents.SizeF = new System.Drawing.SizeF(274.9788F, 25.00005F);
            this.lblAbsents.StylePriority.UseBorders = false;
            this.lblAbsents.StylePriority.UseFont = false;
            this.lblAbsents.StylePriority.UsePadding = false;
            this.lblAbsents.StylePriority.UseTextAlignment = false;
            this.lblAbsents.Text = "lblAbsents";
            this.lblAbsents.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtAbsents
            // 
            this.txtAbsents.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtAbsents.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAbsents.LocationFloat = new DevExpress.Utils.PointFloat(274.9792F, 261.5417F);
            this.txtAbsents.Name = "txtAbsents";
            this.txtAbsents.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtAbsents.SizeF = new System.Drawing.SizeF(99.97943F, 25.00008F);
            this.txtAbsents.StylePriority.UseBorders = false;
            this.txtAbsents.StylePriority.UseFont = false;
            this.txtAbsents.StylePriority.UsePadding = false;
            this.txtAbsents.StylePriority.UseTextAlignment = false;
            this.txtAbsents.Text = "0";
            this.txtAbsents.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtAbsents.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // titleEarnings
            // 
            this.titleEarnings.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleEarnings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleEarnings.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 286.5417F);
            this.titleEarnings.Name = "titleEarnings";
            this.titleEarnings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleEarnings.SizeF = new System.Drawing.SizeF(500.4994F, 25F);
            this.titleEarnings.StylePriority.UseBorders = false;
            this.titleEarnings.StylePriority.UseFont = false;
            this.titleEarnings.StylePriority.UsePadding = false;
            this.titleEarnings.StylePriority.UseTextAlignment = false;
            this.titleEarnings.Text = "titleEarnings";
            this.titleEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPaidDays
            // 
            this.lblPaidDays.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPaidDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPaidDays.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 286.5417F);
            this.lblPaidDays.Name = "lblPaidDays";
            this.lblPaidDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaidDays.SizeF = new System.Drawing.SizeF(148.9375F, 25F);
            this.lblPaidDays.StylePriority.UseBorders = false;
            this.lblPaidDays.StylePriority.UseFont = false;
            this.lblPaidDays.StylePriority.UsePadding = false;
            this.lblPaidDays.StylePriority.UseTextAlignment = false;
            this.lblPaidDays.Text = "PaidDays";
            this.lblPaidDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblBasic
            // 
            this.lblBasic.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblBasic.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblBasic.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 311.5416F);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblBasic.SizeF = new System.Drawing.SizeF(500.4996F, 25F);
            this.lblBasic.StylePriority.UseBorders = false;
            this.lblBasic.StylePriority.UseFont = false;
            this.lblBasic.StylePriority.UsePadding = false;
            this.lblBasic.StylePriority.UseTextAlignment = false;
            this.lblBasic.Text = "lblBasic";
            this.lblBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtBasic
            // 
            this.txtBasic.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtBasic.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtBasic.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 311.5416F);
            this.txtBasic.Name = "txtBasic";
            this.txtBasic.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtBasic.SizeF = new System.Drawing.SizeF(250.5002F, 25F);
            this.txtBasic.StylePriority.UseBorders = false;
            this.txtBasic.StylePriority.UseFont = false;
            this.txtBasic.StylePriority.UsePadding = false;
            this.txtBasic.StylePriority.UseTextAlignment = false;
            this.txtBasic.Text = "txtBasic";
            this.txtBasic.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtBasic.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblHRA
            // 
            this.lblHRA.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblHRA.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblHRA.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 336.5416F);
            this.lblHRA.Name = "lblHRA";
            this.lblHRA.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblHRA.SizeF = new System.Drawing.SizeF(500.4996F, 25F);
            this.lblHRA.StylePriority.UseBorders = false;
            this.lblHRA.StylePriority.UseFont = false;
            this.lblHRA.StylePriority.UsePadding = false;
            this.lblHRA.StylePriority.UseTextAlignment = false;
            this.lblHRA.Text = "lblHRA";
            this.lblHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtHRA
            // 
            this.txtHRA.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtHRA.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtHRA.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 336.5416F);
            this.txtHRA.Name = "txtHRA";
            this.txtHRA.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtHRA.SizeF = new System.Drawing.SizeF(250.5002F, 25F);
            this.txtHRA.StylePriority.UseBorders = false;
            this.txtHRA.StylePriority.UseFont = false;
            this.txtHRA.StylePriority.UsePadding = false;
            this.txtHRA.StylePriority.UseTextAlignment = false;
            this.txtHRA.Text = "txtHRA";
            this.txtHRA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtHRA.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblConveyance
            // 
            this.lblConveyance.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblConveyance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblConveyance.LocationFloat = new DevExpress.Utils.PointFloat(0F, 412.5416F);
            this.lblConveyance.Name = "lblConveyance";
            this.lblConveyance.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblConveyance.SizeF = new System.Drawing.SizeF(500.4997F, 25F);
            this.lblConveyance.StylePriority.UseBorders = false;
            this.lblConveyance.StylePriority.UseFont = false;
            this.lblConveyance.StylePriority.UsePadding = false;
            this.lblConveyance.StylePriority.UseTextAlignment = false;
            this.lblConveyance.Text = "lblConveyance";
            this.lblConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtConveyance
            // 
            this.txtConveyance.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtConveyance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtConveyance.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 412.5416F);
            this.txtConveyance.Name = "txtConveyance";
            this.txtConveyance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtConveyance.SizeF = new System.Drawing.SizeF(250.5002F, 25F);
            this.txtConveyance.StylePriority.UseBorders = false;
            this.txtConveyance.StylePriority.UseFont = false;
            this.txtConveyance.StylePriority.UsePadding = false;
            this.txtConveyance.StylePriority.UseTextAlignment = false;
            this.txtConveyance.Text = "txtConveyance";
            this.txtConveyance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtConveyance.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblHolidays
            // 
            this.lblHolidays.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblHolidays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHolidays.LocationFloat = new DevExpress.Utils.PointFloat(374.9586F, 211.5417F);
            this.lblHolidays.Name = "lblHolidays";
            this.lblHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHolidays.SizeF = new System.Drawing.SizeF(274.4788F, 25F);
            this.lblHolidays.StylePriority.UseBorders = false;
            this.lblHolidays.StylePriority.UseFont = false;
            this.lblHolidays.StylePriority.UsePadding = false;
            this.lblHolidays.StylePriority.UseTextAlignment = false;
            this.lblHolidays.Text = "Holidays";
            this.lblHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtHolidays
            // 
            this.txtHolidays.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.txtHolidays.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtHolidays.LocationFloat = new DevExpress.Utils.PointFloat(649.4374F, 211.5417F);
            this.txtHolidays.Name = "txtHolidays";
            this.txtHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtHolidays.SizeF = new System.Drawing.SizeF(101.0209F, 25F);
            this.txtHolidays.StylePriority.UseBorders = false;
            this.txtHolidays.StylePriority.UseFont = false;
            this.txtHolidays.StylePriority.UsePadding = false;
            this.txtHolidays.StylePriority.UseTextAlignment = false;
            this.txtHolidays.Text = "Holidays";
            this.txtHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalEarnings
            // 
            this.lblTotalEarnings.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalEarnings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalEarnings.LocationFloat = new DevExpress.Utils.PointFloat(0F, 437.5416F);
            this.lblTotalEarnings.Name = "lblTotalEarnings";
            this.lblTotalEarnings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalEarnings.SizeF = new System.Drawing.SizeF(500.5F, 25F);
            this.lblTotalEarnings.StylePriority.UseBorders = false;
            this.lblTotalEarnings.StylePriority.UseFont = false;
            this.lblTotalEarnings.StylePriority.UsePadding = false;
            this.lblTotalEarnings.StylePriority.UseTextAlignment = false;
            this.lblTotalEarnings.Text = "lblTotalEarnings";
            this.lblTotalEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtTotalEarnings
            // 
            this.txtTotalEarnings.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtTotalEarnings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtTotalEarnings.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 437.5416F);
            this.txtTotalEarnings.Name = "txtTotalEarnings";
            this.txtTotalEarnings.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtTotalEarnings.SizeF = new System.Drawing.SizeF(249.9583F, 25F);
            this.txtTotalEarnings.StylePriority.UseBorders = false;
            this.txtTotalEarnings.StylePriority.UseFont = false;
            this.txtTotalEarnings.StylePriority.UsePadding = false;
            this.txtTotalEarnings.StylePriority.UseTextAlignment = false;
            this.txtTotalEarnings.Text = "txtTotalEarnings";
            this.txtTotalEarnings.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtTotalEarnings.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblNetPay
            // 
            this.lblNetPay.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNetPay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNetPay.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 587.5414F);
            this.lblNetPay.Name = "lblNetPay";
            this.lblNetPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNetPay.SizeF = new System.Drawing.SizeF(374.9585F, 35.41666F);
            this.lblNetPay.StylePriority.UseBorders = false;
            this.lblNetPay.StylePriority.UseFont = false;
            this.lblNetPay.StylePriority.UsePadding = false;
            this.lblNetPay.StylePriority.UseTextAlignment = false;
            this.lblNetPay.Text = "lblNetPay";
            this.lblNetPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDOJ
            // 
            this.lblDOJ.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDOJ.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDOJ.LocationFloat = new DevExpress.Utils.PointFloat(0F, 135.5F);
            this.lblDOJ.Name = "lblDOJ";
            this.lblDOJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDOJ.SizeF = new System.Drawing.SizeF(187.4793F, 25F);
            this.lblDOJ.StylePriority.UseBorders = false;
            this.lblDOJ.StylePriority.UseFont = false;
            this.lblDOJ.StylePriority.UsePadding = false;
            this.lblDOJ.StylePriority.UseTextAlignment = false;
            this.lblDOJ.Text = "lblDOJ";
            this.lblDOJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtDOJ
            // 
            this.txtDOJ.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtDOJ.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDOJ.LocationFloat = new DevExpress.Utils.PointFloat(187.4793F, 135.5F);
            this.txtDOJ.Name = "txtDOJ";
            this.txtDOJ.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtDOJ.SizeF = new System.Drawing.SizeF(563.5206F, 25F);
            this.txtDOJ.StylePriority.UseBorders = false;
            this.txtDOJ.StylePriority.UseFont = false;
            this.txtDOJ.StylePriority.UsePadding = false;
            this.txtDOJ.StylePriority.UseTextAlignment = false;
            this.txtDOJ.Text = "DOJ";
            this.txtDOJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAccountNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAccountNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160.5F);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAccountNumber.SizeF = new System.Drawing.SizeF(187.4792F, 25F);
            this.lblAccountNumber.StylePriority.UseBorders = false;
            this.lblAccountNumber.StylePriority.UseFont = false;
            this.lblAccountNumber.StylePriority.UsePadding = false;
            this.lblAccountNumber.StylePriority.UseTextAlignment = false;
            this.lblAccountNumber.Text = "AccountNumber";
            this.lblAccountNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtAccountNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAccountNumber.LocationFloat = new DevExpress.Utils.PointFloat(187.4792F, 160.5F);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtAccountNumber.SizeF = new System.Drawing.SizeF(563.5208F, 25F);
            this.txtAccountNumber.StylePriority.UseBorders = false;
            this.txtAccountNumber.StylePriority.UseFont = false;
            this.txtAccountNumber.StylePriority.UsePadding = false;
            this.txtAccountNumber.StylePriority.UseTextAlignment = false;
            this.txtAccountNumber.Text = "txtAccountNumber";
            this.txtAccountNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPaidLeaves
            // 
            this.lblPaidLeaves.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPaidLeaves.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPaidLeaves.LocationFloat = new DevExpress.Utils.PointFloat(374.9586F, 236.5417F);
            this.lblPaidLeaves.Name = "lblPaidLeaves";
            this.lblPaidLeaves.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPaidLeaves.SizeF = new System.Drawing.SizeF(274.4788F, 25F);
            this.lblPaidLeaves.StylePriority.UseBorders = false;
            this.lblPaidLeaves.StylePriority.UseFont = false;
            this.lblPaidLeaves.StylePriority.UsePadding = false;
            this.lblPaidLeaves.StylePriority.UseTextAlignment = false;
            this.lblPaidLeaves.Text = "Paid Leaves";
            this.lblPaidLeaves.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtPaidLeaves
            // 
            this.txtPaidLeaves.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtPaidLeaves.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPaidLeaves.LocationFloat = new DevExpress.Utils.PointFloat(649.4374F, 236.5417F);
            this.txtPaidLeaves.Name = "txtPaidLeaves";
            this.txtPaidLeaves.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPaidLeaves.SizeF = new System.Drawing.SizeF(101.0209F, 25F);
            this.txtPaidLeaves.StylePriority.UseBorders = false;
            this.txtPaidLeaves.StylePriority.UseFont = false;
            this.txtPaidLeaves.StylePriority.UsePadding = false;
            this.txtPaidLeaves.StylePriority.UseTextAlignment = false;
            this.txtPaidLeaves.Text = "0";
            this.txtPaidLeaves.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblLeaveBal
            // 
            this.lblLeaveBal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblLeaveBal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLeaveBal.LocationFloat = new DevExpress.Utils.PointFloat(374.9586F, 261.5417F);
            this.lblLeaveBal.Name = "lblLeaveBal";
            this.lblLeaveBal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLeaveBal.SizeF = new System.Drawing.SizeF(274.4788F, 25.00005F);
            this.lblLeaveBal.StylePriority.UseBorders = false;
            this.lblLeaveBal.StylePriority.UseFont = false;
            this.lblLeaveBal.StylePriority.UsePadding = false;
            this.lblLeaveBal.StylePriority.UseTextAlignment = false;
            this.lblLeaveBal.Text = "Leave Bal.";
            this.lblLeaveBal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtLeaveBal
            // 
            this.txtLeaveBal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtLeaveBal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtLeaveBal.LocationFloat = new DevExpress.Utils.PointFloat(649.4374F, 261.5417F);
            this.txtLeaveBal.Name = "txtLeaveBal";
            this.txtLeaveBal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtLeaveBal.SizeF = new System.Drawing.SizeF(101.0209F, 25.00002F);
            this.txtLeaveBal.StylePriority.UseBorders = false;
            this.txtLeaveBal.StylePriority.UseFont = false;
            this.txtLeaveBal.StylePriority.UsePadding = false;
            this.txtLeaveBal.StylePriority.UseTextAlignment = false;
            this.txtLeaveBal.Text = "LeaveBal.";
            this.txtLeaveBal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtLeaveBal.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblPresents
            // 
            this.lblPresents.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblPresents.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPresents.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 211.5417F);
            this.lblPresents.Name = "lblPresents";
            this.lblPresents.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPresents.SizeF = new System.Drawing.SizeF(274.9788F, 25F);
            this.lblPresents.StylePriority.UseBorders = false;
            this.lblPresents.StylePriority.UseFont = false;
            this.lblPresents.StylePriority.UsePadding = false;
            this.lblPresents.StylePriority.UseTextAlignment = false;
            this.lblPresents.Text = "lblPresents";
            this.lblPresents.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtPresents
            // 
            this.txtPresents.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.txtPresents.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPresents.LocationFloat = new DevExpress.Utils.PointFloat(274.9792F, 211.5417F);
            this.txtPresents.Name = "txtPresents";
            this.txtPresents.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtPresents.SizeF = new System.Drawing.SizeF(99.9794F, 25F);
            this.txtPresents.StylePriority.UseBorders = false;
            this.txtPresents.StylePriority.UseFont = false;
            this.txtPresents.StylePriority.UsePadding = false;
            this.txtPresents.StylePriority.UseTextAlignment = false;
            this.txtPresents.Text = "0";
            this.txtPresents.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // titleDeductions
            // 
            this.titleDeductions.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleDeductions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleDeductions.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 462.5417F);
            this.titleDeductions.Name = "titleDeductions";
            this.titleDeductions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleDeductions.SizeF = new System.Drawing.SizeF(500.4994F, 25F);
            this.titleDeductions.StylePriority.UseBorders = false;
            this.titleDeductions.StylePriority.UseFont = false;
            this.titleDeductions.StylePriority.UsePadding = false;
            this.titleDeductions.StylePriority.UseTextAlignment = false;
            this.titleDeductions.Text = "titleDeductions";
            this.titleDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 462.5416F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(249.9583F, 25.00003F);
            this.xrLabel42.StylePriority.UseBorders = false;
            this.xrLabel42.StylePriority.UsePadding = false;
            this.xrLabel42.StylePriority.UseTextAlignment = false;
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPF
            // 
            this.lblPF.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lblPF.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPF.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 487.5416F);
            this.lblPF.Name = "lblPF";
            this.lblPF.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblPF.SizeF = new System.Drawing.SizeF(500.4994F, 25F);
            this.lblPF.StylePriority.UseBorders = false;
            this.lblPF.StylePriority.UseFont = false;
            this.lblPF.StylePriority.UsePadding = false;
            this.lblPF.StylePriority.UseTextAlignment = false;
            this.lblPF.Text = "lblPF";
            this.lblPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtPF
            // 
            this.txtPF.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtPF.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPF.LocationFloat = new DevExpress.Utils.PointFloat(500.4998F, 487.5416F);
            this.txtPF.Name = "txtPF";
            this.txtPF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtPF.SizeF = new System.Drawing.SizeF(250.5003F, 25F);
            this.txtPF.StylePriority.UseBorders = false;
            this.txtPF.StylePriority.UseFont = false;
            this.txtPF.StylePriority.UsePadding = false;
            this.txtPF.StylePriority.UseTextAlignment = false;
            this.txtPF.Text = "txtPF";
            this.txtPF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtPF.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblPT
            // 
            this.lblPT.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPT.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPT.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 537.5416F);
            this.lblPT.Name = "lblPT";
            this.lblPT.Padding = new DevExpress.XtraPrinting.PaddingInfo(24, 2, 0, 0, 100F);
            this.lblPT.SizeF = new System.Drawing.SizeF(500.4996F, 25F);
            this.lblPT.StylePriority.UseBorders = false;
            this.lblPT.StylePriority.UseFont = false;
            this.lblPT.StylePriority.UsePadding = false;
            this.lblPT.StylePriority.UseTextAlignment = false;
            this.lblPT.Text = "lblPT";
            this.lblPT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtPT
            // 
            this.txtPT.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtPT.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPT.LocationFloat = new DevExpress.Utils.PointFloat(500.4999F, 537.5416F);
            this.txtPT.Name = "txtPT";
            this.txtPT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtPT.SizeF = new System.Drawing.SizeF(250.5002F, 25F);
            this.txtPT.StylePriority.UseBorders = false;
            this.txtPT.StylePriority.UseFont = false;
            this.txtPT.StylePriority.UsePadding = false;
            this.txtPT.StylePriority.UseTextAlignment = false;
            this.txtPT.Text = "txtPT";
            this.txtPT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtPT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // lblTotalDeductions
            // 
            this.lblTotalDeductions.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTotalDeductions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalDeductions.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 562.5415F);
            this.lblTotalDeductions.Name = "lblTotalDeductions";
            this.lblTotalDeductions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalDeductions.SizeF = new System.Drawing.SizeF(500.4994F, 25F);
            this.lblTotalDeductions.StylePriority.UseBorders = false;
            this.lblTotalDeductions.StylePriority.UseFont = false;
            this.lblTotalDeductions.StylePriority.UsePadding = false;
            this.lblTotalDeductions.StylePriority.UseTextAlignment = false;
            this.lblTotalDeductions.Text = "lblTotalDeductions";
            this.lblTotalDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txtTotalDeductions
            // 
            this.txtTotalDeductions.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtTotalDeductions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtTotalDeductions.LocationFloat = new DevExpress.Utils.PointFloat(500.4998F, 562.5415F);
            this.txtTotalDeductions.Name = "txtTotalDeductions";
            this.txtTotalDeductions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 24, 0, 0, 100F);
            this.txtTotalDeductions.SizeF = new System.Drawing.SizeF(250.5003F, 25F);
            this.txtTotalDeductions.StylePriority.UseBorders = false;
            this.txtTotalDeductions.StylePriority.UseFont = false;
            this.txtTotalDeductions.StylePriority.UsePadding = false;
            this.txtTotalDeductions.StylePriority.UseTextAlignment = false;
            this.txtTotalDeductions.Text = "txtTotalDeductions";
            this.txtTotalDeductions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.txtTotalDeductions.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
            // 
            // txtNetPay
            // 
            this.txtNetPay.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.txtNetPay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.txtNetPay.LocationFloat = new DevExpress.Utils.PointFloat(374.9586F, 587.5414F);
            this.txtNetPay.Name = "txtNetPay";
            this.txtNetPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(14, 2, 0, 0, 100F);
            this.txtNetPay.SizeF = new System.Drawing.SizeF(376.0415F, 35.41666F);
            this.txtNetPay.StylePriority.UseBorders = false;
            this.txtNetPay.StylePriority.UseFont = false;
            this.txtNetPay.StylePriority.UsePadding = false;
            this.txtNetPay.StylePriority.UseTextAlignment = false;
            this.txtNetPay.Text = "txtNetPay";
            this.txtNetPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.txtNetPay.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.txtNetPay_EvaluateBinding);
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
            this.xrLabel1});
            this.EmployeeGroupFooter.HeightF = 2F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(750.9997F, 2F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.ApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(452.5415F, 0F);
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
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(452.5415F, 23F);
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
            this.PageAddress,
            this.PictureBoxCompanyLogo,
            this.PageTitle});
            this.PageHeader.HeightF = 123.5417F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageAddress
            // 
            this.PageAddress.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageAddress.LocationFloat = new DevExpress.Utils.PointFloat(150F, 72.41669F);
            this.PageAddress.Name = "PageAddress";
            this.PageAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageAddress.SizeF = new System.Drawing.SizeF(452.0834F, 51.12505F);
            this.PageAddress.StylePriority.UseFont = false;
            this.PageAddress.StylePriority.UseTextAlignment = false;
            this.PageAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(380F, 37.29167F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.PictureBoxCompanyLogo.StylePriority.UseBorders = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PageTitle.BorderWidth = 0F;
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.29167F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(750.9997F, 35.125F);
            this.PageTitle.StylePriority.UseBackColor = false;
            this.PageTitle.StylePriority.UseBorders = false;
            this.PageTitle.StylePriority.UseBorderWidth = false;
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "title";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // EmployeePaySlipReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.PageFooter,
            this.PageHeader});
            this.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Margins = new System.Drawing.Printing.Margins(51, 48, 46, 48);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
