/*
 * Defines a work schedule: its name and type, a repeat cycle and a public flag. The cycle has a
 * type and a parameter, says whether weekends and holidays are included, and can be switched on or
 * off. The schedule also has an optional start date, its dated entries, and the employees and
 * departments it applies to.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Schedule
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int cycle_parameter { get; set; }

        public virtual int cycle_type { get; set; }

        public virtual bool cycle_available { get; set; }

        public virtual bool cycle_includeholiday { get; set; }

        public virtual bool cycle_includeweekend { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual bool is_public { get; set; }

        public virtual bool paycode_available { get; set; }

        public virtual string remark { get; set; }

        public virtual int schedule_type { get; set; }

        /// <summary>
        /// Each Scheduledetails entry points back to its schedule through its own schedule
        /// property.
        /// </summary>
        public virtual IList<Scheduledetails> schedule_detailsList { get; set; }

        public virtual IList<Employee> employeeList { get; set; }

        public virtual IList<Department> departmentList { get; set; }

        public virtual string schedule_name { get; set; }

        /// <summary>
        /// Nullable, so a schedule can exist with no start date; check HasValue before reading
        /// Value.
        /// </summary>
        public virtual DateTime? start_date { get; set; }
    }
}
