/*
 * Holds a department of a company with its codes, default shift and related employee, leave, shift
 * and salary lists. Equals compares departments by id, code, name and description.
 */
using System;
using System.Collections.Generic;

using BelviFen.Entities.Attendance;
using BelviFen.Entities.Payroll;

namespace BelviFen.Entities.HR
{
    /// <summary>
    /// Entity class for Department
    /// </summary>
    [Serializable]
    public class Department: IEquatable<Department>
    {
        #region Private Fields

        /// <summary>
        /// Description starts empty and useCode starts false until assigned.
        /// </summary>
        private string _descrip = string.Empty;
        private bool _useCode = false;

        #endregion Private Fields

        #region Public Properties

        #region Virtual Properties

        public virtual int id { get; set; }

        public virtual int dept_code { get; set; }

        public virtual string dept_name { get; set; }

        public virtual int dept_parentcode { get; set; }

        public virtual string description
        {
            get { return _descrip; }
            set { _descrip = value; }
        }

        public virtual bool useCode
        {
            get { return _useCode; }
            set { _useCode = value; }
        }

        public virtual int dept_operationmode { get; set; }

        public virtual int defaultDepartment { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual Company company { get; set; }

        public virtual Attendance.Shift defaultShift { get; set; }

        public virtual IList<Employee> employeeList { get; set; }

        public virtual IList<DepartmentLeaveType> departmentLeaveTypeList { get; set; }

        public virtual IList<DepartmentShift> departmentShiftList { get; set; }

        public virtual IList<DepartmentSmartShift> departmentSmartShiftList { get; set; }

        public List<SalaryStructure> salaryStructures { get; set; }

        #endregion Virtual Properties

        #endregion Public Properties

        /// <summary>
        /// Returns dept_name as is, so a null name gives null. Employee.GetValue uses this to
        /// render a department as text.
        /// </summary>
        public override string ToString()
        {
            return dept_name;
        }

        /// <summary>
        /// Expects a non-null d. Only this side's description is coalesced, so a null here matches
        /// an empty string on d. Company, parent code and all lists are ignored.
        /// </summary>
        public bool Equals(Department d)
        {
            bool flag = true;
            if (flag)
            {
                if (this.id != d.id ||
                    this.dept_code != d.dept_code ||
                    this.dept_name != d.dept_name ||
                    (this.description != null ? this.description : string.Empty) != d.description
                    )
                { 
                    flag = false;
                }
            }
            return flag;
        }
    }
}
