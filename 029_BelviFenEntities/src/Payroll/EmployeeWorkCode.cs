/*
 * Pairs an employee with a numeric work code and the hourly payment that applies to it, as a
 * serializable entity.
 */
using System;
using BelviFen.Global.Utilities;

namespace BelviFen.Entities.Payroll
{
    [Serializable]
    public class EmployeeWorkCode
    {
        public virtual int id { get; set; }

        public virtual BelviFen.Entities.HR.Employee employee { get; set; }

        public virtual int wc_code { get; set; }

        public virtual decimal hourly_payment { get; set; }
    }
}
