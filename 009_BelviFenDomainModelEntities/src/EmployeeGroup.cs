/*
 * Links one Employee (emp) to one CmpGroupItem (group) under its own id. It has just these three
 * members and no spare fields.
 */
namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// cls
    /// </summary>	
    [System.Serializable]
    public class EmployeeGroup
    {
        /// <summary>
        /// ID
        /// </summary>
        public virtual int id
        {
            get;
            set;
        }
        public virtual Employee emp
        {
            get;
            set;
        }
        public virtual CmpGroupItem group
        {
            get;
            set;
        }
    }
}
