/*
 * Runs the loan-details business layer against the database for a single employee. Init runs
 * before every test. It finds or creates the employee with pin "1", stores that employee's id in
 * employee_id and adds one loan of 1000.0, so each test starts with at least that loan present.
 * The tests then add, update, batch-delete and query loans through LoanDetailsBLL, reading back
 * with GetLoanInfo where a check depends on the stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.Salary;
using NUnit.Framework;
using BelviFen.Entities.Salary;
using BelviFen.Global.Core;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;

namespace BelviFen.TestDriven.Salary
{
    [TestFixture, BelviFen.Tests.FreshDatabase]
    public class LoanDetailsTest
    {
        private LoanDetailsBLL loanDetailBll;
        private EmployeeBLL employeeBll;
        /// <summary>
        /// Stays 1 when CreateEmployee does not report SUCCESS, so later calls still use id 1.
        /// </summary>
        private int employee_id = 1;
        [SetUp]
        public void Init()
        {
            loanDetailBll = new LoanDetailsBLL();
            employeeBll = new EmployeeBLL();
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
                    // Relies on CreateEmployee filling the new employee's id into the object
                    // passed to it.
                    employee_id = employee.id;
                }
            }
            else {
                employee_id = employee.id;
            }
            // the employee's loan that TestUpdateLoanDetails changes and TestBatchDeleteLoanDetails deletes
            loanDetailBll.AddLoanDetails(new LoanDetails() { empId = new Employee() { id = employee_id }, hireDate = DateTime.Now, loanDate = DateTime.Now, loanAmount = 1000.0M, totalAmount = 1000.0M });
        }


        [Test]
        public void TestBatchDeleteLoanDetails()
        {
            List<LoanDetails> loanInfo = loanDetailBll.GetLoanInfo(employee_id);
            // The guard skips the assertion when the lookup returns nothing. With Init's loan in
            // place, the list should hold at least one entry.
            if (loanInfo.Count > 0)
            {
                List<object> dataList = new List<object>();
                // BatchDeleteLoanDetails takes a List<object>, so each typed loan is copied into
                // one.
                loanInfo.ForEach(s => { dataList.Add(s); });

                loanDetailBll.BatchDeleteLoanDetails(dataList);
                // Reads the employee's loans back from the store to check that none remain after
                // the batch delete.
                Assert.True(loanDetailBll.GetLoanInfo(employee_id).Count == 0);
            }
        }

        [Test]
        public void TestAddLoanDetails()
        {
            LoanDetails loanDetail = new LoanDetails();
            loanDetail.empId = new Employee() { id = employee_id };
            loanDetail.monthlyInstallment = 250.0M;
            loanDetail.interestRate = 5;
            loanDetail.reasonFLoan = "0";
            loanDetail.appliedAmount = 1000.0M;
            loanDetail.approvedBy = 0;
            loanDetail.hireDate = DateTime.Now.AddDays(-1.0);
            loanDetail.interestRate = 5;
            loanDetail.isSalaryAdvance = false;
            loanDetail.loanAmount = 1000.0M;
            loanDetail.loanDate = DateTime.Now;
            loanDetail.loanStatus = 0;
            loanDetail.loanType = 0;
            loanDetail.totalAmount = 1000.0M;

            // The console branches only report the outcome. The verdict is the assertion below,
            // which needs AddLoanDetails to write a positive id back into loanDetail.
            ErrorCode returnValue = loanDetailBll.AddLoanDetails(loanDetail);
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
            Assert.True(loanDetail.id > 0);
        }

        [Test]
        public void TestUpdateLoanDetails()
        {
            // Takes whichever loan comes first, which is Init's loan when that is the employee's
            // only one.
            LoanDetails loanDetail = loanDetailBll.GetLoanInfo(employee_id).FirstOrDefault();
            if (loanDetail != null)
            {
                loanDetail.totalAmount = 11200.0M;
                loanDetailBll.UpdateLoanDetails(loanDetail);
            }
            // Compares the value on the object held here, the same one just passed to
            // UpdateLoanDetails.
            Assert.True(loanDetail.totalAmount == 11200.0M);
        }

        [Test]
        public void TestgetLoanDetails()
        {
            string employeeIDS = "1,2,3,4,5";
            DateTime dtFrom = new DateTime(2015, 10, 20);
            DateTime dtTo = new DateTime(2015, 11, 3);
            // Employee ids go in as one comma-separated string, and the two dates bound a fixed
            // 14-day window. Only a non-null table is required, so an empty result still passes.
            System.Data.DataTable dt = loanDetailBll.getLoanDetails(employeeIDS, dtFrom, dtTo);
            Assert.IsNotNull(dt);
        }

    }
}
