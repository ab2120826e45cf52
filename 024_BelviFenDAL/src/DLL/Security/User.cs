/*
 * Looks up user entities for login and user maintenance, optionally loading each user's roles and,
 * through those, the role rights and their menus. Every query is HQL run by NHibernateDaoHelper,
 * with named parameters supplied in a Hashtable. The queries that fetch collections use distinct,
 * so a user joined to several roles appears once rather than once per role row. The count query
 * returns a scalar through GetRecordCount instead of entities.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using System.Collections;
using BelviFen.Language;

namespace BelviFen.DAL.DLL.Security
{
    /// <summary>
    /// 人员维护编辑
    /// </summary>
    public class User : DalManager<BelviFen.DomainModel.Entities.User>
    {

        #region Interface Implementation

        /// <summary>
        /// When username is null, the query has no where clause and returns every user with roles
        /// loaded. Otherwise the clause and its single parameter are added together, so the
        /// parameter table exists only when the query refers to :Username.
        /// </summary>
        public IList<BelviFen.DomainModel.Entities.User> FindAll(string username=null)
        {
            Hashtable parameters = null;
            string sql = "select  distinct a from User as a left join fetch a.roleList ";
            if (username != null)
            {
                sql += " where a.username=:Username";
                parameters = new Hashtable();
                parameters.Add("Username", username);
            }
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.User>(sql, parameters);
        }
        /// <summary>
        /// Builds the same query as FindAll, so both return the same users for the same argument.
        /// </summary>
        public IList<BelviFen.DomainModel.Entities.User> GetRelation(string username = null)
        {
            Hashtable parameters = null;
            string sql = "select  distinct a from User as a left join fetch a.roleList ";
            if (username != null)
            {
                sql += " where a.username=:Username";
                parameters = new Hashtable();
                parameters.Add("Username", username);
            }
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.User>(sql, parameters);
        }

        /// <summary>
        /// 联合查询登录用户的权限
        /// </summary>
        /// <param name="loginName">登录名</param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.User> GetPrivilegeByUser(string loginName, string pass)
        {
            // Chains three left fetch joins, so the user, its roles, the role rights and each
            // right's menu arrive in one round trip. Distinct keeps one user per match despite the
            // extra rows the joins produce.
            string strHql = "select distinct a from User as a left join fetch a.roleList as b left join fetch  b.role_rightsList as c left join fetch c.menu where a.username=:Username";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("Username", loginName);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.User>(strHql, hashtable);
        }
        public IList<BelviFen.DomainModel.Entities.User> GetPrivilegeByLogin(string username, string pwd)
        {
            // Matches username and user_pwd exactly as they are stored. An empty list means no
            // user has that pair.
            string strHql = "from User a where a.username=:Username and a.user_pwd=:Pwd ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("Username", username);
            hashtable.Add("Pwd", pwd);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.User>(strHql, hashtable);
        }

        public IList<BelviFen.DomainModel.Entities.User> GetModelByUsername(string username)
        {
            // Returns the user without fetching roles, so the roleList collection is not loaded by
            // this query.
            string strHql = "from User a where a.username=:Username";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("Username", username);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.User>(strHql, hashtable);
        }
        public int GetUserCount()
        {
            // Counts user ids with an aggregate through GetRecordCount rather than loading
            // entities.
            string sql = " select Count(a.id) from User a ";
            return NHibernateDaoHelper.GetRecordCount(sql);
        }
        #endregion
    }
}
