/*
 * Shows one loan for one employee, creating it or viewing and updating an existing one. The Load
 * handler fills captions and date formats, then either seeds defaults for a new loan or copies a
 * stored LoanDetail into the editors and locks most of them. Editor events chain a calculation:
 * loan amount and interest rate give the total amount, and the total with the period count gives
 * the per-period and actual amounts. Saving copies the editors back into the entity and calls
 * Create or Update, depending on whether the loan already has a positive id. The repayment tab
 * reads its rows from the data layer each time it is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.UI.Base;
using BelviFen.Entities.Payroll;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.HR;
using BelviFen.Language;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using DevExpress.XtraTab;
using BelviFen.Entities.System;

namespace BelviFen.UI.Payroll
{
    public partial class FrmLoanDetail : FrmBase
    {
        public FrmLoanDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Passing a stored loan puts the form in edit mode, because Load and Save look only at
        /// whether its id is positive.
        /// </summary>
        public FrmLoanDetail(LoanDetail empLoanInfo)
            : this()
        {
            empLoanDetail = empLoanInfo;

        }
        LoanDetailBLL LDBLL = new LoanDetailBLL();
        /// <summary>
        /// Must be set through CurrentEmployee before the form loads, since both Load branches read
        /// emp_pin and Save rejects a missing employee.
        /// </summary>
        private Employee empInfo;
        public Employee CurrentEmployee
        {
            get { return empInfo; }
            set { empInfo = value; }
        }
        /// <summary>
        /// Starts as a blank entity, which Load and Save treat as a new loan unless its id is
        /// positive.
        /// </summary>
        LoanDetail empLoanDetail = new LoanDetail();
        SalaryStructureBLL salarysBLL = new SalaryStructureBLL();

        /// <summary>
        /// Under the salary-advance menu the captions switch to shorter generic words such as Date,
        /// Amount and Type.
        /// </summary>
        private void LoadText()
        {
            if (BelviFen.Entities.System.Menu.CurrentMenu.MenuFlag == EnumSecondMenu.menuSalaryAdvance.ToString())
            {
                this.FormCaption = crm.GetString("frmSalaryAdvance", "Salary Advance");
                this.tpLoanDetail.Text = crm.GetString("tpLoanDetail.Text_0", "Detail");
                this.tpRepayments.Text = crm.GetString("tpRepayments.Text", "Repayments");
                this.lbLoanDate.Text = crm.GetString("lbLoanDate.Text_0", "Date");
                this.lbLoanAmount.Text = crm.GetString("lbLoanAmount.Text_0", "Amount");
                this.lbLoanType.Text = crm.GetString("lbLoanType.Text_0", "Type");
            }
            else
            {
                this.FormCaption = crm.GetString(this.Name, "");
                this.tpLoanDetail.Text = crm.GetString("tpLoanDetail.Text", "Loan Detail");
                this.tpRepayments.Text = crm.GetString("tpRepayments.Text", "Repayments");
            }
            this.chkBoxContainThisPeriod.Text = GetText("chkBoxContainThisPeriod.Text", "Contain This Period");

            // Entries are added in enum order so that SelectedIndex matches the LoanTypeEnum
            // value, which Load and Save rely on.
            this.cmbLoanType.Properties.Items.Clear();
            string[] names = Enum.GetNames(typeof(LoanTypeEnum));
            foreach (string name in names)
            {
                this.cmbLoanType.Properties.Items.Add(name);
                cmbLoanType.Properties.Items[cmbLoanType.Properties.Items.Count - 1] = crm.GetString(name, "");
            }

            // Each entry pairs the enum value as an int key with its localized text, so
            // SelectedValue returns the enum value and SelectedValueChanged can cast SelectedItem
            // back to the pair.
            List<KeyValuePair<int, string>> rtList = new List<KeyValuePair<int, string>>();
            rtList.Add(new KeyValuePair<int, string>((int)RepayTypeEnum.Period, crm.GetString(RepayTypeEnum.Period.ToString(), "Period")));
            rtList.Add(new KeyValuePair<int, string>((int)RepayTypeEnum.RepayType2, crm.GetString(RepayTypeEnum.RepayType2.ToString(), "Repay Type2")));
            // DisplayMember and ValueMember are set before DataSource so the bound list uses them
            // from the start.
            cmbRepayType.DisplayMember = "Value";
            cmbRepayType.ValueMember = "Key";
            cmbRepayType.DataSource = rtList;
            colTimePeriod.Caption = crm.GetString("colTimePeriod.Caption", "Time Period");
            colAmount.Caption = crm.GetString("colAmount.Caption", "Amount");
            colRepaid.Caption = crm.GetString("colRepaid.Caption", "Repaid");
            colTotalRemain.Caption = crm.GetString("colTotalRemain.Caption", "Total Remain");
        }

        /// <summary>
        /// All three date editors share the global date format for display, editing and the input
        /// mask.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            dteHireDate.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dteHireDate.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dteHireDate.Properties.EditMask = GlobaVaribles.DateFormatStr;

            dteLoanDate.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dteLoanDate.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dteLoanDate.Properties.EditMask = GlobaVaribles.DateFormatStr;

            dtERepayStartDate.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dtERepayStartDate.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
            dtERepayStartDate.Properties.EditMask = GlobaVaribles.DateFormatStr;
        }

        /// <summary>
        /// Captions and date formats are applied first, so the values set below display in that
        /// format.
        /// </summary>
        private void FrmLoanDetails_Load(object sender, EventArgs e)
        {
            LoadText();
            SetDTControlDateFormat();
            if (empLoanDetail == null || empLoanDetail.id <= 0)
            {
                // The hire date is set before the loan date because setting the loan date runs
                // dteLoanDate_EditValueChanged, which clamps it to the hire date and copies it
                // into the repayment start.
                dteHireDate.DateTime = empInfo.emp_hiredate.HasValue ? empInfo.emp_hiredate.Value : DateTime.Now;
                dteLoanDate.DateTime = DateTime.Now;
                cmbLoanType.SelectedIndex =(int)LoanTypeEnum.SalaryAdvance;
                cmbRepayType.SelectedValue = (int)RepayTypeEnum.Period;

                List<SalaryStructure> empsalarByPinList = new List<SalaryStructure>();
                empsalarByPinList = salarysBLL.GetSalaryStructuresByEmpPin(empInfo.emp_pin);

                // The structures are sorted by effective date, so FindLast returns the latest one
                // that took effect before now; if none did, the basic salary box stays empty.
                var empSalAry = empsalarByPinList.OrderBy(o => o.EffectiveDate).ToList();
                if (empSalAry != null && empSalAry.Count() >= 0)
                {
                    SalaryStructure empsal = empSalAry.FindLast(d => d.EffectiveDate < DateTime.Now);
                    if (empsal != null)
                    {
                        txtBasicSalary.Text = empsal.BasicSalary.ToString();
                    }
                }
                
            }
            else
            {
                List<SalaryStructure> empsalarByPinList = new List<SalaryStructure>();
                empsalarByPinList = salarysBLL.GetSalaryStructuresByEmpPin(empInfo.emp_pin);

                var empSalAry = empsalarByPinList.OrderBy(o => o.EffectiveDate).ToList();
                if (empSalAry != null && empSalAry.Count() >= 0)
                {
                    SalaryStructure empsal = empSalAry.FindLast(d => d.EffectiveDate < DateTime.Now);
                    if (empsal != null)
                    {
                        txtBasicSalary.Text = empsal.BasicSalary.ToString();
                    }
                }

                dteHireDate.DateTime = empLoanDetail.hireDate;
                dteLoanDate.DateTime = empLoanDetail.loanDate;
                dteLoanDate.Enabled = false;
                // Setting the type runs cmbLoanType_EditValueChanged; for a stored loan it never
                // unlocks the rate, and a salary advance forces the rate to zero before the stored
                // rate is copied in.
                cmbLoanType.SelectedIndex = empLoanDetail.loanType;
                // Setting the amount and rate makes UpdateTotalAmount recompute the total, so the
                // stored total is assigned after them and is the value that remains.
                numLoanAmount.Value = empLoanDetail.loanAmount;
                txtLoanReason.Text = empLoanDetail.loanReason;
                txtApprovedBy.Text = empLoanDetail.approvedBy;
                numInterestRate.Value = (decimal)empLoanDetail.interestRate;
                numTotalAmount.Value = empLoanDetail.totalAmount;
                dtERepayStartDate.DateTime = empLoanDetail.repaymentStart;
                chkBoxContainThisPeriod.Checked = empLoanDetail.containThisPeriod;
                // Setting the period count runs UpdateActualAmount, so the stored per-period and
                // actual amounts are assigned after it and replace the recalculated ones.
                numRepayPeriod.Value = empLoanDetail.repaymentPeriod;
                numRepayPerPeriod.Value = empLoanDetail.perPeriod;
                numActualAmount.Value = empLoanDetail.actualAmount;
                txtComments.Text = empLoanDetail.remark;
                numLoanAmount.Properties.ReadOnly = true;
                numInterestRate.Properties.ReadOnly = true;
                numTotalAmount.Properties.ReadOnly = true;
                panRepay0.Enabled = false;
                cmbLoanType.Enabled = false;
                cmbRepayType.Enabled = false;
                cmbRepayType.SelectedValue = (int)empLoanDetail.RepayType;
            }

            // Runs after both branches, so the salary-advance menu always forces that type, hides
            // the repayment list and locks the period count, even for a stored loan of another
            // type.
            if (BelviFen.Entities.System.Menu.CurrentMenu.MenuFlag == EnumSecondMenu.menuSalaryAdvance.ToString())
            {
                this.tpRepayments.PageVisible = false;
                cmbLoanType.SelectedIndex = (int)LoanTypeEnum.SalaryAdvance;
                cmbLoanType.Enabled = false;
                numRepayPeriod.Enabled = false;
            }
        }

        /// <summary>
        /// Copies every editor into empLoanDetail; btnSave_Click calls it after deciding between
        /// create and update.
        /// </summary>
        private void SetValueToEntity()
        {
            // Moving focus away from the editor being typed in makes it post its pending text to
            // its value before the values below are read.
            numActualAmount.Focus();
            empLoanDetail.hireDate = dteHireDate.DateTime;
            empLoanDetail.loanDate = dteLoanDate.DateTime;
            // An index of -1 means no type is selected, and the loan is then stored as Other.
            empLoanDetail.loanType = cmbLoanType.SelectedIndex == -1 ? (int)LoanTypeEnum.Other : cmbLoanType.SelectedIndex;
            empLoanDetail.loanAmount = numLoanAmount.Value;
            empLoanDetail.loanReason = txtLoanReason.Text;
            empLoanDetail.interestRate = (double)numInterestRate.Value;
            empLoanDetail.totalAmount = numTotalAmount.Value;
            empLoanDetail.containThisPeriod = chkBoxContainThisPeriod.Checked;
            empLoanDetail.repaymentStart = dtERepayStartDate.DateTime;
            empLoanDetail.repaymentPeriod = (int)numRepayPeriod.Value;
            empLoanDetail.perPeriod = numRepayPerPeriod.Value;
            empLoanDetail.actualAmount = numActualAmount.Value;
            empLoanDetail.approvedBy = txtApprovedBy.Text;
            empLoanDetail.remark = txtComments.Text;
            // The cast needs a selected item; Load always selects one, either Period or the stored
            // type.
            empLoanDetail.repayType = (int)cmbRepayType.SelectedValue;
        }

        /// <summary>
        /// A positive loan id means update; anything else builds a fresh entity tied to the current
        /// employee and creates it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (empInfo == null || empInfo.id <= 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("EmployeeNotExist"));
                return;
            }
            if (empLoanDetail == null || empLoanDetail.id <= 0)
            {
                empLoanDetail = new LoanDetail();
                empLoanDetail.employee = empInfo;
                SetValueToEntity();
                // Create reports an ErrorCode while Update reports a bool, so the two branches
                // test success differently.
                if (LDBLL.Create(empLoanDetail) == Global.Core.ErrorCode.OperateSuccess)
                {
                    // Setting DialogResult to OK lets the caller know a record was saved; the log
                    // entry is written only after success.
                    this.DialogResult = DialogResult.OK;
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                    LogBLL.CreateLog("LoanDetail", "Add", string.Format(crm.GetString("logAddLoanDetails"), empLoanDetail.employee.emp_Name));
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("SaveFailed"));
                }
            }
            else
            {
                SetValueToEntity();
                if (LDBLL.Update(empLoanDetail))
                {
                    this.DialogResult = DialogResult.OK;
                    XtraMessageBoxHelper.Information(crm.GetString("UpdateSuccessfully"));
                    LogBLL.CreateLog("LoanDetail", "Update", string.Format(crm.GetString("logUpdateLoanDetails"), empLoanDetail.employee.emp_Name));
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("UpdateFailed"));
                }
            }
        }

        /// <summary>
        /// A loan date earlier than the hire date is pulled up to the hire date, and the repayment
        /// start is reset to the loan date and may not go before that day.
        /// </summary>
        private void dteLoanDate_EditValueChanged(object sender, EventArgs e)
        {
            if (dteLoanDate.DateTime < dteHireDate.DateTime)
            {
                dteLoanDate.DateTime = dteHireDate.DateTime;
            }
            dtERepayStartDate.DateTime = dteLoanDate.DateTime;
            dtERepayStartDate.Properties.MinValue = dteLoanDate.DateTime.Date;
        }

        /// <summary>
        /// 借款金额或利率改变时重新计算总金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UpdateTotalAmount(object sender, EventArgs e)
        {
            // The rate is a fraction between 0 and 1 in steps of 0.01, so an amount of 1000 at
            // 0.05 gives a total of 1.05 × 1000 = 1050. Changing the total then runs
            // UpdateActualAmount.
            numTotalAmount.Value = (numInterestRate.Value + 1) * numLoanAmount.Value;
        }

        private void cmbLoanType_EditValueChanged(object sender, EventArgs e)
        {
            // A salary advance carries no interest, so the rate is forced to 0, which makes the
            // total equal the loan amount.
            if (cmbLoanType.SelectedIndex == (int)LoanTypeEnum.SalaryAdvance)
            {
                numInterestRate.Value = 0;
                numInterestRate.Properties.ReadOnly = true;
            }
            else if (empLoanDetail == null || empLoanDetail.id <= 0)
            {
                numInterestRate.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// 总还款额改变或者改变时导致后面的数值发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateActualAmount(object sender, EventArgs e)
        {
            // The period editor has a minimum of 1, so the division has a nonzero divisor. A total
            // of 1000 over 3 periods gives 333.33 per period and 999.99 as the actual amount; the
            // rounding gap shows up in the actual amount, not in the total.
            decimal repayPeriod = Math.Round(this.numTotalAmount.Value / this.numRepayPeriod.Value, 2);
            numRepayPerPeriod.Value = repayPeriod;
            this.numActualAmount.Value = this.numRepayPerPeriod.Value * this.numRepayPeriod.Value;
        }

        /// <summary>
        /// 将还款列表数据显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabView_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Rows are fetched again each time the repayment tab is selected, and only for a loan
            // that is already stored.
            if (tabView.SelectedTabPage == tpRepayments)
            {
                if (empLoanDetail.id > 0)
                {
                    List<LoanRepayment> repayments = new LoanRepaymentBLL().getRepayments(empLoanDetail.id);

                    // Field names are bound here, just before the data source is set, so the
                    // columns show the repayment properties.
                    colTimePeriod.FieldName = "TimePeriod";
                    colAmount.FieldName = "amount";
                    colRepaid.FieldName = "repaid";
                    colTotalRemain.FieldName = "TotalRemain";

                    gvRebatesFrm.DataSource = repayments;
                    //sum
                    decimal total = repayments.FindAll(item => item.loanDetail != null && item.payRecord != null).Sum(item => item.repaid);
                    txtBoxTotalRepaid.Text = total.ToString("f2");
                    txtBoxTotalRemain.Text = (empLoanDetail.actualAmount - total).ToString("f2");
                }
            }
        }

        private void cmbRepayType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Binding the data source in LoadText also raises this event, so the initial
            // visibility is set then too.
            if (cmbRepayType.SelectedItem != null)
            {
                var item = (KeyValuePair<int, string>)cmbRepayType.SelectedItem;
                switch ((RepayTypeEnum)item.Key)
                {
                    case RepayTypeEnum.Period:

                        break;
                    // RepayType2 hides the period, per-period and actual-amount rows and returns
                    // early; every other type falls through to show them again.
                    case RepayTypeEnum.RepayType2:
                        {
                            labRepayPeriod.Visible = false;
                            numRepayPeriod.Visible = false;
                            labRepayPerPeriod.Visible = false;
                            numRepayPerPeriod.Visible = false;
                            labActualAmount.Visible = false;
                            numActualAmount.Visible = false;
                            return;
                        }
                    default:
                        break;
                }
                labRepayPeriod.Visible = true;
                numRepayPeriod.Visible = true;
                labRepayPerPeriod.Visible = true;
                numRepayPerPeriod.Visible = true;
                labActualAmount.Visible = true;
                numActualAmount.Visible = true;
            }
        }

    }
}
