/*
 * Links one Employee to one Area under its own id, one object per assignment.
 */
namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 区域人员
    /// </summary>
    [System.Serializable]
    public class EmpArea
    {
        public virtual int id { get; set; }

        public virtual Employee Employees { get; set; }

        public virtual Area Areas { get; set; }
    }
}
