/*
 * Holds an employee's first and last name and joins them for display.
 */
using System;

namespace BelviFen.Entities.HR
{
    [Serializable]
    public class EmployeeName
    {
        public virtual string emp_firstname { get; set; }

        public virtual string emp_lastname { get; set; }

        /// <summary>
        /// Gives the first name alone when the last name is null or empty, otherwise first.last,
        /// e.g. "A" and "B" give "A.B".
        /// </summary>
        public virtual string Fullname
        {
            get
            {
                if (string.IsNullOrEmpty(emp_lastname))
                {
                    return emp_firstname;
                }
                return emp_firstname + '.' + emp_lastname;
            }
        }
        public override string ToString()
        {
            return Fullname;
        }
    }
}
