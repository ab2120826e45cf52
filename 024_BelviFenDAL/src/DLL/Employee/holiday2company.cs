/*
 * Reads and clears holiday assignments attached to a company. Holidays are read through HQL
 * ordered by start date, and all of a company's assignments are deleted through raw SQL.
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
    public class holiday2company : DalManager<BelviFen.DomainModel.Entities.Holiday2Company>
    {
        /// <summary>
        /// 取公司的假
        /// </summary>
        /// <returns></returns>
        #region 公司假期
        public IList<BelviFen.DomainModel.Entities.Holiday2Company> GetHolidaysByCompany(int cmp_id)
        {
          // Uses the holiday_details path in the order clause, so rows come back by holiday start
          // date.
          string     hql = " from Holiday2Company a where a.company.id=:cmp_id order by a.holiday_details.hod_startdate ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("cmp_id", cmp_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Holiday2Company>(hql, hashtable);
        }


        /// <summary>
        /// 删除所有的
        /// </summary>
        /// <param name="cmp_id"></param>
        /// <returns></returns>
        public int DeleteAll(int cmp_id)
        {
            string hql = "delete from att_holiday2company where cmp_id=:cmp_id ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("cmp_id", cmp_id);
            // Removes every assignment for cmp_id and returns the number of rows deleted.
            return NHibernateDaoHelper.CreateSQLQuery(hql, hashtable);
        }
        #endregion
    }
}
