/*
 * Links an employee to an el_code value and a yearly limit, keyed by id.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class EmployeeLeaveType
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual int el_code { get; set; }
        public virtual decimal yearlyLimit { get; set; }
    }
}
