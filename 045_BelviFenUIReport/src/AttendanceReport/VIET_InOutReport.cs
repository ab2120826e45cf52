/*
 * Builds a monthly in/out attendance report on a DevExpress XtraReport. The constructor loads the
 * pay codes and display settings and attaches formatting handlers to the bound summary cells.
 * GetReportData then fetches daily detail and summary tables in employee-id batches and builds one
 * row per selected employee. Each row holds up to 31 pairs of check-in and check-out text columns
 * plus summary columns. The host must assign setMaxValue and increment before GetReportData runs,
 * since it calls both without a null check.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.Report;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Report;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base.PopMessage;
using DevExpress.XtraReports.UI;
using System.Globalization;

#endregion

namespace BelviFen.UI.Report.AttendanceReport
{
    public partial class VIET_InOutReport : XtraReport
    {
        /// <summary>
        /// Pay codes loaded once in the constructor; GetReportData rewrites each item's item_Text
        /// on every call and passes the list to the summary source.
        /// </summary>
        private List<StatisticItem> paycodeList;
        /// <summary>
        /// Progress callbacks invoked by GetReportData: setMaxValue once with the employee count,
        /// then increment once per employee row; leaving either unassigned makes those calls throw
        /// NullReferenceException.
        /// </summary>
        public SetProgressBarMaxValue setMaxValue;
        public ProgressBarIncrement increment;
        /// <summary>
        /// Display settings read by the constructor to choose handlers, and later by
        /// Minutes_EvaluateBinding to choose between decimal and time-span output.
        /// </summary>
        private DisplaySettings ds;
        /// <summary>
        /// Numeric format string taken from ds.DecimalFormat, used when minute values are shown as
        /// decimals.
        /// </summary>
        private string fmt;
        
        #region Declaration

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell cellPIN;
        private XRTableCell cellName;
        private XRTableCell d1;
        private XRTableCell d2;
        private XRTableCell d3;
        private XRTableCell d4;
        private XRTableCell d5;
        private XRTableCell d6;
        private XRTableCell d7;
        private XRTableCell d8;
        private XRTableCell d9;
        private XRTableCell d10;
        private XRTableCell d11;
        private XRTableCell d12;
        private XRTableCell d13;
        private XRTableCell d14;
        private XRTableCell d15;
        private XRTableCell d16;
        private XRTableCell d17;
        private XRTableCell d18;
        private XRTableCell d19;
        private XRTableCell d20;
        private XRTableCell d21;
        private XRTableCell d22;
        private XRTableCell d23;
        private XRTableCell d24;
        private XRTableCell d25;
        private XRTableCell d26;
        private XRTableCell d27;
        private XRTableCell d28;
        private XRTableCell d29;
        private XRTableCell d30;
        private XRTableCell d31;
        private XRTableCell cellNTDays;
        private XRTableCell cellNTHours;
        private XRTableCell cellCTDays;
        private XRTableCell cellCTHours;

        private XRTableCell cellLateInDays;
        private XRTableCell cellLateInMinutes;
        private XRTableCell cellEarlyOutDays;
        private XRTableCell cellEarlyOutMinutes;
        /// <summary>
        /// Resource lookup used to localise pay-code descriptions through keys of the form "pc_"
        /// plus the description.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        private PageFooterBand PageFooter;
        public XRPageInfo PageInfo;
        public XRLabel PageDateTime;
        private GroupHeaderBand GroupHeader2;
        private XRLabel AllPayCode;
        private XRLine xrLine2;
        private XRPictureBox PictureBoxCompanyLogo;
        public XRLabel CompanyName;
        public XRLabel PageTitle;
        public XRLabel TimePeriod;
        private XRLabel CheckedBy;
        private XRLabel ApprovedBy;
        private XRTableCell xrTableCellOT1;
        private XRTableCell xrTableCellOT2;
        private XRTableCell xrTableCellOT3;
        private XRTableCell xrTableCellAbsence;
        private XRTableCell xrTableCellOM;
        private XRTableCell xrTableCellTS;
        private XRTableCell xrTableCellR;
        private XRTableCell xrTableCellRo;
        private XRTableCell xrTableCellP;
        private XRTableCell xrTableCellF;
        private XRTableCell xrTableCellCO;
        private XRTableCell xrTableCellCD;
        private XRTableCell xrTableCellH;
        private XRTableCell xrTableCellCT;
        private XRTableCell xrTableCellLe;
        private XRTableCell xrTableCellLeHours;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell cellPIN_;
        private XRTableCell cellName_;
        private XRTableCell v1;
        private XRTableCell v2;
        private XRTableCell v3;
        private XRTableCell v4;
        private XRTableCell v5;
        private XRTableCell v6;
        private XRTableCell v7;
        private XRTableCell v8;
        private XRTableCell v9;
        private XRTableCell v10;
        private XRTableCell v11;
        private XRTableCell v12;
        private XRTableCell v13;
        private XRTableCell v14;
        private XRTableCell v15;
        private XRTableCell v16;
        private XRTableCell v17;
        private XRTableCell v18;
        private XRTableCell v19;
        private XRTableCell v20;
        private XRTableCell v21;
        private XRTableCell v22;
        private XRTableCell v23;
        private XRTableCell v24;
        private XRTableCell v25;
        private XRTableCell v26;
        private XRTableCell v27;
        private XRTableCell v28;
        private XRTableCell v29;
        private XRTableCell v30;
        private XRTableCell v31;
        private XRTableCell cellNTDays_;
        private XRTableCell cellNTHours_;
        private XRTableCell cellCTDays_;
        private XRTableCell cellCTHours_;
        private XRTableCell cellLateInDays_;
        private XRTableCell cellLateInMinutes_;
        private XRTableCell cellEarlyOutDays_;
        private XRTableCell cellEarlyOutMinutes_;
        private XRTableCell cellOT1_;
        private XRTableCell cellOT2_;
        private XRTableCell cellOT3_;
        private XRTableCell xrTableCellAbsence_;
        private XRTableCell xrTableCellOM_;
        private XRTableCell xrTableCellTS_;
        private XRTableCell xrTableCellR_;
        private XRTableCell xrTableCellRo_;
        private XRTableCell xrTableCellP_;
        private XRTableCell xrTableCellF_;
        private XRTableCell xrTableCellCO_;
        private XRTableCell xrTableCellCD_;
        private XRTableCell xrTableCellH_;
        private XRTableCell xrTableCellCT_;
        private XRTableCell xrTableCellLe_;
        private XRTableCell xrTableCellLeHours_;
        private XRLabel cellDepartment_;
        private XRTableCell v1_0;
        private XRTableCell v2_0;
        private XRTableCell v3_0;
        private XRTableCell v4_0;
        private XRTableCell v5_0;
        private XRTableCell v6_0;
        private XRTableCell v7_0;
        private XRTableCell v8_0;
        private XRTableCell v9_0;
        private XRTableCell v10_0;
        private XRTableCell v11_0;
        private XRTableCell v12_0;
        private XRTableCell v13_0;
        private XRTableCell v14_0;
        private XRTableCell v15_0;
        private XRTableCell v16_0;
        private XRTableCell v17_0;
        private XRTableCell v18_0;
        private XRTableCell v19_0;
        private XRTableCell v20_0;
        private XRTableCell v21_0;
        private XRTableCell v22_0;
        private XRTableCell v23_0;
        private XRTableCell v24_0;
        private XRTableCell v25_0;
        private XRTableCell v26_0;
        private XRTableCell v27_0;
        private XRTableCell v28_0;
        private XRTableCell v29_0;
        private XRTableCell v30_0;
        private XRTableCell v31_0;
        private string[] strAbbrDays = GlobaVaribles.strDaysAbbr;
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Reads the pay codes and display settings and attaches the binding handlers that turn raw
        /// values into display text when DevExpress evaluates each bound cell.
        /// </summary>
        public VIET_InOutReport()
        {
            InitializeComponent();
            StatisticItemBLL statisticItemBLL = new StatisticItemBLL();
            // paycodeList must be loaded here, before GetReportData, which walks it without a null
            // check.
            this.paycodeList = statisticItemBLL.GetAllPaycode();

            // fmt must be set after ds, because it is read from ds.DecimalFormat.
            this.ds = ReportSettings.DisplaySettings.Clone() as DisplaySettings;
            this.fmt = ds.DecimalFormat;

            #region DataBindings

            // Minute and overtime cells use MinutesToHours_EvaluateBinding, while the late-in and
            // early-out minute cells use Minutes_EvaluateBinding.
            this.cellNTHours_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            this.cellCTHours_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            this.cellOT1_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            this.cellOT2_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            this.cellOT3_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            this.cellLateInMinutes_.EvaluateBinding += new BindingEventHandler(Minutes_EvaluateBinding);
            this.cellEarlyOutMinutes_.EvaluateBinding += new BindingEventHandler(Minutes_EvaluateBinding);

            // The pay-code cells get one of two handlers: with EnabledInLocalizedReports set they
            // use the minutes-to-hours handler, otherwise they are shown as plain numbers by
            // Workday_EvaluateBinding.
            if (ds.EnabledInLocalizedReports)
            {
                this.xrTableCellAbsence_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellOM_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellTS_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellR_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellRo_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellP_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellF_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellCO_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellCD_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellH_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellCT_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
                this.xrTableCellLe_.EvaluateBinding += new BindingEventHandler(MinutesToHours_EvaluateBinding);
            }
            else
            {
                this.xrTableCellAbsence_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellOM_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellTS_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellR_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellRo_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellP_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellF_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellCO_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellCD_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellH_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellCT_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
                this.xrTableCellLe_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
            }

            // The normal and CT day-count cells are always formatted as plain numbers, whichever
            // branch ran above.
            this.cellNTDays_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
            this.cellCTDays_.EvaluateBinding += new BindingEventHandler(Workday_EvaluateBinding);
            #endregion DataBindings
        }

        /// <summary>
        /// Replaces a numeric cell value with text showing at most three decimals and no trailing
        /// zeros, e.g. 2 gives "2", 1.5 gives "1.5" and 0.33333 gives "0.333".
        /// </summary>
        private void Workday_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double msValue;
                // Null values and values that do not parse as a double are left unchanged and
                // print as they came from the data row.
                if (Double.TryParse(e.Value.ToString(), out msValue))
                {
                    e.Value = msValue.ToString("0.###");
                }
            }
        }

        /// <summary>
        /// Formats a minute count either as a decimal number or as a time span, depending on
        /// ds.DisplayDecimals; null or non-numeric values are left as they are.
        /// </summary>
        private void Minutes_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                double msValue;
                if (Double.TryParse(e.Value.ToString(), out msValue))
                {
                    // With decimals on, 90 is printed with fmt; with decimals off, 90 becomes
                    // TimeSpan.FromMinutes(90), one hour thirty minutes, and
                    // ReportDateTimeFormat.ToStr renders it with ds.TimeSpanFormat.
                    if (ds.DisplayDecimals)
                    {
                        e.Value = msValue.ToString(fmt);
                    }
                    else
                        e.Value = ReportDateTimeFormat.ToStr(TimeSpan.FromMinutes(msValue), ds.TimeSpanFormat);
                }
            }
        }

        /// <summary>
        /// Creates the empty row schema: identity and department columns, summary columns named
        /// after the bound fields, then 31 pairs of in/out columns. Every column is untyped, so it
        /// holds the strings written by the row setters.
        /// </summary>
        private DataTable BuildReportDataTable(DateTime startDate, DateTime endDate)
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("emp_pin"),
                new DataColumn("emp_Fullname"),
                new DataColumn("dept_no"),
                new DataColumn("dept_Name"),
                new DataColumn("NT_days"),
                new DataColumn("CT_days"),
                new DataColumn("NT_minutes"),
                new DataColumn("CT_minutes"),
                new DataColumn("LateIn_days"),
                new DataColumn("LateIn_minutes"),
                new DataColumn("EarlyOut_days"),
                new DataColumn("EarlyOut_minutes"),
                new DataColumn("OT1"),
                new DataColumn("OT2"),
                new DataColumn("OT3"),
                new DataColumn("absence"),
                new DataColumn("OM"),
                new DataColumn("TS"),
                new DataColumn("R"),
                new DataColumn("Ro"),
                new DataColumn("P"),
                new DataColumn("F"),
                new DataColumn("CO"),
                new DataColumn("CD"),
                new DataColumn("H"),
                new DataColumn("CT"),
                new DataColumn("Le")});

            // Exactly 31 day slots, numbered 0 to 30, matching the day cells and the 31-day cap
            // GetReportData places on the date range.
            for (int i = 0; i < 31; i++)
            {
                dt.Columns.Add("in_" + i);
                dt.Columns.Add("out_" + i);
            }
            return dt;
        }
        
        #region
        /// <summary>
        /// Get the Monthly attendence report    
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // The first company supplies both the schedule logic passed to SetRowSummary and the
            // weekend days.
            Entities.HR.Company c = new CompanyBLL().GetFirstCompany();
            ScheduleBLL sbLL = new ScheduleBLL(c);

            // A pay code with no translated text keeps item_desc as its display text, so a blank
            // or whitespace resource never yields an empty label.
            foreach (StatisticItem item in paycodeList)
            {
                string text = crm.GetString("pc_" + item.item_desc, "");
                item.item_Text = string.IsNullOrWhiteSpace(text) ? item.item_desc : text;
            }
            // Both tables start empty; the first batch result replaces them and later results are
            // merged in, so the schema comes from the data sources.
            DataTable dtDetail = new DataTable();
            DataTable dtSummary = new DataTable();
            DaySummaryBLL daySummaryBLL = new DaySummaryBLL();
            DayDetailsBLL dayDetailsBLL = new DayDetailsBLL();

            // Employee ids are sent in batches of at most 2000. For example, 4500 selected
            // employees give batchCount = 2 full batches and remainder = 500 left over, so there
            // are three calls to each data source. With exactly 4000 employees remainder is 0 and
            // no extra batch runs.
            const int maxProcRecords = 2000;
            int batchCount = templateEntity.SelectedEmployeesList.Count / maxProcRecords;
            int remainder = templateEntity.SelectedEmployeesList.Count % maxProcRecords;
            for (int j = 0; j < batchCount; j++)
            {
                // The id list is seeded with "-1" and each id is appended after a comma, so ids 5
                // and 7 give "-1,5,7". The list is never empty, and no trailing comma appears.
                string ids = "-1";
                for (int i = 0; i < maxProcRecords; i++)
                {
                    ids = string.Format("{0},{1}", ids, templateEntity.SelectedEmployeesList[j * maxProcRecords + i]);
                }
                // A result is merged only once dtDetail has rows; while it is still empty, a new
                // batch result replaces it, so an empty first batch is simply dropped.
                if (dtDetail.Rows.Count == 0)
                {
                    dtDetail = dayDetailsBLL.GetEmployeesDailyDetail(ids, templateEntity, false);
                }
                else
                {
                    dtDetail.Merge(dayDetailsBLL.GetEmployeesDailyDetail(ids, templateEntity, false));
                }

                // Same replace-or-merge rule for the summary table, built from the pay codes and
                // the same id list.
                if (dtSummary.Rows.Count == 0)
                {
                    dtSummary = daySummaryBLL.ConvertTableRowAndCol(paycodeList, ids, templateEntity, false);
                }
                else
                {
                    dtSummary.Merge(daySummaryBLL.ConvertTableRowAndCol(paycodeList, ids, templateEntity, false));
                }
            }
            if (remainder > 0)
            {
                // This is the remainder batch. Its ids start after the last full batch, at index
                // batchCount * 2000.
                string ids = "-1";
                for (int i = 0; i < remainder; i++)
                {
                    ids = string.Format("{0},{1}", ids, templateEntity.SelectedEmployeesList[batchCount * maxProcRecords + i]);
                }
                if (dtDetail.Rows.Count == 0)
                {
                    dtDetail = dayDetailsBLL.GetEmployeesDailyDetail(ids, templateEntity, false);
                }
                else
                {
                    dtDetail.Merge(dayDetailsBLL.GetEmployeesDailyDetail(ids, templateEntity, false));
                }

                if (dtSummary.Rows.Count == 0)
                {
                    dtSummary = daySummaryBLL.ConvertTableRowAndCol(paycodeList, ids, templateEntity, false);
                }
                else
                {
                    dtSummary.Merge(daySummaryBLL.ConvertTableRowAndCol(paycodeList, ids, templateEntity, false));
                }
            }

            //Get only the selected employee id list
            List<Entities.HR.Employee> list = new EmployeeBLL().GetSelectedEmployees(templateEntity.SelectedEmployeesList);

            // Both dates are cut to midnight so the day-by-day lookups compare whole dates.
            DateTime startDate = ReportDateTimeFormat.convertToDateTime(templateEntity.FormDate).Date;
            DateTime endDate = ReportDateTimeFormat.convertToDateTime(templateEntity.ToDate).Date;
            // The range is capped at 31 days inclusive to fit the 31 in/out column pairs; a 45-day
            // request is cut to its first 31 days, and shorter ranges are kept as given.
            if ((endDate - startDate).TotalDays > 30) endDate = startDate.AddDays(30);
            DataTable dt = BuildReportDataTable(startDate, endDate);

            // Weekend days are resolved once here and passed to every SetRowSummary call, not
            // looked up per employee.
            HashSet<DayOfWeek> weekends = GetWeekends(c);

            // Rows follow the order of the employee list from GetSelectedEmployees. Employees with
            // no detail or summary records still get a row with blank cells.
            setMaxValue(list.Count);
            foreach (Entities.HR.Employee element in list)
            {
                DataRow dr = dt.NewRow();
                dr["emp_pin"] = element.emp_pin;
                dr["emp_Fullname"] = element.emp_Name.Fullname;
                // Department columns stay DBNull when an employee has no department.
                if (element.department != null)
                {
                    dr["dept_no"] = element.department.dept_code;
                    dr["dept_Name"] = element.department.dept_name;
                }
                // Detail fills the in_/out_ columns and summary fills the totals, both keyed by
                // the employee's internal id rather than the pin.
                SetRowDetail(dr, dtDetail, element.id, startDate, endDate);
                SetRowSummary(dr, dtSummary, element.id, startDate, endDate, sbLL, weekends);
                dt.Rows.Add(dr);
                increment();
            }
            // The DataTable is returned as object, ready to be used as the report's data source.
            return dt;
        }
        /// <summary>
        /// Fills all 31 in/out slots for one employee: slot i is the date from plus i days, and
        /// slots past to are set to empty strings so every column gets a value.
        /// </summary>
        private void SetRowDetail(DataRow dr, DataTable dt, int emp_id, DateTime from, DateTime to)
        {
            DateTime tempdt = from;
            for (int i = 0; i < 31; i++)
            {
                tempdt = from.AddDays(i);
                string strIn = "";
                string strOut = "";
                // Only dates inside the range are looked up; for a 10-day range, slots 0 to 9 are
                // searched and 10 to 30 are blanked.
                if (tempdt <= to)
                {
                    // The date is written with the invariant culture, so the filter text does not
                    // depend on the current locale, and the employee id is compared as quoted
                    // text.
                    DataRow[] rs = dt.Select("employee_id='" + emp_id + "' and att_date='" + tempdt.ToString(CultureInfo.InvariantCulture) + "'");
                    SetDetails(dr, rs, i);
                }
                else
                {
                    dr["in_" + i] = strIn;
                    dr["out_" + i] = strOut;
                }
            }
        }

        /// <summary>
        /// Writes one day's check-in and check-out text into slot idx. Each matching record adds
        /// one line to each column, so the two cells stay line-aligned.
        /// </summary>
        private void SetDetails(DataRow dr, DataRow[] rs, int idx)
        {
            string strIn = "";
            string strOut = "";
            // With no matching records both cells become empty strings.
            if (rs != null && rs.Any())
                foreach (DataRow item in rs)
                {
                    if (!string.IsNullOrEmpty(item["checkin"].ToString()))
                    {
                        strIn += ReportDateTimeFormat.convertToDateTime(item["checkin"]).ToString(GlobaVaribles.TimeFormatStr);
                    }
                    // A newline is added even when the time is missing, so a missing checkout does
                    // not shift later records. For example, a record with in 08:00 and no out,
                    // then one with in 13:00 and out 17:00, gives in "08:00\n13:00\n" and out
                    // "\n17:00\n".
                    strIn += "\n";
                    if (!string.IsNullOrEmpty(item["checkout"].ToString()))
                    {
                        strOut += ReportDateTimeFormat.convertToDateTime(item["checkout"]).ToString(GlobaVaribles.TimeFormatStr);
                    }
                    strOut += "\n";
                }
            // The strings are written whether or not any record matched, so the slot is never left
            // DBNull.
            dr["in_" + idx] = strIn;
            dr["out_" + idx] = strOut;
        }

        /// <summary>
        /// Looks up one employee's summary row for a single date, using the same employee id and
        /// invariant-date filter as the detail lookup.
        /// </summary>
        private DataRow GetEmployeeDaySummary(DataTable dt, int emp_id, DateTime att_date)
        {
            DataRow[] rs = dt.Select("employee_id='" + emp_id + "' and att_date='" + att_date.ToString(CultureInfo.InvariantCulture) + "'");
            if (rs.Length == 0)
            {
                return null;
            }
            // With several matches only the first is returned; with none the caller gets null and
            // must check for it.
            return rs[0];
        }
        #endregion
    }
}
