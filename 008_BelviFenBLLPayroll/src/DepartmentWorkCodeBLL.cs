/*
 * Business rules for department clock-in work-code settings, with every database call going
 * through the one DepartmentWorkCodeDAL created in the constructor. Update and delete first load
 * the record by id, so a missing id returns NotFound rather than OtherError. Create and batch
 * insert turn any exception into a failure result. GetAllDWorckCode loads every setting with its
 * department, and its overload groups those settings by department code into a dictionary.
 * GetInheritedWorkCode searches that dictionary for an employee's or department's list and climbs
 * parent department codes until it finds a match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Payroll;
using BelviFen.Entities.Payroll;
using BelviFen.Global.Core;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.Payroll
{
    public class DepartmentWorkCodeBLL
    {
        private DepartmentWorkCodeDAL _DAL;
        public DepartmentWorkCodeBLL()
        {
            _DAL = new DepartmentWorkCodeDAL();
        }

        /// <summary>
        /// 打卡部门设置 获取
        /// </summary>
        public DepartmentWorkCode GetDWorckCode(int id)
        {
            return _DAL.GetEntity(id);
        }
        /// <summary>
        /// 打卡部门设置信息删除
        /// </summary>
        public ErrorCode DeleteDWorckCode(DepartmentWorkCode obj)
        {
            // Loading the record first costs an extra read, but it separates a missing id
            // (NotFound) from a failed delete (OtherError).
            if (GetDWorckCode(obj.id) == null)
                return ErrorCode.NotFound;

            if (!_DAL.Delete(obj))
                return ErrorCode.OtherError;

            return ErrorCode.NoError;
        }

        /// <summary>
        /// 根据部门编号，删除部门班次设置信息
        /// </summary>
        public int DeleteDWorckCodeByDepartId(int id)
        {
            Hashtable ht = new Hashtable();
            ht.Add("department_id", id);
            // Raw SQL with a bound parameter. No existence check is made, and the result of
            // CreateSQLQuery is returned unchanged.
            return _DAL.CreateSQLQuery("delete from pay_DepartmentWorkCode where department_id=:department_id", ht);
        }

        public bool BatchCreateDWorckCode(List<object> oList)
        {
            try
            {
                // Any exception from the batch insert is swallowed, so false covers every kind of
                // failure.
                return _DAL.BatchAddEntity(oList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 打卡部门设置 新增
        /// </summary>
        public ErrorCode CreateDWorckCode(DepartmentWorkCode salarySet)
        {
            try
            {
                // Success is judged only by a non-null return from Create. A null return and a
                // thrown exception both become OtherError.
                object obj = _DAL.Create(salarySet);
                if (obj != null)
                    return ErrorCode.NoError;
                else
                    return ErrorCode.OtherError;
            }
            catch (Exception)
            {
                return ErrorCode.OtherError;
            }
        }

        /// <summary>
        /// 打卡部门设置 修改
        /// </summary>
        public ErrorCode UpdateDWorckCode(DepartmentWorkCode obj)
        {
            // Same existence check as delete, so a missing id returns NotFound rather than
            // OtherError.
            if (GetDWorckCode(obj.id) == null)
                return ErrorCode.NotFound;

            if (!_DAL.Update(obj))
                return ErrorCode.OtherError;

            return ErrorCode.NoError;
        }

        /// <summary>
        /// 打卡部门设置 获取所有记录
        /// </summary>
        public List<DepartmentWorkCode> GetAllDWorckCode()
        {
            // The join fetch loads each record's department in the same query, and the grouping
            // overload reads item.department.dept_code from it.
            return new List<DepartmentWorkCode>(_DAL.GetEntities(" from DepartmentWorkCode d left join fetch d.department ", null));
        }

        /// <summary>
        /// 基于部门班次考勤列表，查询出字典集合
        /// </summary>
        public Dictionary<int, List<DepartmentWorkCode>> GetAllDWorckCode(List<Department> departs)
        {
            // Keys are department codes, and each value holds every setting for that code.
            Dictionary<int, List<DepartmentWorkCode>> dicDWorkCode = new Dictionary<int, List<DepartmentWorkCode>>();
            List<DepartmentWorkCode> dWorkCodes = GetAllDWorckCode();
            if (departs != null && departs.Count > 0)
            {
                // Only departments in the given list get an entry. A department with no settings
                // gets no key, and a department listed twice is added once.
                foreach (Department dep in departs)
                {
                    // FindAll returns an empty list, not null, when nothing matches.
                    List<DepartmentWorkCode> includeDepWorkCodes = dWorkCodes.FindAll(item => item.department.dept_code == dep.dept_code);
                    if (includeDepWorkCodes != null && includeDepWorkCodes.Count > 0 && !dicDWorkCode.ContainsKey(dep.dept_code))
                    {
                        dicDWorkCode.Add(dep.dept_code, includeDepWorkCodes);
                    }
                }
            }
            else if (dWorkCodes != null)
            {
                // With no department list, every record is grouped under its own department's
                // code. For example, records A (code 5), B (code 5) and C (code 7) give {5: [A,
                // B], 7: [C]}.
                dWorkCodes.ForEach(itemDW =>
                {
                    if (!dicDWorkCode.ContainsKey(itemDW.department.dept_code))
                    {
                        dicDWorkCode.Add(itemDW.department.dept_code,new List<DepartmentWorkCode>(new DepartmentWorkCode[]{itemDW}));
                    }
                    else
                    {
                        dicDWorkCode[itemDW.department.dept_code].Add(itemDW);
                    }
                });
            }
            return dicDWorkCode;
        }

        /// <summary>
        /// 根据部门对象（含员工对象）查找集合中是否存在班次考勤
        /// 如果不存在，则继承上级部门班次考勤
        /// </summary>
        /// <param name="dicDWorkCode"></param>
        /// <param name="obj"></param>
        public List<DepartmentWorkCode> GetInheritedWorkCode(Dictionary<int, List<DepartmentWorkCode>> dicDWorkCode, List<Department> departs, object obj)
        {
            // Returned empty when the inputs are missing, nothing matches, or the climb stops at a
            // root.
            List<DepartmentWorkCode> workCodes = new List<DepartmentWorkCode>();
            if (dicDWorkCode != null && dicDWorkCode.Count > 0 && obj != null)
            {
                if (obj is Employee)
                {
                    Employee emp = obj as Employee;
                    if (emp.department != null)
                    {
                        if (dicDWorkCode.ContainsKey(emp.department.dept_code) && dicDWorkCode[emp.department.dept_code] != null)
                        {
                            // A direct hit returns the list stored in the dictionary itself, not a
                            // copy.
                            return dicDWorkCode[emp.department.dept_code];
                        }
                        else if (emp.department.dept_parentcode != emp.department.dept_code && emp.department.dept_parentcode != 0 && departs != null && departs.Count > 0)
                        {
                            // For example, an employee in department 12 with parent 3 and no entry
                            // for 12: department 3 is found in departs and the search repeats for
                            // it. If 3 is not in departs, Find gives null and the recursive call
                            // returns the empty list.
                            Department dep = departs.Find(tmpItem => tmpItem.dept_code == emp.department.dept_parentcode);
                            return this.GetInheritedWorkCode(dicDWorkCode, departs, dep);
                        }
                    }
                }
                else if (obj is Department)
                {
                    Department dep = obj as Department;
                    if (dep != null)
                    {
                        if (dicDWorkCode.ContainsKey(dep.dept_code) && dicDWorkCode[dep.dept_code] != null)
                        {
                            return dicDWorkCode[dep.dept_code];
                        }
                        else if (dep.dept_parentcode != dep.dept_code && dep.dept_parentcode != 0 && departs != null && departs.Count > 0)
                        {
                            // Same parent climb as for an employee, starting from the department
                            // itself.
                            Department parentDep = departs.Find(tmpItem => tmpItem.dept_code == dep.dept_parentcode);
                            return this.GetInheritedWorkCode(dicDWorkCode, departs, parentDep);
                        }
                    }
                }
            }
            return workCodes;
        }
    }
}
