/*
 * Builds the inputs for an employee report: a detached NHibernate query over employees,
 * left-joined to department and company, plus a comma-separated string of employee ids. The id
 * string comes from explicitly selected employees or, when that option is off and group selection
 * is on, from a database lookup of employees in the chosen groups. The two static methods share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL;
using BelviFen.DAL.DLL;
using System.Data;
using System.Data.SqlClient;

namespace BelviFen.UI.Modules.Report.EmployeeReport
{
    public class GenerateSubCriteria
    {
        public static DetachedCriteria CreateEmployeeReportSubQuery(EmployeeReportTemplateEntity templateEntity)
        {
            DetachedCriteria detachedCriteria = DetachedCriteria.For<Employee>("a");
            // The aliases b and c let an OrderBy path name department or company properties, and
            // left outer joins keep employees that have no department.
            detachedCriteria.CreateCriteria("a.department", "b", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            detachedCriteria.CreateCriteria("b.company", "c", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            if (templateEntity.OrderBy != null && !templateEntity.OrderBy.Equals(string.Empty))
            {
                detachedCriteria.AddOrder(Order.Asc(templateEntity.OrderBy));
            }
            // emp_pin is always the last sort key, so it breaks ties under OrderBy and is the only
            // key when OrderBy is null or empty.
            detachedCriteria.AddOrder(Order.Asc("a.emp_pin"));
            return detachedCriteria;
        }

        public static string GetSubin(dynamic templateEntity)
        {
            string text = string.Empty;

            // The employee list takes priority: if it is checked but empty, the result is empty
            // even when groups are selected.
            if (templateEntity.SelectEmployeeListChecked)
            {
                if (templateEntity.SelectedEmployeesList.Count > 0)
                {
                    int employeeId;
                    foreach (dynamic current in templateEntity.SelectedEmployeesList)
                    {
                        employeeId = (int)current;
                        // For selected ids 5 and 9, this produces "5,9".
                        if (string.IsNullOrEmpty(text))
                        {
                            text = employeeId.ToString();
                        }
                        else
                        {
                            text = text + "," + employeeId.ToString();
                        }
                    }
                }

            }
            else
            {
                if (templateEntity.SelectGroupChecked)
                {
                    if (templateEntity.SelectedGroupList.Count > 0)
                    {
                        List<int> groupIds = new List<int>();
                        foreach (dynamic current in templateEntity.SelectedGroupList)
                        {
                            int groupId = Convert.ToInt32(current);
                            groupIds.Add(groupId);
                        }
                        // Group ids 2 and 7 give "in (2,7)"; distinct keeps an employee who is in
                        // both groups from appearing twice.
                        string strSql = string.Format("select distinct employee_id from att_employee_group where groupitem_id in ({0})", string.Join(",", groupIds));
                        DataSet ds = NHibernateDaoHelper.ExecuteDataSet(strSql, null);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for(int i=0;i<ds.Tables[0].Rows.Count;i++)
                            {
                                if (string.IsNullOrEmpty(text))
                                {
                                    text = ds.Tables[0].Rows[i][0].ToString();
                                }
                                else
                                {
                                    text = text + "," + ds.Tables[0].Rows[i][0].ToString();
                                }
                            }
                        }
                    }
                }
            }
            // Empty when neither option is checked or nothing matched.
            return text;
        }
    }

}
