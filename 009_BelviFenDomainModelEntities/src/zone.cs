/*
 * Describes a zone: a name, description and code, and a long zoneID and clientID besides the
 * integer id. It also holds the employees, messages and terminals linked to it, and ToString shows
 * the zone by its ZoneName.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Zone
    {
        public virtual string cuser1 { get; set; }

        public virtual string description { get; set; }

        public virtual IList<Employee> employeeList { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual IList<Message> messageList { get; set; }

        public override string ToString()
        {
            // Returns ZoneName as is, so a zone without a name gives null.
            return this.ZoneName;
        }

        public virtual IList<Terminal> terminalList { get; set; }

        public virtual int zone_code { get; set; }

        /// <summary>
        /// zoneID and lastID are longs kept apart from the integer id.
        /// </summary>
        public virtual long zoneID { get; set; }

        public virtual string ZoneName { get; set; }
        public virtual long clientID { get; set; }

        public virtual int IsSelect { get; set; }

        public virtual long lastID { get; set; }
    }
}
