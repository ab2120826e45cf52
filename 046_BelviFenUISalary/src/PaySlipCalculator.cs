/*
 * Builds or refreshes one payslip record per employee for a month given as month and year
 * separated by '/'. Company, pay period, daily attendance summaries, loan repayments and
 * reimbursements are loaded once, then each employee's overtime, absence and present days are
 * counted from those summaries. Salary items are taken from the salary structure in force on the
 * first of the month and prorated by a day ratio chosen by the "CalculatePayrollUsing" setting.
 * The "SettingPeriod" setting decides whether amounts are copied as is or divided by 12. Records
 * already stored come back in updatelist and fresh ones in newlist; the return is -2 with no
 * default company and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Salary;
using BelviFen.BLL.Salary;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Report;

namespace BelviFen.UI.Salary
{
    public class PaySlipCalculator
    {
       /// <summary>
       /// These business-layer instances are static, so every call to Calculate shares them.
       /// </summary>
       private static CompanyBLL cmpBLL = new CompanyBLL();
       private static DaySummaryBLL dsbll = new DaySummaryBLL();
        private static PaylsipRecordsBLL prbll = new PaylsipRecordsBLL();
        private static SalaryStructureBLL ssbll = new SalaryStructureBLL();
        private static ExceptionAssignBLL ExceptBLL = new ExceptionAssignBLL();
        private static LoanRepayBLL RepaymentBLL = new LoanRepayBLL();
        private static ReimbursementBLL ReimburseBLL = new ReimbursementBLL();
        public static int Calculate(List<Employee> employeeList, string _month, out List<PaylsipRecords> updatelist, out List<PaylsipRecords> newlist)
        {
            newlist = new List<PaylsipRecords>();
            updatelist = new List<PaylsipRecords>();

            // d[0] is the month and d[1] the year, as the DaysInMonth and DateTime calls below
            // read them.
            string[] d = _month.Split('/');
            Company defaultCmp;
            defaultCmp = cmpBLL.GetDefaultCompany();
            if(defaultCmp==null)
            return -2;
            Company cmp;
            // The default company only gates the run; weekend and holiday checks below use this
            // first company and its schedule.
            cmp = cmpBLL.GetFirstCompany();
            ScheduleBLL scheduleBll = new ScheduleBLL(cmp);
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;
            // The DateTime.Now values are only placeholders; GetPayPeriod overwrites both through
            // its out parameters.
            cmpBLL.GetPayPeriod(_month, out start, out end);
            List<DaySummary> lstDaysummary;
            lstDaysummary = dsbll.GetEmployeesDailySummary(employeeList, start, end);
            // the loan screen stores the month without a leading zero ("3")
            List<LoanRepayment> repayments = RepaymentBLL.getRepaymentByMonth(int.Parse(d[0]).ToString(), d[1]);
            // Reimbursements are selected by the pay period dates, while loan repayments above are
            // selected by month and year.
            List<ReimbursementDetails> reimburses = ReimburseBLL.GetReimbursesByPeriod(start, end);
            int NumDays = DateTime.DaysInMonth(int.Parse(d[1]), int.Parse(d[0]));
            foreach (Employee employee in employeeList)
            {
                bool exists = false;
                PaylsipRecords ps;
                // When a record exists, Exist hands it back in ps so it is edited in place;
                // otherwise a new record with only employee and month is built.
                if (prbll.Exist(_month, employee.id, out ps))
                {
                    exists = true;
                }
                else
                {
                    ps = new PaylsipRecords();
                    ps.empId = employee;
                    ps.month = _month;
                }
                // May be null, in which case none of the pay fields are set but the record is
                // still added to a list below.
                SalaryIncrement SI = ssbll.getSalaryInfoViaEmpDate(employee.id, new DateTime(int.Parse(d[1]), int.Parse(d[0]), 1));
                decimal othours = 0;
                decimal LWOPDays = 0;
                decimal absentdays = 0;
                if (lstDaysummary!=null)
                {
                    // The predicate both filters this employee's rows and accumulates the overtime
                    // and absence counters as a side effect.
                    var dsummaryList = lstDaysummary.FindAll(delegate(DaySummary item)
                    {
                        if (item.employee.id == employee.id)
                        {
                            if (item.paycode.pc_code == 3)
                            {
                                // Overtime counts only on a day that is not a weekend, not a
                                // holiday and has no exception assigned between midnight and one
                                // second before the next midnight.
                                if (!(GenerateSubCriteria.isWeekend(cmp, item.att_date)) && GenerateSubCriteria.isHoliday(scheduleBll, item.att_date) == null && ExceptBLL.GetExceptionsByEmp(item.employee.id, item.att_date, item.att_date.AddDays(1).AddSeconds(-1)).Count <= 0)
                                othours += (int)(item.pc_results / 60);
                            }

                            // Code 8 results are minutes: 200 adds nothing, 240 adds half a day,
                            // 400 adds a full day.
                            if (item.paycode.pc_code == 8)
                            {
                                if (210 <= item.pc_results && item.pc_results <= 360) // 3.5h~6h
                                    absentdays += 0.5M;
                                else if (item.pc_results > 360) // 6h
                                    absentdays += 1;
                            }
                        }
                        // Rows of other employees are rejected after the counters above have been
                        // updated.
                        if (item.employee.id != employee.id)
                            return false;
                        return true;
                    });
                }
                
                if (SI != null)
                {
                    List<PayrollItems> items = new SalarySettingsBLL().GetAllItems();
                    // Both start at 1 so an unrecognised "CalculatePayrollUsing" value leaves the
                    // ratio at 1 and amounts unprorated.
                    double denominatorDays = 1;
                    double numeratorDays = 1;
                    decimal presentDays = 0;
                    decimal paidExceptiondays = 0;
                    decimal extraExceptiondays = 0;
                    decimal NPaidExceptiondays = 0;
                    decimal WeklyOff;
                    if (lstDaysummary != null)
                    {
                        var dsummaryList = lstDaysummary.FindAll(delegate(DaySummary item)
                        {
                            if (item.employee.id == employee.id)
                            {
                                switch (item.paycode.pc_code)
                                {
                                    case 2:
                                        // A present day needs a positive code 2 result on a
                                        // working day that is neither weekend nor holiday, and
                                        // then no exception on that day.
                                        if (item.pc_results > 0 && !(GenerateSubCriteria.isWeekend(cmp, item.att_date)) && GenerateSubCriteria.isHoliday(scheduleBll, item.att_date) == null)
                                        {
                                            if (ExceptBLL.GetExceptionsByEmp(item.employee.id, item.att_date, item.att_date.AddDays(1).AddSeconds(-1)).Count <= 0)
                                                presentDays++;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            if (item.employee.id != employee.id)
                                return false;
                            return true;
                        });
                    }
                    paidExceptiondays = ExceptBLL.GetpaidExceptionDaysByEmp(employee.id, start, end);
                    List<string> holidayList;
                    List<string> weeklyOffList;
                    List<string> weekandHolidayList;
                    // The return is the number of weekend days that are also holidays, so
                    // subtracting it from all weekend days leaves plain weekend days. Example: 8
                    // weekend days, 1 of them a holiday, plus 2 weekday holidays give
                    // extraExceptiondays 7 and NPaidExceptiondays 3.
                    WeklyOff = CalculateDays(cmp, start, end, out weeklyOffList, out holidayList, out weekandHolidayList);
                    extraExceptiondays = weeklyOffList.Count - WeklyOff;
                    NPaidExceptiondays = holidayList.Count;

                    // Each mode sets the ratio denominatorDays/numeratorDays applied to salary
                    // items. With the example above in a 31-day month, mode "0" gives numerator
                    // 31-7-3 = 21, and 18 present days with 0 paid exceptions give denominator
                    // 18+0+3 = 21, a full ratio of 1.
                    switch (AppSettingHelper.GetAppSetElement("CalculatePayrollUsing"))
                    {
                        case "0":
                            numeratorDays = Convert.ToDouble(DateTime.DaysInMonth(int.Parse(d[1]), int.Parse(d[0])) - extraExceptiondays - NPaidExceptiondays);
                            denominatorDays = Convert.ToDouble(presentDays + paidExceptiondays + NPaidExceptiondays);
                            break;
                        case "1":
                            // Mode "1" keeps the whole calendar month as numerator and instead
                            // credits plain weekend days in the denominator.
                            numeratorDays = Convert.ToDouble(DateTime.DaysInMonth(int.Parse(d[1]), int.Parse(d[0])));
                            denominatorDays = Convert.ToDouble(presentDays + extraExceptiondays + paidExceptiondays + NPaidExceptiondays);
                            break;
                        case "2":
                            // Mode "2" takes the numerator from the "FixedDays" setting.
                            numeratorDays = Convert.ToDouble(AppSettingHelper.GetAppSetElement("FixedDays"));
                            denominatorDays = Convert.ToDouble(presentDays + paidExceptiondays + NPaidExceptiondays);
                            break;
                        default:
                            break;
                    }

                    // Returns a map from payroll item name to amount computed from the annual CTC;
                    // only the names matched below are used.
                    Dictionary<string, double> itemValues = DynamicCompiler.GetValuesViaPayrollItems(items, (double)SI.AnnualCTC, 0, 1, 1);
                    double rv = 0;
                    foreach (KeyValuePair<string, double> kvp in itemValues)
                    {
                        // Values are rounded to 2 places before proration. Example: Basic 12000
                        // with 18 of 21 days gives 12000*18/21 = 10285.714...
                        rv = Math.Round(kvp.Value, 2);
                        switch (kvp.Key)
                        {
                            case "Basic":
                                SI.basic = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            
                            case "HRA":
                                SI.HRA = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "Conveyance":
                                SI.Conveyance = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "DA":
                                 SI.DA = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "OT":
                                // The overtime rate is stored unprorated, since it is paid per
                                // hour worked.
                                SI.OTPerHour = Convert.ToDecimal(rv);
                                break;
                            case "PT":
                                SI.PT = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "TDS":
                                SI.TDS = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "PF":
                                SI.PF = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "PF_Emp":
                                 SI.employerPF = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "ESIC":
                                SI.ESIC = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            case "ESIC_Emp":
                                SI.employerESIC = Convert.ToDecimal((rv * denominatorDays) / numeratorDays);
                                break;
                            default:
                                break;
                        }
                    }
                    // "0" copies the prorated amounts directly; "1" divides them by 12, leaving
                    // the overtime rate, loan, reimbursement, other earnings and deductions
                    // undivided. Any other value leaves the record's pay fields as they were.
                    switch (AppSettingHelper.GetAppSetElement("SettingPeriod"))
                    {
                        case "0":
                            ps.start = start;
                            ps.end = end;
                            ps.basic = SI.basic;
                            ps.HRA = SI.HRA;
                            ps.DA = SI.DA;
                            ps.Conveyance = SI.Conveyance;
                            // Each statutory item is zeroed unless its flag on the salary
                            // structure is set.
                            ps.OTPerHour = (SI.calculateOT) ? SI.OTPerHour : 0;
                            ps.OTHours = othours;
                            ps.TDS = (SI.calTDS) ? SI.TDS : 0;
                            ps.EmpESIC = (SI.calESIC) ? SI.employerESIC:0;
                            ps.EmpPF = (SI.calPF) ? SI.employerPF : 0;
                            ps.PT = (SI.calPT)?SI.PT:0;
                            ps.ESIC = (SI.calESIC)?SI.ESIC:0;
                            ps.PF = (SI.calPF)?SI.PF:0;
                            ps.Loan = GetRepaymentByEmp(repayments,employee.id);
                            ps.Reimburse = GetReimbursesByEmp(reimburses,employee.id);
                            ps.LWOPDays = LWOPDays;
                            ps.AbsentDays = absentdays;
                            ps.earnings = SI.otherEarling;
                            ps.deductions = SI.otherDeductalbe;
                            break;
                        case "1":
                            ps.start = start;
                            ps.end = end;
                            ps.basic = SI.basic / 12;
                            ps.HRA = SI.HRA / 12;
                            ps.DA = SI.DA / 12;
                            ps.Conveyance = SI.Conveyance / 12;
                            ps.OTPerHour = (SI.calculateOT) ? SI.OTPerHour : 0;
                            ps.OTHours = othours;
                            ps.TDS = (SI.calTDS) ? SI.TDS / 12 : 0;
                            ps.EmpESIC = (SI.calESIC) ? SI.employerESIC / 12 : 0;
                            ps.EmpPF = (SI.calPF) ? SI.employerPF / 12 : 0;
                            ps.PT = (SI.calPT) ? SI.PT / 12 : 0;
                            ps.ESIC = (SI.calESIC) ? SI.ESIC / 12 : 0;
                            ps.PF = (SI.calPF) ? SI.PF / 12 : 0;
                            ps.Loan = GetRepaymentByEmp(repayments, employee.id);
                            ps.Reimburse = GetReimbursesByEmp(reimburses, employee.id);
                            ps.LWOPDays = LWOPDays;
                            ps.AbsentDays = absentdays;
                            ps.earnings = SI.otherEarling;
                            ps.deductions = SI.otherDeductalbe;
                            break;
                        default:
                            break;
                    }
                    // Called after the fields are filled for the chosen setting period.
                    ps.Calculate();
                }
                // The record goes to a list even when no salary structure was found.
                if (exists)
                    updatelist.Add(ps);
                else
                    newlist.Add(ps);
            }
            return 0;
        }

        /// <summary>
        /// Sums installmentAmount over repayments whose loan belongs to the employee; returns 0
        /// when none match.
        /// </summary>
        public static decimal GetRepaymentByEmp(List<LoanRepayment> listRepayment,int emp_id)
        {
            decimal amount = 0;
            List<LoanRepayment> templist = listRepayment.FindAll(delegate(LoanRepayment p) {
                return p.loanId.empId.id == emp_id;
            });
            foreach (LoanRepayment repay in templist)
            {
                amount += repay.installmentAmount;
            }
            return amount;
        }

        /// <summary>
        /// Walks each day from startDate to endDate inclusive, keying days as yyyyMMdd strings.
        /// Every weekend day goes to weeklyOffList; a weekend day that is also a holiday goes to
        /// all three lists and is counted; a weekday holiday goes only to holidayList. The return
        /// is the count of weekend holidays.
        /// </summary>
        private static int CalculateDays(Company company, DateTime startDate, DateTime endDate, out List<string> weeklyOffList, out List<string> holidayList, out List<string> weekandHolidayList)
        {
            weeklyOffList = new List<string>();
            holidayList = new List<string>();
            weekandHolidayList = new List<string>();
            int extraDays = 0;
            for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))
            {
                if (GenerateSubCriteria.isWeekend(company, dt))
                {
                    // A new ScheduleBLL is created for each holiday check.
                    if (GenerateSubCriteria.isHoliday(new ScheduleBLL(company), dt) == null)
                    {
                        weeklyOffList.Add(dt.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        weeklyOffList.Add(dt.ToString("yyyyMMdd"));
                        weekandHolidayList.Add(dt.ToString("yyyyMMdd"));
                        holidayList.Add(dt.ToString("yyyyMMdd"));
                        extraDays++;
                    }
                }
                else if (GenerateSubCriteria.isHoliday(new ScheduleBLL(company), dt) != null)
                {
                    holidayList.Add(dt.ToString("yyyyMMdd"));
                }

            }
            return extraDays;
        }
        /// <summary>
        /// Sums amount over reimbursements for the employee; returns 0 when none match.
        /// </summary>
        public static decimal GetReimbursesByEmp(List<ReimbursementDetails> reimburses, int emp_id)
        {
            decimal amount = 0;
            List<ReimbursementDetails> templist = reimburses.FindAll(delegate(ReimbursementDetails p)
            {
                return p.empId.id == emp_id;
            });
            foreach (ReimbursementDetails reimbursement in templist)
            {
                amount += reimbursement.amount;
            }
            return amount;
        }
    }

    
}
