/*
 * Builds a DevExpress report that lists, for each chosen employee and each day in a date range,
 * the scheduled shift with its start and end, the shift's first break and the first exception
 * paycode of that day. GetReportData loads every employee, keeps those whose id is in the list
 * built by GenerateSubCriteria.GetSubin (all of them when that list is empty), and takes each
 * one's schedule, or else the department's schedule. It then emits one DataTable row per employee
 * per day. InitReport must be given that table afterwards: it adds the department, employee and
 * date grouping, binds the cells to the table's columns and fills the localized captions. The
 * bands and cells it touches are created by InitializeComponent, which the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections;
using BelviFen.Utils;
using BelviFen.UI.Modules.Report.EmployeeReport;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DomainModel.Entities;
using BelviFen.UI.attAlgorithm;
using BelviFen.DAL.DLL.Setups;
using AttendanceReportTemplateEntity = BelviFen.Entities.Report.AttendanceReportTemplateEntity;
using Schedule = BelviFen.DomainModel.Entities.Schedule;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    /// <summary>
    /// Report whose layout comes from InitializeComponent and whose data and captions come only
    /// from InitReport.
    /// </summary>
    public class EmpScheduleReport : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;

        private DetailBand Detail;

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;

        /// <summary>
        /// Source of every caption string InitReport sets, looked up by resource key.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        private XRLine spLine;

        public XRLabel PageTitle;
        private GroupFooterBand DateGroupFooter;
        private GroupFooterBand EmployeeGroupFooter;
        private GroupFooterBand DepartmentGroupFooter;
        private PageFooterBand PageFooter;
        public XRPageInfo PageInfo;
     
        /// <summary>
        /// Levels set in InitializeComponent are 2 for department, 1 for employee and 0 for date,
        /// so department is the outermost group and date the innermost.
        /// </summary>
        public GroupHeaderBand DepartmentGroupHeader;
        public GroupHeaderBand EmployeeGroupHeader;
        public GroupHeaderBand DateGroupHeader;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        public XRTableCell TipDepartment;
        public XRTableCell Department;
        private XRTableRow xrTableRow3;
        public XRTableCell TipFrom;
        public XRTableCell StartDate;
        public XRTableCell TipTo;
        public XRTableCell EndDate;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        public XRTableCell TipFullName;
        public XRTableCell FullName;
        public XRTableCell TipCardNumber;
        public XRTableCell CardNumber;
        private XRTableRow xrTableRow5;
        public XRTableCell TipJobNumber;
        public XRTableCell TipDate;
        public XRTableCell TipShiftException;
        public XRTableCell TipShiftStart;
        public XRTableCell TipBreakStart;
        public XRTableCell TipBreakEnd;
        private XRTable xrTable5;
        private XRTableRow xrTableRow7;
        public XRTableCell JobNumber;
        public XRTableCell Date;
        public XRTableCell Shift;
        public XRTableCell ShiftStart;
        public XRTableCell BreakStart;
        public XRTableCell BreakEnd;
        public XRTableCell TipShiftEnd;
        public XRTableCell Exception;
        public XRTableCell ShiftEnd;
        private ReportHeaderBand ReportHeader;
        public XRLabel PageDateTime;  

        /// <summary>
        /// InitializeComponent must run first, because InitReport and the binding handler use the
        /// cells and bands it creates.
        /// </summary>
        public EmpScheduleReport()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns a DataTable, or null when no rows were produced. The date range is inclusive,
        /// and both ends are cut to midnight.
        /// </summary>
        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            // Copies the selection flags and lists into the entity type that GetSubin takes.
            EmployeeReportTemplateEntity entity = new EmployeeReportTemplateEntity()
            {
                SelectAllEmployeeChecked = templateEntity.SelectAllEmployeeChecked,
                SelectGroupChecked = templateEntity.SelectGroupChecked,
                SelectedGroupList = templateEntity.SelectedGroupList,
                SelectEmployeeListChecked = templateEntity.SelectEmployeeListChecked,
                SelectedEmployeesList = templateEntity.SelectedEmployeesList
            };
            BelviFen.DAL.DLL.Employee.Employee empBll = new BelviFen.DAL.DLL.Employee.Employee();
            IList<BelviFen.DomainModel.Entities.Employee> empList = empBll.FindAll();

            // The "-1," prefix and trailing comma put a comma on both sides of every id, so the
            // ",id," test below matches whole ids only. For example, if GetSubin gives "3,17", the
            // string becomes "-1,3,17,". Employee 17 matches ",17,", while employee 1 does not
            // match, because "-1," has no comma before the 1.
            string subsIn = GenerateSubCriteria.GetSubin(entity);
            if (!string.IsNullOrEmpty(subsIn))
            {
                subsIn = "-1," + subsIn + ",";
            }
            // emp_pin and schedule_date are typed, so grouping sorts them numerically and by date.
            // Every other column holds text, including the times, which are formatted before they
            // are stored.
            DataTable data = new DataTable();
            data.Columns.Add("emp_pin", typeof(int));
            data.Columns.Add("fullname");
            data.Columns.Add("emp_cardNumber");
            data.Columns.Add("dept_code");
            data.Columns.Add("dept_name");
            data.Columns.Add("schedule_date", typeof(DateTime));
            data.Columns.Add("BreakStart");
            data.Columns.Add("BreakEnd");
            data.Columns.Add("shift_id");
            data.Columns.Add("shift_name");
            data.Columns.Add("shift_start");
            data.Columns.Add("shift_end");
            data.Columns.Add("pc_desc");
            // These data-access objects are created once and reused for every employee and day.
            IAttSchedule iAttSchedule = new AttSchedule();
            BelviFen.DAL.DLL.Setups.Shift shiftlBll = new BelviFen.DAL.DLL.Setups.Shift();
            BelviFen.DAL.DLL.Attendance.ExceptionAssign exceptionBll = new BelviFen.DAL.DLL.Attendance.ExceptionAssign();

            foreach (BelviFen.DomainModel.Entities.Employee emp in empList)
            {
                // With an empty id list no filter applies, and every employee from FindAll is
                // reported.
                if (!string.IsNullOrEmpty(subsIn))
                {
                    if (subsIn.IndexOf("," + emp.id.ToString() + ",") < 0)
                    {
                        continue;
                    }
                }
                // When neither the employee nor the department has a schedule, dicSchs stays null.
                // Rows are still added, with the shift and break columns left empty.
                Schedule schedule = emp.schedule;
                if (schedule == null && emp.department != null)
                {
                    schedule = emp.department.schedule;
                }
                // If FormDate is later than ToDate, the day loop below runs zero times and the
                // employee adds no rows.
                DateTime startDate = Convert.ToDateTime(templateEntity.FormDate).Date;
                DateTime endDate = Convert.ToDateTime(templateEntity.ToDate).Date;
                Dictionary<DateTime, object> dicSchs = null;
                if (schedule != null)
                {
                    // The lookup below uses dateTmp, which is always midnight, so only entries
                    // keyed at midnight are ever found.
                    dicSchs = iAttSchedule.GetShifts(schedule, startDate, endDate);
                }
                // One row per calendar day, both ends included. For example, from the 1st to the
                // 3rd gives 3 rows per employee.
                for (DateTime dateTmp = startDate; dateTmp <= endDate; dateTmp = dateTmp.AddDays(1))
                {
                    DataRow cr = data.NewRow();

                    cr["emp_pin"] = emp.emp_pin;
                    cr["fullname"] = emp.emp_Name.Fullname;
                    cr["emp_cardNumber"] = emp.emp_cardNumber;
                    cr["schedule_date"] = dateTmp;
                    if (emp.department != null)
                    {
                        cr["dept_code"] = emp.department.dept_code;
                        cr["dept_name"] = emp.department.dept_name;
                    }
                    // Exceptions are fetched for the window from 00:00:00 to 23:59:59 of that day.
                    // Only the first one's paycode description is shown.
                    List<BelviFen.DomainModel.Entities.ExceptionAssign> excepAss = new List<BelviFen.DomainModel.Entities.ExceptionAssign>(exceptionBll.GetExceptionsByEmp(emp.id, dateTmp, dateTmp.AddDays(1).AddSeconds(-1)));
                    if (excepAss.Count > 0)
                    {
                        cr["pc_desc"] = excepAss[0].paycode.pc_desc;
                    }
                    if (dicSchs != null && dicSchs.ContainsKey(dateTmp))
                    {
                        object objtmp = dicSchs[dateTmp];
                        if (objtmp != null)
                        {
                            // A stored value that is not a ScheduleDetailsInfo makes this cast
                            // throw InvalidCastException.
                            ScheduleDetailsInfo sdInfotmp = (ScheduleDetailsInfo)objtmp;
                            if (sdInfotmp.shift != null)
                            {
                                cr["shift_id"] = sdInfotmp.shift.id.ToString();
                                cr["shift_name"] = sdInfotmp.shift.shift_info.shift_name.ToString();
                                cr["shift_start"] = sdInfotmp.shift.shift_info.shift_start.ToString(Global.GlobaVarrible.TimeFormatStr);
                                cr["shift_end"] = sdInfotmp.shift.shift_info.shift_end.ToString(Global.GlobaVarrible.TimeFormatStr);
                                int shiftId = sdInfotmp.shift.id;
                                // The shift is loaded again by id to get its break list, and only
                                // the first break is written.
                                List<BelviFen.DomainModel.Entities.Shift> shiftList = new List<BelviFen.DomainModel.Entities.Shift>(shiftlBll.GetShiftByID(shiftId));
                                if (shiftList.Count > 0)
                                {
                                    BelviFen.DomainModel.Entities.Shift shift = shiftList[0];
                                    if (shift.break_shiftList != null && shift.break_shiftList.Count > 0)
                                    {
                                        cr["BreakStart"] = shift.break_shiftList[0].break_start.ToString(Global.GlobaVarrible.TimeFormatStr);
                                        cr["BreakEnd"] = shift.break_shiftList[0].break_end.ToString(Global.GlobaVarrible.TimeFormatStr);
                                    }
                                }
                            }

                        }
                    }


                    data.Rows.Add(cr);
                }
            }
            // Callers get null rather than an empty table, so they must check before calling
            // InitReport.
            if (data.Rows.Count <= 0)
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Each call adds group fields and bindings on top of the existing ones, so it should run
        /// once per report instance. paramters is read dynamically: it must expose fromDate and
        /// toDate members, or the call fails at run time.
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            // Every level sorts ascending, so departments are ordered by dept_code, employees by
            // emp_pin and days by date.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));
            EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));
            DateGroupHeader.GroupFields.Add(new GroupField("schedule_date", XRColumnSortOrder.Ascending));

            string strDateformat = Global.GlobaVarrible.GetReportDataFormat();
            string strTimeformat = Global.GlobaVarrible.GetReportTimeFormat();
            Department.DataBindings.Add("Text", data, "dept_name");
            FullName.DataBindings.Add("Text", data, "fullname");
            CardNumber.DataBindings.Add("Text", data, "emp_cardNumber");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            // The bound date is formatted again by Date_EvaluateBinding, which is attached to this
            // cell in InitializeComponent.
            Date.DataBindings.Add("Text", data, "schedule_date", strDateformat);
            Shift.DataBindings.Add("Text", data, "shift_name");
            ShiftStart.DataBindings.Add("Text", data, "shift_start", strTimeformat);
            ShiftEnd.DataBindings.Add("Text", data, "shift_end", strTimeformat);
            Exception.DataBindings.Add("Text", data, "pc_desc", strTimeformat);
            BreakStart.DataBindings.Add("Text", data, "BreakStart");
            BreakEnd.DataBindings.Add("Text", data, "BreakEnd");

            // The header range shows the parameter dates as given, not dates taken from the rows.
            StartDate.Text = Global.GlobaVarrible.GetReportDateString(((dynamic)paramters).fromDate);
            EndDate.Text = Global.GlobaVarrible.GetReportDateString(((dynamic)paramters).toDate);

            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipFrom.Text = crm.GetString("TipFrom", "");
            TipTo.Text = crm.GetString("TipTo", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipCardNumber.Text = crm.GetString("TipCardNumber", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipDate.Text = crm.GetString("TipDate", "");
            TipShiftException.Text = crm.GetString("TipShiftException", "");
            TipShiftStart.Text = crm.GetString("TipShiftStart", "");
            TipShiftEnd.Text = crm.GetString("TipShiftEnd", "");
            TipBreakStart.Text = crm.GetString("TipBreakStart", "");
            TipBreakEnd.Text = crm.GetString("TipBreakEnd", "");
            this.Text = crm.GetString("EmpScheduleReportPageTitle", "");
            // The footer timestamp is fixed when InitReport runs, not when the report is printed.
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + Global.GlobaVarrible.GetReportDateTimeString(DateTime.Now.ToString());
        }



        /// <summary>
        /// Replaces each non-null bound date with the report date string made from its text form.
        /// Null values pass through unchanged.
        /// </summary>
        private void Date_EvaluateBinding(object sender, BindingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = Global.GlobaVarrible.GetReportDateString(e.Value.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base report release the
        /// bands and controls.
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
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.DateGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.Shift = new DevExpress.XtraReports.UI.XRTableCell();
            this.Exception = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShiftStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShiftEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.BreakStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.BreakEnd = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.TipShiftException = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipShiftEnd = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreakStart = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipBreakEnd = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.DateGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.DepartmentGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 23F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 13.54167F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.54171F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(730F, 2.083328F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(730F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DateGroupHeader
            // 
            this.DateGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.DateGroupHeader.HeightF = 25F;
            this.DateGroupHeader.Name = "DateGroupHeader";
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable5.SizeF = new System.Drawing.SizeF(729.9999F, 25F);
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
            this.Exception,
            this.ShiftStart,
            this.ShiftEnd,
            this.BreakStart,
            this.BreakEnd});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 1;
            // 
            // JobNumber
            // 
            this.JobNumber.BackColor = System.Drawing.Color.Transparent;
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.JobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.JobNumber.Multiline = true;
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseFont = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.JobNumber.Weight = 0.15660916032462285D;
            // 
            // Date
            // 
            this.Date.BackColor = System.Drawing.Color.Transparent;
            this.Date.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Date.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Date.Multiline = true;
            this.Date.Name = "Date";
            this.Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Date.StylePriority.UseBorders = false;
            this.Date.StylePriority.UseFont = false;
            this.Date.StylePriority.UseTextAlignment = false;
            this.Date.Text = "Date";
            this.Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Date.Weight = 0.1192529191641972D;
            this.Date.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Date_EvaluateBinding);
            // 
            // Shift
            // 
            this.Shift.BackColor = System.Drawing.Color.Transparent;
            this.Shift.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Shift.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Shift.Multiline = true;
            this.Shift.Name = "Shift";
            this.Shift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Shift.StylePriority.UseBorders = false;
            this.Shift.StylePriority.UseFont = false;
            this.Shift.StylePriority.UseTextAlignment = false;
            this.Shift.Text = "Shift";
            this.Shift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Shift.Weight = 0.11422413793103449D;
            // 
            // Exception
            // 
            this.Exception.BackColor = System.Drawing.Color.Transparent;
            this.Exception.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Exception.Name = "Exception";
            this.Exception.StylePriority.UseBackColor = false;
            this.Exception.StylePriority.UseBorders = false;
            this.Exception.Text = "Exception";
            this.Exception.Weight = 0.11422413793103449D;
            // 
            // ShiftStart
            // 
            this.ShiftStart.BackColor = System.Drawing.Color.Transparent;
            this.ShiftStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ShiftStart.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.ShiftStart.Multiline = true;
            this.ShiftStart.Name = "ShiftStart";
            this.ShiftStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ShiftStart.StylePriority.UseBorders = false;
            this.ShiftStart.StylePriority.UseFont = false;
            this.ShiftStart.StylePriority.UseTextAlignment = false;
            this.ShiftStart.Text = "ShiftStart";
            this.ShiftStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ShiftStart.Weight = 0.12413796786604257D;
            // 
            // ShiftEnd
            // 
            this.ShiftEnd.BackColor = System.Drawing.Color.Transparent;
            this.ShiftEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ShiftEnd.Name = "ShiftEnd";
            this.ShiftEnd.StylePriority.UseBackColor = false;
            this.ShiftEnd.StylePriority.UseBorders = false;
            this.ShiftEnd.StylePriority.UseTextAlignment = false;
            this.ShiftEnd.Text = "ShiftEnd";
            this.ShiftEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ShiftEnd.Weight = 0.12413785210971175D;
            // 
            // BreakStart
            // 
            this.BreakStart.BackColor = System.Drawing.Color.Transparent;
            this.BreakStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BreakStart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BreakStart.Multiline = true;
            this.BreakStart.Name = "BreakStart";
            this.BreakStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BreakStart.StylePriority.UseBorders = false;
            this.BreakStart.StylePriority.UseFont = false;
            this.BreakStart.StylePriority.UseTextAlignment = false;
            this.BreakStart.Text = "BreakStart";
            this.BreakStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BreakStart.Weight = 0.12413793103448277D;
            // 
            // BreakEnd
            // 
            this.BreakEnd.BackColor = System.Drawing.Color.Transparent;
            this.BreakEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BreakEnd.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BreakEnd.Multiline = true;
            this.BreakEnd.Name = "BreakEnd";
            this.BreakEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.BreakEnd.StylePriority.UseBorders = false;
            this.BreakEnd.StylePriority.UseFont = false;
            this.BreakEnd.StylePriority.UseTextAlignment = false;
            this.BreakEnd.Text = "BreakEnd";
            this.BreakEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BreakEnd.Weight = 0.13017236117658945D;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.EmployeeGroupHeader.HeightF = 50F;
            this.EmployeeGroupHeader.Level = 1;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(730F, 50F);
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName,
            this.TipCardNumber,
            this.CardNumber});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            this.TipFullName.Weight = 1.135416406595493D;
            // 
            // FullName
            // 
            this.FullName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.FullName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FullName.Multiline = true;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseFont = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 2.520833378250051D;
            // 
            // TipCardNumber
            // 
            this.TipCardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipCardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCardNumber.Name = "TipCardNumber";
            this.TipCardNumber.StylePriority.UseBorders = false;
            this.TipCardNumber.StylePriority.UseFont = false;
            this.TipCardNumber.StylePriority.UseTextAlignment = false;
            this.TipCardNumber.Text = "TipCardNumber";
            this.TipCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipCardNumber.Weight = 1.8000001423970833D;
            // 
            // CardNumber
            // 
            this.CardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.CardNumber.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.StylePriority.UseBorders = false;
            this.CardNumber.StylePriority.UseFont = false;
            this.CardNumber.StylePriority.UseTextAlignment = false;
            this.CardNumber.Text = "CardNumber";
            this.CardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CardNumber.Weight = 1.8437494112678388D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.TipDate,
            this.TipShiftException,
            this.TipShiftStart,
            this.TipShiftEnd,
            this.TipBreakStart,
            this.TipBreakEnd});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Multiline = true;
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.StylePriority.UseTextAlignment = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipJobNumber.Weight = 1.135416330301551D;
            // 
            // TipDate
            // 
            this.TipDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDate.Multiline = true;
            this.TipDate.Name = "TipDate";
            this.TipDate.StylePriority.UseBorders = false;
            this.TipDate.StylePriority.UseFont = false;
            this.TipDate.StylePriority.UseTextAlignment = false;
            this.TipDate.Text = "Date";
            this.TipDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipDate.Weight = 0.8645833276491249D;
            // 
            // TipShiftException
            // 
            this.TipShiftException.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipShiftException.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftException.Multiline = true;
            this.TipShiftException.Name = "TipShiftException";
            this.TipShiftException.StylePriority.UseBorders = false;
            this.TipShiftException.StylePriority.UseFont = false;
            this.TipShiftException.StylePriority.UseTextAlignment = false;
            this.TipShiftException.Text = "TipShiftException";
            this.TipShiftException.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftException.Weight = 1.6562501268948684D;
            // 
            // TipShiftStart
            // 
            this.TipShiftStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipShiftStart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftStart.Multiline = true;
            this.TipShiftStart.Name = "TipShiftStart";
            this.TipShiftStart.StylePriority.UseBorders = false;
            this.TipShiftStart.StylePriority.UseFont = false;
            this.TipShiftStart.StylePriority.UseTextAlignment = false;
            this.TipShiftStart.Text = "Shift Start";
            this.TipShiftStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftStart.Weight = 0.899999885143612D;
            // 
            // TipShiftEnd
            // 
            this.TipShiftEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipShiftEnd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipShiftEnd.Name = "TipShiftEnd";
            this.TipShiftEnd.StylePriority.UseBorders = false;
            this.TipShiftEnd.StylePriority.UseFont = false;
            this.TipShiftEnd.StylePriority.UseTextAlignment = false;
            this.TipShiftEnd.Text = "Shift End";
            this.TipShiftEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipShiftEnd.Weight = 0.8999998851436121D;
            // 
            // TipBreakStart
            // 
            this.TipBreakStart.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBreakStart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreakStart.Multiline = true;
            this.TipBreakStart.Name = "TipBreakStart";
            this.TipBreakStart.StylePriority.UseBorders = false;
            this.TipBreakStart.StylePriority.UseFont = false;
            this.TipBreakStart.StylePriority.UseTextAlignment = false;
            this.TipBreakStart.Text = "Break Start";
            this.TipBreakStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBreakStart.Weight = 0.8999998873109634D;
            // 
            // TipBreakEnd
            // 
            this.TipBreakEnd.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipBreakEnd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipBreakEnd.Multiline = true;
            this.TipBreakEnd.Name = "TipBreakEnd";
            this.TipBreakEnd.StylePriority.UseBorders = false;
            this.TipBreakEnd.StylePriority.UseFont = false;
            this.TipBreakEnd.StylePriority.UseTextAlignment = false;
            this.TipBreakEnd.Text = "Break End";
            this.TipBreakEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipBreakEnd.Weight = 0.9437498960667345D;
            // 
            // DepartmentGroupHeader
            // 
            this.DepartmentGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.DepartmentGroupHeader.HeightF = 50F;
            this.DepartmentGroupHeader.Level = 2;
            this.DepartmentGroupHeader.Name = "DepartmentGroupHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(729.9999F, 50F);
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
            this.xrTableRow2.Weight = 1;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 1.135416485796531D;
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
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 6.164582815447819D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFrom,
            this.StartDate,
            this.TipTo,
            this.EndDate});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // TipFrom
            // 
            this.TipFrom.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipFrom.Name = "TipFrom";
            this.TipFrom.StylePriority.UseBorders = false;
            this.TipFrom.Text = "TipFrom";
            this.TipFrom.Weight = 1.1354163332086422D;
            // 
            // StartDate
            // 
            this.StartDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.StartDate.Name = "StartDate";
            this.StartDate.StylePriority.UseBorders = false;
            this.StartDate.StylePriority.UseFont = false;
            this.StartDate.StylePriority.UseTextAlignment = false;
            this.StartDate.Text = "StartDate";
            this.StartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.StartDate.Weight = 2.520833516247056D;
            // 
            // TipTo
            // 
            this.TipTo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipTo.Name = "TipTo";
            this.TipTo.StylePriority.UseBorders = false;
            this.TipTo.StylePriority.UseTextAlignment = false;
            this.TipTo.Text = "TipTo";
            this.TipTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.TipTo.Weight = 1.7999997084481412D;
            // 
            // EndDate
            // 
            this.EndDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EndDate.Name = "EndDate";
            this.EndDate.StylePriority.UseBorders = false;
            this.EndDate.StylePriority.UseFont = false;
            this.EndDate.StylePriority.UseTextAlignment = false;
            this.EndDate.Text = "EndDate";
            this.EndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.EndDate.Weight = 1.8437497433405103D;
            // 
            // DateGroupFooter
            // 
            this.DateGroupFooter.Expanded = false;
            this.DateGroupFooter.Name = "DateGroupFooter";
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Expanded = false;
            this.EmployeeGroupFooter.Level = 1;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // DepartmentGroupFooter
            // 
            this.DepartmentGroupFooter.Expanded = false;
            this.DepartmentGroupFooter.Level = 2;
            this.DepartmentGroupFooter.Name = "DepartmentGroupFooter";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 47.91667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(12.49987F, 9.999974F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(438.5417F, 25F);
            this.PageDateTime.Text = "PageDateTime";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(474.9999F, 9.999974F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(265F, 25F);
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
            // EmpScheduleReport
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
            this.DepartmentGroupFooter,
            this.PageFooter,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 23, 14);
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
