/*
 * Describes a role: its name, an availability flag held as a string, a remark and spare
 * cuser/iuser fields. It links the role to its data filters, its privileges and the users who hold
 * it.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class Role
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        /// <summary>
        /// These lists are IList properties with no initializer, so they stay null until something
        /// assigns them.
        /// </summary>
        public virtual IList<Roledatafilter> role_datafilterList { get; set; }

        public virtual IList<Privilege> role_rightsList { get; set; }

        public virtual string role_available { get; set; }

        public virtual string role_name { get; set; }

        public virtual IList<User> users { get; set; }
    }
}
