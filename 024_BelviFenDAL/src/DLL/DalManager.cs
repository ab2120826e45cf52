/*
 * Generic base class that the DAL classes inherit. It offers thin create, read, update and delete
 * wrappers over NHibernateDaoHelper for entity type T, plus a criteria query that runs in a
 * session of its own.
 */
using System.Collections;
using System.Collections.Generic;
using NHibernate.Criterion;

namespace BelviFen.DAL.DLL
{
    public class DalManager<T> where T:class
    {
        public IList<T> FindAll()
        {
            return NHibernateDaoHelper.GetEntityAll<T>();
        }

        /// <summary>
        /// The records the main window's list shows (all of them).
        /// </summary>
        public IList<T> GetMainFields()
        {
            return FindAll();
        }

        public bool Create(T model)
        {
            return NHibernateDaoHelper.AddEntity(model);
        }

        public bool Update(T model)
        {
            return NHibernateDaoHelper.UpdateEntity(model);
        }

        public bool Delete(T model)
        {
            return NHibernateDaoHelper.DeleteEntity(model);
        }

        public IList<T> GetReportData(DetachedCriteria subCrit) //得到报表中的记录数
        {
            IList<T> results = null;
            // A fresh session from SessionManager serves this single query; the DetachedCriteria
            // is bound to it only through GetExecutableCriteria. The returned entities are
            // detached once the session closes, so associations the criteria did not fetch cannot
            // be lazily loaded afterwards.
            using (NHibernate.ISession session = SessionManager.GetSession())
            {
                try
                {
                    results = subCrit.GetExecutableCriteria(session).List<T>();
                }
                catch (NHibernate.HibernateException e)
                {
                    // Only HibernateException is logged before being rethrown; other exceptions
                    // propagate without logging.
                    BelviFen.Log.LogHelper.Error(e.Message, e);

                    throw e;
                }
                finally
                {
                    session.Close();
                }
            }
            return results;
        }
    }
}
