/*
 * Loads the export settings of one salary software entry, fetched with that software and ordered
 * for output.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;

namespace BelviFen.DAL.DLL.Salary
{
    public class SalaryExportDAL : DalManager<BelviFen.DomainModel.Entities.SalaryExport>
    {

        #region  取设定
        /// <summary>
        /// 取设定
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.SalaryExport> GetModelBySoftware(int software_id)
        {
            // Rows are ordered by export_code and then export_index, and the software is fetched
            // in the same query.
            string hql = " from SalaryExport a left join fetch a.salary_software b where b.id=:softwareID"
             + " order by a.export_code,a.export_index ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("softwareID", software_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.SalaryExport>(hql, hashtable);
        }
        #endregion
    }
}
