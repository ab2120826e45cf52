/*
 * Queries role entities by user or by name, or loads a role together with its rights or
 * data-filter collections. Each method pairs an HQL string with a Hashtable whose keys must match
 * the query's :parameter names. It then passes execution to NHibernateDaoHelper and returns the
 * list it produces.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Security
{
    /// <summary>
    /// 角色管理层
    /// </summary>
    public class Role : DalManager<BelviFen.DomainModel.Entities.Role>
    {
        public IList<BelviFen.DomainModel.Entities.Role> GetRolesByUsername(string username)
        {
            // Only roles joined to a user with this username match. Unlike the queries below, this
            // query applies no distinct.
            string strHql = " from Role as a left join fetch  a.users as b  where b.username=:username";
         
            Hashtable hashtable = new Hashtable();
            hashtable.Add("username", username);
            
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Role>(strHql, hashtable);
        }
        public IList<BelviFen.DomainModel.Entities.Role> GetPrivilegeByRole(int role_id)
        {
            // Loads the role, its rights and each right's menu in one query. Distinct folds the
            // role rows repeated by the collection fetch into one entry per matching role.
            string strHql = "select distinct a from Role as a left join fetch a.role_rightsList as b left join fetch b.menu  where a.id=:role_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("role_id", role_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Role>(strHql, hashtable);
        }
        public IList<BelviFen.DomainModel.Entities.Role> GetDatafilterByRole(int role_id)
        {
            // Follows the same pattern for the data-filter collection. The left join keeps the
            // role even when it has no filters.
            string strHql = " select  distinct a from Role as a  left join fetch a.role_datafilterList as b  where a.id= :role_id";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("role_id", role_id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Role>(strHql,hashtable);
        }
        public IList<BelviFen.DomainModel.Entities.Role> GetModelByRolename(string rolename)
        {
            // Matches role_name exactly. An empty list means no role has that name.
            string strHql = "from Role a where a.role_name=:Rolename";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("Rolename", rolename);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Role>(strHql, hashtable);
        }
    }
}
