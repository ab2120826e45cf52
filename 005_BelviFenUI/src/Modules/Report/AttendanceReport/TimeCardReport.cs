/*
 * Builds and prints a time card report: one row per employee per attendance day, grouped by
 * department and then by employee, with a grand total of rounded worked time at the end. A caller
 * first uses GetReportData to fetch the daily detail table and enrich it with a full name, a shift
 * description, a fallback for rounded worked time and a late/early text. That late/early text
 * comes from the per-paycode pivot that GetSummaryData returns. InitReport then adds the group
 * fields, binds that table to the cells, fills the localized captions and sums the total. While
 * printing, the EvaluateBinding handlers reformat bound values. In_BeforePrint recolours cells by
 * reading rows of this.DataSource directly, so DataSource must be set to that same DataTable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Text;
using System.Collections.Generic;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;


namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    /// <summary>
    /// Bands nest as department (level 2) around employee (level 1) around date (level 0), and
    /// GroupFooter4 at level 3 holds the grand total cell Worked. The detail row's cells line up
    /// column for column with the caption cells in the employee header.
    /// </summary>
    public class TimeCardReport : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        public XRLabel PageTitle;
        private XRLine spLine;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableRow xrTableRow4;
        private GroupFooterBand DateGroupFooter;
        private GroupFooterBand EmployeeGroupFooter;
        private GroupFooterBand DepartmnetGroupFooter;
        private GroupFooterBand GroupFooter4;
        private PageFooterBand PageFooter;
        public XRPageInfo PageInfo;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        public XRTableCell TipDepartment;
        public XRTableCell Department;
        public XRTableCell TipFrom;
        public XRTableCell StartDate;
        public XRTableCell TipTo;
        public XRTableCell EndDate;
        public XRTableCell TipFullName;
        public XRTableCell FullName;
        public XRTableCell TipCardNumber;
        public XRTableCell CardNumber;
        public XRTableCell TipJobNumber;
        public XRTableCell TipDate;
        public XRTableCell TipShiftName;
        public XRTableCell TipIn;
        public XRTableCell TipOut;
        public XRTableCell TipRoundIn;
        public XRTableCell TipRoundOut;
        public XRTableCell TipRoundWorked;
        public XRTableCell TipTotalPayHours;
        public XRTableCell Worked;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        public XRTableCell JobNumber;
        public XRTableCell Date;
        public XRTableCell Shift;
        public XRTableCell In;
        public XRTableCell Out;
        public XRTableCell RoundWorked;
        public XRTableCell RoundedIn;
        public XRTableCell RoundedOut;
        public GroupHeaderBand EmployeeGroupHeader;
        public GroupHeaderBand DepartmentGroupHeader;
        public GroupHeaderBand DateGroupHeader;
        private ReportHeaderBand ReportHeader;
        public XRLabel PageDateTime;
        public XRTableCell BreakMins;
        public XRTableCell TipBreakMinutes;
        public XRTableCell LateEarly;
        public XRTableCell TipLateEarly;
        /// <summary>
        /// Resource lookup for every caption and the title text that InitReport assigns.
        /// </summary>
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();


        public TimeCardReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached only to the Date cell. It swaps the raw bound value for the text from
        /// GetReportDateString and leaves null or empty values untouched.
        /// </summary>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportDateString(e.Value.ToString()); ;

            }
        }

        /// <summary>
        /// Returns the DataTable that InitReport expects. It needs the att_date, emp_pin, dept
        /// fields and the schedule, worked and round columns from GetEmployeeDailyDetails.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {

            DAL.DLL.Attendance.DailyDetail dailyb = new DAL.DLL.Attendance.DailyDetail();

            // The same employee-id criterion is built again inside GetSummaryData, so both queries
            // cover the same employees.
            string subin = BelviFen.UI.Modules.Report.EmployeeReport.GenerateSubCriteria.GetSubin(templateEntity);


            System.Data.DataTable resTable = dailyb.GetEmployeeDailyDetails(subin, templateEntity);

            // Only these three columns are added here. The name column is written below as
            // "fullname", which resolves to "Fullname" because DataTable column lookup falls back
            // to a case-insensitive match.
            resTable.Columns.Add("Fullname");
            resTable.Columns.Add("shiftdesc");
            resTable.Columns.Add("LateEarly");
            for (int i = 0; i < resTable.Rows.Count; i++)
            {
                resTable.Rows[i]["fullname"] = string.Format("{0} {1}", resTable.Rows[i]["emp_firstname"], resTable.Rows[i]["emp_lastname"]);
                // Rows without a schedule name keep shiftdesc as DBNull. For example, the name
                // "Day" with start and end times gives "Day(start-end)", with each time formatted
                // by TimeFormatStr. A time that fails TryParse stays DateTime.MinValue and prints
                // as midnight.
                if (resTable.Rows[i]["schedule_name"].ToString() != string.Empty)
                {

                    DateTime dt, dtstime, detime;

                    dt = Convert.ToDateTime(resTable.Rows[i]["att_date"].ToString());

                    DateTime.TryParse(resTable.Rows[i]["schedule_start"].ToString(), out dtstime);

                    DateTime.TryParse(resTable.Rows[i]["schedule_end"].ToString(), out detime);

                    // shiftdesc
                    resTable.Rows[i]["shiftdesc"] = string.Format("{0}({1}-{2})",
                        resTable.Rows[i]["schedule_name"].ToString(),
                         dtstime.ToString(GlobaVarrible.TimeFormatStr),
                        detime.ToString(GlobaVarrible.TimeFormatStr));
                }

                // When no rounded value exists, the raw worked value is copied in. The RoundWorked
                // cell and the total in InitReport then still have something to show and add up.
                if (string.IsNullOrEmpty(resTable.Rows[i]["roundworked"].ToString()))
                {
                    resTable.Rows[i]["roundworked"] = resTable.Rows[i]["worked"];
                }

            }


            // This is null when the pivot query returns no rows, and in that case every LateEarly
            // value stays empty.
            System.Data.DataTable dtSummayTable = this.GetSummaryData(templateEntity);

            #region 添加迟到早退数据

            if (dtSummayTable != null)
            {

                int minutes = 0;

                string lateComeString;
                string earlyOutString;
                System.Data.DataRow[] rows;
                System.Data.DataRow datarow;
                foreach (System.Data.DataRow row2 in dtSummayTable.Rows)
                {
                    // The pivot names its columns after paycode descriptions in brackets. These
                    // lookups therefore need paycodes described exactly as lateCome and earlyOut,
                    // and both values must be present on the row.
                    if (!string.IsNullOrEmpty(row2["[lateCome]"].ToString()) && !string.IsNullOrEmpty(row2["[earlyOut]"].ToString()))
                    {
                        minutes = 0;
                        if (!string.IsNullOrEmpty(row2["[lateCome]"].ToString()))
                        {
                            // decimal.Parse, Math.Round and the cast turn the summed value into
                            // whole minutes. Math.Round uses banker's rounding by default, so 7.6
                            // gives 8, 12.5 gives 12 and 13.5 gives 14.
                            minutes = (int)Math.Floor(Math.Round(decimal.Parse(row2["[lateCome]"].ToString())));
                        }

                        lateComeString = GlobaVarrible.TimetoString(minutes);

                        minutes = 0;
                        if (!string.IsNullOrEmpty(row2["[earlyOut]"].ToString()))
                        {
                            minutes = (int)Math.Floor(Math.Round(decimal.Parse(row2["[earlyOut]"].ToString())));
                        }

                        earlyOutString = GlobaVarrible.TimetoString(minutes);

                        // The row is skipped only when both values are zero, which TimetoString
                        // renders "00:00".
                        if (lateComeString != "00:00" || earlyOutString != "00:00")
                        {
                            // Finds the detail row for the same employee and day by building a
                            // filter string from the summary values. Only the first match receives
                            // the "late/ early" text.
                            rows = resTable.Select("employee_id='" + row2["employee_id"].ToString() + "' and att_date='" + row2["att_date"].ToString() + "'");
                            if (rows.Length > 0)
                            {
                                datarow = rows[0];

                                datarow["LateEarly"] = string.Format("{0}/ {1}", lateComeString, earlyOutString);
                            }
                        }
                    }
                }
            }

            #endregion

            return resTable;


        }



        /// <summary>
        /// Pivots att_day_summary into one row per employee and date, with one summed column per
        /// paycode. For example, paycode id 3 described as lateCome adds ", sum(case b.id when 3
        /// then a.pc_results else 0 end) as '[lateCome]'". Single quotes in a description are
        /// doubled so the alias stays a valid string literal. It returns null instead of an empty
        /// table when nothing matches.
        /// </summary>
        private DataTable GetSummaryData(AttendanceReportTemplateEntity templateEntity)
        {

            string subin = BelviFen.UI.Modules.Report.EmployeeReport.GenerateSubCriteria.GetSubin(templateEntity);

            StringBuilder sb = new StringBuilder();
            string sql = " select a.employee_id,a.att_date ";
            DAL.DLL.Setups.PayCode pay = new DAL.DLL.Setups.PayCode();
            IList<BelviFen.DomainModel.Entities.Paycode> paycodes = pay.GetAllEntity();

            foreach (BelviFen.DomainModel.Entities.Paycode item in paycodes)
            {
                sb.Append(string.Format(", sum(case b.id when  {0}  then a.pc_results  else 0 end ) as '[{1}]' ", item.id, (item.pc_desc ?? string.Empty).Replace("'", "''")));
            }


            // The left join keeps summary rows whose paycode id has no match in att_paycode. The
            // inner join drops rows for employees missing from hr_employee.
            string from = "from att_day_summary a left outer join att_paycode b on a.paycode_id=b.id inner join hr_employee c on a.employee_id=c.id ";

            string where = " where a.att_date>=@FromDate and a.att_date<=@ToDate ";
            // When the criterion is empty, the query covers every employee in the date range.
            if (!string.IsNullOrEmpty(subin))
            {
                where = where + " and a.employee_id in(" + subin + ")";

            }

            string groupBy = " group by a.employee_id , a.att_date ";

            string totalSql = sql + sb.ToString() + from + where + groupBy;

            Hashtable parameters = new Hashtable();

            // Both dates go in as parameters, and the range is inclusive at each end.
            // Convert.ToDateTime throws if the template holds text it cannot parse.
            parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));

            parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));

            DataSet ds = NHibernateDaoHelper.ExecuteDataSet(totalSql, parameters);

            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Each call appends group fields and data bindings again, so it runs once per report
        /// instance. The parameter is read dynamically and must expose fromDate and toDate members.
        /// </summary>
        public void InitReport(System.Data.DataTable data, object parameter)
        {

            // Only the department and employee bands get group fields, both ascending.
            // DateGroupHeader receives none here.
            this.DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

            this.EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

            string timeFormat = GlobaVarrible.GetReportTimeFormat();

            string dateFormat = GlobaVarrible.GetReportDataFormat();

            this.Department.DataBindings.Add("Text", data, "dept_name");

            this.FullName.DataBindings.Add("Text", data, "Fullname");

            this.CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");

            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");

            // The format string applies first, and then Date_EvaluateBinding reformats the result.
            this.Date.DataBindings.Add("Text", data, "att_date", dateFormat);

            this.Shift.DataBindings.Add("Text", data, "shiftdesc");

            this.In.DataBindings.Add("Text", data, "checkin", timeFormat);

            this.Out.DataBindings.Add("Text", data, "checkout", timeFormat);

            // The rounded columns and breakMins use a fixed HH:mm pattern, while In and Out use
            // the configured report time format. The Rounded and RoundWorked cells also pass
            // through In_EvaluateBinding.
            this.RoundedIn.DataBindings.Add("Text", data, "roundedin", "{0:HH:mm}");

            this.RoundedOut.DataBindings.Add("Text", data, "roundedout", "{0:HH:mm}");

            this.RoundWorked.DataBindings.Add("Text", data, "roundworked", "{0:HH:mm}");

            this.BreakMins.DataBindings.Add("Text", data, "breakMins", "{0:HH:mm}");

            this.LateEarly.DataBindings.Add("Text", data, "LateEarly");

            // The members are resolved at runtime, so a parameter object lacking fromDate or
            // toDate throws when this line runs.
            this.StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).fromDate);
            this.EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)parameter).toDate);


            this.TipDepartment.Text = crm.GetString("TipDepartment");
            this.TipFrom.Text = crm.GetString("TipFrom");


            this.TipTo.Text = crm.GetString("TipTo");


            this.TipFullName.Text = crm.GetString("TipFullName");


            this.TipCardNumber.Text = crm.GetString("TipCardNumber");


            this.TipJobNumber.Text = crm.GetString("TipJobNumber");


            this.TipDate.Text = crm.GetString("TipDate");


            this.TipShiftName.Text = crm.GetString("TipShiftName");


            this.TipIn.Text = crm.GetString("TipIn");


            this.TipOut.Text = crm.GetString("TipOut");


            this.TipRoundIn.Text = crm.GetString("TipRoundIn");


            this.TipRoundOut.Text = crm.GetString("TipRoundOut");


            this.TipRoundWorked.Text = crm.GetString("TipRoundWorked");

            // This caption uses the resource key TipTotalHours, not TipTotalPayHours.
            this.TipTotalPayHours.Text = crm.GetString("TipTotalHours");

            this.TipBreakMinutes.Text = crm.GetString("TipBreakMinutes");

            this.TipLateEarly.Text = crm.GetString("TipLateEarly");

            // Adds up the time-of-day part of every non-empty roundworked value in minutes. For
            // example, "08:30" parses to today at 08:30, minus today's midnight gives 510, and a
            // second row of "07:45" brings the total to 975.
            double workDastyMins = 0;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(data.Rows[i]["roundworked"].ToString()))
                {
                    DateTime dt, dt2;

                    dt = Convert.ToDateTime(data.Rows[i]["roundworked"].ToString());

                    dt2 = dt.Date;

                    workDastyMins = workDastyMins + (Convert.ToDateTime(data.Rows[i]["roundworked"].ToString()) - dt2).TotalMinutes;
                }

            }


            // Rounds to whole minutes before TimetoString formats the total. For example, 975.4
            // becomes 975.
            int iWorkDastyMins = (int)Math.Floor(Math.Round(workDastyMins));

            this.Worked.Text = GlobaVarrible.TimetoString(iWorkDastyMins);


            // The title resource goes to the report's Text property. The PageTitle label keeps
            // whatever text it already has.
            this.Text = crm.GetString("TimeCardReportPageTitle");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime") + GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
        }


        /// <summary>
        /// Shared by the In, Out, RoundedIn, RoundedOut and RoundWorked cells, each of which passes
        /// its bound value through GetReportTimeString.
        /// </summary>
        private void In_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportTimeString(e.Value.ToString()); ;

            }
        }

        /// <summary>
        /// Attached only to the In cell, but it also recolours the BreakMins and Out cells in the
        /// same row. It finds those cells by name in the parent row and indexes the DataSource
        /// table directly by CurrentRowIndex.
        /// </summary>
        private void In_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell checkIn = (XRTableCell)sender;
            XRTableCell bmins = (XRTableCell)checkIn.Parent.Controls["BreakMins"];
            XRTableCell checkOut = (XRTableCell)(checkIn.Parent.Controls["Out"]);


            int rindex = CurrentRowIndex;

            System.Data.DataTable dataTable = (System.Data.DataTable)this.DataSource;

            // A value of iuser2 at 1 or more turns the check-in red. A value of iuser3 at 1 or
            // more turns the BreakMins cell red, not the check-out cell.
            int lateCome = dataTable.Rows[rindex]["iuser2"].ToString().ToInt();

            int earlyOut = dataTable.Rows[rindex]["iuser3"].ToString().ToInt();

            if (lateCome >= 1)
            {
                checkIn.ForeColor = Color.Red;
            }
            else
            {
                checkIn.ForeColor = Color.Black;
            }

            if (earlyOut >= 1)
            {
                bmins.ForeColor = Color.Red;
            }
            else
            {
                bmins.ForeColor = Color.Black;
            }


            string strRPin = dataTable.Rows[rindex]["emp_pin"].ToString();

            int iRsortindex = dataTable.Rows[rindex]["sortindex"].ToString().ToInt();

            string strRdate = dataTable.Rows[rindex]["att_date"].ToString();

            //先将颜色设置为黑色
            checkOut.ForeColor = Color.Black;

            // The check-out turns red only when the next table row has the same pin and date, a
            // sortindex exactly one higher and an iuser1 of 1 or more. For example, rows with
            // sortindex 1 and 2 on the same day, where row 2 has iuser1 = 5, make row 1's Out red.
            // The last row has no successor, so its Out stays black.
            if (dataTable.Rows.Count > rindex + 1)
            {
                string strLpin = dataTable.Rows[rindex + 1]["emp_pin"].ToString();
                int iLsortindex = dataTable.Rows[rindex + 1]["sortindex"].ToString().ToInt();

                string strLdate = dataTable.Rows[rindex + 1]["att_date"].ToString();

                int iLateCome = dataTable.Rows[rindex + 1]["iuser1"].ToString().ToInt();


                //如果为同一人的同一天的数据，而且紧接着后面的数据是迟到的则设置为红色
                if (strRPin == strLpin && strRdate == strLdate && iRsortindex + 1 == iLsortindex && iLateCome >= 1)
                {
                    checkOut.ForeColor = Color.Red;
                }

            }






        }

        /// <summary>
        /// Formats the break value like a time and prints an empty cell instead of "00:00", so days
        /// without a break show blank.
        /// </summary>
        private void BreakMins_EvaluateBinding(object sender, BindingEventArgs e)
        {

            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                string time = GlobaVarrible.GetReportTimeString(e.Value.ToString());

                if (time == "00:00")
                {
                    e.Value = "";
                }
                else
                {
                    e.Value = time;
                }

            }
        }






        #region 设计器生成代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The report's bands and cells are
            // released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.In = new DevExpress.XtraReports.UI.XRTableCell();
            this.Out = new DevExpress.XtraReports.UI.XRTableCell();
            this.RoundedIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.RoundedOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.RoundWorked = new DevExpress.XtraReports.UI.XRTableCell();
            this.LateEarly = new DevExpress.XtraReports.UI.XRTableCell();
            this.BreakMins = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.DateGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.CardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRoundIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRoundOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRoundWorked = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipLateEarly = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreakMinutes = new DevExpress.XtraReports.UI.XRTableCell();
            this.DepartmentGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DateGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DepartmnetGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipTotalPayHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.Worked = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(819F, 25F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.Date,
            this.Shift,
            this.In,
            this.Out,
            this.RoundedIn,
            this.RoundedOut,
            this.RoundWorked,
            this.LateEarly,
            this.BreakMins});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.10130779050935895;
            // 
            // Date
            // 
            this.Date.BackColor = System.Drawing.Color.Transparent;
            this.Date.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Multiline = true;
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "2014/01/15";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Date.Weight = 0.10130779319372235D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "FullName";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Shift.Weight = 0.12663474361802066D;
            // 
            // In
            // 
            this.In.BackColor = System.Drawing.Color.Transparent;
            this.In.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.In.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.In.Multiline = true;
            this.In.Name = "In";
            this.In.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.In.StylePriority.UseBorders = false;
            this.In.StylePriority.UseFont = false;
            this.In.StylePriority.UseTextAlignment = false;
            this.In.Text = "09:46";
            this.In.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.In.Weight = 0.10130779365159477D;
            this.In.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            this.In.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.In_BeforePrint);
            // 
            // Out
            // 
            this.Out.BackColor = System.Drawing.Color.Transparent;
            this.Out.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Out.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Out.Multiline = true;
            this.Out.Name = "Out";
            this.Out.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Out.StylePriority.UseBorders = false;
            this.Out.StylePriority.UseFont = false;
            this.Out.StylePriority.UseTextAlignment = false;
            this.Out.Text = "Out";
            this.Out.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Out.Weight = 0.1013077922682179D;
            this.Out.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // RoundedIn
            // 
            this.RoundedIn.BackColor = System.Drawing.Color.Transparent;
            this.RoundedIn.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RoundedIn.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RoundedIn.Name = "RoundedIn";
            this.RoundedIn.StylePriority.UseBackColor = false;
            this.RoundedIn.StylePriority.UseBorders = false;
            this.RoundedIn.StylePriority.UseFont = false;
            this.RoundedIn.StylePriority.UseTextAlignment = false;
            this.RoundedIn.Text = "RoundedIn";
            this.RoundedIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.RoundedIn.Weight = 0.09877509331741074D;
            this.RoundedIn.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // RoundedOut
            // 
            this.RoundedOut.BackColor = System.Drawing.Color.Transparent;
            this.RoundedOut.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RoundedOut.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RoundedOut.Name = "RoundedOut";
            this.RoundedOut.StylePriority.UseBackColor = false;
            this.RoundedOut.StylePriority.UseBorders = false;
            this.RoundedOut.StylePriority.UseFont = false;
            this.RoundedOut.StylePriority.UseTextAlignment = false;
            this.RoundedOut.Text = "RoundedOut";
            this.RoundedOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.RoundedOut.Weight = 0.09877509606199043D;
            this.RoundedOut.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // RoundWorked
            // 
            this.RoundWorked.BackColor = System.Drawing.Color.Transparent;
            this.RoundWorked.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RoundWorked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RoundWorked.Multiline = true;
            this.RoundWorked.Name = "RoundWorked";
            this.RoundWorked.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RoundWorked.StylePriority.UseBorders = false;
            this.RoundWorked.StylePriority.UseFont = false;
            this.RoundWorked.StylePriority.UseTextAlignment = false;
            this.RoundWorked.Text = "RoundWorked";
            this.RoundWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.RoundWorked.Weight = 0.09497605420649773D;
            this.RoundWorked.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.In_EvaluateBinding);
            // 
            // LateEarly
            // 
            this.LateEarly.BackColor = System.Drawing.Color.Transparent;
            this.LateEarly.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.LateEarly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.LateEarly.ForeColor = System.Drawing.Color.Red;
            this.LateEarly.Multiline = true;
            this.LateEarly.Name = "LateEarly";
            this.LateEarly.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.LateEarly.StylePriority.UseBackColor = false;
            this.LateEarly.StylePriority.UseBorders = false;
            this.LateEarly.StylePriority.UseFont = false;
            this.LateEarly.StylePriority.UseForeColor = false;
            this.LateEarly.StylePriority.UsePadding = false;
            this.LateEarly.StylePriority.UseTextAlignment = false;
            this.LateEarly.Text = "LateEarly";
            this.LateEarly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.LateEarly.Weight = 0.10637318656525778D;
            // 
            // BreakMins
            // 
            this.BreakMins.BackColor = System.Drawing.Color.Transparent;
            this.BreakMins.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.BreakMins.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BreakMins.Multiline = true;
            this.BreakMins.Name = "BreakMins";
            this.BreakMins.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BreakMins.StylePriority.UseBackColor = false;
            this.BreakMins.StylePriority.UseBorders = false;
            this.BreakMins.StylePriority.UseFont = false;
            this.BreakMins.StylePriority.UsePadding = false;
            this.BreakMins.StylePriority.UseTextAlignment = false;
            this.BreakMins.Text = "BreakMins";
            this.BreakMins.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BreakMins.Weight = 0.10637318656525778D;
            this.BreakMins.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.BreakMins_EvaluateBinding);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 21F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 56.87501F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(819F, 4.999992F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(819.0001F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DateGroupHeader
            // 
            this.DateGroupHeader.Expanded = false;
            this.DateGroupHeader.HeightF = 55.20833F;
            this.DateGroupHeader.Name = "DateGroupHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(819F, 50F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.TipDepartment.Weight = 1.4689629566377722D;
            // 
            // Department
            // 
            this.Department.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 6.050292019446482D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipFrom
            // 
            this.TipFrom.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.StylePriority.UseBorders = false;
            this.TipFrom.StylePriority.UseFont = false;
            this.TipFrom.StylePriority.UseTextAlignment = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.TipFrom.Weight = 1.4689630967290124D;
            // 
            // StartDate
            // 
            this.StartDate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.StartDate.Name = "StartDate";
            this.StartDate.StylePriority.UseBorders = false;
            this.StartDate.StylePriority.UseFont = false;
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "01/04/2014";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.StartDate.Weight = 2.3870650459661475D;
            // 
            // TipTo
            // 
            this.TipTo.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipTo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTo.Name = "TipTo";
            this.TipTo.StylePriority.UseBorders = false;
            this.TipTo.StylePriority.UseFont = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipTo.Weight = 1.432239053002197D;
            // 
            // EndDate
            // 
            this.EndDate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EndDate.Name = "EndDate";
            this.EndDate.StylePriority.UseBorders = false;
            this.EndDate.StylePriority.UseFont = false;
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.EndDate.Weight = 2.230987780386897D;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Level = 1;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(819.0001F, 50F);
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.TipFullName.Weight = 1.468962836149917D;
            // 
            // FullName
            // 
            this.FullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 2.3870648840869837D;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseBorders = false;
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.StylePriority.UseTextAlignment = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCardNumber.Weight = 1.4322383485745271D;
            // 
            // CardNumber
            // 
            this.CardNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.CardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.StylePriority.UseBorders = false;
            this.CardNumber.StylePriority.UseFont = false;
            this.CardNumber.StylePriority.UseTextAlignment = false;
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CardNumber.Weight = 2.230988882880419D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipShiftName,
            this.TipIn,
            this.TipOut,
            this.TipRoundIn,
            this.TipRoundOut,
            this.TipRoundWorked,
            this.TipLateEarly,
            this.TipBreakMinutes});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Multiline = true;
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 0.7344815366121153D;
            // 
            // TipDate
            // 
            this.TipDate.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Multiline = true;
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseBorders = false;
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDate.Weight = 0.7344815837866874D;
            // 
            // TipShiftName
            // 
            this.TipShiftName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipShiftName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftName.Multiline = true;
            this.TipShiftName.Name = "TipShiftName";
            this.TipShiftName.StylePriority.UseBorders = false;
            this.TipShiftName.StylePriority.UseFont = false;
            this.TipShiftName.StylePriority.UseTextAlignment = false;
            this.TipShiftName.Text = "TipShiftName";
            this.TipShiftName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftName.Weight = 0.9181018731679204D;
            // 
            // TipIn
            // 
            this.TipIn.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipIn.Multiline = true;
            this.TipIn.Name = "TipIn";
            this.TipIn.StylePriority.UseBorders = false;
            this.TipIn.StylePriority.UseFont = false;
            this.TipIn.StylePriority.UseTextAlignment = false;
            this.TipIn.Text = "Check In";
            this.TipIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipIn.Weight = 0.7344815186149225D;
            // 
            // TipOut
            // 
            this.TipOut.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipOut.Multiline = true;
            this.TipOut.Name = "TipOut";
            this.TipOut.StylePriority.UseBorders = false;
            this.TipOut.StylePriority.UseFont = false;
            this.TipOut.StylePriority.UseTextAlignment = false;
            this.TipOut.Text = "Check Out";
            this.TipOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipOut.Weight = 0.7344815115834787D;
            // 
            // TipRoundIn
            // 
            this.TipRoundIn.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipRoundIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRoundIn.Multiline = true;
            this.TipRoundIn.Name = "TipRoundIn";
            this.TipRoundIn.StylePriority.UseBorders = false;
            this.TipRoundIn.StylePriority.UseFont = false;
            this.TipRoundIn.StylePriority.UseTextAlignment = false;
            this.TipRoundIn.Text = "Round In";
            this.TipRoundIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRoundIn.Weight = 0.7161194879136448D;
            // 
            // TipRoundOut
            // 
            this.TipRoundOut.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipRoundOut.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRoundOut.Multiline = true;
            this.TipRoundOut.Name = "TipRoundOut";
            this.TipRoundOut.StylePriority.UseBorders = false;
            this.TipRoundOut.StylePriority.UseFont = false;
            this.TipRoundOut.StylePriority.UseTextAlignment = false;
            this.TipRoundOut.Text = "Round Out";
            this.TipRoundOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRoundOut.Weight = 0.7161194660967947D;
            // 
            // TipRoundWorked
            // 
            this.TipRoundWorked.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipRoundWorked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRoundWorked.Multiline = true;
            this.TipRoundWorked.Name = "TipRoundWorked";
            this.TipRoundWorked.StylePriority.UseBorders = false;
            this.TipRoundWorked.StylePriority.UseFont = false;
            this.TipRoundWorked.StylePriority.UseTextAlignment = false;
            this.TipRoundWorked.Text = "Worked";
            this.TipRoundWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipRoundWorked.Weight = 0.6885764081361869D;
            // 
            // TipLateEarly
            // 
            this.TipLateEarly.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipLateEarly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipLateEarly.Multiline = true;
            this.TipLateEarly.Name = "TipLateEarly";
            this.TipLateEarly.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipLateEarly.StylePriority.UseBorders = false;
            this.TipLateEarly.StylePriority.UseFont = false;
            this.TipLateEarly.StylePriority.UsePadding = false;
            this.TipLateEarly.StylePriority.UseTextAlignment = false;
            this.TipLateEarly.Text = "TipLateEarly";
            this.TipLateEarly.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipLateEarly.Weight = 0.771205782890048D;
            // 
            // TipBreakMinutes
            // 
            this.TipBreakMinutes.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipBreakMinutes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreakMinutes.Multiline = true;
            this.TipBreakMinutes.Name = "TipBreakMinutes";
            this.TipBreakMinutes.StylePriority.UseBorders = false;
            this.TipBreakMinutes.StylePriority.UseFont = false;
            this.TipBreakMinutes.StylePriority.UseTextAlignment = false;
            this.TipBreakMinutes.Text = "Break";
            this.TipBreakMinutes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBreakMinutes.Weight = 0.771205782890048D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.DepartmentGroupHeader.HeightF = 50F;
            this.DepartmentGroupHeader.Level = 2;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // DateGroupFooter
            // 
            this.DateGroupFooter.Expanded = false;
            this.DateGroupFooter.HeightF = 16.66667F;
            this.DateGroupFooter.Name = "DateGroupFooter";
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Expanded = false;
            this.EmployeeGroupFooter.HeightF = 13.54167F;
            this.EmployeeGroupFooter.Level = 1;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // DepartmnetGroupFooter
            // 
            this.DepartmnetGroupFooter.Expanded = false;
            this.DepartmnetGroupFooter.HeightF = 22.91667F;
            this.DepartmnetGroupFooter.Level = 2;
            this.DepartmnetGroupFooter.Name = "DepartmnetGroupFooter";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupFooter4.HeightF = 46.875F;
            this.GroupFooter4.Level = 3;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable4.SizeF = new System.Drawing.SizeF(819F, 25F);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipTotalPayHours,
            this.Worked});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // TipTotalPayHours
            // 
            this.TipTotalPayHours.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TipTotalPayHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipTotalPayHours.Name = "TipTotalPayHours";
            this.TipTotalPayHours.StylePriority.UseBorders = false;
            this.TipTotalPayHours.StylePriority.UseFont = false;
            this.TipTotalPayHours.StylePriority.UseTextAlignment = false;
            this.TipTotalPayHours.Text = "TipTotalPayHours";
            this.TipTotalPayHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTotalPayHours.Weight = 2.600000199762359D;
            // 
            // Worked
            // 
            this.Worked.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Worked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Worked.Name = "Worked";
            this.Worked.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Worked.StylePriority.UseBorders = false;
            this.Worked.StylePriority.UseFont = false;
            this.Worked.StylePriority.UsePadding = false;
            this.Worked.StylePriority.UseTextAlignment = false;
            this.Worked.Text = "Worked";
            this.Worked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Worked.Weight = 5.590000490677177D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 35.41667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(7.499854F, 0F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(614.5831F, 0.4166921F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(184.0001F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageTitle,
            this.spLine});
            this.ReportHeader.HeightF = 71.875F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // TimeCardReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DateGroupHeader,
            this.EmployeeGroupHeader,
            this.DepartmentGroupHeader,
            this.DateGroupFooter,
            this.EmployeeGroupFooter,
            this.DepartmnetGroupFooter,
            this.GroupFooter4,
            this.PageFooter,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(17, 14, 21, 15);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        #endregion
        #endregion


    }
}
