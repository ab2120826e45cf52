/*
 * Describes a login user: username, the stored user_pwd string, a remark and spare cuser/iuser
 * fields. It also holds the roles the user belongs to and their Log entries; Role.users lists
 * users from the role's side.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class User
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual IList<Log> logList { get; set; }

        public virtual IList<Role> roleList { get; set; }

        public virtual string user_pwd { get; set; }

        public virtual string username { get; set; }
    }
}
