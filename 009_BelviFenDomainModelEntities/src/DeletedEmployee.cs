/*
 * Records an employee PIN together with a zone_id and terminal_id as plain integers rather than
 * object references. It also has spare fields and a remark, and links to no other entity.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public  class DeletedEmployee
    {
        public virtual int id { get; set; }
        public virtual int emp_pin { get; set; }
        public virtual int zone_id { get; set; }

        public virtual int terminal_id { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }
        public virtual string remark { get; set; }
    }
}
