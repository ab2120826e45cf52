/*
 * Edits one employee loan in a two-tab form: the first tab holds the loan terms and installment
 * range, and the second shows a month-by-month repayment grid. A new loan starts empty, while an
 * existing LoanDetails is passed to the constructor; CurrentEmployee must be set before the form
 * loads. A change to the sanctioned amount or rate recomputes the total, and that change
 * recomputes the monthly installment. On save, a loan with the Sanctioned status gets its schedule
 * rebuilt from the chosen range, and the entity is then added or updated through LoanDetailsBLL
 * and logged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.BLL.Salary;
using BelviFen.Entities.Salary;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.BLL.System;

namespace BelviFen.UI.Salary
{
    public class FrmLoanDetails : FrmBase
    {
        /// <summary>
        /// The employee who owns the loan. Load reads its hire date and AddData stores it as the
        /// loan's empId, so it must be assigned through CurrentEmployee before the form is shown.
        /// </summary>
        Employee empInfo;
        public Employee CurrentEmployee
        {
            get { return empInfo; }
            set { empInfo = value; }
        }
        LoanDetailsBLL LDBLL = new LoanDetailsBLL();
        #region variable
        /// <summary>
        /// The entity being edited. SetValueToEntity copies the controls into it, and every
        /// generated LoanRepayment points back to this same object through loanId.
        /// </summary>
        LoanDetails empLoanDetails = new LoanDetails();
        /// <summary>
        /// Chooses between add and update in btnSave_Click. It is cleared after a successful add,
        /// so a second click on Save updates the record it just created.
        /// </summary>
        bool isNew = true;
        /// <summary>
        /// These hold the localized month names loaded by ReloadLanguage, in order from January
        /// (month0) to December (month11). They stay empty until the form's Load handler runs.
        /// </summary>
        string month0 = string.Empty; string month1 = string.Empty;
        string month2 = string.Empty; string month3 = string.Empty;
        string month4 = string.Empty; string month5 = string.Empty;
        string month6 = string.Empty; string month7 = string.Empty;
        string month8 = string.Empty; string month9 = string.Empty;
        string month10 = string.Empty; string month11 = string.Empty;
        #endregion

        /// <summary>
        /// Builds the form for a new loan.
        /// </summary>
        public FrmLoanDetails()
        {
            InitializeComponent();
            InitControl();
        }
        /// <summary>
        /// Sets the defaults for a new loan. Setting the status to its first item fires
        /// cmbStatus_TextChanged, which locks the installment panel until Sanctioned is chosen.
        /// </summary>
        private void InitControl()
        {
            dteLAppliedDate.DateTime = DateTime.Now;
            cmbLoanType.Text = cmbLoanType.Properties.Items[0].ToString();
            cmbStatus.Text = cmbStatus.Properties.Items[0].ToString();
            cmbApprovedBy.Text = cmbApprovedBy.Properties.Items[0].ToString();
        }
       
        /// <summary>
        /// Builds the form for an existing loan. GetValueFormEntity runs before Init so that Init's
        /// start and end months win over the reset that cmbStatus_TextChanged applies when the
        /// status text is set to Sanctioned.
        /// </summary>
        public FrmLoanDetails(LoanDetails empLoanInfo)
        {
            InitializeComponent();
            empLoanDetails = empLoanInfo;
            GetValueFormEntity();
            Init();
            isNew = false;
        }
        /// <summary>
        /// Binds the grid to the stored schedule and, if any repayments exist, shows the first and
        /// last entries as the installment range. It also makes the status read-only, and
        /// btnSave_Click later uses that read-only flag to skip rebuilding the schedule. Stored
        /// months are the strings "1" to "12", so month 3 selects item index 2.
        /// </summary>
        private void Init()
        {
            gvRebatesFrm.DataSource = empLoanDetails.loanRepaymentList;
            LoanRepayment loanR = new LoanRepayment();
            if (empLoanDetails.loanRepaymentList.Count > 0)
            {
                cmbStatus.Properties.ReadOnly = true;
                sedSanctionedAmount.Properties.ReadOnly = true;
                sedRate.Properties.ReadOnly = true;
                for (int i = 0; i < empLoanDetails.loanRepaymentList.Count; i++)
                {
                    if (i == 0)
                    {
                        // The end fields are set from the first entry too, so a one-entry schedule
                        // shows the same month as both start and end.
                        loanR = empLoanDetails.loanRepaymentList[0];
                        cmbSMonth.Text = cmbSMonth.Properties.Items[Convert.ToInt32(loanR.month) - 1].ToString();
                        sdeYear.Text = loanR.year.ToString();
                        cmbEMonth.Text = cmbSMonth.Properties.Items[Convert.ToInt32(loanR.month) - 1].ToString();
                        sdeEYear.Text = loanR.year.ToString();
                    }
                    else if (i == empLoanDetails.loanRepaymentList.Count - 1)
                    {
                        loanR = empLoanDetails.loanRepaymentList[empLoanDetails.loanRepaymentList.Count - 1];
                        cmbEMonth.Text = cmbEMonth.Properties.Items[Convert.ToInt32(loanR.month) - 1].ToString();
                        sdeEYear.Text = loanR.year.ToString();

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the shared date format to display, edit and mask of both date editors.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            dteHTime.Properties.DisplayFormat.FormatString =GlobaVaribles.DateFormatStr;
            dteHTime.Properties.EditFormat.FormatString =GlobaVaribles.DateFormatStr;
            dteHTime.Properties.EditMask =GlobaVaribles.DateFormatStr;

            dteLAppliedDate.Properties.DisplayFormat.FormatString =GlobaVaribles.DateFormatStr;
            dteLAppliedDate.Properties.EditFormat.FormatString =GlobaVaribles.DateFormatStr;
            dteLAppliedDate.Properties.EditMask =GlobaVaribles.DateFormatStr;
        }

        /// <summary>
        /// ReloadLanguage has to run first, because it rewrites the combo items that
        /// GetValueFormEntity and the status comparisons rely on. For an existing loan, the values
        /// are loaded again so that the status text matches the newly localized items.
        /// </summary>
        private void FrmLoanDetails_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            if (!isNew) GetValueFormEntity();
            SetDTControlDateFormat();
            // Hire date comes from the employee, not from the loan entity, and the editor is
            // read-only.
            dteHTime.DateTime = (DateTime)empInfo.emp_hiredate;
        }

        /// <summary>
        /// Copies the controls into empLoanDetails. Combos are stored by position, so loanType,
        /// loanStatus and approvedBy are item indexes, and no selection (-1) is stored as 0.
        /// </summary>
        private void SetValueToEntity()
        {
            empLoanDetails.hireDate = dteHTime.DateTime;
            empLoanDetails.loanDate = dteLAppliedDate.DateTime;
            empLoanDetails.loanType = cmbLoanType.SelectedIndex == -1 ? 0 : cmbLoanType.SelectedIndex;
            // The salary advance flag always follows the check box.
            empLoanDetails.isSalaryAdvance = ckIsSalary.Checked;
            empLoanDetails.appliedAmount = sedAppliedAmount.Value;
            empLoanDetails.reasonFLoan = mEdit_Reson.Text;
            empLoanDetails.loanStatus = cmbStatus.SelectedIndex == -1 ? 0 : cmbStatus.SelectedIndex;
            empLoanDetails.approvedBy = cmbApprovedBy.SelectedIndex == -1 ? 0 : cmbApprovedBy.SelectedIndex;
            empLoanDetails.loanAmount = sedSanctionedAmount.Value;
            // The rate editor accepts whole numbers only (IsFloatValue is false, maximum 500), so
            // the conversion to int drops nothing.
            empLoanDetails.interestRate = Convert.ToInt32(sedRate.Value);
            // When the total box is empty, the entity keeps its previous totalAmount.
            if (!string.IsNullOrEmpty(sedTotal.Text))
            {
                empLoanDetails.totalAmount = sedTotal.Value;
            }
            empLoanDetails.monthlyInstallment = sedMonthlyInstallment.Value;
            empLoanDetails.remarks = mEditComments.Text;
        }

        /// <summary>
        /// Shows the entity in the controls. Each stored code is used as an item index, so loanType
        /// must be 0–3, loanStatus 0–4 and approvedBy 0–1. Setting cmbStatus.Text can fire
        /// cmbStatus_TextChanged when the text actually changes.
        /// </summary>
        private void GetValueFormEntity()
        {
            dteLAppliedDate.DateTime = empLoanDetails.loanDate;
            cmbLoanType.Text = cmbLoanType.Properties.Items[empLoanDetails.loanType].ToString();
            // This only ever ticks the box and never clears it.
            if (empLoanDetails.isSalaryAdvance)
            {
                ckIsSalary.Checked = true;
            }
            sedAppliedAmount.Value = empLoanDetails.appliedAmount;
            mEdit_Reson.Text = empLoanDetails.reasonFLoan;
            cmbStatus.Text = cmbStatus.Properties.Items[empLoanDetails.loanStatus].ToString();
            cmbApprovedBy.Text = cmbApprovedBy.Properties.Items[empLoanDetails.approvedBy].ToString();
            sedSanctionedAmount.Value = empLoanDetails.loanAmount;
            sedRate.Value = empLoanDetails.interestRate;
            sedTotal.Value = empLoanDetails.totalAmount;
            sedMonthlyInstallment.Value = empLoanDetails.monthlyInstallment;
            mEditComments.Text = empLoanDetails.remarks;
        }

        /// <summary>
        /// Saves the loan. When the status is Sanctioned, the range is checked and the schedule is
        /// generated before the entity is written, so the repayments are saved with it. A range
        /// before the applied month or an empty range stops the save with an error message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (isNew)
            {
                if (cmbStatus.Text == crm.GetString("Sanctioned"))
                {
                    if (CheckFormat())
                    {
                        if (!AddRepayDetail())
                        {
                            XtraMessageBoxHelper.Error(crm.GetString("Repayenddatelessthanstartdate"));
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("DateofPaymentLessThanLoan"));
                        cmbSMonth.Focus();
                        return;
                    }

                }

                // AddData sets empId and copies the controls, so the schedule built above and the
                // other fields are saved together.
                if (AddData())
                {
                    this.DialogResult = DialogResult.OK;
                    isNew = false;
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveLoanSucceed"));
                    LogBLL.CreateLog("LoanDetails", "Delete", string.Format(crm.GetString("logAddLoanDetails"), empLoanDetails.empId.emp_Name));
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgSaveLoanFailed"));
                }
            }
            else
            {
                // The fields are copied before the schedule is regenerated, and AddRepayDetail
                // then replaces loanRepaymentList on the same entity.
                SetValueToEntity();
                // 修改还款表
                if (!cmbStatus.Properties.ReadOnly)
                {
                    // This branch is reached only when Init left the status editable, meaning the
                    // loan had no stored repayments, so an existing schedule is never rebuilt
                    // here.
                    if (cmbStatus.Text == crm.GetString("Sanctioned"))
                    {
                        if (CheckFormat())
                        {
                            if (!AddRepayDetail())
                            {
                                XtraMessageBoxHelper.Error(crm.GetString("DateofPaymentLessThanLoan"));
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBoxHelper.Error(crm.GetString("DateofPaymentLessThanLoan"));
                            cmbSMonth.Focus();
                            return;
                        }
                    }
                }

                if (LDBLL.UpdateLoanDetails(empLoanDetails))
                {
                    this.DialogResult = DialogResult.OK;
                    XtraMessageBoxHelper.Information(crm.GetString("MsgUpdateLoanSucceed"));
                    LogBLL.CreateLog("LoanDetails", "Update", string.Format(crm.GetString("logUpdateLoanDetails"), empLoanDetails.empId.emp_Name));
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("MsgUpdateLoanFailed"));
                }

            }
        }

        /// <summary>
        /// Returns true when the first installment month is not earlier than the applied date's
        /// month, comparing year first and then month. For example, a loan applied in month 5 with
        /// a start of month 4 in the same year fails, while a start of month 5 or any later year
        /// passes. No selected start month counts as January.
        /// </summary>
        private bool CheckFormat()
        {
            int startMonth = cmbSMonth.SelectedIndex == -1 ? 1 : cmbSMonth.SelectedIndex + 1;
            int startYear = Convert.ToInt32(sdeYear.Value);

            if (dteLAppliedDate.DateTime.Year < startYear)
            {
                return true;
            }
            else if (dteLAppliedDate.DateTime.Year > startYear)
            {
                return false;
            }
            else
            {
                if (dteLAppliedDate.DateTime.Month > startMonth)
                {
                    return false;
                }
            }

            return true;
        }

        // add
        private bool AddRepayDetail()
        {
            // Rebuilds the schedule from the start and end month and year. The count is endMonth +
            // (endYear − startYear) × 12 − startMonth + 1. For example, November of year Y to
            // February of Y+1 gives 2 + 12 − 11 + 1 = 4 rows. Returns false without touching the
            // existing list when the count is 0 or less.
            int startMonth = cmbSMonth.SelectedIndex == -1 ? 1 : cmbSMonth.SelectedIndex + 1;
            int startYear = Convert.ToInt32(sdeYear.Value);

            int endMonth = cmbEMonth.SelectedIndex == -1 ? 1 : cmbEMonth.SelectedIndex + 1;
            int endYear = Convert.ToInt32(sdeEYear.Value);
            int inTervalMonth = endMonth + (endYear - startYear) * 12 - startMonth + 1;
            if (inTervalMonth > 0)
            {
                LoanRepayment loanR = new LoanRepayment();
                decimal total = sedTotal.Value;
                IList<LoanRepayment> loanRList = new List<LoanRepayment>();
                int index = 0;
                // The rows count down to 0, so with 4 rows the remaining values are 3, 2, 1, 0.
                int remainInstal = inTervalMonth - 1;
                for (int i = 1; i <= inTervalMonth; i++)
                {
                    loanR = new LoanRepayment();
                    loanR.installmentAmount = sedMonthlyInstallment.Value;
                    loanR.remainingInstallments = remainInstal;
                    // This is the balance left after payment i. With a total of 1000 and an
                    // installment of 250, the rows show 750, 500, 250 and 0.
                    loanR.totalAmount = total - i * sedMonthlyInstallment.Value;
                    loanR.loanId = empLoanDetails;

                    // When the month passes December it wraps to 1 and the year offset grows. In
                    // the example above, the third row becomes month 1 of year Y+1.
                    if (startMonth > 12)
                    {
                        startMonth = 1;
                        index++;
                        loanR.month = startMonth.ToString();
                        loanR.year = (sdeYear.Value + index).ToString();
                    }
                    else
                    {
                        loanR.month = startMonth.ToString();
                        loanR.year = (sdeYear.Value + index).ToString();
                    }

                    loanRList.Add(loanR);
                    // Each pass assigns the same new list, so any previous schedule on the entity
                    // is replaced by this one.
                    empLoanDetails.loanRepaymentList = loanRList;

                    startMonth++;
                    remainInstal = remainInstal - 1;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Links the loan to the current employee, copies the controls, and reports whether the add
        /// returned ErrorCode.SUCCESS.
        /// </summary>
        private bool AddData()
        {
            empLoanDetails.empId = empInfo;
            SetValueToEntity();

            if (LDBLL.AddLoanDetails(empLoanDetails) == ErrorCode.SUCCESS)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // 计算 
        private void sedSanctionedAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Runs when the sanctioned amount or the rate changes. The total is a flat amount × (1
            // + rate/100), so 10000 at 12 gives 11200. The amount is capped at the editor's
            // maximum, and setting the total triggers sdeEYear_EditValueChanged, which
            // recalculates the installment.
            if (!string.IsNullOrEmpty(sedRate.Text))
            {
                decimal loanAmount = sedSanctionedAmount.Value;
                if (loanAmount > sedSanctionedAmount.Properties.MaxValue)
                {
                    loanAmount = sedSanctionedAmount.Properties.MaxValue;
                }
                decimal rate = sedRate.Value / 100;
                sedTotal.Value = loanAmount + loanAmount * rate;
            }
        }

        /// <summary>
        /// Replaces the numeric month in the grid with its localized name. Values 1 to 11 map to
        /// month0 through month10, and any other value shows month11.
        /// </summary>
        private void gvRebates_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("month"))
            {
                if (e.CellValue != null)
                {
                    int month = int.Parse(e.CellValue.ToString());
                    switch (month)
                    {
                        case 1: { e.DisplayText = month0; } break;
                        case 2: { e.DisplayText = month1; } break;
                        case 3: { e.DisplayText = month2; } break;
                        case 4: { e.DisplayText = month3; } break;
                        case 5: { e.DisplayText = month4; } break;
                        case 6: { e.DisplayText = month5; } break;
                        case 7: { e.DisplayText = month6; } break;
                        case 8: { e.DisplayText = month7; } break;
                        case 9: { e.DisplayText = month8; } break;
                        case 10: { e.DisplayText = month9; } break;
                        case 11: { e.DisplayText = month10; } break;
                        default: { e.DisplayText = month11; } break;
                    }
                }
            }
        }

        #region 多语言
        /// <summary>
        /// Loads the localized captions and replaces the combo items in place by index. This
        /// depends on the designer's item counts: 4 loan types, 5 statuses, 2 approvers and 12
        /// months. Status checks compare text with crm.GetString("Sanctioned"), so item 1 must get
        /// that same string.
        /// </summary>
        private void ReloadLanguage()
        {
            #region 选项页
            tabLoanDO.Text = crm.GetString("tabLoanDO.Text");
            tabLoanD.Text = crm.GetString("tabLoanD.Text");
            #endregion
            #region 员工贷款信息
            lbHDate.Text = crm.GetString("lbHDate.Text");
            lbLoanDate.Text = crm.GetString("lbLoanDate.Text");
            lbType.Text = crm.GetString("lbType.Text");
            lbAAmount.Text = crm.GetString("lbAAmount.Text");
            lbReson.Text = crm.GetString("lbReson.Text");
            lbStatus.Text = crm.GetString("lbStatus.Text");
            lbApprovedBy.Text = crm.GetString("lbApprovedBy.Text");
            lbSanctioned.Text = crm.GetString("lbSanctioned.Text");
            lbRate.Text = crm.GetString("lbRate.Text");
            lbTotal.Text = crm.GetString("lbTotal.Text");
            lbInstallment.Text = crm.GetString("lbInstallment.Text");
            lbStart.Text = crm.GetString("lbStar.Text");
            lbInstalEnd.Text = crm.GetString("lbInstalEnd.Text");
            lbComments.Text = crm.GetString("lbComments.Text");
            lbInP.Text = crm.GetString("lbInP.Text");
            ckIsSalary.Text = crm.GetString("ckSalary.Text");
            #endregion
            #region 类型
            cmbLoanType.Properties.Items[0] = crm.GetString("loanType0");
            cmbLoanType.Properties.Items[1] = crm.GetString("Personal Loan");
            cmbLoanType.Properties.Items[2] = crm.GetString("Bike Loan");
            cmbLoanType.Properties.Items[3] = crm.GetString("Laptop Loan");
            #endregion
            #region 状态
            cmbStatus.Properties.Items[0] = crm.GetString("Pending");
            cmbStatus.Properties.Items[1] = crm.GetString("Sanctioned");
            cmbStatus.Properties.Items[2] = crm.GetString("Cancelled");
            cmbStatus.Properties.Items[3] = crm.GetString("Rejected");
            cmbStatus.Properties.Items[4] = crm.GetString("Moved to CEO");
            #endregion
            #region 赞同
            cmbApprovedBy.Properties.Items[0] = crm.GetString("Accounts Manager");
            cmbApprovedBy.Properties.Items[1] = crm.GetString("CEO");
            #endregion
            #region 表头
            gcMonth.Caption = crm.GetString("gcMonth.Caption");
            gcMonthlyInstal.Caption = crm.GetString("gcMonthlyInstal.Caption");
            gcRemainingInstal.Caption = crm.GetString("gcRemainingInstal.Caption");
            gcTotalAmount.Caption = crm.GetString("gcTotalAmount.Caption");
            #endregion
            #region 月份
            month0 = crm.GetString("month0");
            month1 = crm.GetString("month1");
            month2 = crm.GetString("month2");
            month3 = crm.GetString("month3");
            month4 = crm.GetString("month4");
            month5 = crm.GetString("month5");
            month6 = crm.GetString("month6");
            month7 = crm.GetString("month7");
            month8 = crm.GetString("month8");
            month9 = crm.GetString("month9");
            month10 = crm.GetString("month10");
            month11 = crm.GetString("month11");
            #endregion
            #region SMonth
            cmbSMonth.Properties.Items[0] = month0;
            cmbSMonth.Properties.Items[1] = month1;
            cmbSMonth.Properties.Items[2] = month2;
            cmbSMonth.Properties.Items[3] = month3;
            cmbSMonth.Properties.Items[4] = month4;
            cmbSMonth.Properties.Items[5] = month5;
            cmbSMonth.Properties.Items[6] = month6;
            cmbSMonth.Properties.Items[7] = month7;
            cmbSMonth.Properties.Items[8] = month8;
            cmbSMonth.Properties.Items[9] = month9;
            cmbSMonth.Properties.Items[10] = month10;
            cmbSMonth.Properties.Items[11] = month11;
            #endregion
            #region EMonth
            cmbEMonth.Properties.Items[0] = month0;
            cmbEMonth.Properties.Items[1] = month1;
            cmbEMonth.Properties.Items[2] = month2;
            cmbEMonth.Properties.Items[3] = month3;
            cmbEMonth.Properties.Items[4] = month4;
            cmbEMonth.Properties.Items[5] = month5;
            cmbEMonth.Properties.Items[6] = month6;
            cmbEMonth.Properties.Items[7] = month7;
            cmbEMonth.Properties.Items[8] = month8;
            cmbEMonth.Properties.Items[9] = month9;
            cmbEMonth.Properties.Items[10] = month10;
            cmbEMonth.Properties.Items[11] = month11;
            #endregion
            #region 提示
            frmRepaymenShow = crm.GetString("frmRepaymenShow");
            #endregion
        }
        #endregion
        string frmRepaymenShow = string.Empty;
        /// <summary>
        /// Shared by the total, both year editors and both month combos. It divides the total
        /// evenly over the number of months in the range, so 1200 over 12 months gives 100. When
        /// the range is empty or reversed, the installment is left unchanged.
        /// </summary>
        private void sdeEYear_EditValueChanged(object sender, EventArgs e)
        {
            int startMonth = cmbSMonth.SelectedIndex == -1 ? 1 : cmbSMonth.SelectedIndex + 1;
            int startYear = Convert.ToInt32(sdeYear.Value);

            int endMonth = cmbEMonth.SelectedIndex == -1 ? 1 : cmbEMonth.SelectedIndex + 1;
            int endYear = Convert.ToInt32(sdeEYear.Value);
            int inTervalMonth = endMonth + (endYear - startYear) * 12 - startMonth + 1;
            if (inTervalMonth > 0)
            {
                sedMonthlyInstallment.Value = sedTotal.Value / inTervalMonth;
            }
        }

        /// <summary>
        /// Moving to Sanctioned sets both start and end to January of the applied year, which is a
        /// one-month range, and unlocks the month and year editors in panel1. Any other status
        /// locks them. Changing these values also fires the installment recalculation.
        /// </summary>
        private void cmbStatus_TextChanged(object sender, EventArgs e)
        {
            if (cmbStatus.Text == crm.GetString("Sanctioned"))
            {
                sdeYear.Value = dteLAppliedDate.DateTime.Year;
                sdeEYear.Value = dteLAppliedDate.DateTime.Year;
                cmbSMonth.Text = cmbSMonth.Properties.Items[0].ToString();
                cmbEMonth.Text = cmbEMonth.Properties.Items[0].ToString();
                foreach (Control c in panel1.Controls)
                {
                    if (c is DevExpress.XtraEditors.ComboBoxEdit)
                    {
                        DevExpress.XtraEditors.ComboBoxEdit item = (DevExpress.XtraEditors.ComboBoxEdit)c;
                        item.Properties.ReadOnly = false;
                    }
                    if (c is DevExpress.XtraEditors.SpinEdit)
                    {
                        DevExpress.XtraEditors.SpinEdit item = (DevExpress.XtraEditors.SpinEdit)c;
                        item.Properties.ReadOnly = false;
                    }
                }
            }
            else
            {
                foreach (Control c in panel1.Controls)
                {
                    if (c is DevExpress.XtraEditors.ComboBoxEdit)
                    {
                        DevExpress.XtraEditors.ComboBoxEdit item = (DevExpress.XtraEditors.ComboBoxEdit)c;
                        item.Properties.ReadOnly = true;
                    }
                    if (c is DevExpress.XtraEditors.SpinEdit)
                    {
                        DevExpress.XtraEditors.SpinEdit item = (DevExpress.XtraEditors.SpinEdit)c;
                        item.Properties.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opening the repayment tab shows a preview schedule for an editable, sanctioned loan. The
        /// grid is rebound because AddRepayDetail creates a new list object. If the range is empty,
        /// the previous list is shown again.
        /// </summary>
        private void tabCLoan_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabCLoan.SelectedTabPage == tabLoanDO)
            {
                if (!cmbStatus.Properties.ReadOnly)
                {
                    if (cmbStatus.Text == crm.GetString("Sanctioned"))
                    {
                        AddRepayDetail();
                        gvRebatesFrm.DataSource = empLoanDetails.loanRepaymentList;
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard dispose of the designer's component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tabCLoan = new DevExpress.XtraTab.XtraTabControl();
            this.tabLoanD = new DevExpress.XtraTab.XtraTabPage();
            this.sedTotal = new DevExpress.XtraEditors.SpinEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbStart = new DevExpress.XtraEditors.LabelControl();
            this.sdeEYear = new DevExpress.XtraEditors.SpinEdit();
            this.lbInstallment = new DevExpress.XtraEditors.LabelControl();
            this.sdeYear = new DevExpress.XtraEditors.SpinEdit();
            this.sedMonthlyInstallment = new DevExpress.XtraEditors.SpinEdit();
            this.lbInstalEnd = new DevExpress.XtraEditors.LabelControl();
            this.cmbSMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mEditComments = new DevExpress.XtraEditors.MemoEdit();
            this.lbComments = new DevExpress.XtraEditors.LabelControl();
            this.sedSanctionedAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lbSanctioned = new DevExpress.XtraEditors.LabelControl();
            this.lbApprovedBy = new DevExpress.XtraEditors.LabelControl();
            this.cmbApprovedBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbStatus = new DevExpress.XtraEditors.LabelControl();
            this.dteLAppliedDate = new DevExpress.XtraEditors.DateEdit();
            this.lbLoanDate = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.sedRate = new DevExpress.XtraEditors.SpinEdit();
            this.sedAppliedAmount = new DevExpress.XtraEditors.SpinEdit();
            this.ckIsSalary = new DevExpress.XtraEditors.CheckEdit();
            this.lbInP = new DevExpress.XtraEditors.LabelControl();
            this.mEdit_Reson = new DevExpress.XtraEditors.MemoEdit();
            this.cmbLoanType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dteHTime = new DevExpress.XtraEditors.DateEdit();
            this.lbType = new DevExpress.XtraEditors.LabelControl();
            this.lbAAmount = new DevExpress.XtraEditors.LabelControl();
            this.lbRate = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal = new DevExpress.XtraEditors.LabelControl();
            this.lbReson = new DevExpress.XtraEditors.LabelControl();
            this.lbHDate = new DevExpress.XtraEditors.LabelControl();
            this.tabLoanDO = new DevExpress.XtraTab.XtraTabPage();
            this.gvRebatesFrm = new DevExpress.XtraGrid.GridControl();
            this.gvRebates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMonthlyInstal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemainingInstal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabCLoan)).BeginInit();
            this.tabCLoan.SuspendLayout();
            this.tabLoanD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sedTotal.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdeEYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdeYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedMonthlyInstallment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEditComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedSanctionedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApprovedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLAppliedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLAppliedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedAppliedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsSalary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEdit_Reson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHTime.Properties)).BeginInit();
            this.tabLoanDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebatesFrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebates)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCLoan
            // 
            this.tabCLoan.Location = new System.Drawing.Point(3, 39);
            this.tabCLoan.Name = "tabCLoan";
            this.tabCLoan.SelectedTabPage = this.tabLoanD;
            this.tabCLoan.Size = new System.Drawing.Size(604, 368);
            this.tabCLoan.TabIndex = 11;
            this.tabCLoan.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLoanD,
            this.tabLoanDO});
            this.tabCLoan.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCLoan_SelectedPageChanged);
            // 
            // tabLoanD
            // 
            this.tabLoanD.Appearance.PageClient.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.tabLoanD.Appearance.PageClient.BackColor2 = System.Drawing.Color.Transparent;
            this.tabLoanD.Appearance.PageClient.BorderColor = System.Drawing.Color.Transparent;
            this.tabLoanD.Appearance.PageClient.Options.UseBackColor = true;
            this.tabLoanD.Appearance.PageClient.Options.UseBorderColor = true;
            this.tabLoanD.Controls.Add(this.sedTotal);
            this.tabLoanD.Controls.Add(this.panel1);
            this.tabLoanD.Controls.Add(this.mEditComments);
            this.tabLoanD.Controls.Add(this.lbComments);
            this.tabLoanD.Controls.Add(this.sedSanctionedAmount);
            this.tabLoanD.Controls.Add(this.lbSanctioned);
            this.tabLoanD.Controls.Add(this.lbApprovedBy);
            this.tabLoanD.Controls.Add(this.cmbApprovedBy);
            this.tabLoanD.Controls.Add(this.cmbStatus);
            this.tabLoanD.Controls.Add(this.lbStatus);
            this.tabLoanD.Controls.Add(this.dteLAppliedDate);
            this.tabLoanD.Controls.Add(this.lbLoanDate);
            this.tabLoanD.Controls.Add(this.btnSave);
            this.tabLoanD.Controls.Add(this.sedRate);
            this.tabLoanD.Controls.Add(this.sedAppliedAmount);
            this.tabLoanD.Controls.Add(this.ckIsSalary);
            this.tabLoanD.Controls.Add(this.lbInP);
            this.tabLoanD.Controls.Add(this.mEdit_Reson);
            this.tabLoanD.Controls.Add(this.cmbLoanType);
            this.tabLoanD.Controls.Add(this.dteHTime);
            this.tabLoanD.Controls.Add(this.lbType);
            this.tabLoanD.Controls.Add(this.lbAAmount);
            this.tabLoanD.Controls.Add(this.lbRate);
            this.tabLoanD.Controls.Add(this.lbTotal);
            this.tabLoanD.Controls.Add(this.lbReson);
            this.tabLoanD.Controls.Add(this.lbHDate);
            this.tabLoanD.Name = "tabLoanD";
            this.tabLoanD.Size = new System.Drawing.Size(598, 339);
            this.tabLoanD.Text = "Loan Details";
            // 
            // sedTotal
            // 
            this.sedTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedTotal.Location = new System.Drawing.Point(428, 100);
            this.sedTotal.Name = "sedTotal";
            this.sedTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sedTotal.Properties.DisplayFormat.FormatString = "f2";
            this.sedTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedTotal.Properties.ReadOnly = true;
            this.sedTotal.Size = new System.Drawing.Size(125, 20);
            this.sedTotal.TabIndex = 76;
            this.sedTotal.EditValueChanged += new System.EventHandler(this.sdeEYear_EditValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbStart);
            this.panel1.Controls.Add(this.sdeEYear);
            this.panel1.Controls.Add(this.lbInstallment);
            this.panel1.Controls.Add(this.sdeYear);
            this.panel1.Controls.Add(this.sedMonthlyInstallment);
            this.panel1.Controls.Add(this.lbInstalEnd);
            this.panel1.Controls.Add(this.cmbSMonth);
            this.panel1.Controls.Add(this.cmbEMonth);
            this.panel1.Location = new System.Drawing.Point(315, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(263, 125);
            this.panel1.TabIndex = 75;
            // 
            // lbStart
            // 
            this.lbStart.Location = new System.Drawing.Point(3, 15);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(96, 14);
            this.lbStart.TabIndex = 67;
            this.lbStart.Text = "Installments Start";
            // 
            // sdeEYear
            // 
            this.sdeEYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sdeEYear.Location = new System.Drawing.Point(172, 49);
            this.sdeEYear.Name = "sdeEYear";
            this.sdeEYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sdeEYear.Properties.IsFloatValue = false;
            this.sdeEYear.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.sdeEYear.Size = new System.Drawing.Size(66, 20);
            this.sdeEYear.TabIndex = 74;
            this.sdeEYear.EditValueChanged += new System.EventHandler(this.sdeEYear_EditValueChanged);
            // 
            // lbInstallment
            // 
            this.lbInstallment.Location = new System.Drawing.Point(3, 98);
            this.lbInstallment.Name = "lbInstallment";
            this.lbInstallment.Size = new System.Drawing.Size(107, 14);
            this.lbInstallment.TabIndex = 65;
            this.lbInstallment.Text = "Monthly Installment";
            // 
            // sdeYear
            // 
            this.sdeYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sdeYear.Location = new System.Drawing.Point(172, 12);
            this.sdeYear.Name = "sdeYear";
            this.sdeYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sdeYear.Properties.IsFloatValue = false;
            this.sdeYear.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.sdeYear.Size = new System.Drawing.Size(66, 20);
            this.sdeYear.TabIndex = 73;
            this.sdeYear.EditValueChanged += new System.EventHandler(this.sdeEYear_EditValueChanged);
            // 
            // sedMonthlyInstallment
            // 
            this.sedMonthlyInstallment.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedMonthlyInstallment.Enabled = false;
            this.sedMonthlyInstallment.Location = new System.Drawing.Point(113, 95);
            this.sedMonthlyInstallment.Name = "sedMonthlyInstallment";
            this.sedMonthlyInstallment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sedMonthlyInstallment.Properties.DisplayFormat.FormatString = "#0.##";
            this.sedMonthlyInstallment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedMonthlyInstallment.Properties.ReadOnly = true;
            this.sedMonthlyInstallment.Size = new System.Drawing.Size(125, 20);
            this.sedMonthlyInstallment.TabIndex = 66;
            // 
            // lbInstalEnd
            // 
            this.lbInstalEnd.Location = new System.Drawing.Point(3, 52);
            this.lbInstalEnd.Name = "lbInstalEnd";
            this.lbInstalEnd.Size = new System.Drawing.Size(90, 14);
            this.lbInstalEnd.TabIndex = 68;
            this.lbInstalEnd.Text = "Installments End";
            // 
            // cmbSMonth
            // 
            this.cmbSMonth.EditValue = "";
            this.cmbSMonth.Location = new System.Drawing.Point(113, 12);
            this.cmbSMonth.Name = "cmbSMonth";
            this.cmbSMonth.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.cmbSMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSMonth.Properties.Items.AddRange(new object[] {
            "Jan.",
            "Feb.",
            "Mar.",
            "Apr.",
            "May",
            "Jun.",
            "Jul.",
            "Aug.",
            "Sept.",
            "Oct.",
            "Nov.",
            "Dec."});
            this.cmbSMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSMonth.Size = new System.Drawing.Size(53, 20);
            this.cmbSMonth.TabIndex = 69;
            this.cmbSMonth.EditValueChanged += new System.EventHandler(this.sdeEYear_EditValueChanged);
            // 
            // cmbEMonth
            // 
            this.cmbEMonth.EditValue = "";
            this.cmbEMonth.Location = new System.Drawing.Point(113, 49);
            this.cmbEMonth.Name = "cmbEMonth";
            this.cmbEMonth.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.cmbEMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEMonth.Properties.Items.AddRange(new object[] {
            "Jan.",
            "Feb.",
            "Mar.",
            "Apr.",
            "May",
            "Jun.",
            "Jul.",
            "Aug.",
            "Sept.",
            "Oct.",
            "Nov.",
            "Dec."});
            this.cmbEMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbEMonth.Size = new System.Drawing.Size(53, 20);
            this.cmbEMonth.TabIndex = 70;
            this.cmbEMonth.EditValueChanged += new System.EventHandler(this.sdeEYear_EditValueChanged);
            // 
            // mEditComments
            // 
            this.mEditComments.Location = new System.Drawing.Point(428, 276);
            this.mEditComments.Name = "mEditComments";
            this.mEditComments.Properties.MaxLength = 64;
            this.mEditComments.Size = new System.Drawing.Size(125, 37);
            this.mEditComments.TabIndex = 72;
            this.mEditComments.UseOptimizedRendering = true;
            // 
            // lbComments
            // 
            this.lbComments.Location = new System.Drawing.Point(318, 282);
            this.lbComments.Name = "lbComments";
            this.lbComments.Size = new System.Drawing.Size(58, 14);
            this.lbComments.TabIndex = 71;
            this.lbComments.Text = "Comments";
            // 
            // sedSanctionedAmount
            // 
            this.sedSanctionedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedSanctionedAmount.Location = new System.Drawing.Point(428, 15);
            this.sedSanctionedAmount.Name = "sedSanctionedAmount";
            this.sedSanctionedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sedSanctionedAmount.Properties.DisplayFormat.FormatString = "#0.##";
            this.sedSanctionedAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedSanctionedAmount.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.sedSanctionedAmount.Size = new System.Drawing.Size(122, 20);
            this.sedSanctionedAmount.TabIndex = 64;
            this.sedSanctionedAmount.EditValueChanged += new System.EventHandler(this.sedSanctionedAmount_EditValueChanged);
            // 
            // lbSanctioned
            // 
            this.lbSanctioned.Location = new System.Drawing.Point(315, 18);
            this.lbSanctioned.Name = "lbSanctioned";
            this.lbSanctioned.Size = new System.Drawing.Size(109, 14);
            this.lbSanctioned.TabIndex = 63;
            this.lbSanctioned.Text = "Sanctioned Amount";
            // 
            // lbApprovedBy
            // 
            this.lbApprovedBy.Location = new System.Drawing.Point(8, 282);
            this.lbApprovedBy.Name = "lbApprovedBy";
            this.lbApprovedBy.Size = new System.Drawing.Size(70, 14);
            this.lbApprovedBy.TabIndex = 62;
            this.lbApprovedBy.Text = "Approved By";
            // 
            // cmbApprovedBy
            // 
            this.cmbApprovedBy.EditValue = "";
            this.cmbApprovedBy.Location = new System.Drawing.Point(113, 276);
            this.cmbApprovedBy.Name = "cmbApprovedBy";
            this.cmbApprovedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbApprovedBy.Properties.Items.AddRange(new object[] {
            "Accounts Manager",
            "CEO"});
            this.cmbApprovedBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbApprovedBy.Size = new System.Drawing.Size(119, 20);
            this.cmbApprovedBy.TabIndex = 61;
            // 
            // cmbStatus
            // 
            this.cmbStatus.EditValue = "";
            this.cmbStatus.Location = new System.Drawing.Point(113, 240);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "Pending",
            "Sanctioned",
            "Cancelled",
            "Rejected",
            "Moved to CEO"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(119, 20);
            this.cmbStatus.TabIndex = 60;
            this.cmbStatus.TextChanged += new System.EventHandler(this.cmbStatus_TextChanged);
            // 
            // lbStatus
            // 
            this.lbStatus.Location = new System.Drawing.Point(8, 243);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(65, 14);
            this.lbStatus.TabIndex = 59;
            this.lbStatus.Text = "Loan Status";
            // 
            // dteLAppliedDate
            // 
            this.dteLAppliedDate.EditValue = null;
            this.dteLAppliedDate.Location = new System.Drawing.Point(113, 59);
            this.dteLAppliedDate.Name = "dteLAppliedDate";
            this.dteLAppliedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLAppliedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLAppliedDate.Size = new System.Drawing.Size(119, 20);
            this.dteLAppliedDate.TabIndex = 58;
            // 
            // lbLoanDate
            // 
            this.lbLoanDate.Location = new System.Drawing.Point(8, 62);
            this.lbLoanDate.Name = "lbLoanDate";
            this.lbLoanDate.Size = new System.Drawing.Size(100, 14);
            this.lbLoanDate.TabIndex = 57;
            this.lbLoanDate.Text = "Loan Applied Date";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(233, 311);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 56;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // sedRate
            // 
            this.sedRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedRate.Location = new System.Drawing.Point(428, 59);
            this.sedRate.Name = "sedRate";
            this.sedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sedRate.Properties.IsFloatValue = false;
            this.sedRate.Properties.Mask.EditMask = "N00";
            this.sedRate.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.sedRate.Size = new System.Drawing.Size(122, 20);
            this.sedRate.TabIndex = 55;
            this.sedRate.EditValueChanged += new System.EventHandler(this.sedSanctionedAmount_EditValueChanged);
            // 
            // sedAppliedAmount
            // 
            this.sedAppliedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedAppliedAmount.Location = new System.Drawing.Point(113, 154);
            this.sedAppliedAmount.Name = "sedAppliedAmount";
            this.sedAppliedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sedAppliedAmount.Properties.DisplayFormat.FormatString = "#0.##";
            this.sedAppliedAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedAppliedAmount.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.sedAppliedAmount.Size = new System.Drawing.Size(119, 20);
            this.sedAppliedAmount.TabIndex = 54;
            // 
            // ckIsSalary
            // 
            this.ckIsSalary.Location = new System.Drawing.Point(141, 129);
            this.ckIsSalary.Name = "ckIsSalary";
            this.ckIsSalary.Properties.Caption = "Is Salary Advance";
            this.ckIsSalary.Size = new System.Drawing.Size(128, 19);
            this.ckIsSalary.TabIndex = 53;
            // 
            // lbInP
            // 
            this.lbInP.Location = new System.Drawing.Point(553, 56);
            this.lbInP.Name = "lbInP";
            this.lbInP.Size = new System.Drawing.Size(41, 14);
            this.lbInP.TabIndex = 51;
            this.lbInP.Text = "(%P.A)";
            // 
            // mEdit_Reson
            // 
            this.mEdit_Reson.Location = new System.Drawing.Point(113, 191);
            this.mEdit_Reson.Name = "mEdit_Reson";
            this.mEdit_Reson.Properties.MaxLength = 64;
            this.mEdit_Reson.Size = new System.Drawing.Size(119, 38);
            this.mEdit_Reson.TabIndex = 38;
            this.mEdit_Reson.UseOptimizedRendering = true;
            // 
            // cmbLoanType
            // 
            this.cmbLoanType.EditValue = "";
            this.cmbLoanType.Location = new System.Drawing.Point(113, 103);
            this.cmbLoanType.Name = "cmbLoanType";
            this.cmbLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLoanType.Properties.Items.AddRange(new object[] {
            "Is Salary Advance",
            "Personal Loan",
            "Bike Loan",
            "Laptop Loan"});
            this.cmbLoanType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbLoanType.Size = new System.Drawing.Size(119, 20);
            this.cmbLoanType.TabIndex = 8;
            // 
            // dteHTime
            // 
            this.dteHTime.EditValue = null;
            this.dteHTime.Location = new System.Drawing.Point(113, 15);
            this.dteHTime.Name = "dteHTime";
            this.dteHTime.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dteHTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHTime.Properties.ReadOnly = true;
            this.dteHTime.Size = new System.Drawing.Size(119, 20);
            this.dteHTime.TabIndex = 7;
            // 
            // lbType
            // 
            this.lbType.Location = new System.Drawing.Point(8, 106);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(58, 14);
            this.lbType.TabIndex = 6;
            this.lbType.Text = "Loan Type";
            // 
            // lbAAmount
            // 
            this.lbAAmount.Location = new System.Drawing.Point(8, 157);
            this.lbAAmount.Name = "lbAAmount";
            this.lbAAmount.Size = new System.Drawing.Size(88, 14);
            this.lbAAmount.TabIndex = 5;
            this.lbAAmount.Text = "Applied Amount";
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(315, 62);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(73, 14);
            this.lbRate.TabIndex = 4;
            this.lbRate.Text = "Interest Rate";
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new System.Drawing.Point(315, 106);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(76, 14);
            this.lbTotal.TabIndex = 3;
            this.lbTotal.Text = "Total Amount";
            // 
            // lbReson
            // 
            this.lbReson.Location = new System.Drawing.Point(8, 194);
            this.lbReson.Name = "lbReson";
            this.lbReson.Size = new System.Drawing.Size(88, 14);
            this.lbReson.TabIndex = 2;
            this.lbReson.Text = "Reason for Loan";
            // 
            // lbHDate
            // 
            this.lbHDate.Location = new System.Drawing.Point(8, 18);
            this.lbHDate.Name = "lbHDate";
            this.lbHDate.Size = new System.Drawing.Size(51, 14);
            this.lbHDate.TabIndex = 1;
            this.lbHDate.Text = "Hire Date";
            // 
            // tabLoanDO
            // 
            this.tabLoanDO.Controls.Add(this.gvRebatesFrm);
            this.tabLoanDO.Name = "tabLoanDO";
            this.tabLoanDO.Size = new System.Drawing.Size(598, 339);
            this.tabLoanDO.Text = "Repayment Details";
            // 
            // gvRebatesFrm
            // 
            this.gvRebatesFrm.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvRebatesFrm.Dock = System.Windows.Forms.DockStyle.Left;
            this.gvRebatesFrm.Location = new System.Drawing.Point(0, 0);
            this.gvRebatesFrm.MainView = this.gvRebates;
            this.gvRebatesFrm.Name = "gvRebatesFrm";
            this.gvRebatesFrm.Size = new System.Drawing.Size(594, 339);
            this.gvRebatesFrm.TabIndex = 1;
            this.gvRebatesFrm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRebates});
            // 
            // gvRebates
            // 
            this.gvRebates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMonth,
            this.gcMonthlyInstal,
            this.gcRemainingInstal,
            this.gcTotalAmount});
            this.gvRebates.GridControl = this.gvRebatesFrm;
            this.gvRebates.Name = "gvRebates";
            this.gvRebates.OptionsBehavior.Editable = false;
            this.gvRebates.OptionsCustomization.AllowColumnMoving = false;
            this.gvRebates.OptionsCustomization.AllowFilter = false;
            this.gvRebates.OptionsCustomization.AllowGroup = false;
            this.gvRebates.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvRebates.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvRebates.OptionsSelection.MultiSelect = true;
            this.gvRebates.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvRebates.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvRebates.OptionsView.ShowGroupPanel = false;
            this.gvRebates.OptionsView.ShowIndicator = false;
            this.gvRebates.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvRebates_CustomDrawCell);
            // 
            // gcMonth
            // 
            this.gcMonth.Caption = "Month";
            this.gcMonth.FieldName = "month";
            this.gcMonth.Name = "gcMonth";
            this.gcMonth.Visible = true;
            this.gcMonth.VisibleIndex = 0;
            // 
            // gcMonthlyInstal
            // 
            this.gcMonthlyInstal.Caption = "Installment Amount";
            this.gcMonthlyInstal.DisplayFormat.FormatString = "f2";
            this.gcMonthlyInstal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMonthlyInstal.FieldName = "installmentAmount";
            this.gcMonthlyInstal.Name = "gcMonthlyInstal";
            this.gcMonthlyInstal.Visible = true;
            this.gcMonthlyInstal.VisibleIndex = 1;
            // 
            // gcRemainingInstal
            // 
            this.gcRemainingInstal.Caption = "Remaining Installment";
            this.gcRemainingInstal.FieldName = "remainingInstallments";
            this.gcRemainingInstal.Name = "gcRemainingInstal";
            this.gcRemainingInstal.Visible = true;
            this.gcRemainingInstal.VisibleIndex = 2;
            // 
            // gcTotalAmount
            // 
            this.gcTotalAmount.Caption = "Total Amount";
            this.gcTotalAmount.DisplayFormat.FormatString = "f2";
            this.gcTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalAmount.FieldName = "totalAmount";
            this.gcTotalAmount.Name = "gcTotalAmount";
            this.gcTotalAmount.Visible = true;
            this.gcTotalAmount.VisibleIndex = 3;
            // 
            // FrmLoanDetails
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(610, 419);
            this.Controls.Add(this.tabCLoan);
            this.Name = "FrmLoanDetails";
            this.Text = "FrmLoanDetails";
            this.Load += new System.EventHandler(this.FrmLoanDetails_Load);
            this.Controls.SetChildIndex(this.tabCLoan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabCLoan)).EndInit();
            this.tabCLoan.ResumeLayout(false);
            this.tabLoanD.ResumeLayout(false);
            this.tabLoanD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sedTotal.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sdeEYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdeYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedMonthlyInstallment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEditComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedSanctionedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApprovedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLAppliedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLAppliedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sedAppliedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsSalary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEdit_Reson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHTime.Properties)).EndInit();
            this.tabLoanDO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvRebatesFrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRebates)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraTab.XtraTabControl tabCLoan;
        private DevExpress.XtraTab.XtraTabPage tabLoanD;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLoanType;
        private DevExpress.XtraEditors.DateEdit dteHTime;
        private DevExpress.XtraEditors.LabelControl lbType;
        private DevExpress.XtraEditors.LabelControl lbAAmount;
        private DevExpress.XtraEditors.LabelControl lbRate;
        private DevExpress.XtraEditors.LabelControl lbTotal;
        private DevExpress.XtraEditors.LabelControl lbReson;
        private DevExpress.XtraEditors.LabelControl lbHDate;
        private DevExpress.XtraTab.XtraTabPage tabLoanDO;
        private DevExpress.XtraEditors.MemoEdit mEdit_Reson;
        private DevExpress.XtraEditors.LabelControl lbInP;
        private DevExpress.XtraEditors.CheckEdit ckIsSalary;
        private DevExpress.XtraGrid.GridControl gvRebatesFrm;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRebates;
        private DevExpress.XtraGrid.Columns.GridColumn gcMonth;
        private DevExpress.XtraGrid.Columns.GridColumn gcMonthlyInstal;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemainingInstal;
        private DevExpress.XtraEditors.SpinEdit sedAppliedAmount;
        private DevExpress.XtraEditors.SpinEdit sedRate;
        private BelviFen.LorriNo.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dteLAppliedDate;
        private DevExpress.XtraEditors.LabelControl lbLoanDate;
        private DevExpress.XtraEditors.MemoEdit mEditComments;
        private DevExpress.XtraEditors.LabelControl lbComments;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSMonth;
        private DevExpress.XtraEditors.LabelControl lbInstalEnd;
        private DevExpress.XtraEditors.LabelControl lbStart;
        private DevExpress.XtraEditors.SpinEdit sedMonthlyInstallment;
        private DevExpress.XtraEditors.LabelControl lbInstallment;
        private DevExpress.XtraEditors.SpinEdit sedSanctionedAmount;
        private DevExpress.XtraEditors.LabelControl lbSanctioned;
        private DevExpress.XtraEditors.LabelControl lbApprovedBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbApprovedBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.LabelControl lbStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalAmount;
        private DevExpress.XtraEditors.SpinEdit sdeYear;
        private DevExpress.XtraEditors.SpinEdit sdeEYear;
        /// <summary>
        /// The month combos and the spin editors in this panel are locked or unlocked as a group by
        /// cmbStatus_TextChanged.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// This box is read-only and is filled by sedSanctionedAmount_EditValueChanged. Its change
        /// event drives the monthly installment calculation.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit sedTotal;
    }
}
