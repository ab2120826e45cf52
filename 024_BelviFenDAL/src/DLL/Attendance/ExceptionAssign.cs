/*
 * Reads and writes attendance exception assignments per employee and date. Entity lookups use HQL
 * on the ExceptionAssign entity. The per-day delete and the exception report run raw SQL against
 * att_exceptionassign and the employee, department and pay code tables it joins. GetExceptions is
 * the one method that puts caller text into an IN list, and it first passes that text through
 * ToIdList so that only parsed integers reach the SQL.
 */
using System.Collections.Generic;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;
using BelviFen.Global;
using System;
using System.Data;
using System.Globalization;
using NHibernate.Criterion;

namespace BelviFen.DAL.DLL.Attendance
{
    public class ExceptionAssign:DalManager<Domain.ExceptionAssign>
    {
        public int DeleteEmpDayException(int emp_id,DateTime dt)
        {
            // This is native SQL using table and column names, not HQL. exception_date is matched
            // exactly, so dt must carry the same time part as the stored value.
            string hql = "delete from att_exceptionassign where employee_id=:emp_id  and exception_date=:dt ";
           Hashtable condition = new Hashtable();
          condition.Add("emp_id", emp_id );
          condition.Add("dt", dt);
          return NHibernateDaoHelper.CreateSQLQuery(hql, condition);
        }
       
        /// <summary>
        /// 获取指定人员的异常记录表
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public IList<Domain.ExceptionAssign> GetExceptionByEmpID(int emp_id)
        {
            string hql = " from ExceptionAssign a where a.employee.id = :emp_id ";
            Hashtable condition = new Hashtable();
            condition.Add("emp_id", emp_id);
            return NHibernateDaoHelper.GetEntities<Domain.ExceptionAssign>(hql, condition);
        }

        public IList<Domain.ExceptionAssign> GetExceptionsByEmp(int emp_id, DateTime start, DateTime end)
        {
            // Both bounds are inclusive, so passing the same day as start and end returns that
            // day's records.
            string hql = " from ExceptionAssign a where a.employee.id = :emp_id and a.exception_date >= :start and a.exception_date <= :end";
            Hashtable condition = new Hashtable();
            condition.Add("emp_id", emp_id);
            condition.Add("start", start);
            condition.Add("end", end);
            return NHibernateDaoHelper.GetEntities<Domain.ExceptionAssign>(hql, condition);
        }

        public bool AddBatchEntities(List<object> list_punches)
        {
            return NHibernateDaoHelper.AddBatchEntity(list_punches);
        }

        /// <summary>
        /// 获取异常计算中的异常考勤记录
        /// </summary>
        /// <param name="subin"></param>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public DataTable GetExceptions(string subin  ,dynamic templateEntity)
        {
            DataTable tempTable = new DataTable();
            string strSql = "";
            
            // The left joins keep an exception row even when its employee, department or pay code
            // is missing, and leave those columns null. distinct removes duplicate rows.
            strSql = @" select distinct e.emp_pin,e.emp_firstname, e.emp_lastname,e.emp_cardNumber,  ex.starttime,ex.endtime,ex.exception_date ,  d.dept_name,d.dept_code,pc.pc_code,pc_desc from att_exceptionassign ex  left join  hr_employee e on ex.employee_id=e.id left join hr_department d on e.emp_dept=d.id left join att_paycode pc on ex.paycode_id=pc.id  where ex.exception_date>=@FromDate and ex.exception_date<=@ToDate";
            if (!string.IsNullOrEmpty(subin))
            {
                // Only the output of ToIdList is concatenated here, so the IN list holds nothing
                // but integers and commas.
                strSql = strSql + " and ex.employee_id in(" + ToIdList(subin) + ")";
            }
            Hashtable list = new Hashtable();
            // templateEntity is bound at runtime and must expose FormDate and ToDate. Each value
            // is formatted with SystemConst.DBDATE and parsed back, and ToDate is used as an
            // inclusive upper bound.
            list.Add("@FromDate", Convert.ToDateTime(Convert.ToDateTime(templateEntity.FormDate).ToString(SystemConst.DBDATE)));
            list.Add("@ToDate", Convert.ToDateTime(Convert.ToDateTime(templateEntity.ToDate).ToString(SystemConst.DBDATE)));
            DataSet ds = NHibernateDaoHelper.ExecuteDataSet(strSql, list);
            if (ds.Tables.Count >= 0)
            {
                tempTable = ds.Tables[0];
            }
            return tempTable;
        }

        /// <summary>
        /// Rebuilds a comma-separated id list from parsed integers. For example, " 3, ,7" trims to
        /// the parts 3, empty and 7, skips the empty part and returns "3,7". A part that is not an
        /// integer throws FormatException, and one out of int range throws OverflowException.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<int> values = new List<int>();
            foreach (string part in ids.Split(','))
            {
                string item = part.Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                values.Add(int.Parse(item, NumberStyles.Integer, CultureInfo.InvariantCulture));
            }
            return string.Join(",", values);
        }
    }
}
