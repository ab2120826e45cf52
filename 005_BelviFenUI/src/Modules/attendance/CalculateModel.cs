/*
 * Lets the user pick employees in a tree and a date range, runs an attendance calculation, shows
 * per-day detail rows in the main grid and pay-code summaries for the focused row in a side grid,
 * and replaces the stored detail and summary records for those employees and dates. Load must run
 * first: it builds the main grid's columns and hooks its events, and sets the date formats. The
 * calculate button fills the grid's data source and list_daysummary, which LoadSummaryData filters
 * whenever focus moves. The style and draw handlers read flags from the same bound DayDetails
 * list. The modify-punch dialog opens by button or double-click.
 */
namespace BelviFen.UI.Modules.attendance
{
    using attAlgorithm;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Text;
    using System.Windows.Forms;
    using BelviFen.DAL.DLL.Attendance;
    using BelviFen.DomainModel.Entities;
    using BelviFen.Global;
    using BelviFen.Global.Utilities;
    using BelviFen.UI.Utility;

    public class CalculateModel : BaseModule
    {
        /// <summary>
        /// Holds the main grid's data source; it is reassigned on every RowCellStyle call, so it is
        /// a cache of the bound list and has no state of its own.
        /// </summary>
        private List<DayDetails> details = new List<DayDetails>();
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the summaries from the last calculation. It starts empty, so LoadSummaryData shows
        /// nothing until Calculate has run.
        /// </summary>
        private List<DaySummary> list_daysummary = new List<DaySummary>();
        private Panel pnlLeft;
        private Panel pnlRight;
        private Panel pnlDT;
        private DateEdit dtCalEndDate;
        private DateEdit dtCalStartDate;
        private LabelControl FrmCallblEnddate;
        private LabelControl FrmCallblStartdate;
        private SimpleButton FrmCalbtnCal;
        private Panel pnlWorkHours;
        private Panel panel1;
        private SimpleButton FrmCalbtnModifyPunch;
        private Panel pnlTreelist;
        private Panel panel2;
        private Panel panel4;
        private Panel panel3;
        private Panel pnlDTSplit;
        private Panel pnlWork;
        private Panel pnlCount;
        private GridControl gridControlCount;
        private GridView gridViewCount;
        private GridColumn colSummary;
        private GridColumn colHours;
        private Panel panel6;
        /// <summary>
        /// Created here rather than in InitializeComponent; the constructor docks it into
        /// pnlTreelist.
        /// </summary>
        private BelviFen.UI.Modules.Tools.TreelistModel treelistModel1 = new BelviFen.UI.Modules.Tools.TreelistModel();
        private LabelControl labelControl1;
        private Panel panel7;
        private BelviFen.UI.Modules.Tools.BaseGridControl baseGridControl1;
        private PictureEdit pictureEdit1;
        private RepositoryItemDateEdit repositoryItemDateEdit1 = new RepositoryItemDateEdit();
        /// <summary>
        /// Used as the editor for the Check In and Check Out columns; SetDTControlDateFormat sets
        /// its mask from the global time format.
        /// </summary>
        private RepositoryItemTimeEdit repositoryItemTimeEdit1 = new RepositoryItemTimeEdit();
        private GridColumn colPaycodeID;

        /// <summary>
        /// The tree control can only be parented after InitializeComponent has created pnlTreelist.
        /// </summary>
        public CalculateModel()
        {
            this.InitializeComponent();
            this.treelistModel1.Parent = this.pnlTreelist;
            this.treelistModel1.Dock = DockStyle.Fill;
            this.treelistModel1.ShowSearch = true;
        }

        /// <summary>
        /// Builds the main grid's columns in code and attaches its event handlers. Dotted field
        /// names such as employee.emp_pin are property paths the grid resolves on each DayDetails
        /// row. Load calls this once; a second call would add duplicate columns and subscribe every
        /// handler twice.
        /// </summary>
        private void AddVisibleColumn()
        {
            GridColumn column = new GridColumn();
            column.Name = "colPIN";
            column.Caption = "Emp Num";
            column.FieldName = "employee.emp_pin";
            column.Visible = true;
            this.baseGridControl1.gridView1.Columns.Add(column);
            GridColumn column2 = new GridColumn();
            column2.Name = "colNAME";
            column2.Caption = "Emp Name";
            column2.FieldName = "employee.emp_Name.Fullname";
            column2.Visible = true;
            this.baseGridControl1.gridView1.Columns.Add(column2);
            GridColumn column3 = new GridColumn();
            column3.Name = "colDate";
            column3.Caption = "Date";
            column3.FieldName = "att_date";
            column3.Visible = true;
            this.baseGridControl1.gridView1.Columns.Add(column3);
            GridColumn column4 = new GridColumn();
            column4.Name = "colShift";
            column4.Caption = "Shift";
            column4.FieldName = "shift.shift_info.shiftdesc";
            column4.Visible = true;
            this.baseGridControl1.gridView1.Columns.Add(column4);
            GridColumn column5 = new GridColumn();
            column5.Name = "colCheckin";
            column5.Caption = "Check In";
            column5.FieldName = "checkin";
            column5.Visible = true;
            column5.ColumnEdit = this.repositoryItemTimeEdit1;
            this.baseGridControl1.gridView1.Columns.Add(column5);
            GridColumn column6 = new GridColumn();
            column6.Name = "colCheckout";
            column6.Caption = "Check Out";
            column6.FieldName = "checkout";
            column6.Visible = true;
            column6.ColumnEdit = this.repositoryItemTimeEdit1;
            this.baseGridControl1.gridView1.Columns.Add(column6);
            GridColumn column7 = new GridColumn();
            column7.Name = "colRoundIn";
            column7.Caption = "Rounded In";
            column7.FieldName = "roundedin";
            column7.Visible = true;
            // The rounded, worked and break values are shown as HH:mm through a display format
            // only, unlike check in/out, which use the time editor.
            column7.DisplayFormat.FormatType = FormatType.DateTime;
            column7.DisplayFormat.FormatString = "HH:mm";
            this.baseGridControl1.gridView1.Columns.Add(column7);
            GridColumn column8 = new GridColumn();
            column8.Name = "colRoundOut";
            column8.Caption = "Rounded Out";
            column8.FieldName = "roundedout";
            column8.Visible = true;
            column8.DisplayFormat.FormatType = FormatType.DateTime;
            column8.DisplayFormat.FormatString = "HH:mm";
            this.baseGridControl1.gridView1.Columns.Add(column8);
            GridColumn column9 = new GridColumn();
            column9.Name = "colWorked";
            column9.Caption = "Worked";
            column9.FieldName = "worked";
            column9.Visible = true;
            column9.DisplayFormat.FormatType = FormatType.DateTime;
            column9.DisplayFormat.FormatString = "HH:mm";
            this.baseGridControl1.gridView1.Columns.Add(column9);
            GridColumn column10 = new GridColumn();
            column10.Name = "colRoundWorked";
            column10.Caption = "Round Worked";
            column10.FieldName = "roundworked";
            column10.Visible = true;
            column10.DisplayFormat.FormatType = FormatType.DateTime;
            column10.DisplayFormat.FormatString = "HH:mm";
            this.baseGridControl1.gridView1.Columns.Add(column10);
            GridColumn column11 = new GridColumn();
            column11.Name = "colBreakMin";
            column11.Caption = "Break";
            // The Break caption is bound to lunchin; RowCellStyle colors it from iuser3.
            column11.FieldName = "lunchin";
            column11.Visible = true;
            column11.DisplayFormat.FormatType = FormatType.DateTime;
            column11.DisplayFormat.FormatString = "HH:mm";
            this.baseGridControl1.gridView1.Columns.Add(column11);
            GridColumn column12 = new GridColumn();
            column12.Name = "colWeek";
            column12.Caption = "Week";
            column12.FieldName = "cuser3";
            // The raw cuser3 value is a resource key that gridView1_CustomDrawCell translates for
            // display.
            column12.Visible = true;
            this.baseGridControl1.gridView1.Columns.Add(column12);
            this.baseGridControl1.ResourceName = "GridViewColumns";
            this.baseGridControl1.gridView1.OptionsView.ColumnAutoWidth = false;
            this.baseGridControl1.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.baseGridControl1.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.baseGridControl1.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.baseGridControl1.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.baseGridControl1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
        }

        /// <summary>
        /// Columns and date formats are set up before the tree is generated and the buttons are
        /// enabled.
        /// </summary>
        private void CalculateModel_Load(object sender, EventArgs e)
        {
            this.AddVisibleColumn();
            this.SetDTControlDateFormat();
            // The default range covers seven calendar days including today: if today is the 10th,
            // the range is the 4th to the 10th. The time of day is kept here, but Calculate uses
            // only the date parts.
            this.dtCalStartDate.DateTime = DateTime.Now.AddDays(-6.0);
            this.dtCalEndDate.DateTime = DateTime.Now;
            this.ReLoadLanguage();
            this.treelistModel1.generateTreeView(1);
            this.SetBtnStatusByPrivilege();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validates the range and the employee selection, calculates, binds the results, then
        /// deletes and re-inserts the stored records for the same employees and range.
        /// </summary>
        private void FrmCalbtnCal_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so equal start and end dates are accepted as a one-day
            // range.
            if (this.dtCalEndDate.DateTime.Date < this.dtCalStartDate.DateTime.Date)
            {
                XtraMessageBoxHelper.Information("MsgFromTimeBeforeTo");
            }
            else
            {
                // Relies on SelectEmp being a List<Employee>; the cast throws if it is any other
                // type.
                List<Employee> selectEmp = (List<Employee>)this.treelistModel1.SelectEmp;
                if (selectEmp.Count == 0)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("SelectEmployee", ""));
                }
                else if (selectEmp.Count > GlobaVarrible.limitUsers)
                {
                    XtraMessageBoxHelper.Information(string.Format(crm.GetString("LicenseUsersLimit", ""), GlobaVarrible.limitUsers));
                }
                else
                {
                    // These notification lists are emptied before every run.
                    Notification.msgs_absence.Clear();
                    Notification.msgs_early.Clear();
                    Notification.msgs_late.Clear();
                    this.Cursor = Cursors.WaitCursor;
                    // The id list starts with -1, so it is never empty and each id follows a
                    // comma: ids 3 and 7 give "-1,3,7".
                    string empids = "-1";
                    for (int i = 0; i < selectEmp.Count; i++)
                    {
                        empids = string.Format("{0},{1}", empids, selectEmp[i].id);
                    }
                    DateTime date = this.dtCalStartDate.DateTime;
                    DateTime fromDate = date.Date;
                    date = this.dtCalEndDate.DateTime;
                    DateTime endDay = date.Date;
                    // Widens the end to its last second: end day D gives D+1 00:00:00, minus one
                    // second gives D 23:59:59. The range is therefore inclusive of the whole end
                    // day.
                    DateTime dayAfterEnd = endDay.AddDays(1.0);
                    DateTime toDate = dayAfterEnd.AddSeconds(-1.0);
                    IAttAlgorithm at = new AttAlgorithmNormal();
                    ICalculate cal = new CalculateNormal();
                    // The normal algorithm and calculator return both the detail rows and the
                    // summaries in one DayResult.
                    DayResult result = cal.CalculateDay(at, selectEmp, fromDate, toDate);
                    this.list_daysummary = result.list_daysummary;
                    List<DayDetails> list = result.list_daydetails;
                    // RowCellStyle, LoadSummaryData and the modify-punch handler all cast this
                    // DataSource back to List<DayDetails>, so it must stay that type.
                    this.baseGridControl1.gridControl1.DataSource = list;
                    this.baseGridControl1.gridView1.RefreshData();
                    // Refreshes the side grid for whichever row is focused after rebinding.
                    this.LoadSummaryData();
                    DailyDetail dl = new DailyDetail();
                    List<object> list_obj = new List<object>();
                    // Existing details for these employees and dates are deleted before the new
                    // ones are inserted, so repeating a run replaces earlier results instead of
                    // adding to them. The rows are copied into a List<object> because
                    // AddBatchEntities takes objects.
                    dl.DeleteEmployeesDailyDetail(empids, fromDate, toDate);
                    list.ForEach(delegate (DayDetails i)
                    {
                        list_obj.Add(i);
                    }
                    );
                    dl.AddBatchEntities(list_obj);
                    dl.DeleteEmployeesDailySummary(empids, fromDate, toDate);
                    // The shared list is emptied so the summary batch does not resend the detail
                    // rows.
                    list_obj.Clear();
                    this.list_daysummary.ForEach(delegate (DaySummary i)
                    {
                        list_obj.Add(i);
                    }
                    );
                    dl.AddBatchEntities(list_obj);
                    date = fromDate.Date;
                    // Records the calculated range as strings from DateTime.ToString, both at
                    // midnight.
                    AppSettingHelper.SetCalculateDate(date.ToString(), toDate.Date.ToString());
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// The dialog opens even with no focused row; the employee and date are preset only when a
        /// row is focused.
        /// </summary>
        private void FrmCalbtnModifyPunch_Click(object sender, EventArgs e)
        {
            PunchesModify modify = new PunchesModify();
            modify.ShowInTaskbar = false;
            modify.StartPosition = FormStartPosition.CenterParent;
            if (this.baseGridControl1.gridView1.FocusedRowHandle >= 0)
            {
                // Converts the view's row handle into an index in the bound list, so the right
                // DayDetails is found even when the grid is sorted or filtered.
                int rowHandle = this.baseGridControl1.gridView1.GetDataSourceRowIndex(this.baseGridControl1.gridView1.FocusedRowHandle);
                List<DayDetails> gridds = (List<DayDetails>)this.baseGridControl1.gridControl1.DataSource;
                DayDetails dailydetail = gridds[rowHandle];
                List<Employee> list = new List<Employee>();
                list.Add(dailydetail.employee);
                modify.EmployeeList = list;
                modify.PunchDate = dailydetail.att_date;
            }
            modify.ShowDialog();
        }

        /// <summary>
        /// Changes only the text shown; the cell values stay as they are. att_date goes through the
        /// report date formatter, and cuser3 is looked up as a resource key.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "att_date")
            {
                object ob = e.CellValue;
                if (ob != null)
                {
                    e.DisplayText = GlobaVarrible.GetReportDateString(ob.ToString());
                }
            }
            else if (e.Column.FieldName == "cuser3")
            {
                object o = e.CellValue;
                if (o != null)
                {
                    e.DisplayText = crm.GetString(o.ToString(), "");
                }
            }
        }

        /// <summary>
        /// Opens the modify dialog only when a data row is focused.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.baseGridControl1.gridView1.FocusedRowHandle >= 0)
            {
                this.FrmCalbtnModifyPunch_Click(null, null);
            }
        }

        /// <summary>
        /// Keeps the side grid in step with the focused detail row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.LoadSummaryData();
        }

        /// <summary>
        /// Colors three columns from flags on the bound rows. Check In turns red when iuser2 is 1,
        /// and Break turns red when iuser3 is 1. Check Out turns red only when the next item in the
        /// bound list has the same employee and date, a sortindex exactly one higher, and iuser1
        /// set to 1. For example, rows with sortindex 1 and 2 for the same employee and day, where
        /// row 2 has iuser1 = 1, show row 1's check-out in red.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = (GridView)sender;
            this.details = (List<DayDetails>)view.DataSource;
            // Negative indexes, from rows that map to no item in the bound list, get no styling.
            int index = view.GetDataSourceRowIndex(e.RowHandle);
            if (index < 0)
            {
                return;
            }
            if (e.Column.FieldName == "checkin")
            {
                if (this.details[index].iuser2 == 1)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            if (e.Column.FieldName == "checkout")
            {
                e.Appearance.ForeColor = Color.Black;
                int id = this.details[index].employee.id;
                DateTime att_date = this.details[index].att_date;
                int sortindex = this.details[index].sortindex;
                // The neighbour is taken by list order, not display order. The last item in the
                // list has no next row, so its check-out stays black.
                if (this.details.Count > (index + 1))
                {
                    int idNext = this.details[index + 1].employee.id;
                    DateTime att_dateNext = this.details[index + 1].att_date;
                    int sortindexNext = this.details[index + 1].sortindex;
                    int autoinout = this.details[index + 1].iuser1;
                    if ((((id == idNext) && (att_date == att_dateNext)) && ((sortindex + 1) == sortindexNext)) && (autoinout == 1))
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
            if (e.Column.FieldName == "lunchin")
            {
                if (this.details[index].iuser3 == 1)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Lays out the left panel, with a title bar over the employee tree, and the right panel,
        /// with the date bar on top, the main grid filling the space and the summary grid on the
        /// right. colPaycodeID is added but not made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlTreelist = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlWorkHours = new System.Windows.Forms.Panel();
            this.pnlWork = new System.Windows.Forms.Panel();
            this.baseGridControl1 = new BelviFen.UI.Modules.Tools.BaseGridControl();
            this.pnlCount = new System.Windows.Forms.Panel();
            this.gridControlCount = new DevExpress.XtraGrid.GridControl();
            this.gridViewCount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaycodeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDT = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pnlDTSplit = new System.Windows.Forms.Panel();
            this.FrmCalbtnModifyPunch = new DevExpress.XtraEditors.SimpleButton();
            this.FrmCalbtnCal = new DevExpress.XtraEditors.SimpleButton();
            this.dtCalEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCalStartDate = new DevExpress.XtraEditors.DateEdit();
            this.FrmCallblEnddate = new DevExpress.XtraEditors.LabelControl();
            this.FrmCallblStartdate = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeft.SuspendLayout();
            this.pnlTreelist.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlWorkHours.SuspendLayout();
            this.pnlWork.SuspendLayout();
            this.pnlCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCount)).BeginInit();
            this.pnlDT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalStartDate.Properties)).BeginInit();
            base.SuspendLayout();
            this.pnlLeft.Controls.Add(this.pnlTreelist);
            this.pnlLeft.Controls.Add(this.panel2);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(199, 0x1c0);
            this.pnlLeft.TabIndex = 0;
            this.pnlTreelist.Controls.Add(this.panel7);
            this.pnlTreelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreelist.Location = new System.Drawing.Point(0, 0x1d);
            this.pnlTreelist.Name = "pnlTreelist";
            this.pnlTreelist.Size = new System.Drawing.Size(199, 0x1a3);
            this.pnlTreelist.TabIndex = 1;
            this.panel7.BackColor = System.Drawing.Color.FromArgb(0x9d, 160, 170);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(0xc6, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 0x1a3);
            this.panel7.TabIndex = 2;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0xe3, 0xee, 0xfd);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(199, 0x1d);
            this.panel2.TabIndex = 0;
            this.labelControl1.Location = new System.Drawing.Point(13, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0x9d, 160, 170);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(0xc6, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 0x1c);
            this.panel4.TabIndex = 1;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(0x9d, 160, 170);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 0x1c);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(199, 1);
            this.panel3.TabIndex = 0;
            this.pnlRight.Controls.Add(this.pnlWorkHours);
            this.pnlRight.Controls.Add(this.pnlDT);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0xc7, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(0x2f9, 0x1c0);
            this.pnlRight.TabIndex = 2;
            this.pnlWorkHours.Controls.Add(this.pnlWork);
            this.pnlWorkHours.Controls.Add(this.pnlCount);
            this.pnlWorkHours.Controls.Add(this.panel1);
            this.pnlWorkHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWorkHours.Location = new System.Drawing.Point(0, 0x1d);
            this.pnlWorkHours.Name = "pnlWorkHours";
            this.pnlWorkHours.Size = new System.Drawing.Size(0x2f9, 0x1a3);
            this.pnlWorkHours.TabIndex = 2;
            this.pnlWork.Controls.Add(this.baseGridControl1);
            this.pnlWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWork.Location = new System.Drawing.Point(0, 1);
            this.pnlWork.Name = "pnlWork";
            this.pnlWork.Size = new System.Drawing.Size(0x25c, 0x1a2);
            this.pnlWork.TabIndex = 3;
            this.baseGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseGridControl1.Location = new System.Drawing.Point(0, 0);
            this.baseGridControl1.Name = "baseGridControl1";
            this.baseGridControl1.ResourceName = null;
            this.baseGridControl1.showDT = null;
            this.baseGridControl1.Size = new System.Drawing.Size(0x25c, 0x1a2);
            this.baseGridControl1.TabIndex = 5;
            this.pnlCount.Controls.Add(this.gridControlCount);
            this.pnlCount.Controls.Add(this.panel6);
            this.pnlCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCount.Location = new System.Drawing.Point(0x25c, 1);
            this.pnlCount.Name = "pnlCount";
            this.pnlCount.Size = new System.Drawing.Size(0x9d, 0x1a2);
            this.pnlCount.TabIndex = 1;
            this.gridControlCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCount.Location = new System.Drawing.Point(1, 0);
            this.gridControlCount.MainView = this.gridViewCount;
            this.gridControlCount.Name = "gridControlCount";
            this.gridControlCount.Size = new System.Drawing.Size(0x9c, 0x1a2);
            this.gridControlCount.TabIndex = 2;
            this.gridControlCount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewCount });
            this.gridViewCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewCount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSummary, this.colHours, this.colPaycodeID });
            this.gridViewCount.GridControl = this.gridControlCount;
            this.gridViewCount.Name = "gridViewCount";
            this.gridViewCount.OptionsBehavior.Editable = false;
            this.gridViewCount.OptionsCustomization.AllowFilter = false;
            this.gridViewCount.OptionsCustomization.AllowGroup = false;
            this.gridViewCount.OptionsCustomization.AllowSort = false;
            this.gridViewCount.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCount.OptionsView.ShowGroupPanel = false;
            this.gridViewCount.OptionsView.ShowIndicator = false;
            this.colSummary.Caption = "Summary";
            this.colSummary.FieldName = "paycode.pc_desc";
            this.colSummary.Name = "colSummary";
            this.colSummary.Visible = true;
            this.colSummary.VisibleIndex = 0;
            this.colSummary.Width = 90;
            this.colHours.Caption = "Hours";
            this.colHours.FieldName = "pc_results";
            this.colHours.Name = "colHours";
            this.colHours.Visible = true;
            this.colHours.VisibleIndex = 1;
            this.colHours.Width = 0x42;
            this.colPaycodeID.Caption = "gridColumn1";
            this.colPaycodeID.FieldName = "paycode.id";
            this.colPaycodeID.Name = "colPaycodeID";
            this.colPaycodeID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.panel6.BackColor = System.Drawing.Color.FromArgb(0x9d, 160, 170);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 0x1a2);
            this.panel6.TabIndex = 0;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x2f9, 1);
            this.panel1.TabIndex = 0;
            this.pnlDT.BackColor = System.Drawing.Color.FromArgb(0xe3, 0xee, 0xfd);
            this.pnlDT.Controls.Add(this.pictureEdit1);
            this.pnlDT.Controls.Add(this.pnlDTSplit);
            this.pnlDT.Controls.Add(this.FrmCalbtnModifyPunch);
            this.pnlDT.Controls.Add(this.FrmCalbtnCal);
            this.pnlDT.Controls.Add(this.dtCalEndDate);
            this.pnlDT.Controls.Add(this.dtCalStartDate);
            this.pnlDT.Controls.Add(this.FrmCallblEnddate);
            this.pnlDT.Controls.Add(this.FrmCallblStartdate);
            this.pnlDT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDT.Location = new System.Drawing.Point(0, 0);
            this.pnlDT.Name = "pnlDT";
            this.pnlDT.Size = new System.Drawing.Size(0x2f9, 0x1d);
            this.pnlDT.TabIndex = 0;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit1.EditValue = BelviFen.UI.Properties.Resources.help;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.pictureEdit1.Size = new System.Drawing.Size(0x1b, 0x1c);
            this.pictureEdit1.TabIndex = 7;
            this.pictureEdit1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            this.pnlDTSplit.BackColor = System.Drawing.Color.FromArgb(0x9d, 160, 170);
            this.pnlDTSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDTSplit.Location = new System.Drawing.Point(0, 0x1c);
            this.pnlDTSplit.Name = "pnlDTSplit";
            this.pnlDTSplit.Size = new System.Drawing.Size(0x2f9, 1);
            this.pnlDTSplit.TabIndex = 6;
            this.FrmCalbtnModifyPunch.Location = new System.Drawing.Point(590, 3);
            this.FrmCalbtnModifyPunch.Name = "FrmCalbtnModifyPunch";
            this.FrmCalbtnModifyPunch.Size = new System.Drawing.Size(140, 0x17);
            this.FrmCalbtnModifyPunch.TabIndex = 0;
            this.FrmCalbtnModifyPunch.Text = "simpleButton1";
            this.FrmCalbtnModifyPunch.Click += new System.EventHandler(this.FrmCalbtnModifyPunch_Click);
            this.FrmCalbtnCal.Location = new System.Drawing.Point(0x1b3, 3);
            this.FrmCalbtnCal.Name = "FrmCalbtnCal";
            this.FrmCalbtnCal.Size = new System.Drawing.Size(140, 0x17);
            this.FrmCalbtnCal.TabIndex = 5;
            this.FrmCalbtnCal.Text = "simpleButton1";
            this.FrmCalbtnCal.Click += new System.EventHandler(this.FrmCalbtnCal_Click);
            this.dtCalEndDate.EditValue = null;
            this.dtCalEndDate.Location = new System.Drawing.Point(0x132, 5);
            this.dtCalEndDate.Name = "dtCalEndDate";
            this.dtCalEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCalEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtCalEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dtCalEndDate.Size = new System.Drawing.Size(0x73, 20);
            this.dtCalEndDate.TabIndex = 4;
            this.dtCalStartDate.EditValue = null;
            this.dtCalStartDate.Location = new System.Drawing.Point(0x5b, 5);
            this.dtCalStartDate.Name = "dtCalStartDate";
            this.dtCalStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtCalStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtCalStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dtCalStartDate.Size = new System.Drawing.Size(0x73, 20);
            this.dtCalStartDate.TabIndex = 3;
            this.FrmCallblEnddate.Location = new System.Drawing.Point(0xff, 8);
            this.FrmCallblEnddate.Name = "FrmCallblEnddate";
            this.FrmCallblEnddate.Size = new System.Drawing.Size(15, 14);
            this.FrmCallblEnddate.TabIndex = 2;
            this.FrmCallblEnddate.Text = "To";
            this.FrmCallblStartdate.Location = new System.Drawing.Point(0x24, 8);
            this.FrmCallblStartdate.Name = "FrmCallblStartdate";
            this.FrmCallblStartdate.Size = new System.Drawing.Size(0x1b, 14);
            this.FrmCallblStartdate.TabIndex = 1;
            this.FrmCallblStartdate.Text = "From";
            base.Appearance.BackColor = System.Drawing.SystemColors.Window;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.pnlRight);
            base.Controls.Add(this.pnlLeft);
            base.Name = "CalculateModel";
            base.Size = new System.Drawing.Size(960, 0x1c0);
            base.Load += new System.EventHandler(this.CalculateModel_Load);
            this.pnlLeft.ResumeLayout(false);
            this.pnlTreelist.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlWorkHours.ResumeLayout(false);
            this.pnlWork.ResumeLayout(false);
            this.pnlCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCount)).EndInit();
            this.pnlDT.ResumeLayout(false);
            this.pnlDT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalStartDate.Properties)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the summaries whose employee id and att_date match the focused detail row. It does
        /// nothing when no data row is focused, and shows an empty list when nothing matches.
        /// </summary>
        private void LoadSummaryData()
        {
            if (this.baseGridControl1.gridView1.FocusedRowHandle >= 0)
            {
                int rowHandle = this.baseGridControl1.gridView1.GetDataSourceRowIndex(this.baseGridControl1.gridView1.FocusedRowHandle);
                if (rowHandle >= 0)
                {
                    List<DayDetails> gridds = (List<DayDetails>)this.baseGridControl1.gridControl1.DataSource;
                    DayDetails dailydetail = gridds[rowHandle];
                    List<DaySummary> list = new List<DaySummary>();
                    list = this.list_daysummary.FindAll(delegate (DaySummary p)
                    {
                        return (p.employee.id == dailydetail.employee.id) && (p.att_date == dailydetail.att_date);
                    }
                    );
                    this.gridControlCount.DataSource = list;
                    // Index 2 is colPaycodeID by the AddRange order in InitializeComponent, so
                    // summaries are listed by pay code id even though that column is hidden.
                    this.gridViewCount.Columns[2].SortOrder = ColumnSortOrder.Ascending;
                    this.gridViewCount.RefreshData();
                }
            }
        }

        /// <summary>
        /// Only a left click opens help.
        /// </summary>
        private void pictureEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                HelperManagement.ShowHelp();
            }
        }

        /// <summary>
        /// The title text uses the Calculate menu entry's enum name as its resource key; the main
        /// grid's captions are translated by the grid control itself.
        /// </summary>
        private void ReLoadLanguage()
        {
            this.labelControl1.Text = crm.GetString(SecondMenuType.Calculate.ToString(), "");
            this.colSummary.Caption = crm.GetString("FrmPunchgrdSummary", "");
            this.colHours.Caption = crm.GetString("FrmPunchgrdHours", "");
            this.baseGridControl1.ChangeGridViewLanuage();
        }

        private void SetBtnStatusByPrivilege()
        {
            // The modify button is enabled whatever the user's privileges.
            this.FrmCalbtnModifyPunch.Enabled = true;
        }

        /// <summary>
        /// The same global format string is used as the display format, the edit format and the
        /// edit mask of both pickers, so typed and shown dates match.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            this.dtCalStartDate.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCalStartDate.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCalStartDate.Properties.EditMask = GlobaVarrible.DateFormatStr;
            this.dtCalEndDate.Properties.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCalEndDate.Properties.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.dtCalEndDate.Properties.EditMask = GlobaVarrible.DateFormatStr;
            this.repositoryItemTimeEdit1.EditMask = GlobaVarrible.TimeFormatStr;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.repositoryItemDateEdit1.EditFormat.FormatString = GlobaVarrible.DateFormatStr;
            this.repositoryItemDateEdit1.EditMask = GlobaVarrible.DateFormatStr;
        }
    }
}
