/*
 * Drives the formula-based payroll through the business layer and the payroll screens.
 * MonthlyEmployee stores one salaried employee, with an optional formula in the salary structure,
 * and each test then adds attendance or loans. CalculateMarch runs the screen's private
 * calculation for March 2024 by reflection. The results are checked on the stored records, the pay
 * report, the records grid, the formula list's delete, the salary settings save, the formula
 * builder and the expression check. Private members are reached by name, so renaming them in the
 * screens makes these tests fail at run time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BelviFen.BLL.HR;
using BelviFen.BLL.Payroll;
using BelviFen.DAL.Attendance;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using BelviFen.UI.PayAlgorithm;
using BelviFen.UI.PayAlgorithm.Algorithm;
using BelviFen.UI.Payroll;
using BelviFen.UI.Payroll.Reports;
using BelviFen.BLL.Report;
using BelviFen.Entities.Report;
using System.Data;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The formula-based payroll (008, 043, 044), each test on a new BelviFen.db as DatabaseTests.
    /// </summary>
    [TestFixture]
    public class PayrollTests : FreshDatabaseTests
    {
        /// <summary>
        /// A monthly salaried employee (pin 1, basic 3000, month from the 1st) whose structure holds
        /// the formula; statistic items 1 (required work) and 9 (absence).
        /// </summary>
        private static Employee MonthlyEmployee(string expression, Dictionary<int, StatisticItem> items)
        {
            // Both statistic items are stored first and handed back through items, so the caller
            // can attach day summaries to these same rows.
            foreach (int code in new[] { 1, 9 })
            {
                items[code] = new BaseDAL<StatisticItem>().Create(new StatisticItem { item_code = code, item_desc = "item" + code });
            }
            Department department = new Department { dept_code = 1, dept_name = "Office", defaultDepartment = 1 };
            // The department is stored before the employee that refers to it.
            new DepartmentDAL().Create(department);
            Employee employee = new Employee { emp_pin = "1", emp_Name = new EmployeeName { emp_firstname = "Ann" }, department = department, emp_active = 1 };
            new EmployeeDAL().Create(employee);
            // The salary setting, the employee and the structure are tied together by the same PIN
            // "1".
            new SalarySettingBLL().CreateSalarySetting(new SalarySetting { ePin = "1", salaryMode = 3, m_StartFrom = 1 });
            // Effective from 1 January, the structure already applies in March, the month every
            // test calculates.
            SalaryStructure structure = new SalaryStructure { ePin = "1", EffectiveDate = new DateTime(2024, 1, 1), BasicSalary = 3000 };
            structure.salarystructure_Formulas = new List<SalaryStructure_Formula>();
            // A null expression leaves the formula list empty, so those tests expect the whole
            // basic 3000 before any loan repayments.
            if (expression != null)
            {
                Formula formula = new Formula { Name = "Absence", PaymentType = 1, Enabled = true, FormulaExpression = expression };
                // The formula is stored before the link that refers to it, and the link points
                // both to the formula and back to the structure.
                new FormulaBLL().CreateFormula(formula);
                structure.salarystructure_Formulas.Add(new SalaryStructure_Formula { formula = formula, salaryStructure = structure });
            }
            new SalaryStructureBLL().CreateSalaryStructure(structure);
            return employee;
        }

        /// <summary>
        /// The payroll screen's calculation of March 2024 for the salaried employees: both passes of
        /// the calculator, the records saved, the employees' stored records given back.
        /// </summary>
        private static List<PayrollRecord> CalculateMarch()
        {
            using (PayrollRecordsModule module = new PayrollRecordsModule())
            {
                // Calculate is private, so it is looked up by name with non-public instance
                // binding; if it is renamed, GetMethod returns null and Invoke throws.
                MethodInfo calculate = typeof(PayrollRecordsModule).GetMethod("Calculate", BindingFlags.Instance | BindingFlags.NonPublic);
                // The arguments are the salaried employees, the monthly type, MinValue for both
                // dates, and the year and month.
                return (List<PayrollRecord>)calculate.Invoke(module, new object[] { new EmployeeBLL().GetSalaryEmployees(), CalculateType.Monthly, DateTime.MinValue, DateTime.MinValue, 2024, 3 });
            }
        }

        [Test]
        public void AbsentDaysAreDeductedByTheFormula()
        {
            Dictionary<int, StatisticItem> items = new Dictionary<int, StatisticItem>();
            Employee employee = MonthlyEmployee("[PC9_d]*100", items);
            // March 4 and 5 each get 480 minutes on both required work and absence.
            foreach (int day in new[] { 4, 5 })
            {
                foreach (int code in new[] { 1, 9 })
                {
                    new DaySummaryDAL().Create(new DaySummary { employee = employee, att_date = new DateTime(2024, 3, day), statisticItem = items[code], item_results = 480 });
                }
            }

            PayrollRecord record = CalculateMarch().Single();

            // The expected figures: [PC9_d] comes to 2 for the two absent days, the formula gives
            // 2 × 100 = 200, and the net pay is 3000 − 200 = 2800.
            Assert.That(record.NetPay, Is.EqualTo(2800m));
            Assert.That(record.FormulaResults.Single().Result, Is.EqualTo(200m));
        }

        [Test]
        public void LoanRepaymentsAreCappedAtTheNetPay()
        {
            Employee employee = MonthlyEmployee(null, new Dictionary<int, StatisticItem>());
            // Two loans of 2000 each, repaid in one period from February on, so both fall due in
            // March against a net pay of 3000.
            foreach (decimal amount in new[] { 2000m, 2000m })
            {
                new LoanDetailBLL().Create(new LoanDetail { employee = employee, loanDate = new DateTime(2024, 1, 1), repaymentStart = new DateTime(2024, 2, 1), loanAmount = amount, totalAmount = amount, repaymentPeriod = 1, perPeriod = amount, actualAmount = amount });
            }

            PayrollRecord record = CalculateMarch().Single();

            List<LoanRepayment> repayments = new LoanRepaymentBLL().getRepayments(record.TimePeriod);
            // One repayment takes its full 2000 and the other only the 1000 left, so 3000 is
            // repaid in total and the net pay ends at 0.
            Assert.That(repayments.Select(r => r.repaid).OrderBy(r => r), Is.EqualTo(new[] { 1000m, 2000m }));
            Assert.That(record.RepaymentTotal, Is.EqualTo(3000m));
            Assert.That(record.NetPay, Is.EqualTo(0m));
        }

        [Test]
        public void PayReportPrintsTheCalculatedNetPay()
        {
            MonthlyEmployee(null, new Dictionary<int, StatisticItem>());
            CalculateMarch();

            // The report card list: a card per stored payroll template, whose ReportID names the report.
            ReportTemplate template = new ReportTemplateBLL().GetPayrollReports().Single(t => t.ReportID == "Payreport");
            // The report type whose enum name equals the template's ReportID is the one whose
            // report is built.
            ReportTypeInfo info = ReportTypeInfo.GetPayrollReportTypeInfos(Language.Language.GetLanguageRes())
                .Single(i => i.reportType.ToString() == template.ReportID);
            PayrollReportBase report = info.DispalyReport;
            // The progress callbacks get empty delegates, so the report runs without a progress
            // display.
            report.setMaxValue = max => { };
            report.increment = () => { };
            // Every salaried employee for 1 to 31 March. With no formula and no loans, the printed
            // actual pay is the basic 3000.00.
            PayrollReportTemplateEntity selection = new PayrollReportTemplateEntity { SelectedEmployeesList = new EmployeeBLL().GetSalaryEmployees(), FromDate = new DateTime(2024, 3, 1), ToDate = new DateTime(2024, 3, 31) };
            DataTable data = (DataTable)((PayReport)report).GetReportData(selection, PeriodType.Monthly);
            report.InitReport(data, null);
            report.DataSource = data;

            // Only bands that carry an ActualPay value are compared, so bands without it drop out.
            Assert.That(report.PrintedBands.Select(b => b["ActualPay"]).Where(t => t != null), Is.EqualTo(new[] { "3000.00" }));
        }

        [Test]
        public void PayrollRecordsScreenShowsEachRecordsEmployeeName()
        {
            MonthlyEmployee(null, new Dictionary<int, StatisticItem>());
            // The module sits on a shown form, so its controls and grid exist before records are
            // loaded into it.
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            using (PayrollRecordsModule module = new PayrollRecordsModule())
            {
                form.Controls.Add(module);
                form.Show();
                // The records from CalculateMarch go through the screen's private loader, and the
                // grid view is read from its private field.
                typeof(PayrollRecordsModule).GetMethod("ToLoadPayRecords", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(module, new object[] { CalculateMarch() });
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(PayrollRecordsModule).GetField("gvPayperiod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(module);

                // The column's field name is a path through the record's employee to the name, and
                // the cell shows the first name alone.
                Assert.That(view.GetRowCellDisplayText(0, view.Columns.ColumnByFieldName("emp.emp_Name")), Is.EqualTo("Ann"));
            }
        }

        [Test]
        public void FormulaInUseIsDeletedFromThePayFormulaListWithItsStructureLinks()
        {
            MonthlyEmployee("[PC9_d]*100", new Dictionary<int, StatisticItem>());
            // The main form takes its business class and its id and name fields from this static
            // menu, so the menu is set before the form is created. It is cleared afterwards so
            // later tests do not see it.
            BelviFen.Entities.System.Menu.CurrentMenu = new BelviFen.Entities.System.Menu { MenuFlag = "PayFormula", menuparaList = new List<BelviFen.Entities.System.Menupara> { new BelviFen.Entities.System.Menupara { menu_dal_name = "BelviFen.BLL.Payroll.FormulaBLL", field1_name = "Id", field2_name = "Name" } } };
            using (BelviFen.MainForm main = new BelviFen.MainForm())
            {
                main.pnlMainDetail.Controls.Add(new FormulaModule());
                main.RefreshData();
                // The formula is still linked to the employee's structure. Deleting it must drop
                // that link but keep the structure and its basic salary.
                main.DeleteData(false);
            }
            BelviFen.Entities.System.Menu.CurrentMenu = null;

            Assert.That(new FormulaBLL().GetAllFormula(), Is.Empty);
            Assert.That(new SalaryStructureBLL().GetSalaryStructuresByEmpPin("1").Single().BasicSalary, Is.EqualTo(3000m));
        }

        [Test]
        public void SalarySettingsSavedTwiceKeepOneRowPerItem()
        {
            // The answerer replies OK to the dialogs the save shows, so the test is not left
            // waiting on them.
            using (HRTests.DialogAnswerer answerer = new HRTests.DialogAnswerer(System.Windows.Forms.DialogResult.OK))
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                BelviFen.UI.Salary.FrmSalarySettings screen = new BelviFen.UI.Salary.FrmSalarySettings();
                form.Controls.Add(screen);
                form.Show();
                screen.SaveData();
                // The second save must update the first save's rows, so each item code from 1 to
                // 10 is listed once.
                screen.SaveData();
            }

            Assert.That(new BelviFen.BLL.Salary.SalarySettingsBLL().GetAllItems().Select(i => i.itemCode).OrderBy(c => c), Is.EqualTo(Enumerable.Range(1, 10)));
        }

        [Test]
        public void FormulaBuilderOpenedOnAFormulaGivesItBackOnOK()
        {
            // The builder gets the name "FrmSSBtnHRA" and a preset formula. Its OK handler is
            // private and is invoked by reflection.
            using (BelviFen.UI.Salary.FrmFormulaBuilder builder = new BelviFen.UI.Salary.FrmFormulaBuilder("FrmSSBtnHRA") { FormulaValue = "Basic*0.4" })
            {
                builder.Show();
                typeof(BelviFen.UI.Salary.FrmFormulaBuilder).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(builder, new object[] { null, EventArgs.Empty });

                Assert.That(builder.FormulaValue, Is.EqualTo("Basic*0.4"));
            }
        }

        /// <summary>
        /// Checks an expression against the two allowed tokens [BS] and [PC9_d]; the error's start
        /// and length are discarded.
        /// </summary>
        private static bool Verify(string expression)
        {
            int start, length;
            return DynamicCompiler.VerifyExpression(expression, out start, out length, new List<string> { "[BS]", "[PC9_d]" });
        }

        [Test]
        public void VerifyExpressionRejectsUnbalancedBracketAndDivisionByZero()
        {
            // A balanced expression passes. A missing closing bracket, or a division by the
            // literal 0, fails.
            Assert.That(Verify("([BS]-[PC9_d]*100)/2"), Is.True);
            Assert.That(Verify("([BS]-[PC9_d]*100/2"), Is.False);
            Assert.That(Verify("[BS]-[PC9_d]*100/0"), Is.False);
        }
    }
}
