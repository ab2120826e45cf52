/*
 * Sets up a DevExpress payslip report with one group per employee and a summary block of totals.
 * InitReport groups rows on the int_pin column and fills every caption from crm resource lookups.
 * It binds each per-employee value control to a named column of the supplied DataTable, and writes
 * the report-wide totals held in fields such as basicAll into fixed summary labels. The totals are
 * read as they stand when InitReport runs, so they must already hold their values before the call.
 * txtSalary_EvaluateBinding rounds net pay to two decimals as each row is bound.
 */
using System;
using System.Data;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.Report;
using BelviFen.BLL.System;
using BelviFen.BLL.Salary;
using BelviFen.Log;
using BelviFen.Global.Core;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using BelviFen.Global.Utilities;
using DevExpress.XtraEditors;
using BelviFen.UI.Report.AttendanceReport;
using DevExpress.Printing;

namespace BelviFen.UI.Report.SalaryReport
{
    public partial class EmployeePayslipWithAttDetailsSummery : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Must run before the report is rendered, since it adds the grouping and all data bindings
        /// that the detail controls depend on.
        /// </summary>
        public void InitReport(DataTable data, object paramters)
        {
            string sGroupFile;
            sGroupFile = "int_pin";
            // The EmployeeGroupHeader band repeats for each int_pin value, so the DataTable needs
            // an int_pin column even though no control here shows it.
            this.EmployeeGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(sGroupFile));
            this.PageInfo.Format = crm.GetString("TipPageInfo");

            // The timestamp is taken when InitReport runs, not when the page is later printed or
            // exported.
            PageDateTime.Text = crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(System.DateTime.Now.ToString());          

            // These two lookups pass English text as a second argument, unlike the single-key
            // lookups around them.
            CheckedBy.Text = crm.GetString("CheckedBy", "Checked By");
            ApprovedBy.Text = crm.GetString("ApprovedBy", "Approved By");
            // The resource string is used as a composite format with titlestr as argument {0}, so
            // a resource without that placeholder drops titlestr from the title.
            title.Text = string.Format(crm.GetString("payslipReportTitle"), titlestr);

            lblEmpCode.Text = crm.GetString("lblEmpCode");            
            lblEmpName.Text = crm.GetString("lblEmployeeName");
            lblDepartment.Text = crm.GetString("department");
           
            lblPH.Text = crm.GetString("lblPH");
            lblPL.Text = crm.GetString("lblPL");
            lblSL.Text = crm.GetString("lblSL");
            lblCL.Text = crm.GetString("lblCL");
            lblTotalDays.Text = crm.GetString("lblTotalDays");
           
            // The caption comes from the account-number key, and the matching value at txtSRNo is
            // bound to BankACNumber.
            lblSRNo.Text = crm.GetString("lblAccountNumber");
            lblPresentDays.Text = crm.GetString("lblPresents");
            lblWeekOff.Text = crm.GetString("lblWeekOff");
            lblPFNo.Text = crm.GetString("TipPFNumber");
            lblAadhaarNo.Text = crm.GetString("TipAadhaarNumber");
            lblESICNo.Text = crm.GetString("TipESICNumber");
            titleEarning.Text = crm.GetString("titleEarning");

            lblBasic.Text = crm.GetString("lblBasic");
            lblHRA.Text = crm.GetString("lblHRA");           
            lblConveyance.Text = crm.GetString("lblConveyance0");
            lblGrossSalary.Text = crm.GetString("lblGrossSalary");

            titleDeduction.Text = crm.GetString("gBDeduction.Text");
            lblPF.Text = crm.GetString("lblPF");
            lblESIC.Text = crm.GetString("colESIC");
            lblPT.Text = crm.GetString("lblPT.Text");
            lblLoan.Text = crm.GetString("lblLoan");
            lblOther.Text = crm.GetString("lblOther");
            lblTotalDeduction.Text = crm.GetString("lblTotalDeduction");
            lblNetSalary.Text = crm.GetString("lblNetSalary");

            lblOT.Text = crm.GetString("lblOT");
            lblReimburse.Text = crm.GetString("lblReimburse");
            lblDA.Text = crm.GetString("colDA");
            // The key "lblOther" is the same one used for the deduction caption lblOther, so both
            // "other" rows show the same text.
            lblOtherEarn.Text = crm.GetString("lblOther");

            // Each binding ties a control's Text to a column name in data, and each name must
            // match a column in that table exactly, including case where the table distinguishes
            // it.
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
            this.txtAadhaarNo.DataBindings.Add("Text", data, "AadhaarNumber");
            this.txtESICNo.DataBindings.Add("Text", data, "ESICNumber");

            this.txtBasic.DataBindings.Add("Text", data, "basic");
            this.txtHRA.DataBindings.Add("Text", data, "HRA");
            this.txtConveyance.DataBindings.Add("Text", data, "Conveyance");
            // The gross salary row shows the totalEarnings column rather than a sum computed in
            // the report.
            this.txtGrossSalary.DataBindings.Add("Text", data, "totalEarnings");

            this.txtPF.DataBindings.Add("Text", data, "EmpPF");
            this.txtESIC.DataBindings.Add("Text", data, "EmpESIC");
            this.txtPT.DataBindings.Add("Text", data, "PT");
            this.txtLoan.DataBindings.Add("Text", data, "Loan");
            this.txtOther.DataBindings.Add("Text", data, "otherDeduction");
            this.txtTotalDeduction.DataBindings.Add("Text", data, "totalDeductions");
            // Net pay is the only bound value that this class reformats, through
            // txtSalary_EvaluateBinding.
            this.txtSalary.DataBindings.Add("Text", data, "netPay");

            this.txtOT.DataBindings.Add("Text", data, "TotalOT");
            this.txtReimburse.DataBindings.Add("Text", data, "Reimburse");
            this.txtDA.DataBindings.Add("Text", data, "DA");
            this.txtOtherEarn.DataBindings.Add("Text", data, "otherEarning");

            // The employee-type label is blanked and the TotalString control is hidden on every
            // run.
            this.lblEMPType.Text = "";
            TotalString.Visible = false;


            this.lblSummary.Text = crm.GetString("lblSummary");

            this.lblBasicAll.Text = crm.GetString("lblBasicAll");
            this.lblConveyanceAll.Text = crm.GetString("lblConveyance");
            this.lblDeductionAll.Text = crm.GetString("lblDeductionAll");
            this.lblEarningAll.Text = crm.GetString("lblEarningAll");
            this.lblESICAll.Text = crm.GetString("lblESIC");
            this.lblHRAAll.Text = crm.GetString("lblHRA");
            this.lblLoanAll.Text = crm.GetString("lblLoanAll");
            this.lblNetSalaryAll.Text = crm.GetString("lblNetSalaryAll");
            this.lblOtherDeductAll.Text = crm.GetString("lblOtherAll");
            this.lblPFAll.Text = crm.GetString("lblPFAll");
            this.lblPTAll.Text = crm.GetString("lblPTAll");
            this.lblOTAll.Text = crm.GetString("lblOTAll");
            this.lblReimburseAll.Text = crm.GetString("lblReimburseAll");
            this.lblDAAll.Text = crm.GetString("colDA");
            this.lblOtherEarnAll.Text = crm.GetString("lblOtherEAll");

            // Summary totals are converted with plain ToString in the current culture and are not
            // rounded, unlike the per-employee net pay.
            this.txtBasicAll.Text = basicAll.ToString();
            this.txtConveyanceAll.Text = conveyanceAll.ToString();
            this.txtDeductionAll.Text = deductionAll.ToString();
            this.txtEarningAll.Text = earningAll.ToString();
            this.txtESICAll.Text = esicAll.ToString();
            this.txtHRAAll.Text = hraAll.ToString();
            this.txtLoanAll.Text = loanAll.ToString();
            this.txtNetSalaryAll.Text = netSalaryAll.ToString();
            this.txtOtherAll.Text = otherDeductionAll.ToString();
            this.txtPFAll.Text = pfAll.ToString();
            this.txtPTAll.Text = ptAll.ToString();
            this.txtOTAll.Text = otAll.ToString();
            this.txtReimburseAll.Text = reimburseAll.ToString();
            this.txtDAAll.Text = daAll.ToString();
            this.txtOtherEarnAll.Text = otherEarningAll.ToString();

            // A chained assignment evaluates right to left, so crm.GetString("lblSign") is looked
            // up once and the same text goes to all sixteen signature labels.
            lblSign16.Text = lblSign14.Text = lblSign3.Text = lblSign4.Text = lblSign5.Text = lblSign6.Text = lblSign7.Text = lblSign8.Text = lblSign9.Text = lblSign10.Text = lblSign11.Text = lblSign12.Text = lblSign13.Text = lblSign15.Text = lblSign1.Text = lblSign2.Text = crm.GetString("lblSign");
        }


          
        private void txtSalary_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // A null value is left untouched, so the control shows nothing for that row.
            if (e.Value != null)
            {
                // Parsing uses the current culture, and Math.Round on a decimal rounds half to
                // even by default, so 1234.5678 gives 1234.57 and 2.345 gives 2.34.
                Decimal Salary = Math.Round(decimal.Parse(e.Value.ToString()), 2);
                // The bound value is replaced by its text form, so the control receives a string
                // rather than a number.
                e.Value = Salary.ToString();
            }
        }

        /// <summary>
        /// Designer-created components are released only on an explicit dispose, then the base
        /// report disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
