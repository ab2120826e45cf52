/*
 * Links one employee to one zone through two navigation properties.
 */
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Terminals
{
    public class EmployeeZone
    {
        public virtual Employee employee { get; set; }

        public virtual Zone zone { get; set; }
    }
}
