/*
 * Wraps NHibernate sessions from SessionManager to run HQL and native SQL queries, save, update
 * and delete entities singly or in batches, read raw ADO.NET results into DataSets, and map rows
 * onto typed objects through reflection. The query and write methods each open their own session
 * and end it before returning, so entities come back detached and nothing is kept between calls
 * except SessionManager's static flags. Parameters arrive as a Hashtable whose keys become
 * parameter names. Failures are logged through LogHelper and rethrown, except in punchExists and
 * CreateQuery, which log and return a fallback value. ExcuteSQLQueryList and ExcuteSQLQueryListM
 * build on ExcuteSQLQueryDataSet, so its column layout decides how their properties are filled.
 */
using NHibernate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BelviFen.Log;
using System.Linq;
using System.Reflection;
using System.Globalization;
using NHibernate.Criterion;
using System.Threading;
using System.Threading.Tasks;

namespace BelviFen.DAL.Base
{
    using Task = global::System.Threading.Tasks.Task;
    /// <summary>
    /// All members are static and no instance fields exist; beyond the SessionManager flags set
    /// below, nothing is kept between calls.
    /// </summary>
    public class NHibernateDaoHelper
    {

        /// <summary>
        /// 重置NHibernateSession
        /// </summary>
        public static void ResetSession()
        {
            // Only raises SessionManager.FirstConnect; no session is opened or closed here.
            Base.SessionManager.FirstConnect = true;
        }
        /// <summary>
        /// 格式化表结构系统参数
        /// </summary>
        public static void StartRecreateTable()
        {
            // Switches the schema mode to create and raises FirstConnect; only FinishRecreateTable
            // in this class sets the mode back to configset, so the two calls must be paired
            // around a table rebuild.
            Base.SessionManager.hbm2ddl = Base.hbm2ddl_enum.create;
            SessionManager.FirstConnect = true;
        }

        /// <summary>
        /// 格式化表结构系统完毕
        /// </summary>
        public static void FinishRecreateTable()
        {
            // Restores configset mode and raises FirstConnect again, as StartRecreateTable does
            // after its own mode change.
            Base.SessionManager.hbm2ddl =  Base.hbm2ddl_enum.configset;
            SessionManager.FirstConnect = true;
        }


        #region 测试连接数据库

        /// <summary>
        /// 测试连接
        /// </summary>
        public static void OpenSession() {
            // The returned session is neither used nor disposed here; only whether GetSession
            // succeeds or throws matters to the caller.
            SessionManager.GetSession();
        }

        /// <summary>
        /// V3.2 2013-1-25
        /// 建立NHibernate Session Factory, 用以测试是否能够正常连接
        /// </summary>
        public static void TryConnect()
        {
            // Passes null to SessionManager.TryConnect; any connection failure reaches the caller
            // as whatever that call throws.
            SessionManager.TryConnect(null);
        }

        #endregion

        /// <summary>
        /// 直接运行HQL语句
        /// </summary>
        /// <param name="sHQL"></param>
        public static IList<object[]> GetMainFields(string sHQL, Hashtable parameter = null)
        {
            // Each row comes back as an object array in select-list order, e.g. "select a.Id,
            // a.Name from ..." gives {Id, Name} per row.
            IList<object[]> results;

            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        IQuery q = session.CreateQuery(sHQL);

                        // 如果有参数, 建立参赛
                        if (parameter != null)
                        {
                            // Every key is turned to a string and bound as a named HQL parameter,
                            // so key "id" fills ":id"; values are bound one by one, so a
                            // collection is not expanded into an IN list here as it is in
                            // GetEntities(strHQL, parameter).
                            foreach (DictionaryEntry de in parameter)
                            {
                                q.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }

                        results = q.List<object[]>();

                        // The commit runs only after the list is fully read, so the read-only
                        // transaction is ended normally on success.
                        tx.Commit();

                        return results;
                    }
                    catch (HibernateException e)
                    {
                        // Rollback comes before logging, so the transaction is closed even if
                        // logging fails; the HQL text is logged first to show which query broke.
                        tx.Rollback();

                        LogHelper.Error(sHQL, null);
                        LogHelper.Error(e.Message, e);

                        throw e;
                    }
                }
            }
        }

        #region 查询整张表数据
        public static IList<T> GetEntityAll<T>()
             where T : class
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // Loads every row of T's mapped table with no filter or limit; the
                        // transaction is opened but not committed and ends when its using block
                        // disposes it.
                        return session.QueryOver<T>().List();
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
        }

        #endregion

        #region 查询多条记录
        /// <summary>
        /// 查询多条记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="strHQL"></param>
        /// <param name="parameter">hashtable结构需要赋予所有对象的值</param>
        /// <returns></returns>
        public static IList<T> GetEntities<T>(string strHQL, Hashtable parameter, int page, int count)
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        IQuery q = session.CreateQuery(strHQL);

                        //如果有参数， 建立参数
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                q.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }

                        // The whole result is loaded from the database, then Skip(page) drops page
                        // rows in memory, so page acts as a row offset here: page 2 with count 10
                        // returns result rows 3 to 12.
                        IList<T> results = q.List<T>().Skip(page).Take(count).ToList();
                        tx.Commit();

                        return results;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();

                        LogHelper.Error(strHQL, null);
                        LogHelper.Error(e.Message, e);

                        throw e;
                    }
                }
            }
        }

        public static IList<T> GetEntities<T>(string strHQL, Hashtable parameter = null)
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        IQuery q = session.CreateQuery(strHQL);

                        //如果有参数， 建立参数
                        if (parameter != null)
                        {
                            // Example: key "ids" holding a List<int> {1, 2, 3} fills "where x.Id
                            // in (:ids)", while key "name" holding "abc" is bound as one value.
                            foreach (DictionaryEntry de in parameter)
                            {
                                // A collection (not a string) fills an IN (:name) list.
                                if (de.Value is IEnumerable && !(de.Value is string))
                                    q.SetParameterList(de.Key.ToString(), de.Value as IEnumerable);
                                else
                                    q.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }

                        // No paging is applied; every matching row is returned.
                        IList<T> results = q.List<T>();
                        tx.Commit();

                        return results;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();

                        LogHelper.Error(strHQL, null);
                        LogHelper.Error(e.Message, e);

                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// 查询全表多条数据方法 page 从0开始
        /// </summary>
        /// <typeparam name="T">任意类型</typeparam>
        /// <param name="page">起始页 从0开始</param>
        /// <param name="count">每页数量</param>
        /// <returns>List<T, object></returns>
        public static IList<T> GetEntities<T>(int page, int count)
             where T : class
        {
            // QueryOver<T> requires T to be a class, hence the constraint; with page 3 and count
            // 20 the SQL offset is 60, giving rows 61 to 80.
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // QueryOver Skip offsets by rows in SQL, so the page number is turned
                        // into a row offset of page * count.
                        return session.QueryOver<T>().Skip(page * count).Take(count).List<T>();
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// 查询HQL多条数据方法
        /// </summary>
        /// <typeparam name="T">任意类型</typeparam>
        /// <param name="strHQL">类名大小写敏感， 参考CS_Holiday</param>
        /// <param name="count">查出数量</param>
        /// <returns>List<T, object></returns>
        public static IList<T> GetEntities<T>(string strHQL, int count)
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // No parameters can be bound, so the HQL must carry its values inline or
                        // need none.
                        IQuery q = session.CreateQuery(strHQL);

                        // All rows are fetched before Take(count) trims them in memory; count 5 on
                        // a 1000-row result still loads 1000 entities and returns the first 5.
                        IList<T> results = q.List<T>().Take(count).ToList();
                        tx.Commit();

                        return results;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();

                        LogHelper.Error(strHQL, null);
                        LogHelper.Error(e.Message, e);

                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// 查询多条记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="strHQL"></param>
        /// <param name="page">起始页 从0开始</param>
        /// <param name="count">每页数量</param>
        /// <returns></returns>
        public static IList<T> GetEntities<T>(string strHQL, int page, int count)
        {
            // Runs without a transaction, unlike the overloads above, so neither path commits or
            // rolls back.
            using (ISession session = SessionManager.GetSession())
            {
                try
                {
                    IQuery q = session.CreateQuery(strHQL);

                    // Paging is done in memory after a full load: page 2 with count 10 skips 20
                    // rows and returns rows 21 to 30, or fewer near the end.
                    IList<T> results = q.List<T>().Skip(page * count).Take(count).ToList();

                    return results;
                }
                catch (HibernateException e)
                {
                    LogHelper.Error(strHQL, null);
                    LogHelper.Error(e.Message, e);
                    throw e;
                }
            }
        }
        #endregion

        #region 动态对象

        public static T GetEntity<T>(int id)
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // Get returns null for an id with no row instead of throwing; the session
                        // closes on return, so the entity comes back detached. Only int
                        // identifiers can be passed.
                        return session.Get<T>(id);
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error("Error ID = " + id, null);
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
        }
        #endregion

        #region 增删改对象

        /*
         新增对象
         */
        public static object AddEntity(object entity)
        {
            object id = null;
            // Unlike the other write helpers, any exception, not only HibernateException, is
            // logged and rethrown; there is no explicit Rollback, and the transaction is disposed
            // by its using block if Save or Commit throws.
            try
            {
                using (ISession session = Base.SessionManager.GetSession())
                {
                    using (ITransaction tx = session.BeginTransaction())
                    {
                        // Save returns the identifier assigned to the entity, e.g. a generated
                        // key, which is what this method returns after the commit succeeds.
                        id = session.Save(entity);
                        tx.Commit();
                        session.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                throw ex;
            }
            return id;
        }
        /// <summary>
        /// 批量新增对象
        /// </summary>
        /// <param name="entities">参数类型 List<TM_TTendRepairs>
        /// 调用方式：BatchAddEntity(entities1.ConvertAll(c => (object)c));
        /// </param>
        /// <returns></returns>
        public static bool BatchAddEntity(List<object> entities)
        {
            bool result = false;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // count is read once, so the list must not change size during the loop.
                        for (int i = 0, count = entities.Count; i < count; i++)
                        {
                            // Contains checks only this session, which Clear empties every 1000
                            // entities, so it only skips an entity already saved since the last
                            // Clear.
                            if (!session.Contains(entities[i]))
                            {
                                session.Save(entities[i]);
                            }
                            // i % 1000 is 0 at i = 0, 1000, 2000..., so the first flush follows
                            // the first entity, then every further 1000: with 2500 entities,
                            // flushes follow indexes 0, 1000 and 2000, and the last 499 wait for
                            // Commit.
                            if (i % 1000 == 0)
                            {//以每1000笔为一个单位提交操作
                                session.Flush();
                                // Clear after Flush drops the written entities from the session
                                // cache, keeping memory bounded over a long list; the inserts stay
                                // inside the open transaction until Commit.
                                session.Clear();
                            }
                        }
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
                // Clear and Close run explicitly before the using block also disposes the session;
                // true is returned only after Commit, since every HibernateException is rethrown.
                session.Clear();
                session.Close();
                return result;
            }
        }

        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="key">如果是复合主健时，第二个参数传入复合主健实例</param>
        /// <returns></returns>
        public static bool UpdateEntity(object entity, object key = null)
        {
            bool result = false;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // Without a key NHibernate takes the identifier from the entity itself;
                        // with a key that object is used as the identifier, which is how a
                        // composite-key entity is matched to its row.
                        if (key == null)
                        {
                            session.Update(entity);
                        }
                        else
                        {
                            session.Update(entity, key);
                        }
                        tx.Commit();

                        session.Flush();

                        result = true;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
                session.Clear();
                session.Close();
            }
            return result;
        }
        /// <summary>
        /// 批量更新对象
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static bool BatchUpdateEntity(List<object> entities)
        {
            bool result = false;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        for (int i = 0, count = entities.Count; i < count; i++)
                        {
                            session.Update(entities[i]);
                            // Flushes follow indexes 0, 20, 40 and so on: with 45 entities, index
                            // 0, then 1 to 20, then 21 to 40 are flushed here, and 41 to 44 wait
                            // for Commit.
                            if (i % 20 == 0)
                            {//以每20笔为一个单位提交操作

                                session.Flush();
                                // Clear detaches the entities just flushed, so the session holds
                                // about 20 updated entities at a time.
                                session.Clear();
                            }
                        }
                        tx.Commit();

                        result = true;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }

                // Unlike BatchAddEntity, the session is not cleared or closed explicitly; the
                // using block disposes it.
                return result;
            }
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entity">删除对象</param>
        /// <exception cref="Exception">删数据库记录异常</exception>
        /// <returns>true:执行删除成功,false：执行删除失败</returns>
        public static bool DeleteEntity(object entity)
        {
            bool result = false;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // On success true is returned after Commit; any HibernateException is
                        // rolled back and rethrown, so a caller never receives false.
                        session.Delete(entity);
                        tx.Commit();
                        session.Flush();
                        result = true;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entityList">删除对象列表</param>
        /// <exception cref="Exception">删数据库记录异常</exception>
        /// <returns>删除的记录数</returns>
        public static int BatchDeleteEntity(dynamic entityList)
        {
            int result = 0;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // entityList is dynamic, so any object with a Count property and an int
                        // indexer works, such as a List<T>; members bind at run time, so a missing
                        // one fails there rather than at compile time.
                        for (int i = 0, count = entityList.Count; i < count; i++)
                        {
                            session.Delete(entityList[i]);
                        }
                        tx.Commit();
                        session.Flush();
                        // The count is returned only after Commit; an empty list deletes nothing
                        // and returns 0.
                        result = entityList.Count;
                    }
                    catch (HibernateException e)
                    {
                        tx.Rollback();
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
            return result;
        }


        public static bool SaveOrUpdateEntity(object entity)
        {
            bool result = false;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // SaveOrUpdate inserts when NHibernate judges the entity new from its
                        // identifier and unsaved-value mapping, and updates it otherwise.
                        session.SaveOrUpdate(entity);

                        tx.Commit();
                        session.Flush();

                        result = true;
                    }
                    catch (HibernateException e)
                    {
                        // This catch has no Rollback; the transaction ends when its using block
                        // disposes it.
                        LogHelper.Error(e.Message, e);
                        throw e;
                    }
                }
            }
            return result;
        }
        #endregion

        #region 条件查询



        public static bool punchExists(string sql, DateTime punchTime)
        {
            // Starts as true, so a HibernateException, which is logged and swallowed below,
            // reports the punch as existing.
            bool exists = true;
            using (ISession session = Base.SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        // The SQL must use a ":punchtime" named parameter and return a single
                        // scalar.
                        object obj = session.CreateSQLQuery(sql)
                                            .SetParameter("punchtime", punchTime)
                                            .UniqueResult();
                        // A null result or the text "0" means no match; any other value, e.g. 1 or
                        // 3, leaves exists true.
                        if (obj == null)
                        {
                            exists = false;
                        }
                        else if (obj.ToString() == "0")
                        {
                            exists = false;
                        }
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(sql, null);
                        LogHelper.Error(e.Message, e);
                    }
                }
            }
            return exists;
        }

        public static int CreateQuery(string sHQL, int defaultValue)
        {
            // Returns defaultValue plus the query's scalar: with defaultValue 1 and a result of 5
            // it returns 6; a null result or a HibernateException returns defaultValue unchanged.
            int result = defaultValue;
            using (ISession session = SessionManager.GetSession())
            {
                // The transaction is neither stored nor committed; it only wraps the read and is
                // disposed at the end of the block.
                using (session.BeginTransaction())
                {
                    try
                    {
                        object obj = session.CreateQuery(sHQL).UniqueResult();
                        if (obj == null)
                        {
                            result = defaultValue;
                        }
                        else
                        {
                            // int.Parse throws FormatException for a non-integer result such as
                            // "2.5"; that is not a HibernateException, so it escapes the catch
                            // below.
                            result = defaultValue + int.Parse(obj.ToString());
                        }
                    }
                    catch (HibernateException e)
                    {
                        LogHelper.Error(sHQL, null);
                        LogHelper.Error(e.Message, e);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 测试脚本是否执行成功
        /// </summary>
        /// <param name="sql">例如： DESCRIBE `SelneRia1`.`att_setchitask`;</param>
        /// <returns></returns>
        public static int CreateSQLQuery(string sql, Hashtable parameter)
        {
            int result = 0;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    try
                    {
                        ISQLQuery q = session.CreateSQLQuery(sql);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                q.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        // ExecuteUpdate returns the affected-row count the database reports, e.g.
                        // 3 for an UPDATE touching three rows; the commit runs only after it.
                        result = q.ExecuteUpdate();
                        tx.Commit();
                    }
                    catch (HibernateException e)
                    {
                        // Here the message is logged before the SQL and Rollback follows the
                        // logging, the reverse of the order used in most helpers above.
                        LogHelper.Error(e.Message, e);
                        LogHelper.Error(sql, null);
                        tx.Rollback();
                        throw e;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 测试脚本是否执行成功
        /// </summary>
        /// <param name="sql">例如： DESCRIBE `SelneRia1`.`att_setchitask`;</param>
        /// <returns></returns>
        public static int CreateResultSQLQuery(string sql, Hashtable parameter)
        {
            int result = 0;
            using (ISession session = SessionManager.GetSession())
            {
                // No transaction is begun; the scalar is read directly on the session.
                try
                {
                    ISQLQuery q = session.CreateSQLQuery(sql);
                    if (parameter != null)
                    {
                        foreach (DictionaryEntry de in parameter)
                        {
                            q.SetParameter(de.Key.ToString(), de.Value);
                        }
                    }

                    // A null result leaves 0; otherwise the text is parsed, so a result of 12
                    // returns 12, and a non-numeric result throws FormatException, which this
                    // catch does not handle.
                    object objUnique = q.UniqueResult();
                    if (objUnique != null)
                    {
                        result = int.Parse(objUnique.ToString());
                    }
                }
                catch (HibernateException e)
                {
                    LogHelper.Error(sql, null);
                    LogHelper.Error(e.Message, e);
                    throw e;
                }
            }
            return result;
        }

        #endregion

        #region 仅返回执行结果
        public static int ExcuteUpdateResult(string sHQL, Hashtable parameter)
        {
            try
            {
                int result = 0;

                using (ISession session = Base.SessionManager.GetSession())
                {
                    using (ITransaction tx = session.BeginTransaction())
                    {
                        try
                        {
                            // Although the parameter is named sHQL, the text runs as native SQL
                            // through CreateSQLQuery.
                            var q = session.CreateSQLQuery(sHQL);

                            if (parameter != null)
                            {
                                foreach (DictionaryEntry de in parameter)
                                {
                                    // Collections other than strings are bound as lists, as in
                                    // GetEntities(strHQL, parameter), e.g. an int array for "in
                                    // (:ids)".
                                    if (de.Value is IEnumerable && !(de.Value is string))
                                    {
                                        q.SetParameterList(de.Key.ToString(), de.Value as IEnumerable);
                                    }
                                    else
                                    {
                                        q.SetParameter(de.Key.ToString(), de.Value);
                                    }
                                }
                            }

                            result = q.ExecuteUpdate();

                            tx.Commit();
                        }
                        catch (Exception ex)
                        {
                            tx.Rollback();
                            result = -1;
                            // The inner exception is logged when present, otherwise the exception
                            // itself; the outer catch then logs the same failure again with its
                            // own prefix, so each failure produces two entries.
                            LogHelper.Error("ExcuteUpdateResult -- commit -- " + ex.Message, ex.InnerException != null ? ex.InnerException : ex);
                            throw ex;
                        }
                    }

                    // Flush and Clear run only on success, after the transaction has already
                    // committed.
                    session.Flush();
                    session.Clear();
                }

                return result;
            }
            catch (Exception ex)
            {
                LogHelper.Error("ExcuteUpdateResult -- " + ex.Message, ex.InnerException != null ? ex.InnerException : ex);
                throw ex;
            }
        }

        /// <summary>
        /// 查询sql语句返回一个DataSet实体对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet ExecuteDataSet(string sql, Hashtable parameter = null)
        {
            using (ISession session = Base.SessionManager.GetSession())
            {
                DataSet ds = new DataSet();
                try
                {
                    // The command is built on the session's raw connection and bypasses NHibernate
                    // mapping; no transaction is begun.
                    var cmd = session.Connection.CreateCommand();
                    // CommandTimeout is in seconds, so 8000 allows a little over two hours.
                    cmd.CommandTimeout = 8000;
                    cmd.CommandText = sql;
                    if (parameter != null)
                    {
                        //查询条件
                        foreach (DictionaryEntry de in parameter)
                        {
                            IDataParameter param = cmd.CreateParameter();
                            // Names are passed as given, so each key must match the placeholder
                            // syntax of the database provider, including any prefix it expects.
                            param.ParameterName = de.Key.ToString();
                            param.Value = de.Value;
                            cmd.Parameters.Add(param);
                        }
                    }

                    //建立DataSet
                    IDataReader reader = cmd.ExecuteReader();
                    DataTable dt = new DataTable();
                    DataTable schemaTable = reader.GetSchemaTable();
                    foreach (DataRow dataRow in schemaTable.Rows)
                    {
                        // Column 0 of the schema table is taken as the column name; columns are
                        // added by name only, so every column of dt has the default string type.
                        string columnName = dataRow[0].ToString();
                        dt.Columns.Add(columnName);
                    }
                    while (reader.Read())
                    {
                        // Each row's values are copied by ordinal into an array whose order
                        // matches the columns added from the schema.
                        int fieldCount = reader.FieldCount;
                        object[] value = new object[fieldCount];
                        for (int i = 0; i < fieldCount; i++)
                        {
                            value[i] = reader.GetValue(i);
                        }
                        dt.Rows.Add(value);
                    }
                    // Only the first result set is read; the reader is closed before the table is
                    // added.
                    reader.Close();
                    ds.Tables.Add(dt);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    throw;
                }
                return ds;
            }
        }

        /// <summary>
        /// SQL 普通查询返回dataset
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static DataSet ExcuteSQLQueryDataSet(string sql, Hashtable parameter = null)
        {
            DataSet result = new DataSet();

            try
            {
                using (ISession session = Base.SessionManager.GetSession())
                {
                    using (IDbCommand command = session.Connection.CreateCommand())
                    {
                        command.CommandText = sql;
                        // 80000 seconds is about 22 hours.
                        command.CommandTimeout = 80000;

                        #region  参数
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                IDbDataParameter param = command.CreateParameter();
                                param.ParameterName = de.Key.ToString();
                                param.Value = de.Value;
                                command.Parameters.Add(param);
                            }
                        }
                        #endregion

                        DataTable dataTable = new DataTable();

                        using (IDataReader reader = command.ExecuteReader())
                        {
                            #region 加表头
                            var schema = reader.GetSchemaTable();
                            // The schema table holds one row per result column in ordinal order,
                            // so schema row i describes reader field i; the row loop below relies
                            // on that alignment.
                            for (int i = 0; i < schema.Rows.Count; i++)
                            {
                                string name = schema.Rows[i][0].ToString(); // DataRow["ColumnName"]
                                Type t = typeof(string); //DataRow["DataType"]
                                try
                                {
                                    // If the schema lacks a DataType column the lookup throws and
                                    // t stays string.
                                    t = schema.Rows[i]["DataType"] as Type;
                                }
                                catch { }

                                // A DateTime column becomes two: name + "DateTime" keeping the
                                // DateTime value, then name itself as a string; a column Start
                                // yields StartDateTime then Start, matching the two values added
                                // per field below.
                                if (t == typeof(DateTime))
                                {
                                    if (!dataTable.Columns.Contains(name + "DateTime"))
                                    {
                                        dataTable.Columns.Add(name + "DateTime", t);
                                    }
                                    dataTable.Columns.Add(name, typeof(string));
                                }
                                else
                                {
                                    dataTable.Columns.Add(name, t);
                                }

                            }
                            #endregion

                            object value = null; // 每行的属性实例参数

                            while (reader.Read())
                            {
                                int count = reader.FieldCount;
                                List<object> item = new List<object>();
                                for (int j = 0; j < count; j++)
                                {
                                    value = reader.GetValue(j);

                                    Type t = typeof(string);
                                    try
                                    {
                                        // The type is looked up again per cell with the same
                                        // fallback, so field j is handled exactly as its header
                                        // column was.
                                        t = schema.Rows[j]["DataType"] as Type;
                                    }
                                    catch { }

                                    if (t == typeof(DateTime))
                                    {
                                        // A DateTime field adds two values: the raw value for the
                                        // ...DateTime column and its invariant-culture text, in
                                        // MM/dd/yyyy HH:mm:ss form, for the string column; a
                                        // DBNull cell adds DBNull, then null.
                                        item.Add(value);
                                        if (value is DateTime)
                                        {
                                            item.Add(((DateTime)value).ToString(CultureInfo.InvariantCulture));
                                        }
                                        else
                                        {
                                            item.Add(null);
                                        }
                                    }
                                    else
                                    {
                                        item.Add(value);
                                    }
                                }
                                dataTable.Rows.Add(item.ToArray());
                            }
                        }

                        result.Tables.Add(dataTable);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                throw ex;
            }

            return result;




        }

        /// <summary>
        /// 转换保障类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static List<T> ExcuteSQLQueryList<T>(string sql, Hashtable parameter = null, AnalizeHandler callback = null)
        {
            DataSet result = ExcuteSQLQueryDataSet(sql, parameter);

            List<T> results = new List<T>();

            // An empty result, with no table or no rows, returns an empty list, never null.
            if (result == null || result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                return results;
            }

            DataTable dt = result.Tables[0];

            Action<PropertyInfo> act = null;
            foreach (DataRow dr in dt.Rows)
            {
                // act is reset for every row, so the lambda built below captures this row's dr and
                // itemModel.
                act = null;
                if (dr != null)
                {
                    T itemModel = default(T);
                    try
                    {
                        // CreateInstance needs a public parameterless constructor; if creation
                        // throws, the exception is swallowed and itemModel stays default(T), which
                        // for a class is null and is still added to the results.
                        itemModel = (T)typeof(T).Assembly.CreateInstance(typeof(T).FullName);
                    }
                    catch
                    {
                    }
                    if (itemModel != null)
                    {
                        // Every public property is tried, each matched to the column that has its
                        // name.
                        var lstProperties = typeof(T).GetProperties().ToList();
                        if (act == null)
                        {
                            act = item =>
                            {
                                if (dt.Columns.Contains(item.Name))
                                {

                                    var cellValue = dr[item.Name];
                                    try
                                    {
                                        if (item.PropertyType == typeof(Int32))
                                        {
                                            int val;
                                            // A cell that fails to parse, including DBNull whose
                                            // text is empty, sets 0 instead of failing: the text
                                            // "abc" gives 0.
                                            Int32.TryParse(cellValue.ToString(), out val);
                                            item.SetValue(itemModel, val, null);
                                        }
                                        else if (item.PropertyType == typeof(Int64))
                                        {
                                            long num;
                                            // Same rule as Int32: an unparseable or DBNull cell
                                            // sets 0L.
                                            Int64.TryParse(cellValue.ToString(), out num);
                                            item.SetValue(itemModel, num, null);
                                        }
                                        else if (item.PropertyType == typeof(DateTime))
                                        {
                                            // ExcuteSQLQueryDataSet turns a DateTime column X into
                                            // string X, so a DateTime property X is filled by
                                            // parsing that text with the invariant culture it was
                                            // written in; a failed parse leaves the property at
                                            // its default. A property named XDateTime instead
                                            // receives the raw DateTime column.
                                            if (cellValue is string && cellValue != null)
                                            {
                                                DateTime date;
                                                if (DateTime.TryParse(cellValue.ToString(), CultureInfo.InvariantCulture,
                                                                      DateTimeStyles.None,
                                                                      out date))
                                                {
                                                    item.SetValue(itemModel, date, null);
                                                }
                                            }
                                            else
                                            {
                                                // A non-string cell is assigned as is; DBNull makes
                                                // SetValue throw, which routes the property to the
                                                // callback.
                                                item.SetValue(itemModel, cellValue, null);
                                            }


                                        }
                                        else
                                        {
                                            // Other types are assigned without conversion, so a
                                            // column type that differs from the property type,
                                            // e.g. decimal into double, throws and goes to the
                                            // callback.
                                            item.SetValue(itemModel, cellValue, null);
                                        }
                                    }
                                    catch
                                    {
                                        // The callback receives the partly filled model, the
                                        // property name and the row, so the caller can convert
                                        // that one value itself; without a callback the property
                                        // keeps its default.
                                        if (callback != null)
                                        {
                                            callback(itemModel, item.Name, dr);
                                        }
                                    }

                                }
                                else
                                {
                                    // A property with no matching column also goes to the
                                    // callback, letting the caller fill computed or renamed
                                    // fields.
                                    if (callback != null)
                                    {
                                        callback(itemModel, item.Name, dr);
                                    }
                                }
                            };
                        }

                        lstProperties.ForEach(act);
                    }

                    results.Add(itemModel);
                }
            }

            return results;




        }

        /// <summary>
        /// Per-property fallback shared by both list mappers: model is the object being filled,
        /// properName the property that was not set, dr the source row.
        /// </summary>
        public delegate void AnalizeHandler(object model, string properName, DataRow dr);



        /// <summary>
        /// 转换保障类型--多线程版本
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static List<T> ExcuteSQLQueryListM<T>(string sql, Hashtable parameter = null, AnalizeHandler callback = null)
        {
            DataSet result = ExcuteSQLQueryDataSet(sql, parameter);

            List<T> results = new List<T>();

            if (result == null || result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                return results;
            }

            DataTable dt = result.Tables[0];

            // Guards results, a plain List<T> shared by every task; each Add goes through
            // LockHelper with this object.
            LockObject lockobj = new LockObject();
            // Rows are split into blocks of 1000, one task per block: 2500 rows give tasks for
            // rows 0 to 999, 1000 to 1999 and 2000 to 2499.
            int max = 1000;
            int indexNo = 0;
            List<Task> tasks = new List<Task>();
            while (indexNo < dt.Rows.Count)
            {
                // A new TaskObject per block, declared inside the loop, gives each task its own
                // cursor; indexNo is not read inside the task, so its later change cannot shift a
                // block.
                TaskObject to = new TaskObject()
                {
                    i = indexNo,
                    max = indexNo + max
                };

                tasks.Add(Task.Factory.StartNew(() =>
                {
                    // The bound checks both the block end and the row count, cutting the last,
                    // shorter block off at the final row.
                    while (to.i < to.max && to.i < dt.Rows.Count)
                    {
                        Action<PropertyInfo> act = null;
                        // Each task only reads dt and its own rows; the mapping per row follows
                        // the same rules as ExcuteSQLQueryList.
                        var dr = dt.Rows[to.i];
                        if (dr != null)
                        {
                            T itemModel = default(T);
                            try
                            {
                                itemModel = (T)typeof(T).Assembly.CreateInstance(typeof(T).FullName);
                            }
                            catch
                            {
                            }
                            if (itemModel != null)
                            {
                                var lstProperties = typeof(T).GetProperties().ToList();
                                if (act == null)
                                {
                                    act = item =>
                                    {
                                        if (dt.Columns.Contains(item.Name))
                                        {

                                            var cellValue = dr[item.Name];
                                            try
                                            {
                                                if (item.PropertyType == typeof(Int32))
                                                {
                                                    int val;
                                                    Int32.TryParse(cellValue.ToString(), out val);
                                                    item.SetValue(itemModel, val, null);
                                                }
                                                else if (item.PropertyType == typeof(Int64))
                                                {
                                                    long num;
                                                    Int64.TryParse(cellValue.ToString(), out num);
                                                    item.SetValue(itemModel, num, null);
                                                }
                                                else if (item.PropertyType == typeof(DateTime))
                                                {
                                                    if (cellValue is string && cellValue != null)
                                                    {
                                                        DateTime date;
                                                        if (DateTime.TryParse(cellValue.ToString(), CultureInfo.InvariantCulture,
                                                                              DateTimeStyles.None,
                                                                              out date))
                                                        {
                                                            item.SetValue(itemModel, date, null);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        item.SetValue(itemModel, cellValue, null);
                                                    }


                                                }
                                                else
                                                {
                                                    item.SetValue(itemModel, cellValue, null);
                                                }


                                            }
                                            catch
                                            {
                                                if (callback != null)
                                                {
                                                    callback(itemModel, item.Name, dr);
                                                }
                                            }

                                        }
                                        else
                                        {
                                            if (callback != null)
                                            {
                                                callback(itemModel, item.Name, dr);
                                            }
                                        }
                                    };
                                }
                                lstProperties.ForEach(act);
                            }


                            // Results are appended as tasks finish rows, so their order can differ
                            // from the query's row order and from run to run.
                            LockHelper.Lock(lockobj, true, () => results.Add(itemModel));
                        }

                        to.i++;

                    }
                }));

                indexNo += max;
            }

            // 阻塞主线程 ，直到所有子线程执行完成
            while (tasks.Count > 0)
            {
                // Iterates a copy because finished tasks are removed from tasks during the pass.
                foreach (Task t in new List<Task>(tasks))
                {
                    // TaskExtend.IsAlive decides when a task counts as finished; the loop polls
                    // every 200 ms and returns once it reports every task done.
                    if (t == null || TaskExtend.IsAlive(t) == false)
                    {
                        tasks.Remove(t);
                    }
                }

                Thread.Sleep(200);
            }

            return results;
        }

        /// <summary>
        /// Per-task cursor: i is the next row index and max the exclusive end of the block.
        /// </summary>
        private class TaskObject
        {
            public int i { get; set; }
            public int max { get; set; }
        }

        #endregion



        public static IList<T> GetReportData<T>(DetachedCriteria subCrit)
        {
            IList<T> results = null;
            using (ISession session = Base.SessionManager.GetSession())
            {
                try
                {
                    // The detached criteria are bound to this session only for this call, so the
                    // same DetachedCriteria object can be passed again later; no transaction is
                    // begun.
                    results = subCrit.GetExecutableCriteria(session).List<T>();
                }
                catch (HibernateException e)
                {
                    LogHelper.Error(e.Message, e);
                    throw e;
                }
                finally
                {
                    // Close runs in finally, on failure too, before the using block disposes the
                    // session.
                    session.Close();
                }
            }

            return results;

        }
    }
}
