/*
 * Narrows employee and department lists to what the current role may see, using the role's
 * data-filter entries loaded by GetRoleDatafilter. Both filter methods look up the role for
 * GlobaVaribles.CurrentRoleID and return a full copy of the input when no role is found or it
 * holds a single "cmp" filter. Otherwise they read each filter's data_ranger as a department id
 * and keep only matching items. GetRoleDatafilter turns roles with defaultRole 1 into exactly that
 * single "cmp" case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using BelviFen.DAL;
using BelviFen.DAL.System;
using BelviFen.Entities;
using BelviFen.Entities.System;
using BelviFen.Entities.HR;

using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.DataFilter
{
    public class DataFilterManage
    {
        /// <summary>
        /// 根据当前操作员角色权限 获取有权限的员工
        /// </summary>
        public static List<Employee> EmployeePermission(IList<Employee> emps)
        {
            // Stays empty when the role has no filters, so a role without filters sees no
            // employees at all.
            List<Employee> list = new List<Employee>();
            List<int> listdept = new List<int>();
            Entities.System.Role role = GetRoleDatafilter(GlobaVaribles.CurrentRoleID);
            if (role == null)
                return new List<Employee>(emps);

            IList<Datafilter> listdatafilter = role.role_datafilterList;
            if (listdatafilter.Count > 0)
            {
                // A lone "cmp" filter means company-wide access, the shape GetRoleDatafilter
                // builds for default roles.
                if (listdatafilter.Count == 1 && listdatafilter[0].datafilter_desc == "cmp")
                {
                    return new List<Employee>(emps);
                }
                foreach (Datafilter datafilter in listdatafilter)
                {
                    // Each data_ranger is read as a department id; filters "3" and "7" keep only
                    // employees of departments 3 and 7.
                    listdept.Add(datafilter.data_ranger.ToInt());
                }
            }

            if (listdept.Count > 0)
            {
                foreach (Employee emp in emps)
                {
                    // Employees without a department are always dropped, even when some
                    // departments are allowed.
                    if(emp.department!=null)
                        if (listdept.Contains(emp.department.id))
                        {
                            list.Add(emp);
                        }
                }
            }
            return list;
        }

        /// <summary>
        /// 根据当前操作员角色权限 获取有权限的部门
        /// </summary>
        public static List<Department> DepartmentPermission(IList<Department> dpts)
        {
            List<Department> list = new List<Department>();
            List<int> listdept = new List<int>();
            Entities.System.Role role = GetRoleDatafilter(GlobaVaribles.CurrentRoleID);
            if (role == null)
                return new List<Department>(dpts);

            IList<Datafilter> listdatafilter = role.role_datafilterList;
            // Same rules as EmployeePermission, but matched against each department's own id.
            if (listdatafilter.Count > 0)
            {
                if (listdatafilter.Count == 1 && listdatafilter[0].datafilter_desc == "cmp")
                {
                    return new List<Department>(dpts);
                }
                foreach (Datafilter datafilter in listdatafilter)
                {
                    listdept.Add(datafilter.data_ranger.ToInt());
                }
            }

            if (listdept.Count > 0)
            {
                foreach (Department dpt in dpts)
                {
                    if (listdept.Contains(dpt.id))
                    {
                        list.Add(dpt);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// 根据角色ID读取对应的数据权限
        /// </summary>
        public static Entities.System.Role GetRoleDatafilter(int role_id)
        {
            RoleDAL roleDal = new RoleDAL();
            // The fetch join loads the filters together with the role, and distinct collapses the
            // repeated Role rows the join returns when a role has several filters.
            string hql = " select  distinct a from Role as a "
                + " left join fetch a.role_datafilterList as b "
                + " where a.id= :role_id";
            Hashtable listParams = new Hashtable();
            listParams.Add("role_id", role_id);
            Entities.System.Role ret = roleDal.GetEntities(hql, listParams).FirstOrDefault();
            // A null result, when no role has this id, is returned unchanged, and callers then
            // skip filtering.
            if (ret != null && ret.defaultRole == 1)
            {
                //若角色为系统设定的角色（超级管理员），那么返回所有数据
                List<Privilege> lsPrivilege = new List<Privilege>(new PrivilegeDAL().FindAll());

                ret.role_rightsList = lsPrivilege;

                //保持用户部门数据权限为公司级权限
                List<Datafilter> list = new List<Datafilter>();
                // This single "cmp" entry is what both permission methods test for to return the
                // full list.
                list.Add(new Datafilter { data_ranger = "All", datafilter_desc = "cmp" });
                ret.role_datafilterList = list;
            }
            return ret;
        }
    }
}
