/*
 * Pairs an employee with a start and end date in one mutable object.
 */
using System;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    public class EmployeeAndDates
    {
        public Employee Employee { get; set; }
        public DateTime Start { get; set; } //Start Date
        public DateTime End { get; set; }   //End Date

        /// <summary>
        /// Stores all three arguments as given, without checking for a null employee or that
        /// dtStart precedes dtEnd.
        /// </summary>
        public EmployeeAndDates(Employee employee, DateTime dtStart, DateTime dtEnd)
        {
            Employee = employee;
            Start = dtStart;
            End = dtEnd;
        }
    }
}
