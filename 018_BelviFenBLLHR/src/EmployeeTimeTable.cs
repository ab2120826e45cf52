/*
 * Plain holder grouping an employee, a date and a timetable; the three virtual properties carry no
 * logic of their own.
 */
using System;
using System.Collections.Concurrent;
using BelviFen.DAL;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Log;
using BelviFen.DAL.HR;

using BelviFen.BLL.HR;

using BelviFen.Global.Utilities;
namespace BelviFen.BLL.HR
{
    public class EmployeeTimetable
    {
        public virtual Employee emp { get; set; }
        public virtual DateTime currentDate { get; set; }
        public virtual Timetable timetable { get; set; }
    }
}
