/*
 * Builds the flat list of shift-assignment rows for departments and employees. Combine groups
 * department shift records by department code and employee shift records by emp_pin. It then gives
 * each department and each employee its own rows or, failing those, rows copied through
 * GetDepartmentDefaultShift from the nearest ancestor department that has any; an entity with
 * neither gets no row. Each row takes its id, shift and dates from the record it came from. type
 * separates department rows (0) from employee rows (1), and readOnly is false only for rows backed
 * by the entity's own records.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Entities.Attendance
{
    [Serializable]
    public class AssignDetail
    {
        /// <summary>
        /// Combine sets 0 for a department row and 1 for an employee row.
        /// </summary>
        public Byte type { get; set; }

        /// <summary>
        /// Starts true, so a row built outside Combine counts as read-only until readOnly is
        /// cleared.
        /// </summary>
        private bool _readOnly=true;
         public bool readOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
            }
        }
         public bool canSave { get; set; }

         public virtual int id { get; set; }
         public virtual Shift shift { get; set; }
         public virtual BelviFen.Entities.HR.Department department { get; set; }
         public virtual BelviFen.Entities.HR.Employee employee { get; set; }
         public virtual DateTime startDate { get; set; }
         /// <summary>
         /// Null means the assignment has no end: Combine turns a NoEndDate record into null
         /// instead of copying its endDate.
         /// </summary>
         public virtual DateTime? endDate { get; set; }

        /// <summary>
        /// Walks up the department tree from dCode and returns the list stored in dic for the first
        /// department that has shift records; this is the stored list itself, not a copy. It
        /// returns an empty list when dic is empty, or when the walk reaches a code missing from
        /// parentDic (a root maps to 0, which ends the walk unless 0 is itself a department code).
        /// The chain in parentDic must end this way, because a loop of departments without shifts
        /// keeps recursing.
        /// </summary>
        private static List<BelviFen.Entities.Attendance.DepartmentShift> GetDepartmentDefaultShift(Dictionary<int, int> parentDic, Dictionary<int, List<BelviFen.Entities.Attendance.DepartmentShift>> dic, int dCode)
        {
            var result = new List<DepartmentShift>();
            if (dic != null && dic.Count > 0)
            {
                if (dic.ContainsKey(dCode) && dic[dCode].Count > 0)
                {
                    return dic[dCode];
                }
                if (!parentDic.ContainsKey(dCode)) {return result;}

                return GetDepartmentDefaultShift(parentDic, dic, parentDic[dCode]);
            }

            return result;
        }

        /// <summary>
        /// 组合
        /// </summary>
        /// <param name="dList"></param>
        /// <param name="dsList"></param>
        /// <param name="eList"></param>
        /// <param name="esList"></param>
        /// <returns></returns>
        public static List<AssignDetail> Combine(List<BelviFen.Entities.HR.Department> dList, List<BelviFen.Entities.Attendance.DepartmentShift> dsList, List<BelviFen.Entities.HR.Employee> eList, List<BelviFen.Entities.Attendance.EmployeeShift> esList)
        {
            var result = new List<AssignDetail>();
            // With no departments nothing is returned at all, even when employees and their own
            // shift records are given.
            if (dList != null && dList.Count > 0)
            {
                #region 一内一外 思路: 1:遍历部门(atc_departmentshift), 如果有部门记录. 则结果能不为空


                //部门ID到父部门ID的对应表, 父部门为自身时记为0
                Dictionary<int, int> parentDic = new Dictionary<int, int>();
                // When department codes repeat, the first entry's parent is kept.
                dList.ForEach(item =>
                {
                    if (!parentDic.ContainsKey(item.dept_code))
                    {

                        parentDic.Add(item.dept_code, (item.dept_parentcode == item.dept_code ? 0 : item.dept_parentcode));
                    }
                });
                
                //如果部门没有设置班次, 则继续使用父部门的班次


                //查atc_departmentshift表得源:dic为atc_departmentshift表的key是部门ID, List为部门ID对应的行
                Dictionary<int, List<DepartmentShift>> dic = new Dictionary<int, List<DepartmentShift>>();
                // A record without a department fails on dept_code, and the catch rethrows that
                // exception unchanged.
                dsList.ForEach(itemds =>
                {
                    try
                    {
                        if (!dic.ContainsKey(itemds.department.dept_code))
                        {
                            dic.Add(itemds.department.dept_code, new List<DepartmentShift>());

                        }
                        dic[itemds.department.dept_code].Add(itemds);
                    }
                    catch
                    {

                        throw;
                    }
                });

                // With no department shift records, no department rows are made, since there is
                // nothing to own or inherit.
                if (dsList.Count>0)
                {
                     dList.ForEach(itemDep =>
                    {
                        if (dic.ContainsKey(itemDep.dept_code) && dic[itemDep.dept_code].Count > 0)
                        {
                                dic[itemDep.dept_code].ForEach(deptShift => result.Add(new AssignDetail { type = 0, canSave=false,readOnly=false,id = deptShift.id, shift = deptShift.shift, department = itemDep, employee = new HR.Employee(), startDate = deptShift.startDate, endDate = (deptShift.NoEndDate ? null : (DateTime?)deptShift.endDate) }));
                        }
                        else
                        {
                                // Example: department 2 has parent 1 and no records, and
                                // department 1 has records A and B. Department 2 gets two
                                // read-only rows carrying A's and B's ids, shifts and dates, but
                                // with department set to 2.
                                var items = GetDepartmentDefaultShift(parentDic, dic, itemDep.dept_code);
                                items.ForEach(deptShift => result.Add(new AssignDetail { type = 0, canSave = false, readOnly = true, id = deptShift.id, shift = deptShift.shift, department = itemDep, employee = new HR.Employee(), startDate = deptShift.startDate, endDate = (deptShift.NoEndDate ? null : (DateTime?)deptShift.endDate) }));
                        }

                    });
                }
                

                //遍历员工: 员工-部门-父部门
                if (eList != null && eList.Count > 0)
                {
                    // Keyed by emp_pin, so employees sharing a pin get the same shift records.
                    var dic_=new Dictionary<string,List<EmployeeShift>>();
                    esList = esList ?? new List<EmployeeShift>();
                    esList.ForEach(itemes =>
                    {
                        try
                        {
                            if (!dic_.ContainsKey(itemes.employee.emp_pin))
                            {
                                dic_.Add(itemes.employee.emp_pin,new List<EmployeeShift>());

                            }
                            dic_[itemes.employee.emp_pin].Add(itemes);


                        }
                        catch
                        {

                            throw;
                        }
                    });

                   
                   eList.ForEach(
                    itemEmp =>
                    {

                        // An employee's own records win outright; department shifts are looked up
                        // only when the employee has none.
                        if (dic_.ContainsKey(itemEmp.emp_pin) && dic_[itemEmp.emp_pin].Count > 0)
                        {
                            dic_[itemEmp.emp_pin].ForEach(empShift=>result.Add(new AssignDetail { type =1,canSave=false,readOnly = false, id = empShift.id, shift = empShift.shift, department = itemEmp.department, employee = itemEmp, startDate = empShift.startDate, endDate = (empShift.NoEndDate ? null : (DateTime?)empShift.endDate) }));
                            

                        }
                        else
                        {   //在部门设置里面查找 itemEmp.department.dept_code对应的班次
                            // An employee without a department, or whose department chain has no
                            // shifts, gets no row.
                            var items = itemEmp.department != null ? GetDepartmentDefaultShift(parentDic, dic, itemEmp.department.dept_code) : new List<DepartmentShift>(0);
                            if (items.Count>0)
                            {
                                items.ForEach(deptShift => result.Add(new AssignDetail { type = 1,canSave=false,readOnly = true, id = deptShift.id, shift = deptShift.shift, department = itemEmp.department, employee = itemEmp, startDate = deptShift.startDate, endDate = (deptShift.NoEndDate ? null : (DateTime?)deptShift.endDate) }));
                                
                            }



                        }



                    }

                 );
                }

                #endregion
                
            }

            return result;
        }


    }
}
