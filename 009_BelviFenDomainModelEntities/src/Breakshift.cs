/*
 * Pairs one Break (in breaks) with one Shift. The link gets its own id and the usual spare iuserN,
 * cuserN and remark fields.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class Breakshift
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
        public virtual Shift shift { get; set; }
    }
}
