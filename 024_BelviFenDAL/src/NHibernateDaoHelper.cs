/*
 * Static NHibernate data-access helpers that share no state between calls: each method opens its
 * own session from SessionManager.GetSession, begins a transaction, runs one operation and lets
 * the using blocks dispose both. Writes commit and report true or a row count, and their
 * HibernateExceptions are logged through LogHelper and rethrown, as are those of the
 * entity-reading methods. punchExists, GetMaxID and GetRecordCount instead log and fall back to a
 * default value. Returned entities outlive the session that loaded them. ExecuteDataSet bypasses
 * NHibernate queries and runs plain ADO.NET on the session's connection, copying rows into an
 * untyped DataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NHibernate;
using NHibernate.Criterion;
using BelviFen.Log;

namespace BelviFen.DAL.DLL
{
    /// <summary>
    /// NHibernateDaoHelper会话及增删改查方法
    /// </summary>
    public class NHibernateDaoHelper
    {
        #region 增加
        /// <summary>
        /// 添加一条记录(返回 true is success)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool AddEntity(Object entity)
        {
            // Only an exception leaves this false, and the catch rethrows it, so callers see
            // either true or an exception.
            bool result = false;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        session.Save(entity);
                        transaction.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        // The catch calls no Rollback; the uncommitted transaction is left for the
                        // using block to dispose.
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 批量添加记录
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static bool AddBatchEntity(List<Object> entities)
        {
            bool result = false;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // The count is read once, so the list must not change size while the loop
                        // runs.
                        for (int iEntity = 0, num = entities.Count; iEntity < num; iEntity++)
                        {
                            // An object listed twice is saved once, unless a Clear at an index
                            // that is a multiple of 1000 falls between the two occurrences.
                            if (!session.Contains(entities[iEntity]))
                            {
                                session.Save(entities[iEntity]);
                            }
                            // Flush and Clear run after items 0, 1000, 2000 and so on, writing
                            // pending inserts and emptying the session cache. With 2500 entities
                            // the last 499 are written by Commit. All batches share one
                            // transaction.
                            if (iEntity % 1000 == 0)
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
                        // Because every batch ran inside this transaction, Rollback also undoes
                        // rows already flushed.
                        transaction.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                    return result;
                }
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 批量更新记录
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static bool BatchUpdateEntity(List<Object> entities)
        {
            bool result = false;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        for (int iEntity = 0, num = entities.Count; iEntity < num; iEntity++)
                        {
                            session.Update(entities[iEntity]);
                            // Same batching as AddBatchEntity but every 20 updates (indexes 0, 20,
                            // 40, ...). Each entity must carry an identifier for Update to target
                            // its row.
                            if (iEntity % 20 == 0)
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
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// 保存实体对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool SaveOrUpdateEntity(Object entity)
        {
            bool result = false;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // SaveOrUpdate inserts or updates according to the entity's identifier and
                        // its mapped unsaved value. As in AddEntity, failure is rethrown without
                        // an explicit Rollback.
                        session.SaveOrUpdate(entity);
                        transaction.Commit();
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

        #endregion

        #region 查询

        /// <summary>
        /// 判断指定的记录是否存在
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="punchTime"></param>
        /// <returns></returns>
        public static bool punchExists(string sql, DateTime punchTime)
        {
            // Starts true, so a HibernateException, which is logged and not rethrown, reports the
            // record as existing.
            bool exists = true;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // The SQL must declare a named parameter punchtime and return a single
                        // scalar such as a count. The transaction is never committed, since
                        // nothing is written.
                        object count = session.CreateSQLQuery(sql).SetParameter("punchtime", punchTime).UniqueResult();
                        // A null or "0" result means absent; any other value, for example 3, means
                        // present.
                        if (count == null)
                        { exists = false; }
                        else if (count.ToString() == "0")
                        { exists = false; }
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error(ex.Message, ex);
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// 获取当前记录`ID`主键字段最大值加1(不存在返回1)
        /// </summary>
        /// <param name="sHQL"></param>
        /// <returns></returns>
        public static int GetMaxID(string sHQL)
        {
            // The HQL is expected to yield one scalar such as max(id): null (an empty table) gives
            // 1, and 41 gives 42. A HibernateException is logged and the method still returns 1.
            int iMaxID = 1;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        object oMaxID = session.CreateQuery(sHQL).UniqueResult();
                        if (oMaxID == null)
                        {
                            iMaxID = 1;
                        }
                        else
                        {
                            // int.Parse throws for a non-integer or out-of-range value, and that
                            // exception is not caught here.
                            iMaxID = 1 + int.Parse(oMaxID.ToString());
                        }
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error(ex.Message, ex);
                    }
                }
            }
            return iMaxID;
        }

        /// <summary>
        /// 获取当前字段总行数(不存在返回0)
        /// </summary>
        /// <param name="sHQL"></param>
        /// <returns></returns>
        public static int GetRecordCount(string sHQL)
        {

            // A null result gives 0. A count is parsed through its string form, so a value above
            // int.MaxValue raises an uncaught OverflowException.
            int iCount = 0;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        object oCount = session.CreateQuery(sHQL).UniqueResult();
                        if (oCount == null)
                        {
                            iCount = 0;
                        }
                        else
                        {
                            iCount = int.Parse(oCount.ToString());
                        }
                    }
                    catch (HibernateException ex)
                    {
                        LogHelper.Error(ex.Message, ex);
                    }
                }
            }
            return iCount;
        }

        /// <summary>
        /// Runs native SQL, normally an insert, update or delete, binding each Hashtable key as a
        /// named parameter. It commits and returns the affected row count reported by
        /// ExecuteUpdate. A null table binds nothing.
        /// </summary>
        public static int CreateSQLQuery(string sql, Hashtable parameter)
        {
            int result = 0;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        var sqlQuery = session.CreateSQLQuery(sql);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                sqlQuery.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        result = sqlQuery.ExecuteUpdate();
                        transaction.Commit();
                    }
                    catch (HibernateException ex)
                    {
                        // On failure the work is rolled back before the exception is rethrown, so
                        // no partial change is committed.
                        LogHelper.Error(ex.Message, ex);
                        transaction.Rollback();
                        throw ex;
                    }
                    return result;
                }
            }
        }
        #endregion

        #region 更新、删除、单个简单查询

        /// <summary>
        /// 更新实体数据（覆盖原有数据）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool UpdateEntity(Object entity, Object key = null)
        {
            bool result = false;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Without a key, Update uses the entity's own identifier; with one, that
                        // key is used as the identifier of the row to overwrite.
                        if (key == null)
                        {
                            session.Update(entity);
                        }
                        else
                        {
                            session.Update(entity, key);
                        }

                        transaction.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }

                }
            }
            return result;
        }
        /// <summary>
        /// 删除一条记录(返回 true is success)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool DeleteEntity(Object entity)
        {
            bool result = false;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // The entity must carry the identifier of an existing row; the delete is
                        // executed when the transaction commits.
                        session.Delete(entity);
                        transaction.Commit();
                        result = true;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// 根据ID获取实体对象（一条记录）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static T GetEntity<T>(int id)
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Get returns default(T), null for entity classes, when no row has this
                        // id. The id is an int, so the mapped identifier of T must be an int.
                        T entity = session.Get<T>(id);
                        transaction.Commit();
                        return entity;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// 获取指定的单个实体对象集
        /// </summary>
        /// <returns></returns>
        public static IList<T> GetEntityAll<T>() where T:class 
        {
            using (ISession session = SessionManager.GetSession())
            {
                // The transaction is not held in a variable or committed; disposing it ends this
                // read-only use.
                using (session.BeginTransaction())
                {
                    try
                    {
                        // QueryOver with no criteria loads every row of T into a list before the
                        // session closes.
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
        /// 混合实体对象集
        /// </summary>
        /// <returns></returns>
        public static IList<T> GetEntities<T>(string strHQL, Hashtable parameter = null)
        {
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        // Named parameters come from the Hashtable keys; the list is fully loaded
                        // before Commit and before the session is disposed.
                        var query = session.CreateQuery(strHQL);
                        if (parameter != null)
                        {
                            foreach (DictionaryEntry de in parameter)
                            {
                                query.SetParameter(de.Key.ToString(), de.Value);
                            }
                        }
                        var entities = query.List<T>();
                        transaction.Commit();
                        return entities;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="models"></param>
        /// <returns>> 0:成功</returns>
        public static int DeleteEntities(dynamic models)
        {
            // models is dynamic, so its Count and integer indexer are resolved at runtime. An
            // empty collection commits nothing and returns 0.
            int result = 0;
            using (ISession session = SessionManager.GetSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        for (int iEntity = 0, num = models.Count; iEntity < num; iEntity++)
                        {
                            // Casting to dynamic picks the Delete overload from each element's
                            // runtime type.
                            session.Delete((dynamic)models[iEntity]);
                        }

                        transaction.Commit();
                        // Reports the number of elements passed, for example 5 for five models,
                        // once all deletes have committed together.
                        result = models.Count;
                    }
                    catch (HibernateException ex)
                    {
                        transaction.Rollback();
                        LogHelper.Error(ex.Message, ex);
                        throw ex;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 查询sql语句返回一个DataSet实体对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet ExecuteDataSet(string sql, Hashtable parameter = null)
        {
            // No transaction is begun; the command runs directly on the session's open connection.
            using (ISession session = SessionManager.GetSession())
            {
                DataSet ds = new DataSet();
                try
                {
                    var cmd = session.Connection.CreateCommand();
                    // CommandTimeout is in seconds, so a query may run for 8000 seconds before
                    // timing out.
                    cmd.CommandTimeout = 8000;
                    cmd.CommandText = sql;
                    if (parameter != null)
                    {
                        //查询条件
                        foreach (DictionaryEntry de in parameter)
                        {
                            // Keys are used unchanged as parameter names, so they must carry any
                            // prefix the database provider expects.
                            IDataParameter param = cmd.CreateParameter();
                            param.ParameterName = de.Key.ToString();
                            param.Value = de.Value;
                            cmd.Parameters.Add(param);
                        }
                    }

                    //建立DataSet
                    IDataReader reader = cmd.ExecuteReader();
                    DataTable dt = new DataTable();
                    // Column 0 of each schema row holds the column name. Columns are added without
                    // a type, so they default to string and every value is stored as text, while
                    // DBNull stays DBNull. A result with two columns of the same name throws on
                    // Add.
                    DataTable schemaTable = reader.GetSchemaTable();
                    foreach (DataRow dataRow in schemaTable.Rows)
                    {
                        string columnName = dataRow[0].ToString();
                        dt.Columns.Add(columnName);
                    }
                    // Only the first result set is read; it becomes the single table of the
                    // returned DataSet.
                    while (reader.Read())
                    {
                        int fieldCount = reader.FieldCount;
                        object[] value = new object[fieldCount];
                        for (int i = 0; i < fieldCount; i++)
                        {
                            value[i] = reader.GetValue(i);
                        }
                        dt.Rows.Add(value);
                    }
                    reader.Close();
                    ds.Tables.Add(dt);
                }
                catch (Exception ex)
                {
                    // Unlike the other helpers, this catches every exception type; throw keeps the
                    // original stack trace.
                    LogHelper.Error(ex.Message, ex);
                    throw;
                }
                return ds;
            }
        }
    }
}
