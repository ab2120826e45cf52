/*
 * Lets hashed collections and distinct operations treat two punches as the same when they share a
 * punch time and an employee id.
 */
using System.Collections.Generic;

using System.Collections;


namespace BelviFen.Entities.Terminals
{
    public class PunchesComparer : IEqualityComparer<Punches>
    {

        #region IEqualityComparer<Punches> 成员

        public bool Equals(Punches x, Punches y)
        {
            return Compare(x, y);
        }

        public int GetHashCode(Punches obj)
        {
            if (obj == null)
                return 0;
            // Takes the XOR of the time hash and the employee id hash, using 0 for a missing
            // employee, so punches that Compare calls equal always hash alike.
            return obj.punch_time.GetHashCode() ^ (obj.employee ==null ?0: obj.employee.id.GetHashCode());
        }

        #endregion

        /// <summary>
        /// 比较两个实体对象是否一致
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool Compare(Punches x, Punches y)
        {
            // Order matters here. Null arguments are settled first; after that, a punch with no
            // employee matches only another punch with no employee and the same time.
            if (x == null && y == null)
                return true;
            if (x == null || y == null)
                return false;
            if (x.employee == null && y.employee == null)
                return x.punch_time == y.punch_time;
            if (x.employee == null || y.employee == null)
                return false;
            return x.employee.id == y.employee.id && x.punch_time == y.punch_time;
        }
    }
}
