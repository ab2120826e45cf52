/*
 * Holds an employee's first and last name and builds a read-only display Fullname from them.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class EmployeeName
    {
        public virtual string emp_firstname { get; set; }
        public virtual string emp_lastname { get; set; }

        public string Fullname
        {
            get
            {
                // A null or empty last name yields the first name alone; otherwise the names are
                // joined with a dot, e.g. "A" and "B" give "A.B".
                if (emp_lastname == null || emp_lastname == string.Empty)
                {
                    return emp_firstname;
                }
                return emp_firstname + "." + emp_lastname;
            }
        }
    }
}
