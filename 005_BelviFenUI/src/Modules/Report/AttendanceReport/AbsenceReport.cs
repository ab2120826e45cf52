/*
 * Builds a printable absence report, grouped by department and then by employee, from an absence
 * summary table. GetReportData loads the rows and adds the three computed columns fullname, Week
 * and shiftdesc; InitReport must then get that same table, because it binds cells to those added
 * columns and sets up grouping, labels and totals. Day counts are row counts of emp_pin at the
 * employee, department and report levels, and hour totals are sums of pc_results. Each hour total
 * is turned into display text by Hours_SummaryCalculated, and every detail date is reformatted by
 * Date_EvaluateBinding.
 */
using System;
using System.Data;
using System.Text;
using DevExpress.XtraReports.UI;
using BelviFen.Global;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    /// <summary>
    /// 缺勤报表
    /// </summary>
    public partial class AbsenceReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Resource lookup, fetched once per report instance, supplies every caption, the page
        /// title and the weekday names.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        public AbsenceReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 返回报表数据
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DAL.DLL.Attendance.DailySummary summary = new DAL.DLL.Attendance.DailySummary();
            // Passes true as the second argument to the summary query; the method returns null
            // when the first table has no rows, so callers must check for that.
            DataSet ds = summary.GetAbsenceSummary(templateEntity, true);

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataTable dataTable = ds.Tables[0];
                // These columns are added to the returned table itself, so calling this twice on
                // the same DataSet instance would fail on a duplicate column name.
                dataTable.Columns.Add("shiftdesc");
                dataTable.Columns.Add("Week");
                dataTable.Columns.Add("fullname");
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Full name is filled for every row, with first and last name joined by one
                    // space.
                    dataTable.Rows[i]["fullname"] = string.Format("{0} {1}", dataTable.Rows[i]["emp_firstname"], dataTable.Rows[i]["emp_lastname"]);
                    // Rows with no shift name keep DBNull in Week and shiftdesc, so both detail
                    // cells print empty for them.
                    if (dataTable.Rows[i]["shift_name"].ToString() != string.Empty)
                    {
                        // Throws if att_date cannot be read as a date, unlike the shift times
                        // below.
                        DateTime attTime = Convert.ToDateTime(dataTable.Rows[i]["att_date"].ToString());
                        DateTime shiftStartTime;
                        // On a failed parse TryParse leaves DateTime.MinValue, so a bad or empty
                        // shift time prints as midnight.
                        DateTime.TryParse(dataTable.Rows[i]["shift_start"].ToString(), out shiftStartTime);
                        DateTime shiftEndTime;
                        DateTime.TryParse(dataTable.Rows[i]["shift_end"].ToString(), out shiftEndTime);
                        // DayOfWeek counts from 0 for Sunday to 6 for Saturday; its value picks
                        // the resource key whose text is shown.
                        dataTable.Rows[i]["Week"] = crm.GetString(GlobaVarrible.strDays[(int)attTime.DayOfWeek], "");
                        // Produces text in the form "Name(start-end)", with both times in the
                        // shared time format.
                        dataTable.Rows[i]["shiftdesc"] = string.Format("{0}({1}-{2})", dataTable.Rows[i]["shift_name"].ToString(), 
                            shiftStartTime.ToString(GlobaVarrible.TimeFormatStr), shiftEndTime.ToString(GlobaVarrible.TimeFormatStr));
                    }
                }

                return dataTable;
            }
            else
            {                
                return null;
            }
        }

        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="paramters"></param>
        public void InitReport(DataTable data, dynamic paramters)
        {
            //添加组头字段
            this.DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            //添加组头字段
            this.EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            

            string format = GlobaVarrible.GetReportDataFormat();
            Department.DataBindings.Add("Text", data, "dept_name");
            FullName.DataBindings.Add("Text", data, "fullname");
            CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            Date.DataBindings.Add("Text", data, "att_date", format);
            Week.DataBindings.Add("Text", data, "Week");
            Shift.DataBindings.Add("Text", data, "shiftdesc");
            //绑定查询起始日期
            StartDate.Text = GlobaVarrible.GetReportDateString(paramters.fromDate);
            //绑定查询结束日期
            EndDate.Text = GlobaVarrible.GetReportDateString(paramters.toDate);

            //初始化报表中的提示语
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipCardNumber.Text = crm.GetString("TipCardNumber", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipTotalDays.Text = crm.GetString("TipTotalDays", "");
            TipHours.Text = crm.GetString("TipHours", "");
            TipDepartmentSubTotal.Text = crm.GetString("TipDepartmentSubTotal", "");
            TipDepartmentSubTotalHours.Text = crm.GetString("TipDepartmentSubTotalHours", "");
            TipTotalMissingDays.Text = crm.GetString("TipTotalMissingDays", "");
            TipTotalMissingHours.Text = crm.GetString("TipTotalMissingHours", "");
            TipWeek.Text = crm.GetString("TipWeek", "");

            //绑定统计数据
            //人员缺勤小计
            Amount.Summary.Func = SummaryFunc.Count;
            // Group running means this count restarts for each employee, because the cell sits in
            // the employee footer; the department cell below restarts per department.
            Amount.Summary.Running = SummaryRunning.Group;
            Amount.DataBindings.Add("Text", data, "emp_pin");
            //部门缺勤小计
            DepartmentAmount.Summary.Func = SummaryFunc.Count;
            DepartmentAmount.Summary.Running = SummaryRunning.Group;
            DepartmentAmount.DataBindings.Add("Text", data, "emp_pin");
            //统计
            TotalAmount.Summary.Func = SummaryFunc.Count;
            // Report running counts all rows once, across all departments.
            TotalAmount.Summary.Running = SummaryRunning.Report;
            TotalAmount.DataBindings.Add("Text", data, "emp_pin");
            //时数小计
            Hours.Summary.Func = SummaryFunc.Sum;
            Hours.Summary.Running = SummaryRunning.Group;
            // Each of the three hour sums is rendered through Hours_SummaryCalculated, which the
            // designer attaches to all of them.
            Hours.DataBindings.Add("Text", data, "pc_results");

            //部门时数小计
            DepartmentHours.Summary.Func = SummaryFunc.Sum;
            DepartmentHours.Summary.Running = SummaryRunning.Group;
            DepartmentHours.DataBindings.Add("Text", data, "pc_results");

            //时数统计
            TotalHours.Summary.Func = SummaryFunc.Sum;
            TotalHours.Summary.Running = SummaryRunning.Report;
            TotalHours.DataBindings.Add("Text", data, "pc_results");

            this.Text = crm.GetString("AbsenceReportPageTitle", "");
            // The timestamp is taken when InitReport runs, not when the report is printed.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
        }

        /// <summary>
        /// 计算时数统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Hours_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if ((e.Value != null) && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                // decimal Math.Round uses banker's rounding: 90.5 becomes 90 and 91.5 becomes 92;
                // the Floor after it has no effect on a value that is already whole. decimal.Parse
                // throws on text that is not a number.
                int totalMinutes = (int)Math.Floor(Math.Round(decimal.Parse(e.Value.ToString())));
                // The rounded sum is handed on as a count of minutes.
                e.Text = GlobaVarrible.TimetoString(totalMinutes);
            }
        }

        private void Date_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if ((e.Value != null) && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                // Replaces the bound value with a string, so any later formatting sees text rather
                // than a date.
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }
    }
}
