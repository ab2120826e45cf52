/*
 * Fetches an employee's holiday assignments, keeping only rows whose disable column equals 1.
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
    public class holiday2empDAL : DalManager<BelviFen.DomainModel.Entities.Holiday2Emp>
    {
        #region 员工的假期
        /// <summary>
        /// 根据员工的ID取得员工的假期
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Holiday2Emp> GetHolidaysByEmpID(int empid)
        {
            // Only rows with disable = 1 are returned; the others are left out.
            string hql = " from Holiday2Emp a where a.disable=1 and a.employee.id = :empid";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("empid", empid);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Holiday2Emp>(hql, hashtable);
        }
        #endregion
    }
}
