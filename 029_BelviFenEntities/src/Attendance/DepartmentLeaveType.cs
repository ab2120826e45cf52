/*
 * Links a department to a dl_code value and a yearly limit, keyed by id.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class DepartmentLeaveType
    {
        public virtual int id { get; set; }
        public virtual Department department { get; set; }
        public virtual int dl_code { get; set; }
        public virtual decimal yearlyLimit { get; set; }
    }
}
