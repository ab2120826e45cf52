/*
 * Turns employees' attendance, salary settings, work codes and salary structures into payroll
 * records, then adjusts those records for reimbursements and loan repayments. The period-based
 * Calculate works out each employee's date range and period label from their salary setting. It
 * then passes one employee at a time to the date-range Calculate, which reads four shared
 * dictionaries that LoadRule fills, keyed by employee pin or statistic item code. Salary-mode pay
 * comes from DynamicCompiler formulas over attendance totals; hours-mode pay is rounded worked
 * hours times work-code rates, plus the same formulas. The loan overload runs afterwards on the
 * produced records, changing NetPay in place and reporting repayment rows to add, rows to delete
 * and loans now settled.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using System.Linq;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Terminal;
using System.Linq.Expressions;
using System.Globalization;

namespace BelviFen.UI.PayAlgorithm.Algorithm
{
    /// <summary>
    /// 计算器
    /// 单例模式
    /// </summary>
    public class Calculator
    {
        /// <summary>
        /// 计算器的唯一实例
        /// </summary>
        private static Calculator _instance;

        /// <summary>
        /// Salary setting per employee pin. LoadRule fills it from the employee's own setting or
        /// else the first inherited department setting. Both Calculate overloads skip any pin
        /// missing here.
        /// </summary>
        private Dictionary<string, SalarySetting> dicSalarySetting = null;

        /// <summary>
        /// Work codes per pin, filled only for hours-mode employees. The hourly calculation skips a
        /// pin that is missing here or that maps to an empty list.
        /// </summary>
        private Dictionary<string, List<Workcode>> dicWorkCode = null;

        /// <summary>
        /// Salary structures per pin. LoadRule sorts each list ascending by EffectiveDate and then
        /// Id, which the calculation relies on to pick the structure in force at a period end.
        /// </summary>
        private Dictionary<string, List<SalaryStructure>> dicSalaryStructure = null;

        /// <summary>
        /// Main statistic items keyed by item_code. Each one yields a minute, an hour and a day
        /// variable for the salary formulas.
        /// </summary>
        private Dictionary<int, StatisticItem> dicStatisticS = null;

        /// <summary>
        /// 实例化一个单例
        /// </summary>
        public static Calculator instance
        {
            get
            {
                // The first read creates the instance and later reads return the same one, so
                // every caller shares the rule dictionaries that LoadRule fills.
                if (_instance == null)
                {
                    _instance = new Calculator();
                }
                return _instance;
            }
            // Assigning replaces the shared instance. Assigning null makes the next read build a
            // new one, whose dictionaries stay null until a Calculate call loads rules.
            set { _instance = value; }
        }

        /// <summary>
        /// 计算员工的薪酬
        /// </summary>
        /// <param name="emps">需要计算薪酬的员工</param>
        /// <param name="year">需要计算的年份</param>
        /// <param name="period">需要计算的期间</param>
        /// <returns>结果List</returns>
        public List<PayrollRecord> Calculate(List<Employee> emps, CalculateType type, int year, int period, string periodString = null)
        {
            // Works out one date range and one period label per employee and gets that employee's
            // record from the date-range overload. Employees whose operation mode, setting flag or
            // period number doesn't fit the requested type add nothing to the result. Example:
            // Monthly, year 2024, period 3, start day 25 gives 25 March 00:00 to 24 April
            // 23:59:59.
            List<PayrollRecord> tmpResult = new List<PayrollRecord>();
            if (emps == null || emps.Count == 0)
            {
                return tmpResult;
            }
            // Periods are counted from one. A zero or negative year or period returns an empty
            // list before any rules are loaded.
            if (year <= 0 || period <= 0)
            {
                return tmpResult;
            }
            //加载规则
            LoadRule(emps);

            // Rules were loaded once above for the whole list, so the inner call passes
            // reloadRules false. Each return inside this lambda only skips the current employee,
            // like continue in a loop.
            emps.ForEach(itemEmp =>
            {
                #region 确定计算日期范围
                // Every case that reaches the inner call overwrites both values. Cases that don't
                // fit the employee return first.
                DateTime start = DateTime.Now;
                DateTime end = DateTime.Now;
                switch (type)
                {
                    case CalculateType.Hourly:
                        if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Hours)
                        {
                            // The Hourly range ignores year and period: it runs from the current
                            // time to one second before the same time tomorrow. Example: a call at
                            // 09:30 gives 09:30:00 to 09:29:59 the next day.
                            start = DateTime.Now;
                            end = start.AddDays(1).AddSeconds(-1);
                        }
                        else
                        {
                            // Salary-mode employees get no record from an Hourly run.
                            return;
                        }
                        break;
                    case CalculateType.Weekly:
                        // Weekly needs a salary-mode employee, a setting for the pin and isWeekly
                        // set on that setting.
                        if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Salary && dicSalarySetting.ContainsKey(itemEmp.emp_pin))
                        {
                            SalarySetting _setting = dicSalarySetting[itemEmp.emp_pin];
                            if (_setting.isWeekly)
                            {
                                Tuple<DateTime, DateTime> weeks = PeriodHelper.GetFirstEndDayOfWeek(year, period, CultureInfo.InvariantCulture);
                                // Moves 0 to 6 days forward from the first date that PeriodHelper
                                // returns, to the next date whose DayOfWeek number equals
                                // w_StartFrom (Sunday is 0). Example: Item1 on a Wednesday (3)
                                // with w_StartFrom 1 moves (1 + 7 - 3) % 7 = 5 days, to the
                                // following Monday. Adding 7 before the modulo keeps the shift
                                // non-negative.
                                start = weeks.Item1.AddDays((_setting.w_StartFrom + 7 - (int)weeks.Item1.DayOfWeek) % 7);
                                // The end is one second before the start's time seven days later,
                                // so the range covers exactly seven whole days.
                                end = start.AddDays(6).AddDays(1).AddSeconds(-1);
                                // The label is the year and the week number, for example "2024-10"
                                // for period 10.
                                periodString = string.Format("{0}-{1}", year, period);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                    case CalculateType.BeWeekly:
                        if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Salary && dicSalarySetting.ContainsKey(itemEmp.emp_pin))
                        {
                            SalarySetting _setting = dicSalarySetting[itemEmp.emp_pin];
                            if (_setting.isBeweekly)
                            {
                                Tuple<DateTime, DateTime> weeks = PeriodHelper.GetFirstEndDayOfWeek(year, period, CultureInfo.InvariantCulture);
                                // Uses the same weekday alignment as the weekly case, but with
                                // b_StartFrom.
                                start = weeks.Item1.AddDays((_setting.b_StartFrom + 7 - (int)weeks.Item1.DayOfWeek) % 7);
                                // The two-week range ends one second before the start's time
                                // fourteen days later.
                                end = start.AddDays(13).AddDays(1).AddSeconds(-1);
                                // This is the week number of 31 December under the invariant
                                // culture. Only a period equal to it needs a label that runs into
                                // the next year.
                                int weekOfYear = PeriodHelper.GetWeekOfYear(new DateTime(year, 12, 31), CultureInfo.InvariantCulture);
                                if (period != weekOfYear)
                                {
                                    // Any other period is labelled with itself and the following
                                    // week, for example "2024-10->11" for period 10.
                                    periodString = string.Format("{0}-{1}", year, string.Format("{0}->{1}", period, period + 1));
                                }
                                else
                                {
                                    // The invariant culture's first day of week is Sunday. If 1
                                    // January of the next year is a Sunday, the label is
                                    // year-W->1. Otherwise it is year-W(1)->2, where W is the last
                                    // week number.
                                    if (new DateTime(year, 12, 31).AddDays(1).DayOfWeek == CultureInfo.InvariantCulture.DateTimeFormat.FirstDayOfWeek)
                                    {
                                        periodString = string.Format("{0}-{1}", year, string.Format("{0}->{1}", weekOfYear, 1));
                                    }
                                    else
                                    {
                                        periodString = string.Format("{0}-{1}", year, string.Format("{0}(1)->{1}", weekOfYear, 2));
                                    }
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                    case CalculateType.SemiMonthly:
                        if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Salary && dicSalarySetting.ContainsKey(itemEmp.emp_pin))
                        {
                            SalarySetting _setting = dicSalarySetting[itemEmp.emp_pin];
                            // Semimonthly maps periods 1 to 24 two to a month, with month =
                            // (period + 1) / 2, so periods 5 and 6 both fall in March. Odd periods
                            // are the first half (A) and even periods the second half (B). A
                            // period above 24 skips the employee.
                            if (_setting.isSemimonthly && period <= 24)
                            {
                                Int32 month = (period + 1) / 2;
                                if (period % 2 == 1)
                                {
                                    // s_StartFrom_First must be a valid day of this month, because
                                    // the DateTime constructor throws ArgumentOutOfRangeException
                                    // otherwise.
                                    start = new DateTime(year, month, _setting.s_StartFrom_First);
                                    // A second-half start day past the month's end is clamped. The
                                    // first half then ends one second before the last day begins.
                                    // Example: Second 30 in February 2023 gives an end of 27
                                    // February 23:59:59.
                                    if (_setting.s_StartFrom_Second > DateTime.DaysInMonth(year, month))
                                    {
                                        end = new DateTime(year, month, DateTime.DaysInMonth(year, month));
                                        end = end.AddSeconds(-1);
                                    }
                                    else
                                    {
                                        // Example: First 1, Second 16, period 5 gives 1 March
                                        // 00:00 to 15 March 23:59:59.
                                        end = new DateTime(year, month, _setting.s_StartFrom_Second).AddSeconds(-1);
                                    }
                                }
                                else
                                {
                                    // The second half ends one second before the first-half start
                                    // day of the next month. Its start is the second-half day of
                                    // this month, clamped to the last day. Example: First 1,
                                    // Second 16, period 6 gives 16 March 00:00 to 31 March
                                    // 23:59:59.
                                    start = new DateTime(year, month, _setting.s_StartFrom_First).AddMonths(1);
                                    end = start.AddSeconds(-1);
                                    if (_setting.s_StartFrom_Second > DateTime.DaysInMonth(year, month))
                                    {
                                        start = new DateTime(year, month, DateTime.DaysInMonth(year, month));
                                    }
                                    else
                                    {
                                        start = new DateTime(year, month, _setting.s_StartFrom_Second);
                                    }
                                }
                                // The label is the year, the month's abbreviated name in the
                                // current UI culture, and A or B, for example "2024/Mar A" for
                                // period 5 under an English UI culture.
                                periodString = string.Format("{0}/{1} {2}", year, new DateTime(year, (period + 1) / 2, 1).ToString("MMM", CultureInfo.CurrentUICulture), period % 2 == 1 ? "A" : "B");
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                    case CalculateType.Monthly:
                        if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Salary && dicSalarySetting.ContainsKey(itemEmp.emp_pin))
                        {
                            SalarySetting _setting = dicSalarySetting[itemEmp.emp_pin];
                            // Monthly treats the period as the month number 1 to 12. The range
                            // normally runs from m_StartFrom in that month to one second before
                            // the same day of the next month.
                            if (_setting.isMonthly && period <= 12)
                            {
                                // If the start day doesn't exist in the month, the range starts on
                                // the first day of the next month. Example: m_StartFrom 30 in
                                // February 2023 (28 days) gives a start of 1 March and, since 30
                                // fits March, an end of 29 March 23:59:59.
                                if (_setting.m_StartFrom > DateTime.DaysInMonth(year, period))
                                {
                                    start = new DateTime(year, period, DateTime.DaysInMonth(year, period));
                                    start = start.AddDays(1);
                                    if (_setting.m_StartFrom > DateTime.DaysInMonth(start.Year, start.Month))
                                    {
                                        // If the start day doesn't exist in the following month
                                        // either, the range ends at the last second of that month.
                                        end = new DateTime(start.Year, start.Month, DateTime.DaysInMonth(start.Year, start.Month));
                                        end = end.AddDays(1).AddSeconds(-1);
                                    }
                                    else
                                    {
                                        end = new DateTime(start.Year, start.Month, _setting.m_StartFrom).AddSeconds(-1);
                                    }
                                }
                                else
                                {
                                    // Example: day 25 in March gives an end of 24 April 23:59:59.
                                    // For 31 January 2024, AddMonths clamps to 29 February. Day 31
                                    // doesn't fit February, so the end stays at 29 February
                                    // 23:59:59.
                                    start = new DateTime(year, period, _setting.m_StartFrom);
                                    end = start.AddMonths(1).AddDays(1).AddSeconds(-1);
                                    if (_setting.m_StartFrom <= DateTime.DaysInMonth(end.Year, end.Month))
                                    {
                                        end = new DateTime(end.Year, end.Month, _setting.m_StartFrom).AddSeconds(-1);
                                    }
                                }
                                // The label is the year and the abbreviated month name in the
                                // current UI culture, for example "2024/Mar".
                                periodString = string.Format("{0}/{1}", year, new DateTime(year, period, 1).ToString("MMM", CultureInfo.CurrentUICulture));
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                    default:
                        // Any other calculation type yields nothing for the employee.
                        return;
                }
                // If neither the caller nor a case set a label, the end date in yyyy-MM-dd form is
                // used. periodString is the method parameter and is shared by every iteration. A
                // label set for one employee therefore stays for the next unless that employee's
                // case overwrites it.
                if (string.IsNullOrWhiteSpace(periodString)) periodString = end.ToString("yyyy-MM-dd");

                #endregion
                // Each employee is passed alone, so the inner call uses that employee's own range
                // and label.
                tmpResult.AddRange(Calculate(new List<Employee>() { itemEmp }, type, start, end, periodString, false));
            });
            return tmpResult;
        }

        /// <summary>
        /// Computes one PayrollRecord per employee whose operation mode fits the type and who has a
        /// salary setting, over the given range. Rules are reloaded first unless reloadRules is
        /// false. Salary-mode records come from attendance summaries and formulas; hours-mode
        /// records come from daily details, work-code rates and the same formulas.
        /// </summary>
        public List<PayrollRecord> Calculate(List<Employee> emps, CalculateType type, DateTime start, DateTime end, string periodString = null, bool reloadRules = true)
        {
            List<PayrollRecord> tmpResult = new List<PayrollRecord>();
            if (emps == null || emps.Count == 0)
            {
                return tmpResult;
            }
            if (reloadRules)
            {
                //加载规则
                LoadRule(emps);
            }
            foreach (Employee itemEmp in emps)
            {
                // Hourly accepts only hours-mode employees; every other type accepts only
                // salary-mode employees. Anyone else is skipped without a record.
                switch (type)
                {
                    case CalculateType.Hourly:
                        if (itemEmp.emp_operationmode != (int)BelviFen.Global.Core.OperationMode.Hours)
                        {
                            continue;
                        }
                        break;
                    default:
                        if (itemEmp.emp_operationmode != (int)BelviFen.Global.Core.OperationMode.Salary)
                        {
                            continue;
                        }
                        break;
                }

                // These objects are created per employee and read attendance only for that
                // employee and the given range.
                DaySummaryBLL daySummaryBLL = new DaySummaryBLL();
                DayDetailsBLL dayDetailsBLL = new DayDetailsBLL();


                #region Monthly Salary计算

                if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Salary)//月薪员工
                {
                    #region 获取员工工资方案和薪酬结构

                    // A salary-mode employee without a salary setting gets no record at all.
                    SalarySetting setting = null;
                    if (dicSalarySetting.ContainsKey(itemEmp.emp_pin))
                    {
                        setting = dicSalarySetting[itemEmp.emp_pin];
                    }
                    else
                    {
                        continue;
                    }

                    SalaryStructure salary = null;
                    if (dicSalaryStructure.ContainsKey(itemEmp.emp_pin) && dicSalaryStructure[itemEmp.emp_pin].Count > 0)
                    {
                        // effectiveTime stays at DateTime.MinValue, so every structure dated on or
                        // before the end date passes the test and the last such one in list order
                        // wins. With LoadRule's ascending sort, that is the newest one in force.
                        // Example: structures dated 1 January and 1 June with an end of 30 April
                        // select the January one.
                        DateTime effectiveTime = DateTime.MinValue;
                        foreach (SalaryStructure item in dicSalaryStructure[itemEmp.emp_pin])
                        {
                            if (item.EffectiveDate.Date <= end.Date && item.EffectiveDate.Date > effectiveTime)
                            {
                                salary = item;
                            }
                        }
                    }

                    #endregion

                    // earns collects formula results: earnings add to it and every other payment
                    // type subtracts from it. The basic salary is added separately into NetPay.
                    decimal earns = 0;//应发
                    decimal OtherEarnings = 0;
                    decimal OtherDeductions = 0;

                    List<FormulaResult> forResults = new List<FormulaResult>();
                    PayrollRecord pr = new PayrollRecord();
                    // Without a structure, or when it has no formulas, attendance isn't read. The
                    // record then carries only the basic salary, or zero when there is no
                    // structure.
                    if (salary != null && salary.FormulaList.CountExt() > 0)
                    {
                        List<DaySummary> list = daySummaryBLL.GetDaySummarys(new List<Employee>() { itemEmp }, start, end);
                        // Groups the summaries by pin and then by attendance date, so each date's
                        // rows can be measured against that date's RequireWork row.
                        Dictionary<string, Dictionary<DateTime, List<DaySummary>>> dicDS = new Dictionary<string, Dictionary<DateTime, List<DaySummary>>>();
                        if (list != null && list.Count > 0)
                        {
                            foreach (DaySummary item in list)
                            {
                                if (!dicDS.ContainsKey(item.employee.emp_pin))
                                {
                                    dicDS.Add(item.employee.emp_pin, new Dictionary<DateTime, List<DaySummary>>());
                                }
                                if (!dicDS[item.employee.emp_pin].ContainsKey(item.att_date))
                                {
                                    dicDS[item.employee.emp_pin].Add(item.att_date, new List<DaySummary>());
                                }
                                dicDS[item.employee.emp_pin][item.att_date].Add(item);
                            }
                        }
                        // Stays empty when the employee has no summaries in the range, and all
                        // attendance variables then stay zero.
                        Dictionary<DateTime, List<DaySummary>> matchDS = new Dictionary<DateTime, List<DaySummary>>();
                        if (dicDS.ContainsKey(itemEmp.emp_pin))
                        {
                            matchDS = dicDS[itemEmp.emp_pin];
                        }

                        // Variables are keyed by string: "-1", "-2" and "-3" hold basic salary,
                        // scheduled days and schedule period. Each statistic item adds its
                        // item_code followed by m, h or d. Every variable also carries a bracketed
                        // sign such as [BS] or [PC5_h].
                        Dictionary<string, DynamicCompiler.Variable> dicVariables = new Dictionary<string, DynamicCompiler.Variable>();
                        dicVariables.Add("-1", new DynamicCompiler.Variable()
                        {
                            type = "double",
                            name = "basicSalary",
                            expression = salary == null ? 0.0 : Convert.ToDouble(salary.BasicSalary),
                            paraName = "_basicSalary",
                            sign = "[BS]"
                        });
                        dicVariables.Add("-2", new DynamicCompiler.Variable()
                        {
                            type = "double",
                            name = "scheduleDays",
                            expression = 0.0,
                            paraName = "_scheduleDays",
                            sign = "[SD]"
                        });
                        // Counts calendar days inclusively. Example: 1 March to 31 March 23:59:59
                        // gives 30 + 1 = 31.
                        dicVariables.Add("-3", new DynamicCompiler.Variable()
                        {
                            type = "double",
                            name = "schedulePeriod",
                            expression = (end.Date - start.Date).TotalDays + 1,
                            paraName = "_schedulePeriod",
                            sign = "[SP]"
                        });
                        // Every main statistic item starts at zero in all three units, so a
                        // formula can use it even when no attendance rows exist for it.
                        foreach (KeyValuePair<int, StatisticItem> kv in dicStatisticS)
                        {
                            dicVariables.Add(kv.Value.item_code + "m", new DynamicCompiler.Variable()
                            {
                                type = "double",
                                name = string.Format("PC{0}_m", kv.Value.item_code),
                                expression = 0.0,
                                paraName = string.Format("_PC{0}_m", kv.Value.item_code),
                                sign = string.Format("[{0}_m]", string.Format("PC{0}", kv.Value.item_code))
                            });
                            dicVariables.Add(kv.Value.item_code + "h", new DynamicCompiler.Variable()
                            {
                                type = "double",
                                name = string.Format("PC{0}_h", kv.Value.item_code),
                                expression = 0.0,
                                paraName = string.Format("_PC{0}_h", kv.Value.item_code),
                                sign = string.Format("[{0}_h]", string.Format("PC{0}", kv.Value.item_code))
                            });
                            dicVariables.Add(kv.Value.item_code + "d", new DynamicCompiler.Variable()
                            {
                                type = "double",
                                name = string.Format("PC{0}_d", kv.Value.item_code),
                                expression = 0.0,
                                paraName = string.Format("_PC{0}_d", kv.Value.item_code),
                                sign = string.Format("[{0}_d]", string.Format("PC{0}", kv.Value.item_code))
                            });
                        }
                        foreach (KeyValuePair<DateTime, List<DaySummary>> kv in matchDS)
                        {
                            // The date's RequireWork row is the denominator for day fractions. A
                            // date without one adds no day values for any item.
                            DaySummary requirework = kv.Value.Find(item => item.statisticItem.item_code == (int)StatisticItemEnum.RequireWork);

                            kv.Value.ForEach(itemds =>
                            {
                                // Minute variables are the plain sum of item_results over all
                                // dates.
                                if (dicVariables.ContainsKey(itemds.statisticItem.item_code + "m"))
                                {
                                    double value = Convert.ToDouble(itemds.item_results) + Convert.ToDouble(dicVariables[itemds.statisticItem.item_code + "m"].expression);
                                    dicVariables[itemds.statisticItem.item_code + "m"].expression = value;
                                }
                                if (dicVariables.ContainsKey(itemds.statisticItem.item_code + "h"))
                                {
                                    double value = Convert.ToDouble(itemds.item_results) / 60.0;
                                    if (setting.salaryHourRoundEnabled)
                                    {
                                        // The cast applies to item_results before dividing, so
                                        // hours is the whole hours and decimals is the fraction of
                                        // an hour. The first band includes both ends; the second
                                        // and third exclude their lower end. A fraction in no band
                                        // keeps its value. Example: 135 minutes is 2.25; with a
                                        // first band of 0 to 0.25 mapped to 0, it becomes 2.0.
                                        int hours = (Int32)itemds.item_results / 60;
                                        double decimals = value - hours;
                                        if ((double)setting.salary_hour_from1 <= decimals && decimals <= (double)setting.salary_hour_to1)
                                        {
                                            decimals = (double)setting.salary_hour_as1;
                                        }
                                        else if ((double)setting.salary_hour_from2 < decimals && decimals <= (double)setting.salary_hour_to2)
                                        {
                                            decimals = (double)setting.salary_hour_as2;
                                        }
                                        else if ((double)setting.salary_hour_from3 < decimals && decimals <= (double)setting.salary_hour_to3)
                                        {
                                            decimals = (double)setting.salary_hour_as3;
                                        }
                                        value = hours + decimals;
                                    }
                                    dicVariables[itemds.statisticItem.item_code + "h"].expression = value + Convert.ToDouble(dicVariables[itemds.statisticItem.item_code + "h"].expression);
                                }
                                if (dicVariables.ContainsKey(itemds.statisticItem.item_code + "d") && requirework != null)
                                {
                                    // The RequireWork item itself counts one day for each date
                                    // with positive required time. Its d total is therefore the
                                    // number of scheduled days.
                                    if (requirework.statisticItem.item_code == itemds.statisticItem.item_code)
                                    {
                                        if (itemds.item_results > 0)
                                        {
                                            dicVariables[itemds.statisticItem.item_code + "d"].expression = 1.0 + Convert.ToDouble(dicVariables[itemds.statisticItem.item_code + "d"].expression);
                                        }
                                    }
                                    else
                                    {
                                        double requireworkmin = Convert.ToDouble(requirework.item_results);
                                        if (requireworkmin > 0)
                                        {
                                            // Other items count the share of required time, for
                                            // example 240 of 480 minutes is 0.5 day. Rounding uses
                                            // the same three bands, and a value above
                                            // salary_day_above that matched no band becomes
                                            // salary_day_as.
                                            double value = Convert.ToDouble(itemds.item_results) / requireworkmin;
                                            if (setting.salaryDayRoundEnabled)
                                            {
                                                if ((double)setting.salary_day_from1 <= value && value <= (double)setting.salary_day_to1)
                                                {
                                                    value = (double)setting.salary_day_as1;
                                                }
                                                else if ((double)setting.salary_day_from2 < value && value <= (double)setting.salary_day_to2)
                                                {
                                                    value = (double)setting.salary_day_as2;
                                                }
                                                else if ((double)setting.salary_day_from3 < value && value <= (double)setting.salary_day_to3)
                                                {
                                                    value = (double)setting.salary_day_as3;
                                                }
                                                else if (value > (double)setting.salary_day_above)
                                                {
                                                    value = (double)setting.salary_day_as;
                                                }
                                            }
                                            dicVariables[itemds.statisticItem.item_code + "d"].expression = value + Convert.ToDouble(dicVariables[itemds.statisticItem.item_code + "d"].expression);
                                        }
                                    }
                                }
                            });

                        }

                        // [SD] takes the RequireWork day total. It stays zero if RequireWork is
                        // not among the main statistic items.
                        if (dicVariables.ContainsKey((int)StatisticItemEnum.RequireWork + "d"))
                        {
                            dicVariables["-2"].expression = dicVariables[(int)StatisticItemEnum.RequireWork + "d"].expression;
                        }

                        // All formulas see the same variable values. A formula's result is not
                        // added as a variable for later formulas.
                        DynamicCompiler.VariableCollection variables = new DynamicCompiler.VariableCollection();
                        foreach (KeyValuePair<string, DynamicCompiler.Variable> item in dicVariables)
                        {
                            variables.Add(item.Value);
                        }

                        //遍历公式
                        salary.FormulaList.ToListExt().ForEach(itemformula =>
                        {
                            // Disabled formulas produce no result and leave earns unchanged.
                            if (itemformula.Enabled)
                            {
                                FormulaResult resultItem = new FormulaResult { formula = itemformula };
                                // Example: an earning formula yielding 200 and a deduction
                                // yielding 50 leave earns at 150.
                                resultItem.Result = (Decimal)DynamicCompiler.CalculateExpression(variables, itemformula.FormulaExpression);
                                if (itemformula.PaymentType == (int)PaymentTypeEnom.Earning)
                                {
                                    earns += resultItem.Result;
                                }
                                else
                                {
                                    earns -= resultItem.Result;
                                }
                                resultItem.payrollRecord = pr;
                                forResults.Add(resultItem);
                            }
                        });
                    }

                    // pr was created before the formulas ran, so every FormulaResult already
                    // points to this record. Example: basic salary 3000 with earns 150 gives a
                    // NetPay of 3150.
                    pr.BasicSalary = salary == null ? 0 : salary.BasicSalary;
                    pr.createTime = DateTime.Now;
                    pr.DateStart = start;
                    pr.DateEnd = end;
                    pr.ePin = itemEmp.emp_pin;
                    pr.emp = itemEmp;
                    // The label may be null here when the caller passed none, unlike the hourly
                    // branch, which falls back to the end date.
                    pr.TimePeriod = periodString;
                    pr.FormulaResults = forResults;
                    pr.TotalOtherEarnings = OtherEarnings;
                    pr.TotalOtherDeductions = OtherDeductions;
                    pr.NetPay = (salary == null ? 0 : salary.BasicSalary) + earns + OtherEarnings - OtherDeductions;
                    tmpResult.Add(pr);
                }
                #endregion

                #region Hourly Paid计算

                else if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Hours)//时薪制员工
                {
                    // An hours-mode employee needs both a salary setting and a work-code entry,
                    // otherwise no record is made.
                    if (dicSalarySetting.ContainsKey(itemEmp.emp_pin)
                        && dicWorkCode.ContainsKey(itemEmp.emp_pin))
                    {
                        List<Workcode> workcodes = dicWorkCode[itemEmp.emp_pin];
                        if (workcodes == null || workcodes.Count == 0)
                        {
                            continue;
                        }
                        SalarySetting setting = dicSalarySetting[itemEmp.emp_pin];

                        // Picks the structure the same way as the salary branch: the last one in
                        // sorted order dated on or before the end date.
                        SalaryStructure salary = null;
                        if (dicSalaryStructure.ContainsKey(itemEmp.emp_pin) && dicSalaryStructure[itemEmp.emp_pin].Count > 0)
                        {
                            DateTime effectiveTime = DateTime.MinValue;
                            foreach (SalaryStructure item in dicSalaryStructure[itemEmp.emp_pin])
                            {
                                if (item.EffectiveDate.Date <= end.Date && item.EffectiveDate.Date > effectiveTime)
                                {
                                    salary = item;
                                }
                            }
                        }

                        decimal earns = 0;//应发
                        decimal OtherEarnings = 0;
                        decimal OtherDeductions = 0;

                        List<FormulaResult> forResults = new List<FormulaResult>();
                        PayrollRecord pr = new PayrollRecord();

                        // totalhours sums the rounded hours, totalmin sums workedMinutes and
                        // rtotalmin sums rworkedMinutes over the counted detail rows.
                        decimal totalhours = 0;
                        decimal totalmin = 0;
                        decimal rtotalmin = 0;

                        // Without a structure, no hourly pay is computed and the record ends with
                        // a NetPay of zero.
                        if (salary != null)
                        {
                            decimal hourbasedearns = 0;
                            FormulaResult hourbasedearnresult = new FormulaResult();
                            List<FormulaResultHourlyDetail> resultDetails = new List<FormulaResultHourlyDetail>();
                            List<DayDetails> ddList = dayDetailsBLL.GetEmployeesDailyDetail(new List<Employee>() { itemEmp }, start, end);
                            if (ddList != null)
                            {
                                foreach (DayDetails dd in ddList)
                                {
                                    // Detail rows whose work code isn't assigned to the employee
                                    // count neither toward pay nor toward the minute and hour
                                    // totals.
                                    Workcode wc = workcodes.Find(w => w.wc_code == dd.wc);
                                    if (wc != null)
                                    {
                                        rtotalmin += Convert.ToDecimal(dd.rworkedMinutes);
                                        totalmin += Convert.ToDecimal(dd.workedMinutes);
                                        // Hours and fraction come from rworkedMinutes, with the
                                        // same band rules as salary hour rounding. Example: 135
                                        // minutes is 2 hours plus 15/60 = 0.25. A band of 0.2 to
                                        // 0.3 mapped to 0.5 gives 2.5 hours, which at an hourly
                                        // payment of 20 pays 50.
                                        Int32 hours = dd.rworkedMinutes / 60;
                                        Decimal decimals = (Decimal)(dd.rworkedMinutes % 60) / 60M;
                                        if (setting.wageHourRoundEnabled)
                                        {
                                            if (decimals >= setting.wage_hour_from1 && decimals <= setting.wage_hour_to1)
                                            {
                                                decimals = setting.wage_hour_as1;
                                            }
                                            else if (decimals > setting.wage_hour_from2 && decimals <= setting.wage_hour_to2)
                                            {
                                                decimals = setting.wage_hour_as2;
                                            }
                                            else if (decimals > setting.wage_hour_from3 && decimals <= setting.wage_hour_to3)
                                            {
                                                decimals = setting.wage_hour_as3;
                                            }
                                        }
                                        totalhours += Convert.ToDecimal(hours) + decimals;
                                        // Each row's amount goes into both the hourly total and
                                        // earns, so NetPay includes it.
                                        decimal da = (hours + decimals) * wc.hourly_payment;
                                        hourbasedearns += da;
                                        earns += da;

                                        // Records one detail per counted row, linked to the single
                                        // hourly FormulaResult shared by all of them.
                                        resultDetails.Add(new FormulaResultHourlyDetail()
                                        {
                                            Date = dd.att_date,
                                            RoundIn = dd.roundin,
                                            RoundOut = dd.roundout,
                                            Minutes = dd.rworkedMinutes,
                                            RoundHours = (double)(hours + decimals),
                                            WorkCode = dd.wc,
                                            HourlyPayment = wc.hourly_payment,
                                            Amount = da,
                                            FormulaResult = hourbasedearnresult
                                        });
                                    }
                                }
                            }
                            // The hourly result has no formula and is added ahead of any formula
                            // results.
                            hourbasedearnresult.formula = null;
                            hourbasedearnresult.payrollRecord = pr;
                            hourbasedearnresult.Result = hourbasedearns;
                            hourbasedearnresult.FormulaType = FormulaTypeEnum.Hourly;
                            hourbasedearnresult.HourlyDetails = resultDetails;

                            forResults.Add(hourbasedearnresult);
                        }
                        if (salary != null && salary.FormulaList.CountExt() > 0)
                        {
                            Dictionary<string, DynamicCompiler.Variable> dicVariables = new Dictionary<string, DynamicCompiler.Variable>();
                            dicVariables.Add("-1", new DynamicCompiler.Variable()
                            {
                                type = "double",
                                name = "basicSalary",
                                expression = salary == null ? 0.0 : Convert.ToDouble(salary.BasicSalary),
                                paraName = "_basicSalary",
                                sign = "[BS]"
                            });
                            dicVariables.Add("-2", new DynamicCompiler.Variable()
                            {
                                type = "double",
                                name = "scheduleDays",
                                expression = 0.0,
                                paraName = "_scheduleDays",
                                sign = "[SD]"
                            });
                            dicVariables.Add("-3", new DynamicCompiler.Variable()
                            {
                                type = "double",
                                name = "schedulePeriod",
                                expression = (end.Date - start.Date).TotalDays + 1,
                                paraName = "_schedulePeriod",
                                sign = "[SP]"
                            });
                            foreach (KeyValuePair<int, StatisticItem> kv in dicStatisticS)
                            {
                                dicVariables.Add(kv.Value.item_code + "m", new DynamicCompiler.Variable()
                                {
                                    type = "double",
                                    name = string.Format("PC{0}_m", kv.Value.item_code),
                                    expression = 0.0,
                                    paraName = string.Format("_PC{0}_m", kv.Value.item_code),
                                    sign = string.Format("[{0}_m]", string.Format("PC{0}", kv.Value.item_code))
                                });
                                dicVariables.Add(kv.Value.item_code + "h", new DynamicCompiler.Variable()
                                {
                                    type = "double",
                                    name = string.Format("PC{0}_h", kv.Value.item_code),
                                    expression = 0.0,
                                    paraName = string.Format("_PC{0}_h", kv.Value.item_code),
                                    sign = string.Format("[{0}_h]", string.Format("PC{0}", kv.Value.item_code))
                                });
                                dicVariables.Add(kv.Value.item_code + "d", new DynamicCompiler.Variable()
                                {
                                    type = "double",
                                    name = string.Format("PC{0}_d", kv.Value.item_code),
                                    expression = 0.0,
                                    paraName = string.Format("_PC{0}_d", kv.Value.item_code),
                                    sign = string.Format("[{0}_d]", string.Format("PC{0}", kv.Value.item_code))
                                });
                            }
                            // Sets the totals for statistic items 2 and 3. Item 2 gets the
                            // workedMinutes total in minutes and hours; item 3 gets the rounded
                            // hours and the rworkedMinutes total. The indexer throws
                            // KeyNotFoundException if the main items lack code 2 or 3. Other
                            // items, and [SD], stay zero because no day summaries are read here.
                            dicVariables[2 + "h"].expression = Convert.ToDouble(totalmin) / 60.0;
                            dicVariables[2 + "m"].expression = Convert.ToDouble(totalmin);
                            dicVariables[3 + "h"].expression = Convert.ToDouble(totalhours);
                            dicVariables[3 + "m"].expression = Convert.ToDouble(rtotalmin);

                            DynamicCompiler.VariableCollection variables = new DynamicCompiler.VariableCollection();
                            foreach (KeyValuePair<string, DynamicCompiler.Variable> item in dicVariables)
                            {
                                variables.Add(item.Value);
                            }

                            //遍历公式
                            salary.FormulaList.ToListExt().ForEach(itemformula =>
                            {
                                if (itemformula.Enabled)
                                {
                                    FormulaResult resultItem = new FormulaResult { formula = itemformula };
                                    resultItem.Result = (Decimal)DynamicCompiler.CalculateExpression(variables, itemformula.FormulaExpression);
                                    if (itemformula.PaymentType == (int)PaymentTypeEnom.Earning)
                                    {
                                        earns += resultItem.Result;
                                    }
                                    else
                                    {
                                        earns -= resultItem.Result;
                                    }
                                    resultItem.payrollRecord = pr;
                                    forResults.Add(resultItem);
                                }
                            });
                        }

                        // Falls back to the end date in yyyy-MM-dd form when no label was given.
                        if (string.IsNullOrWhiteSpace(periodString)) periodString = end.ToString("yyyy-MM-dd");

                        pr.BasicSalary = salary == null ? 0 : salary.BasicSalary;
                        pr.createTime = DateTime.Now;
                        pr.DateStart = start;
                        pr.DateEnd = end;
                        pr.ePin = itemEmp.emp_pin;
                        pr.emp = itemEmp;
                        pr.TimePeriod = periodString;
                        pr.FormulaResults = forResults;
                        pr.TotalOtherEarnings = OtherEarnings;
                        pr.TotalOtherDeductions = OtherDeductions;
                        // NetPay is basic salary plus hourly earnings plus the formula results.
                        pr.NetPay = (salary == null ? 0 : salary.BasicSalary) + earns + OtherEarnings - OtherDeductions;
                        tmpResult.Add(pr);
                    }
                }
                #endregion
            }
            return tmpResult;
        }

        /// <summary>
        /// Rebuilds the four rule dictionaries for the given employees from the BLL data. Each
        /// employee's entries come from their own settings first and otherwise are inherited from
        /// their department chain. A null list returns at once and leaves the dictionaries as they
        /// were.
        /// </summary>
        private void LoadRule(List<Employee> emps)
        {
            if (emps == null)
            {
                return;
            }
            #region 统计字段
            if (dicStatisticS != null)
            {
                // Dictionaries are cleared and refilled on every load, so entries from an earlier
                // call don't carry over.
                dicStatisticS.Clear();
            }
            else
                dicStatisticS = new Dictionary<int, StatisticItem>();
            List<StatisticItem> lStatisticItem = new StatisticItemBLL().GetMainFields();
            lStatisticItem.ForEach(item =>
            {
                // Add throws ArgumentException if two main statistic items share an item_code.
                dicStatisticS.Add(item.item_code, item);
            });
            #endregion

            List<Department> departs = new DepartmentBLL().GetAllDepartment();

            #region  工资方案

            SalarySettingBLL ssBll = new SalarySettingBLL();
            Dictionary<int, SalarySetting> dicDSalarySetting = ssBll.GetAllDepartmentSalarySettings(departs);
            List<SalarySetting> eSalarySetting = ssBll.GetAllEmployeesSalarySettings();
            if (dicSalarySetting != null)
            {
                dicSalarySetting.Clear();
            }
            else
            {
                dicSalarySetting = new Dictionary<string, SalarySetting>();
            }
            #endregion

            #region  工作代码

            Dictionary<int, Workcode> dicBasicWorkCode = new Dictionary<int, Workcode>();
            List<Workcode> wcs = new WorkcodeBLL().GetAllWorkcode();
            if (wcs != null && wcs.Count > 0)
            {
                foreach (Workcode item in wcs)
                {
                    // When several work codes share a wc_code, the first one in list order is
                    // kept.
                    if (!dicBasicWorkCode.ContainsKey(item.wc_code))
                    {
                        dicBasicWorkCode.Add(item.wc_code, item);
                    }
                }
            }

            DepartmentWorkCodeBLL dwBll = new DepartmentWorkCodeBLL();
            Dictionary<int, List<DepartmentWorkCode>> dicDWorkCode = dwBll.GetAllDWorckCode(departs);
            EmployeeWorkCodeBLL ewBll = new EmployeeWorkCodeBLL();
            List<EmployeeWorkCode> eWorkCode = ewBll.GetAllEWorckCode();

            if (dicWorkCode != null)
            {
                dicWorkCode.Clear();
            }
            else
            {
                dicWorkCode = new Dictionary<string, List<Workcode>>();
            }
            #endregion

            #region  薪酬结构

            SalaryStructureBLL ssBLL = new SalaryStructureBLL();
            Dictionary<int, List<SalaryStructure>> dicDSalaryStructure = ssBLL.GetAllDepartmentSalaryStructure(departs);
            List<SalaryStructure> eSalaryStructure = ssBLL.GetAllEmpSalaryStructures();
            if (dicSalaryStructure != null)
            {
                dicSalaryStructure.Clear();
            }
            else
            {
                dicSalaryStructure = new Dictionary<string, List<SalaryStructure>>();
            }

            #endregion


            emps.ForEach(itemEmp =>
            {
                // Replaces the employee's department with the matching object from the full list
                // by id. The employee must already have a department; if no id matches, it becomes
                // null.
                itemEmp.department = departs.Find(dep => dep.id == itemEmp.department.id);

                #region  工资方案
                //先在员工自己的设置里找
                SalarySetting empSetting = eSalarySetting.Find(setting => setting.forDepartment == false && setting.ePin == itemEmp.emp_pin);
                if (empSetting != null)
                {
                    // Add throws ArgumentException if the same pin appears twice in emps, because
                    // the dictionaries were emptied above.
                    dicSalarySetting.Add(itemEmp.emp_pin, empSetting);
                }
                else  //如果没有，再看看所在的部门及上级部门的工资方案
                {
                    List<SalarySetting> list = ssBll.GetInheritedSalarySetting(dicDSalarySetting, departs, itemEmp);
                    // Only the first inherited setting is used, so the inherited list must not be
                    // empty.
                    dicSalarySetting.Add(itemEmp.emp_pin, list[0]);
                }
                #endregion

                #region  工作代码
                // Work codes are resolved only for hours-mode employees.
                if (itemEmp.emp_operationmode == (int)BelviFen.Global.Core.OperationMode.Hours)//只有计件制员工才有工作代码
                {
                    List<Workcode> ls = new List<Workcode>();
                    //先在员工自己的设置里找
                    if (empSetting != null)
                    {
                        // The work-code source follows the salary setting: an employee with their
                        // own salary setting uses only their own work codes. If they have none,
                        // the list stays empty and the hourly calculation skips them.
                        List<EmployeeWorkCode> ews = eWorkCode.FindAll(ewc => ewc.employee != null && ewc.employee.emp_pin == itemEmp.emp_pin);
                        if (ews != null && ews.Count > 0)
                        {
                            ews.ForEach(itemEWC =>
                            {
                                // Every assigned wc_code must exist in the master list, otherwise
                                // the lookup throws KeyNotFoundException.
                                ls.Add(dicBasicWorkCode[itemEWC.wc_code]);
                            });
                        }
                    }
                    else  //如果没有，再看看所在的部门及上级部门
                    {
                        List<DepartmentWorkCode> lsdws = dwBll.GetInheritedWorkCode(dicDWorkCode, departs, itemEmp);
                        if (lsdws != null && lsdws.Count > 0)
                        {
                            lsdws.ForEach(itemDWC =>
                            {
                                ls.Add(dicBasicWorkCode[itemDWC.wc_code]);
                            });
                        }
                    }
                    dicWorkCode.Add(itemEmp.emp_pin, ls);
                }
                #endregion

                #region  薪酬结构
                //先在员工自己的设置里找
                List<SalaryStructure> sss = eSalaryStructure.FindAll(structure => structure.forDepartment == false && structure.ePin == itemEmp.emp_pin);
                if (sss != null && sss.Count > 0)
                {
                    dicSalaryStructure.Add(itemEmp.emp_pin, sss);
                }
                else  //如果没有，再看看所在的部门及上级部门
                {
                    // Inherited structures are used only when the employee has none of their own.
                    dicSalaryStructure.Add(itemEmp.emp_pin, ssBLL.GetInheritedSalaryStructure(dicDSalaryStructure, departs, itemEmp));
                }
                #endregion
            });

            #region sort dictionary
            foreach (KeyValuePair<string, List<SalaryStructure>> item in dicSalaryStructure)
            {
                // Sorts ascending by EffectiveDate with ties broken by Id, the order the
                // calculation uses to take the newest structure in force.
                item.Value.Sort((a, b) => { return a.EffectiveDate > b.EffectiveDate ? 1 : a.EffectiveDate < b.EffectiveDate ? -1 : a.Id > b.Id ? 1 : a.Id == b.Id ? 0 : -1; });
            }
            #endregion
        }

        /// <summary>
        /// Adds non-cash reimbursements to each record's NetPay, then draws loan repayments from
        /// what is left. The records are changed in place and the same list is returned. The out
        /// lists gather repayments to add, repayments to delete and settled loans across all
        /// records, for the caller to persist.
        /// </summary>
        public List<PayrollRecord> Calculate(List<PayrollRecord> prSource
            , out List<LoanRepayment> newLRList
            , out List<LoanRepayment> deleteLRList
            , out List<LoanDetail> settledLoan)
        {
            newLRList = new List<LoanRepayment>();
            deleteLRList = new List<LoanRepayment>();
            settledLoan = new List<LoanDetail>();

            if (prSource == null || prSource.Count == 0)
            {
                return new List<PayrollRecord>();
            }

            foreach (PayrollRecord item in prSource)
            {
                // Records without an employee, or with an employee id of zero or below, are
                // returned unchanged.
                if (item != null && item.emp != null && item.emp.id > 0)
                {
                    #region  计算报销应发项

                    decimal reimbursement = 0;
                    // The range runs from the start of DateStart's day to one second before
                    // midnight after DateEnd's day.
                    List<ReimbursementDetail> rds = new ReimbursementBLL().GetReimbursements(item.emp.id, item.DateStart.Date, item.DateEnd.Date.AddDays(1).AddSeconds(-1));
                    if (rds != null && rds.Count > 0)
                    {
                        rds.ForEach(_t =>
                        {
                            // Only reimbursements with forCash false are added to pay.
                            if (_t.forCash == false)
                            {
                                reimbursement += _t.amount;
                            }
                        });
                    }
                    item.ReimbursementTotal = reimbursement;

                    // Loan repayments below draw from this NetPay, which already includes the
                    // reimbursements.
                    item.NetPay = item.NetPay + item.ReimbursementTotal;

                    #endregion

                    #region  计算贷款扣款项

                    decimal total = 0;
                    List<LoanRepayment> newLR = new List<LoanRepayment>();

                    // For each repayment already stored under this period label and belonging to
                    // this employee, its loan detail is passed to LoanDetailBLL.Restart before the
                    // employee's loans are read again.
                    List<LoanRepayment> lrs = new LoanRepaymentBLL().getRepayments(item.TimePeriod);
                    if (lrs != null && lrs.Count > 0)
                    {
                        foreach (LoanRepayment lritem in lrs)
                        {
                            if (lritem != null && lritem.loanDetail != null && lritem.payRecord != null && item.ePin == lritem.payRecord.ePin)
                            {
                                new LoanDetailBLL().Restart(lritem.loanDetail);
                            }
                        }
                    }

                    // Reads the employee's loans over the same day range used for reimbursements.
                    List<LoanDetail> ll = new LoanDetailBLL().GetLoanInfo(item.emp.id, item.DateStart.Date, item.DateEnd.Date.AddDays(1).AddSeconds(-1));
                    if (ll != null && ll.Count > 0)
                    {
                        foreach (LoanDetail _l in ll)
                        {
                            #region 对非当前计算出的贷款偿还记录作标记处理
                            List<LoanRepayment> lr2s = new LoanRepaymentBLL().getRepayments(_l.id);
                            // Loops over a copy so that lr2s can be changed inside it; removing
                            // from the list being enumerated would throw
                            // InvalidOperationException. Repayments with no pay record, or with
                            // this record's label, are queued for deletion and left out of the
                            // repaid sum. Recalculating a period thus replaces its earlier
                            // repayment instead of counting it twice.
                            foreach (LoanRepayment lr2item in new List<LoanRepayment>(lr2s))//循环当前贷款已经偿还总记录
                            {
                                if (lr2item.payRecord == null || lr2item.TimePeriod == item.TimePeriod)//是之前被删除的偿还记录
                                {
                                    deleteLRList.Add(lr2item);
                                    lr2s.Remove(lr2item);
                                }
                            }



                            #endregion

                            // repaidTotal covers only the repayments that were kept.
                            decimal repaidTotal = lr2s.Sum(_r => _r.repaid);

                            if (_l.actualAmount > repaidTotal)//尚未还清
                            {
                                // The instalment is the smaller of perPeriod and the outstanding
                                // amount. Example: actualAmount 1000, repaid 800 and perPeriod 300
                                // give an instalment of 200.
                                LoanRepayment lr = new LoanRepayment()
                                {
                                    amount = _l.perPeriod <= _l.actualAmount - repaidTotal ? _l.perPeriod : _l.actualAmount - repaidTotal,
                                    loanDetail = _l,
                                    payRecord = item,
                                    periodEnd = item.DateEnd,
                                    periodStart = item.DateStart,
                                    TimePeriod = item.TimePeriod,
                                };
                                // Repayment is capped at the NetPay the loans before it left. For
                                // example, an instalment of 500 against NetPay of 350 repays 350,
                                // and 150 is carried as remain.
                                lr.repaid = lr.amount <= item.NetPay - total ? lr.amount : item.NetPay - total;
                                // remain is the part of this instalment not paid, and TotalRemain
                                // is what stays owed afterwards. Continuing the example, with
                                // enough NetPay, 200 is repaid, remain is 0 and TotalRemain is 0.
                                lr.remain = lr.amount - lr.repaid;
                                lr.TotalRemain = _l.actualAmount - repaidTotal - lr.repaid;
                                newLR.Add(lr);
                                // total carries across this employee's loans, so each later loan
                                // draws only on the NetPay the earlier ones left.
                                total += lr.repaid;

                                // A loan cleared by this repayment is marked settled with the
                                // current time and reported in settledLoan.
                                if (lr.TotalRemain == 0)//已结清
                                {
                                    _l.settled = true;
                                    _l.settledDate = DateTime.Now;
                                    settledLoan.Add(_l);
                                }
                            }
                            else  //已经还清了
                            {
                                // A loan already fully repaid gets no new repayment. It is marked
                                // settled with the current time and reported again on every run.
                                _l.settled = true;
                                _l.settledDate = DateTime.Now;
                                settledLoan.Add(_l);
                            }
                        }
                    }

                    // Collects the new repayments of every record into the single output list.
                    newLRList.AddRange(newLR);

                    item.RepaymentTotal = total;

                    // NetPay is reduced once by the total of all repayments.
                    item.NetPay = item.NetPay - item.RepaymentTotal;

                    #endregion
                }
            }


            return prSource;
        }
    }
}
