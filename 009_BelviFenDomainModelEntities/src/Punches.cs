using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// A punch (attendance log) of the older model: its employee and terminal, its time, and the
    /// work code and state as the terminal gave them (text).
    /// </summary>
    public class Punches
    {
        public virtual int id { get; set; }

        public virtual Employee employee { get; set; }

        public virtual Terminal terminal { get; set; }

        public virtual DateTime punch_time { get; set; }

        public virtual string punch_type { get; set; }

        public virtual string workcode { get; set; }

        public virtual string workstate { get; set; }

        public virtual string verifycode { get; set; }

        public virtual string operators { get; set; }

        public virtual string operator_reason { get; set; }

        public virtual DateTime? operator_time { get; set; }

        public virtual long middleware_id { get; set; }

        public virtual int attendance_event { get; set; }

        public virtual int login_combination { get; set; }

        public virtual string annotation { get; set; }

        public virtual int processed { get; set; }

        public virtual int status { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }
    }
}
