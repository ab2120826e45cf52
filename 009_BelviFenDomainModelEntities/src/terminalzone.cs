/*
 * Links one Terminal to one Zone with a StartTime and EndTime pair, plus one spare string and one
 * spare integer field.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class TerminalZone
    {
        public virtual string cuser1 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual DateTime EndTime { get; set; }

        public virtual DateTime StartTime { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual Zone zone { get; set; }
    }
}
