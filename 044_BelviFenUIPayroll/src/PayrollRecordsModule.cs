/*
 * Drives a payroll screen where the user picks a pay group, ticks employees on the left and a pay
 * period on the right, then calculates, views, edits, deletes or exports payroll records. On load
 * the module caches departments, department salary settings and formulas, which LoadEmployees and
 * the record grid read later. Calculation runs inside a FormWaiter dialog and saves the records
 * together with loan repayment changes. It then reads the employees' records back and hands them
 * to ToLoadPayRecords. ToLoadPayRecords turns the records into a DataTable with one column per
 * formula and keeps the source list in bindData, which editing uses to find the record behind a
 * grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.Payroll;
using BelviFen.BLL.Report;
using BelviFen.BLL.Terminal;
using BelviFen.UI.Base;
using BelviFen.UI.PayAlgorithm.Algorithm;
using BelviFen.Entities.Payroll;
using BelviFen.Entities.HR;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using BelviFen.Log;


namespace BelviFen.UI.Payroll
{
    public partial class PayrollRecordsModule : ModuleBase
    {
        /// <summary>
        /// Formula definitions loaded on Load. ToLoadPayRecords builds one f_&lt;Id&gt; column per
        /// formula from them, and gvPayperiod_CustomDrawCell looks up a formula's payment type by
        /// Id to colour its cells.
        /// </summary>
        List<Formula> _formulas = new List<Formula>();

        FormulaBLL formulaBLL;
        EmployeeBLL empBLL;
        PayrollRecordBLL prBLL;
        /// <summary>
        /// Both loan BLLs are created afresh in each btnDelete_Click before use; nothing else here
        /// assigns them.
        /// </summary>
        LoanDetailBLL loanBLL;
        LoanRepaymentBLL loanRBLL;

        /// <summary>
        /// LoadEmployees swaps each salaried employee's department for the cached instance with the
        /// same id from this list.
        /// </summary>
        List<Department> departs;                         //所有部门
        /// <summary>
        /// Passed to GetInheritedSalarySetting when an employee has no salary rule of their own.
        /// </summary>
        Dictionary<int, SalarySetting> dicDSalarySetting;   //key:部门ID

        /// <summary>
        /// Bind grid control datasource
        /// </summary>
        private List<PayrollRecord> bindData = new List<PayrollRecord>();

        /// <summary>
        /// The font color of pay result, don't change color
        /// </summary>
        private Color fontNormalColor = Color.White;

        /// <summary>
        /// The loan BLLs are not created here; btnDelete_Click creates them itself.
        /// </summary>
        public PayrollRecordsModule()
        {
            InitializeComponent();

            empBLL = new EmployeeBLL();
            prBLL = new PayrollRecordBLL();
            formulaBLL = new FormulaBLL();
        }

        /// <summary>
        /// Replaces the designer's captions and gives the icon-only action labels localized
        /// tooltips. Formula columns added later take their captions from the formula names
        /// instead.
        /// </summary>
        public override void LoadText()
        {
            btnPayrollCalculate.ToolTip = crm.GetString("btnCalculate.Text");
            btnViewPayrecordResult.ToolTip = crm.GetString("btnViewResult.Text");
            btnModifyPayRecord.ToolTip = crm.GetString("btnModify.Text");
            btnDeletePayRecord.ToolTip = crm.GetString("btnDelete.Text");


            gColPin.Caption = crm.GetString("colPIN");
            gColName.Caption = crm.GetString("colNAME");

            colBasic.Caption = crm.GetString("colBasicSalary");
            colDeductionTotal.Caption = crm.GetString("colDeductionTotal");
            colEarningsTotal.Caption = crm.GetString("colEarningsTotal");
            colEID.Caption = crm.GetString("colEID");
            colEName.Caption = crm.GetString("colEName");
            colNetPay.Caption = crm.GetString("colNetPay");
            colPayPeriod.Caption = crm.GetString("colPayPeriod");
            colDateFrom.Caption = crm.GetString("colDateFrom");
            colDateEnd.Caption = crm.GetString("colDateEnd");
            colCreateTime.Caption = crm.GetString("colCreateTime");
            colReimbursment.Caption = crm.GetString("colReimbursment.Caption");
            colRepayment.Caption = crm.GetString("colRepayment.Caption");
        }

        private void LoadEmpGroup()
        {
            // Drops the designer's fixed strings so only the bound groups remain.
            this.comEmpGroup.Items.Clear();

            List<KeyValuePair<int, string>> groups = new List<KeyValuePair<int, string>>();
            // The keys are cast to CalculateType and compared against salaryMode + 1 in
            // LoadEmployees, so their values must stay as they are: 0 Hourly, 1 Weekly, 2
            // Beweekly, 3 Semimonthly, 4 Monthly.
            groups.Add(new KeyValuePair<int, string>(0, crm.GetString("Hourly")));
            groups.Add(new KeyValuePair<int, string>(1, crm.GetString("Weekly")));
            groups.Add(new KeyValuePair<int, string>(2, crm.GetString("Beweekly")));
            groups.Add(new KeyValuePair<int, string>(3, crm.GetString("Semimonthly")));
            groups.Add(new KeyValuePair<int, string>(4, crm.GetString("Monthly")));

            // Set before DataSource so that SelectedValue yields the int key, which
            // comEmpGroup_SelectedValueChanged tests for with "is int".
            this.comEmpGroup.ValueMember = "Key";
            this.comEmpGroup.DisplayMember = "Value";
            this.comEmpGroup.DataSource = groups;

            // Selects the last entry, key 4 (Monthly), as the starting group; the selection change
            // runs comEmpGroup_SelectedValueChanged.
            this.comEmpGroup.SelectedIndex = groups.Count - 1;
        }

        private void PayrollRecordsModule_Load(object sender, EventArgs e)
        {
            // Each of the three action labels is enabled only if the logged-in user holds the
            // matching right on the PayrollCalculate menu: Update for modify, Delete for delete,
            // PayCalculate for calculate. Export and view are not gated here.
            bool avtiveUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.PayrollCalculate.ToString(), "Update");
            bool avtiveDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.PayrollCalculate.ToString(), "Delete");
            bool avtiveCalculate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.PayrollCalculate.ToString(), "PayCalculate");

            btnPayrollCalculate.Enabled = avtiveCalculate;
            btnModifyPayRecord.Enabled = avtiveUpdate;
            btnDeletePayRecord.Enabled = avtiveDelete;

            this.LoadText();

            //部门
            departs = new DepartmentBLL().GetAllDepartment();
            //雇佣组
            LoadEmpGroup();
            //全部部门工资规则
            dicDSalarySetting = new SalarySettingBLL().GetAllDepartmentSalarySettings(departs);
            //公式
            _formulas = formulaBLL.GetAllFormula();

            // Both hourly dates start at now. Setting the start first also sets the end picker's
            // minimum through dtReportDateFrom_EditValueChanged.
            dtReportDateFrom.DateTime = DateTime.Now;
            dtReportDateTo.DateTime = DateTime.Now;
            // The record search defaults to a window of one month starting today; btnOK_Click
            // stretches the end to the last second of its day.
            dateFrom.DateTime = DateTime.Now;
            dateTo.DateTime = DateTime.Now.AddMonths(1);

            // When the year differs from the designer default of 2000, this raises ValueChanged,
            // which fills the weekly and biweekly week lists for that year. The semimonthly and
            // monthly lists do not depend on the year and are filled once below.
            numWeeklyYear.Value = DateTime.Now.Year;
            numBeWeeklyYear.Value = DateTime.Now.Year;
            numMonthlyYear.Value = DateTime.Now.Year;
            numSemiMonthlyYear.Value = DateTime.Now.Year;


            LoadSemiMonths();
            LoadMonths();

            // Raised by hand once every cache above is filled, so the period panel and the
            // employee list reflect the selected group with all lookups available.
            comEmpGroup_SelectedValueChanged(this.comEmpGroup, EventArgs.Empty);
        }

        private void numWeeklyYear_ValueChanged(object sender, EventArgs e)
        {
            LoadWeeks(Convert.ToInt32(numWeeklyYear.Value));
        }

        private void numBeWeeklyYear_ValueChanged(object sender, EventArgs e)
        {
            LoadBeWeeks(Convert.ToInt32(numBeWeeklyYear.Value));
        }

        private void LoadWeeks(int year)
        {
            // The week count is the week number PeriodHelper gives for 31 December under the
            // invariant culture. If that is 53, the list holds keys 1 to 53, each shown as its
            // number.
            int weekCount = PeriodHelper.GetWeekOfYear(new DateTime(year, 12, 31), CultureInfo.InvariantCulture);
            List<KeyValuePair<byte, string>> comWeeklies = new List<KeyValuePair<byte, string>>();
            for (int week = 1; week <= weekCount; week++)
            {
                comWeeklies.Add(new KeyValuePair<byte, string>((byte)week, week.ToString()));
            }
            this.comWeekly.DisplayMember = "Value";
            this.comWeekly.ValueMember = "Key";
            this.comWeekly.DataSource = comWeeklies;
        }

        private void LoadBeWeeks(int year)
        {
            // Biweekly periods may start on any week, so the pairs overlap: with 53 weeks the loop
            // adds 1->2, 2->3 and so on up to 52->53, and the last week is handled separately
            // below.
            int weekCount = PeriodHelper.GetWeekOfYear(new DateTime(year, 12, 31), CultureInfo.InvariantCulture);
            List<KeyValuePair<byte, string>> comBeWeeklies = new List<KeyValuePair<byte, string>>();
            for (int week = 1; week < weekCount; week++)
            {
                comBeWeeklies.Add(new KeyValuePair<byte, string>((byte)week, string.Format("{0}->{1}", week, week + 1)));
            }
            // The last pair depends on the next year's 1 January. When that day falls on the
            // invariant culture's first day of week (Sunday), week 53 pairs with the new year's
            // week 1, shown 53->1. Otherwise the new year's week 1 is the rest of week 53, so the
            // pair reads 53(1)->2.
            if (new DateTime(year, 12, 31).AddDays(1).DayOfWeek == CultureInfo.InvariantCulture.DateTimeFormat.FirstDayOfWeek)
            {
                comBeWeeklies.Add(new KeyValuePair<byte, string>((byte)weekCount, string.Format("{0}->{1}", weekCount, 1))); //加载新一年从第一周开始
            }
            else
            {
                comBeWeeklies.Add(new KeyValuePair<byte, string>((byte)weekCount, string.Format("{0}(1)->2", weekCount)));  //加载新一年从第二周开始
            }
            this.comBeweekly.DisplayMember = "Value";
            this.comBeweekly.ValueMember = "Key";
            this.comBeweekly.DataSource = comBeWeeklies;
        }

        private void LoadSemiMonths()
        {
            List<KeyValuePair<byte, string>> comSemiMonths = new List<KeyValuePair<byte, string>>();
            for (int month = 1; month <= 12; month++)
            {
                // Each month gives two halves keyed 2m-1 and 2m, so January A is 1, January B is 2
                // and December B is 24. The year 2000 only serves to format the abbreviated month
                // name in the UI culture.
                comSemiMonths.Add(new KeyValuePair<byte, string>((byte)(2 * month - 1), new DateTime(2000, month, 1).ToString("MMM", System.Threading.Thread.CurrentThread.CurrentUICulture) + " A"));
                comSemiMonths.Add(new KeyValuePair<byte, string>((byte)(2 * month), new DateTime(2000, month, 1).ToString("MMM", System.Threading.Thread.CurrentThread.CurrentUICulture) + " B"));
            }

            this.comSemimonthly.DisplayMember = "Value";
            this.comSemimonthly.ValueMember = "Key";
            this.comSemimonthly.DataSource = comSemiMonths;
        }

        private void LoadMonths()
        {
            List<KeyValuePair<byte, string>> comMonths = new List<KeyValuePair<byte, string>>();
            for (int month = 1; month <= 12; month++)
            {
                // Keys are month numbers 1 to 12, which btnCalculate_Click passes on as the
                // period.
                comMonths.Add(new KeyValuePair<byte, string>((byte)month, new DateTime(2000, month, 1).ToString("MMM", System.Threading.Thread.CurrentThread.CurrentUICulture)));
            }
            this.comMonthly.DisplayMember = "Value";
            this.comMonthly.ValueMember = "Key";
            this.comMonthly.DataSource = comMonths;
            // Preselects the current month; the index is the month number minus one.
            this.comMonthly.SelectedIndex = DateTime.Now.Month - 1;
        }

        private void comEmpGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is cast only once it is the int key. Otherwise no panel changes, but
            // the employee list is still reloaded below.
            if (comEmpGroup.SelectedValue is int)
            {
                switch ((CalculateType)comEmpGroup.SelectedValue)
                {
                    case CalculateType.Hourly:
                        // Exactly one period panel is shown and docked right inside
                        // panPayPerionds; the others are hidden, whatever their designer
                        // positions.
                        panHourly.Visible = true; panHourly.Dock = DockStyle.Right;
                        panWeekly.Visible = false;
                        panBeweekly.Visible = false;
                        panMonthly.Visible = false;
                        panSemimonthly.Visible = false;
                        break;
                    case CalculateType.Weekly:
                        panWeekly.Visible = true; panWeekly.Dock = DockStyle.Right;
                        panHourly.Visible = false;
                        panBeweekly.Visible = false;
                        panMonthly.Visible = false;
                        panSemimonthly.Visible = false;
                        break;

                    case CalculateType.Beweekly:
                        panBeweekly.Visible = true; panBeweekly.Dock = DockStyle.Right;
                        panWeekly.Visible = false;
                        panHourly.Visible = false;
                        panMonthly.Visible = false;
                        panSemimonthly.Visible = false;
                        break;
                    case CalculateType.Semimonthly:
                        panSemimonthly.Visible = true; panSemimonthly.Dock = DockStyle.Right;
                        panWeekly.Visible = false;
                        panBeweekly.Visible = false;
                        panMonthly.Visible = false;
                        panHourly.Visible = false;
                        break;
                    case CalculateType.Monthly:
                        panMonthly.Visible = true; panMonthly.Dock = DockStyle.Right;
                        panWeekly.Visible = false;
                        panBeweekly.Visible = false;
                        panHourly.Visible = false;
                        panSemimonthly.Visible = false;
                        break;
                }
            }


            LoadEmployees();
        }

        private void LoadEmployees()
        {
            // The employee columns are bound here, to Employee property names, because the
            // designer leaves their field names empty.
            gColPin.FieldName = "emp_pin";
            gColName.FieldName = "emp_Name";

            List<Employee> emps = null;
            // With no int key selected, emps stays null and the employee grid is cleared.
            if (comEmpGroup.SelectedValue is int)
            {
                switch ((CalculateType)comEmpGroup.SelectedValue)
                {
                    case CalculateType.Hourly:
                        //都是做时计出勤数
                        //获取拿时薪工资的员工列表
                        emps = empBLL.GetWageEmployees();
                        break;
                    case CalculateType.Weekly:
                    case CalculateType.Beweekly:
                    case CalculateType.Semimonthly:
                    case CalculateType.Monthly:
                        //获取拿月薪工资的员工列表
                        List<Employee> salaryEmps = empBLL.GetSalaryEmployees();
                        emps = new List<Employee>();
                        if (salaryEmps != null && salaryEmps.Count > 0)
                        {
                            //ePIN 对应的工资规则
                            List<SalarySetting> empSalarySettings = new SalarySettingBLL().GetAllEmployeesSalarySettings();
                            salaryEmps.ForEach(tmpEmp =>
                            {

                                // Replaces the employee's department with the cached one of the
                                // same id, or with null when the employee has none or there is no
                                // cached match. This way GetInheritedSalarySetting sees the same
                                // department objects as departs.
                                tmpEmp.department = departs.Find(tmpD => tmpEmp.department != null && tmpD.id == tmpEmp.department.id);

                                // An employee's own rules are those not flagged forDepartment
                                // whose ePin equals the employee's pin.
                                List<SalarySetting> ss = empSalarySettings.FindAll(tmpSal => tmpSal.forDepartment == false && tmpSal.ePin == tmpEmp.emp_pin);

                                //如果不存在，则缓存已有的父级规则到员工规则
                                if (ss == null || ss.Count == 0)
                                {
                                    // Without an own rule, the employee falls back to rules
                                    // inherited from departments through the cached
                                    // dicDSalarySetting.
                                    ss = new SalarySettingBLL().GetInheritedSalarySetting(dicDSalarySetting, departs, tmpEmp);
                                }

                                // Only the first rule decides the group: salaryMode plus one must
                                // equal the group key. So salaryMode 3 matches key 4, Monthly, and
                                // salaryMode 0 matches key 1, Weekly.
                                if ((ss[0].salaryMode + 1) == (int)comEmpGroup.SelectedValue)
                                {
                                    emps.Add(tmpEmp);
                                }
                            });
                        }
                        break;
                }
            }


            //给表绑定数据
            this.gControlEmps.DataSource = emps;
        }

        private void comWeekly_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comWeekly.SelectedValue != null)
            {
                // Shows the chosen week's first and last day as yy/MM/dd-yy/MM/dd, using the year
                // picker's current value.
                Tuple<DateTime, DateTime> firstEndOfWeek = PeriodHelper.GetFirstEndDayOfWeek((int)numWeeklyYear.Value, Convert.ToInt32(comWeekly.SelectedValue), CultureInfo.InvariantCulture);
                labWeeklyYear.Text = firstEndOfWeek.Item1.ToString("yy/MM/dd") + "-" + firstEndOfWeek.Item2.ToString("yy/MM/dd");
            }
        }

        private void comBeweekly_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comBeweekly.SelectedValue != null)
            {
                Tuple<DateTime, DateTime> first = PeriodHelper.GetFirstEndDayOfWeek((int)numBeWeeklyYear.Value, Convert.ToInt32(comBeweekly.SelectedValue), CultureInfo.InvariantCulture);
                // A biweekly span is taken as 14 days from the first day of the chosen week; the
                // week's own end date is ignored. A week starting on the 7th shows a range ending
                // on the 20th.
                labBeWeeklyYear.Text = first.Item1.ToString("yy/MM/dd") + "-" + first.Item1.AddDays(13).ToString("yy/MM/dd");
            }
        }

        private List<Employee> GetSelectedEmployees()
        {
            // Selected row handles follow the view's display order. GetDataSourceRowIndex maps
            // each one back to its position in the bound List<Employee>, so a custom sort on the
            // Code column still picks the right employees. No selection gives an empty list.
            int[] indexs = gViewEmps.GetSelectedRows();

            List<Employee> emps = new List<Employee>();
            if (indexs != null)
            {
                foreach (int index in indexs)
                {
                    emps.Add(((this.gControlEmps.DataSource as List<Employee>)[gViewEmps.GetDataSourceRowIndex(index)]));
                }
            }
            return emps;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            //选择的用户
            List<Employee> emps = this.GetSelectedEmployees();

            // Weekly to Monthly take a year and a period key from their own panel. Hourly leaves
            // both at 0 and uses only the date range.
            CalculateType type = (CalculateType)comEmpGroup.SelectedValue;
            int year = 0;
            int period = 0;
            // The range runs from midnight of the start date to one second before the midnight
            // after the end date. An end date of the 15th therefore covers everything up to
            // 23:59:59 on the 15th.
            DateTime start = dtReportDateFrom.DateTime.Date;
            DateTime end = dtReportDateTo.DateTime.Date.AddDays(1).AddSeconds(-1);
            switch (type)
            {
                case CalculateType.Weekly:
                    year = (int)numWeeklyYear.Value;
                    period = Convert.ToInt32(comWeekly.SelectedValue);
                    break;
                case CalculateType.Beweekly:
                    year = (int)numBeWeeklyYear.Value;
                    period = Convert.ToInt32(comBeweekly.SelectedValue);
                    break;
                case CalculateType.Semimonthly:
                    year = (int)numSemiMonthlyYear.Value;
                    period = Convert.ToInt32(comSemimonthly.SelectedValue);
                    break;
                case CalculateType.Monthly:
                    year = (int)numMonthlyYear.Value;
                    period = Convert.ToInt32(comMonthly.SelectedValue);
                    break;
                default:
                    break;
            }

            List<PayrollRecord> prList = null;
            FormWaiter showFrom = new FormWaiter(true);
            showFrom.SetMessage(crm.GetString("TextCalculating"));
            // The first delegate runs the calculation while the waiter dialog is shown. prList is
            // captured by it and only read after ShowDialog returns.
            showFrom.ShowDialog(
            delegate()
            {
                prList = Calculate(emps, type, start, end, year, period);

                return true;
            }, delegate()
                {
                    return 0;
                });
            this.Cursor = Cursors.WaitCursor;
            // Refills the record grid with what Calculate read back, replacing both its DataTable
            // and bindData.
            ToLoadPayRecords(prList);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="emps">Employee List</param>
        /// <param name="type">Employee payment</param>
        /// <param name="start">Start date(Hourly payment)</param>
        /// <param name="end">End date(Hourly payment)</param>
        /// <param name="year">Year</param>
        /// <param name="period">Number of payroll</param>
        /// <returns></returns>
        private List<PayrollRecord> Calculate(List<Employee> emps, CalculateType type, DateTime start, DateTime end, int year, int period)
        {
            List<PayrollRecord> records = null;
            // Hourly pay is calculated over the date range; every other group is calculated by
            // year and period key.
            if (type == CalculateType.Hourly)
            {
                records = Calculator.instance.Calculate(emps, type, start, end);
            }
            else
            {
                records = Calculator.instance.Calculate(emps, type, year, period);
            }

            if (records != null && records.Count > 0)
            {
                List<LoanRepayment> repayments;
                List<LoanRepayment> repaymentRemove;
                List<LoanDetail> loanDetails;
                // A second pass over the fresh records settles loans. It returns the records with
                // repayments applied, new repayments to add, existing repayments to remove, and
                // loan details whose repaid amount changed.
                records = Calculator.instance.Calculate(records, out repayments, out repaymentRemove, out loanDetails);

                 //删除正在偿还的借款记录
                    repaymentRemove.ForEach(item => { 
                        // Stale repayments are deleted before the new payroll records and
                        // repayments are written; loan details are updated last.
                        new LoanRepaymentBLL().Delete(item.id);
                    });

                //添加工资记录
                prBLL.BatchAddEntity(records, true);
                //添加偿还记录
                if (repayments.Count > 0)
                {
                    new LoanRepaymentBLL().BatchAddEntity(repayments);
                }
                //更新已偿还借款数
                loanDetails.ForEach(item =>
                {
                    new LoanDetailBLL().Update(item);
                });
            }
            // Returns the employees' records as read back through prBLL rather than the computed
            // list, so the grid is refilled even when nothing was calculated.
            return prBLL.getPayrollRecords(emps);
        }

        private void modifyPayrollRecord()
        {
            //绑定 model 给 FrmModifyPayRecord

            if (gvPayperiod.GetSelectedRows().Length > 0)
            {
                // Only the first selected row is edited. The grid's DataTable row is matched to
                // its PayrollRecord in bindData by Id.
                DataRowView dr = gvPayperiod.GetRow(gvPayperiod.GetSelectedRows()[0]) as DataRowView;

                PayrollRecord model = bindData.Find(bd => bd.Id == (int)dr["Id"]);
                FrmModifyPayRecord from = new FrmModifyPayRecord(model);
                if (from.ShowDialog() == DialogResult.OK)
                {
                    model = from.EditedModel;
                    FormulaResult[] lostFormula;
                    // The edited model is turned back into a row only to copy the three totals
                    // into the grid row; the other columns, formula columns included, keep their
                    // shown values.
                    DataRow modifyR = model.ToDataRow(out lostFormula);
                    dr["TotalOtherEarnings"] = modifyR["TotalOtherEarnings"];
                    dr["TotalOtherDeductions"] = modifyR["TotalOtherDeductions"];
                    dr["NetPay"] = modifyR["NetPay"];
                    gvPayperiod.UpdateCurrentRow();
                }
                else
                {
                    // A cancelled edit reloads the ticked employees' records with from and to left
                    // null, so any range chosen in the search panel is not reapplied.
                    LoadPayRecords();
                }
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            modifyPayrollRecord();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Created per click and used below to undo repayments tied to each deleted record.
            loanRBLL = new LoanRepaymentBLL();
            loanBLL = new LoanDetailBLL();
            int[] indexs = gvPayperiod.GetSelectedRows();

            if (indexs != null && indexs.Length > 0)
            {
                DataTable payrecords = gridMainControl.DataSource as DataTable;//绑定数据
                if (payrecords != null && payrecords.Rows.Count > 0)
                {
                    foreach (int index in indexs)
                    {
                        try
                        {
                            // Row handles are used directly as DataTable row indexes. This holds
                            // only because the designer disables sorting, filtering and grouping
                            // on gvPayperiod, which keeps grid order equal to table order.
                            DataRow dr = payrecords.Rows[index];

                            // All repayments of the row's period are fetched. Those with no loan
                            // detail or no payroll record are deleted. Those whose payroll record
                            // belongs to this row's employee first restore their loan detail and
                            // are then deleted. Those of other employees are left alone.
                            List<LoanRepayment> reps = loanRBLL.getRepayments((string)dr["TimePeriod"]);
                            if (reps != null && reps.Count > 0)
                            {
                                foreach (LoanRepayment item in reps)
                                {
                                    if (item != null)
                                    {
                                        if (item.loanDetail == null)
                                        {
                                            loanRBLL.Delete(item.id);
                                        }
                                        else if (item.payRecord == null)
                                        {
                                            loanRBLL.Delete(item.id);
                                        }
                                        else if (((string)dr["ePin"]) == (item.payRecord.ePin))
                                        {
                                            //还原
                                            loanBLL.Restart(item.loanDetail);
                                            loanRBLL.Delete(item.id);
                                        }
                                    }
                                }
                            }
                            // The payroll record itself is deleted by employee pin and period,
                            // after its repayments are handled.
                            prBLL.DeleteByPinAndPeriod((string)dr["ePin"], (string)dr["TimePeriod"]);
                        }
                        catch (Exception ex)
                        {
                            // A failing row is logged and skipped, so the remaining selected rows
                            // are still processed.
                            BelviFen.Log.LogHelper.Error("Delete Payperiod", ex);
                        }
                    }
                    // Rows are removed from the grid from the highest index down, so no deletion
                    // shifts an index still waiting to be removed. With rows 2 and 5 selected, 5
                    // goes first.
                    Array.Sort(indexs);
                    for (int i = indexs.Length - 1; i >= 0; i--)
                    {
                        gvPayperiod.DeleteRow(indexs[i]);
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.panSearch.Visible = false;
            DateTime from, to;
            from = dateFrom.DateTime.Date;
            // Same whole-day end as in btnCalculate_Click: the To date counts up to 23:59:59.
            to = dateTo.DateTime.Date.AddDays(1).AddSeconds(-1);
            LoadPayRecords(from, to);
        }


        private void gViewEmps_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Loads records for the ticked employees. btnOK_Click passes a date range;
        /// modifyPayrollRecord passes none.
        /// </summary>
        private void LoadPayRecords(DateTime? from = null, DateTime? to = null)
        {
            //选择的用户
            List<Employee> emps = this.GetSelectedEmployees();

            List<PayrollRecord> prList = null;
            FormWaiter showFrom = new FormWaiter(true);
            showFrom.SetMessage(GetText("TextLoading"));
            showFrom.ShowDialog(
            delegate()
            {
                prList = prBLL.getPayrollRecords(emps, from, to);
                return true;
            }, delegate()
            {
                return 0;
            });
            this.Cursor = Cursors.WaitCursor;
            ToLoadPayRecords(prList);
            this.Cursor = Cursors.Default;
        }

        private void ToLoadPayRecords(List<PayrollRecord> prList)
        {
            FormulaResult[] lostFormulas;
            //自适应
            colPayPeriod.FieldName = "TimePeriod";
            colDateFrom.FieldName = "DateStart";
            colDateEnd.FieldName = "DateEnd";
            colEID.FieldName = "ePin";
            colEName.FieldName = "emp.emp_Name";
            colBasic.FieldName = "BasicSalary";
            colEarningsTotal.FieldName = "TotalOtherEarnings";
            colDeductionTotal.FieldName = "TotalOtherDeductions";
            colNetPay.FieldName = "NetPay";
            colCreateTime.FieldName = "createTime";
            colReimbursment.FieldName = "ReimbursementTotal";
            colRepayment.FieldName = "RepaymentTotal";


            // The schema holds the fixed columns plus one f_<Id> column per formula.
            DataTable dt = new PayrollRecord().ToDataTableSchema(_formulas);
            #region 增加列
            _formulas.ForEach(_item =>
            {
                // Each enabled formula gets a grid column only once, because ColumnByName stops
                // repeated loads from adding it again. Every new column takes visible index 5, so
                // later formulas end up left of earlier ones, and all of them sit before Basic
                // Salary.
                if (_item.Enabled && gvPayperiod.Columns.ColumnByName("col" + _item.Id) == null)
                {
                    GridColumn col = new GridColumn() { Name = "col" + _item.Id, FieldName = "f_" + _item.Id, Caption = _item.Name, Visible = true, VisibleIndex = 5 };
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "#0.##";
                    gvPayperiod.Columns.Insert(5, col);
                }
            });
            #endregion

            Dictionary<int, FormulaResult[]> lostsColumn = new Dictionary<int, FormulaResult[]>();
            int lostLength = 0;
            prList.ForEach(item =>
            {
                // lostFormulas holds the results ToDataRow reports as lost for this record. The
                // largest count across records sizes the ColLost columns added below.
                DataRow _dr = item.ToDataRow(out lostFormulas);
                if (lostFormulas.Length > 0)
                {
                    lostsColumn.Add(item.Id, lostFormulas);
                    if (lostFormulas.Length > lostLength)
                    {
                        lostLength = lostFormulas.Length;
                    }
                }
                DataRow dr = dt.NewRow();
                dr["Id"] = _dr["Id"];
                dr["BasicSalary"] = _dr["BasicSalary"];
                dr["createTime"] = _dr["createTime"];
                dr["DateEnd"] = _dr["DateEnd"];
                dr["DateStart"] = _dr["DateStart"];
                dr["emp"] = _dr["emp"];
                dr["ePin"] = _dr["ePin"];
                dr["NetPay"] = _dr["NetPay"];
                dr["TimePeriod"] = _dr["TimePeriod"];
                dr["TotalOtherDeductions"] = _dr["TotalOtherDeductions"];
                dr["TotalOtherEarnings"] = _dr["TotalOtherEarnings"];

                _formulas.ForEach(_item =>
                {
                    // Formulas missing from this record's own row are filled with 0.00, so every
                    // f_ column has a value.
                    if (_dr.Table.Columns.Contains("f_" + _item.Id))
                        dr["f_" + _item.Id] = _dr["f_" + _item.Id];
                    else
                        dr["f_" + _item.Id] = 0.00M;
                });
                dr["ReimbursementTotal"] = _dr["ReimbursementTotal"];
                dr["RepaymentTotal"] = _dr["RepaymentTotal"];

                dt.Rows.Add(dr);
            });

            // Adds ColLost0 up to the largest lost count. If one record has 2 lost results and
            // another has 3, the table gets ColLost0 to ColLost2, and the first record leaves
            // ColLost2 empty.
            if (lostLength > 0)
            {
                for (int i = 0; i < lostLength; i++)
                {
                    dt.Columns.Add("ColLost" + i);
                }
            }

            foreach (KeyValuePair<int, FormulaResult[]> item in lostsColumn)
            {
                try
                {
                    // Each record's lost results are written in order into its row, found by id. A
                    // failure for one record is ignored and the rest continue.
                    DataRow[] drRs = dt.Select("id=" + item.Key);
                    if (drRs != null && drRs.Length > 0)
                    {
                        for (int i = 0; i < item.Value.Length; i++)
                        {
                            drRs[0]["ColLost" + i] = item.Value[i].Result;
                        }
                    }
                }
                catch { }
            }

            this.gridMainControl.DataSource = dt;
            // bindData is kept alongside the DataTable so modifyPayrollRecord can find the
            // PayrollRecord behind a row by Id.
            bindData = prList;

        }

        private void gvPayperiod_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //获取默认字体颜色，预防其它的皮肤主题的设置问题
            if (fontNormalColor == Color.White)
            {
                // White serves as a marker that no colour has been captured yet. The first drawn
                // cell's own default fore colour is stored and later used for cells that need no
                // red.
                fontNormalColor = e.Appearance.ForeColor;
            }

            Formula f;
            // Deductions, repayments and deduction-type formula columns are drawn red; every other
            // cell is set back to the captured colour.
            if (e.Column.FieldName.Equals("TotalOtherDeductions"))
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            else if (e.Column.FieldName.Equals("RepaymentTotal")) //借款
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            else if (e.Column.FieldName.StartsWith("f_"))
            {
                // A formula column's field name such as f_12 splits to "12", which is compared
                // with each formula Id as text.
                string[] fieldNameParts = e.Column.FieldName.Split('_');
                f = _formulas.Find(f_ => f_.Id.ToString() == fieldNameParts[1]);
                if (f != null && f.PaymentType == (int)PaymentTypeEnom.Deduction)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = fontNormalColor;
                }
            }
            else
            {
                e.Appearance.ForeColor = fontNormalColor;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.panSearch.Visible = false;
        }

        private Rectangle panSearchR;
        private void btnViewPayrecordResult_MouseHover(object sender, EventArgs e)
        {
            // Moves the search panel vertically so its top sits 3 pixels below the mouse: the
            // screen Y of its current top is subtracted and the mouse Y plus 3 is added. Panel at
            // Y 36, panRight top at screen Y 100, mouse at 120: new Y = 36 - 136 + 123 = 23, which
            // is screen Y 123.
            this.panSearch.Location = new Point(this.panSearch.Location.X, this.panSearch.Location.Y - panRight.PointToScreen(this.panSearch.Location).Y + Control.MousePosition.Y + 3);
            // Keeps the panel's screen rectangle for the two MouseLeave handlers below.
            panSearchR = panRight.RectangleToScreen(panSearch.Bounds);
            this.panSearch.Visible = true;
        }

        private void btnViewPayrecordResult_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button toward the panel keeps the panel open; leaving in any other
            // direction hides it.
            if (!panSearchR.Contains(Control.MousePosition))
            {
                this.panSearch.Visible = false;
            }
        }

        private void panSearch_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave also fires when the mouse moves onto a child control such as a date
            // editor or OK. The panel is therefore hidden only when the mouse is neither over the
            // button nor inside the stored rectangle.
            if (!barbtnViewResult.RectangleToScreen(btnViewPayrecordResult.Bounds).Contains(Control.MousePosition))
            {
                if (!panSearchR.Contains(Control.MousePosition))
                {
                    this.panSearch.Visible = false;
                }
            }
        }

        private void exportPayrollRecords(List<Employee> employeeList, string month)
        {
            try
            {
                // With no rows, the user gets the NoData message instead of a file dialog.
                if (gvPayperiod.RowCount > 0)
                {
                    string querylist = "-1";
                    foreach (Employee item in employeeList)
                    {
                        querylist = querylist + "," + item.id.ToString();
                    }
                    // The records shown in the grid go to the file the user picks, in the format
                    // its extension names.
                    SaveFileDialog dialog = new SaveFileDialog() { Filter = "Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls|CSV (*.csv)|*.csv", FileName = month };
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The file type follows the chosen extension; .xlsx and any other
                        // extension fall to the default branch. CSV is written as UTF-8 with
                        // commas as separators.
                        switch (System.IO.Path.GetExtension(dialog.FileName).ToLower())
                        {
                            case ".xls":
                                gvPayperiod.ExportToXls(dialog.FileName, new DevExpress.XtraPrinting.XlsExportOptions() { ShowGridLines = true });
                                break;
                            case ".csv":
                                gvPayperiod.ExportToCsv(dialog.FileName, new DevExpress.XtraPrinting.CsvExportOptions() { Encoding = Encoding.UTF8, Separator = "," });
                                break;
                            default:
                                gvPayperiod.ExportToXlsx(dialog.FileName, new DevExpress.XtraPrinting.XlsxExportOptions() { ShowGridLines = true });
                                break;
                        }
                    }
                }
                else
                {
                    XtraMessageBoxHelper.Error(crm.GetString("NoData"));
                }
            }
            catch
            {

            }
        }

        private void btnExportResult_Click(object sender, EventArgs e)
        {
            // The localized PayrollRecords text is offered as the default file name.
            exportPayrollRecords(GetSelectedEmployees(), crm.GetString("PayrollRecords", "Payroll Records"));
        }

        private void dtReportDateFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the hourly end date from being picked before the start date. MinValue takes
            // the start's full DateTime, time of day included.
            dtReportDateTo.Properties.MinValue = dtReportDateFrom.DateTime;
        }


    }
}
