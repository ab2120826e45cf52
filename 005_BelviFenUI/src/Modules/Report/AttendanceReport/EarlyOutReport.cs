/*
 * Builds an early-leave attendance report on a DevExpress XtraReport. GetReportData loads daily
 * attendance rows, keeps only early checkouts and fills in derived display columns; InitReport
 * then binds that table to the department and employee groups of the layout. The caller passes the
 * table from GetReportData into InitReport along with a parameter object that carries fromDate and
 * toDate. Footer cells count rows and sum the minutes in iuser3 per employee, per department and
 * for the whole report, and Hours_SummaryCalculated turns those minute sums into time text.
 * CreateSubQuery builds an NHibernate criteria over day details from the template's employee,
 * group, date and order settings.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.UI.Modules.Report.EmployeeReport;
using NHibernate.Criterion;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;


namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public partial class EarlyOutReport : XtraReport
    {
        /// <summary>
        /// Language resources that turn keys into localized text for the labels, the title and the
        /// weekday names.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        public EarlyOutReport()
        {
            // Only builds the bands and cells; bindings, group fields and summaries are added
            // later by InitReport.
            InitializeComponent();
        }

        #region IReportBroswer 成员


        /// <summary>
        /// Returns null when the query yields no rows, so callers must check for null before
        /// passing the result to InitReport.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DAL.DLL.Attendance.DailyDetail dailyDetail = new BelviFen.DAL.DLL.Attendance.DailyDetail();
            string spCriteria = GenerateSubCriteria.GetSubin(templateEntity);

            DataTable dtDetail = dailyDetail.GetEmployeeDailyDetails(spCriteria,templateEntity);
            if (dtDetail.Rows.Count <= 0)
            {
                return null;
            }
            // Display-only columns filled by the loop below and bound by InitReport.
            dtDetail.Columns.Add("shiftdesc");
            dtDetail.Columns.Add("fullname");
            //只取最后一次的签退记录,并且只取有早退的记录
            int emppin = 0;
            DateTime attdate= new DateTime();
            int cursidx = 0;
            int lasteempin=0;
            DateTime lastdate=new DateTime();
            int lastsidx=0;
            for (int i = 0; i < dtDetail.Rows.Count; i++)
            {
                attdate = Convert.ToDateTime(dtDetail.Rows[i]["att_date"].ToString());
                // An empty cuser3 gets the localized name of the attendance date's weekday;
                // otherwise its existing value is used as a resource key.
                if (string.IsNullOrEmpty(dtDetail.Rows[i]["cuser3"].ToString()))
                {
                    dtDetail.Rows[i]["cuser3"] = crm.GetString(GlobaVarrible.strDays[(int)attdate.DayOfWeek], "");
                }
                else
                {
                    dtDetail.Rows[i]["cuser3"] = crm.GetString(dtDetail.Rows[i]["cuser3"].ToString(), "");
                }
                
                if (string.IsNullOrEmpty(dtDetail.Rows[i]["schedule_name"].ToString()))
                {
                    // Stepping i back before the loop's increment makes the next pass read the
                    // same index again.
                    dtDetail.Rows[i--].Delete();
                    continue;
                }
                
                //没有早退
                if (dtDetail.Rows[i]["schedule_early"].ToString()!="True")
                {
                    dtDetail.Rows[i--].Delete();
                    continue;
                }
                //没有签退记录
                if (string.IsNullOrEmpty(dtDetail.Rows[i]["checkout"].ToString()))
                {
                    dtDetail.Rows[i--].Delete();
                    continue;
                }
                emppin = int.Parse(dtDetail.Rows[i]["emp_pin"].ToString());
                cursidx = int.Parse(dtDetail.Rows[i]["sortindex"].ToString());
                // When the previous kept row has the same employee and date and a lower sort
                // index, that earlier row is deleted. i drops by one, and the rest of this pass
                // reads Rows[i] at that lower index.
                if (emppin == lasteempin && attdate == lastdate && cursidx > lastsidx && i > 0)
                {
                    dtDetail.Rows[i=i-1].Delete();
                }

                DateTime shiftend = Convert.ToDateTime(dtDetail.Rows[i]["schedule_end"].ToString());
                DateTime checkout = Convert.ToDateTime(dtDetail.Rows[i]["checkout"].ToString());
                //签到日期设置为相同值，只用于计算时间差
                DateTime dtShiftEnd = new DateTime(2010, 11, 1, shiftend.Hour, shiftend.Minute, 0);
                DateTime dtCheckOut = new DateTime(2010, 11, 1, checkout.Hour, checkout.Minute, 0);
                TimeSpan ts = dtShiftEnd - dtCheckOut;
                // Rows whose checkout is at or after the shift end are dropped. Example: checkout
                // 18:10 against 18:00 gives Hours 0 and Minutes -10, so the row is deleted.
                if (ts.Hours<=0 && ts.Minutes <= 0)
                {
                    dtDetail.Rows[i--].Delete();
                    continue;
                }
                // Only a span of at least schedule_earlyout minutes writes cuser2 and iuser3.
                // Example: a threshold of 10 with 25 minutes early gives "00:25" and 25. A shorter
                // early span keeps the row with the query's own values.
                if (dtDetail.Rows[i]["schedule_early"].ToString() == "True" && ts.TotalMinutes >= int.Parse(dtDetail.Rows[i]["schedule_earlyout"].ToString()))
                {
                    // Example: 25 minutes early gives "00:25" in cuser2 and 25 in iuser3. Seconds
                    // were zeroed above, so TotalMinutes is already a whole number.
                    dtDetail.Rows[i]["cuser2"] = string.Format("{0:D2}:{1:D2}", ts.Hours, ts.Minutes);
                    dtDetail.Rows[i]["iuser3"] = (int)Math.Floor(Math.Round(ts.TotalMinutes));
                }
                // Joins first and last name with a space for the FullName cell.
                dtDetail.Rows[i]["fullname"] = string.Format("{0} {1}", dtDetail.Rows[i]["emp_firstname"], dtDetail.Rows[i]["emp_lastname"]);
                if (dtDetail.Rows[i]["schedule_name"].ToString() != string.Empty)
                {
                    DateTime attDate = Convert.ToDateTime(dtDetail.Rows[i]["att_date"].ToString());
                    DateTime shiftstart;
                    // TryParse leaves DateTime.MinValue when parsing fails, and that value prints
                    // as midnight in the shift description.
                    DateTime.TryParse(dtDetail.Rows[i]["schedule_start"].ToString(), out shiftstart);
                    DateTime shiftend1;
                    DateTime.TryParse(dtDetail.Rows[i]["schedule_end"].ToString(), out shiftend1);
                    dtDetail.Rows[i]["shiftdesc"] = string.Format("{0}({1}-{2})", dtDetail.Rows[i]["schedule_name"].ToString(), shiftstart.ToString(GlobaVarrible.TimeFormatStr), shiftend1.ToString(GlobaVarrible.TimeFormatStr));
                }
                // Overwrites checkout with time text. This must come after the span calculation
                // above, which parses the original value.
                dtDetail.Rows[i]["checkout"] = Convert.ToDateTime(dtDetail.Rows[i]["checkout"].ToString()).ToString(GlobaVarrible.TimeFormatStr);

                // Updated only for rows that survive every filter, so the duplicate check compares
                // against the last kept row.
                lasteempin = emppin;
                lastdate = attdate;
                lastsidx = cursidx;
            }
            
            

            return dtDetail;
        }

        /// <summary>
        /// Expects the table from GetReportData; each call adds another pair of group fields and
        /// another set of bindings.
        /// </summary>
        public void InitReport(DataTable data, object parameter)
        {
            // The department header is level 1, so it is the outer group and employees are grouped
            // inside it; both are sorted ascending.
            this.DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_code", XRColumnSortOrder.Ascending));
            this.EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("emp_pin", XRColumnSortOrder.Ascending));

            string sptimeformat = GlobaVarrible.GetReportTimeFormat();
            string spdataformat = GlobaVarrible.GetReportDataFormat();
            this.Department.DataBindings.Add("Text", data, "dept_name");
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            // Date_EvaluateBinding replaces the bound value with GetReportDateString output, so
            // that text is what gets shown.
            this.Date.DataBindings.Add("Text", data, "att_date", spdataformat);
            this.Week.DataBindings.Add("Text", data, "cuser3");
            this.Shift.DataBindings.Add("Text", data, "shiftdesc");
            this.Out.DataBindings.Add("Text", data, "checkout", sptimeformat);
            this.Early.DataBindings.Add("Text", data, "cuser2");

            // parameter is read through dynamic binding, so it must expose fromDate and toDate at
            // runtime or the access throws.
            StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).fromDate);
            EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).toDate);
            
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");

            TipFullName.Text = crm.GetString("TipFullName", "");
            TipCardNumber.Text = crm.GetString("TipCardNumber", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipOut.Text = crm.GetString("TipOut", "");
            TipEarly.Text = crm.GetString("TipEarly", "");

            TipAmount.Text = crm.GetString("TipAmount", "");
            TipDepartmentAmount.Text = crm.GetString("TipDepartmentAmount", "");
            TipTotalAmount.Text = crm.GetString("TipTotalAmount", "");

            TipHours.Text = crm.GetString("TipHours", "");
            TipDepartmentHours.Text = crm.GetString("TipDepartmentHours", "");
            // The resource key differs from the cell name: the cell is TipTotalEaylyHours and the
            // key is TipTotalEarlyHours.
            TipTotalEaylyHours.Text = crm.GetString("TipTotalEarlyHours", "");
            TipWeek.Text= crm.GetString("TipWeek", "");




            // Counting emp_pin with Group running gives the number of early-leave rows for each
            // employee in the employee footer.
            this.Amount.Summary.Func = SummaryFunc.Count;
            this.Amount.Summary.Running = SummaryRunning.Group;
            this.Amount.DataBindings.Add("Text", data, "emp_pin");

            // This cell sits in the level 1 footer, so the count restarts for each department.
            this.DepartmentAmount.Summary.Func = SummaryFunc.Count;
            this.DepartmentAmount.Summary.Running = SummaryRunning.Group;
            this.DepartmentAmount.DataBindings.Add("Text", data, "emp_pin");

            // Report running counts every row in the report for the level 2 footer.
            this.TotalAmount.Summary.Func = SummaryFunc.Count;
            this.TotalAmount.Summary.Running = SummaryRunning.Report;
            this.TotalAmount.DataBindings.Add("Text", data, "emp_pin");

            // Sums the minutes in iuser3; Hours_SummaryCalculated then renders the total through
            // TimetoString.
            this.Hours.Summary.Func = SummaryFunc.Sum;
            this.Hours.Summary.Running = SummaryRunning.Group;
            this.Hours.DataBindings.Add("Text", data, "iuser3");

            this.DepartmentHours.Summary.Func = SummaryFunc.Sum;
            this.DepartmentHours.Summary.Running = SummaryRunning.Group;
            this.DepartmentHours.DataBindings.Add("Text", data, "iuser3");

            this.TotalHours.Summary.Func = SummaryFunc.Sum;
            this.TotalHours.Summary.Running = SummaryRunning.Report;
            this.TotalHours.DataBindings.Add("Text", data, "iuser3");

            this.Text = crm.GetString("EarlyOutReportPageTitle", "");
            // Stamps the moment InitReport runs, not the moment of printing.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
        }
        #endregion

        #region IReportDetail 成员
        /// <summary>
        /// Left joins keep day details whose employee, department or company link is missing.
        /// </summary>
        private NHibernate.Criterion.DetachedCriteria CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {
            NHibernate.Criterion.DetachedCriteria subQurey =
                       NHibernate.Criterion.DetachedCriteria.For<BelviFen.DomainModel.Entities.DayDetails>("d");
            subQurey.CreateCriteria("d.employee", "a", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            subQurey.CreateCriteria("a.department", "b", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            subQurey.CreateCriteria("b.company", "c", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            //生成子查询
            if (templateEntity.SelectEmployeeListChecked && templateEntity.SelectedEmployeesList.Count > 0)
            {
                subQurey.Add(NHibernate.Criterion.Restrictions.In("a.id", templateEntity.SelectedEmployeesList.ToArray()));
            }
            if (templateEntity.SelectGroupChecked && templateEntity.SelectedGroupList.Count > 0)
            {
                // Example: groups 3 and 7 give "groupitem_id in (3,7)".
                string sql = string.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})", string.Join<int>(",", templateEntity.SelectedGroupList));
                DataSet dsgrp = BelviFen.DAL.DLL.NHibernateDaoHelper.ExecuteDataSet(sql, null);
                if (dsgrp.Tables[0].Rows.Count > 0)
                {
                    int[] emidlst = new int[dsgrp.Tables[0].Rows.Count];
                    for (int i = 0; i < dsgrp.Tables[0].Rows.Count; i++)
                    {
                        emidlst[i] = Convert.ToInt32(dsgrp.Tables[0].Rows[i][0].ToString());
                    }
                    subQurey.Add(NHibernate.Criterion.Restrictions.In("a.id", emidlst));
                }
                else
                    subQurey.Add(NHibernate.Criterion.Expression.Sql("1=0"));
            }
            // Both date bounds are inclusive, and each is applied only when its text is not empty.
            if (!templateEntity.FormDate.Equals(string.Empty))
            {
                subQurey.Add(NHibernate.Criterion.Restrictions.Ge("d.att_date", Convert.ToDateTime(templateEntity.FormDate)));
            }
            if (!templateEntity.ToDate.Equals(string.Empty))
            {
                subQurey.Add(NHibernate.Criterion.Restrictions.Le("d.att_date", Convert.ToDateTime(templateEntity.ToDate)));
            }
            if (templateEntity.OrderBy != null && !templateEntity.OrderBy.Equals(string.Empty))
            {
                subQurey.AddOrder(NHibernate.Criterion.Order.Asc(templateEntity.OrderBy));
            }
            return subQurey;
        }


        /// <summary>
        /// Shared by the employee, department and report hour totals. It expects the summary value
        /// to parse as an int count of minutes; a null or empty value keeps the default text.
        /// </summary>
        private void Hours_SummaryCalculated(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                int mins = int.Parse(e.Value.ToString());
                e.Text = GlobaVarrible.TimetoString(mins);
            }
        }
        /// <summary>
        /// Replaces the bound att_date with the report's date text; null or empty values pass
        /// through unchanged.
        /// </summary>
        private void Date_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }
        #endregion
    }
}
