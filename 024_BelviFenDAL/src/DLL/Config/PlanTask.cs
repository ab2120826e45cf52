/*
 * Loads the scheduled-task settings as Config rows whose ConfigType is ConfigType.CollectionData.
 * This is the same generic table that the email and system settings classes filter by their own
 * type values.
 */
using System.Collections.Generic;
using System.Linq;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Config
{
    public class PlanTask : DalManager<Domain.Config>
    {
        /// <summary>
        /// 获取计划任务列表
        /// </summary>
        /// <returns></returns>
        public IList<Domain.Config> FindAll()
        {
            string hql = "from  Config a where a.ConfigType=:ConfigType1 ";
            Hashtable condition = new Hashtable();
            condition.Add("ConfigType1", Global.Core.ConfigType.CollectionData);
            return NHibernateDaoHelper.GetEntities<Domain.Config>(hql, condition);
        }
    }
}
