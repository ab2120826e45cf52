/*
 * Reads and clears the holiday assignments attached to a department. The read goes through HQL on
 * the Holiday2Dept entity, while the delete is raw SQL against its table and returns the number of
 * rows removed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;


namespace BelviFen.DAL.DLL.Employee
{
    public class Holiday2Department : DalManager<BelviFen.DomainModel.Entities.Holiday2Dept>
    {
        #region 部门的假
        /// <summary>
        /// 取部门的假
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Holiday2Dept> GetHolidaysByDepartment(int dpt_id)
        {
           // distinct returns each Holiday2Dept once. The department and holiday details load in
           // the same query, and rows are ordered by holiday start date.
           string  hql = " select distinct a from Holiday2Dept a left join fetch a.department b "
                       + " left join fetch a.holiday_details c"
                       + " where b.id=:dpt_id"
                       + " order by c.hod_startdate";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("dpt_id", dpt_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Holiday2Dept>(hql, hashtable);
        }

        /// <summary>
        /// 删除所有的
        /// </summary>
        /// <param name="dpt_id"></param>
        /// <returns></returns>
        public int DeleteAll(int dpt_id)
        {
            string hql = "delete from att_holiday2dept where dpt_id=:dpt_id ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("dpt_id", dpt_id);
            // Removes every holiday assignment of the department in one statement; 0 means it had
            // none.
            return NHibernateDaoHelper.CreateSQLQuery(hql, hashtable);
        }
        #endregion
    }
}
