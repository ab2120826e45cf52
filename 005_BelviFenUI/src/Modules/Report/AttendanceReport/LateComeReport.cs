/*
 * Builds a printable late-arrival report. GetReportData pulls daily attendance rows through
 * DailyDetail and keeps only check-ins that are later than the shift start by at least the shift's
 * tolerance. It also fills display columns for weekday, shift, full name, late time and late
 * minutes. InitReport binds that table to the layout built in InitializeComponent, groups it by
 * department and then employee, and sets count and minute-sum summaries at employee, department
 * and report level. Hours_SummaryCalculated turns those minute sums into text, and
 * Date_EvaluateBinding reformats each row's date; InitReport reads columns that GetReportData
 * adds, so its table should come from GetReportData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.DAL.DLL.Attendance;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.UI.Modules.Report.EmployeeReport;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    /// <summary>
    /// 迟到统计表
    /// </summary>
    public class LateComeReport : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;


        /// <summary>
        /// Every localized label, title and weekday name in this report is looked up through this
        /// resource manager.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        #region ***界面
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupFooterBand EmployeeGroupFooter;
        private GroupFooterBand DepartmentGroupFooter;
        private GroupFooterBand GroupFooter3;
        private PageFooterBand PageFooter;
        private XRLine spLine;
        public XRLabel PageTitle;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableRow xrTableRow3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        public XRTableCell TipFullName;
        public XRTableCell FullName;
        public XRTableCell TipCardNumber;
        public XRTableCell CardNumber;
        private XRTableRow xrTableRow5;
        public XRTableCell TipJobNumber;
        public XRTableCell TipDate;
        public XRTableCell TipWeek;
        public XRTableCell TipShiftName;
        public XRTableCell TipIn;
        public XRTableCell TipLate;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        public XRTableCell JobNumber;
        public XRTableCell Date;
        public XRTableCell Week;
        public XRTableCell Shift;
        public XRTableCell In;
        public XRTableCell Late;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow8;
        public XRPageInfo PageInfo;

        public XRTableCell TipDepartment;
        public XRTableCell Department;
        public XRTableCell TipFrom;
        public XRTableCell StartDate;
        public XRTableCell TipTo;
        public XRTableCell EndDate;

        public XRTableCell TipAmount;
        public XRTableCell Amount;
        public XRTableCell TipTotalAmount;
        public XRTableCell TotalAmount;
        public XRTableCell TipDepartmentAmount;
        public XRTableCell DepartmentAmount;
        private XRTableRow xrTableRow9;
        public XRTableCell TipHours;
        public XRTableCell Hours;
        private XRTableRow xrTableRow10;
        public XRTableCell TipDepartmentHours;
        public XRTableCell DepartmentHours;
        private XRTableRow xrTableRow11;
        public XRTableCell TipTotalEaylyHours;
        public XRTableCell TotalHours;

        /// <summary>
        /// InitReport adds their GroupFields at runtime; the designer code sets none.
        /// </summary>
        public GroupHeaderBand EmployeeGroupHeader;
        public GroupHeaderBand DepartmentGroupHeader;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private ReportHeaderBand ReportHeader;
        public XRLabel PageDateTime;
        #endregion

        #region ***构造
        /// <summary>
        /// InitializeComponent only builds the layout; bindings, groupings and summaries are added
        /// later by InitReport.
        /// </summary>
        public LateComeReport()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 从原始数据中过滤符合迟到规则的数据
        /// </summary>
        /// <param name="templateEntity">迟到统计表的准备参数</param>
        /// <returns>数据表（符合要求的数据）</returns>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            DailyDetail dailyDetail = new DailyDetail();

            string subsqlcriteria = GenerateSubCriteria.GetSubin(templateEntity);


            //获取用户在指定条件（条件1、用户 2、日期，或者 条件3、用户 4、用户组 5、日期）下的指定时间范围内的考勤统计数据
            DataTable table = dailyDetail.GetEmployeeDailyDetails(subsqlcriteria, templateEntity);

            // With no source rows the result is null rather than an empty table; once rows exist,
            // the table is returned even if the loop deletes every one of them.
            if (table.Rows.Count <= 0)
                return null;

            // Display columns filled only for rows that are kept; InitReport binds Shift and
            // FullName to them.
            table.Columns.Add("shiftdesc");

            table.Columns.Add("fullname");
            // The prev values hold the employee, date and sortindex of the last row that passed
            // the first three checks, so later rows for the same employee and day can be
            // recognised.
            int currentPIN = 0;
            DateTime currentAttdate = new DateTime();
            int currentsort = 0;
            int prevPIN = 0;
            DateTime prevAttdate = new DateTime();
            int prevsort = 0;

            // Rows are filtered in place: each Delete is followed by i-- so that, after the loop's
            // i++, the same index is read again.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                currentAttdate = Convert.ToDateTime(table.Rows[i]["att_date"].ToString());
                // An empty cuser3 gets the localized weekday name from strDays indexed by
                // DayOfWeek (Sunday is 0); a non-empty cuser3 is treated as a resource key and
                // replaced by its localized text.
                if(string.IsNullOrEmpty(table.Rows[i]["cuser3"].ToString()))
                {
                    table.Rows[i]["cuser3"] = crm.GetString(GlobaVarrible.strDays[(int)currentAttdate.DayOfWeek], "");
                }
                else
                {
                    table.Rows[i]["cuser3"] = crm.GetString(table.Rows[i]["cuser3"].ToString(), "");
                }
                // A row is dropped when it has no shift name, when schedule_late is anything but
                // the string "True", or when it has no check-in.
                if (string.IsNullOrEmpty(table.Rows[i]["schedule_name"].ToString()))
                {
                    table.Rows[i--].Delete();
                }
                else if (table.Rows[i]["schedule_late"].ToString() != "True")
                {
                    table.Rows[i--].Delete();
                }
                else
                {
                    if (string.IsNullOrEmpty(table.Rows[i]["checkin"].ToString()))
                    {
                        table.Rows[i--].Delete();
                    }
                    else
                    {
                        // For the same employee and date, a row whose sortindex is higher than the
                        // previous one's is dropped, so only the first shift in that order is
                        // tested. For example, sortindex 1 and 2 on one day keeps only 1. This
                        // depends on rows arriving ordered by employee, date and sortindex.
                        currentPIN = int.Parse(table.Rows[i]["emp_pin"].ToString());
                        currentsort = int.Parse(table.Rows[i]["sortindex"].ToString());
                        if (currentPIN == prevPIN && currentAttdate == prevAttdate && currentsort > prevsort)
                        {
                            table.Rows[i--].Delete();
                            prevPIN = currentPIN;
                            prevAttdate = currentAttdate;
                            prevsort = currentsort;
                            continue;
                        }
                        DateTime shift_start = Convert.ToDateTime(table.Rows[i]["schedule_start"].ToString());

                        DateTime checkin = Convert.ToDateTime(table.Rows[i]["checkin"].ToString());
                        // Both times are moved onto one fixed date with seconds dropped, so ts is
                        // the clock difference in whole minutes; shift 09:00 and check-in 09:17:45
                        // give 00:17.
                        DateTime shiftStart = new DateTime(2010, 11, 1, shift_start.Hour, shift_start.Minute, 0);
                        DateTime checkintime = new DateTime(2010, 11, 1, checkin.Hour, checkin.Minute, 0);
                        TimeSpan ts = checkintime - shiftStart;

                        // A zero or negative difference is not late. A check-in at 08:50 for a
                        // 09:00 shift gives -00:10 and is dropped. A check-in after midnight for
                        // an evening shift is also negative, for example 00:30 against 23:00 gives
                        // -22:30.
                        if (ts.Hours <= 0 && ts.Minutes <= 0)
                        {
                            table.Rows[i--].Delete();
                            prevPIN = currentPIN;
                            prevAttdate = currentAttdate;
                            prevsort = currentsort;
                            continue;
                        }


                        // The tolerance is in whole minutes and the test is inclusive. With
                        // schedule_latecome 10, a 10-minute arrival is recorded and a 9-minute one is
                        // not.
                        if (table.Rows[i]["schedule_late"].ToString() == "True" && ts.TotalMinutes >= int.Parse(table.Rows[i]["schedule_latecome"].ToString()))
                        {
                            // Late time is shown as hours:minutes, so 75 minutes gives "01:15".
                            // iuser3 stores the same span as a minute count (75), which the hour
                            // summaries add up. TotalMinutes is already whole here, so rounding
                            // and flooring leave it unchanged.
                            table.Rows[i]["cuser2"] = string.Format("{0:D2}:{1:D2}", ts.Hours, ts.Minutes);//表示迟到时间
                            table.Rows[i]["iuser3"] = (int)Math.Floor(Math.Round(ts.TotalMinutes));
                        }
                        else
                        {
                            table.Rows[i--].Delete();
                            prevPIN = currentPIN;
                            prevAttdate = currentAttdate;
                            prevsort = currentsort;
                            continue;
                        }
                        // First and last name joined by one space.
                        table.Rows[i]["fullname"] = string.Format("{0} {1}", table.Rows[i]["emp_firstname"], table.Rows[i]["emp_lastname"]);

                        if (table.Rows[i]["schedule_name"].ToString() != string.Empty)
                        {
                            // A start or end that fails to parse leaves DateTime.MinValue, so that
                            // side shows midnight in TimeFormatStr; the text reads
                            // name(start-end).
                            DateTime attendancedate = Convert.ToDateTime(table.Rows[i]["att_date"].ToString());
                            DateTime startdate;
                            DateTime.TryParse(table.Rows[i]["schedule_start"].ToString(), out startdate);
                            DateTime enddate;
                            DateTime.TryParse(table.Rows[i]["schedule_end"].ToString(), out enddate);
                            table.Rows[i]["shiftdesc"] = string.Format("{0}({1}-{2})", table.Rows[i]["schedule_name"].ToString(), startdate.ToString(GlobaVarrible.TimeFormatStr), enddate.ToString(GlobaVarrible.TimeFormatStr));

                        }
                        // checkin is rewritten as time text only after the lateness test above has
                        // read it as a date; the In cell then binds to this string.
                        table.Rows[i]["checkin"] = Convert.ToDateTime(table.Rows[i]["checkin"].ToString()).ToString(GlobaVarrible.TimeFormatStr);

                        // Only rows that reach the timing checks update prev; rows dropped for
                        // missing shift, disabled late checking or missing check-in leave them as
                        // they were.
                        prevPIN = currentPIN;
                        prevAttdate = currentAttdate;
                        prevsort = currentsort;
                    }
                }
            }
            return table;
        }
        #endregion

        #region ***公共方法
        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="data">报表数据</param>
        /// <param name="parameter">查询参数</param> 
        public void InitReport(DataTable data, object parameter)
        {

            //添加分组
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));
            // Department groups (header Level 1) enclose employee groups (Level 0), both sorted
            // ascending. GroupFields.Add appends, so a second call on the same instance adds the
            // groupings again.
            EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));

            //获取时间格式
            string timeFormat = GlobaVarrible.GetReportTimeFormat();
            string dateFormat = GlobaVarrible.GetReportDataFormat();

            //绑定数据
            this.Department.DataBindings.Add("Text", data, "dept_name");
            // These cells bind to columns that GetReportData fills: fullname, shiftdesc, cuser3
            // for the weekday and cuser2 for the late time.
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.Date.DataBindings.Add("Text", data, "att_date",dateFormat);
            Week.DataBindings.Add("Text", data, "cuser3");
            Shift.DataBindings.Add("Text", data, "shiftdesc");
            In.DataBindings.Add("Text", data, "checkin", timeFormat);
            Late.DataBindings.Add("Text", data, "cuser2");

            // parameter is read through dynamic, so it must expose fromDate and toDate at runtime;
            // a missing member throws RuntimeBinderException here.
            StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).fromDate);
            EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).toDate);


            //多语言
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipCardNumber.Text = crm.GetString("TipCardNumber", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipShiftName.Text = crm.GetString("TipShiftName", "");
            TipIn.Text = crm.GetString("TipIn", "");
            TipLate.Text = crm.GetString("TipLate", "");
            TipAmount.Text = crm.GetString("TipAmount", "");
            TipDepartmentAmount.Text = crm.GetString("TipDepartmentAmount", "");
            TipTotalAmount.Text = crm.GetString("TipTotalAmount", "");
            TipHours.Text = crm.GetString("TipHours", "");
            TipDepartmentHours.Text = crm.GetString("TipDepartmentHours", "");
            // The cell's name differs from its resource key, TipTotalLateHours.
            TipTotalEaylyHours.Text = crm.GetString("TipTotalLateHours", "");
            TipWeek.Text = crm.GetString("TipWeek", "");

            //统计设置
            Amount.Summary.Func = SummaryFunc.Count;
            // The three amount cells count rows, one per late record, by binding emp_pin. They
            // reset per group in the employee and department footers and run over the whole report
            // for the total.
            Amount.Summary.Running = SummaryRunning.Group;
            Amount.DataBindings.Add("Text", data, "emp_pin");

            DepartmentAmount.Summary.Func = SummaryFunc.Count;
            DepartmentAmount.Summary.Running = SummaryRunning.Group;
            DepartmentAmount.DataBindings.Add("Text", data, "emp_pin");

            TotalAmount.Summary.Func = SummaryFunc.Count;
            TotalAmount.Summary.Running = SummaryRunning.Report;
            TotalAmount.DataBindings.Add("Text", data, "emp_pin");

            Hours.Summary.Func = SummaryFunc.Sum;
            // The hour cells sum iuser3, a minute count; Hours_SummaryCalculated turns each sum
            // into display text.
            Hours.Summary.Running = SummaryRunning.Group;
            Hours.DataBindings.Add("Text", data, "iuser3");

            DepartmentHours.Summary.Func = SummaryFunc.Sum;
            DepartmentHours.Summary.Running = SummaryRunning.Group;
            DepartmentHours.DataBindings.Add("Text", data, "iuser3");

            TotalHours.Summary.Func = SummaryFunc.Sum;
            TotalHours.Summary.Running = SummaryRunning.Report;
            TotalHours.DataBindings.Add("Text", data, "iuser3");


            //标题
            this.Text = crm.GetString("LateComeReportPageTitle", "");

            // The footer shows the localized prefix plus the time InitReport ran, not the time of
            // printing.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());

        }
        #endregion

        #region ***私有方法
        /// <summary>
        /// Builds an NHibernate detached query over DayDetails with left outer joins to employee
        /// (a), department (b) and company (c). All restrictions are ANDed, so employee and group
        /// selections together keep only employees in both.
        /// </summary>
        private DetachedCriteria CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {

            DetachedCriteria criteria = DetachedCriteria.For<DayDetails>("d");
            criteria.CreateCriteria("d.employee", "a", JoinType.LeftOuterJoin);
            criteria.CreateCriteria("a.department", "b", JoinType.LeftOuterJoin);
            criteria.CreateCriteria("b.company", "c", JoinType.LeftOuterJoin);
            if (templateEntity.SelectEmployeeListChecked)
            {
                if (templateEntity.SelectedEmployeesList.Count > 0)
                {
                    criteria.Add(Restrictions.In("a.id", templateEntity.SelectedEmployeesList.ToArray()));  //用户查询条件
                }
            }
            if (templateEntity.SelectGroupChecked)
            {
                if (templateEntity.SelectedGroupList.Count > 0)
                {
                    // Group members come from a raw SQL query whose IN list is the group ids
                    // joined by commas. When the groups have no members, the false restriction 1=0
                    // makes the query return nothing instead of dropping the filter.
                    string sqlstr = string.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})",
                                                  string.Join(",", templateEntity.SelectedGroupList));

                    DataSet ds = NHibernateDaoHelper.ExecuteDataSet(sqlstr, null);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int[] ids = new int[ds.Tables[0].Rows.Count];
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ids[i] = Convert.ToInt32(ds.Tables[0].Rows[i][0].ToString());

                        }

                        criteria.Add(Restrictions.In("a.id", ids));  //用户组的查询条件
                    }
                    else
                        criteria.Add(Expression.Sql("1=0"));
                }
            }
            // Each date bound is added only when its string is non-empty, and both bounds are
            // inclusive.
            if (!templateEntity.FormDate.Equals(string.Empty))
                criteria.Add(Restrictions.Ge("d.att_date", Convert.ToDateTime(templateEntity.FormDate)));  //日期范围查询条件

            if (!templateEntity.ToDate.Equals(string.Empty))
                criteria.Add(Restrictions.Le("d.att_date", Convert.ToDateTime(templateEntity.ToDate)));


            // Sorting is ascending on the property path named by OrderBy.
            if (templateEntity.OrderBy != null && !templateEntity.OrderBy.Equals(string.Empty))
                criteria.AddOrder(NHibernate.Criterion.Order.Asc(templateEntity.OrderBy));

            return criteria;
        }


        #endregion

        #region ***报表事件

        /// <summary>
        /// Shared by Hours, DepartmentHours and TotalHours. The minute sum in e.Value is parsed as
        /// an int and formatted by TimetoString; a null or empty value leaves the default text.
        /// </summary>
        private void Hours_SummaryCalculated(object sender, TextFormatEventArgs e)
        {
            if (e.Value != null) if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    int minutes = int.Parse(e.Value.ToString());

                    //统一调用以便多语言化控制
                    e.Text = GlobaVarrible.TimetoString(minutes);

                }
        }
        /// <summary>
        /// Each row's att_date is replaced with the report date string built from its text; null or
        /// empty values are left unchanged.
        /// </summary>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null) if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString());

                }
        }
        #endregion


        #region ***系统生成代码
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true, that is from Dispose() and not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the detail band holds one row of six bound cells, and the employee
        /// (level 0) and department (level 1) headers carry labels. Three footers hold count and
        /// hour summaries, and the page footer holds the time label and page numbers. This method
        /// also wires Date_EvaluateBinding and points the three hour cells' SummaryCalculated at
        /// Hours_SummaryCalculated.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Week = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.In = new DevExpress.XtraReports.UI.XRTableCell();
            this.Late = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.CardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipWeek = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLate = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.Amount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.Hours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartmentAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartmentHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalEaylyHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(12.50013F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(630F, 25F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.Date,
            this.Week,
            this.Shift,
            this.In,
            this.Late});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.1566091604191426;
            // 
            // Date
            // 
            this.Date.BackColor = System.Drawing.Color.Transparent;
            this.Date.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Multiline = true;
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Date.Weight = 0.11925291916406854;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Week
            // 
            this.Week.BackColor = System.Drawing.Color.Transparent;
            this.Week.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Week.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Week.Multiline = true;
            this.Week.Name = "Week";
            this.Week.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Week.StylePriority.UseBorders = false;
            this.Week.StylePriority.UseFont = false;
            this.Week.StylePriority.UseTextAlignment = false;
            this.Week.Text = "Week";
            this.Week.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Week.Weight = 0.13793102395947755;
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "Shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Shift.Weight = 0.22068944470635777;
            // 
            // In
            // 
            this.In.BackColor = System.Drawing.Color.Transparent;
            this.In.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.In.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.In.Multiline = true;
            this.In.Name = "In";
            this.In.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.In.StylePriority.UseBorders = false;
            this.In.StylePriority.UseFont = false;
            this.In.StylePriority.UseTextAlignment = false;
            this.In.Text = "In";
            this.In.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.In.Weight = 0.10919568292025864;
            // 
            // Late
            // 
            this.Late.BackColor = System.Drawing.Color.Transparent;
            this.Late.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Late.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Late.Multiline = true;
            this.Late.Name = "Late";
            this.Late.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Late.StylePriority.UseBorders = false;
            this.Late.StylePriority.UseFont = false;
            this.Late.StylePriority.UseTextAlignment = false;
            this.Late.Text = "Late";
            this.Late.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Late.Weight = 0.12528728616648716;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 22.91667F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 28.125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(9.999847F, 52.29171F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(630F, 2.083336F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999847F, 0F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(630F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(630F, 50F);
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipFullName.Weight = 1.1354164065954927;
            // 
            // FullName
            // 
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.FullName.Weight = 1.8645834377161479;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseBorders = false;
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.StylePriority.UseTextAlignment = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipCardNumber.Weight = 1.59999962679085;
            // 
            // CardNumber
            // 
            this.CardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.StylePriority.UseBorders = false;
            this.CardNumber.StylePriority.UseFont = false;
            this.CardNumber.StylePriority.UseTextAlignment = false;
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CardNumber.Weight = 1.70000022139384D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipWeek,
            this.TipShiftName,
            this.TipIn,
            this.TipLate});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Multiline = true;
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 1.135416330301551;
            // 
            // TipDate
            // 
            this.TipDate.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Multiline = true;
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseBorders = false;
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "TipDate";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipDate.Weight = 0.8645833276491249;
            // 
            // TipWeek
            // 
            this.TipWeek.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TipWeek.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipWeek.Multiline = true;
            this.TipWeek.Name = "TipWeek";
            this.TipWeek.StylePriority.UseBorders = false;
            this.TipWeek.StylePriority.UseFont = false;
            this.TipWeek.StylePriority.UseTextAlignment = false;
            this.TipWeek.Text = "TipWeek";
            this.TipWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipWeek.Weight = 1.000000186360965;
            // 
            // TipShiftName
            // 
            this.TipShiftName.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "TipShiftName";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipShiftName.Weight = 1.5999996358223483;
            // 
            // TipIn
            // 
            this.TipIn.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TipIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipIn.Multiline = true;
            this.TipIn.Name = "TipIn";
            this.TipIn.StylePriority.UseBorders = false;
            this.TipIn.StylePriority.UseFont = false;
            this.TipIn.StylePriority.UseTextAlignment = false;
            this.TipIn.Text = "Check Out";
            this.TipIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipIn.Weight = 0.79166714871445;
            // 
            // TipLate
            // 
            this.TipLate.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TipLate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLate.Multiline = true;
            this.TipLate.Name = "TipLate";
            this.TipLate.StylePriority.UseBorders = false;
            this.TipLate.StylePriority.UseFont = false;
            this.TipLate.StylePriority.UseTextAlignment = false;
            this.TipLate.Text = "TipLate";
            this.TipLate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipLate.Weight = 0.90833306364789871;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DepartmentGroupHeader.HeightF = 50F;
            this.DepartmentGroupHeader.Level = 1;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(630F, 50F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.1354177064996414;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Department.Weight = 5.1645822172064105;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipFrom
            // 
            this.TipFrom.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.StylePriority.UseBorders = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.Weight = 1.1354177827935856;
            // 
            // StartDate
            // 
            this.StartDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.StartDate.Name = "StartDate";
            this.StartDate.StylePriority.UseBorders = false;
            this.StartDate.StylePriority.UseFont = false;
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "StartDate";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.StartDate.Weight = 1.8645820746093984;
            // 
            // TipTo
            // 
            this.TipTo.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.TipTo.Name = "TipTo";
            this.TipTo.StylePriority.UseBorders = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TipTo.Weight = 1.5999997108701711;
            // 
            // EndDate
            // 
            this.EndDate.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EndDate.Name = "EndDate";
            this.EndDate.StylePriority.UseBorders = false;
            this.EndDate.StylePriority.UseFont = false;
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.EndDate.Weight = 1.7000003554328997;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.EmployeeGroupFooter.HeightF = 58.33333F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(12.50013F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow9});
            this.xrTable4.SizeF = new System.Drawing.SizeF(630F, 50F);
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipAmount,
            this.Amount,
            this.xrTableCell1});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // TipAmount
            // 
            this.TipAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TipAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAmount.Multiline = true;
            this.TipAmount.Name = "TipAmount";
            this.TipAmount.StylePriority.UseBorders = false;
            this.TipAmount.StylePriority.UseFont = false;
            this.TipAmount.Text = "TipAmount";
            this.TipAmount.Weight = 1.1354164123535155;
            // 
            // Amount
            // 
            this.Amount.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Amount.Name = "Amount";
            this.Amount.StylePriority.UseBorders = false;
            this.Amount.StylePriority.UseTextAlignment = false;
            this.Amount.Text = "TotalAmount";
            this.Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Amount.Weight = 0.8645836639404296;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 4.299999923706055D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipHours,
            this.Hours,
            this.xrTableCell2});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // TipHours
            // 
            this.TipHours.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TipHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipHours.Multiline = true;
            this.TipHours.Name = "TipHours";
            this.TipHours.StylePriority.UseBorders = false;
            this.TipHours.StylePriority.UseFont = false;
            this.TipHours.StylePriority.UseTextAlignment = false;
            this.TipHours.Text = "TipHours";
            this.TipHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipHours.Weight = 1.1354164123535155;
            // 
            // Hours
            // 
            this.Hours.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Hours.Name = "Hours";
            this.Hours.StylePriority.UseBorders = false;
            this.Hours.StylePriority.UseTextAlignment = false;
            this.Hours.Text = "Hours";
            this.Hours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Hours.Weight = 0.8645836639404296;
            this.Hours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Hours_SummaryCalculated);
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 4.299999923706055D;
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.DepartmentGroupFooter.HeightF = 61.45833F;
            this.DepartmentGroupFooter.Level = 1;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // xrTable6
            // 
            this.xrTable6.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(12.50013F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow10});
            this.xrTable6.SizeF = new System.Drawing.SizeF(629.9999F, 50F);
            this.xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartmentAmount,
            this.DepartmentAmount,
            this.xrTableCell3});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // TipDepartmentAmount
            // 
            this.TipDepartmentAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartmentAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartmentAmount.Multiline = true;
            this.TipDepartmentAmount.Name = "TipDepartmentAmount";
            this.TipDepartmentAmount.StylePriority.UseBorders = false;
            this.TipDepartmentAmount.StylePriority.UseFont = false;
            this.TipDepartmentAmount.Text = "TipDepartmentAmount";
            this.TipDepartmentAmount.Weight = 1.1354163360595704;
            // 
            // DepartmentAmount
            // 
            this.DepartmentAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DepartmentAmount.Name = "DepartmentAmount";
            this.DepartmentAmount.StylePriority.UseBorders = false;
            this.DepartmentAmount.StylePriority.UseTextAlignment = false;
            this.DepartmentAmount.Text = "TotalAmount";
            this.DepartmentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DepartmentAmount.Weight = 0.8645832443237305;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 4.2999991989135742D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartmentHours,
            this.DepartmentHours,
            this.xrTableCell4});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // TipDepartmentHours
            // 
            this.TipDepartmentHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartmentHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartmentHours.Multiline = true;
            this.TipDepartmentHours.Name = "TipDepartmentHours";
            this.TipDepartmentHours.StylePriority.UseBorders = false;
            this.TipDepartmentHours.StylePriority.UseFont = false;
            this.TipDepartmentHours.StylePriority.UseTextAlignment = false;
            this.TipDepartmentHours.Text = "TipDepartmentHours";
            this.TipDepartmentHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartmentHours.Weight = 1.1354163360595704;
            // 
            // DepartmentHours
            // 
            this.DepartmentHours.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.DepartmentHours.Name = "DepartmentHours";
            this.DepartmentHours.StylePriority.UseBorders = false;
            this.DepartmentHours.StylePriority.UseTextAlignment = false;
            this.DepartmentHours.Text = "DepartmentHours";
            this.DepartmentHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DepartmentHours.Weight = 0.8645833969116212;
            this.DepartmentHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Hours_SummaryCalculated);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Weight = 4.2999990463256836D;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupFooter3.HeightF = 50F;
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(12.5001F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow11});
            this.xrTable1.SizeF = new System.Drawing.SizeF(629.9999F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalAmount,
            this.TotalAmount,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipTotalAmount
            // 
            this.TipTotalAmount.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TipTotalAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalAmount.Multiline = true;
            this.TipTotalAmount.Name = "TipTotalAmount";
            this.TipTotalAmount.StylePriority.UseBorders = false;
            this.TipTotalAmount.StylePriority.UseFont = false;
            this.TipTotalAmount.Text = "TipTotalAmount";
            this.TipTotalAmount.Weight = 1.1354164838790848;
            // 
            // TotalAmount
            // 
            this.TotalAmount.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.StylePriority.UseBorders = false;
            this.TotalAmount.StylePriority.UseTextAlignment = false;
            this.TotalAmount.Text = "TotalAmount";
            this.TotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalAmount.Weight = 0.8645839843051752;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Weight = 4.2999985352260754D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalEaylyHours,
            this.TotalHours,
            this.xrTableCell6});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // TipTotalEaylyHours
            // 
            this.TipTotalEaylyHours.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTotalEaylyHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalEaylyHours.Multiline = true;
            this.TipTotalEaylyHours.Name = "TipTotalEaylyHours";
            this.TipTotalEaylyHours.StylePriority.UseBorders = false;
            this.TipTotalEaylyHours.StylePriority.UseFont = false;
            this.TipTotalEaylyHours.StylePriority.UseTextAlignment = false;
            this.TipTotalEaylyHours.Text = "TipTotalEaylyHours";
            this.TipTotalEaylyHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalEaylyHours.Weight = 1.1354164838790848;
            // 
            // TotalHours
            // 
            this.TotalHours.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TotalHours.Name = "TotalHours";
            this.TotalHours.StylePriority.UseBorders = false;
            this.TotalHours.StylePriority.UseTextAlignment = false;
            this.TotalHours.Text = "TotalHours";
            this.TotalHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalHours.Weight = 0.8645838317172794;
            this.TotalHours.SummaryCalculated += new DevExpress.XtraReports.UI.TextFormatEventHandler(this.Hours_SummaryCalculated);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Weight = 4.2999986878139709D;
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
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(12.49987F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(437.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(474.9999F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(164.9999F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageTitle,
            this.spLine});
            this.ReportHeader.HeightF = 68.75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // LateComeReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.EmployeeGroupHeader,
            this.DepartmentGroupHeader,
            this.EmployeeGroupFooter,
            this.DepartmentGroupFooter,
            this.GroupFooter3,
            this.PageFooter,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 23, 28);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
