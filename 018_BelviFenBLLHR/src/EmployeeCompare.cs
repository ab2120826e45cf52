using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BelviFen.DAL;
using BelviFen.DAL.Pool;
using BelviFen.DAL.Base;
using BelviFen.DAL.Device;
using BelviFen.DAL.HR;
using BelviFen.Entities;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.Device;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Global.Core.Entity;
using BelviFen.Log;
using BelviFen.Global.Utilities;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.DataFilter;
using BelviFen.BLL.Device;
using BelviFen.Tasks.Model;

using BelviFen.BLL.WDMS;

using BelviFen.Language;

using BelviFen.BLL.Core;
using BelviFen.BLL.User;
using BelviFen.Entities.Personnel;
using BelviFen.BLL.Parameter;

namespace BelviFen.BLL.HR
{
    /// <summary>
    /// Treats employees as equal when their ids match, for use in Distinct, HashSet and similar. A
    /// null argument throws, because neither method checks for null.
    /// </summary>
    public class EmployeeCompare : IEqualityComparer<Employee>
    {
        public bool Equals(Employee x, Employee y)
        {
            return x.id == y.id;
        }

        public int GetHashCode(Employee emp)
        {
            return emp.id.GetHashCode();
        }
    }
}
