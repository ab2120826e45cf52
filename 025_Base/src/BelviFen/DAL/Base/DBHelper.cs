/*
 * Static NHibernate operations, each taking an ISessionFactory and opening its own session and
 * transaction inside using blocks, so no session outlives one call and nothing is shared between
 * calls. Writes take effect on Commit. On a HibernateException every method logs it through
 * LogHelper under its own name; all but CreateQuery then rethrow, and some roll back the
 * transaction first. Batch methods flush and clear the session at fixed intervals inside one long
 * transaction. Query parameters arrive as a Hashtable of name to value and are bound one by one as
 * named parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Transform;
using BelviFen.Log;

namespace BelviFen.DAL.Base
{
    public class DBHelper
    {
        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>true 成功 false 失败</returns>
        public static bool AddEntity(ISessionFactory isf, object entity)
        {
            var result = false;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Save attaches entity to the session and sets its identifier; the SQL
                        // insert may only run when Commit flushes.
                        session.Save(entity);
                        transaction.Commit();
                        // result becomes true only after Commit returns; a failed save or commit
                        // throws instead of returning false.
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error("AddEntity", ex);
                        throw ex;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 批量增加记录
        /// </summary>
        /// <param name="entities">实体列表</param>
        /// <returns>true 成功 false 失败</returns>
        public static bool BatchAddEntity(ISessionFactory isf, List<object> entities)
        {
            var result = false;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // iCount is read once before the loop, so items appended to the list
                        // during the loop are not saved.
                        for(int i=0,iCount = entities.Count ; i < iCount ; i++)
                        {
                            // Contains skips an instance already attached to this session, so the
                            // same object appearing twice before the next Clear is saved once.
                            if(!session.Contains(entities[i]))
                            {
                                session.Save(entities[i]);
                            }
                            // Because 0 % 1000 is 0, the first flush comes right after item 0,
                            // then after items 1000, 2000 and so on; e.g. 2500 entities flush
                            // after indexes 0, 1000 and 2000, and Commit flushes the last 499.
                            // Clear empties the first-level cache so tracked objects do not pile
                            // up.
                            if (i % 1000 == 0)
                            {
                                session.Flush();
                                session.Clear();
                            }
                        }
                        transaction.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        // All flushes share this one transaction, so Rollback undoes every batch
                        // already flushed.
                        transaction.Rollback();
                        LogHelper.Error("BatchAddEntity", ex);
                        throw ex;
                    }
                }

                return result;
            }
        }

        public static bool BatchUpdateEntity(ISessionFactory isf, List<object> entities)
        {
            var result = false;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        for(int i=0,iCount = entities.Count ; i < iCount ; i++)
                        {
                            // Update is called on each item without a Contains check; it
                            // reattaches a detached entity to this session.
                            session.Update(entities[i]);
                            // Same pattern as BatchAddEntity with a smaller interval: e.g. 250
                            // entities flush after indexes 0, 100 and 200, and Commit writes the
                            // last 49.
                            if (i % 100 == 0)
                            {
                                session.Flush();
                                session.Clear();
                            }
                        }
                        transaction.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error("BatchUpdateEntity", ex);
                        throw ex;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 根据Id查询记录
        /// </summary>
        /// <param name="id">记录ID</param>
        /// <returns>对象</returns>
        public static T GetEntity<T>(ISessionFactory isf, int id)
        {
            var result = default(T);
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Get returns default(T), null for an entity class, when no row has this
                        // id, rather than throwing.
                        result = session.Get<T>(id);
                        transaction.Commit();
                        // Returning inside the try still runs both using blocks' Dispose calls,
                        // after Commit has ended the transaction.
                        return result;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error("GetEntity", ex);
                        throw ex;
                    }
                }
            }
        }

        public static int CreateSQLQuery(ISessionFactory isf, string sql, Hashtable parameter = null)
        {
            int result = 0;
            using (ISession session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Native SQL, not HQL; ExecuteUpdate returns the affected row count, which
                        // becomes the result, and the change only holds once Commit succeeds.
                        ISQLQuery query = session.CreateSQLQuery(sql);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                // Each key's ToString() is used as the parameter name, so keys
                                // must match the named placeholders in sql; Hashtable order does
                                // not matter because binding is by name.
                                query.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        result = query.ExecuteUpdate();
                        transaction.Commit();
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error("CreateSQLQuery", ex);
                        transaction.Rollback();
                        throw ex;
                    }
                }
            }
            return result;
        }

        public static int GetRecordCount<T>(ISessionFactory isf) where T : class
        {
            var result = 0;
            using (ISession session = isf.OpenSession())
            {
                using (session.BeginTransaction())
                {
                    try
                    {
                        // Counts by loading every T row into a list and taking its Count; the
                        // transaction is opened but never committed, since nothing is written.
                        result = session.QueryOver<T>().List().Count;
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error("GetRecordCount", ex);
                        throw ex;
                    }
                }
            }
            return result;
        }

        public static IList<T> GetEntityAll<T>(ISessionFactory isf) where T : class
        {
            using (var session = isf.OpenSession())
            {
                using (session.BeginTransaction())
                {
                    try
                    {
                        // The list is fully loaded before the session closes, so the returned
                        // entities are detached and any lazy associations on them can no longer
                        // load through this session.
                        return session.QueryOver<T>().List();
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error("GetEntityAll", ex);
                        throw ex;
                    }
                }
            }

        }
        /// <summary>
        /// 通过HQL(HibernateQueryLanguage)进行查询
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="strHQL">HQL语句</param>
        /// <returns>IList类型实体集合</returns>
        public static IList<T> GetEntities<T>(ISessionFactory isf, string strHQL, Hashtable parameter = null)
        {
            using (var session = isf.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        IQuery query = session.CreateQuery(strHQL);

                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                query.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        // List<T> casts each result to T, so the HQL must select T or values of
                        // type T.
                        IList<T> result = query.List<T>();
                        transaction.Commit();
                        return result;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error("GetEntities", ex);
                        throw ex;
                    }
                }

            }
        }

        /// <summary>
        /// 用传入的HQL(HibernateQueryLanguage)进行查询
        /// </summary>
        /// <param name="sHQL">HQL语句</param>
        /// <param name="defaultValue">默认值，通常为0</param>
        public static Int32 CreateQuery(string sHQL, ISessionFactory isf,int defaultValue)
        {
            // result starts at defaultValue, so a logged HibernateException leaves it unchanged.
            var result = defaultValue;
            using (var session = isf.OpenSession())
            {
                using (session.BeginTransaction())
                {
                    try
                    {
                        object obj = session.CreateQuery(sHQL).UniqueResult();
                        if(obj == null)
                        {
                            result = defaultValue;
                        }else
                        {
                            // defaultValue is added to the parsed scalar, not only used as a
                            // fallback: with defaultValue 0 and a count of 5 the method returns 5,
                            // with defaultValue 10 it returns 15. Going through ToString and
                            // int.Parse lets a long scalar such as an HQL count come back as
                            // Int32; a null result returns defaultValue alone.
                            result = defaultValue + int.Parse(obj.ToString());
                        }
                    }
                    catch (HibernateException ex)
                    {
                        // Only logged, not rethrown, so the caller gets defaultValue back.
                        LogHelper.Error("CreateQuery", ex);
                    }
                }
            }
            return result;
        }
    }
}
