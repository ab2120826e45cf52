/*
 * Links one User to one Role with an available string flag, a remark and spare cuser/iuser fields.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Userrole
    {
        /// <summary>
        /// Backing field for available, so a new Userrole starts as "Y" and keeps that unless set.
        /// Role.role_available is also a string but has no such default.
        /// </summary>
        private string defaultAvailable = "Y";
        public virtual string available
        {
            get
            {
                return this.defaultAvailable;
            }
            set
            {
                this.defaultAvailable = value;
            }
        }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual Role role { get; set; }

        public virtual User user { get; set; }
    }
}
