/*
 * Queries the highest columncode among the user-defined columns.
 */
using System.Linq;
using Domain = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Config
{
    /// <summary>
    /// 用户自定义列数据库处理类
    /// </summary>
    public class ColumnDefinedDAL : DalManager<Domain.Columndefined>
    {
        public int GetMaxID()
        {
            // This is an HQL aggregate over the Columndefined entity. The conversion to int, and
            // the result when the table is empty, are handled by NHibernateDaoHelper.GetMaxID.
            string hql = " select Max(a.columncode) from Columndefined a ";
            return NHibernateDaoHelper.GetMaxID(hql);
        }

    }
}
