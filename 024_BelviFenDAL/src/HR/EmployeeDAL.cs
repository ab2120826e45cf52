/*
 * Looks up employees by a list of ids and counts rows with HQL supplied by the caller. Each method
 * opens its own session and disposes it before returning. The lookup logs and rethrows NHibernate
 * failures.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;
using BelviFen.Log;
namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义员工的数据操作
    /// </summary>
    public class EmployeeDAL : BaseDAL<Employee>
    {
        /// <summary>
        /// 根据工号列表查询员工
        /// </summary>
        /// <returns>返回员工列表</returns>
        public IList<Employee> GetSelectedEmployees(List<int> idList)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                IList<Employee> employees;
                // A null or empty id list yields an empty result rather than all employees.
                if (idList == null)
                    idList = new List<int>();
                if (idList.Count > 0)
                {
                    if (idList.Count < 950)
                    {
                        // DistinctRootEntity collapses duplicate root rows, so each matching
                        // employee appears once, ordered by id.
                        employees = session.QueryOver<Employee>().WhereRestrictionOn(e => e.id).IsInG(idList).OrderBy(e => e.id).Asc.TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).List();
                    }
                    else
                    {
                        List<Employee> empList = new List<Employee>();
                        // For 950 ids or more, every employee is loaded and filtered in memory
                        // against idList.
                        List<Employee> allEmployees = session.QueryOver<Employee>().OrderBy(e => e.id).Asc.TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).List().ToList<Employee>();
                        allEmployees.ForEach(e =>
                        {
                            // List<int>.Find returns the matching id, or 0 when none matches, so
                            // the positive check decides: a listed employee 7 is kept, while ids
                            // of 0 or below are never kept on this path.
                            int? index = idList.Find(a => a == e.id);
                            if (index != null)
                            {
                                if (index > 0)
                                    empList.Add(e);
                            }
                        });
                        employees = empList;
                   }
               }
                else
                {
                    employees = new List<Employee>();
                }
                return employees;
            }
            catch (NHibernate.HibernateException e)
            {
                LogHelper.Error(e.Message, e);
                throw e;
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }
        }

        /// <summary>
        /// 用传入的HQL和参数统计数量
        /// </summary>
        public int GetCount(string hql, global::System.Collections.Hashtable parameter)
        {
            using (NHibernate.ISession session = SessionManager.GetSession())
            {
                // Each Hashtable key becomes a named HQL parameter, so key "dept" binds :dept; a
                // null table binds nothing.
                NHibernate.IQuery q = session.CreateQuery(hql);
                if (parameter != null)
                {
                    foreach (global::System.Collections.DictionaryEntry de in parameter)
                    {
                        q.SetParameter(de.Key.ToString(), de.Value);
                    }
                }
                object obj = q.UniqueResult();
                // No result counts as 0. Otherwise the value, such as a long 42 from count(*), is
                // converted to int, and values beyond the int range throw.
                return obj == null ? 0 : global::System.Convert.ToInt32(obj);
            }
        }
    }
}
