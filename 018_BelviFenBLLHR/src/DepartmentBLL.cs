/*
 * Business operations for departments, each backed by one DepartmentDAL per instance.
 * GetMainFields and GetAllDepartment return lists that have passed through
 * DataFilterManage.DepartmentPermission. The single and batch create, update and delete methods
 * write through the DAL first. They then hand the department or list, the CRUD kind, needpush and
 * the write's success to a new DeptPushqueue. Comma-separated id strings go through ToSafeIdList
 * before being placed into bulk statements. A static repair path loads all departments unfiltered,
 * finds those not reachable from a root through parent codes, and makes them roots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.DAL;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Log;
using BelviFen.BLL.DataFilter;
using BelviFen.BLL.WDMS;
using BelviFen.Language;
using BelviFen.DAL.Base;
using System.Security.Permissions;

namespace BelviFen.BLL.HR
{
    public class DepartmentBLL
    {
        #region 成员

        /// <summary>
        /// Created in the constructor; every query and write in this class goes through this one
        /// instance, including the ones made by the static methods through a new DepartmentBLL.
        /// </summary>
        private DepartmentDAL departmentDAL;
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        #endregion

        #region 构造函数

        public DepartmentBLL()
        {
            this.departmentDAL = new DepartmentDAL();
        }

        #endregion

        #region 公共操作

        /// <summary>
        /// Runs a projection query and rebuilds light Department objects by column position: 0 id,
        /// 1 code, 2 name, 3 defaultDepartment, 4 company id. The filter text is appended as is
        /// after the from clause, so callers pass a whole where clause or an empty string.
        /// </summary>
        public List<Department> GetMainFields(string filter="")
        {
            string sql = string.Format(" select d.id,d.dept_code,d.dept_name,d.defaultDepartment,d.company.id as company_id from Department d {0}", filter);

            List<object[]> objList = new List<object[]>(departmentDAL.GetMainFields(sql));
            List<Department> list = new List<Department>();
            foreach (object[] obj in objList)
            {
                Department dept = new Department();
                dept.dept_name = (string)(obj[2]);
                dept.id = (int)(obj[0]);
                dept.dept_code = (int)(obj[1]);
                dept.defaultDepartment = (int)(obj[3]);
                // A null company id leaves company null; otherwise a Company is created with only
                // its id set, not loaded from the database.
                dept.company = obj[4] != null ? new Company() { id = (int)obj[4] } : null;

                list.Add(dept);
            }
            objList.Clear();
            // The list returned is what DepartmentPermission makes of the full result, not the raw
            // query rows.
            return DataFilterManage.DepartmentPermission(list);
        }

        public List<Department> GetAllDepartment()
        {
            return DataFilterManage.DepartmentPermission(departmentDAL.FindAll());
        }

        /// <summary>
        /// Skips the permission filter; ResetInvalidParent builds its parent tree from this full
        /// list.
        /// </summary>
        public List<Department> GetAllDepartmentWithourFilter()
        {
            return new List<Department>(departmentDAL.FindAll());
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        /// <param name="department">Department对象</param>
        /// <returns>错误码</returns>
        public ErrorCode CreateDepartment(Department department,bool needpush=true)
        {
            // Codes must be unique: a clash returns DataDuplicate before any write, so nothing
            // reaches the push queue.
            if (IsDepartmentCodeExist(department.dept_code))
            {
                return ErrorCode.DataDuplicate;
            }
            try
            {
                // Create returning null counts as failure, and that outcome is still passed to the
                // push queue together with needpush.
                bool flag = departmentDAL.Create(department) != null;
                new DeptPushqueue().SaveData(department, EnumCRUD.CREATE, needpush, flag);
                return flag ? ErrorCode.Success : ErrorCode.GeneralCode;
            }
            catch
            {
                // Any exception from the write or the push maps to GeneralCode, and the caller
                // gets no further detail.
                return ErrorCode.GeneralCode;
            }
        }

        /// <summary>
        /// 批量添加部门
        /// </summary>
        /// <param name="departmentList">List<T>对象</param>
        /// <returns>错误码</returns>
        public bool BatchCreateDepartment(List<Object> departmentList,bool needpush=true)
        {
            try 
            {
                // The bool from the batch DAL call is both forwarded to the push queue and
                // returned; an exception returns false.
                bool flag = departmentDAL.BatchAddEntity(departmentList);
                new DeptPushqueue().SaveData(departmentList, EnumCRUD.CREATE, needpush, flag);
                return flag;
            }
            catch 
            {
                return false;
            }
            
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="department">Department对象</param>
        /// <returns>错误码</returns>
        public ErrorCode UpdateDepartment(Department department,bool needpush=true)
        {
            try
            {
                // Existence is checked by id first, so an unknown id returns DataNotFind with no
                // write and no push.
                if (GetDepartmentByID(department.id) == null)
                {
                    return ErrorCode.DataNotFind;
                }
                bool flag = departmentDAL.Update(department);
                new DeptPushqueue().SaveData(department, EnumCRUD.UPDATE, needpush, flag);
                return flag ? ErrorCode.Success : ErrorCode.GeneralCode;

            }
            catch
            {
                return ErrorCode.GeneralCode;
            }
        }

        /// <summary>
        /// 批量修改部门
        /// </summary>
        /// <param name="departmentList">List<T>对象</param>
        /// <returns>错误码</returns>
        public bool BatchUpdateDepartment(List<Object> departmentList,bool needpush=true)
        {
            try 
            {
                bool flag = departmentDAL.BatchUpdateEntity(departmentList);
                new DeptPushqueue().SaveData(departmentList, EnumCRUD.UPDATE, needpush, flag);
                return flag;
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="department">Department对象</param>
        /// <returns>错误码</returns>
        public ErrorCode DeleteDepartment(Department department,bool needpush=true)
        {
            // Unlike create and update there is no try/catch here, so exceptions from the lookup,
            // the delete or the push reach the caller.
            if (GetDepartmentByID(department.id) == null)
            {
                return ErrorCode.DataNotFind;
            }
            bool flag = departmentDAL.DeleteDepartment(department);
            new DeptPushqueue().SaveData(department, EnumCRUD.DELETE, needpush, flag);

            if (!flag)
            {
                return ErrorCode.GeneralCode;
            }
            return ErrorCode.Success;
        }

        /// <summary>
        /// 删除多个departmentID
        /// </summary>
        /// <param name="departmentIDs">departmentID1,departmentID2,...</param>
        /// <returns>错误码</returns>
        public int DeleteMulitDepartment(string departmentIDs,bool needpush=true)
        {
            // Cleaned once here; every statement below reuses the same id string.
            departmentIDs = ToSafeIdList(departmentIDs);
            string sql = string.Empty;
            // Staff are moved before the departments are deleted so no employee points at a
            // removed row. With no default department, or when it is deleted too, they are left
            // without one.
            Department defaultDepartment = GetDefaultDepartment();
            // Both sides are wrapped in commas so an id matches only whole entries. With ids
            // "3,17" and default id 7, ",3,17," does not contain ",7,", so staff move to
            // department 7. With ids "3,7" they are set to null instead.
            if (defaultDepartment == null || ("," + departmentIDs + ",").Contains("," + defaultDepartment.id + ","))
            {
                sql = string.Format(" update hr_employee set department_id = null where department_id in({0}) ", departmentIDs);
            }
            else
            {
                sql = string.Format(" update hr_employee set department_id = {0} where department_id in({1}) ", defaultDepartment.id, departmentIDs);
            }
            departmentDAL.CreateSQLQuery(sql);

            DeptPushqueue pushBll = new DeptPushqueue();
            // Departments are loaded before the delete statements run, while their rows still
            // exist. The push is prepared only when bWDMSyncData is set, and it is marked
            // successful before the deletion is attempted.
            if (pushBll.bWDMSyncData)
            {
                List<Department> departmentList = GetDepartmentsByIds(departmentIDs);
                pushBll.SaveData(departmentList, EnumCRUD.DELETE, needpush, true);
            }

            StringBuilder sb = new StringBuilder();
            // Rows keyed by department_id in three attendance tables are removed ahead of the
            // department rows. All four statements are sent as one batch.
            sb.AppendFormat("delete from att_DepartmentLeaveType where department_id in ({0});",departmentIDs);
            sb.AppendFormat("delete from att_department_smartshift where department_id in({0});", departmentIDs);
            sb.AppendFormat("delete from att_department_shift where department_id in({0});", departmentIDs);
            sb.AppendFormat("delete from hr_department where id in ({0});", departmentIDs);

            sql = sb.ToString();
            return departmentDAL.CreateSQLQuery(sql);
        }

        /// <summary>
        /// 批量删除部门
        /// </summary>
        /// <returns>错误码</returns>
        public int BatchDeleteDepartment(List<Object> departmentList,bool needpush=true)
        {
            try 
            {
                int flag = departmentDAL.BatchDeleteEntity(departmentList);
                // Any positive count counts as success for the push; an exception returns 0, the
                // same as deleting nothing.
                new DeptPushqueue().SaveData(departmentList, EnumCRUD.DELETE, needpush, (flag > 0));
                return flag;
            }
            catch 
            {
                return 0;
            }
        }

        /// <summary>
        /// 通过ID查询部门
        /// </summary>
        /// <returns>Department对象List集合</returns>
        public List<Department> GetDepartmentsByIds(string Ids)
        {
            Ids = ToSafeIdList(Ids);
            // Ids are cleaned first because they are written straight into the in clause.
            string strSql = string.Format(" from Department where id in ({0})", Ids);
            return departmentDAL.GetEntities(strSql).ToListExt();
        }

        public Department GetDefaultDepartment()
        {
            string strSql = " from Department d where d.defaultDepartment=1 ";
            // If several departments carry the flag, the first one returned is used. None gives
            // null, which DeleteMulitDepartment treats as having no default.
            return departmentDAL.GetEntities(strSql).FirstOrDefault();
        }

        public Department GetDepartmentByCode(int code)
        {
            // The code is bound as a named parameter through the Hashtable. FirstOrDefault yields
            // null when no department has it, which IsDepartmentCodeExist relies on.
            string strSql = " from Department d where d.dept_code=:code ";
            Hashtable ht = new Hashtable();
            ht.Add("code", code);
            return departmentDAL.GetEntities(strSql, ht).FirstOrDefault();
        }

        public Department GetDepartmentByID(int dept_id)
        {
            return departmentDAL.GetEntity(dept_id);
        }

        public Department GetDepartmentByName(string dept_name)
        {
            string strSql = " from Department d where d.dept_name=:dept_name ";
            Hashtable ht = new Hashtable();
            ht.Add("dept_name",dept_name);
            return departmentDAL.GetEntities(strSql, ht).FirstOrDefault();
        }

        private bool IsDepartmentCodeExist(int dept_code)
        {
            return GetDepartmentByCode(dept_code) != null;
        }

        public int GetMaxCode()
        {
            string strSql = " select Max(d.dept_code) from Department d ";
            return departmentDAL.CreateQuery(strSql, 1);
        }

        /// <summary>
        /// Leaves the shift assigned to exactly the listed departments. It first sets the shift on
        /// them, then clears it from every other department that had it. Example: depts "2,5" and
        /// shift 4; department 8, previously on shift 4, ends with null.
        /// </summary>
        public void BatchUpdateDepartmentShift(string depts,int shift_id)
        {
            depts = ToSafeIdList(depts);
            string strSql = string.Format(" update hr_department set shift_id={0} where id in({1})", shift_id, depts);
            departmentDAL.CreateSQLQuery(strSql);

            strSql = string.Format(" update hr_department set shift_id=null where shift_id={0} and id not in({1})", shift_id, depts);
            departmentDAL.CreateSQLQuery(strSql);
        }

        /// <summary>
        /// Keeps only entries that parse as int and re-renders them, so "3,abc, 12," becomes
        /// "3,12". Null or empty input is returned unchanged.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            List<string> safeIds = new List<string>();
            foreach (string item in ids.Split(','))
            {
                int id;
                if (int.TryParse(item, out id))
                {
                    safeIds.Add(id.ToString());
                }
            }
            return string.Join(",", safeIds);
        }

        /// <summary>
        /// Mutable holder; FindDeparmentsWithInvalidParent reassigns Key after insertion, which
        /// KeyValuePair would not allow.
        /// </summary>
        private class Pair<TKey, TValue>
        {
            public TKey Key;
            public TValue Value;
           public Pair(){}
            public Pair(TKey key, TValue value) {
                this.Key = key;
                this.Value = value;
            }
        }

        /// <summary>
        /// Returns departments that cannot be reached from a root (parent code 0) by following
        /// parent codes. chartDept maps each dept_code to the index of its first department, or -1
        /// while the code is only known as a parent, plus its children's indices. Every index
        /// starts in result; a depth-first walk from each root removes the root and all its
        /// descendants.
        /// </summary>
        private static List<Department> FindDeparmentsWithInvalidParent(List<Department> departments) {
            Dictionary<int, Pair<int, List<int>>> chartDept = new Dictionary<int, Pair<int, List<int>>>();
            HashSet<int> result = new HashSet<int>();
            for (int i = 0; i < departments.Count; i++) {
                Department dept = departments[i];
                if (!chartDept.ContainsKey(dept.dept_code)) {
                    chartDept.Add(dept.dept_code, new Pair<int, List<int>>(i, new List<int>()));
                }
                else{
                    // A code first seen as someone's parent gets its real index here when its own
                    // department appears later in the list.
                    if (chartDept[dept.dept_code].Key < 0)
                        chartDept[dept.dept_code].Key = i;
                }

                // A parent code of zero, a negative one or the department's own code adds no child
                // link. A self-parented department with a non-zero code is therefore never reached
                // and stays in the result.
                if (dept.dept_parentcode > 0 && dept.dept_parentcode != dept.dept_code) {
                    if (!chartDept.ContainsKey(dept.dept_parentcode)) {
                        chartDept.Add(dept.dept_parentcode, new Pair<int, List<int>>(-1, new List<int>()));
                    }
                    chartDept[dept.dept_parentcode].Value.Add(i);
                }
                result.Add(i);
            }

            // Example: codes 1 (parent 0), 2 (parent 1), 3 (parent 9), 4 (parent 5) and 5 (parent
            // 4). Only code 1 is a root, so the walk removes 1 and 2. That leaves 3, whose parent
            // 9 does not exist, and the 4/5 cycle.
            foreach (var item in chartDept) {
                if (item.Value.Key >= 0) {
                    Department dept = departments[item.Value.Key];
                    // Only the first department with a given code is tested as a root, so a later
                    // duplicate with parent 0 stays in the result.
                    if (dept.dept_parentcode == 0) {
                        result.Remove(item.Value.Key);
                        List<int> deptsQueue = new List<int>() { dept.dept_code };
                        HashSet<int> visited = new HashSet<int>() { dept.dept_code };
                        // deptsQueue is used as a stack by taking from the end. visited keeps a
                        // code from being expanded twice, and codes with no children are never
                        // pushed.
                        while (deptsQueue.Count > 0) {
                            int deptKey = deptsQueue.Last();
                            deptsQueue.RemoveAt(deptsQueue.Count - 1);
                            foreach (int index in chartDept[deptKey].Value) {
                                result.Remove(index);
                                // Every department's code was registered in the first loop, so
                                // this lookup always finds an entry.
                                int childKey = departments[index].dept_code;
                                if (chartDept[childKey].Value.Count > 0 && visited.Add(childKey))
                                { deptsQueue.Add(childKey); }
                            }
                        }
                    }
                }
            }
            chartDept = null;
            List<Department> list = new List<Department>(result.Count);
            foreach (int index in result)
            {
                Department dept = departments[index];
                list.Add(dept);
            }
            return list;
        }

        /// <summary>
        /// Turns every unreachable department into a root by setting its parent code to 0, then
        /// saves them in one batch update that also queues a push. Nothing is written when all
        /// departments are reachable.
        /// </summary>
        public static void ResetInvalidParent() {
            DepartmentBLL bll = new DepartmentBLL();
            List<Department> list = FindDeparmentsWithInvalidParent(bll.GetAllDepartmentWithourFilter());
            if (list.Count > 0)
            {
                foreach (Department dept in list)
                {
                    dept.dept_parentcode = 0;
                }
                bll.BatchUpdateDepartment(list.ToList<object>(), true);
            }
        }
        
    }
        #endregion
}
