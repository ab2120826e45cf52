/*
 * One employee's salary record: the payment type code, the bank and account details, and the
 * statutory numbers, each under its own name. All members are virtual auto-properties with no
 * logic.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Salary
{
    /// <summary>
    /// 员工工资信息 (hr_emp_salaryInfo): how an employee is paid, bank and statutory numbers.
    /// </summary>
    [Serializable]
    public class EmpSalaryInfo
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        /// <summary>
        /// A plain int code whose values this class doesn't check.
        /// </summary>
        public virtual int paymentType { get; set; }
        public virtual string bank { get; set; }
        public virtual string BankACNumber { get; set; }
        public virtual string IFSECode { get; set; }
        public virtual string ESICNumber { get; set; }
        public virtual string PANCardNumber { get; set; }
        public virtual string PFNumber { get; set; }
        public virtual string PFScheme { get; set; }
        public virtual string AadhaarNumber { get; set; }
    }
}
