/*
 * Manages reimbursement records: batch and single create, update and delete through a BaseDAL for
 * ReimbursementDetails, lookups by id or employee, and two period queries. getReimbursement
 * returns a DataTable joining reimbursements with employee, department and salary-info data for
 * reports. GetReimbursesByPeriod returns entities limited to approved ones of investType 0. Write
 * methods convert exceptions into false, 0 or an error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.DAL.Base;
using BelviFen.Entities.Salary;
using BelviFen.Global.Core;
using System.Data;
using System.Collections;

namespace BelviFen.BLL.Salary
{
    public class ReimbursementBLL
    {
        BaseDAL<ReimbursementDetails> DAL;
        public ReimbursementBLL()
        {
            this.DAL = new BaseDAL<ReimbursementDetails>();
        }
        public List<ReimbursementDetails> getAll()
        {
            return this.DAL.FindAll().ToList<ReimbursementDetails>();
        }

        public int BatchDeleteRbsDetails(List<Object> entities)
        {
            try
            {
                // Returns the DAL's deleted count; an exception yields 0, the same as deleting
                // nothing.
                return DAL.BatchDeleteEntity(entities);
            }
            catch
            {
                return 0;
            }
        }

        public bool BatchAddRbsDetails(List<Object> entities)
        {
            try
            {
                // Any exception from the batch insert is reported as false.
                return DAL.BatchAddEntity(entities);
            }
            catch
            {
                return false;
            }
        }

        public bool UpdataRbsDetails(ReimbursementDetails entity)
        {
            // Update is attempted only when a record with this id is already stored; otherwise
            // false is returned.
            if (GetReimbursementByID(entity.id) != null)
            {
                return DAL.Update(entity);
            }
            else
            {
                return false;
            }
        }

        public ReimbursementDetails GetReimbursementByID(int rb_id)
        {
            // Returns the stored record, or null if no record has this id.
            ReimbursementDetails savedEntity = DAL.GetEntity(rb_id);
            if (savedEntity != null)
            {
                return savedEntity;
            }
            return null;
        }

        public ErrorCode AddRbsDetails(ReimbursementDetails entity)
        {
            try
            {
                object RbsDetails = DAL.Create(entity);
                // A null result from Create and an exception both return SYSTEM_UNKOWNERROR.
                if (RbsDetails == null)
                {
                    return ErrorCode.SYSTEM_UNKOWNERROR;
                }
                else
                {
                    return ErrorCode.SUCCESS;
                }
            }
            catch
            {
                return ErrorCode.SYSTEM_UNKOWNERROR;
            }
        }

        public DataTable getReimbursement(string employees, DateTime startDate, DateTime endDate)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" select p.*, e.emp_pin, e.pin, e.emp_firstname, e.emp_lastname, d.dept_code, d.dept_name, s.AadhaarNumber from salary_reimbursement p ");
            builder.Append(" left join hr_employee e on p.employee_id = e.id ");
            builder.Append(" left join hr_department d on e.department_id = d.id ");
            builder.Append(" left join hr_emp_salaryInfo s on e.id = s.employee_id ");
            // RDate is unqualified, and both bounds of the range are inclusive.
            builder.Append(" where RDate>=@startDate and RDate<=@endDate ");
            if (!string.IsNullOrEmpty(employees))
            {
                // The employee list reaches the SQL only after ToIdList keeps its integer parts.
                builder.Append(" and p.employee_id in(").Append(ToIdList(employees)).Append(")");
            }
            // The emp_active condition on the joined employee also excludes reimbursements without
            // a matching employee row.
            builder.Append(" and e.emp_active=1 order by e.pin ");

            Hashtable ht = new Hashtable();
            ht.Add("@startDate", startDate);
            ht.Add("@endDate", endDate);
            DataTable resultTable = new DataTable();
            try
            {
                // Errors are swallowed and an empty table is returned.
                DataSet dataSet = DAL.ExecuteDataSet(builder.ToString(), ht);
                if (dataSet.Tables.Count > 0)
                {
                    resultTable = dataSet.Tables[0];
                }
            }
            catch
            {
            }

            return resultTable;
        }

        public List<ReimbursementDetails> GetReimbursesByPeriod(DateTime startDate, DateTime endDate)
        {
            List<ReimbursementDetails> list = new List<ReimbursementDetails>();
            // Only approved records with investType 0 whose date falls within the inclusive range
            // are returned.
            string sql = "from ReimbursementDetails a where a.date >=:startDate and a.date <=:endDate and a.isApproved = true and a.investType = 0";
            Hashtable ht = new Hashtable();
            ht.Add("startDate", startDate);
            ht.Add("endDate", endDate);
            list = DAL.GetEntities(sql,ht).ToList();
            return list;
        }

        public List<ReimbursementDetails> GetRbsInfo(int employee_id)
        {
            string sql = " from ReimbursementDetails t where t.empId.id =:employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            // Uses a BaseDAL made for this call; returns every reimbursement of the employee
            // regardless of approval or date.
            BaseDAL<ReimbursementDetails> DA = new BaseDAL<ReimbursementDetails>();
            IList<ReimbursementDetails> list = DA.GetEntities(sql, ht);
            return list.ToList(); 
        }

        private static string ToIdList(string employees)
        {
            // For example, "4,,9 " keeps 4 and 9 and gives "4,9", since empty or non-numeric parts
            // fail int.TryParse.
            List<string> ids = new List<string>();
            foreach (string part in employees.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids);
        }
    }
}
