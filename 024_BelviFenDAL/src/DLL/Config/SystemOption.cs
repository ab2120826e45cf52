/*
 * Loads the system settings as Config rows filtered by ConfigType.SystemOption through HQL. It
 * runs the same query as SystemOp.FindAll.
 */
using System.Collections.Generic;
using System.Linq;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Config
{
    public class SystemOption : DalManager<Domain.Config>
    {
        /// <summary>
        /// 获取系统设置列表
        /// </summary>
        /// <returns></returns>
        public IList<Domain.Config> FindAll()
        {
            string hql = "from  Config a where a.ConfigType=:ConfigType1 ";
            Hashtable condition = new Hashtable();
            condition.Add("ConfigType1", Global.Core.ConfigType.SystemOption);
            return NHibernateDaoHelper.GetEntities<Domain.Config>(hql, condition);
        }
    }
}
