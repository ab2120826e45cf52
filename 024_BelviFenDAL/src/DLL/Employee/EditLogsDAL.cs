/*
 * Returns edit log entries whose modify_date lies between start and end, both ends included.
 * Results are sorted by the employee's emp_pin and then by modify_date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using NHibernate;
using BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Employee
{
    public class EditLogsDAL : DalManager<EditLogs>
    {
        public IList<EditLogs> GetEditLogs(DateTime start, DateTime end)
        {
            string hql = " from EditLogs a where a.modify_date >= :start and a.modify_date <= :end order by a.employee.emp_pin,a.modify_date";
            Hashtable ht = new Hashtable();
            ht.Add("start", start);
            ht.Add("end", end);
            return NHibernateDaoHelper.GetEntities<EditLogs>(hql, ht);
        }
    }
}
