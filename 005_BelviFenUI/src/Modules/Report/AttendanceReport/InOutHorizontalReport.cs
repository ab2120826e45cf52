/*
 * Builds a printable attendance report of raw punches, grouped per employee. CreateSubQuery
 * composes the SQL, joining punches to employees and departments, and narrows it by the selected
 * employees, employee groups and date bounds. It then reshapes each row: it adds a full name, sets
 * in or out counter flags and replaces the work state code with its alias. GetReportData returns
 * the first table of that result. The caller passes that table to InitReport, which binds the
 * cells, groups on emp_pin and sums the counters per employee. The detail band prints four punch
 * columns across, then down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelviFen.DAL.DLL.Setups;
using BelviFen.UI.Utility;
using BelviFen.Language;
using System.Collections;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using System.Diagnostics;
using BelviFen.DomainModel;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Native;
using BelviFen.Global;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public class InOutHorizontalReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Localized resource lookup that InitReport uses to fill every caption, the footer date
        /// prefix and the page number format.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        public InOutHorizontalReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as the DateTime cell evaluates its punch_time binding and rewrites the value
        /// through the shared report date-time formatter. Null or empty values are left untouched,
        /// so blank punch times stay blank instead of being handed to the formatter.
        /// </summary>
        private void DateTime_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                e.Value = BelviFen.Global.GlobaVarrible.GetReportDateTimeString(e.Value.ToString());
        }

        /// <summary>
        /// Returns only Tables[0] of the query result, typed as object; the caller must cast it to
        /// DataTable before passing it to InitReport.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            PunchesDAL punchDal = new PunchesDAL();
            Stopwatch sw = new Stopwatch();
            sw.Start();
            DataSet data = CreateSubQuery(templateEntity);
            sw.Stop();
            return data.Tables[0];
        }

        /// <summary>
        /// Each call adds another group field and another set of bindings, so InitReport should run
        /// once per report instance. paramters is read dynamically and must expose fromDate and
        /// toDate members, or the runtime binder throws.
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            EmployeeGroupHeader.GroupFields.Add(
                new DevExpress.XtraReports.UI.GroupField("emp_pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            FullName.DataBindings.Add("Text", data, "Fullname");
            Department.DataBindings.Add("Text", data, "department");
            StartDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).fromDate);
            EndDate.Text = GlobaVarrible.GetReportDateString(((dynamic)paramters).toDate);
            DateTime.DataBindings.Add("Text", data, "punch_time");
            State.DataBindings.Add("Text", data, "workstate");
            // Group-running sums reset for each emp_pin group, so the footer counts one employee's
            // rows. Example: an employee with three punches, two in state 0 and one in state 1,
            // shows 2 check-ins and 1 check-out. Rows not flagged by CreateSubQuery keep the iuser
            // values read from the database.
            CheckInCount.Summary.Func = SummaryFunc.Sum;
            CheckInCount.Summary.Running = SummaryRunning.Group;
            CheckInCount.DataBindings.Add("Text", data, "iuser1");
            CheckOutCount.Summary.Func = SummaryFunc.Sum;
            CheckOutCount.Summary.Running = SummaryRunning.Group;
            CheckOutCount.DataBindings.Add("Text", data, "iuser2");

            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipCheckIn.Text = crm.GetString("CheckStatus1", "");
            TipCheckOut.Text = crm.GetString("CheckStatus2", "");
            // Prefixes the print time with a localized caption and formats it with the same helper
            // that formats punch times. System.DateTime is written out in full because the
            // DateTime cell field hides the type inside this class.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + BelviFen.Global.GlobaVarrible.GetReportDateTimeString(System.DateTime.Now.ToString());
            // Replaces the designer's default page format with the localized one, which keeps the
            // {0} and {1} placeholders for the page number and page count.
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            String companyName;
            // The company name comes back through the out parameter and becomes the header label.
            UI.Utility.CompanyLogo.Get(out  companyName);
            CompanyName.Text = companyName;
        }

        /// <summary>
        /// Returns the query result with post-processed rows; the SQL is built in a fixed order of
        /// base query, filters, then ordering.
        /// </summary>
        private DataSet CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {
            String strSQL;
            // The trailing "where 1=1" lets every later filter be appended uniformly as " and
            // ...".
            strSQL = " Select employee.emp_pin, employee.emp_firstname,employee.emp_lastname , punches.punch_time,punches.workstate,punches.punch_type,dept.dept_name as department,  punches.iuser1,punches.iuser2  " +
                     " FROM   att_punches  punches left outer join hr_employee employee on punches.emp_id = employee.id  left outer join hr_department dept on employee.emp_dept = dept.id " +
                     " where 1=1 ";
            // The employee filter applies only when its option is checked and at least one id is
            // selected; the ids are joined straight into the IN list.
            if (templateEntity.SelectEmployeeListChecked && templateEntity.SelectedEmployeesList.Count > 0)
            {
                strSQL = strSQL + string.Format(" and  employee.id in ({0} )", string.Join(",", templateEntity.SelectedEmployeesList.ToArray()));
            }
            if (templateEntity.SelectGroupChecked && templateEntity.SelectedGroupList.Count > 0)
            {
                // Group members are resolved in a separate query, and their distinct employee ids
                // are inlined into the main query's IN list.
                String strGroupSql = string.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})", string.Join(",", templateEntity.SelectedGroupList));
                DataSet dataTemp = NHibernateDaoHelper.ExecuteDataSet(strGroupSql, null);
                // If the selected groups have no members, the filter matches no employee, so no
                // punches remain.
                if (dataTemp.Tables[0].Rows.Count > 0)
                {
                    int[] iEmployeeIds = new int[dataTemp.Tables[0].Rows.Count];
                    for (int i = 0; i < dataTemp.Tables[0].Rows.Count; i++)
                    {
                        // Each id is read from the first column through ToString and
                        // Convert.ToInt32, so a non-numeric value would throw a FormatException.
                        iEmployeeIds[i] = Convert.ToInt32(dataTemp.Tables[0].Rows[i][0].ToString());
                    }
                    strSQL = strSQL + string.Format(" and employee.id in ({0} ) ", string.Join(",", iEmployeeIds));
                }
                else
                {
                    strSQL = strSQL + " and 1=0 ";
                }
            }
            // Holds the named date parameters, which are passed to the helper alongside the SQL
            // text.
            Hashtable htbl = new Hashtable();
            // An empty string skips the bound. Any other value must parse with Convert.ToDateTime.
            // Both bounds are inclusive.
            if (!templateEntity.FormDate.Equals(string.Empty))
            {
                strSQL += " and punches.punch_time >= @FromDate ";
                htbl.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            }
            if (!templateEntity.ToDate.Equals(string.Empty))
            {
                strSQL += " and punches.punch_time <= @ToDate ";
                htbl.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            }
            // Sorting by emp_pin and then punch_time lists each employee's punches in time order,
            // matching the report's grouping on emp_pin.
            strSQL += " order by employee.emp_pin asc, punches.punch_time asc ";
            DataSet data = NHibernateDaoHelper.ExecuteDataSet(strSQL, htbl);
            // With no rows, the table is returned exactly as queried, without the added Fullname
            // column.
            if (data.Tables[0].Rows.Count > 0)
            {
                data.Tables[0].Columns.Add("Fullname");
                BelviFen.DAL.DLL.Setups.WorkState work = new BelviFen.DAL.DLL.Setups.WorkState();
                // Work states are loaded once and matched in memory for each row.
                IList<Workstate> workStates = work.FindAll();
                for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                {
                    // Missing names convert to empty strings. A first name "A" with a null last
                    // name gives "A " with a trailing space.
                    data.Tables[0].Rows[i]["Fullname"] = string.Format("{0} {1}", data.Tables[0].Rows[i]["emp_firstname"].ToString(), data.Tables[0].Rows[i]["emp_lastname"].ToString());
                    // The counter flags must be set before the code is swapped for its alias
                    // further down, because afterwards the column no longer holds "0" or "1".
                    if (data.Tables[0].Rows[i]["workstate"].ToString() == "0")
                    {
                        data.Tables[0].Rows[i]["iuser1"] = 1;
                    }
                    else if (data.Tables[0].Rows[i]["workstate"].ToString() == "1")
                    {
                        data.Tables[0].Rows[i]["iuser2"] = 1;
                    }

                    // Matches by comparing string forms of ws_code and the row's code. The first
                    // match supplies ws_alias; no match leaves the State cell blank.
                    IEnumerable<BelviFen.DomainModel.Entities.Workstate> tmpWorkState =
                        workStates.Where(P => P.ws_code.ToString() == data.Tables[0].Rows[i]["workstate"].ToString());
                    if (tmpWorkState.Count() > 0)
                    {
                        data.Tables[0].Rows[i]["workstate"] = tmpWorkState.First().ws_alias;
                    }
                    else
                    {
                        data.Tables[0].Rows[i]["workstate"] = string.Empty;
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base report
        /// releases its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DateTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.State = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.StartDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.EndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipCheckIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.CheckInCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipCheckOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.CheckOutCount = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.EvenStyleName = "xrControlStyle1";
            this.Detail.HeightF = 25F;
            this.Detail.MultiColumn.ColumnCount = 4;
            this.Detail.MultiColumn.ColumnWidth = 190F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.OddStyleName = "xrControlStyle2";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(190F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DateTime,
            this.State});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow2.Weight = 1D;
            // 
            // DateTime
            // 
            this.DateTime.BackColor = System.Drawing.Color.Transparent;
            this.DateTime.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateTime.EvenStyleName = "xrControlStyle1";
            this.DateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DateTime.Multiline = true;
            this.DateTime.Name = "DateTime";
            this.DateTime.OddStyleName = "xrControlStyle2";
            this.DateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateTime.StylePriority.UseBorders = false;
            this.DateTime.StylePriority.UseFont = false;
            this.DateTime.Text = "2014/01/17 08:19";
            this.DateTime.Weight = 0.16551719063287212D;
            this.DateTime.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.DateTime_EvaluateBinding);
            // 
            // State
            // 
            this.State.BackColor = System.Drawing.Color.Transparent;
            this.State.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.State.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.State.Multiline = true;
            this.State.Name = "State";
            this.State.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.State.StylePriority.UseBackColor = false;
            this.State.StylePriority.UseBorders = false;
            this.State.StylePriority.UseFont = false;
            this.State.StylePriority.UsePadding = false;
            this.State.Text = "State";
            this.State.Weight = 0.09655170193074278D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.CompanyName,
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 98.70834F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(326.875F, 59.54168F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable3.SizeF = new System.Drawing.SizeF(433.125F, 25F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TipFrom
            // 
            this.TipFrom.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFrom.StylePriority.UseBorders = false;
            this.TipFrom.StylePriority.UsePadding = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.Weight = 0.7501568100157388D;
            // 
            // StartDate
            // 
            this.StartDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.StartDate.Name = "StartDate";
            this.StartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StartDate.StylePriority.UseBorders = false;
            this.StartDate.StylePriority.UseFont = false;
            this.StartDate.StylePriority.UsePadding = false;
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "StartDate";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.StartDate.Weight = 1.5416777895884648D;
            // 
            // TipTo
            // 
            this.TipTo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TipTo.Name = "TipTo";
            this.TipTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipTo.StylePriority.UseBorders = false;
            this.TipTo.StylePriority.UsePadding = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipTo.Weight = 0.9096498275201809D;
            // 
            // EndDate
            // 
            this.EndDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EndDate.Name = "EndDate";
            this.EndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.EndDate.StylePriority.UseBorders = false;
            this.EndDate.StylePriority.UseFont = false;
            this.EndDate.StylePriority.UsePadding = false;
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.EndDate.Weight = 1.4283148087322342D;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(399.3543F, 10.00001F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(360.6457F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "Company Name";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.54168F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(760F, 2F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 10.00001F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(398.3542F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(585.0001F, 0F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(175F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageFooter.HeightF = 46F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.EmployeeGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EmployeeGroupHeader.HeightF = 25F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            this.EmployeeGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(759F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.JobNumber,
            this.TipFullName,
            this.FullName,
            this.TipDepartment,
            this.Department});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow1.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.08275862068965517D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.Text = "999999999";
            this.JobNumber.Weight = 0.09655172413793109D;
            // 
            // TipFullName
            // 
            this.TipFullName.BackColor = System.Drawing.Color.Transparent;
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFullName.StylePriority.UseBackColor = false;
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 0.23281602004478721D;
            // 
            // FullName
            // 
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.Name = "FullName";
            this.FullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UsePadding = false;
            this.FullName.Text = "FullName";
            this.FullName.Weight = 0.20629314291066134D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UsePadding = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 0.20659483679409685D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UsePadding = false;
            this.Department.Text = "Department";
            this.Department.Weight = 0.22188220714700632D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.EmployeeGroupFooter.HeightF = 31.25F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.White;
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 23F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable4.SizeF = new System.Drawing.SizeF(448.125F, 25F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipCheckIn,
            this.CheckInCount,
            this.TipCheckOut,
            this.CheckOutCount});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipCheckIn
            // 
            this.TipCheckIn.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TipCheckIn.Name = "TipCheckIn";
            this.TipCheckIn.StylePriority.UseBorders = false;
            this.TipCheckIn.Text = "TipFrom";
            this.TipCheckIn.Weight = 1.2934039162346906D;
            // 
            // CheckInCount
            // 
            this.CheckInCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CheckInCount.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckInCount.Name = "CheckInCount";
            this.CheckInCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckInCount.StylePriority.UseBorders = false;
            this.CheckInCount.StylePriority.UseFont = false;
            this.CheckInCount.StylePriority.UsePadding = false;
            this.CheckInCount.StylePriority.UseTextAlignment = false;
            this.CheckInCount.Text = "StartDate";
            this.CheckInCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CheckInCount.Weight = 0.7816543334494586D;
            // 
            // TipCheckOut
            // 
            this.TipCheckOut.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TipCheckOut.Name = "TipCheckOut";
            this.TipCheckOut.StylePriority.UseBorders = false;
            this.TipCheckOut.StylePriority.UseTextAlignment = false;
            this.TipCheckOut.Text = "TipTo";
            this.TipCheckOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipCheckOut.Weight = 1.126426177440235D;
            // 
            // CheckOutCount
            // 
            this.CheckOutCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CheckOutCount.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckOutCount.Name = "CheckOutCount";
            this.CheckOutCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckOutCount.StylePriority.UseBorders = false;
            this.CheckOutCount.StylePriority.UseFont = false;
            this.CheckOutCount.StylePriority.UsePadding = false;
            this.CheckOutCount.StylePriority.UseTextAlignment = false;
            this.CheckOutCount.Text = "EndDate";
            this.CheckOutCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CheckOutCount.Weight = 1.5886538386991733D;
            // 
            // InOutHorizontalReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(32, 33, 50, 23);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        /// <summary>
        /// This cell field hides System.DateTime inside the class, which is why the code fully
        /// qualifies the type wherever it is needed.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell DateTime;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRTableCell State;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell TipFrom;
        public DevExpress.XtraReports.UI.XRTableCell StartDate;
        public DevExpress.XtraReports.UI.XRTableCell TipTo;
        public DevExpress.XtraReports.UI.XRTableCell EndDate;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell TipCheckIn;
        public DevExpress.XtraReports.UI.XRTableCell CheckInCount;
        public DevExpress.XtraReports.UI.XRTableCell TipCheckOut;
        public DevExpress.XtraReports.UI.XRTableCell CheckOutCount;

    }
}
