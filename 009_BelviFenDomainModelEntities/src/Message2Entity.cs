/*
 * Links one Message to one Employee and keeps an integer readed value for that pair.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [Serializable]
    public class Message2Entity
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual Message message { get; set; }
        public virtual int readed { get; set; }
    }
}
