/*
 * Exercises ReimbursementBLL against the database for the employee with pin "1". Init runs before
 * every test. It finds or creates that employee, adds reimbursements of 100.0 and 200.0 through
 * the business layer, and writes a third row directly into salary_reimbursement with SQL. The
 * tests then add, batch-delete, update and query reimbursements. Each test checks a returned
 * value, a written-back id, or that a query result is not null.
 */
using System;
using System.Collections.Generic;
using BelviFen.BLL.Salary;
using NUnit.Framework;
using BelviFen.BLL.HR;
using BelviFen.Entities.Salary;
using BelviFen.Global.Core;
using BelviFen.Entities.HR;

namespace BelviFen.TestDriven.Salary
{
    [TestFixture, BelviFen.Tests.FreshDatabase]
    public class ReimbursementTest
    {
        private ReimbursementBLL reimbursementBll;
        /// <summary>
        /// Falls back to 1 when the employee cannot be created.
        /// </summary>
        private int employee_id = 1;
        [SetUp]
        public void Init()
        {
            reimbursementBll = new ReimbursementBLL();
            EmployeeBLL employeeBll = new EmployeeBLL();
            // Looks the employee up by pin "1" and creates it only when absent.
            Employee employee = employeeBll.GetEmployeeByPin("1");

            if (employee == null)
            {
                employee = new Employee()
                {
                    emp_pin = "1",
                    emp_Name = new EmployeeName() { emp_firstname = "1" },
                    emp_active = 1
                };
                ErrorCode returnValue = employeeBll.CreateEmployee(employee, true);
                if (returnValue == ErrorCode.SUCCESS)
                {
                    employee_id = employee.id;
                }
            }
            else {
                employee_id = employee.id;
            }
            // the reimbursements 1 and 2 that TestBatchDeleteRbsDetails deletes, and the one of id 0
            // (a new record's id) that TestUpdataRbsDetails saves over
            reimbursementBll.AddRbsDetails(new ReimbursementDetails() { empId = new Employee() { id = employee_id }, date = DateTime.Now, amount = 100.0M });
            reimbursementBll.AddRbsDetails(new ReimbursementDetails() { empId = new Employee() { id = employee_id }, date = DateTime.Now, amount = 200.0M });
            // A parameterised insert through BaseDAL: "@date" in the SQL is bound from the
            // Hashtable entry, and every other listed column gets a literal 0, the id included. No
            // employee column is set for this row.
            new BelviFen.DAL.Base.BaseDAL<ReimbursementDetails>().ExecuteDataSet("insert into salary_reimbursement (id, investType, isApproved, RDate, spendingReason, approvedBy, amount) values (0, 0, 0, @date, 0, 0, 0)", new System.Collections.Hashtable() { { "@date", DateTime.Now } });
        }

        [Test]
        public void TestAddRbsDetails()
        {
            ReimbursementDetails rbsDetails = new ReimbursementDetails();
            // The id starts at 1 here, so the final assertion holds unless AddRbsDetails changes
            // it to zero or less.
            rbsDetails.id = 1;
            rbsDetails.empId = new Employee() { id = employee_id };
            rbsDetails.amount = 1000.0M;
            rbsDetails.approvedBy = 0;
            rbsDetails.date = DateTime.Now.AddDays(-1.0);
            rbsDetails.inovice = "1000";
            rbsDetails.investType = 0;
            rbsDetails.isApproved = true;
            rbsDetails.spendingReason = 0;

            // The returned code only picks which console message is printed; the result depends on
            // the assertion alone.
            ErrorCode returnValue = reimbursementBll.AddRbsDetails(rbsDetails);
            if (returnValue == ErrorCode.DATA_EXIST)
            {
                Console.WriteLine("Data repeat");
            }
            else if (returnValue == ErrorCode.FAIL)
            {
                Console.WriteLine("add new loan detail failed");
            }
            else if (returnValue == ErrorCode.SUCCESS)
            {
                Console.WriteLine("add new loan detail succeed");
            }
            Assert.True(rbsDetails.id > 0);
        }


        [Test]
        public void TestBatchDeleteRbsDetails()
        {
            List<object> list = new List<object>();
            // The two objects carry ids 1 and 2, and their other fields match those used in
            // TestAddRbsDetails.
            ReimbursementDetails rbsDetails = new ReimbursementDetails();
            rbsDetails.id = 1;
            rbsDetails.empId = new Employee() { id = employee_id };
            rbsDetails.amount = 1000.0M;
            rbsDetails.approvedBy = 0;
            rbsDetails.date = DateTime.Now.AddDays(-1.0);
            rbsDetails.inovice = "1000";
            rbsDetails.investType = 0;
            rbsDetails.isApproved = true;
            rbsDetails.spendingReason = 0;
            list.Add(rbsDetails);

            rbsDetails = new ReimbursementDetails();
            rbsDetails.id = 2;
            rbsDetails.empId = new Employee() { id = employee_id };
            rbsDetails.amount = 1000.0M;
            rbsDetails.approvedBy = 0;
            rbsDetails.date = DateTime.Now.AddDays(-1.0);
            rbsDetails.inovice = "1000";
            rbsDetails.investType = 0;
            rbsDetails.isApproved = true;
            rbsDetails.spendingReason = 0;
            list.Add(rbsDetails);

            // The returned int is treated as failure when it is 0, both in the message and in the
            // assertion.
            int result = reimbursementBll.BatchDeleteRbsDetails(list);
            if (result == 0)
            {
                Console.WriteLine("batch delete new reimbursement detail failed");
            }
            else
            {
                Console.WriteLine("batch delete new reimbursement detail succeed");
            }

            Assert.True(result != 0);

        }

        [Test]
        public void TestUpdataRbsDetails()
        {
            // Every field keeps its default, id included, so the update is made with an id of 0
            // and no other values set.
            ReimbursementDetails rbsDetail = new ReimbursementDetails();
            bool result = reimbursementBll.UpdataRbsDetails(rbsDetail);
            Assert.True(result);

        }

        [Test]
        public void TestgetReimbursement()
        {
            DateTime dtFrom = new DateTime(2015, 10, 20);
            DateTime dtTo = new DateTime(2015, 11, 3);
            string employeeIDS = "1,2,3,4";
            // Employee ids go in as a comma-separated string along with a fixed 14-day window.
            // Only a non-null table is checked.
            System.Data.DataTable dt = reimbursementBll.getReimbursement(employeeIDS, dtFrom, dtTo);
            Assert.IsNotNull(dt);
        }

        [Test]
        public void TestGetReimbursesByPeriod()
        {
            DateTime dtFrom = new DateTime(2015, 10, 20);
            DateTime dtTo = new DateTime(2015, 11, 3);
            // Uses the same window without an employee filter. The list may be empty and still
            // pass.
            List<ReimbursementDetails> reimburses = reimbursementBll.GetReimbursesByPeriod(dtFrom, dtTo);
            Assert.IsNotNull(reimburses);
        }

    }
}
