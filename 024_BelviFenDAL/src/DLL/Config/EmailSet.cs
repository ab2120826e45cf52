/*
 * Loads the email settings. They are stored as generic Config rows and told apart only by their
 * ConfigType value, here ConfigType.EmailSet. The class adds nothing beyond this filtered query.
 */
using System.Collections.Generic;
using System.Linq;
using Domain = BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Config
{
    public class EmailSet : DalManager<Domain.Config>
    {
        /// <summary>
        /// 获取邮件设置列表
        /// </summary>
        /// <returns></returns>
        public IList<Domain.Config> FindAll()
        {
            string hql = "from  Config a where a.ConfigType=:ConfigType ";
            Hashtable condition = new Hashtable();
            condition.Add("ConfigType", Global.Core.ConfigType.EmailSet);
            return NHibernateDaoHelper.GetEntities<Domain.Config>(hql, condition);
        }


    }
}
