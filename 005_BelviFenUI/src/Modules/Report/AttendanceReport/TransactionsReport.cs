/*
 * Builds and fills a printable report of punch transactions. GetReportData runs a filtered SQL
 * query over punches joined to employees and returns the first result table, and InitReport binds
 * that table's columns to the detail cells and loads localized captions. CreateSubQuery narrows
 * rows by selected employee ids, by group membership fetched in a separate query, and by an
 * optional date range. It then adds a Fullname column and swaps work-state and punch-type codes
 * for display text, so the bindings expect the table produced here.
 */
using DevExpress.XtraReports.UI;
using System.Collections;
using BelviFen.DAL.DLL.Setups;
using System.Collections.Generic;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using BelviFen.DAL.DLL.Employee;
using System.Linq;
using System.Text;
using BelviFen.Language;
using BelviFen.Global;
using BelviFen.DomainModel.Entities;
using System.Diagnostics;
using System.Data;
using System;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;


namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public class TransactionsReport : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        private DevExpress.XtraReports.UI.XRLine spLine;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        public DevExpress.XtraReports.UI.XRTableCell FullName;
        public DevExpress.XtraReports.UI.XRTableCell DateTime;
        public DevExpress.XtraReports.UI.XRTableCell RecordType;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        public DevExpress.XtraReports.UI.XRTableCell TipFullName;
        public DevExpress.XtraReports.UI.XRTableCell TipDateTime;
        public DevExpress.XtraReports.UI.XRTableCell TipRecordType;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRTableCell TipState;
        public DevExpress.XtraReports.UI.XRTableCell State;

        /// <summary>
        /// Resource lookup shared by every caption, the footer texts and the punch-type labels
        /// written into the data rows.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        public TransactionsReport()
        {
            InitializeComponent();
        }
        #region 替换

        /// <summary>
        /// Runs for each value bound to the DateTime cell; null or empty values are left as they
        /// are, so only non-empty punch times are reformatted.
        /// </summary>
        private void DateTime_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if ((e.Value != null) && (!string.IsNullOrEmpty(e.Value.ToString())))
            {
                e.Value = GlobaVarrible.GetReportDateTimeString(e.Value.ToString());
            }
        }

        /// <summary>
        /// Returns the first table of the query result, which is the table InitReport expects to
        /// bind.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            PunchesDAL dal = new PunchesDAL();
            Stopwatch sw = new Stopwatch();
            sw.Start();
            DataSet Data = CreateSubQuery(templateEntity);
            sw.Stop();
            return Data.Tables[0];
        }

        public void InitReport(DataTable data)
        {
            // Column names must match the SQL select list plus the Fullname column that
            // CreateSubQuery adds after the query.
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.FullName.DataBindings.Add("Text", data, "Fullname");
            this.DateTime.DataBindings.Add("Text", data, "punch_time");
            this.State.DataBindings.Add("Text", data, "workstate");
            this.RecordType.DataBindings.Add("Text", data, "punch_type");
            this.TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            this.TipFullName.Text = crm.GetString("TipFullName", "");
            this.TipDateTime.Text = crm.GetString("TipDateTime", "");
            this.TipState.Text = crm.GetString("TipState", "");
            this.TipRecordType.Text = crm.GetString("TipRecordType", "");
            // The footer stamp uses the current time when InitReport runs, formatted the same way
            // as the punch times.
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + GlobaVarrible.GetReportDateTimeString(System.DateTime.Now.ToString());
            // Replaces the layout's default page format, which fills {0} with the page number and
            // {1} with the page count.
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            this.Text = crm.GetString("TransactionsPageTitle", "");
        }
        private DataSet CreateSubQuery(AttendanceReportTemplateEntity templateEntity)
        {
            // The constant 1=1 condition lets every filter below be appended as " and ..." without
            // tracking whether it is the first condition.
            string sqlString = " Select employee.emp_pin, employee.emp_firstname,employee.emp_lastname , punches.punch_time,punches.workstate,punches.punch_type  FROM   att_punches  punches left outer join hr_employee employee on punches.emp_id = employee.id  left outer join hr_department dept on employee.emp_dept = dept.id  where 1=1 ";
            // The filter applies only when its checkbox is set and the list is non-empty; for ids
            // 3 and 7 it appends "and employee.id in (3,7 )".
            if (templateEntity.SelectEmployeeListChecked && (templateEntity.SelectedEmployeesList.Count > 0))
            {
                sqlString = sqlString + " and  employee.id in (" + string.Join<int>(",", templateEntity.SelectedEmployeesList.ToArray()) + " )";
            }
            // The group filter is resolved in its own query to employee ids, and these are then
            // combined with any employee filter through AND.
            if (templateEntity.SelectGroupChecked && (templateEntity.SelectedGroupList.Count > 0))
            {
                string groupSql = string.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})", string.Join<int>(",", templateEntity.SelectedGroupList));
                DataSet groupEmployeeId = NHibernateDaoHelper.ExecuteDataSet(groupSql, null);
                if (groupEmployeeId.Tables[0].Rows.Count > 0)
                {
                    int[] employee_ids = new int[groupEmployeeId.Tables[0].Rows.Count];
                    for (int i = 0; i < groupEmployeeId.Tables[0].Rows.Count; i++)
                    {
                        employee_ids[i] = Convert.ToInt32(groupEmployeeId.Tables[0].Rows[i][0].ToString());
                    }
                    sqlString = sqlString + " and employee.id in (" + string.Join<int>(",", employee_ids) + " ) ";
                }
                else
                    sqlString = sqlString + " and 1=0 ";
            }
            // An empty FormDate or ToDate leaves that side of the range open; the same checks
            // decide below which parameters are added.
            if (!templateEntity.FormDate.Equals(string.Empty))
            {
                sqlString = sqlString + " and punches.punch_time >= @FromDate ";
            }
            if (!templateEntity.ToDate.Equals(string.Empty))
            {
                sqlString = sqlString + " and punches.punch_time <= @ToDate ";
            }
            // Sorting by pin and then time keeps each employee's punches together in chronological
            // order.
            sqlString = sqlString + " order by employee.emp_pin asc, punches.punch_time asc ";
            Hashtable parameters = new Hashtable();
            // Date strings are parsed with Convert.ToDateTime, so they must be in a format the
            // current culture accepts.
            if (!templateEntity.FormDate.Equals(string.Empty))
                parameters.Add("@FromDate", Convert.ToDateTime(templateEntity.FormDate));
            if (!templateEntity.ToDate.Equals(string.Empty))
                parameters.Add("@ToDate", Convert.ToDateTime(templateEntity.ToDate));
            var data = NHibernateDaoHelper.ExecuteDataSet(sqlString, parameters);
            // An empty result returns before the Fullname column is added.
            if (data.Tables[0].Rows.Count <= 0) return data;
            data.Tables[0].Columns.Add("Fullname");
            WorkState wsObj = new WorkState();
            // The work-state list is loaded once and reused for every row.
            var wsTable = wsObj.FindAll();
            for (int i = 0; i < data.Tables[0].Rows.Count; i++)
            {
                data.Tables[0].Rows[i]["Fullname"] = string.Format("{0} {1}", data.Tables[0].Rows[i]["emp_firstname"].ToString(), data.Tables[0].Rows[i]["emp_lastname"].ToString());
                // Codes are compared as strings; a workstate with no matching ws_code is blanked.
                var item = from P in wsTable where P.ws_code.ToString() == data.Tables[0].Rows[i]["workstate"].ToString() select P;
                if (item.Count() > 0)
                    data.Tables[0].Rows[i]["workstate"] = item.First().ws_alias;
                else
                    data.Tables[0].Rows[i]["workstate"] = string.Empty;
                // Punch type "0" becomes the normal label and "1" the manual label; any other
                // value keeps its raw text.
                if (data.Tables[0].Rows[i]["punch_type"].ToString() == "0")
                    data.Tables[0].Rows[i]["punch_type"] = crm.GetString("PunchTypeNormal", "");
                else if (data.Tables[0].Rows[i]["punch_type"].ToString() == "1")
                    data.Tables[0].Rows[i]["punch_type"] = crm.GetString("PunchTypeManual", "");
            }
            return data;
        }
        #endregion

        /// <summary>
        /// Releases the component container before the base report cleans up.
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
        /// Lays out an A4 page: a detail row of five bound cells with alternating even and odd
        /// styles, a group header row of five caption cells with matching weights so the columns
        /// line up, a titled page header, and a footer holding the print stamp and page info.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.State = new DevExpress.XtraReports.UI.XRTableCell();
            this.RecordType = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDateTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipState = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipRecordType = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.EvenStyleName = "xrControlStyle1";
            this.Detail.HeightF = 25F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.OddStyleName = "xrControlStyle2";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(725F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.JobNumber,
            this.FullName,
            this.DateTime,
            this.State,
            this.RecordType});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 1D;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.EvenStyleName = "xrControlStyle1";
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.OddStyleName = "xrControlStyle2";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.16D;
            // 
            // FullName
            // 
            this.FullName.BackColor = System.Drawing.Color.Transparent;
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FullName.EvenStyleName = "xrControlStyle1";
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.OddStyleName = "xrControlStyle2";
            this.FullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.Text = "FullName";
            this.FullName.Weight = 0.2748851697198276D;
            // 
            // DateTime
            // 
            this.DateTime.BackColor = System.Drawing.Color.Transparent;
            this.DateTime.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateTime.EvenStyleName = "xrControlStyle1";
            this.DateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DateTime.Multiline = true;
            this.DateTime.Name = "DateTime";
            this.DateTime.OddStyleName = "xrControlStyle2";
            this.DateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateTime.StylePriority.UseBorders = false;
            this.DateTime.StylePriority.UseFont = false;
            this.DateTime.Text = "DateTime";
            this.DateTime.Weight = 0.18442517510775863D;
            this.DateTime.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.DateTime_EvaluateBinding);
            // 
            // State
            // 
            this.State.BackColor = System.Drawing.Color.Transparent;
            this.State.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.State.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.State.Multiline = true;
            this.State.Name = "State";
            this.State.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.State.StylePriority.UseBackColor = false;
            this.State.StylePriority.UseBorders = false;
            this.State.StylePriority.UseFont = false;
            this.State.StylePriority.UsePadding = false;
            this.State.Text = "State";
            this.State.Weight = 0.19034482758620688D;
            // 
            // RecordType
            // 
            this.RecordType.BackColor = System.Drawing.Color.Transparent;
            this.RecordType.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.RecordType.EvenStyleName = "xrControlStyle1";
            this.RecordType.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.RecordType.Multiline = true;
            this.RecordType.Name = "RecordType";
            this.RecordType.OddStyleName = "xrControlStyle2";
            this.RecordType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RecordType.StylePriority.UseBorders = false;
            this.RecordType.StylePriority.UseFont = false;
            this.RecordType.Text = "RecordType";
            this.RecordType.Weight = 0.19034482758620688D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.spLine,
            this.PageTitle});
            this.PageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageHeader.HeightF = 70.58334F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.29165F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(725F, 5F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 10.00001F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(724F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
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
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(725F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipFullName,
            this.TipDateTime,
            this.TipState,
            this.TipRecordType});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow1.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.16D;
            // 
            // TipFullName
            // 
            this.TipFullName.BackColor = System.Drawing.Color.Transparent;
            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipFullName.StylePriority.UseBackColor = false;
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 0.27488508553340524D;
            // 
            // TipDateTime
            // 
            this.TipDateTime.BackColor = System.Drawing.Color.Transparent;
            this.TipDateTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipDateTime.Name = "TipDateTime";
            this.TipDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipDateTime.StylePriority.UseBackColor = false;
            this.TipDateTime.StylePriority.UseBorders = false;
            this.TipDateTime.StylePriority.UseFont = false;
            this.TipDateTime.Text = "TipDateTime";
            this.TipDateTime.Weight = 0.18442525929418102D;
            // 
            // TipState
            // 
            this.TipState.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipState.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipState.Name = "TipState";
            this.TipState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipState.StylePriority.UseBorders = false;
            this.TipState.StylePriority.UseFont = false;
            this.TipState.StylePriority.UsePadding = false;
            this.TipState.Text = "TipState";
            this.TipState.Weight = 0.19034482758620688D;
            // 
            // TipRecordType
            // 
            this.TipRecordType.BackColor = System.Drawing.Color.Transparent;
            this.TipRecordType.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TipRecordType.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipRecordType.Name = "TipRecordType";
            this.TipRecordType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipRecordType.StylePriority.UseBackColor = false;
            this.TipRecordType.StylePriority.UseBorders = false;
            this.TipRecordType.StylePriority.UseFont = false;
            this.TipRecordType.Text = "TipType";
            this.TipRecordType.Weight = 0.19034482758620688D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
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
            this.bottomMarginBand1.HeightF = 22.75F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // TransactionsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 23);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
