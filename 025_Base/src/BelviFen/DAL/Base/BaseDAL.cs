/*
 * Gives each entity type T a typed data-access object whose methods forward, almost one for one,
 * to static methods of NHibernateDaoHelper, passing T as the type argument where the helper is
 * generic. The class has no fields, so any session or transaction handling rests with the helper.
 * Only Create and ExecuteDataTable add logic here: Create turns the helper's add result into the
 * model or null, and ExecuteDataTable narrows a DataSet to its first table when that table has
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NHibernate.Criterion;

namespace BelviFen.DAL.Base
{
    public class BaseDAL<T> where T : class
    {
        /// <summary>
        /// Forwards to a static helper call, so whatever session state is reset is not tied to this
        /// BaseDAL instance.
        /// </summary>
        public void ResetSession()
        {
            NHibernateDaoHelper.ResetSession();
        }

        /// <summary>
        /// Returns one object array per result row, for HQL that selects individual fields rather
        /// than whole T entities; parameter may be null.
        /// </summary>
        public IList<object[]> GetMainFields(string sHQL, Hashtable parameter = null)
        {
            return NHibernateDaoHelper.GetMainFields(sHQL, parameter);
        }

        public IList<T> FindAll()
        {
            return NHibernateDaoHelper.GetEntityAll<T>();
        }

        public IList<T> GetEntities(string sHQL, Hashtable parameter)
        {
            return NHibernateDaoHelper.GetEntities<T>(sHQL, parameter);
        }

        /// <summary>
        /// Pages over T without an HQL string; page and count pass through unchanged, so whether
        /// page counts from zero or one is set by the helper.
        /// </summary>
        public IList<T> GetEntities(int page, int count)
        {
            return NHibernateDaoHelper.GetEntities<T>(page, count);
        }

        public IList<T> GetEntities(string strHQL, int count)
        {
            return NHibernateDaoHelper.GetEntities<T>(strHQL, count);
        }

        public IList<T> GetEntities(string strHQL, int page, int count)
        {
            return NHibernateDaoHelper.GetEntities<T>(strHQL, page, count);
        }

        /// <summary>
        /// The cast fixes which helper overload the null argument binds to, and the query runs with
        /// no parameters.
        /// </summary>
        public IList<T> GetEntities(string strHQL)
        {
            return NHibernateDaoHelper.GetEntities<T>(strHQL, (Hashtable)null);
        }

        public IList<T> GetEntities(string strHQL, Hashtable parameter, int page, int count)
        {
            return NHibernateDaoHelper.GetEntities<T>(strHQL, parameter, page, count);
        }

        public T GetEntity(int id)
        {
            return NHibernateDaoHelper.GetEntity<T>(id);
        }

        /// <summary>
        /// 添加一个对象
        /// </summary>
        /// <param name="model"> 要添加的对象</param>
        /// <returns>the saved object (its id now set), or null when no id came back</returns>
        public T Create(T model)
        {
            // Only a non-null result from the helper counts as success, and the same model
            // instance is then handed back rather than a reloaded copy.
            return NHibernateDaoHelper.AddEntity(model) != null ? model : null;
        }

        /// <summary>
        /// 更新一个对象
        /// </summary>
        /// <param name="model">要更新对象</param>
        public bool Update(T model)
        {
            return NHibernateDaoHelper.UpdateEntity(model, null);
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="model">要删除的对象</param>
        public bool Delete(T model)
        {
            return NHibernateDaoHelper.DeleteEntity(model);
        }

        /// <summary>
        /// The batch methods take List&lt;object&gt;, not List&lt;T&gt;, so one batch is not
        /// limited to T; their bool and int results come straight from the helper.
        /// </summary>
        public bool BatchAddEntity(List<object> entityList)
        {
            return NHibernateDaoHelper.BatchAddEntity(entityList);
        }

        public bool BatchUpdateEntity(List<object> entityList)
        {
            return NHibernateDaoHelper.BatchUpdateEntity(entityList);
        }

        public int BatchDeleteEntity(List<object> entityList)
        {
            return NHibernateDaoHelper.BatchDeleteEntity(entityList);
        }

        /// <summary>
        /// 用传入的HQL(HibernateQueryLanguage)进行查询
        /// </summary>
        /// <param name="sHQL">HQL语句</param>
        /// <param name="defaultValue">默认值，通常为0</param>
        public Int32 CreateQuery(string sHQL, int defaultValue = 0)
        {
            // Runs a scalar HQL query through the helper, with defaultValue passed along
            // unchanged.
            return NHibernateDaoHelper.CreateQuery(sHQL, defaultValue);
        }

        public Int32 CreateSQLQuery(string sql, Hashtable parameter = null)
        {
            return NHibernateDaoHelper.CreateSQLQuery(sql, parameter);
        }

        public Int32 CreateResultSQLQuery(string sql, Hashtable parameter)
        {
            return NHibernateDaoHelper.CreateResultSQLQuery(sql, parameter);
        }

        public int ExcuteUpdateResult(string sql, Hashtable parameter)
        {
            return NHibernateDaoHelper.ExcuteUpdateResult(sql, parameter);
        }

        public DataSet ExecuteDataSet(string sql, Hashtable parameter = null)
        {
            return NHibernateDaoHelper.ExcuteSQLQueryDataSet(sql, parameter);
        }

        public DataTable ExecuteDataTable(string sql, Hashtable parameter = null)
        {
            DataSet ds = ExecuteDataSet(sql, parameter);
            // Returns null rather than an empty table when the DataSet is null, has no tables, or
            // its first table has no rows; e.g. a query matching 0 rows gives null, so callers
            // must check for null before reading Rows. Any tables after the first are dropped.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0] == null || ds.Tables[0].Rows == null ||
                ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            else
            {
                return ds.Tables[0];
            }
        }

        /// <summary>
        /// This method and ExcuteSQLQueryListM differ only in which helper method they call;
        /// callback is passed through and may be null.
        /// </summary>
        public List<T> ExcuteSQLQueryList(string sql, Hashtable parameter = null, NHibernateDaoHelper.AnalizeHandler callback = null)
        {
            return NHibernateDaoHelper.ExcuteSQLQueryList<T>(sql, parameter, callback);
        }

        public List<T> ExcuteSQLQueryListM(string sql, Hashtable parameter = null, NHibernateDaoHelper.AnalizeHandler callback = null)
        {
            return NHibernateDaoHelper.ExcuteSQLQueryListM<T>(sql, parameter, callback);
        }

        public IList<T> GetReportData(DetachedCriteria subCrit)
        {
            // Runs a prebuilt DetachedCriteria, which carries its own restrictions, through the
            // helper and types the results as T.
            return NHibernateDaoHelper.GetReportData<T>(subCrit);
            
        }

    }
}
