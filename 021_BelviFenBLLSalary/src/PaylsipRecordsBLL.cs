/*
 * Stores and queries monthly payslip records. Batch add and update copy a typed list into the
 * object list the BaseDAL expects, Exist and GetModel fetch single records, and three report
 * methods build raw SQL joining payslips with employee, department, salary-info or paycode tables.
 * Each report returns the first result table, or an empty one on any error. Employee filters for
 * those reports pass through ToIdList, which keeps only integer ids before they are written into
 * the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.Entities.Salary;
using BelviFen.DAL.Base;
using System.Collections;
using System.Data;

namespace BelviFen.BLL.Salary
{
    public class PaylsipRecordsBLL
    {
        BaseDAL<PaylsipRecords> DAL;

        public PaylsipRecordsBLL()
        {
            this.DAL = new BaseDAL<PaylsipRecords>();
        }

        public List<PaylsipRecords> getAll()
        {
            return this.DAL.FindAll().ToList<PaylsipRecords>();
        }

        public bool BatchAddEntity(List<PaylsipRecords> _list)
        {
            // A null or empty list returns false without calling the DAL.
            if (_list == null || _list.Count == 0)
                return false;
            List<Object> _paylsipRecSave = new List<object>();
            // Each item is added as object because BatchAddEntity takes a List<Object>.
            _list.ForEach((item) =>
            {
                _paylsipRecSave.Add(item);
            });
            return DAL.BatchAddEntity(_paylsipRecSave);
        }

        public bool BatchUpdateEntity(List<PaylsipRecords> _list)
        {
            if (_list == null || _list.Count == 0)
            {
                return false;
            }
            List<object> _paylsipRecUpdate = new List<object>();
            _list.ForEach((item) =>
            {
                _paylsipRecUpdate.Add(item);
            });
            return DAL.BatchUpdateEntity(_paylsipRecUpdate);
        }

        public bool Exist(string _month, int employee_id, out PaylsipRecords model)
        {
            // model is set to null first so the out parameter is assigned on every return path; a
            // null month returns false without querying.
            model = null;
            if (_month == null)
                return false;
            IList<PaylsipRecords> result = null;
            string sql = " from PaylsipRecords sp where sp.month = :month and sp.empId.id = :employee_id";
            Hashtable ht = new Hashtable();
            ht.Add("month",_month);
            ht.Add("employee_id",employee_id);
            result = DAL.GetEntities(sql,ht);
                // When several records share the month and employee, the first one returned by the
                // query is used.
                if (result!=null &&result.ToList<PaylsipRecords>().Count > 0)
                {
                    model = result.ToList<PaylsipRecords>()[0];
                    return true;
                }
            return false;
        }

        public PaylsipRecords GetModel(int id)
        {
            return DAL.GetEntity(id);
        }

        public DataTable getPaylsipRecords(string employees, string month)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" select p.*, e.emp_pin, e.pin, e.emp_firstname, e.emp_lastname, e.emp_operationmode,e.emp_cardNumber, e.emp_title, e.emp_hiredate,");
            builder.Append(" d.dept_code, d.dept_name, s.BankACNumber, s.bank, s.ESICNumber, s.PANCardNumber, s.AadhaarNumber, s.PFNumber from salary_paylsip p ");
            builder.Append(" left join hr_employee e on p.employee_id = e.id ");
            builder.Append(" left join hr_department d on e.department_id = d.id ");
            builder.Append(" left join hr_emp_salaryInfo s on e.id = s.employee_id ");
            // The month is bound as the @month parameter and compared for equality with
            // salary_month.
            builder.Append(" where p.salary_month=@month");
            if (!string.IsNullOrEmpty(employees))
            {
                builder.Append(" and p.employee_id in(").Append(ToIdList(employees)).Append(")");
            }
            // Requiring emp_active=1 on the joined employee also drops payslips whose employee row
            // is missing, since the comparison is false on null; rows are ordered by the
            // employee's pin.
            builder.Append(" and e.emp_active=1 order by e.pin ");
            Hashtable ht = new Hashtable();
            ht.Add("@month", month);
            DataTable resultTable = new DataTable();
            try
            {
                // Any exception from the query is swallowed and the empty table created above is
                // returned.
                DataSet dataSet = DAL.ExecuteDataSet(builder.ToString(), ht);
                if (dataSet.Tables.Count > 0)
                {
                    resultTable = dataSet.Tables[0];
                }
            }
            catch
            { }
            return resultTable;
        }

        public DataTable getYearPaylsipRecords(string employees, DateTime startDate, DateTime endDate)
        {
            // Builds a quoted list of month values, one per month from startDate to endDate. For
            // example, startDate 15 Jan and endDate 20 Mar give 15 Jan, 15 Feb and 15 Mar, each
            // passed through ToLocaleFormat; 15 Apr is past endDate, so the loop stops.
            DateTime temp = startDate;
            StringBuilder builder_date = new StringBuilder();
            // The first value is always added, so an endDate earlier than startDate still yields
            // one month.
            builder_date.Append("'").Append(temp.ToLocaleFormat()).Append("'");
            // Later months step from the date part of startDate, dropping any time of day.
            temp = temp.Date.AddMonths(1);
            while (temp <= endDate)
            {                
                builder_date.Append(",'").Append(temp.ToLocaleFormat()).Append("'");
                temp = temp.Date.AddMonths(1);
            }            
            StringBuilder builder = new StringBuilder();
            builder.Append(" select p.*, e.emp_pin,e.pin, e.emp_firstname, e.emp_lastname, d.dept_code, d.dept_name, s.AadhaarNumber from salary_paylsip p ");
            builder.Append(" left join hr_employee e on p.employee_id = e.id ");
            builder.Append(" left join hr_department d on e.department_id = d.id ");
            builder.Append(" left join hr_emp_salaryInfo s on e.id = s.employee_id ");
            // The month list is written directly into the IN clause, so this query runs with no
            // parameters.
            builder.Append(" where p.salary_month in(").Append(builder_date).Append(")");
            if (!string.IsNullOrEmpty(employees))
            {
                builder.Append(" and p.employee_id in(").Append(ToIdList(employees)).Append(")");
            }
            // Unlike the single-month report, there is no emp_active filter here, so payslips of
            // inactive employees are included.
            builder.Append(" order by e.pin ");
            DataTable resultTable = new DataTable();
            try
            {
                DataSet dataSet = DAL.ExecuteDataSet(builder.ToString(), null);
                if (dataSet.Tables.Count > 0)
                {
                    resultTable = dataSet.Tables[0];
                }
            }
            catch
            { }
            return resultTable;
        }

        public DataTable getPaycode(string employees,  string month)
        {            
            StringBuilder builder = new StringBuilder();
            // Left joining exception assignments gives one row per assignment for each payslip,
            // with null paycode columns for a payslip whose employee has none.
            builder.Append(" select p.id,p.employee_id,e.emp_pin,a.exceptionDays,c.export_code,c.yearlyLimit,c.sign,c.pc_desc,c.pc_code from salary_paylsip p");
            builder.Append(" left join hr_employee e on p.employee_id = e.id ");
            builder.Append(" left join att_exceptionassign a on a.employee_id=e.id");
            builder.Append(" left join hr_paycode c on a.paycode_id=c.id");

            builder.Append(" where p.salary_month=@month");
            if (!string.IsNullOrEmpty(employees))
            {
                builder.Append(" and p.employee_id in(").Append(ToIdList(employees)).Append(")");
            }
            // No emp_active filter or ordering is applied in this query.
            Hashtable ht = new Hashtable();
            ht.Add("@month", month);
            DataTable resultTable = new DataTable();
            try
            {
                DataSet dataSet = DAL.ExecuteDataSet(builder.ToString(), ht);
                if (dataSet.Tables.Count > 0)
                {
                    resultTable = dataSet.Tables[0];
                }
            }
            catch
            { }
            return resultTable;
        }

        public List<PaylsipRecords> getPayslipRecords(int employee_id)
        {
            string sql = " from PaylsipRecords sp where sp.empId.id = :employee_id";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            // Queries through a BaseDAL created for this call rather than the DAL field; every
            // payslip of the employee is returned, across all months.
            BaseDAL<PaylsipRecords> DA = new BaseDAL<PaylsipRecords>();
            IList<PaylsipRecords> list = DA.GetEntities(sql, ht);
            return list.ToList();   
        }

        private static string ToIdList(string employees)
        {
            // Keeps only trimmed parts that parse as int, so "5, 8 ,abc" becomes "5,8"; an empty
            // or all-invalid input yields an empty string.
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
