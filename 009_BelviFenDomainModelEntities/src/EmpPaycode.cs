/*
 * Ties an Employee to a Paycode with decimal allowed and taken amounts, a startdate and an int
 * term; allowed and taken are set independently of each other.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// Employee Paycode Setting
    /// </summary>

    [Serializable]
    public class EmpPaycode
    {
        public virtual int id { get; set; }

        public virtual decimal allowed { get; set; }

        public virtual decimal taken { get; set; }

        public virtual DateTime startdate { get; set; }

        public virtual int term { get; set; }

        public virtual Paycode paycode { get; set; }

        public virtual Employee employee { get; set; }

    }
}
