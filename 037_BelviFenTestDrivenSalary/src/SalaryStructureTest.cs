/*
 * Tests SalaryStructureBLL's salary-increment operations for the employee with pin "1": reading by
 * employee and date, single and batch add, listing, update, single and batch delete, and a table
 * query from SQL text. Init runs before every test, finds or creates the employee, and adds an
 * increment of 120000.00 annual CTC effective today, except when the running test is
 * Test2addSalaryIncrement. Most tests rely on that increment being present. Several compare counts
 * or values read back from the store after a change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelviFen.BLL.Salary;
using NUnit.Framework;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Entities.Salary;


namespace BelviFen.TestDriven.Salary
{
    [TestFixture, BelviFen.Tests.FreshDatabase]
    public class SalaryStructureTest
    {
        private SalaryStructureBLL salaryStructureBll;
        /// <summary>
        /// Remains 1 when the employee cannot be created.
        /// </summary>
        int employee_id = 1;
        [SetUp]
        public void Init()
        {
            salaryStructureBll = new SalaryStructureBLL();
            EmployeeBLL employeebll = new EmployeeBLL();
            // An employee is created only when the pin lookup returns null; a found employee's id
            // is used as it is.
            Employee employee = employeebll.GetEmployeeByPin("1");
            if (employee == null)
            {
                employee = new Employee()
                {
                    emp_pin = "1",
                    emp_Name = new EmployeeName() { emp_firstname = "1" },
                    emp_active = 1
                };
                ErrorCode returnValue = employeebll.CreateEmployee(employee, true);
                if (returnValue == ErrorCode.SUCCESS)
                {
                    employee_id = employee.id;
                }
            }
            else {
                employee_id = employee.id;
            }
            // the increment effective today that the tests read, change and delete; Test2 adds it itself
            if (TestContext.CurrentContext.Test.MethodName != "Test2addSalaryIncrement")
            {
                salaryStructureBll.addSalaryIncrement(new SalaryIncrement() { AnnualCTC = 120000.00M, effectiveDate = DateTime.Now.Date, employee = new Employee() { id = employee_id } });
            }
        }

        [Test]
        public void Test1getSalaryByEmployeeAndDate()
        {
            // Finds Init's increment, since both use the employee's id and today's date with the
            // time cut off by .Date.
            SalaryIncrement increment = salaryStructureBll.getSalaryByEmployeeAndDate(employee_id, DateTime.Now.Date);
            Assert.True(increment != null);
        }

        [Test]
        public void Test2addSalaryIncrement()
        {
            SalaryIncrement increment = new SalaryIncrement();
            increment.AnnualCTC = 150000.00M;
            increment.basic = 800.0M;
            increment.calculateOT = true;
            increment.OTPerHour = 10.00M;
            increment.Conveyance = 11.5M;
            increment.DA = 8.00M;
            increment.effectiveDate = DateTime.Now.Date;
            increment.employee = new Employee() { id = employee_id };

            // The assertion below passes only if addSalaryIncrement writes a positive id back into
            // increment. The printed result code does not decide the outcome.
            ErrorCode returnValue = salaryStructureBll.addSalaryIncrement(increment);
            if (returnValue == ErrorCode.DATA_EXIST)
            {
                Console.WriteLine("Data repeat");
            }
            else if (returnValue == ErrorCode.FAIL)
            {
                Console.WriteLine("add new salary increment failed");
            }
            else if (returnValue == ErrorCode.SUCCESS)
            {
                Console.WriteLine("add new salary increment succeed");
            }
            Assert.True(increment.id > 0);

        }

        [Test]
        public void Test3batchAddSalaryIncrement()
        {
            List<object> dataList = new List<object>();
            SalaryIncrement increment = new SalaryIncrement();
            increment.AnnualCTC = 150000.00M;
            increment.basic = 800.0M;
            increment.calculateOT = true;
            increment.OTPerHour = 10.00M;
            increment.Conveyance = 11.5M;
            increment.DA = 8.00M;
            // Effective dates one and two months back keep these two increments apart from each
            // other and from Init's increment dated today.
            increment.effectiveDate = DateTime.Now.Date.AddMonths(-1);
            increment.employee = new Employee() { id = employee_id };
            dataList.Add(increment);

            increment = new SalaryIncrement();
            increment.AnnualCTC = 100000.00M;
            increment.basic = 800.0M;
            increment.calculateOT = true;
            increment.OTPerHour = 10.00M;
            increment.Conveyance = 11.5M;
            increment.DA = 8.00M;
            increment.effectiveDate = DateTime.Now.Date.AddMonths(-2);
            increment.employee = new Employee() { id = employee_id };
            dataList.Add(increment);

            // batchAddSalaryIncrement takes a List<object> and reports success as a bool.
            bool success = salaryStructureBll.batchAddSalaryIncrement(dataList);
            if (success)
            {
                Console.WriteLine("batch add new salary increment succeed");
            }
            else {
                Console.WriteLine("batch add new salary increment failed");
            }

            Assert.True(success == true);
        }

        [Test]
        public void Test4getAll()
        {
            List<SalaryIncrement> increments = salaryStructureBll.getAll();
            Console.WriteLine("data count:{0}", increments.Count);
            // Init's increment alone should make the count positive.
            Assert.True(increments.Count > 0);
        }

        [Test]
        public void Test5getSalaryByEmployee()
        {
            List<SalaryIncrement> increments = salaryStructureBll.getSalaryByEmployee(employee_id);
            Assert.True(increments.Count > 0);
        }

        [Test]
        public void Test6updateSalaryIncrement()
        {
            SalaryIncrement increment = salaryStructureBll.getSalaryByEmployee(employee_id).FirstOrDefault();
            if (increment != null)
            {
                decimal ctc = increment.AnnualCTC;
                int emp_id = increment.employee.id;
                // The effective date is kept so the record can be fetched again by employee and
                // date after saving.
                DateTime effective = increment.effectiveDate;

                increment.AnnualCTC = 200000;
                salaryStructureBll.updateSalaryIncrement(increment);

                // Re-reading from the store checks the saved value rather than the in-memory
                // object that was just changed.
                increment = salaryStructureBll.getSalaryByEmployeeAndDate(employee_id, effective);
                Assert.True(increment.AnnualCTC == 200000);
            }
        }

        [Test]
        public void Test7batchUpdateSalaryIncrement()
        {
            List<SalaryIncrement> increments = salaryStructureBll.getSalaryByEmployee(employee_id);
            List<object> dataList = new List<object>();
            foreach (SalaryIncrement increment in increments)
            {
                // Every one of the employee's increments gets basic set to 500 and is wrapped as
                // an object for the batch call.
                increment.basic = 500;
                dataList.Add(increment);
            }

            Assert.True(salaryStructureBll.batchUpdateSalaryIncrement(dataList));
        }

        [Test]
        public void Test8deleteSalaryIncrement()
        {
            List<SalaryIncrement> increments = salaryStructureBll.getSalaryByEmployee(employee_id);
            if (increments.Count > 0)
            {
                salaryStructureBll.deleteSalaryIncrement(increments.First());
                // Expects exactly one fewer; for example, with only Init's increment, the count
                // goes from 1 to 0.
                Assert.True(salaryStructureBll.getSalaryByEmployee(employee_id).Count == increments.Count - 1);
            }

        }

        [Test]
        public void Test9batchDeleteSalaryIncrement()
        {
            List<SalaryIncrement> increments = salaryStructureBll.getSalaryByEmployee(employee_id);
            if (increments.Count > 0)
            {
                List<object> dataList = new List<object>();
                increments.ForEach(s => { dataList.Add(s); });

                salaryStructureBll.batchDeleteSalaryIncrement(dataList);
                // Deletes every increment the employee has, so the re-read list must be empty.
                Assert.True(salaryStructureBll.getSalaryByEmployee(employee_id).Count == 0);
            }
        }

        [Test]
        public void Test10getSalaryStructureTable()
        {
            SalaryIncrement increment = new SalaryIncrement();
            increment.AnnualCTC = 150000.00M;
            increment.basic = 800.0M;
            increment.calculateOT = true;
            increment.OTPerHour = 10.00M;
            increment.Conveyance = 11.5M;
            increment.DA = 8.00M;
            increment.effectiveDate = DateTime.Now.Date;
            increment.employee = new Employee() { id = employee_id };

            // Init has already added an increment for this employee effective today, so this one
            // shares both employee and date with it.
            salaryStructureBll.addSalaryIncrement(increment);

            DataTable dt = new DataTable();
            // The query text is built by concatenating the employee id and is passed to
            // getSalaryStructureTable as it is.
            string sql = " select * from salary_increment where employee_id = " + employee_id;
            dt = salaryStructureBll.getSalaryStructureTable(sql);
            // Expecting exactly one row means the add above must not leave a second row beside
            // Init's, for instance by being refused as a repeat of the same employee and date.
            Assert.True(dt.Rows.Count == 1);

        }

    }
}
