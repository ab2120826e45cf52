/*
 * Pairs an employee with a shift under its own id, the employee-side counterpart of
 * DepartmentSmartShift.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class EmployeeSmartShift
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual Shift shift { get; set; }
    }
}
