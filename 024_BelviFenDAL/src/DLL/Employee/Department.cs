/*
 * Data access for departments, which form a tree: a child's dept_parentcode holds its parent's
 * dept_code, not its id. FindAll and GetCompanyDepts pass their results through
 * DataFilterManage.DepartmentPermission, while the other lookups return rows unfiltered.
 * MoveChildren reattaches a department's children and employees to its parent with native SQL on
 * hr_department and hr_employee. Create, Delete and Update first run the base DalManager
 * operation. When needpush is true and that operation succeeded, they then queue the department
 * with PushqueueDAL under an action string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DomainModel.Entities;
using NHibernate;
using System.Collections;
using BelviFen.DAL.DLL.system;
namespace BelviFen.DAL.DLL.Employee
{
    /// <summary>
    /// 部门 数据库访问类
    /// </summary>
    public class Department : DalManager<BelviFen.DomainModel.Entities.Department>
    {
        /// <summary>
        /// 获取部门列表
        /// </summary>
        /// <returns>部门实体</returns>
        public IList<BelviFen.DomainModel.Entities.Department> FindAll()
        {
            IList<BelviFen.DomainModel.Entities.Department> dept_list = DataFilterManage.DepartmentPermission(base.FindAll() as IList<BelviFen.DomainModel.Entities.Department>);
            return dept_list;
        }

        public IList<BelviFen.DomainModel.Entities.Department> GetModelByCode(string code)
        {
            string hql = "from Department a where a.dept_code=:code";
            Hashtable ht = new Hashtable();
            // dept_code is numeric, so the string is parsed. MoveChildren depends on this when it
            // passes dept_parentcode.ToString().
            ht.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht);
        }

        /// <summary>
        /// 通过ID去部门列表
        /// </summary>
        /// <returns>部门实体</returns>
        public IList<BelviFen.DomainModel.Entities.Department> GetModelByID(int id)
        {
            string hql = "from Department a where a.id=:id";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht);
        }

        /// <summary>
        /// 通过名称取部门列表
        /// </summary>
        /// <returns>部门实体</returns>
        public IList<BelviFen.DomainModel.Entities.Department> GetDepartmentByName(string dept_name)
        {
            string hql = "from Department a where a.dept_name=:dept_name";
            Hashtable ht = new Hashtable();
            ht.Add("dept_name", dept_name);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht);
        }
        /// <summary>
        /// 取部门编码最大数
        /// </summary>
        /// <returns>部门编码</returns>
        public int GetMaxCode()
        {
            string hql = " select Max(a.dept_code) from Department a ";
            return NHibernateDaoHelper.GetMaxID(hql);
        }
        /// <summary>
        /// 取公司部门
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Department> GetCompanyDepts(int cmp_id)
        {
            // Filters on company.id and sorts by dept_code before the permission filter is
            // applied.
            string hql = " select a from Department as a where a.company.id = :cmp_id order by a.dept_code ";
            Hashtable ht = new Hashtable();
            ht.Add("cmp_id", cmp_id);
            return DataFilterManage.DepartmentPermission(NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht));
        }
        /// <summary>
        /// 获取部门员工
        /// </summary>
        /// <param name="deptid"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Employee> GetDeptEmps(int deptid)
        {
            // Only employees with emp_active = 1 are returned, ordered by emp_code.
            string hql = " select a from Employee as a where a.emp_active = 1 and a.department.id = :deptid  order by a.emp_code ";
            Hashtable ht = new Hashtable();
            ht.Add("deptid", deptid);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, ht);
        }
        /// <summary>
        /// 清除部门假期
        /// </summary>
        /// <param name="dept_id"></param>
        public void DeleteDeptHoliday(int dept_id)
        {
            // Native SQL that removes every att_holiday2dept row for the department. The count
            // returned by CreateSQLQuery is not used.
            string hql = " delete from att_holiday2dept where dpt_id= " + dept_id;
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
        }

        /// <summary>
        /// 根据部门名批量更新部门班次信息
        /// </summary>
        /// <param name="depts"></param>
        /// <param name="schedule_id"></param>
        public void BatchUpdateDepartmentSchudule(string depts, int schedule_id)
        {
            List<string> ids = new List<string>();
            // A null depts is treated as empty. Each comma-separated part is trimmed and kept only
            // if it parses as an int, so " 3, x,7" yields "3,7".
            foreach (string part in (depts ?? string.Empty).Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            // Native SQL sets shift_id on the listed hr_department rows. The list is built from
            // the parsed ints above, not from the raw depts text.
            string hql = string.Format(" update hr_department set shift_id={0} where id in({1})", schedule_id, string.Join(",", ids.ToArray()));
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
        }

        /// <summary>
        /// 获得所有邮件告知的部门
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Department> GetNotifyDept()
        {
            string hql = " from Department a where a.notify_enable=1 ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, null);
        }
        /// <summary>
        /// 获得部门的所有子部门
        /// </summary>
        /// <param name="dept"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Department> GetChildrenDept(BelviFen.DomainModel.Entities.Department dept)
        {
            // Returns only direct children: rows whose dept_parentcode equals this department's
            // dept_code. Grandchildren need further calls.
            string hql = " from Department a where a.dept_parentcode=:deptID";
            Hashtable ht = new Hashtable();
            ht.Add("deptID", dept.dept_code);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht);
        }
        /// <summary>
        /// 查看部门是否存在
        /// </summary>
        /// <param name="middlewareID"></param>
        /// <returns></returns>
        public bool IsExist(long middlewareID)
        {
            string hql = "from Department e where e.middleware_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            IList<BelviFen.DomainModel.Entities.Department> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht);
            // True when at least one department has this middleware_id. Several matches are not
            // told apart.
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 通过中间件ID去部门实体
        /// </summary>
        /// <param name="middlewareID"></param>
        /// <returns></returns>
        public BelviFen.DomainModel.Entities.Department GetModelByMiddlewareID(long middlewareID)
        {
            string hql = "from Department a where a.middleware_id=:middlewareID";
            Hashtable ht = new Hashtable();
            ht.Add("middlewareID", middlewareID);
            IList<BelviFen.DomainModel.Entities.Department> list = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Department>(hql, ht);
            if (list.Count > 0)
            {
                // Returns the first match in list order when several share the middleware_id, and
                // null when there is none.
                return list[0];
            }
            return null;
        }
        /// <summary>
        /// 移动部门下所有子部门
        /// </summary>
        /// <param name="current"></param>
        /// <returns></returns>
        public bool MoveChildren(BelviFen.DomainModel.Entities.Department current)
        {
            int row = 0;
            #region 更新子部门
            // Children are updated first and take the current department's own parent code, so
            // they move up one level. For example, a department with code 12 and parent 3 leaves
            // its children under parent 3. This step runs whether or not the employee step below
            // does.
            string hql = "update hr_department set dept_parentcode=:parentcode where dept_parentcode=:currentcode";
            Hashtable ht = new Hashtable();
            ht.Add("parentcode", current.dept_parentcode);
            ht.Add("currentcode", current.dept_code);
            row = NHibernateDaoHelper.CreateSQLQuery(hql, ht);
            #endregion
            #region 更新部门人员
            // Employees move only when the department is top-level (parent code 0) or its parent
            // code matches an existing department. Otherwise they stay on the current id.
            if (current.dept_parentcode == 0 || GetModelByCode(current.dept_parentcode.ToString()).Count > 0)
            {
                hql = "update hr_employee set emp_dept=:parentID where emp_dept=:currentID";
                ht.Clear();
                if (current.dept_parentcode == 0)
                {
                    // With parent code 0, employees are assigned to department id 1.
                    ht.Add("parentID", 1);
                }
                else
                {
                    // hr_employee.emp_dept is compared with current.id, so it holds department
                    // ids. The parent code is therefore looked up again, and the first match's id
                    // is used.
                    BelviFen.DomainModel.Entities.Department department = GetModelByCode(current.dept_parentcode.ToString())[0];
                    ht.Add("parentID", department.id);
                }
                ht.Add("currentID", current.id);
                row = NHibernateDaoHelper.CreateSQLQuery(hql, ht);
                // False comes back only when the employee update reports a negative count. The
                // result of the child update is not checked.
                if (row < 0)
                {
                    return false;
                }
            }
            #endregion
            // Also reached when the employee step is skipped.
            return true;
        }

        /// <summary>
        /// needpush defaults to true. The push with action "add" happens only after base.Create
        /// reports success, and the base result is returned either way.
        /// </summary>
        public bool Create(BelviFen.DomainModel.Entities.Department department, bool needpush = true)
        {
            bool flag = base.Create(department);
            if (needpush)
            {
                if (flag)
                {
                    PushqueueDAL pushqueuedal = new PushqueueDAL();
                    pushqueuedal.pushentity<BelviFen.DomainModel.Entities.Department>(new List<BelviFen.DomainModel.Entities.Department>() { department }, "add");
                }
            }
            return flag;
        }
        public bool Delete(BelviFen.DomainModel.Entities.Department department, bool needpush = true)
        {
            // Same rules as Create: the department is queued with action "delete" only after
            // base.Delete succeeds and when needpush is true.
            bool flag = base.Delete(department);
            if (needpush)
            {
                if (flag)
                {
                    PushqueueDAL pushqueuedal = new PushqueueDAL();
                    List<BelviFen.DomainModel.Entities.Department> list_dept = new List<BelviFen.DomainModel.Entities.Department>() { department };
                    pushqueuedal.pushentity<BelviFen.DomainModel.Entities.Department>(list_dept, "delete");
                }

            }
            return flag;

        }
        public bool Update(BelviFen.DomainModel.Entities.Department department, bool needpush = true)
        {
            bool flag = base.Update(department);
            if (needpush)
            {
                if (flag)
                {
                    PushqueueDAL pushqueuedal = new PushqueueDAL();
                    // Same rules as Create, with the action string "updata" passed exactly as
                    // written.
                    pushqueuedal.pushentity<BelviFen.DomainModel.Entities.Department>(new List<BelviFen.DomainModel.Entities.Department>() { department }, "updata");
                }
            }
            return flag;
        }
    }
}
