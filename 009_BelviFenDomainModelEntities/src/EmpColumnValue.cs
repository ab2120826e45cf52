/*
 * Holds one Employee's value for one Columndefined: datavalue is the string value, with
 * extravalue1 (int), extravalue2 (string), iuser1 and cuser1 alongside it.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class EmpColumnValue
    {
        public virtual int id { get; set; }

        public virtual Columndefined columndefined { get; set; }

        public virtual Employee employee { get; set; }

        public virtual string datavalue { get; set; }

        public virtual int extravalue1 { get; set; }

        public virtual string extravalue2 { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual string cuser1 { get; set; }
    }
}
