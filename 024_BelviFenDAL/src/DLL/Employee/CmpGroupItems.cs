/*
 * Queries company group items, which are the entries under a CmpGroup. Lookups are by item code,
 * by parent group id or name, or with the item's employees loaded. GetMaxCode opens its own
 * session on the raw table and yields the next free item code inside one group. The other methods
 * run HQL through NHibernateDaoHelper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using BelviFen.DomainModel.Entities;
using NHibernate;

namespace BelviFen.DAL.DLL.Employee
{
    /// <summary>
    /// 公司分组项 数据库访问类
    /// </summary>
    public class CmpGroupItems : DalManager<BelviFen.DomainModel.Entities.CmpGroupItem>
    {
        /// <summary>
        /// 获取公司分组项列表
        /// </summary>
        /// <param name="code">分组项编码</param>
        /// <returns>公司分组项实体</returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetModelByCode(string code)
        {
            // Matches on grp_item_id, the item's code, not on the entity id. The string is parsed
            // to int first, so non-numeric input throws.
            string hql = "from CmpGroupItem a where a.grp_item_id=:code";
            Hashtable ht = new Hashtable();
            ht.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroupItem>(hql, ht);
        }
        /// <summary>
        /// 获取物理分组项的最大编码
        /// </summary>
        /// <param name="group_id">分组Id</param>
        /// <returns></returns>
        public int GetMaxCode(int group_id)
        {
            // Native SQL against hr_cmp_groupitem. When the group has no items, the group by
            // returns no row at all, and UniqueResult reports that as null.
            string hql = string.Format(" select Max(a.grp_item_id) from hr_cmp_groupitem a where a.group_id ={0} group by a.group_id", group_id);
            int code = 1;
            using (ISession session = SessionManager.GetSession())
            {
                // The session is disposed by the using block after this single scalar read.
                object obj = session.CreateSQLQuery(hql).UniqueResult();
                if (obj == null)
                {
                    code = 1;
                }
                else
                {
                    // Returns the next code, not the maximum. Items with codes 1, 2 and 5 give 5 +
                    // 1 = 6, and an empty group gives 1.
                    code = 1 + int.Parse(obj.ToString());
                }
            }
            return code;
        }

        /// <summary>
        /// 根据考勤组id获取考勤组详情
        /// </summary>
        /// <param name="group_id">考勤组ID</param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetItemsByGroup(int group_id)
        {
            // The where clause tests b, so only items linked to a group with this id come back.
            // Each item's cmp_group is loaded in the same query.
            string hql = " from CmpGroupItem as a left join fetch  a.cmp_group as b  where b.id=:group_id";
            Hashtable ht = new Hashtable();
            ht.Add("group_id", group_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroupItem>(hql, ht);
        }

        /// <summary>
        /// 根据考勤组名称获取考勤组详情
        /// </summary>
        /// <param name="group_name">考勤组名称</param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetItemsByGroup(string group_name)
        {
            // Same as the id overload but matched on the stored group_name, not on the localized
            // name that CmpGroup.FindAll writes into loaded entities.
            string hql = " from CmpGroupItem as a left join fetch  a.cmp_group as b  where b.group_name=:group_name";
            Hashtable ht = new Hashtable();
            ht.Add("group_name", group_name);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroupItem>(hql, ht);
        }

        /// <summary>
        /// 获取分组项及其员工
        /// </summary>
        /// <param name="id">考勤组ID</param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetItemsEmployee(int id)
        {
            // The fetch join on employeeList creates one row per employee. distinct removes those
            // duplicate item rows, leaving each matching item with its employees loaded.
            string hql = " select distinct a from CmpGroupItem a left join fetch a.employeeList where a.id=:id";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroupItem>(hql, ht);
        }

        /// <summary>
        /// 根据考勤组的过滤条件获取考勤组
        /// </summary>
        /// <param name="Filter">查询语句的条件</param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.CmpGroupItem> GetGroupItemByFilter(string Filter)
        {
            string hql = "from CmpGroupItem a " + Filter;
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.CmpGroupItem>(hql, null);
        }
    }
}
