/*
 * Builds the rows of a shift-assignment view from departments, employees and the shifts set on
 * each, filling gaps by inheritance. Combine indexes the department tree by code and the shifts by
 * department code and employee pin, then emits department rows and employee rows.
 * GetDepartmentSmartShift walks up the parent chain to the nearest department with shifts of its
 * own. Rows with their own shifts are deletable; inherited ones are marked Inherited and cannot be
 * deleted.
 */
using System;
using System.Collections.Generic;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class SmartAssignDetail
    {
        private byte _type;

        /// <summary>
        /// 1:人员 0：部门
        /// </summary>
        public byte type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 人员设置，部门的班次继承时，是否可以删除？
        /// </summary>
        public bool CanDelete { get; set; }

        /// <summary>
        /// 班次对象集合
        /// </summary>
        public virtual List<SmartAssignObject> shifts { get; set; }

        /// <summary>
        /// 部门显示
        /// </summary>
        public virtual Department department { get; set; }

        /// <summary>
        /// 人员显示
        /// </summary>
        public virtual Employee employee { get; set; }

        /// <summary>
        /// 合并部门班次和人员班次数据
        /// </summary>
        /// <param name="dList">部门集合</param>
        /// <param name="dsList">部门班次集合</param>
        /// <param name="eList">人员集合</param>
        /// <param name="esList">人员班次集合</param>
        public static List<SmartAssignDetail> Combine(List<Department> dList, List<DepartmentSmartShift> dsList
            , List<Employee> eList, List<EmployeeSmartShift> esList)
        {
            List<SmartAssignDetail> result = new List<SmartAssignDetail>();
            // Nothing is returned unless dList has items, even when employees and their shifts are
            // given.
            if (dList != null && dList.Count > 0)
            {
                //部门父子关系
                Dictionary<int, int> parentDic = new Dictionary<int, int>();
                // Maps each department code to its parent; a department that names itself as
                // parent becomes a root with parent 0. With duplicate codes the first entry wins.
                dList.ForEach(item =>
                {
                    if (!parentDic.ContainsKey(item.dept_code))
                    {
                        parentDic.Add(item.dept_code, item.dept_parentcode == item.dept_code ? 0 : item.dept_parentcode);
                    }
                });
                Dictionary<int, List<DepartmentSmartShift>> dic = new Dictionary<int, List<DepartmentSmartShift>>();
                // Groups department shifts by their department's code. dsList is read directly, so
                // it must be a list, possibly empty; a shift with no department throws inside the
                // try and is skipped.
                dsList.ForEach(itemds =>
                {
                    try
                    {
                        if (!dic.ContainsKey(itemds.department.dept_code))
                        {
                            dic.Add(itemds.department.dept_code, new List<DepartmentSmartShift>());
                        }
                        dic[itemds.department.dept_code].Add(itemds);
                    }
                    catch { }
                });
                // When no department shifts exist at all, no department rows are produced, though
                // employees are still processed below.
                if (dsList.Count > 0)
                {
                    dList.ForEach(itemDep =>
                    {
                        // A department with shifts of its own gets a deletable row of type 0
                        // listing them as not inherited, with an empty Employee in place of a
                        // person.
                        if (dic.ContainsKey(itemDep.dept_code) && dic[itemDep.dept_code].Count > 0)
                        {
                            //本身有设置

                            List<SmartAssignObject> _shifts = new List<SmartAssignObject>();
                            dic[itemDep.dept_code].ForEach(deptShift =>
                            {
                                _shifts.Add(new SmartAssignObject() { id = deptShift.id, Inherited = false, shift = deptShift.shift });
                            });
                            result.Add(new SmartAssignDetail()
                            {
                                type = 0,
                                CanDelete = true,
                                department = itemDep,
                                employee = new Employee(),
                                shifts = _shifts
                            });
                        }
                        else
                        {
                            //继承父类的班次
                            List<DepartmentSmartShift> parentDSList = GetDepartmentSmartShift(parentDic, dic, itemDep.dept_code);
                            // parentDSList comes from the nearest ancestor with shifts, since this
                            // department has none of its own.
                            List<SmartAssignObject> _shifts = new List<SmartAssignObject>();
                            parentDSList.ForEach(deptShift =>
                            {
                                _shifts.Add(new SmartAssignObject() { id = deptShift.id, Inherited = true, shift = deptShift.shift });
                            });
                            // This row is added even when no ancestor has shifts, leaving an
                            // empty, non-deletable shift list.
                            result.Add(new SmartAssignDetail()
                            {
                                type = 0,
                                CanDelete = false,
                                department = itemDep,
                                employee = new Employee(),
                                shifts = _shifts
                            });
                        }
                    });
                }
                if (eList != null && eList.Count > 0)
                {
                    Dictionary<string, List<EmployeeSmartShift>> dic_ = new Dictionary<string, List<EmployeeSmartShift>>();
                    // A null employee-shift list is treated as empty, so every employee then falls
                    // back to department shifts.
                    esList = esList ?? new List<EmployeeSmartShift>();
                    // Groups employee shifts by the employee's pin; an entry with no employee
                    // throws inside the try and is skipped.
                    esList.ForEach(itemes =>
                    {
                        try
                        {
                            if (!dic_.ContainsKey(itemes.employee.emp_pin))
                            {
                                dic_.Add(itemes.employee.emp_pin, new List<EmployeeSmartShift>());
                            }
                            dic_[itemes.employee.emp_pin].Add(itemes);
                        }
                        catch { }
                    });
                    eList.ForEach(itemEmp =>
                    {
                        // An employee with shifts of its own gets a deletable row of type 1 under
                        // that employee's department.
                        if (dic_.ContainsKey(itemEmp.emp_pin) && dic_[itemEmp.emp_pin].Count > 0)
                        {
                            List<SmartAssignObject> _shifts = new List<SmartAssignObject>();
                            dic_[itemEmp.emp_pin].ForEach(empShift =>
                            {
                                _shifts.Add(new SmartAssignObject() { id = empShift.id, Inherited = false, shift = empShift.shift });
                            });
                            result.Add(new SmartAssignDetail()
                            {
                                type = 1,
                                CanDelete = true,
                                department = itemEmp.department,
                                employee = itemEmp,
                                shifts = _shifts
                            });
                        }
                        else
                        {
                            // Each employee here needs a department, since its code is read
                            // directly. Example: department 3 under 2 under 1, shifts set only on
                            // 1, employee in 3 with none: the lookup returns department 1's shifts
                            // and the row is marked Inherited and not deletable.
                            List<DepartmentSmartShift> parentDSList = GetDepartmentSmartShift(parentDic, dic, itemEmp.department.dept_code);
                            // Unlike a department, an employee with nothing to inherit gets no row
                            // at all.
                            if (parentDSList.Count > 0)
                            {
                                List<SmartAssignObject> _shifts = new List<SmartAssignObject>();
                                parentDSList.ForEach(deptShift =>
                                {
                                    _shifts.Add(new SmartAssignObject() { id = deptShift.id, Inherited = true, shift = deptShift.shift });
                                });
                                result.Add(new SmartAssignDetail()
                                {
                                    type = 1,
                                    CanDelete = false,
                                    department = itemEmp.department,
                                    employee = itemEmp,
                                    shifts = _shifts
                                });
                            }
                        }
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// 获取部门班次
        /// </summary>
        private static List<DepartmentSmartShift> GetDepartmentSmartShift(Dictionary<int, int> parentDic, Dictionary<int, List<DepartmentSmartShift>> dic, int dCode)
        {
            // Returns the stored list itself, not a copy, for the first department on the chain
            // that has shifts. It returns an empty list when there are no department shifts or the
            // code has no parent entry; a root's parent 0 stops the climb unless some department
            // has code 0. A loop among departments without shifts keeps recursing until the stack
            // overflows.
            List<DepartmentSmartShift> result = new List<DepartmentSmartShift>();
            if (dic != null && dic.Count > 0)
            {
                if (dic.ContainsKey(dCode) && dic[dCode].Count > 0)
                {
                    return dic[dCode];
                }
                else
                {
                    if (!parentDic.ContainsKey(dCode))
                    {
                        return result;
                    }
                    else
                    {
                        // Moves to the parent code and repeats the same checks there.
                        return GetDepartmentSmartShift(parentDic, dic, parentDic[dCode]);
                    }
                }
            }
            else
            {
                return result;
            }
        }
    }

    /// <summary>
    /// 班次对象
    /// </summary>
    public class SmartAssignObject
    {
        /// <summary>
        /// Id of the DepartmentSmartShift or EmployeeSmartShift the entry was built from.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// True when the shift comes from a department up the chain rather than from the row's own
        /// settings.
        /// </summary>
        public bool Inherited { get; set; }

        public Shift shift { get; set; }
    }
}
