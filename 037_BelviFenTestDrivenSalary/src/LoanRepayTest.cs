/*
 * Calls the two LoanRepayBLL read methods, one for all repayments and one for a single period. It
 * checks only that each returns a list, which may be empty.
 */
using System.Collections.Generic;
using BelviFen.BLL.Salary;
using NUnit.Framework;
using BelviFen.Entities.Salary;

namespace BelviFen.TestDriven.Salary
{
    [TestFixture]
    public class LoanRepayTest
    {
        private LoanRepayBLL loanRepayBll;

        [SetUp]
        public void Init()
        {
            loanRepayBll = new LoanRepayBLL();
        }

        [Test]
        public void TestgetAllRepayment()
        {
            List<LoanRepayment> list = loanRepayBll.getAllRepayment();
            Assert.IsNotNull(list);

        }

        [Test]
        public void TestgetRepaymentByMonth()
        {
            // Month and year are passed as strings, with the month written without a leading zero.
            string periodMonth = "3";
            string periodYear = "2015";
            List<LoanRepayment> list = loanRepayBll.getRepaymentByMonth(periodMonth, periodYear);
            Assert.IsNotNull(list);

        }


    }
}
