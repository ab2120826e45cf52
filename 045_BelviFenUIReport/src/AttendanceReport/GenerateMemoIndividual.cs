/*
 * Prints a memo addressed to one employee as a DevExpress report. The constructor builds a fixed
 * layout: a header band holding label and value pairs for employee code, name, company, department
 * and attendance date, followed by a salutation, a subject line and the memo body, plus a page
 * footer naming the author. InitReport must be called after construction and before the report is
 * previewed or printed, or the value labels keep their designer placeholder text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using BelviFen.BLL;
using DevExpress.XtraReports.UI;
using BelviFen.Global.Utilities;
using BelviFen.BLL.System;


namespace BelviFen.UI.Report.AttendanceReport
{
    public class GenerateMemoIndividual : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        private XRLabel lblPrintedDate;
        private XRLabel Department;
        private XRLabel TipDepartment;
        private XRLabel Company;
        private XRLabel TipCompany;
        private XRLabel TipRefNo;
        private XRLabel EmployeeName;
        private XRLabel TipEmployeeName;
        private XRLabel AttendanceDate;
        private XRLabel TipAttendanceDate;
        private XRLabel EmployeeCode;
        private XRLabel TipEmployeeCode;
        private XRLabel Subject;
        private XRLabel Memo;
        private XRLabel Salutation;
        private PageFooterBand PageFooter;
        private XRLabel Author;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GenerateMemoIndividual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies employee details and memo text straight into the value labels. The salutation and
        /// subject get fixed prefixes: a name "A B" becomes "Dear A B".
        /// </summary>
        public void InitReport(EmployeeInfo empInfo, DateTime date, MemoData memoData)
        {
            EmployeeCode.Text = empInfo.emp_pin;
            EmployeeName.Text = empInfo.emp_fullname;
            Company.Text = empInfo.cmp_name;
            Department.Text = empInfo.dept_name;
            Salutation.Text = string.Format("Dear {0}", empInfo.emp_fullname);
            // Stamps today's date, not the date argument; that argument only fills AttendanceDate.
            // Both dates pass through the time-stripped date's string form before being formatted.
            lblPrintedDate.Text = "Printed On:" + ReportDateTimeFormat.GetReportDateString(DateTime.Now.Date.ToString());
            AttendanceDate.Text = ReportDateTimeFormat.GetReportDateString(date.Date.ToString());
            Subject.Text = "Sub:" + memoData.subject;
            Memo.Text = memoData.memo;
            // Author sits in the page footer, so the current login name is printed on every page.
            Author.Text = LoginManagement.CurrentLoginUserName;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrintedDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TipEmployeeCode = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeCode = new DevExpress.XtraReports.UI.XRLabel();
            this.TipAttendanceDate = new DevExpress.XtraReports.UI.XRLabel();
            this.AttendanceDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TipEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.EmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.TipRefNo = new DevExpress.XtraReports.UI.XRLabel();
            this.TipCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.Company = new DevExpress.XtraReports.UI.XRLabel();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRLabel();
            this.Department = new DevExpress.XtraReports.UI.XRLabel();
            this.Subject = new DevExpress.XtraReports.UI.XRLabel();
            this.Memo = new DevExpress.XtraReports.UI.XRLabel();
            this.Salutation = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.Author = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 20.83333F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 46.875F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 49.62514F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Salutation,
            this.Subject,
            this.Memo,
            this.Department,
            this.TipDepartment,
            this.Company,
            this.TipCompany,
            this.TipRefNo,
            this.EmployeeName,
            this.TipEmployeeName,
            this.AttendanceDate,
            this.TipAttendanceDate,
            this.EmployeeCode,
            this.TipEmployeeCode,
            this.xrLabel1,
            this.lblPrintedDate});
            this.ReportHeader.HeightF = 315.7083F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(750.9999F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Memo";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPrintedDate
            // 
            this.lblPrintedDate.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblPrintedDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPrintedDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.lblPrintedDate.Name = "lblPrintedDate";
            this.lblPrintedDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintedDate.SizeF = new System.Drawing.SizeF(750.9999F, 23.00001F);
            this.lblPrintedDate.StylePriority.UseBorders = false;
            this.lblPrintedDate.StylePriority.UseFont = false;
            this.lblPrintedDate.StylePriority.UseTextAlignment = false;
            this.lblPrintedDate.Text = "Printed On:";
            this.lblPrintedDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // TipEmployeeCode
            // 
            this.TipEmployeeCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEmployeeCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.33332F);
            this.TipEmployeeCode.Name = "TipEmployeeCode";
            this.TipEmployeeCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.TipEmployeeCode.SizeF = new System.Drawing.SizeF(126.0417F, 23F);
            this.TipEmployeeCode.StylePriority.UseFont = false;
            this.TipEmployeeCode.StylePriority.UseTextAlignment = false;
            this.TipEmployeeCode.Text = "Employee Code";
            this.TipEmployeeCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // EmployeeCode
            // 
            this.EmployeeCode.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EmployeeCode.LocationFloat = new DevExpress.Utils.PointFloat(126.0417F, 58.33332F);
            this.EmployeeCode.Name = "EmployeeCode";
            this.EmployeeCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.EmployeeCode.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.EmployeeCode.StylePriority.UseFont = false;
            this.EmployeeCode.StylePriority.UseTextAlignment = false;
            this.EmployeeCode.Text = "EmployeeCode";
            this.EmployeeCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TipAttendanceDate
            // 
            this.TipAttendanceDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAttendanceDate.LocationFloat = new DevExpress.Utils.PointFloat(499.9582F, 58.33332F);
            this.TipAttendanceDate.Name = "TipAttendanceDate";
            this.TipAttendanceDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.TipAttendanceDate.SizeF = new System.Drawing.SizeF(121.875F, 23F);
            this.TipAttendanceDate.StylePriority.UseFont = false;
            this.TipAttendanceDate.StylePriority.UseTextAlignment = false;
            this.TipAttendanceDate.Text = "Attendance Date";
            this.TipAttendanceDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AttendanceDate
            // 
            this.AttendanceDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.AttendanceDate.LocationFloat = new DevExpress.Utils.PointFloat(621.8331F, 58.33332F);
            this.AttendanceDate.Name = "AttendanceDate";
            this.AttendanceDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.AttendanceDate.SizeF = new System.Drawing.SizeF(129.1667F, 23F);
            this.AttendanceDate.StylePriority.UseFont = false;
            this.AttendanceDate.StylePriority.UseTextAlignment = false;
            this.AttendanceDate.Text = "AttendanceDate";
            this.AttendanceDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TipEmployeeName
            // 
            this.TipEmployeeName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 81.33332F);
            this.TipEmployeeName.Name = "TipEmployeeName";
            this.TipEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.TipEmployeeName.SizeF = new System.Drawing.SizeF(126.0417F, 23F);
            this.TipEmployeeName.StylePriority.UseFont = false;
            this.TipEmployeeName.StylePriority.UseTextAlignment = false;
            this.TipEmployeeName.Text = "Employee Name";
            this.TipEmployeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // EmployeeName
            // 
            this.EmployeeName.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.EmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(126.0417F, 81.33332F);
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.EmployeeName.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.EmployeeName.StylePriority.UseFont = false;
            this.EmployeeName.StylePriority.UseTextAlignment = false;
            this.EmployeeName.Text = "Employee Name";
            this.EmployeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TipRefNo
            // 
            this.TipRefNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipRefNo.LocationFloat = new DevExpress.Utils.PointFloat(499.9582F, 81.33332F);
            this.TipRefNo.Name = "TipRefNo";
            this.TipRefNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.TipRefNo.SizeF = new System.Drawing.SizeF(251.0416F, 23F);
            this.TipRefNo.StylePriority.UseFont = false;
            this.TipRefNo.StylePriority.UseTextAlignment = false;
            this.TipRefNo.Text = "Ref No:";
            this.TipRefNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TipCompany
            // 
            this.TipCompany.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipCompany.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.3333F);
            this.TipCompany.Name = "TipCompany";
            this.TipCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.TipCompany.SizeF = new System.Drawing.SizeF(126.0417F, 23F);
            this.TipCompany.StylePriority.UseFont = false;
            this.TipCompany.StylePriority.UseTextAlignment = false;
            this.TipCompany.Text = "Company";
            this.TipCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Company
            // 
            this.Company.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Company.LocationFloat = new DevExpress.Utils.PointFloat(126.0417F, 104.3333F);
            this.Company.Name = "Company";
            this.Company.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.Company.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.Company.StylePriority.UseFont = false;
            this.Company.StylePriority.UseTextAlignment = false;
            this.Company.Text = "Company";
            this.Company.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127.3333F);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.TipDepartment.SizeF = new System.Drawing.SizeF(126.0416F, 22.99999F);
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.StylePriority.UseTextAlignment = false;
            this.TipDepartment.Text = "Department";
            this.TipDepartment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Department
            // 
            this.Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Department.LocationFloat = new DevExpress.Utils.PointFloat(126.0417F, 127.3333F);
            this.Department.Name = "Department";
            this.Department.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.Department.SizeF = new System.Drawing.SizeF(199.9999F, 22.99999F);
            this.Department.StylePriority.UseFont = false;
            this.Department.StylePriority.UseTextAlignment = false;
            this.Department.Text = "Department";
            this.Department.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Subject
            // 
            this.Subject.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Subject.LocationFloat = new DevExpress.Utils.PointFloat(0F, 198.875F);
            this.Subject.Name = "Subject";
            this.Subject.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Subject.SizeF = new System.Drawing.SizeF(750.9999F, 23F);
            this.Subject.StylePriority.UseFont = false;
            this.Subject.StylePriority.UseTextAlignment = false;
            this.Subject.Text = "Subject";
            this.Subject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Memo
            // 
            this.Memo.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Memo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 232.2917F);
            this.Memo.Name = "Memo";
            this.Memo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Memo.SizeF = new System.Drawing.SizeF(751F, 83.41667F);
            this.Memo.StylePriority.UseFont = false;
            this.Memo.StylePriority.UseTextAlignment = false;
            this.Memo.Text = "Memo";
            this.Memo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Salutation
            // 
            this.Salutation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Salutation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 163.5417F);
            this.Salutation.Name = "Salutation";
            this.Salutation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.Salutation.SizeF = new System.Drawing.SizeF(752F, 23F);
            this.Salutation.StylePriority.UseFont = false;
            this.Salutation.StylePriority.UseTextAlignment = false;
            this.Salutation.Text = "Salutation";
            this.Salutation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Author});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 32.99997F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Author
            // 
            this.Author.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Author.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.Author.Name = "Author";
            this.Author.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Author.SizeF = new System.Drawing.SizeF(251.0417F, 23F);
            this.Author.StylePriority.UseFont = false;
            this.Author.StylePriority.UseTextAlignment = false;
            this.Author.Text = "Author";
            this.Author.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GenerateMemoIndividual
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(49, 49, 47, 50);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
