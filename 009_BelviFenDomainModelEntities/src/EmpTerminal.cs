/*
 * Links one Employee to one Terminal; disable is a bool stored per link.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class EmpTerminal
    {

        public virtual int id { get; set; }

        public virtual bool disable { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual Employee employee { get; set; }
    }
}
