/*
 * Builds a loan report per employee. GetReportData loads loan rows for the template's criteria and
 * date range and adds serial numbers, a full name, a localized loan type, a rate suffix, and paid
 * and balance amounts worked out from all repayments. InitReport binds that table to the cells,
 * groups rows by department code, sets localized headings and the company name and logo.
 * InitReport must get the table that GetReportData returns, because it binds to the SNO, fullname,
 * amountPaid and balAmount columns that only GetReportData adds. The AmountPaid_EvaluateBinding
 * handler rounds each money cell as it prints.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data;
using BelviFen.BLL.Salary;
using BelviFen.Language;
using BelviFen.Entities.Salary;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Report.SalaryReport
{
    public partial class LoanDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region 变量

        public BelviFen.UI.Base.PopMessage.SetProgressBarMaxValue setMaxValue;
        public BelviFen.UI.Base.PopMessage.ProgressBarIncrement increment;
        //资源管理器
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();

        #endregion

        #region 构造函数

        public LoanDetailsReport()
        {
            InitializeComponent();
        }
        
        #endregion 构造函数

        /// <summary>
        /// Adds up installmentAmount for every repayment of loanID dated in or before endDate's
        /// month. Repayments from earlier years count for any month; in endDate's year only months
        /// up to its month count. It then writes the sum to amountPaid and totalAmount minus the
        /// sum to balAmount. Example: totalAmount 10000 with installments of 1500 and 2500 gives
        /// amountPaid 4000 and balAmount 6000.
        /// </summary>
        private void getTotalRepayment(List<LoanRepayment> allLoanRepaymentList,int loanID, DateTime endDate,DataRow row)
        {
            List<LoanRepayment> loanRepaymentList = allLoanRepaymentList.FindAll(lp => lp.loanId.id == loanID
            && (lp.year.ToInt() < endDate.Year
            || (lp.year.ToInt() == endDate.Year && lp.month.ToInt() <= endDate.Month)));
            decimal amountPaid = 0;
            foreach (LoanRepayment item in loanRepaymentList)
            {
                amountPaid += item.installmentAmount;
            }
            row["amountPaid"] = amountPaid;
            // An empty totalAmount would make Convert.ToDecimal throw, so balAmount is left unset
            // for that row.
            if (!string.IsNullOrEmpty(row["totalAmount"].ToString()))
            {
                row["balAmount"] = Convert.ToDecimal(row["totalAmount"].ToString()) - amountPaid;
            }
            
        }
        
        #region Loan Details Report

        /// <summary>
        /// 取得Loan Details报表数据源
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public object GetReportData(BelviFen.Entities.Report.AttendanceReportTemplateEntity templateEntity)
        {
            // Convert.ToDateTime throws if either template date can't be parsed.
            string subin = GenerateSubCriteria.GetSubin(templateEntity);
            DateTime fromDate = Convert.ToDateTime(templateEntity.FormDate);
            DateTime toDate = Convert.ToDateTime(templateEntity.ToDate);

            LoanDetailsBLL loanDetailsBLL = new LoanDetailsBLL();
            DataTable tempTable = loanDetailsBLL.getLoanDetails(subin, fromDate, toDate);

            // Repayments are loaded once and filtered in memory for each row, so there is no query
            // per loan.
            List<LoanRepayment> allLoanRepaymentList = new LoanRepayBLL().getAllRepayment();

            // Localized labels are fetched once before the loop; loan type codes 0 to 3 map to
            // these, and any other non-empty code gets the label for code 0.
            string otherLoan = crm.GetString("loanType0", "");
            string personalLoan = crm.GetString("Personal Loan", "");
            string bikeLoan = crm.GetString("Bike Loan", "");
            string laptopLoan = crm.GetString("Laptop Loan", "");
            
            // 创建序号字段
            tempTable.Columns.Add("SNO", typeof(int));
            // Columns added without a type hold strings, so amountPaid and balAmount are stored as
            // text and parsed back by the rounding handler.
            tempTable.Columns.Add("fullname");
            tempTable.Columns.Add("amountPaid");
            tempTable.Columns.Add("balAmount");
            
            for (int i = 0; i < tempTable.Rows.Count; i++)
            {
                tempTable.Rows[i]["SNO"] = i + 1;
                // Joins first and last name with a dot, or uses the first name alone when there is
                // no last name.
                if (!string.IsNullOrEmpty(tempTable.Rows[i]["emp_lastname"].ToString()))
                {
                    tempTable.Rows[i]["fullname"] = string.Format("{0}.{1}", tempTable.Rows[i]["emp_firstname"], tempTable.Rows[i]["emp_lastname"]);
                }
                else
                {
                    tempTable.Rows[i]["fullname"] = string.Format("{0}", tempTable.Rows[i]["emp_firstname"]);
                }

                // loanDate is overwritten with its report-formatted string, so the bound cell
                // shows that text.
                tempTable.Rows[i]["loanDate"] = ReportDateTimeFormat.GetReportDateString(tempTable.Rows[i]["loanDate"].ToString());
                if (!string.IsNullOrEmpty(tempTable.Rows[i]["loanType"].ToString()))
                {
                    switch (tempTable.Rows[i]["loanType"].ToString())
                    {
                        case "0":
                            tempTable.Rows[i]["loanType"] = otherLoan;
                            break;
                        case "1":
                            tempTable.Rows[i]["loanType"] = personalLoan;
                            break;
                        case "2":
                            tempTable.Rows[i]["loanType"] = bikeLoan;
                            break;
                        case "3":
                            tempTable.Rows[i]["loanType"] = laptopLoan;
                            break;
                        default:
                            tempTable.Rows[i]["loanType"] = otherLoan;
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(tempTable.Rows[i]["interestRate"].ToString()))
                {
                    // A rate of 12 becomes "12% (P.a.)"; an empty rate is left empty.
                    tempTable.Rows[i]["interestRate"] = tempTable.Rows[i]["interestRate"].ToString() + "% (P.a.)";
                }
                // DateTime.Now is passed as the cutoff, so paid and balance amounts count
                // repayments up to the current month, not the report's toDate.
                getTotalRepayment(allLoanRepaymentList,tempTable.Rows[i]["id"].ToString().ToInt(), DateTime.Now,tempTable.Rows[i]);
            }

            return tempTable;
        }

        #endregion
        /// <summary>
        /// 初使化报表
        /// </summary>
        /// <param name="data">报表数据源</param>
        /// <param name="paramters">查询参数</param>
        public void InitReport(DataTable data, object paramters)
        {
            // Grouping on dept_code puts the department name and column headings in the group
            // header, so they repeat for each department.
            DepartmentGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("dept_code", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));

            Department.DataBindings.Add("Text", data, "dept_name");
            SNO.DataBindings.Add("Text", data, "SNO");
            FullName.DataBindings.Add("Text", data, "fullname");
            JobNumber.DataBindings.Add("Text", data, "emp_pin");
            LoanDate.DataBindings.Add("Text", data, "loanDate");
            LoanType.DataBindings.Add("Text", data, "loanType");
            Amount.DataBindings.Add("Text", data, "loanAmount");
            Rate.DataBindings.Add("Text", data, "interestRate");
            PrincipalAmount.DataBindings.Add("Text", data, "totalAmount");
            AmountPaid.DataBindings.Add("Text", data, "amountPaid");
            BalAmount.DataBindings.Add("Text", data, "balAmount");
            AadhaarNumber.DataBindings.Add("Text", data, "AadhaarNumber");

            // paramters is read dynamically; an object without fromDate or toDate members throws a
            // runtime binder exception here.
            TimePeriod.Text = string.Format("{0} {1} {2} {3}", crm.GetString("TipFrom", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).fromDate), crm.GetString("TipTo", ""), ReportDateTimeFormat.GetReportDateString(((dynamic)paramters).toDate));
            TipDepartment.Text = crm.GetString("TipDepartment", "");
            TipSNO.Text = crm.GetString("TipSNO", "");
            TipJobNumber.Text = crm.GetString("TipJobNumber", "");
            TipFullName.Text = crm.GetString("TipFullName", "");
            TipLoanDate.Text = crm.GetString("TipLoanDate", "");
            TipLoanType.Text = crm.GetString("TipLoanType", "");
            TipAmount.Text = crm.GetString("TipAmount", "");
            TipRate.Text = crm.GetString("TipRate", "");
            TipPrincipalAmount.Text = crm.GetString("TipPrincipalAmount", "");
            TipAmountPaid.Text = crm.GetString("TipAmountPaid", "");
            TipBalAmount.Text = crm.GetString("TipBalAmount", "");
            TipAadhaarNumber.Text = crm.GetString("TipAadhaarNumber", "");
            // Replaces the designer's page number format with the localized one.
            PageInfo.Format = crm.GetString("TipPageInfo", "");
            PageDateTime.Text = crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now.ToString());

            //设置标题
            string strCompanyName = string.Empty;
            bool showLogo = false;
            Image imgLogo = null;
            // Returns the company name, the logo image and whether the logo should be shown, all
            // through out parameters.
            BelviFen.BLL.HR.CompanyLogo.Get(out strCompanyName, out imgLogo, out showLogo);

            CompanyName.Text = strCompanyName;
            PictureBoxCompanyLogo.Image = imgLogo;

            // The header labels start at x 270, to the right of the 270-wide logo box. Without a
            // logo, they are moved to the separator line's left edge and width so they center
            // across the whole page.
            if (showLogo==false)
            {
                this.CompanyName.LeftF = this.spLine.LeftF;
                this.CompanyName.WidthF =this.spLine.WidthF;
                this.PageTitle.LeftF = this.spLine.LeftF;
                this.PageTitle.WidthF = this.spLine.WidthF;
                this.TimePeriod.LeftF = this.spLine.LeftF;
                this.TimePeriod.WidthF = this.spLine.WidthF;
            }
        }


        /// <summary>
        /// 保留小数点后两位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AmountPaid_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Null or empty values are left as they are. Any other value must parse as a decimal,
            // or decimal.Parse throws. Math.Round uses banker's rounding by default, so "2.345"
            // becomes "2.34" and "1234.567" becomes "1234.57". The designer attaches this handler
            // to the Amount, PrincipalAmount, AmountPaid and BalAmount cells.
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.Value = Math.Round(decimal.Parse(e.Value.ToString()),2).ToString();
            }
        }
    }
}
