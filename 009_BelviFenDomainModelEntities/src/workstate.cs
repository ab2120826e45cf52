/*
 * Holds one work state: an integer ws_code with its ws_alias text, a remark and spare cuser/iuser
 * fields. It has no links to other entities.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Workstate
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual string ws_alias { get; set; }

        public virtual int ws_code { get; set; }
    }
}
