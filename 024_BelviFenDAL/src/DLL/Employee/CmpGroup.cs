/*
 * Reads company groups through NHibernate and replaces each loaded group's group_name with a
 * localized string from the resource manager in crm. FindAll and GetAllGroup load groups and then
 * run the same in-place translation loop. GetModelByCode and GetMaxCode return database values
 * without translating them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.DomainModel.Entities;
using NHibernate;
using BelviFen.Language;
using System.Collections;
namespace BelviFen.DAL.DLL.Employee
{
    /// <summary>
    /// 公司分组 数据库访问类
    /// </summary>
    public class CmpGroup : DalManager<BelviFen.DomainModel.Entities.CmpGroup>
    {
        /// <summary>
        /// 获取公司分组列表
        /// </summary>
        /// <returns>公司分组实体</returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroup> FindAll()
        {
            //初始化公司
            IList<BelviFen.DomainModel.Entities.CmpGroup> Cmp = base.FindAll() as IList<BelviFen.DomainModel.Entities.CmpGroup>;
            // Each entity's group_name is overwritten in place, so callers get translated names
            // rather than the stored keys.
            foreach (BelviFen.DomainModel.Entities.CmpGroup model in Cmp)
            {
                string text = model.group_name;

                // The stored name is the resource key. When the lookup gives null or an empty
                // string, the stored name is kept, so a key with no entry comes back unchanged.
                string val = crm.GetString(text);//应用取语言资源文件时会经常报空，增加判断
                if (string.IsNullOrEmpty(val))
                {
                    val = text;
                }
                model.group_name = val;
            }
            return Cmp;

        }
        /// <summary>
        /// 获得所有物理分组
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroup> GetAllGroup()
        {
           // The fetch join on cmp_groupitemList produces one root row per item. distinct
           // collapses these so each group appears once, with its items loaded and groups ordered
           // by id.
           string hql = "select distinct a from CmpGroup a left join fetch a.cmp_groupitemList order by a.id ";
            IList<BelviFen.DomainModel.Entities.CmpGroup> Cmp = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroup>(hql, null);

            foreach (BelviFen.DomainModel.Entities.CmpGroup model in Cmp)
            {
                string text = model.group_name;

                string val = crm.GetString(text);//应用取语言资源文件时会经常报空，增加判断
                if (string.IsNullOrEmpty(val))
                {
                    val = text;
                }
                model.group_name = val;
            }
            return Cmp;
        }
        public IList<BelviFen.DomainModel.Entities.CmpGroup> GetModelByCode(string code)
        {
            string hql = "from CmpGroup a where a.group_code=:code";
            Hashtable ht = new Hashtable();
            // The code must be numeric: int.Parse throws FormatException on text such as "A1" and
            // ArgumentNullException on null.
            ht.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroup>(hql, ht);
        }
        /// <summary>
        /// 获取物理分组的最大编码
        /// </summary>
        /// <returns></returns>
        public int GetMaxCode()
        {
            string hql = " select Max(a.group_code) from CmpGroup a ";
            return NHibernateDaoHelper.GetMaxID(hql);
        }
        #region 成员变量
        /// <summary>
        /// Each instance gets its resource manager from Language.GetLanguageRes() when it is
        /// constructed.
        /// </summary>
        protected BelviFen.Language.ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
        #endregion
    }
}
