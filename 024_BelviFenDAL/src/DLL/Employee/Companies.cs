/*
 * Reads companies through NHibernate. It returns the full list in cmp_code order, the companies
 * with notify_enable set to 1, lookups by code and the highest code. It also lists employees
 * without a department and clears a company's rows in att_holiday2company with native SQL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using BelviFen.DomainModel.Entities;
using NHibernate;

namespace BelviFen.DAL.DLL.Employee
{
    /// <summary>
    /// 公司EntityJet数据库操作
    /// </summary>
    public class Companies : DalManager<BelviFen.DomainModel.Entities.Company>
    {
        /// <summary>
        /// 获取公司列表
        /// </summary>
        /// <returns>公司实体</returns>
        public IList<BelviFen.DomainModel.Entities.Company> GetCompanies()
        {
            string hql = " from Company as a order by a.cmp_code ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Company>(hql, null);
        }

        /// <summary>
        /// 获取公司的通知公司
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Company> GetNotifyCompany()
        {
            string hql = " from Company as a where a.notify_enable = 1 ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Company>(hql, null);
        }
        /// <summary>
        /// 查询没有部门的员工
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Employee> GetNoDeptEmp()
        {
            // Returns Employee entities, not companies: those whose department reference is null.
            string hql = "from Employee a where a.department=null ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Employee>(hql, null);
        }
        /// <summary>
        /// 通过CODE获取Company
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public IList<Company> GetModelByCode(string code)
        {
            string hql = "from Company a where a.cmp_code=:code";
            Hashtable ht = new Hashtable();
            // Unlike the other GetModelByCode methods in this namespace, the code is bound as a
            // string without parsing, so no FormatException can arise here.
            ht.Add("code", code);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Company>(hql, ht);
        }
        /// <summary>
        /// 获取公司编码的最大值
        /// </summary>
        /// <returns></returns>
        public int GetMaxCode()
        {
            string hql = " select Max(a.cmp_code) from Company a ";
            // The query result is handed to NHibernateDaoHelper.GetMaxID, and its value is
            // returned unchanged.
            return NHibernateDaoHelper.GetMaxID(hql);
        }


        /// <summary>
        /// 清除公司假期
        /// </summary>
        /// <param name="cmp_id"></param>
        public void DeleteCmpHoliday(int cmp_id)
        {
            // Native SQL that removes every att_holiday2company row for this company. cmp_id is an
            // int, so it enters the statement as a number.
            string hql = " delete from att_holiday2company where cmp_id= " + cmp_id;
            // The value returned by CreateSQLQuery is not used.
            NHibernateDaoHelper.CreateSQLQuery(hql, null);
        }
    }
}
