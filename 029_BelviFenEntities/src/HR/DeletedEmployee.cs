/*
 * Pairs an employee pin with a terminal id under its own row id; it holds no link to an Employee
 * object.
 */
namespace BelviFen.Entities.HR
{
    public class DeletedEmployee
    {
        #region Public Properties

        #region Virtual Properties

        public virtual int id { get; set; }

        public virtual string emp_pin { get; set; }

        public virtual int terminal_id { get; set; }

        #endregion Virtual Properties

        #endregion Public Properties
    }
}
