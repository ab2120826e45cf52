using System;
using System.Collections.Generic;
using System.Drawing;

namespace BelviFen.UI.Report.SalaryReport
{
    public class YealyPayslipSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;

        private DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox PictureBoxCompanyLogo;
        public DevExpress.XtraReports.UI.XRLabel CompanyName;
        public DevExpress.XtraReports.UI.XRLabel PageTitle;
        public DevExpress.XtraReports.UI.XRLabel TimePeriod;
        private DevExpress.XtraReports.UI.XRLine spLine;
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor ==================================================================

        public YealyPayslipSummaryReport()
        {
            InitializeComponent();
        }

        #endregion Constructor =================================================================

        #region BuildReportData ==============================================================

        /// <summary>
        /// Build report data source DataTable
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private System.Data.DataTable buildReportDataTable(System.DateTime startDate, System.DateTime endDate)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("pin", typeof(int));
            dt.Columns.Add("emp_pin");
            dt.Columns.Add("dept_name");
            dt.Columns.Add("AadhaarNumber");
            dt.Columns.Add("fullname");
            dt.Columns.Add("SalaryComponents");
            dt.Columns.Add("TotalAmount");
            for (System.DateTime date = startDate; date <= endDate; date = date.Date.AddMonths(1))
            {
                dt.Columns.Add(date.ToLocaleFormat());
            }

            return dt;
        }
        private System.Data.DataRow[] getEmployeePayslipSummary(System.Data.DataTable paylsipDataTable, string emp_pin)
        {
            return paylsipDataTable.Select("emp_pin='" + (emp_pin ?? string.Empty).Replace("'", "''") + "'");
        }

        /// <summary>
        /// SalaryComponents
        /// </summary>
        /// <param name="fieldname"></param>
        /// <returns></returns>
        private string getFieldCaption(string fieldname)
        {
            string fieldcaption = string.Empty;
            switch (fieldname)
            {
                case "basic":
                    fieldcaption = crm.GetString("colBasic", fieldname);
                    break;
                case "HRA":
                    fieldcaption = crm.GetString("colHRA", fieldname);
                    break;
                case "DA":
                    fieldcaption = crm.GetString("colDA", fieldname);
                    break;
                case "Conveyance":
                    fieldcaption = crm.GetString("colConveyance", fieldname);
                    break;
                case "TotalOT":
                    fieldcaption = crm.GetString("lblOT", fieldname);
                    break;
                case "totalEarnings":
                    fieldcaption = crm.GetString("colEarningsTotal", fieldname);
                    break;
                case "TDS":
                    fieldcaption = crm.GetString("colTDS", fieldname);
                    break;
                case "EmpPF":
                    fieldcaption = crm.GetString("colPF", fieldname);
                    break;
                case "EmpESIC":
                    fieldcaption = crm.GetString("colESIC", fieldname);
                    break;
                case "PT":
                    fieldcaption = crm.GetString("colPT", fieldname);
                    break;
                case "totalDeductions":
                    fieldcaption = crm.GetString("colDeductionTotal", fieldname);
                    break;
                case "netPay":
                    fieldcaption = crm.GetString("colNetPay", fieldname);
                    break;
            }
            return fieldcaption;
        }
        /// <summary>
        /// Build dataRow
        /// </summary>
        /// <param name="paylsipDataTable"></param>
        /// <param name="reportTableRow"></param>
        /// <param name="employee"></param>
        /// <param name="fieldname"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        private void buildReportTableRow(System.Data.DataTable paylsipDataTable,
                                         System.Data.DataRow reportTableRow,
                                          BelviFen.Entities.HR.Employee employee,
                                         string fieldname,
                                         System.DateTime startDate,
                                         System.DateTime endDate
                                          )
        {
            System.Data.DataRow[] dr = getEmployeePayslipSummary(paylsipDataTable, employee.emp_pin);

            
            BelviFen.BLL.Salary.EmployeeSalaryInfoBLL empsalinfobll = new BelviFen.BLL.Salary.EmployeeSalaryInfoBLL();
            reportTableRow["SalaryComponents"] = getFieldCaption(fieldname);
            reportTableRow["emp_pin"] = employee.emp_pin;
            reportTableRow["AadhaarNumber"] = (empsalinfobll.getEmpAadNumber(employee.id) ?? new BelviFen.Entities.Salary.EmpSalaryInfo()).AadhaarNumber;
            reportTableRow["pin"] = employee.pin;
            if(employee.department!=null)
                reportTableRow["dept_name"] = employee.department.dept_name;
            reportTableRow["fullname"] = employee.emp_Name.Fullname;
            
            System.DateTime date = startDate;
            decimal total=new decimal(0.00);
            for (; date <= endDate; date = date.Date.AddMonths(1))
            {
                string monthName=date.ToLocaleFormat();
                foreach (System.Data.DataRow prdr in dr)
                {
                    if (prdr["salary_month"].Equals(monthName))
                    {
                        reportTableRow[monthName] = prdr[fieldname];
                        total = total + Convert.ToDecimal(prdr[fieldname].ToString());
                        break;
                    }
                }
            }
            reportTableRow["TotalAmount"] = Math.Round(total,2);
        }
        /// <summary>
        /// GetReportData
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public object GetReportData(BelviFen.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            
            //Get reportDataset according to report
            string subIn = UI.Report.GenerateSubCriteria.GetSubin(templateEntity);

            DateTime startDateYear = Convert.ToDateTime(templateEntity.FormDate);
            DateTime endDateYear = Convert.ToDateTime(templateEntity.ToDate);

            System.Data.DataTable PaylsipDataTable = new BelviFen.BLL.Salary.PaylsipRecordsBLL().getYearPaylsipRecords(subIn, startDateYear, endDateYear);

            List<int> employeeIDList = new List<int>();
            if (!string.IsNullOrEmpty(subIn))
            {
                string[] splitDeptId = subIn.Split(',');
                for (int i = 0; i < splitDeptId.Length; i++)
                {
                    employeeIDList.Add(int.Parse(splitDeptId[i]));
                }
            }

            List<BelviFen.Entities.HR.Employee> employees = new BelviFen.BLL.HR.EmployeeBLL().GetSelectedEmployees(employeeIDList);

            System.Data.DataTable reportDataTable = buildReportDataTable(startDateYear, endDateYear);

            List<string> fieldnameList = new List<string>() 
                                            {
                                                "basic",
                                                "HRA",
                                                "DA",
                                                "Conveyance",
                                                "TotalOT",
                                                "totalEarnings",
                                                "TDS",
                                                "EmpPF",
                                                "EmpESIC",
                                                "PT",
                                                "totalDeductions",
                                                "netPay"
                                            };

            setMaxValue(employees.Count);
            foreach (BelviFen.Entities.HR.Employee e in employees)
            {
                if (e.emp_active != 1) continue;
                foreach (string fieldname in fieldnameList)
                {
                    System.Data.DataRow dr = reportDataTable.NewRow();
                    buildReportTableRow(PaylsipDataTable, dr, e, fieldname, startDateYear, endDateYear);
                    reportDataTable.Rows.Add(dr);
                }
                increment();
            }

            setColumnCaption(startDateYear, endDateYear);
            bindColumnField(startDateYear, endDateYear, reportDataTable);
            return reportDataTable;
        }
        /// <summary>
        /// InitReport
        /// </summary>
        /// <param name="data"></param>
        public void InitReport(System.Data.DataTable data,
                                dynamic paramters)
        {
            //group
            EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("pin", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

            this.Department.DataBindings.Add("Text", data, "dept_name");
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.AadhaarNumber.DataBindings.Add("Text", data, "AadhaarNumber");
            this.SalaryComponent.DataBindings.Add("Text", data, "SalaryComponents");
            this.TotalAmount.DataBindings.Add("Text", data, "TotalAmount");
            //title
            TimePeriod.Text =
                string.Format("{0} {1} {2} {3} {4} {5}",
                crm.GetString("TipFrom", ""),
                crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonthsAbbr[System.Convert.ToDateTime(paramters.fromDate).Month - 1], ""),
                System.Convert.ToDateTime(paramters.fromDate).Year,
                crm.GetString("TipTo", ""),
                crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonthsAbbr[System.Convert.ToDateTime(paramters.toDate).Month - 1], ""),
                System.Convert.ToDateTime(paramters.toDate).Year);

            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipSalaryComponent.Text = crm.GetString("TipSalaryComponent", "");
            TipTotalAmount.Text = crm.GetString("TipTotalAmount", "");
            TipAadhaarNumber.Text = crm.GetString("TipAadhaarNumber", "");

            PageInfo.Format = crm.GetString("TipPageInfo", "");
            PageDateTime.Text=crm.GetString("TipPageDateTime", "")+BelviFen.Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());
            //logo
            string companyName = string.Empty;
            bool isHasCustomizedRptLogo = false;
            Image logoImage = null;
            BelviFen.BLL.HR.CompanyLogo.Get(out companyName, out logoImage, out isHasCustomizedRptLogo);
            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = logoImage;
            if (!isHasCustomizedRptLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;
                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;
                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }

          
        }
        /// <summary>
        /// Month
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        private void setColumnCaption(DateTime startDate, DateTime endDate)
        {

            DateTime time = startDate;
            Tip1stMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip2ndMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip3rdMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip4thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip5thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip6thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip7thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip8thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip9thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip10thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip11thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");
            time = time.AddMonths(1);
            if (time <= endDate)
                Tip12thMonth.Text = crm.GetString(BelviFen.Global.Core.GlobaVaribles.strMonths[time.Month - 1], "");

        }
        /// <summary>
        /// bindColumnField
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        private void bindColumnField(DateTime startDate, DateTime endDate, System.Data.DataTable data)
        {

            DateTime time = startDate;
            Month1st.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month2nd.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month3rd.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month4th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month5th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month6th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month7th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month8th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month9th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month10th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month11th.DataBindings.Add("Text", data, time.ToLocaleFormat());
            time = time.AddMonths(1);
            if (time <= endDate)
                Month12th.DataBindings.Add("Text", data, time.ToLocaleFormat());
        }
        #endregion BuildReportData

        #region Component Designer generated code
        private void Month1st_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
            if (e.Value != DBNull.Value)
            {
                try
                {
                    decimal tvalue = decimal.Round(decimal.Parse(e.Value.ToString()), 2);
                    e.Value = tvalue.ToString();
                }
                catch (Exception)
                {
                    throw;
                }
            }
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipSalaryComponent = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip1stMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip2ndMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip3rdMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip4thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip5thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip6thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip7thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip8thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip9thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip10thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip11thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.Tip12thMonth = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.PictureBoxCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.CompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TimePeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.spLine = new DevExpress.XtraReports.UI.XRLine();
            this.EmployeeGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SalaryComponent = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month1st = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month2nd = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month3rd = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month4th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month5th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month6th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month7th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month8th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month9th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month10th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month11th = new DevExpress.XtraReports.UI.XRTableCell();
            this.Month12th = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TipJobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.JobNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipFullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.FullName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipDepartment = new DevExpress.XtraReports.UI.XRTableCell();
            this.Department = new DevExpress.XtraReports.UI.XRTableCell();
            this.TipAadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.AadhaarNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrTable3});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 49F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 48F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.PictureBoxCompanyLogo,
            this.CompanyName,
            this.PageTitle,
            this.TimePeriod,
            this.spLine});
            this.PageHeader.HeightF = 195.8333F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170.8333F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1061F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipSalaryComponent,
            this.Tip1stMonth,
            this.Tip2ndMonth,
            this.Tip3rdMonth,
            this.Tip4thMonth,
            this.Tip5thMonth,
            this.Tip6thMonth,
            this.Tip7thMonth,
            this.Tip8thMonth,
            this.Tip9thMonth,
            this.Tip10thMonth,
            this.Tip11thMonth,
            this.Tip12thMonth,
            this.TipTotalAmount});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TipSalaryComponent
            // 
            this.TipSalaryComponent.Name = "TipSalaryComponent";
            this.TipSalaryComponent.Text = "Salary Component";
            this.TipSalaryComponent.Weight = 2D;
            // 
            // Tip1stMonth
            // 
            this.Tip1stMonth.Name = "Tip1stMonth";
            this.Tip1stMonth.Weight = 0.7000166320800782D;
            // 
            // Tip2ndMonth
            // 
            this.Tip2ndMonth.Name = "Tip2ndMonth";
            this.Tip2ndMonth.Weight = 0.699999999999999D;
            // 
            // Tip3rdMonth
            // 
            this.Tip3rdMonth.Name = "Tip3rdMonth";
            this.Tip3rdMonth.Weight = 0.7D;
            // 
            // Tip4thMonth
            // 
            this.Tip4thMonth.Name = "Tip4thMonth";
            this.Tip4thMonth.Weight = 0.7000000000000002D;
            // 
            // Tip5thMonth
            // 
            this.Tip5thMonth.Name = "Tip5thMonth";
            this.Tip5thMonth.Weight = 0.7000000381469724D;
            // 
            // Tip6thMonth
            // 
            this.Tip6thMonth.Name = "Tip6thMonth";
            this.Tip6thMonth.Weight = 0.6999999809265139D;
            // 
            // Tip7thMonth
            // 
            this.Tip7thMonth.Name = "Tip7thMonth";
            this.Tip7thMonth.Weight = 0.699999990463257D;
            // 
            // Tip8thMonth
            // 
            this.Tip8thMonth.Name = "Tip8thMonth";
            this.Tip8thMonth.Weight = 0.699999995231628D;
            // 
            // Tip9thMonth
            // 
            this.Tip9thMonth.Name = "Tip9thMonth";
            this.Tip9thMonth.Weight = 0.6999999976158143D;
            // 
            // Tip10thMonth
            // 
            this.Tip10thMonth.Name = "Tip10thMonth";
            this.Tip10thMonth.Weight = 0.6999999988079072D;
            // 
            // Tip11thMonth
            // 
            this.Tip11thMonth.Name = "Tip11thMonth";
            this.Tip11thMonth.Weight = 0.6999999994039536D;
            // 
            // Tip12thMonth
            // 
            this.Tip12thMonth.Name = "Tip12thMonth";
            this.Tip12thMonth.Weight = 0.6999999997019768D;
            // 
            // TipTotalAmount
            // 
            this.TipTotalAmount.Name = "TipTotalAmount";
            this.TipTotalAmount.Text = "TipTotalAmount";
            this.TipTotalAmount.Weight = 0.9745833584666251D;
            // 
            // PictureBoxCompanyLogo
            // 
            this.PictureBoxCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PictureBoxCompanyLogo.Name = "PictureBoxCompanyLogo";
            this.PictureBoxCompanyLogo.SizeF = new System.Drawing.SizeF(270F, 145F);
            this.PictureBoxCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // CompanyName
            // 
            this.CompanyName.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.CompanyName.LocationFloat = new DevExpress.Utils.PointFloat(270F, 0F);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyName.SizeF = new System.Drawing.SizeF(581F, 42F);
            this.CompanyName.StylePriority.UseFont = false;
            this.CompanyName.StylePriority.UseTextAlignment = false;
            this.CompanyName.Text = "CompanyName";
            this.CompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageTitle
            // 
            this.PageTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PageTitle.LocationFloat = new DevExpress.Utils.PointFloat(270F, 42.00001F);
            this.PageTitle.Name = "PageTitle";
            this.PageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageTitle.SizeF = new System.Drawing.SizeF(581F, 42F);
            this.PageTitle.StylePriority.UseFont = false;
            this.PageTitle.StylePriority.UseTextAlignment = false;
            this.PageTitle.Text = "PageTitle";
            this.PageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TimePeriod
            // 
            this.TimePeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TimePeriod.LocationFloat = new DevExpress.Utils.PointFloat(270.0015F, 84.00003F);
            this.TimePeriod.Name = "TimePeriod";
            this.TimePeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TimePeriod.SizeF = new System.Drawing.SizeF(580.9984F, 25F);
            this.TimePeriod.StylePriority.UseFont = false;
            this.TimePeriod.StylePriority.UseTextAlignment = false;
            this.TimePeriod.Text = "TimePeriod";
            this.TimePeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // spLine
            // 
            this.spLine.BorderWidth = 1F;
            this.spLine.LineWidth = 2;
            this.spLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.5417F);
            this.spLine.Name = "spLine";
            this.spLine.SizeF = new System.Drawing.SizeF(1061F, 2F);
            this.spLine.StylePriority.UseBorderWidth = false;
            // 
            // EmployeeGroupHeader
            // 
            this.EmployeeGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.EmployeeGroupHeader.HeightF = 25F;
            this.EmployeeGroupHeader.Name = "EmployeeGroupHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1061F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SalaryComponent,
            this.Month1st,
            this.Month2nd,
            this.Month3rd,
            this.Month4th,
            this.Month5th,
            this.Month6th,
            this.Month7th,
            this.Month8th,
            this.Month9th,
            this.Month10th,
            this.Month11th,
            this.Month12th,
            this.TotalAmount});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // SalaryComponent
            // 
            this.SalaryComponent.Name = "SalaryComponent";
            this.SalaryComponent.Text = "Salary Component";
            this.SalaryComponent.Weight = 2D;
            // 
            // Month1st
            // 
            this.Month1st.Name = "Month1st";
            this.Month1st.Weight = 0.7000166320800782D;
            this.Month1st.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.Month1st_EvaluateBinding);
            // 
            // Month2nd
            // 
            this.Month2nd.Name = "Month2nd";
            this.Month2nd.Weight = 0.699999999999999D;
            // 
            // Month3rd
            // 
            this.Month3rd.Name = "Month3rd";
            this.Month3rd.Weight = 0.7D;
            // 
            // Month4th
            // 
            this.Month4th.Name = "Month4th";
            this.Month4th.Weight = 0.7000000000000002D;
            // 
            // Month5th
            // 
            this.Month5th.Name = "Month5th";
            this.Month5th.Weight = 0.7000000381469724D;
            // 
            // Month6th
            // 
            this.Month6th.Name = "Month6th";
            this.Month6th.Weight = 0.6999999809265139D;
            // 
            // Month7th
            // 
            this.Month7th.Name = "Month7th";
            this.Month7th.Weight = 0.699999990463257D;
            // 
            // Month8th
            // 
            this.Month8th.Name = "Month8th";
            this.Month8th.Weight = 0.699999995231628D;
            // 
            // Month9th
            // 
            this.Month9th.Name = "Month9th";
            this.Month9th.Weight = 0.6999999976158143D;
            // 
            // Month10th
            // 
            this.Month10th.Name = "Month10th";
            this.Month10th.Weight = 0.6999999988079072D;
            // 
            // Month11th
            // 
            this.Month11th.Name = "Month11th";
            this.Month11th.Weight = 0.6999999994039536D;
            // 
            // Month12th
            // 
            this.Month12th.Name = "Month12th";
            this.Month12th.Weight = 0.6999999997019768D;
            // 
            // TotalAmount
            // 
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.Text = "TipTotalAmount";
            this.TotalAmount.Weight = 0.9745833584666251D;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1061F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TipJobNumber,
            this.JobNumber,
            this.TipFullName,
            this.FullName,
            this.TipDepartment,
            this.Department,
            this.TipAadhaarNumber,
            this.AadhaarNumber});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // TipJobNumber
            // 
            this.TipJobNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipJobNumber.Name = "TipJobNumber";
            this.TipJobNumber.StylePriority.UseFont = false;
            this.TipJobNumber.Text = "TipJobNumber";
            this.TipJobNumber.Weight = 0.42009700693614761D;
            // 
            // JobNumber
            // 
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Text = "JobNumber";
            this.JobNumber.Weight = 0.25903369453802515D;
            // 
            // TipFullName
            // 
            this.TipFullName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipFullName.Name = "TipFullName";
            this.TipFullName.StylePriority.UseFont = false;
            this.TipFullName.Text = "TipFullName";
            this.TipFullName.Weight = 0.51792008979422913D;
            // 
            // FullName
            // 
            this.FullName.Name = "FullName";
            this.FullName.Text = "FullName";
            this.FullName.Weight = 0.51798051943836172D;
            // 
            // TipDepartment
            // 
            this.TipDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipDepartment.Name = "TipDepartment";
            this.TipDepartment.StylePriority.UseFont = false;
            this.TipDepartment.Text = "TipDepartment";
            this.TipDepartment.Weight = 0.51798029737627171D;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.Text = "Department";
            this.Department.Weight = 0.51798057213324965D;
            // 
            // TipAadhaarNumber
            // 
            this.TipAadhaarNumber.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TipAadhaarNumber.Name = "TipAadhaarNumber";
            this.TipAadhaarNumber.StylePriority.UseFont = false;
            this.TipAadhaarNumber.Text = "TipAadhaarNumber";
            this.TipAadhaarNumber.Weight = 0.51800009346215363D;
            // 
            // AadhaarNumber
            // 
            this.AadhaarNumber.Name = "AadhaarNumber";
            this.AadhaarNumber.Text = "AadhaarNumber";
            this.AadhaarNumber.Weight = 0.61961796117368167D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageDateTime,
            this.PageInfo});
            this.PageFooter.HeightF = 33.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageDateTime
            // 
            this.PageDateTime.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.PageDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageDateTime.Name = "PageDateTime";
            this.PageDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageDateTime.SizeF = new System.Drawing.SizeF(352.0834F, 25F);
            this.PageDateTime.StylePriority.UseFont = false;
            this.PageDateTime.StylePriority.UseTextAlignment = false;
            this.PageDateTime.Text = "PageDateTime";
            this.PageDateTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.Format = "Page : {0 } / {1}";
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(763.0833F, 0F);
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(297.9166F, 25F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.PageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // YealyPayslipSummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.EmployeeGroupHeader,
            this.PageFooter});
            this.DataMember = "DataTable1";
            this.Margins = new System.Drawing.Printing.Margins(27, 22, 49, 48);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel PageDateTime;
        public DevExpress.XtraReports.UI.XRPageInfo PageInfo;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TipSalaryComponent;
        private DevExpress.XtraReports.UI.XRTableCell Tip1stMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip2ndMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip3rdMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip4thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip5thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip6thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip7thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip8thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip9thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip10thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip11thMonth;
        private DevExpress.XtraReports.UI.XRTableCell Tip12thMonth;
        private DevExpress.XtraReports.UI.XRTableCell TipTotalAmount;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell SalaryComponent;
        private DevExpress.XtraReports.UI.XRTableCell Month1st;
        private DevExpress.XtraReports.UI.XRTableCell Month2nd;
        private DevExpress.XtraReports.UI.XRTableCell Month3rd;
        private DevExpress.XtraReports.UI.XRTableCell Month4th;
        private DevExpress.XtraReports.UI.XRTableCell Month5th;
        private DevExpress.XtraReports.UI.XRTableCell Month6th;
        private DevExpress.XtraReports.UI.XRTableCell Month7th;
        private DevExpress.XtraReports.UI.XRTableCell Month8th;
        private DevExpress.XtraReports.UI.XRTableCell Month9th;
        private DevExpress.XtraReports.UI.XRTableCell Month10th;
        private DevExpress.XtraReports.UI.XRTableCell Month11th;
        private DevExpress.XtraReports.UI.XRTableCell Month12th;
        private DevExpress.XtraReports.UI.XRTableCell TotalAmount;
        private DevExpress.XtraReports.UI.GroupHeaderBand EmployeeGroupHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell TipJobNumber;
        private DevExpress.XtraReports.UI.XRTableCell JobNumber;
        private DevExpress.XtraReports.UI.XRTableCell TipFullName;
        private DevExpress.XtraReports.UI.XRTableCell FullName;
        private DevExpress.XtraReports.UI.XRTableCell TipDepartment;
        private DevExpress.XtraReports.UI.XRTableCell Department;
        private DevExpress.XtraReports.UI.XRTableCell TipAadhaarNumber;
        private DevExpress.XtraReports.UI.XRTableCell AadhaarNumber;

        #endregion
    }
}
