/*
 * Reads and stores employee salary information rows through one BaseDAL for EmpSalaryInfo: the
 * whole table, a batch insert, or the row for one employee.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Salary;
using BelviFen.DAL.Base;

namespace BelviFen.BLL.Salary
{
    public class EmployeeSalaryInfoBLL
    {
        private BaseDAL<EmpSalaryInfo> dal;

        public EmployeeSalaryInfoBLL()
        {
            dal = new BaseDAL<EmpSalaryInfo>();
        }

        public List<EmpSalaryInfo> getAllSalaryInfo()
        {
            return new List<EmpSalaryInfo>(dal.FindAll());
        }

        public bool BatchCreateSalaryInfo(List<Object> objList)
        {
            return dal.BatchAddEntity(objList);
        }

        public EmpSalaryInfo getEmpAadNumber(int employee_id)
        {
            string listSql = " from EmpSalaryInfo e where e.employee.id=:emp_id ";
            Hashtable ht = new Hashtable();
            ht.Add("emp_id",employee_id);
            // Looks up by the employee's id through the emp_id named parameter and returns the
            // first match, or null when the employee has none.
            return dal.GetEntities(listSql, ht).FirstOrDefault();
        }
    }
}
