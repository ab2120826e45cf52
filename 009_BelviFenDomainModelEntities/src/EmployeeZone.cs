/*
 * Ties one Employee to one Zone for the span from StartTime to EndTime, with one spare integer and
 * one spare string. Nothing here checks the order of the two times.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class EmployeeZone
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual Zone zone { get; set; }
        public virtual DateTime StartTime { get; set; }
        public virtual DateTime EndTime { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual string cuser1 { get; set; }
    }
}
