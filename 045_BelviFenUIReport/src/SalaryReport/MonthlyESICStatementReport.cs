/*
 * Builds a monthly statement report of salary components and ESIC contributions. GetReportData
 * fetches payslip rows for the chosen employees and month, then adds a serial number and a display
 * name to each row. The caller passes that table to InitReport, which groups rows by department
 * code, binds each cell to a column, and fills the headers, company name and logo. InitReport must
 * run before rendering, and its table needs the SNO and fullname columns that GetReportData adds.
 * While rendering, each amount cell passes through Basic_EvaluateBinding, which rounds it to two
 * decimals.
 */
#pragma warning disable 1591
using System;
using BelviFen.Language;
using BelviFen.Entities.Report;
using System.Data;
using BelviFen.BLL.HR;
using BelviFen.BLL.Salary;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using System.Drawing;
namespace BelviFen.UI.Report.SalaryReport
{
    /// <summary>
    /// MonthlyESICStatementReport报表
    /// </summary>
    public partial class MonthlyESICStatementReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        ///  MonthlyESICStatementReport构造函数
        /// </summary>
        public MonthlyESICStatementReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="templateEntity">报表参数</param>
        /// <returns>报表数据</returns>
        public Object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            // Only the converted FormDate is passed to the query.
            string selectedDate = System.Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();

            // get all payslip records
            DataTable dt = new BelviFen.BLL.Salary.PaylsipRecordsBLL().getPaylsipRecords(subin, selectedDate);

            // The query does not return these two columns; InitReport binds the SNO and FullName
            // cells to them.
            dt.Columns.Add("SNO", typeof(int));
            dt.Columns.Add("fullname");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Serials follow the order rows come back from the query, set before InitReport's
                // department grouping, so three rows get 1, 2, 3.
                dt.Rows[i]["SNO"] = (i + 1);
                // A DBNull last name turns into an empty string through ToString, so it takes the
                // first-name-only branch: first "A" and last "B" gives "A.B", and no last name
                // gives "A".
                if (!string.IsNullOrEmpty(dt.Rows[i]["emp_lastname"].ToString()))
                {
                    dt.Rows[i]["fullname"] = string.Format("{0}.{1}", dt.Rows[i]["emp_firstname"], dt.Rows[i]["emp_lastname"]);
                }
                else
                {
                    dt.Rows[i]["fullname"] = string.Format("{0}", dt.Rows[i]["emp_firstname"]);
                }
            }

            return dt;
        }

        /// <summary>
        /// 初始化报表信息
        /// </summary>
        /// <param name="data">报表数据</param>
        /// <param name="paramters">报表参数</param>
        public void InitReport(DataTable data, object paramters)
        {
            // Rows are grouped and sorted by dept_code, while the group header shows dept_name.
            DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            this.Department.DataBindings.Add("Text", data, "dept_name");
            this.SNO.DataBindings.Add("Text", data, "SNO");
            this.FullName.DataBindings.Add("Text", data, "fullname");
            this.JobNumber.DataBindings.Add("Text", data, "emp_pin");
            this.Basic.DataBindings.Add("Text", data, "Basic");
            this.HRA.DataBindings.Add("Text", data, "HRA");
            this.DA.DataBindings.Add("Text", data, "DA");
            this.Conveyance.DataBindings.Add("Text", data, "Conveyance");
            this.EmpESIC.DataBindings.Add("Text", data, "EmpESIC");
            // The employer cell reads the "ESIC" column, not a column named CmpESIC.
            this.CmpESIC.DataBindings.Add("Text", data, "ESIC");
            
            
            // The month array is zero-based, so March gives index 2. paramters is read through
            // dynamic, so a missing fromDate only fails at run time.
            this.TimePeriod.Text = string.Format("For Month {0} {1}", crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(((dynamic)paramters).fromDate).Month - 1]), Convert.ToDateTime(((dynamic)paramters).fromDate).Year);
            this.TipDepartment.Text = crm.GetString("TipDepartment");
            this.TipSNO.Text = crm.GetString("TipSNO");
            this.TipJobNumber.Text = crm.GetString("TipJobNumber");
            this.TipFullName.Text = crm.GetString("TipFullName");
            this.TipSalaryComponent.Text = crm.GetString("TipSalaryComponent");
            this.TipESICDesc.Text = crm.GetString("TipESICDesc");
            this.TipBasic.Text = crm.GetString("colBasic");
            this.TipHRA.Text = crm.GetString("colHRA");
            this.TipDA.Text = crm.GetString("colDA");
            this.TipConveyance.Text = crm.GetString("colConveyance");
            this.TipEmpESIC.Text = crm.GetString("TipEmpESIC");
            this.TipCmpESIC.Text = crm.GetString("TipCmpESIC"); 

            this.PageInfo.Format = crm.GetString("TipPageInfo");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());

            string companyName = string.Empty;
            bool showLogo = false;
            Image logo = null;
            CompanyLogo.Get(out companyName, out logo, out showLogo);
            this.CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = logo;
            //如果公司Logo非空，则公司名称和报表标题和区间都左右移一部分
            if (!showLogo)
            {
                // With no logo, the three header labels take the separator line's left edge and
                // width (0 and 791 instead of 270 and 381) and span the whole page.
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF = this.spLine.WidthF;
                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;
                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }
        }

        /// <summary>
        /// Shared by the Basic, HRA, DA, Conveyance, EmpESIC and CmpESIC cells.
        /// </summary>
        private void Basic_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
            {
                // decimal.Parse uses the current culture, and text that is not a number throws.
                // Math.Round rounds halves to even by default, so 12.345 becomes 12.34 and 12.355
                // becomes 12.36.
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()), 2).ToString();
            }
        }
    }
}
#pragma warning restore 1591
