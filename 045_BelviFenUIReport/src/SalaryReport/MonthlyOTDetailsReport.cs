/*
 * Builds a monthly overtime report from payslip records. GetReportData loads the rows for the
 * chosen employees and month, then adds a serial-number column and a combined name column.
 * InitReport expects that table, because its bindings use the added SNO and fullname columns. It
 * groups rows by department code, binds the detail cells, and fills in localized captions, the
 * month heading, footer text and the company logo. All seven numeric cells share one binding
 * handler that rounds their values to two decimals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.Entities;
using BelviFen.Entities.Report;
using BelviFen.BLL.HR;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Salary;

namespace BelviFen.UI.Report.SalaryReport
{
    public partial class MonthlyOTDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every caption and format string in InitReport is looked up by key through this resource
        /// manager.
        /// </summary>
        protected ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        public UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public UI.Base.PopMessage.ProgressBarIncrement increment;

        public MonthlyOTDetailsReport()
        {
            InitializeComponent();
        }

        public object GetReportData(AttendanceReportTemplateEntity templateEntity)
        {
            string subin
                = GenerateSubCriteria.GetSubin(templateEntity);
            // The criteria string and this month string are passed unchanged to getPaylsipRecords.
            string month = Convert.ToDateTime(templateEntity.FormDate).ToLocaleFormat();           

            DataTable dtSource = new PaylsipRecordsBLL().getPaylsipRecords(subin, month);
            dtSource.Columns.Add("SNO", typeof(int));
            dtSource.Columns.Add("fullname");
            // SNO is 1-based and follows row order, so the third row gets 3. fullname joins first
            // and last name with a dot, for example "A" and "B" become "A.B". If the last name is
            // empty, fullname is the first name alone.
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                dtSource.Rows[i]["SNO"] = i + 1;
                if(!string.IsNullOrEmpty(dtSource.Rows[i]["emp_lastname"].ToString()))
                {
                    dtSource.Rows[i]["fullname"] = string.Format("{0}.{1}", dtSource.Rows[i]["emp_firstname"], dtSource.Rows[i]["emp_lastname"]);
                }
                else
                {
                    dtSource.Rows[i]["fullname"] = string.Format("{0}", dtSource.Rows[i]["emp_firstname"]);
                }
            }
            return dtSource;
        }

        public void InitReport(DataTable data, object paramters)
        {
            // Rows are grouped and sorted by dept_code, but the header shows dept_name.
            DepartmentGroupHeader.GroupFields.Add(new GroupField("dept_code", XRColumnSortOrder.Ascending));

            Department.DataBindings.Add("Text", data, "dept_name");

            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");

            Basic.DataBindings.Add("Text", data, "Basic");
            HRA.DataBindings.Add("Text", data, "HRA");
            DA.DataBindings.Add("Text", data, "DA");
            Conveyance.DataBindings.Add("Text", data, "Conveyance");
            OTPerHour.DataBindings.Add("Text", data, "OTPerHour");
            OTHours.DataBindings.Add("Text", data, "OTHours");
            // The amount cell reads TotalOT. paramters is read dynamically and must expose
            // fromDate. For the heading, its month minus one indexes strMonthsAbbr, so March gives
            // index 2, and that entry is then translated.
            OTAmount.DataBindings.Add("Text", data, "TotalOT");

            //注意报表中的PageHeader部分
            TimePeriod.Text = string.Format("For Month {0} {1}"
                , crm.GetString(GlobaVaribles.strMonthsAbbr[Convert.ToDateTime(((dynamic)paramters).fromDate).Month - 1])
                , Convert.ToDateTime(((dynamic)paramters).fromDate).Year);

            TipDepartment.Text = crm.GetString("TipDepartment");

            TipSNO.Text = crm.GetString("TipSNO");
            TipJobNumber.Text = crm.GetString("TipJobNumber");
            TipFullName.Text = crm.GetString("TipFullName");
            TipSalaryComponent.Text = crm.GetString("TipSalaryComponent");
            TipOTDesc.Text = crm.GetString("TipOTDesc");

            TipBasic.Text = crm.GetString("colBasic");
            TipHRA.Text = crm.GetString("colHRA");
            TipDA.Text = crm.GetString("colDA");
            TipConveyance.Text = crm.GetString("colConveyance");
            TipOTPerHours.Text = crm.GetString("TipOTPerHours");
            TipOTHours.Text = crm.GetString("TipOTHours");
            TipOTAmount.Text = crm.GetString("TipOTAmount");

            // This replaces the designer's page-number format.
            PageInfo.Format = crm.GetString("TipPageInfo");
            // The printed timestamp is taken when InitReport runs, not when the report prints.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(System.DateTime.Now.ToString());

            string companyName = string.Empty;
            bool bIsLogo = false;
            Image img = null;
            BelviFen.BLL.HR.CompanyLogo.Get(out companyName, out img, out bIsLogo);

            CompanyName.Text = companyName;
            PictureBoxCompanyLogo.Image = img;

            // With no logo, the three heading labels take spLine's left edge and width, so they
            // center across the full page instead of beside the logo area.
            if (!bIsLogo)
            {
                CompanyName.LeftF = spLine.LeftF;
                CompanyName.WidthF = spLine.WidthF;

                PageTitle.LeftF = spLine.LeftF;
                PageTitle.WidthF = spLine.WidthF;

                TimePeriod.LeftF = spLine.LeftF;
                TimePeriod.WidthF = spLine.WidthF;
            }

        }

        private void Basic_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Null and DBNull pass through unchanged. Other values are parsed as decimal and
            // rounded to two places, so "12.346" shows "12.35". A non-numeric value makes
            // decimal.Parse throw.
            if (e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()), 2).ToString();
            }
        }
    }
}
