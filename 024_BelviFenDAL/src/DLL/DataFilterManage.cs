/*
 * Narrows lists of employees or departments to what the logged-in user's role may see. Both
 * methods take the first id in GlobaVarrible.LoginedRoleID, load that role's data filters through
 * Security.Role and use the first returned role's filter list. A single filter described as "cmp"
 * passes the input through unchanged. Otherwise each filter's data_ranger becomes an int
 * department id, and items are kept only when their department id is in that set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Security;
using BelviFen.Global;
using BelviFen.Global.Utilities;

namespace BelviFen.DAL.DLL
{
    public class DataFilterManage
    {
        /// <summary>
        ///根据权限控制前台页面查询的数据Bug:SW00011219
        /// </summary>
        /// <param name="emps"></param>
        /// <returns></returns>
        public static IList<DomainModel.Entities.Employee> EmployeePermission(IList<DomainModel.Entities.Employee> emps)
        {
            IList<DomainModel.Entities.Employee> empList = new List<DomainModel.Entities.Employee>();
            Security.Role _userRoleDAL = new Security.Role();
            List<int> info = new List<int>();
            // First() throws when no role id is stored or the role query returns no role.
            IList<DomainModel.Entities.Role> userROles = _userRoleDAL.GetDatafilterByRole(GlobaVarrible.LoginedRoleID.First());
            IList<Datafilter> datafilter = userROles.First().role_datafilterList.Select(r => r.datafilter).ToList();

            // With no filters at all, info stays empty and an empty list is returned, so such a
            // role sees no employees.
            if (datafilter.Count > 0)
            {
                // The pass-through applies only when "cmp" is the sole filter; mixed with other
                // filters, its data_ranger goes through ToInt like the rest.
                if (datafilter.Count == 1 &&datafilter[0].datafilter_desc == "cmp")
                {
                    return emps;
                }
                else
                {
                    foreach (Datafilter df in datafilter)
                    {
                        info.Add(df.data_ranger.ToInt());
                    }
                }
            }

            if (info.Count > 0)
            {
                foreach (DomainModel.Entities.Employee emp in emps)
                {
                    // Employees without a department are always dropped. Example: filters with
                    // data_ranger "3" and "5" keep only employees in departments 3 and 5.
                    if (emp.department != null)
                    {
                        if (info.Contains(emp.department.id))
                        {
                            empList.Add(emp);
                        }
                    }
                }
            }




            return empList;
        }

        /// <summary>
        /// Same role lookup and filter rules as EmployeePermission, but each department's own id is
        /// matched against the data_ranger values.
        /// </summary>
        public static IList<Department> DepartmentPermission(IList<Department> dpts)
        {
            IList<Department> result = new List<Department>();
            Security.Role _userRoleDAL = new Security.Role();
            List<int> info = new List<int>();
            IList<DomainModel.Entities.Role> userROles = _userRoleDAL.GetDatafilterByRole(GlobaVarrible.LoginedRoleID.First());
            IList<Datafilter> datafilter = userROles.First().role_datafilterList.Select(r => r.datafilter).ToList();

            if (datafilter.Count > 0)
            {
                if (datafilter.Count == 1 && datafilter[0].datafilter_desc == "cmp")
                {
                    return dpts;
                }
                else
                {
                    foreach (Datafilter df in datafilter)
                    {
                        info.Add(df.data_ranger.ToInt());
                    }
                }
            }

            if (info.Count > 0)
            {
                foreach (Department dpt in dpts)
                {
                    if (info.Contains(dpt.id))
                    {
                        result.Add(dpt);
                    }
                }
            }




            return result;
        }

    }
}
