/*
 * Reads menu entities through HQL queries that it hands to NHibernateDaoHelper, on top of the
 * operations inherited from DalManager. Each method builds a query string and, when the query has
 * placeholders, a Hashtable whose keys match the :names in the query. It then returns the list
 * produced. Menus form a tree through ParentNo, so the top-level list and the child lists come
 * from the same parent-number query with different values.
 */
using System.Linq;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;
using System.Collections;

namespace BelviFen.DAL.DLL.Security
{
    /// <summary>
    /// 菜单管理层
    /// </summary>
    public class Menu : DalManager<BelviFen.DomainModel.Entities.Menu>
    {
       public IList<BelviFen.DomainModel.Entities.Menu> GetMenuPrivilegeDetail()
        {
            // The left join keeps flagged menus that have no privileges. Fetching the collection
            // repeats each menu once per privilege row, and distinct folds those rows back into
            // one menu each, ordered by menu id and then privilege id.
            string sql = "select distinct a from Menu a left join fetch  a.privilegeList b where a.UserFlag=true order by a.id,b.id";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Menu>(sql,null);
        }

       public IList<BelviFen.DomainModel.Entities.Menu> GetMenuALL()
       {
           return NHibernateDaoHelper.GetEntityAll< BelviFen.DomainModel.Entities.Menu>();
       }

       public IList<BelviFen.DomainModel.Entities.Menu> GetFirstMenu()
       {
           string hql = null;
           hql = " from Menu a where a.ParentNo=:parentNo order by a.MenuNo ";
           Hashtable parameters = new Hashtable();
           // The parent number is fixed here, so only menus directly under that node come back,
           // sorted by MenuNo.
           parameters.Add("parentNo", "05");
          return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Menu>(hql, parameters);
       }

       public IList<BelviFen.DomainModel.Entities.Menu> GetSecondMenuByNo(string menuNo)
       {
           string hql = null;
           hql = " from Menu a where a.ParentNo=:parentNo order by a.MenuNo ";
           Hashtable parameters = new Hashtable();
           parameters.Add("parentNo", menuNo);
           return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Menu>(hql, parameters);
       }
       public IList<BelviFen.DomainModel.Entities.Menu> GetSecondMenuByNo(string menuNo, bool userFlag)
       {
           string hql = null;
           // This is the child query from the overload above, narrowed to menus whose UserFlag
           // equals the value passed in.
           hql = " from Menu a where a.ParentNo=:parentNo and a.UserFlag = :userFlag order by a.MenuNo ";
           Hashtable parameters = new Hashtable();
           parameters.Add("parentNo", menuNo);
           parameters.Add("userFlag", userFlag);
           return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Menu>(hql, parameters);
       }

       
    }
}
