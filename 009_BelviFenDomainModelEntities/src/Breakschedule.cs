/*
 * Joins one Break to one Schedule under its own id, with iuser1–3 int fields, cuser1–3 string
 * fields and a remark; both links are object references rather than raw keys.
 */
namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// breaktable
    /// </summary>
    [System.Serializable]
    public class Breakschedule
    { 
        public virtual int id { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }
        public virtual string remark { get; set; }

        public virtual Break breaks { get; set; }
        public virtual Schedule schedule { get; set; }
    }
}
