/*
 * Static helpers that run one NHibernate operation at a time, each opening its own session and
 * transaction from the given ISessionFactory and disposing both before returning. Objects handed
 * back are detached once their session closes. Writes commit on success: a single save, a batch
 * save and a native SQL update. A HibernateException is logged through LogHelper and rethrown, and
 * some methods roll back first. HQL and SQL parameters arrive as a Hashtable keyed by parameter
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate;
using BelviFen.Log;

namespace BelviFen.DBUpgrade
{
    public class DBHelper
    {
        /// <summary>
        /// Saves one entity and commits; a HibernateException is logged and rethrown, so whenever
        /// the method returns normally the result is true.
        /// </summary>
        public static bool AddEntity(ISessionFactory isf, object entity)
        {
            bool result = false;
            using (ISession session=isf.OpenSession())
            {
                using (ITransaction tx=session.BeginTransaction())
                {
                    try
                    {
                        session.Save(entity);
                        tx.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 获取实体对象，并将其加入到session的一级缓存中。该方法有二级缓存功能
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="isf">ISessionFactory</param>
        /// <param name="id">实体ID</param>
        /// <returns>实体类型泛型</returns>
        public static T GetEntity<T>(ISessionFactory isf, int id)
        {
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // Get returns the entity with this id, or null when no row matches.
                        T entity = session.Get<T>(id);
                        tx.Commit();
                        return entity;
                    }
                    catch (HibernateException ex)
                    {
                        // Rolls back before logging, so the transaction is ended before the
                        // exception leaves the using blocks.
                        tx.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
        }
        /// <summary>
        /// 执行SQLQuery语句
        /// </summary>
        /// <param name="isf">ISessionFactory</param>
        /// <param name="sql">SQL</param>
        /// <param name="parameter">参数(Key为参数变量名,Value为参数值)</param>
        /// <returns>发生变化的记录条数</returns>
        public static int CreateSQLQuery(ISessionFactory isf, string sql, Hashtable parameter = null)
        {
            int result = 0;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // The text is native SQL run against the database tables, not HQL against
                        // mapped classes.
                        ISQLQuery q = session.CreateSQLQuery(sql);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                // Each key is turned into a string and must match a named
                                // placeholder in the SQL; for example, key "id" binds ":id".
                                q.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        // ExecuteUpdate returns the number of rows the statement changed, and that
                        // count is returned after the commit.
                        result = q.ExecuteUpdate();
                        tx.Commit();
                    }
                    catch (HibernateException ex)
                    {
                        // Here the error is logged before the rollback, the reverse of the order
                        // in GetEntity.
                        LogHelper.Error(ex.Message, ex);
                        tx.Rollback();
                        throw ex;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 获取某个实体的数量
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="isf">ISessionFactory</param>
        /// <returns>结果数</returns>
        public static int GetRecordCount<T>(ISessionFactory isf) where T : class
        {
            int result = 0;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // Every row of T is loaded into a list, and that list's Count is the
                        // result; the transaction is disposed without a commit.
                        result = session.QueryOver<T>().List().Count;
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 获取某个实体的列表
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="isf">ISessionFactory</param>
        /// <returns>实体列表</returns>
        public static IList<T> GetEntityAll<T>(ISessionFactory isf) where T : class
        {
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // The list is returned from inside the try, so the transaction is disposed
                        // without a commit.
                        return session.QueryOver<T>().List();
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
        }
        /// <summary>
        /// Runs an HQL query with named parameters from the Hashtable; T must match what the query
        /// selects, e.g. "from Foo" yields Foo objects while "select f.Name from Foo f" yields
        /// strings.
        /// </summary>
        public static IList<T> GetEntities<T>(ISessionFactory isf, string strHQL, Hashtable parameter = null)
        {
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        IQuery q = session.CreateQuery(strHQL);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                q.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        IList<T> entities = q.List<T>();
                        // Commits only after the results are materialised by List, so the returned
                        // list is complete before the session closes.
                        tx.Commit();
                        return entities;
                    }
                    catch (HibernateException ex)
                    {
                        tx.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
        }
        /// <summary>
        /// Saves every entity in one transaction and skips any the session already tracks.
        /// </summary>
        public static bool BatchAddEntity(ISessionFactory isf, List<object> entities)
        {
            bool result = false;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        for(int i=0;i<entities.Count;i++)
                        {
                            if (!session.Contains(entities[i]))
                            {
                                session.Save(entities[i]);
                            }
                            // Flush writes pending inserts and Clear empties the session cache,
                            // which keeps it from growing; with 2500 entities this runs at i = 0,
                            // 1000 and 2000, and the last rows are flushed by Commit. After a
                            // Clear, Contains only sees entities saved since that clear.
                            if (i % 1000  == 0) //以每1000个数据为单位提交一次数据，可以避免批量操作的数据量过大 
                            {
                                session.Flush();
                                session.Clear();
                            }
                        }
                        // The single commit covers all rows, so a failure rolls back even rows
                        // already flushed.
                        tx.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        tx.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
                // Reached only after a successful commit, so the value returned is true.
                return result;
            }
        }
    }
}
