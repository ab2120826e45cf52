/*
 * Prints attendance punches grouped by employee as a narrow vertical table that a parent report
 * can embed. The constructor builds the bands and cells, and then InitReport must be called with a
 * DataTable to bind the columns and set the localized labels. For each distinct emp_pin, sorted
 * ascending, the header shows the employee's job number, name and department. Each detail row
 * shows a reformatted punch time and work state. The footer shows per-employee distinct counts of
 * iuser1 and iuser2.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;
using BelviFen.Global;

namespace BelviFen.UI.Modules.Report.AttendanceReport
{
    public class InOutVerticalSubReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.GroupFooterBand EmployeeGroupFooter;
        public DevExpress.XtraReports.UI.XRTableCell DateTime;
        public DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRTableCell State;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        public DevExpress.XtraReports.UI.XRTableCell TipCheckIn;
        public DevExpress.XtraReports.UI.XRTableCell CheckInCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell TipCheckOut;
        public DevExpress.XtraReports.UI.XRTableCell CheckOutCount;

        public InOutVerticalSubReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resource lookup for the label texts. It is loaded when the instance is created, so it is
        /// ready before InitReport reads it.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        /// <summary>
        /// Runs for each detail row when the punch_time value is bound. It replaces the raw value
        /// with the text returned by GlobaVarrible.GetReportDateTimeString.
        /// </summary>
        private void DateTime_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Null or empty values skip the formatter and print as they are.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = GlobaVarrible.GetReportDateTimeString(e.Value.ToString());
            }
        }

        /// <summary>
        /// Needs the controls from InitializeComponent, so it only works after construction. The
        /// same table is both the report's DataSource and the source of each binding.
        /// </summary>
        public void InitReport(DataTable data)
        {
            DataSource = data;
            // Grouping on emp_pin makes the header and footer repeat for each employee and orders
            // the groups ascending.
            this.EmployeeGroupHeader.GroupFields.Add(new GroupField("emp_pin", XRColumnSortOrder.Ascending));
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.FullName.DataBindings.Add("Text", data, "Fullname");
            this.Department.DataBindings.Add("Text", data, "department");
            this.DateTime.DataBindings.Add("Text", data, "punch_time");
            this.State.DataBindings.Add("Text", data, "workstate");

            // Group running resets the count for each employee. For example, iuser1 values 1, 1, 2
            // within one group print as 2.
            this.CheckInCount.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.CountDistinct;
            this.CheckInCount.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.CheckInCount.DataBindings.Add("Text", data, "iuser1");

            this.CheckOutCount.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.CountDistinct;
            this.CheckOutCount.Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.CheckOutCount.DataBindings.Add("Text", data, "iuser2");

            // An empty default is passed to each lookup for when a key has no resource.
            this.TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            this.TipFullName.Text = crm.GetString("TipFullName", "");
            this.TipDepartment.Text = crm.GetString("TipDepartment", "");
            this.TipCheckIn.Text = crm.GetString("CheckStatus1", "");
            this.TipCheckOut.Text = crm.GetString("CheckStatus2", "");
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base report is disposed.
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
        /// Builds the band layout. The Text values set here are overwritten at run time by the
        /// bindings and localized strings from InitReport. Detail rows alternate between
        /// xrControlStyle1 and xrControlStyle2, and DateTime's EvaluateBinding handler is attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DateTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.State = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmployeeGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipCheckIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.CheckInCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipCheckOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.CheckOutCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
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
            this.xrTable2.SizeF = new System.Drawing.SizeF(180F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DateTime,
            this.State});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow2.Weight = 1D;
            // 
            // DateTime
            // 
            this.DateTime.BackColor = System.Drawing.Color.Transparent;
            this.DateTime.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateTime.EvenStyleName = "xrControlStyle1";
            this.DateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DateTime.Multiline = true;
            this.DateTime.Name = "DateTime";
            this.DateTime.OddStyleName = "xrControlStyle2";
            this.DateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DateTime.StylePriority.UseBorders = false;
            this.DateTime.StylePriority.UseFont = false;
            this.DateTime.Text = "2014/01/17 08:19";
            this.DateTime.Weight = 0.15862064082856647D;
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
            this.State.Weight = 0.08965515212643713D;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.EmployeeGroupHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EmployeeGroupHeader.HeightF = 75F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            this.EmployeeGroupHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(1F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable1.SizeF = new System.Drawing.SizeF(180F, 75F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.JobNumber});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow1.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.BackColor = System.Drawing.Color.Transparent;
            this.TipJobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TipJobNumber.StylePriority.UseBackColor = false;
            this.TipJobNumber.StylePriority.UseBorders = false;
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.14482757628360554D;
            // 
            // JobNumber
            // 
            this.JobNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.StylePriority.UseBorders = false;
            this.JobNumber.StylePriority.UseTextAlignment = false;
            this.JobNumber.Text = "999999999";
            this.JobNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.JobNumber.Weight = 0.10344829520094596D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipFullName,
            this.FullName});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // TipFullName
            // 
            this.TipFullName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseBorders = false;
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.StylePriority.UseTextAlignment = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipFullName.Weight = 0.14482757628360554D;
            // 
            // FullName
            // 
            this.FullName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.FullName.Name = "FullName";
            this.FullName.StylePriority.UseBorders = false;
            this.FullName.StylePriority.UseTextAlignment = false;
            this.FullName.Text = "FullName";
            this.FullName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.FullName.Weight = 0.10344829520094596D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipDepartment,
            this.Department});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseBorders = false;
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TipDepartment.Weight = 0.14482757628360554D;
            // 
            // Department
            // 
            this.Department.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Department.Name = "Department";
            this.Department.StylePriority.UseBorders = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Department.Weight = 0.10344829520094596D;
            // 
            // EmployeeGroupFooter
            // 
            this.EmployeeGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.EmployeeGroupFooter.HeightF = 64.58334F;
            this.EmployeeGroupFooter.Name = "EmployeeGroupFooter";
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow7});
            this.xrTable4.SizeF = new System.Drawing.SizeF(181F, 50F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipCheckIn,
            this.CheckInCount});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TipCheckIn
            // 
            this.TipCheckIn.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TipCheckIn.Name = "TipCheckIn";
            this.TipCheckIn.StylePriority.UseBorders = false;
            this.TipCheckIn.Text = "TipFrom";
            this.TipCheckIn.Weight = 1.23995762728092D;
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
            this.CheckInCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CheckInCount.Weight = 0.6948038557164784D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipCheckOut,
            this.CheckOutCount});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // TipCheckOut
            // 
            this.TipCheckOut.Name = "TipCheckOut";
            this.TipCheckOut.Text = "TipCheckOut";
            this.TipCheckOut.Weight = 1.2399575457281062D;
            // 
            // CheckOutCount
            // 
            this.CheckOutCount.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CheckOutCount.Name = "CheckOutCount";
            this.CheckOutCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CheckOutCount.StylePriority.UseFont = false;
            this.CheckOutCount.StylePriority.UsePadding = false;
            this.CheckOutCount.Text = "CheckOutCount";
            this.CheckOutCount.Weight = 0.6948039372692921D;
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
            this.topMarginBand1.HeightF = 23F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 23F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // InOutVerticalSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.EmployeeGroupHeader,
            this.EmployeeGroupFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(31, 33, 23, 23);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
