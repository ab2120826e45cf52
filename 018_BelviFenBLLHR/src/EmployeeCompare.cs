/*
 * Equality comparer that treats two Employee objects as equal when their ids match and hashes by
 * id, so hash-based collections and set operations can collapse employees by id.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BelviFen.DAL;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.Entities;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Log;
using BelviFen.Global.Utilities;
using BelviFen.BLL.DataFilter;

using BelviFen.BLL.WDMS;

using BelviFen.Language;


namespace BelviFen.BLL.HR
{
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
