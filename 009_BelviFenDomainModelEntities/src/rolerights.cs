/*
 * Links one Role to one Privilege with an integer availability flag, a remark and spare
 * cuser/iuser fields. It has no equality override, so instances compare by reference.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Rolerights
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual int role_pri_available { get; set; }

        public virtual Privilege privilege { get; set; }

        public virtual Role role { get; set; }
    }
}
