/*
 * Wraps one EmployeeWorkCodeDAL to read, create, update and delete employee work code records, and
 * turns DAL outcomes into ErrorCode values, booleans or ints. Update and delete first reload the
 * record by id and return NotFound when it is absent, so a missing row never reaches the DAL write
 * call. The full list and the per-employee list come from HQL queries. The delete-by-employee path
 * runs raw SQL against pay_EmployeeWorkCode with a named :id parameter. Every method relies on the
 * DAL that the constructor creates.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BelviFen.Entities.Payroll;
using BelviFen.DAL.Payroll;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Payroll
{
    using System = global::System; // BelviFen.BLL.System hides it here
    public class EmployeeWorkCodeBLL
    {
        /// <summary>
        /// Set only in the constructor and shared by every method below.
        /// </summary>
        private EmployeeWorkCodeDAL _DAL;
        public EmployeeWorkCodeBLL()
        {
            _DAL = new EmployeeWorkCodeDAL();
        }
        /// <summary>
        /// 根据ID获得对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EmployeeWorkCode GetEWorckCode(int id)
        {
            return _DAL.GetEntity(id);
        }

        /// <summary>
        /// 根据对象删除
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ErrorCode DeleteEWorckCode(EmployeeWorkCode obj)
        {
            // The record is reloaded by id first. A null result gives NotFound, and only a false
            // return from Delete gives SystemError.
            if (GetEWorckCode(obj.id) == null)
            {
                return ErrorCode.NotFound;
            }
            else if (!_DAL.Delete(obj))
            {
                return ErrorCode.SystemError;
            }
            else
            {
                return ErrorCode.SUCCESS;
            }
        }

        /// <summary>
        /// Removes every work code row whose employee_id matches, without loading entities, and
        /// returns the int that CreateSQLQuery gives back. There is no NotFound check, so an
        /// employee with no rows goes to the DAL just the same.
        /// </summary>
        public int DeleteEWorckCodeByEmpId(int id)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // The key "id" must match the :id placeholder in the SQL text.
            ht.Add("id", id);
            return _DAL.CreateSQLQuery("delete from pay_EmployeeWorkCode where employee_id=:id", ht);
        }

        /// <summary>
        /// 批量添加员工工作代码
        /// </summary>
        /// <param name="oList"></param>
        /// <returns></returns>
        public bool BatchCreateEWorckCode(System.Collections.Generic.List<object> oList)
        {
            // Any exception from the batch insert is caught and reported as false, so a thrown
            // failure looks the same as a false return.
            try
            {
                return _DAL.BatchAddEntity(oList);
            }
            catch
            {
                return false;
            }
        } 

        /// <summary>
        /// 创建新的Worckcode
        /// </summary>
        /// <param name="salarySet"></param>
        /// <returns></returns>
        public ErrorCode CreateEWorckCode(EmployeeWorkCode salarySet)
        {
            try
            {
                object result = _DAL.Create(salarySet);
                // A null result from Create counts as failure. A caught exception gives the same
                // SystemError, so callers cannot tell the two apart.
                if (result != null)
                    return ErrorCode.SUCCESS;
                else
                    return ErrorCode.SystemError;
            }
            catch (System.Exception ex)
            {
                return ErrorCode.SystemError;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ErrorCode UpdateEWorckCode(EmployeeWorkCode obj)
        {
            // The update only runs when the id still loads a record. Otherwise NotFound is
            // returned.
            if (GetEWorckCode(obj.id) == null)
            {
                return ErrorCode.NotFound;
            }
            else if (!_DAL.Update(obj))
            {
                return ErrorCode.SystemError;
            }
            else
            {
                return ErrorCode.SUCCESS;
            }
        }
        /// <summary>
        /// 获取所有对象
        /// </summary>
        /// <returns></returns>
        public List<EmployeeWorkCode> GetAllEWorckCode()
        {
            // The left join fetch loads each record's employee in the same query, so callers can
            // read e.employee without another lookup.
            string hql = " from EmployeeWorkCode e left join fetch e.employee";
            return new System.Collections.Generic.List<EmployeeWorkCode>(_DAL.GetEntities(hql, null));
        }

        /// <summary>
        /// 根据员工ID获取工作代码
        /// </summary>
        /// <param name="eid"></param>
        /// <returns></returns>
        public List<EmployeeWorkCode> GetEWorckCodeByEmpId(int eid)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("eid", eid);
            // Filters on the employee association's id. Unlike GetAllEWorckCode, there is no fetch
            // join here.
            string hql = " from EmployeeWorkCode e where e.employee.id=:eid ";
            return new System.Collections.Generic.List<EmployeeWorkCode>(_DAL.GetEntities(hql, ht));
        }
    }
}
