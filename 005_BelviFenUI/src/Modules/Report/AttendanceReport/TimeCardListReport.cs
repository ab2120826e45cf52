/*
 * Builds a DevExpress attendance report with one detail row per employee and day, grouped by
 * department and then by employee. GetReportData runs a dynamic SQL pivot over att_day_summary
 * that produces one summed column per pay code, filtered by date range and an optional employee
 * subset. It keeps only rows whose employee_id matches a loaded employee, then adds employee,
 * department, exception-minute and shift columns to each row. InitReport must then be called with
 * that table and a date-range object: it sets the grouping, binds detail cells and group and
 * report summaries, and fills captions from language resources. Binding and summary event handlers
 * replace numeric minute values with the text from GlobaVarrible.TimetoString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BelviFen.DomainModel.Entities;
using BelviFen.UI.Modules.Report.EmployeeReport;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    using System.Collections;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using Global;
    using Language;
    using Modules.Report;
    using NHibernate;
    using DAL;
    using DAL.DLL.Attendance;
    using DAL.DLL.Report;
    using DAL.DLL.Setups;
    using attAlgorithm;
    using System.Drawing.Printing;
    using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;
    using Schedule = BelviFen.DomainModel.Entities.Schedule;
    using BelviFen.DAL.DLL;

    /// <summary>
    /// 考勤结果统计表(考勤机版)
    /// </summary>
    public class TimeCardListReport : XtraReport
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLine xrLine4;
        public XRLabel PageTitle;
        public GroupHeaderBand EmployeeGroupHeader;
        public GroupHeaderBand DepartmentGroupHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        public XRTableCell TipDepartment;
        public XRTableCell Department;
        private XRTableRow xrTableRow5;
        public XRTableCell TipAccounting;
        public XRTableCell TipFrom;
        public XRTableCell StartDate;
        public XRTableCell TipTo;
        public XRTableCell EndDate;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        public XRTableCell TipJobNumber;
        public XRTableCell TipShiftName;
        public XRTableCell TipREG;
        public XRTableCell TipOT1;
        public XRTableCell TipOT2;
        public XRTableCell TipBREAK;
        public XRTableCell TipABS;
        public XRTableCell TipTotal;
        public XRTableCell TipLATE;
        public XRTableCell TipEARLY;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        public XRTableCell JobNumber;
        public XRTableCell Shift;
        public XRTableCell REG;
        public XRTableCell OT1;
        public XRTableCell OT2;
        public XRTableCell BREAK;
        public XRTableCell ABS;
        public XRTableCell TOTAL;
        public XRTableCell LATE;
        public XRTableCell EARLY;
        private GroupFooterBand DepartmentGroupFooter;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        public XRTableCell TipBreakHours;
        public XRTableCell BreakHours;
        public XRTableCell TipWorkHours;
        public XRTableCell WorkHours;
        private XRTableRow xrTableRow7;
        public XRTableCell TipExceptionHours;
        public XRTableCell ExceptionHours;
        public XRTableCell TipPaidHours;
        public XRTableCell PaidHours;
        private XRTableRow xrTableRow4;
        public XRTableCell TipOT1Total;
        public XRTableCell OT1Total;
        public XRTableCell TipOT2Total;
        public XRTableCell OT2Total;
        private XRTable xrTable7;
        private XRTableRow xrTableRow8;
        public XRTableCell TipDepartmentSubTotal;
        private XRTable xrTable8;
        private XRTableRow xrTableRow9;
        public XRTableCell TipSubBreakHours;
        public XRTableCell SubBreakHours;
        public XRTableCell TipSubWorkHours;
        public XRTableCell SubWorkHours;
        private XRTableRow xrTableRow10;
        public XRTableCell TipSubExceptionHours;
        public XRTableCell SubExceptionHours;
        public XRTableCell TipSubPaidHours;
        public XRTableCell SubPaidHours;
        private XRTableRow xrTableRow14;
        public XRTableCell TipSubOT1Total;
        public XRTableCell SubOT1Total;
        public XRTableCell TipSubOT2Total;
        public XRTableCell SubOT2Total;
        private XRTable xrTable10;
        private XRTableRow xrTableRow12;
        public XRTableCell TipTotalBreakHours;
        public XRTableCell TotalBreakHours;
        public XRTableCell TipTotalWorkHours;
        public XRTableCell TotalWorkHours;
        private XRTableRow xrTableRow13;
        public XRTableCell TipTotalExceptionHours;
        public XRTableCell TotalExceptionHours;
        public XRTableCell TipTotalPaidHours;
        public XRTableCell TotalPaidHours;
        private XRTableRow xrTableRow15;
        public XRTableCell TipTotalOT1Total;
        public XRTableCell TotalOT1Total;
        public XRTableCell TipTotalOT2Total;
        public XRTableCell TotalOT2Total;
        private XRTable xrTable9;
        private XRTableRow xrTableRow11;
        public XRTableCell TipTotals;
        private PageFooterBand PageFooter;
        public XRPageInfo PageInfo;
        private GroupFooterBand EmployeeGroupFooter;
        private XRTableRow xrTableRow16;
        public XRTableCell TipName;
        public XRTableCell UserName;
        public XRTableCell TipCardNumber;
        public XRTableCell CardNumber;
        public XRTableCell Date;
        public XRTableCell TipDate;
        public XRLabel PageDateTime;
        private FormattingRule formattingRule1;

        /// <summary>
        /// 资源管理器
        /// </summary>
        protected ResourcesManagement crm = Language.GetLanguageRes();

        /// <summary>
        /// 构造器
        /// </summary>
        public TimeCardListReport()
        {
            // Creates every band, table and cell; InitReport relies on these fields, so it must
            // run afterwards.
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the SQL yields no rows or no row matches a known employee; otherwise
        /// returns a DataTable whose pay-code columns are named "[desc]" after each pay code
        /// description.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // The returned text is spliced verbatim into an IN (...) clause below; an empty result
            // means no employee filter.
            string sub = GenerateSubCriteria.GetSubin(templateEntity);

            PayCode payCode = new PayCode();
            IList<Paycode> lstPaycode = payCode.GetAllEntity();

            StringBuilder strPaycode = new StringBuilder();
            string sql = " select a.employee_id,a.att_date ";
            foreach (Paycode item in lstPaycode)
            {
                // Single quotes are doubled because the description is placed inside a quoted
                // column alias; a null description becomes an empty alias body.
                string paycodeDesc = (item.pc_desc ?? string.Empty).Replace("'", "''");
                // Each pay code adds one conditional sum, for example id 3 with description work
                // gives "sum(case b.id when 3 then a.pc_results else 0 end) as '[work]'". The
                // brackets become part of the column name, so InitReport's bindings such as
                // "[work]" or "[overtime1]" only resolve if pay codes with exactly those
                // descriptions exist.
                strPaycode.Append(string.Format(", sum(case b.id when  {0}  then a.pc_results  else 0 end ) as '[{1}]' ", item.id, paycodeDesc));
            }
            // The left outer joins keep summary rows even when no pay code or employee record
            // matches; such rows add 0 to every pay-code column.
            string tab = @"from att_day_summary a left outer join att_paycode b on a.paycode_id=b.id left outer join hr_employee c on a.employee_id=c.id ";

            // DISTINCT leaves at most one exception row per employee and date, so this join cannot
            // duplicate summary rows and inflate the sums.
            string ex = " left join (select distinct employee_id, exception_date from att_exceptionassign) ex on a.employee_id=ex.employee_id and a.att_date=ex.exception_date ";

            // Both bounds are inclusive and are bound as parameters below rather than
            // concatenated.
            string where = " where a.att_date>=@FromDate and a.att_date<=@ToDate ";

            if (!string.IsNullOrEmpty(sub))
            {
                where += " and a.employee_id in(" + sub + ")";
            }
            // Grouping by employee and date produces one row per employee per day present in
            // att_day_summary.
            string groupby = " group by a.employee_id , a.att_date";
            string strSql = sql + strPaycode.ToString() + tab + ex + where + groupby;

            Hashtable parameters = new Hashtable();
            // Convert.ToDateTime throws if FormDate or ToDate cannot be parsed as a date.
            parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            DataSet ds = NHibernateDaoHelper.ExecuteDataSet(strSql, parameters);

            // No attendance rows in range: the caller receives null, not an empty table.
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return null;
            }


            // All employees are loaded once and reused both for the filter below and for the
            // per-row lookups.
            DAL.DLL.Employee.Employee employeeDal = new DAL.DLL.Employee.Employee();
            IList<Employee> queryData = employeeDal.FindAll();

            // Cross-joins each result row with the employee list and keeps the row once for each
            // employee whose id text equals employee_id, so rows for unknown employees are
            // dropped. The query is deferred and is enumerated again by Count and CopyToDataTable.
            var employeeQuery =
                from summary in ds.Tables[0].AsEnumerable()
                from employee in queryData
                where summary.Field<string>("employee_id") == employee.id.ToString()
                select summary;

            if (employeeQuery.Count() == 0)
            {
                return null;
            }


            // CopyToDataTable builds a new table with the source schema, so the added columns do
            // not touch ds.
            var detailReportData = employeeQuery.CopyToDataTable();

            // The added columns stay DBNull unless filled below; ExceptionHours and ShiftDesc stay
            // empty for days with no exception or no shift.
            detailReportData.Columns.AddRange(new DataColumn[]{
				new DataColumn("emp_pin",typeof(int)),
				new DataColumn("emp_Fullname"),
				new DataColumn("dept_Name"),
				new DataColumn("dept_code"),
				new DataColumn("ExceptionHours"),
				new DataColumn("ShiftDesc"),
                                                              new DataColumn("emp_cardNumber")
			}
            );

            IAttSchedule attSchedule = new AttSchedule();
            // Zero acts as "no employee yet"; the schedule is reloaded only when a row's employee
            // differs from the previous row's.
            int iEmpId = 0;
            // Maps each date to the schedule entry returned by GetShifts for the current employee.
            Dictionary<DateTime, object> dicShift = new Dictionary<DateTime, object>();
            foreach (DataRow dr in detailReportData.Rows)
            {
                // First cannot miss here because the LINQ filter above kept only rows with a
                // matching employee.
                Employee emp = queryData.First(P => P.id == int.Parse(dr["employee_id"].ToString()));
                if (iEmpId != emp.id)
                {
                    iEmpId = emp.id;
                    Schedule schedule = emp.schedule;
                    // An employee without their own schedule falls back to the department's
                    // schedule.
                    if (schedule == null && emp.department != null)
                    {
                        schedule = emp.department.schedule;
                    }
                    if (schedule != null)
                    {
                        // Shifts are fetched for the whole report range once per employee change,
                        // not once per day.
                        dicShift = attSchedule.GetShifts(schedule,
                                                         Convert.ToDateTime(templateEntity.FormDate),
                                                         Convert.ToDateTime(templateEntity.ToDate));
                    }
                    else
                    {
                        // Resetting to an empty dictionary keeps the previous employee's shifts
                        // from leaking into this one.
                        dicShift = new Dictionary<DateTime, object>();
                    }

                }

                dr["emp_pin"] = emp.emp_pin;
                dr["emp_Fullname"] = emp.emp_Name.Fullname;
                // Without a department, dept_Name and dept_code stay DBNull, and such rows group
                // under a null department code.
                if (emp.department != null)
                {
                    dr["dept_Name"] = emp.department.dept_name;
                    dr["dept_code"] = emp.department.dept_code;
                }
                dr["emp_cardNumber"] = emp.emp_cardNumber;



                var atttime = Convert.ToDateTime(dr["att_date"].ToString());
                var exceptionassign = new ExceptionAssign();
                // Looks up exceptions from 00:00:00 to 23:59:59 of the attendance day.
                List<DomainModel.Entities.ExceptionAssign> lstExceptionassign =
                    new List<DomainModel.Entities.ExceptionAssign>(exceptionassign.GetExceptionsByEmp(emp.id,
                        atttime.Date,
                        atttime.Date.AddDays(1).AddSeconds(-1)));
                // Only the first exception's span is used, stored in minutes; for example 09:00 to
                // 11:30 gives 150.
                if (lstExceptionassign.Count > 0)
                {
                    TimeSpan hours = new TimeSpan();

                    hours = lstExceptionassign[0].endtime - lstExceptionassign[0].starttime;
                    dr["ExceptionHours"] = hours.TotalMinutes;
                }
                // The lookup uses the full DateTime, so it hits only when a dictionary key equals
                // att_date exactly, time part included.
                if (dicShift.ContainsKey(atttime))
                {
                    var shiftResult = dicShift[atttime];
                    if (shiftResult != null)
                    {
                        // Non-null entries are cast to ScheduleDetailsInfo; an entry of another
                        // type would throw InvalidCastException.
                        var shiftDetail = (ScheduleDetailsInfo)shiftResult;
                        if (shiftDetail.shift != null)
                        {
                            dr["ShiftDesc"] = (shiftDetail.shift).ToString();
                        }
                    }

                }

            }
            return detailReportData;
        }

        #region InitReport
        /// <summary>
        /// data should be the table from GetReportData; paramters is read dynamically and must
        /// expose fromDate and toDate, otherwise a runtime binder exception is thrown.
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            // The department band is level 1 and the employee band is level 0, so rows are sorted
            // and grouped by dept_code first and then by emp_pin within each department.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));
            EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));

            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            UserName.DataBindings.Add("Text", data, "emp_Fullname");
            Department.DataBindings.Add("Text", data, "dept_Name");
            CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            Shift.DataBindings.Add("Text", data, "ShiftDesc");
            // Date cells also pass through Date_EvaluateBinding, which reformats the bound value.
            Date.DataBindings.Add("Text", data, "att_date", GlobaVarrible.GetReportDataFormat());
            // Bracketed field names match the pivot aliases; REG_EvaluateBinding replaces the
            // value with TimetoString text, so the format string only matters for empty values.
            REG.DataBindings.Add("Text", data, "[work]", "{0:#0.00}");
            OT1.DataBindings.Add("Text", data, "[overtime1]", "{0:#0.00}");
            OT2.DataBindings.Add("Text", data, "[overtime2]", "{0:#0.00}");
            BREAK.DataBindings.Add("Text", data, "[break]", "{0:#0.00}");
            // The attached handler has an empty body, so BREAK prints its bound value unchanged.
            BREAK.BeforePrint += new PrintEventHandler(this.BREAK_BeforePrint);
            ABS.DataBindings.Add("Text", data, "[absence]", "{0:#0.00}");
            TOTAL.DataBindings.Add("Text", data, "[total]", "{0:#0.00}");
            LATE.DataBindings.Add("Text", data, "[lateCome]", "{0:#0.00}");
            EARLY.DataBindings.Add("Text", data, "[earlyOut]", "{0:#0.00}");

            //分组合计
            WorkHours.Summary.Func = SummaryFunc.Sum; //合并
            // Group running sums restart for each employee because these cells sit in the employee
            // group footer.
            WorkHours.Summary.Running = SummaryRunning.Group;
            WorkHours.Summary.FormatString = "{0:#0.00}"; //保留2位小数
            WorkHours.DataBindings.Add("Text", data, "[total]"); //取字段

            OT1Total.Summary.Func = SummaryFunc.Sum;
            OT1Total.Summary.Running = SummaryRunning.Group;
            OT1Total.Summary.FormatString = "{0:#0.00}";
            OT1Total.DataBindings.Add("Text", data, "[overtime1]");

            OT2Total.Summary.Func = SummaryFunc.Sum;
            OT2Total.Summary.Running = SummaryRunning.Group;
            OT2Total.Summary.FormatString = "{0:#0.00}";
            OT2Total.DataBindings.Add("Text", data, "[overtime2]");

            BreakHours.Summary.Func = SummaryFunc.Sum;
            BreakHours.Summary.Running = SummaryRunning.Group;
            BreakHours.Summary.FormatString = "{0:#0.00}";
            BreakHours.DataBindings.Add("Text", data, "[break]");

            PaidHours.Summary.Func = SummaryFunc.Sum;
            PaidHours.Summary.Running = SummaryRunning.Group;
            // "##.00" omits the leading zero (0.5 renders as ".50"), but REG_SummaryCalculated
            // overwrites the text whenever the sum is non-empty.
            PaidHours.Summary.FormatString = "{0:##.00}";
            PaidHours.DataBindings.Add("Text", data, "[work]");

            ExceptionHours.Summary.Func = SummaryFunc.Sum;
            ExceptionHours.Summary.Running = SummaryRunning.Group;
            ExceptionHours.Summary.FormatString = "{0:##.00}";
            // Sums the per-day exception minutes filled in GetReportData; days without an
            // exception are DBNull.
            ExceptionHours.DataBindings.Add("Text", data, "ExceptionHours");

            SubBreakHours.Summary.Func = SummaryFunc.Sum;
            // These Sub cells sit in the department group footer, so the same Group running gives
            // per-department subtotals.
            SubBreakHours.Summary.Running = SummaryRunning.Group;
            SubBreakHours.Summary.FormatString = "{0:##.00}";
            SubBreakHours.DataBindings.Add("Text", data, "[break]");

            SubExceptionHours.Summary.Func = SummaryFunc.Sum;
            SubExceptionHours.Summary.Running = SummaryRunning.Group;
            SubExceptionHours.Summary.FormatString = "{0:##.00}";
            SubExceptionHours.DataBindings.Add("Text", data, "ExceptionHours");

            SubWorkHours.Summary.Func = SummaryFunc.Sum;
            SubWorkHours.Summary.Running = SummaryRunning.Group;
            SubWorkHours.Summary.FormatString = "{0:##.00}";
            SubWorkHours.DataBindings.Add("Text", data, "[total]");

            SubPaidHours.Summary.Func = SummaryFunc.Sum;
            SubPaidHours.Summary.Running = SummaryRunning.Group;
            SubPaidHours.Summary.FormatString = "{0:##.00}";
            SubPaidHours.DataBindings.Add("Text", data, "[work]");

            SubOT1Total.Summary.Func = SummaryFunc.Sum;
            SubOT1Total.Summary.Running = SummaryRunning.Group;
            SubOT1Total.Summary.FormatString = "{0:##.00}";
            SubOT1Total.DataBindings.Add("Text", data, "[overtime1]");

            SubOT2Total.Summary.Func = SummaryFunc.Sum;
            SubOT2Total.Summary.Running = SummaryRunning.Group;
            SubOT2Total.Summary.FormatString = "{0:##.00}";
            SubOT2Total.DataBindings.Add("Text", data, "[overtime2]");

            TotalBreakHours.Summary.Func = SummaryFunc.Sum;
            // Report running sums accumulate across every row, feeding the grand-total footer at
            // level 2.
            TotalBreakHours.Summary.Running = SummaryRunning.Report;
            TotalBreakHours.Summary.FormatString = "{0:##.00}";
            TotalBreakHours.DataBindings.Add("Text", data, "[break]");

            TotalExceptionHours.Summary.Func = SummaryFunc.Sum;
            TotalExceptionHours.Summary.Running = SummaryRunning.Report;
            TotalExceptionHours.Summary.FormatString = "{0:##.00}";
            TotalExceptionHours.DataBindings.Add("Text", data, "ExceptionHours");

            TotalWorkHours.Summary.Func = SummaryFunc.Sum;
            TotalWorkHours.Summary.Running = SummaryRunning.Report;
            TotalWorkHours.Summary.FormatString = "{0:##.00}";
            TotalWorkHours.DataBindings.Add("Text", data, "[total]");

            TotalPaidHours.Summary.Func = SummaryFunc.Sum;
            TotalPaidHours.Summary.Running = SummaryRunning.Report;
            TotalPaidHours.Summary.FormatString = "{0:##.00}";
            TotalPaidHours.DataBindings.Add("Text", data, "[work]");

            TotalOT1Total.Summary.Func = SummaryFunc.Sum;
            TotalOT1Total.Summary.Running = SummaryRunning.Report;
            TotalOT1Total.Summary.FormatString = "{0:##.00}";
            TotalOT1Total.DataBindings.Add("Text", data, "[overtime1]");

            TotalOT2Total.Summary.Func = SummaryFunc.Sum;
            TotalOT2Total.Summary.Running = SummaryRunning.Report;
            TotalOT2Total.Summary.FormatString = "{0:##.00}";
            TotalOT2Total.DataBindings.Add("Text", data, "[overtime2]");

            // Parameters
            StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).fromDate);
            // The date texts come from the caller's parameters, not from the data, so they can
            // differ from the queried range.
            EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).toDate);
            // The timestamp is taken when InitReport runs, not when a page prints.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
            // The resource string replaces the designer's "Page :{0}/{1}" format, so it should
            // keep both placeholders.
            PageInfo.Format = crm.GetString("TipPageInfo");
            TipAccounting.Text = crm.GetString("TipAccounting");
            TipFrom.Text = crm.GetString("TipFrom");
            TipTo.Text = crm.GetString("TipTo");
            TipDepartment.Text = crm.GetString("UserInfoTipDepartment");
            TipName.Text = crm.GetString("TipFullName");
            TipDate.Text = crm.GetString("TipDate");
            TipShiftName.Text = crm.GetString("TipShiftName");
            TipJobNumber.Text = crm.GetString("TipJobNumber");
            TipREG.Text = crm.GetString("TipREG");
            TipOT1.Text = crm.GetString("TipOT1");
            TipOT2.Text = crm.GetString("TipOT2");
            TipBREAK.Text = crm.GetString("TipBREAK");
            TipABS.Text = crm.GetString("TipABS");
            TipTotal.Text = crm.GetString("TipTOTALS");
            TipLATE.Text = crm.GetString("TipLate");
            TipEARLY.Text = crm.GetString("TipEarly");
            TipBreakHours.Text = crm.GetString("TipBreakHours");
            TipWorkHours.Text = crm.GetString("TipWorkHours");
            TipExceptionHours.Text = crm.GetString("TipExceptionHours");
            TipPaidHours.Text = crm.GetString("TipPaidHours");
            TipOT1Total.Text = crm.GetString("TipOT1Total");
            TipOT2Total.Text = crm.GetString("TipOT2Total");

            TipSubBreakHours.Text = crm.GetString("TipSubBreakHours");
            TipSubWorkHours.Text = crm.GetString("TipSubWorkHours");
            TipSubExceptionHours.Text = crm.GetString("TipSubExceptionHours");
            TipSubPaidHours.Text = crm.GetString("TipSubPaidHours");
            TipSubOT1Total.Text = crm.GetString("TipSubOT1Total");
            TipSubOT2Total.Text = crm.GetString("TipSubOT2Total");

            TipTotalBreakHours.Text = crm.GetString("TipTotalBreakHours");
            TipTotalWorkHours.Text = crm.GetString("TipTotalWorkHours");
            TipTotalExceptionHours.Text = crm.GetString("TipTotalExceptionHours");
            TipTotalPaidHours.Text = crm.GetString("TipTotalPaidHours");
            TipTotalOT1Total.Text = crm.GetString("TipTotalOT1Total");
            TipTotalOT2Total.Text = crm.GetString("TipTotalOT2Total");

            TipDepartmentSubTotal.Text = crm.GetString("TipDepartmentSubTotal");
            TipTotals.Text = crm.GetString("TipTOTALS");

            // Sets the report's own Text; PageTitle keeps its designer text because it is not
            // assigned here.
            Text = crm.GetString("TimeCardListReportPageTitle");
        }
        #endregion InitReport

        #region 合计
        /// <summary>
        /// Wired both in InitReport and as a script name in InitializeComponent; it does nothing.
        /// </summary>
        private void BREAK_BeforePrint(object sender, PrintEventArgs e)
        {

        }
        #endregion

        #region REG_SummaryCalculated
        /// <summary>
        /// Reg合计方法
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">合计对象</param>
        private void REG_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            // Handles every summary cell: the sum is parsed with decimal.Parse, rounded to the
            // nearest whole number with Math.Round's default banker's rounding, then passed to
            // TimetoString. For example 124.5 becomes 124 and 125.5 becomes 126. Floor has no
            // effect after Round, and null or empty sums keep the format-string text.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                int banlanceMinutes = (int)(Math.Floor(Math.Round(decimal.Parse(e.Value.ToString()))));

                e.Text = GlobaVarrible.TimetoString(banlanceMinutes);

            }
        }
        #endregion

        #region Date_EvaluateBinding
        /// <summary>
        /// 日期数据绑定事件
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">绑定对象</param>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Replaces the bound value with GetReportDateString applied to its string form; null
            // or empty values pass through unchanged.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }
        #endregion 

        #region REG_EvaluateBinding
        /// <summary>
        /// Reg数据绑定事件
        /// </summary>
        /// <param name="sender">调用对象</param>
        /// <param name="e">绑定对象</param>
        private void REG_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Shared by REG, OT1, OT2, BREAK, ABS, TOTAL, LATE and EARLY: each day's value is
            // rounded the same way as the summaries and replaced with TimetoString text. A
            // non-numeric value makes decimal.Parse throw.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                int banlanceMinutes = (int)(Math.Floor(Math.Round(decimal.Parse(e.Value.ToString()))));
                e.Value = GlobaVarrible.TimetoString(banlanceMinutes);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container before the base report cleans up its bands and controls.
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
        /// Designer layout: the detail table, an employee header (level 0), a department header and
        /// footer (level 1), a level-2 footer holding report totals, and a page footer. It also
        /// wires EvaluateBinding on the detail cells and SummaryCalculated on every summary cell to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.REG = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.ABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            this.LATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.EARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipName = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.CardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipREG = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBREAK = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipABS = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLATE = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipEARLY = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipAccounting = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipBreakHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.BreakHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.WorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipExceptionHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.ExceptionHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipPaidHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.PaidHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipOT1Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT1Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOT2Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.OT2Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartmentSubTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSubBreakHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubBreakHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSubWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSubExceptionHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubExceptionHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSubPaidHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubPaidHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSubOT1Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubOT1Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipSubOT2Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubOT2Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalBreakHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalBreakHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalExceptionHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalExceptionHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalPaidHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPaidHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalOT1Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT1Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalOT2Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalOT2Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotals = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(762.9999F, 30F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.Date,
            this.Shift,
            this.REG,
            this.OT1,
            this.OT2,
            this.BREAK,
            this.ABS,
            this.TOTAL,
            this.LATE,
            this.EARLY});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.10344827586206896D;
            // 
            // Date
            // 
            this.Date.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Name = "Date";
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Date.Weight = 0.11448279019059807D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Shift
            // 
            this.Shift.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.Text = "Shift";
            this.Shift.Weight = 0.10344821272225216D;
            // 
            // REG
            // 
            this.REG.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.REG.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.REG.Name = "REG";
            this.REG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.REG.StylePriority.UseBorders = false;
            this.REG.StylePriority.UseFont = false;
            this.REG.Text = "REG";
            this.REG.Weight = 0.09241382467335665D;
            this.REG.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // OT1
            // 
            this.OT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT1.Name = "OT1";
            this.OT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1.StylePriority.UseBorders = false;
            this.OT1.StylePriority.UseFont = false;
            this.OT1.Text = "OT1";
            this.OT1.Weight = 0.08D;
            this.OT1.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // OT2
            // 
            this.OT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT2.Name = "OT2";
            this.OT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT2.StylePriority.UseBorders = false;
            this.OT2.StylePriority.UseFont = false;
            this.OT2.Text = "OT2";
            this.OT2.Weight = 0.08D;
            this.OT2.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // BREAK
            // 
            this.BREAK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BREAK.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BREAK.Name = "BREAK";
            this.BREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BREAK.Scripts.OnBeforePrint = "BREAK_BeforePrint";
            this.BREAK.StylePriority.UseBorders = false;
            this.BREAK.StylePriority.UseFont = false;
            this.BREAK.Text = "BREAK";
            this.BREAK.Weight = 0.09655172413793103D;
            this.BREAK.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // ABS
            // 
            this.ABS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ABS.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ABS.Name = "ABS";
            this.ABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ABS.StylePriority.UseBorders = false;
            this.ABS.StylePriority.UseFont = false;
            this.ABS.Text = "ABS";
            this.ABS.Weight = 0.09379310344827585D;
            this.ABS.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // TOTAL
            // 
            this.TOTAL.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TOTAL.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TOTAL.StylePriority.UseBorders = false;
            this.TOTAL.StylePriority.UseFont = false;
            this.TOTAL.Text = "TOTAL";
            this.TOTAL.Weight = 0.0896551724137931D;
            this.TOTAL.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // LATE
            // 
            this.LATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.LATE.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LATE.Name = "LATE";
            this.LATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LATE.StylePriority.UseBorders = false;
            this.LATE.StylePriority.UseFont = false;
            this.LATE.Text = "LATE";
            this.LATE.Weight = 0.09379310344827585D;
            this.LATE.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // EARLY
            // 
            this.EARLY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EARLY.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EARLY.Name = "EARLY";
            this.EARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EARLY.StylePriority.UseBorders = false;
            this.EARLY.StylePriority.UseFont = false;
            this.EARLY.Text = "EARLY";
            this.EARLY.Weight = 0.10482741783405174D;
            this.EARLY.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.REG_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 36F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 11F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.PageTitle});
            this.ReportHeader.HeightF = 83.33334F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 69.20834F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(729.9999F, 5F);
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 6.00001F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(729.9999F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.EmployeeGroupHeader.HeightF = 68F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(762.9999F, 68F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipName,
            this.UserName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // TipName
            // 
            this.TipName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipName.Name = "TipName";
            this.TipName.StylePriority.UseFont = false;
            this.TipName.Text = "TipName";
            this.TipName.Weight = 0.10344828638537178D;
            // 
            // UserName
            // 
            this.UserName.Name = "UserName";
            this.UserName.Text = "UserName";
            this.UserName.Weight = 0.2179310023381811D;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.Weight = 0.2524138357713286D;
            // 
            // CardNumber
            // 
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.Weight = 0.4786205423289332D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipShiftName,
            this.TipREG,
            this.TipOT1,
            this.TipOT2,
            this.TipBREAK,
            this.TipABS,
            this.TipTotal,
            this.TipLATE,
            this.TipEARLY});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseBackColor = false;
            this.xrTableRow2.StylePriority.UseBorderColor = false;
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.10344828638537178D;
            // 
            // TipDate
            // 
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "TipDate";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDate.Weight = 0.11448274283573545D;
            // 
            // TipShiftName
            // 
            this.TipShiftName.BackColor = System.Drawing.Color.Transparent;
            this.TipShiftName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipShiftName.StylePriority.UseBackColor = false;
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.Text = "TipShiftName";
            this.TipShiftName.Weight = 0.10344821740923194D;
            // 
            // TipREG
            // 
            this.TipREG.BackColor = System.Drawing.Color.Transparent;
            this.TipREG.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipREG.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipREG.Name = "TipREG";
            this.TipREG.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipREG.StylePriority.UseBackColor = false;
            this.TipREG.StylePriority.UseBorders = false;
            this.TipREG.StylePriority.UseFont = false;
            this.TipREG.Text = "TipREG";
            this.TipREG.Weight = 0.0924138568179367D;
            // 
            // TipOT1
            // 
            this.TipOT1.BackColor = System.Drawing.Color.Transparent;
            this.TipOT1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipOT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1.Name = "TipOT1";
            this.TipOT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1.StylePriority.UseBackColor = false;
            this.TipOT1.StylePriority.UseBorders = false;
            this.TipOT1.StylePriority.UseFont = false;
            this.TipOT1.Text = "TipOT1";
            this.TipOT1.Weight = 0.08D;
            // 
            // TipOT2
            // 
            this.TipOT2.BackColor = System.Drawing.Color.Transparent;
            this.TipOT2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipOT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT2.Name = "TipOT2";
            this.TipOT2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT2.StylePriority.UseBackColor = false;
            this.TipOT2.StylePriority.UseBorders = false;
            this.TipOT2.StylePriority.UseFont = false;
            this.TipOT2.Text = "TipOT2";
            this.TipOT2.Weight = 0.08D;
            // 
            // TipBREAK
            // 
            this.TipBREAK.BackColor = System.Drawing.Color.Transparent;
            this.TipBREAK.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBREAK.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBREAK.Name = "TipBREAK";
            this.TipBREAK.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBREAK.StylePriority.UseBackColor = false;
            this.TipBREAK.StylePriority.UseBorders = false;
            this.TipBREAK.StylePriority.UseFont = false;
            this.TipBREAK.Text = "TipBREAK";
            this.TipBREAK.Weight = 0.09655173000643112D;
            // 
            // TipABS
            // 
            this.TipABS.BackColor = System.Drawing.Color.Transparent;
            this.TipABS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipABS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipABS.Name = "TipABS";
            this.TipABS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipABS.StylePriority.UseBackColor = false;
            this.TipABS.StylePriority.UseBorders = false;
            this.TipABS.StylePriority.UseFont = false;
            this.TipABS.Text = "TipABS";
            this.TipABS.Weight = 0.09379310887543162D;
            // 
            // TipTotal
            // 
            this.TipTotal.BackColor = System.Drawing.Color.Transparent;
            this.TipTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotal.Name = "TipTotal";
            this.TipTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotal.StylePriority.UseBackColor = false;
            this.TipTotal.StylePriority.UseBorders = false;
            this.TipTotal.StylePriority.UseFont = false;
            this.TipTotal.Text = "TipTotal";
            this.TipTotal.Weight = 0.08965517767544472D;
            // 
            // TipLATE
            // 
            this.TipLATE.BackColor = System.Drawing.Color.Transparent;
            this.TipLATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipLATE.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLATE.Name = "TipLATE";
            this.TipLATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLATE.StylePriority.UseBackColor = false;
            this.TipLATE.StylePriority.UseBorders = false;
            this.TipLATE.StylePriority.UseFont = false;
            this.TipLATE.Text = "TipLATE";
            this.TipLATE.Weight = 0.09379310953744811D;
            // 
            // TipEARLY
            // 
            this.TipEARLY.BackColor = System.Drawing.Color.Transparent;
            this.TipEARLY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipEARLY.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEARLY.Name = "TipEARLY";
            this.TipEARLY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipEARLY.StylePriority.UseBackColor = false;
            this.TipEARLY.StylePriority.UseBorders = false;
            this.TipEARLY.StylePriority.UseFont = false;
            this.TipEARLY.Text = "TipEARLY";
            this.TipEARLY.Weight = 0.1048274372807832D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 70.00001F;
            this.DepartmentGroupHeader.Level = 1;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.SystemColors.GrayText;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5});
            this.xrTable1.SizeF = new System.Drawing.SizeF(763F, 60F);
            this.xrTable1.StylePriority.UseBackColor = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.5D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.BackColor = System.Drawing.Color.Transparent;
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBackColor = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartment.Weight = 0.21793103448275863D;
            // 
            // Department
            // 
            this.Department.BackColor = System.Drawing.Color.Transparent;
            this.Department.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBackColor = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            this.Department.Summary = xrSummary1;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Department.Weight = 0.8344827586206897D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipAccounting,
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.5D;
            // 
            // TipAccounting
            // 
            this.TipAccounting.BackColor = System.Drawing.Color.Transparent;
            this.TipAccounting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAccounting.Name = "TipAccounting";
            this.TipAccounting.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipAccounting.StylePriority.UseBackColor = false;
            this.TipAccounting.StylePriority.UseFont = false;
            this.TipAccounting.StylePriority.UseTextAlignment = false;
            this.TipAccounting.Text = "TipAccounting";
            this.TipAccounting.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipAccounting.Weight = 0.21793103448275863D;
            // 
            // TipFrom
            // 
            this.TipFrom.BackColor = System.Drawing.Color.Transparent;
            this.TipFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFrom.StylePriority.UseBackColor = false;
            this.TipFrom.StylePriority.UseFont = false;
            this.TipFrom.StylePriority.UseTextAlignment = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFrom.Weight = 0.10344827586206896D;
            // 
            // StartDate
            // 
            this.StartDate.BackColor = System.Drawing.Color.Transparent;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.StartDate.Name = "StartDate";
            this.StartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StartDate.StylePriority.UseBackColor = false;
            this.StartDate.StylePriority.UseFont = false;
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "StartDate";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.StartDate.Weight = 0.2193103448275862D;
            // 
            // TipTo
            // 
            this.TipTo.BackColor = System.Drawing.Color.Transparent;
            this.TipTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTo.Name = "TipTo";
            this.TipTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTo.StylePriority.UseBackColor = false;
            this.TipTo.StylePriority.UseFont = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTo.Weight = 0.13793103448275862D;
            // 
            // EndDate
            // 
            this.EndDate.BackColor = System.Drawing.Color.Transparent;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.EndDate.Name = "EndDate";
            this.EndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EndDate.StylePriority.UseBackColor = false;
            this.EndDate.StylePriority.UseFont = false;
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.EndDate.Weight = 0.3737931034482759D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.EmployeeGroupFooter.HeightF = 90F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrTable6
            // 
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow4});
            this.xrTable6.SizeF = new System.Drawing.SizeF(762.9998F, 90F);
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipBreakHours,
            this.BreakHours,
            this.TipWorkHours,
            this.WorkHours});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.3333333333333333D;
            // 
            // TipBreakHours
            // 
            this.TipBreakHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipBreakHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBreakHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreakHours.Multiline = true;
            this.TipBreakHours.Name = "TipBreakHours";
            this.TipBreakHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipBreakHours.StylePriority.UseBorderColor = false;
            this.TipBreakHours.StylePriority.UseBorders = false;
            this.TipBreakHours.StylePriority.UseFont = false;
            this.TipBreakHours.Text = "TipBreakHours";
            this.TipBreakHours.Weight = 0.21793111866918105D;
            // 
            // BreakHours
            // 
            this.BreakHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.BreakHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BreakHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BreakHours.Name = "BreakHours";
            this.BreakHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BreakHours.StylePriority.UseBorderColor = false;
            this.BreakHours.StylePriority.UseBorders = false;
            this.BreakHours.StylePriority.UseFont = false;
            this.BreakHours.Text = "BreakHours";
            this.BreakHours.Weight = 0.27586198477909485D;
            this.BreakHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipWorkHours
            // 
            this.TipWorkHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipWorkHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipWorkHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWorkHours.Multiline = true;
            this.TipWorkHours.Name = "TipWorkHours";
            this.TipWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipWorkHours.StylePriority.UseBorderColor = false;
            this.TipWorkHours.StylePriority.UseBorders = false;
            this.TipWorkHours.StylePriority.UseFont = false;
            this.TipWorkHours.Text = "TipWorkHours";
            this.TipWorkHours.Weight = 0.2703448696794181D;
            // 
            // WorkHours
            // 
            this.WorkHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.WorkHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.WorkHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.WorkHours.Name = "WorkHours";
            this.WorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.WorkHours.StylePriority.UseBorderColor = false;
            this.WorkHours.StylePriority.UseBorders = false;
            this.WorkHours.StylePriority.UseFont = false;
            this.WorkHours.Text = "WorkHours";
            this.WorkHours.Weight = 0.28827556741648713D;
            this.WorkHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipExceptionHours,
            this.ExceptionHours,
            this.TipPaidHours,
            this.PaidHours});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.3333333333333333D;
            // 
            // TipExceptionHours
            // 
            this.TipExceptionHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipExceptionHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipExceptionHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipExceptionHours.Multiline = true;
            this.TipExceptionHours.Name = "TipExceptionHours";
            this.TipExceptionHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipExceptionHours.StylePriority.UseBorderColor = false;
            this.TipExceptionHours.StylePriority.UseBorders = false;
            this.TipExceptionHours.StylePriority.UseFont = false;
            this.TipExceptionHours.Text = "TipExceptionHours";
            this.TipExceptionHours.Weight = 0.21793113971578665D;
            // 
            // ExceptionHours
            // 
            this.ExceptionHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.ExceptionHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ExceptionHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ExceptionHours.Name = "ExceptionHours";
            this.ExceptionHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ExceptionHours.StylePriority.UseBorderColor = false;
            this.ExceptionHours.StylePriority.UseBorders = false;
            this.ExceptionHours.StylePriority.UseFont = false;
            this.ExceptionHours.Text = "ExceptionHours";
            this.ExceptionHours.Weight = 0.2758619637324893D;
            this.ExceptionHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipPaidHours
            // 
            this.TipPaidHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipPaidHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipPaidHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipPaidHours.Multiline = true;
            this.TipPaidHours.Name = "TipPaidHours";
            this.TipPaidHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipPaidHours.StylePriority.UseBorderColor = false;
            this.TipPaidHours.StylePriority.UseBorders = false;
            this.TipPaidHours.StylePriority.UseFont = false;
            this.TipPaidHours.Text = "TipPaidHours";
            this.TipPaidHours.Weight = 0.2703448696794181D;
            // 
            // PaidHours
            // 
            this.PaidHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.PaidHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PaidHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PaidHours.Name = "PaidHours";
            this.PaidHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PaidHours.StylePriority.UseBorderColor = false;
            this.PaidHours.StylePriority.UseBorders = false;
            this.PaidHours.StylePriority.UseFont = false;
            this.PaidHours.Text = "PaidHours";
            this.PaidHours.Weight = 0.28827556741648713D;
            this.PaidHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipOT1Total,
            this.OT1Total,
            this.TipOT2Total,
            this.OT2Total});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.3333333333333333D;
            // 
            // TipOT1Total
            // 
            this.TipOT1Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipOT1Total.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipOT1Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT1Total.Multiline = true;
            this.TipOT1Total.Name = "TipOT1Total";
            this.TipOT1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT1Total.StylePriority.UseBorderColor = false;
            this.TipOT1Total.StylePriority.UseBorders = false;
            this.TipOT1Total.StylePriority.UseFont = false;
            this.TipOT1Total.Text = "TipOT1Total";
            this.TipOT1Total.Weight = 0.21793107657596983D;
            // 
            // OT1Total
            // 
            this.OT1Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.OT1Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT1Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT1Total.Name = "OT1Total";
            this.OT1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT1Total.StylePriority.UseBorderColor = false;
            this.OT1Total.StylePriority.UseBorders = false;
            this.OT1Total.StylePriority.UseFont = false;
            this.OT1Total.Text = "OT1Total";
            this.OT1Total.Weight = 0.27586202687230604D;
            this.OT1Total.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipOT2Total
            // 
            this.TipOT2Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipOT2Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipOT2Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOT2Total.Multiline = true;
            this.TipOT2Total.Name = "TipOT2Total";
            this.TipOT2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipOT2Total.StylePriority.UseBorderColor = false;
            this.TipOT2Total.StylePriority.UseBorders = false;
            this.TipOT2Total.StylePriority.UseFont = false;
            this.TipOT2Total.Text = "TipOT2Total";
            this.TipOT2Total.Weight = 0.2703448696794181D;
            // 
            // OT2Total
            // 
            this.OT2Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.OT2Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OT2Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.OT2Total.Name = "OT2Total";
            this.OT2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OT2Total.StylePriority.UseBorderColor = false;
            this.OT2Total.StylePriority.UseBorders = false;
            this.OT2Total.StylePriority.UseFont = false;
            this.OT2Total.Text = "OT2Total";
            this.OT2Total.Weight = 0.28827556741648713D;
            this.OT2Total.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7,
            this.xrTable8});
            this.DepartmentGroupFooter.HeightF = 120F;
            this.DepartmentGroupFooter.Level = 1;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // xrTable7
            // 
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable7.SizeF = new System.Drawing.SizeF(762.9998F, 30F);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartmentSubTotal});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // TipDepartmentSubTotal
            // 
            this.TipDepartmentSubTotal.BackColor = System.Drawing.Color.White;
            this.TipDepartmentSubTotal.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipDepartmentSubTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartmentSubTotal.Name = "TipDepartmentSubTotal";
            this.TipDepartmentSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartmentSubTotal.StylePriority.UseBackColor = false;
            this.TipDepartmentSubTotal.StylePriority.UseBorderColor = false;
            this.TipDepartmentSubTotal.StylePriority.UseFont = false;
            this.TipDepartmentSubTotal.StylePriority.UseTextAlignment = false;
            this.TipDepartmentSubTotal.Text = "TipDepartmentSubTotal";
            this.TipDepartmentSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartmentSubTotal.Weight = 1D;
            // 
            // xrTable8
            // 
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 29.99999F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow14});
            this.xrTable8.SizeF = new System.Drawing.SizeF(763F, 90F);
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSubBreakHours,
            this.SubBreakHours,
            this.TipSubWorkHours,
            this.SubWorkHours});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.3333333333333333D;
            // 
            // TipSubBreakHours
            // 
            this.TipSubBreakHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipSubBreakHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipSubBreakHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSubBreakHours.Multiline = true;
            this.TipSubBreakHours.Name = "TipSubBreakHours";
            this.TipSubBreakHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSubBreakHours.StylePriority.UseBorderColor = false;
            this.TipSubBreakHours.StylePriority.UseBorders = false;
            this.TipSubBreakHours.StylePriority.UseFont = false;
            this.TipSubBreakHours.Text = "TipSubBreakHours";
            this.TipSubBreakHours.Weight = 0.21793109762257545D;
            // 
            // SubBreakHours
            // 
            this.SubBreakHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.SubBreakHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SubBreakHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SubBreakHours.Name = "SubBreakHours";
            this.SubBreakHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubBreakHours.StylePriority.UseBorderColor = false;
            this.SubBreakHours.StylePriority.UseBorders = false;
            this.SubBreakHours.StylePriority.UseFont = false;
            this.SubBreakHours.Text = "SubBreakHours";
            this.SubBreakHours.Weight = 0.2758620058257005D;
            this.SubBreakHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipSubWorkHours
            // 
            this.TipSubWorkHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipSubWorkHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipSubWorkHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSubWorkHours.Multiline = true;
            this.TipSubWorkHours.Name = "TipSubWorkHours";
            this.TipSubWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSubWorkHours.StylePriority.UseBorderColor = false;
            this.TipSubWorkHours.StylePriority.UseBorders = false;
            this.TipSubWorkHours.StylePriority.UseFont = false;
            this.TipSubWorkHours.Text = "TipSubWorkHours";
            this.TipSubWorkHours.Weight = 0.27034482758620687D;
            // 
            // SubWorkHours
            // 
            this.SubWorkHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.SubWorkHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SubWorkHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SubWorkHours.Name = "SubWorkHours";
            this.SubWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubWorkHours.StylePriority.UseBorderColor = false;
            this.SubWorkHours.StylePriority.UseBorders = false;
            this.SubWorkHours.StylePriority.UseFont = false;
            this.SubWorkHours.Text = "SubWorkHours";
            this.SubWorkHours.Weight = 0.28827586206896555D;
            this.SubWorkHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSubExceptionHours,
            this.SubExceptionHours,
            this.TipSubPaidHours,
            this.SubPaidHours});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.3333333333333333D;
            // 
            // TipSubExceptionHours
            // 
            this.TipSubExceptionHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipSubExceptionHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipSubExceptionHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSubExceptionHours.Multiline = true;
            this.TipSubExceptionHours.Name = "TipSubExceptionHours";
            this.TipSubExceptionHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSubExceptionHours.StylePriority.UseBorderColor = false;
            this.TipSubExceptionHours.StylePriority.UseBorders = false;
            this.TipSubExceptionHours.StylePriority.UseFont = false;
            this.TipSubExceptionHours.Text = "TipSubExceptioinHours";
            this.TipSubExceptionHours.Weight = 0.21793113971578665D;
            // 
            // SubExceptionHours
            // 
            this.SubExceptionHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.SubExceptionHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SubExceptionHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SubExceptionHours.Name = "SubExceptionHours";
            this.SubExceptionHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubExceptionHours.StylePriority.UseBorderColor = false;
            this.SubExceptionHours.StylePriority.UseBorders = false;
            this.SubExceptionHours.StylePriority.UseFont = false;
            this.SubExceptionHours.Text = "SubExceptionHours";
            this.SubExceptionHours.Weight = 0.2758619637324893D;
            this.SubExceptionHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipSubPaidHours
            // 
            this.TipSubPaidHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipSubPaidHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipSubPaidHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSubPaidHours.Multiline = true;
            this.TipSubPaidHours.Name = "TipSubPaidHours";
            this.TipSubPaidHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSubPaidHours.StylePriority.UseBorderColor = false;
            this.TipSubPaidHours.StylePriority.UseBorders = false;
            this.TipSubPaidHours.StylePriority.UseFont = false;
            this.TipSubPaidHours.Text = "TipSubPaidHours";
            this.TipSubPaidHours.Weight = 0.2703447433997845D;
            // 
            // SubPaidHours
            // 
            this.SubPaidHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.SubPaidHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SubPaidHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SubPaidHours.Name = "SubPaidHours";
            this.SubPaidHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubPaidHours.StylePriority.UseBorderColor = false;
            this.SubPaidHours.StylePriority.UseBorders = false;
            this.SubPaidHours.StylePriority.UseFont = false;
            this.SubPaidHours.Text = "SubPaidHours";
            this.SubPaidHours.Weight = 0.288275946255388D;
            this.SubPaidHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSubOT1Total,
            this.SubOT1Total,
            this.TipSubOT2Total,
            this.SubOT2Total});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.3333333333333333D;
            // 
            // TipSubOT1Total
            // 
            this.TipSubOT1Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipSubOT1Total.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipSubOT1Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSubOT1Total.Multiline = true;
            this.TipSubOT1Total.Name = "TipSubOT1Total";
            this.TipSubOT1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSubOT1Total.StylePriority.UseBorderColor = false;
            this.TipSubOT1Total.StylePriority.UseBorders = false;
            this.TipSubOT1Total.StylePriority.UseFont = false;
            this.TipSubOT1Total.Text = "TipSubOT1Total";
            this.TipSubOT1Total.Weight = 0.21793118180899784D;
            // 
            // SubOT1Total
            // 
            this.SubOT1Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.SubOT1Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SubOT1Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SubOT1Total.Name = "SubOT1Total";
            this.SubOT1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubOT1Total.StylePriority.UseBorderColor = false;
            this.SubOT1Total.StylePriority.UseBorders = false;
            this.SubOT1Total.StylePriority.UseFont = false;
            this.SubOT1Total.Text = "SubOT1Total";
            this.SubOT1Total.Weight = 0.27586192163927803D;
            this.SubOT1Total.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipSubOT2Total
            // 
            this.TipSubOT2Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipSubOT2Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipSubOT2Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipSubOT2Total.Multiline = true;
            this.TipSubOT2Total.Name = "TipSubOT2Total";
            this.TipSubOT2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipSubOT2Total.StylePriority.UseBorderColor = false;
            this.TipSubOT2Total.StylePriority.UseBorders = false;
            this.TipSubOT2Total.StylePriority.UseFont = false;
            this.TipSubOT2Total.Text = "TipSubOT2Total";
            this.TipSubOT2Total.Weight = 0.2703448275862069D;
            // 
            // SubOT2Total
            // 
            this.SubOT2Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.SubOT2Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SubOT2Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.SubOT2Total.Name = "SubOT2Total";
            this.SubOT2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubOT2Total.StylePriority.UseBorderColor = false;
            this.SubOT2Total.StylePriority.UseBorders = false;
            this.SubOT2Total.StylePriority.UseFont = false;
            this.SubOT2Total.Text = "SubOT2Total";
            this.SubOT2Total.Weight = 0.28827586206896555D;
            this.SubOT2Total.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10,
            this.xrTable9});
            this.GroupFooter1.HeightF = 120F;
            this.GroupFooter1.Level = 2;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable10
            // 
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 29.99999F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow15});
            this.xrTable10.SizeF = new System.Drawing.SizeF(762.9998F, 90F);
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalBreakHours,
            this.TotalBreakHours,
            this.TipTotalWorkHours,
            this.TotalWorkHours});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.3333333333333333D;
            // 
            // TipTotalBreakHours
            // 
            this.TipTotalBreakHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipTotalBreakHours.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipTotalBreakHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalBreakHours.Multiline = true;
            this.TipTotalBreakHours.Name = "TipTotalBreakHours";
            this.TipTotalBreakHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalBreakHours.StylePriority.UseBorderColor = false;
            this.TipTotalBreakHours.StylePriority.UseBorders = false;
            this.TipTotalBreakHours.StylePriority.UseFont = false;
            this.TipTotalBreakHours.Text = "TipTotalBreakHours";
            this.TipTotalBreakHours.Weight = 0.21793122390220906D;
            // 
            // TotalBreakHours
            // 
            this.TotalBreakHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TotalBreakHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalBreakHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalBreakHours.Name = "TotalBreakHours";
            this.TotalBreakHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalBreakHours.StylePriority.UseBorderColor = false;
            this.TotalBreakHours.StylePriority.UseBorders = false;
            this.TotalBreakHours.StylePriority.UseFont = false;
            this.TotalBreakHours.Text = "TotalBreakHours";
            this.TotalBreakHours.Weight = 0.27586187954606683D;
            this.TotalBreakHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipTotalWorkHours
            // 
            this.TipTotalWorkHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipTotalWorkHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalWorkHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalWorkHours.Multiline = true;
            this.TipTotalWorkHours.Name = "TipTotalWorkHours";
            this.TipTotalWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalWorkHours.StylePriority.UseBorderColor = false;
            this.TipTotalWorkHours.StylePriority.UseBorders = false;
            this.TipTotalWorkHours.StylePriority.UseFont = false;
            this.TipTotalWorkHours.Text = "TipTotalWorkHours";
            this.TipTotalWorkHours.Weight = 0.27034482758620687D;
            // 
            // TotalWorkHours
            // 
            this.TotalWorkHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TotalWorkHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalWorkHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalWorkHours.Name = "TotalWorkHours";
            this.TotalWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalWorkHours.StylePriority.UseBorderColor = false;
            this.TotalWorkHours.StylePriority.UseBorders = false;
            this.TotalWorkHours.StylePriority.UseFont = false;
            this.TotalWorkHours.Text = "TotalWorkHours";
            this.TotalWorkHours.Weight = 0.28827560950969827D;
            this.TotalWorkHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalExceptionHours,
            this.TotalExceptionHours,
            this.TipTotalPaidHours,
            this.TotalPaidHours});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.3333333333333333D;
            // 
            // TipTotalExceptionHours
            // 
            this.TipTotalExceptionHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipTotalExceptionHours.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalExceptionHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalExceptionHours.Multiline = true;
            this.TipTotalExceptionHours.Name = "TipTotalExceptionHours";
            this.TipTotalExceptionHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalExceptionHours.StylePriority.UseBorderColor = false;
            this.TipTotalExceptionHours.StylePriority.UseBorders = false;
            this.TipTotalExceptionHours.StylePriority.UseFont = false;
            this.TipTotalExceptionHours.Text = "TipTotalExceptioinHours";
            this.TipTotalExceptionHours.Weight = 0.21793120285560347D;
            // 
            // TotalExceptionHours
            // 
            this.TotalExceptionHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TotalExceptionHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalExceptionHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalExceptionHours.Name = "TotalExceptionHours";
            this.TotalExceptionHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalExceptionHours.StylePriority.UseBorderColor = false;
            this.TotalExceptionHours.StylePriority.UseBorders = false;
            this.TotalExceptionHours.StylePriority.UseFont = false;
            this.TotalExceptionHours.Text = "TotalExceptionHours";
            this.TotalExceptionHours.Weight = 0.27586190059267246D;
            this.TotalExceptionHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipTotalPaidHours
            // 
            this.TipTotalPaidHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipTotalPaidHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalPaidHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalPaidHours.Multiline = true;
            this.TipTotalPaidHours.Name = "TipTotalPaidHours";
            this.TipTotalPaidHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalPaidHours.StylePriority.UseBorderColor = false;
            this.TipTotalPaidHours.StylePriority.UseBorders = false;
            this.TipTotalPaidHours.StylePriority.UseFont = false;
            this.TipTotalPaidHours.Text = "TipTotalPaidHours";
            this.TipTotalPaidHours.Weight = 0.2703447433997845D;
            // 
            // TotalPaidHours
            // 
            this.TotalPaidHours.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TotalPaidHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalPaidHours.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalPaidHours.Name = "TotalPaidHours";
            this.TotalPaidHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPaidHours.StylePriority.UseBorderColor = false;
            this.TotalPaidHours.StylePriority.UseBorders = false;
            this.TotalPaidHours.StylePriority.UseFont = false;
            this.TotalPaidHours.Text = "TotalPaidHours";
            this.TotalPaidHours.Weight = 0.2882756936961207D;
            this.TotalPaidHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalOT1Total,
            this.TotalOT1Total,
            this.TipTotalOT2Total,
            this.TotalOT2Total});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.3333333333333333D;
            // 
            // TipTotalOT1Total
            // 
            this.TipTotalOT1Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipTotalOT1Total.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalOT1Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalOT1Total.Multiline = true;
            this.TipTotalOT1Total.Name = "TipTotalOT1Total";
            this.TipTotalOT1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalOT1Total.StylePriority.UseBorderColor = false;
            this.TipTotalOT1Total.StylePriority.UseBorders = false;
            this.TipTotalOT1Total.StylePriority.UseFont = false;
            this.TipTotalOT1Total.Text = "TipTotalOT1Total";
            this.TipTotalOT1Total.Weight = 0.21793124494881466D;
            // 
            // TotalOT1Total
            // 
            this.TotalOT1Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TotalOT1Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT1Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT1Total.Name = "TotalOT1Total";
            this.TotalOT1Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT1Total.StylePriority.UseBorderColor = false;
            this.TotalOT1Total.StylePriority.UseBorders = false;
            this.TotalOT1Total.StylePriority.UseFont = false;
            this.TotalOT1Total.Text = "TotalOT1Total";
            this.TotalOT1Total.Weight = 0.2758618584994612D;
            this.TotalOT1Total.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // TipTotalOT2Total
            // 
            this.TipTotalOT2Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TipTotalOT2Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalOT2Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalOT2Total.Multiline = true;
            this.TipTotalOT2Total.Name = "TipTotalOT2Total";
            this.TipTotalOT2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotalOT2Total.StylePriority.UseBorderColor = false;
            this.TipTotalOT2Total.StylePriority.UseBorders = false;
            this.TipTotalOT2Total.StylePriority.UseFont = false;
            this.TipTotalOT2Total.Text = "TipTotalOT2Total";
            this.TipTotalOT2Total.Weight = 0.27034482758620687D;
            // 
            // TotalOT2Total
            // 
            this.TotalOT2Total.BorderColor = System.Drawing.SystemColors.ControlText;
            this.TotalOT2Total.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TotalOT2Total.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TotalOT2Total.Name = "TotalOT2Total";
            this.TotalOT2Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalOT2Total.StylePriority.UseBorderColor = false;
            this.TotalOT2Total.StylePriority.UseBorders = false;
            this.TotalOT2Total.StylePriority.UseFont = false;
            this.TotalOT2Total.Text = "TotalOT2Total";
            this.TotalOT2Total.Weight = 0.28827560950969827D;
            this.TotalOT2Total.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.REG_SummaryCalculated);
            // 
            // xrTable9
            // 
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable9.SizeF = new System.Drawing.SizeF(763F, 30F);
            this.xrTable9.StylePriority.UseTextAlignment = false;
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotals});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // TipTotals
            // 
            this.TipTotals.BackColor = System.Drawing.Color.Transparent;
            this.TipTotals.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotals.Name = "TipTotals";
            this.TipTotals.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTotals.StylePriority.UseBackColor = false;
            this.TipTotals.StylePriority.UseFont = false;
            this.TipTotals.Text = "TipTotal";
            this.TipTotals.Weight = 1D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 48.95833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page :{0}/{1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(535F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // TimeCardListReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.EmployeeGroupHeader,
            this.DepartmentGroupHeader,
            this.EmployeeGroupFooter,
            this.DepartmentGroupFooter,
            this.GroupFooter1,
            this.PageFooter});
            this.FormattingRules.Add(this.formattingRule1);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(38, 39, 36, 11);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
