using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.Salary;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Salary;
using BelviFen.UI.Salary;
using DevExpress.XtraEditors;
using NUnit.Framework;
using NUnit.Framework.Interfaces;

namespace BelviFen.Tests
{
    /// <summary>
    /// Each test of the fixture starts the program's data layer on a new BelviFen.db in an empty
    /// directory, as DatabaseTests do (the salary fixtures of 037 and SalaryTests).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FreshDatabaseAttribute : Attribute, ITestAction
    {
        private string oldDirectory;
        private string directory;

        public ActionTargets Targets { get { return ActionTargets.Test; } }

        public void BeforeTest(ITest test)
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
        }

        public void AfterTest(ITest test)
        {
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }
    }

    /// <summary>
    /// The CTC salary (021, 046): pay items, payslips.
    /// </summary>
    [TestFixture, FreshDatabase]
    public class SalaryTests
    {
        /// <summary>
        /// March 2015: 31 days, 9 of them Saturdays and Sundays, so 22 working days.
        /// </summary>
        private const string Month = "03/2015";

        /// <summary>
        /// A company with Saturday and Sunday off, the Basic and HRA formulas entered on the pay-item
        /// screen (the other items left blank), an employee with an annual CTC of 120000, and the
        /// attendance results of March: 8 hours worked on each working day but the last absentDays,
        /// which are absences of 8 hours.
        /// </summary>
        private static Employee SetUpMonth(int absentDays)
        {
            Company company = new Company { cmp_code = "1", cmp_name = "Company" };
            Payclass payclass = Payclass.InitDefaultPayclass();
            payclass.company = company;
            company.payclassList = new List<Payclass> { payclass };
            new BaseDAL<Company>().Create(company);

            using (Form form = new Form())
            using (Timer answer = new Timer { Interval = 100 })
            {
                FrmSalarySettings screen = new FrmSalarySettings { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                ((TextEdit)typeof(FrmSalarySettings).GetField("FrmSSTEBasic", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Text = "AnnualCTC/12*0.5";
                ((TextEdit)typeof(FrmSalarySettings).GetField("FrmSSTEHRA", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Text = "Basic*0.4";
                // the screen's "saved" message
                answer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                answer.Start();
                bool isNew;
                screen.SaveNewData(out isNew);
            }

            Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" } };
            new EmployeeBLL().CreateEmployee(employee);
            new SalaryStructureBLL().addSalaryIncrement(new SalaryIncrement { employee = employee, AnnualCTC = 120000, effectiveDate = new DateTime(2015, 1, 1) });

            StatisticItem work = new StatisticItem { item_code = (int)StatisticItemEnum.ActualWork };
            StatisticItem absence = new StatisticItem { item_code = (int)StatisticItemEnum.Absence };
            new BaseDAL<StatisticItem>().Create(work);
            new BaseDAL<StatisticItem>().Create(absence);
            List<DateTime> workingDays = Enumerable.Range(1, 31).Select(d => new DateTime(2015, 3, d))
                .Where(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday).ToList();
            Assert.That(workingDays.Count, Is.EqualTo(22));
            List<object> summaries = new List<object>();
            for (int i = 0; i < workingDays.Count; i++)
            {
                bool absent = i >= workingDays.Count - absentDays;
                summaries.Add(new DaySummary { employee = employee, att_date = workingDays[i], statisticItem = work, item_results = absent ? 0 : 480 });
                summaries.Add(new DaySummary { employee = employee, att_date = workingDays[i], statisticItem = absence, item_results = absent ? 480 : 0 });
            }
            new BaseDAL<DaySummary>().BatchAddEntity(summaries);
            return employee;
        }

        private static PaylsipRecords Payslip(Employee employee)
        {
            List<PaylsipRecords> updates, news;
            Assert.That(PaySlipCalculator.Calculate(new List<Employee> { employee }, Month, out updates, out news), Is.EqualTo(0));
            return news.Single();
        }

        [Test]
        public void MonthlyPayslipIsProratedByTheWorkingDaysWorked()
        {
            // monthly amounts (SettingPeriod 0), prorated over the working days (CalculatePayrollUsing 0)
            PaylsipRecords payslip = Payslip(SetUpMonth(2));

            // Basic 120000/12*0.5 = 5000 and HRA 2000, each times 20 of 22 days
            Assert.That(payslip.basic, Is.EqualTo(4545.45m));
            Assert.That(payslip.HRA, Is.EqualTo(1818.18m));
            Assert.That(payslip.AbsentDays, Is.EqualTo(2m));
            Assert.That(payslip.netPay, Is.EqualTo(6363.63m));
        }

        [Test]
        public void LoanRepaymentOfTheMonthIsDeductedOnThePayslip()
        {
            Employee employee = SetUpMonth(0);
            // repaid in March and April, the months as the loan screen stores them
            LoanDetails loan = new LoanDetails { empId = employee, loanDate = new DateTime(2015, 2, 10), hireDate = new DateTime(2014, 1, 1), loanAmount = 1000, totalAmount = 1000, monthlyInstallment = 500 };
            loan.loanRepaymentList.Add(new LoanRepayment { loanId = loan, month = "3", year = "2015", installmentAmount = 500, remainingInstallments = 1, totalAmount = 500 });
            loan.loanRepaymentList.Add(new LoanRepayment { loanId = loan, month = "4", year = "2015", installmentAmount = 500, remainingInstallments = 0, totalAmount = 0 });
            new LoanDetailsBLL().AddLoanDetails(loan);

            PaylsipRecords payslip = Payslip(employee);

            Assert.That(payslip.Loan, Is.EqualTo(500m));
            Assert.That(payslip.netPay, Is.EqualTo(5000m + 2000m - 500m));
        }
    }
}
