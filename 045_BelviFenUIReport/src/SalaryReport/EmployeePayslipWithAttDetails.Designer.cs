namespace BelviFen.UI.Report.SalaryReport
{
    public partial class EmployeePayslipWithAttDetails
    {
        public void InitReport(System.Data.DataTable data, object paramters)
        {
            this.EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("int_pin"));
            this.PageInfo.Format = crm.GetString("TipPageInfo", "");
            this.PageDateTime.Text = crm.GetString("TipPageDateTime", "") + Global.Utilities.ReportDateTimeFormat.GetReportDateTimeString(System.DateTime.Now.ToString());
            this.CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            this.ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");
            this.title.Text = string.Format(crm.GetString("payslipReportTitle", ""), titlestr);
            this.lblEmpCode.Text = crm.GetString("lblEmpCode", "");
            this.lblEmpName.Text = crm.GetString("lblEmployeeName", "");
            this.lblDepartment.Text = crm.GetString("department", "");
            this.lblPH.Text = crm.GetString("lblPH", "");
            this.lblPL.Text = crm.GetString("lblPL", "");
            this.lblSL.Text = crm.GetString("lblSL", "");
            this.lblCL.Text = crm.GetString("lblCL", "");
            this.lblTotalDays.Text = crm.GetString("lblTotalDays", "");
            this.lblSRNo.Text = crm.GetString("lblAccountNumber", "");
            this.lblPresentDays.Text = crm.GetString("lblPresents", "");
            this.lblWeekOff.Text = crm.GetString("lblWeekOff", "");
            this.lblPFNo.Text = crm.GetString("TipPFNumber", "");
            this.TipAadhaarNumber.Text = crm.GetString("TipAadhaarNumber", "");
            this.lblESICNo.Text = crm.GetString("TipESICNumber", "");
            this.titleEarning.Text = crm.GetString("titleEarning", "");
            this.lblBasic.Text = crm.GetString("lblBasic", "");
            this.lblHRA.Text = crm.GetString("lblHRA", "");
            this.lblConveyance.Text = crm.GetString("lblConveyance0", "");
            this.lblGrossSalary.Text = crm.GetString("lblGrossSalary", "");
            this.titleDeduction.Text = crm.GetString("gBDeduction.Text", "");
            this.lblPF.Text = crm.GetString("lblPF", "");
            this.lblESIC.Text = crm.GetString("colESIC", "");
            this.lblPT.Text = crm.GetString("lblPT.Text", "");
            this.lblLoan.Text = crm.GetString("lblLoan", "");
            this.lblOther.Text = crm.GetString("lblOther", "");
            this.lblTotalDeduction.Text = crm.GetString("lblTotalDeduction", "");
            this.lblNetSalary.Text = crm.GetString("lblNetSalary", "");
            this.lblOT.Text = crm.GetString("lblOT", "");
            this.lblReimburse.Text = crm.GetString("lblReimburse", "");
            this.lblDA.Text = crm.GetString("colDA", "");
            this.lblOtherEarn.Text = crm.GetString("lblOther", "");

            this.txtEmpCode.DataBindings.Add("Text", data, "emp_pin");
            this.txtEmpName.DataBindings.Add("Text", data, "emp_name");
            this.txtDepartment.DataBindings.Add("Text", data, "dept_name");
            this.txtSRNo.DataBindings.Add("Text", data, "BankACNumber");
            this.txtPresentDays.DataBindings.Add("Text", data, "empDaysWorked");
            this.txtWeekOff.DataBindings.Add("Text", data, "empWeeklyOff");
            this.txtPH.DataBindings.Add("Text", data, "empPaidHoliday");
            this.txtPL.DataBindings.Add("Text", data, "conpl");
            this.txtSL.DataBindings.Add("Text", data, "consl");
            this.txtCL.DataBindings.Add("Text", data, "concl");
            this.txtTotalDays.DataBindings.Add("Text", data, "totaldays");
            this.txtPFNo.DataBindings.Add("Text", data, "PFNumber");
            this.AadhaarNumber.DataBindings.Add("Text", data, "AadhaarNumber");
            this.txtESICNo.DataBindings.Add("Text", data, "ESICNumber");
            
            this.txtBasic.DataBindings.Add("Text", data, "basic");
            this.txtHRA.DataBindings.Add("Text", data, "HRA");
            this.txtConveyance.DataBindings.Add("Text", data, "Conveyance");
            this.txtGrossSalary.DataBindings.Add("Text", data, "totalEarnings");

            this.txtPF.DataBindings.Add("Text", data, "EmpPF");
            this.txtESIC.DataBindings.Add("Text", data, "EmpESIC");
            this.txtPT.DataBindings.Add("Text", data, "PT");
            this.txtLoan.DataBindings.Add("Text", data, "Loan");
            this.txtOther.DataBindings.Add("Text", data, "otherDeduction");
            this.txtTotalDeduction.DataBindings.Add("Text", data, "totalDeductions");
            this.txtSalary.DataBindings.Add("Text", data, "netPay");
            this.txtOT.DataBindings.Add("Text", data, "TotalOT");
            this.txtReimburse.DataBindings.Add("Text", data, "Reimburse");
            this.txtDA.DataBindings.Add("Text", data, "DA");
            this.txtOtherEarn.DataBindings.Add("Text", data, "otherEarning");

            lblEMPType.Text = "";

            TotalString.Visible = false;
            lblSummary.Text = crm.GetString("lblSummary", "");
            lblAdvanceAll.Text = crm.GetString("lblAdvanceAll", "");
            lblBasicAll.Text = crm.GetString("lblBasicAll", "");
            lblConveyanceAll.Text = crm.GetString("lblConveyance", "");
            lblDeductionAll.Text = crm.GetString("lblDeductionAll", "");
            lblEarningAll.Text = crm.GetString("lblEarningAll", "");
            lblESICAll.Text = crm.GetString("lblESIC", "");
            lblHRAAll.Text = crm.GetString("lblHRA", "");
            lblLoanAll.Text = crm.GetString("lblLoanAll", "");
            lblNetSalaryAll.Text = crm.GetString("lblNetSalaryAll", "");
            lblOtherAll.Text = crm.GetString("lblOtherAll", "");
            lblPFAll.Text = crm.GetString("lblPFAll", "");
            lblPTAll.Text = crm.GetString("lblPTAll", "");
            lblOTAll.Text = crm.GetString("lblOTAll", "");
            lblReimburseAll.Text = crm.GetString("lblReimburseAll", "");
            lblDAAll.Text = crm.GetString("colDA", "");
            lblOtherEarnAll.Text = crm.GetString("lblOtherEAll", "");

            txtBasicAll.Text = basicAll.ToString();
            txtAdvanceAll.Text = advanceAll.ToString();
            txtConveyanceAll.Text = conveyanceAll.ToString();
            txtDeductionAll.Text = deductionAll.ToString();
            txtEarningAll.Text = earningAll.ToString();
            txtESICAll.Text = esicAll.ToString();
            txtHRAAll.Text = hraAll.ToString();
            txtLoanAll.Text = loanAll.ToString();
            txtNetSalaryAll.Text = netSalaryAll.ToString();
            txtOtherAll.Text = otherDeductionAll.ToString();
            txtPFAll.Text = pfAll.ToString();
            txtPTAll.Text = ptAll.ToString();
            txtOTAll.Text = otAll.ToString();
            txtReimburseAll.Text = reimburseAll.ToString();
            txtDAAll.Text = daAll.ToString();
            txtOtherEarnAll.Text = otherEarningAll.ToString();

            lblSign1.Text = lblSign2.Text = lblSign3.Text = lblSign4.Text = lblSign5.Text = lblSign6.Text = lblSign7.Text = lblSign8.Text = lblSign9.Text = lblSign10.Text = lblSign11.Text = lblSign12.Text = lblSign13.Text = lblSign14.Text = lblSign15.Text = lblSign16.Text = lblSign17.Text = this.crm.GetString("lblSign", "");     
        }

        #region XtraReport Methods

        private void txtSalary_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null && !(e.Value is System.DBNull))
            {
                decimal netpay = System.Math.Round(decimal.Parse(e.Value.ToString()), 2);
                e.Value = netpay.ToString();
            }
        }
        #region 释放资源
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>    
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
