/*
 * Deletes a department together with its leave types, smart shifts and shifts in one SQL batch.
 */
using System.Collections;
using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义部门的数据操作
    /// </summary>
    public class DepartmentDAL : BaseDAL<Department>
    {
        /// <summary>
        /// 删除部门及其假类、班次、智能排班
        /// </summary>
        public bool DeleteDepartment(Department department)
        {
            Hashtable ht = new Hashtable();
            ht.Add("id", department.id);
            // The three child tables are cleared before hr_department, so the rows that refer to
            // the department go before the department row itself; all four statements share the
            // :id parameter.
            string sql = "delete from att_DepartmentLeaveType where department_id = :id;"
                + "delete from att_department_smartshift where department_id = :id;"
                + "delete from att_department_shift where department_id = :id;"
                + "delete from hr_department where id = :id";
            return CreateSQLQuery(sql, ht) > 0;
        }
    }
}
