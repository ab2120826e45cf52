/*
 * Logs one software operation on a User: the system_opDate, a Description, plus iuser1–3 and
 * cuser1–3.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class SoftwareOP
    {
        public virtual int id { get; set; }

        public virtual DateTime system_opDate { get; set; }

        public virtual string Description { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual User user { get; set; }
    }
}
