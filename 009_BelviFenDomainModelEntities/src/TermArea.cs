/*
 * Links one Terminal to one Area under its own id, one object per assignment, in the same way
 * EmpArea does for an Employee.
 */
namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 区域设备
    /// </summary>
    [System.Serializable]
    public class TermArea
    {
        public virtual int id { get; set; }

        public virtual Terminal Terminals { get; set; }

        public virtual Area Areas { get; set; }
    }
}
