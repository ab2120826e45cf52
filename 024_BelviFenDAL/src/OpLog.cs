/*
 * An NHibernate interceptor that records inserts, updates and deletes as SoftwareOP audit rows.
 * OnSave, OnFlushDirty and OnDelete each decide whether the entity type is audited, then call
 * AddLog with an action name. AddLog queues a SoftwareOP only while a user is logged in. PostFlush
 * saves the queued rows and flushes again. SetSession must be called before any flush, because
 * OnFlushDirty, AddLog and PostFlush all use that session. The other interceptor members return
 * null, false or the input unchanged.
 */
using System;
using System.Collections;
using System.Text;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Type;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;


namespace BelviFen.DAL
{
    /// <summary>
    /// 软件操作等系列操作的保存与编辑记录
    /// </summary>
    public class OpLog : IInterceptor
    {
        /// <summary>
        /// Set through SetSession; used to load entities in OnFlushDirty and AddLog, and to save
        /// queued audit rows in PostFlush.
        /// </summary>
        private ISession session;
        /// <summary>
        /// Pending SoftwareOP rows, held until PostFlush so they are saved after the flush that
        /// produced them.
        /// </summary>
        private readonly IList list = new ArrayList();

        #region Members of IInterceptor

        public void AfterTransactionBegin(ITransaction tx)
        {

        }

        public void AfterTransactionCompletion(ITransaction tx)
        {

        }

        public void BeforeTransactionCompletion(ITransaction tx)
        {

        }

        public int[] FindDirty(object entity,
                object id,
                object[] currentState,
                object[] previousState,
                string[] propertyNames,
                IType[] types)
        {
            // Returning null leaves dirty checking to NHibernate's default.
            return null;
        }

        public object GetEntity(string entityName, object id)
        {
            return null;
        }

        public string GetEntityName(object entity)
        {
            return null;
        }

        public object Instantiate(string entityName, object id)
        {
            return null;
        }

        public bool? IsTransient(object entity)
        {
            // Null lets NHibernate decide transience by its usual rules.
            return null;

        }

        public void OnCollectionRecreate(object collection, object key)
        {

        }

        public void OnCollectionRemove(object collection, object key)
        {

        }

        public void OnCollectionUpdate(object collection, object key)
        {

        }

        public bool OnLoad(object entity, object id, object[] state, string[] propertyNames, IType[] types)
        {
            // Returning false from OnLoad, OnFlushDirty and OnSave tells NHibernate the state
            // arrays were not modified.
            return false;
        }

        public SqlString OnPrepareStatement(SqlString sql)
        {
            return sql;
        }

        public void PreFlush(ICollection entities)
        {

        }

        /// <summary>
        /// 被删除的对象
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="id"></param>
        /// <param name="state"></param>
        /// <param name="propertyNames"></param>
        /// <param name="types"></param>
        public void OnDelete(object entity, object id, object[] state, string[] propertyNames, IType[] types)
        {
            // Deletions of SoftwareOP rows are not audited, so removing audit rows creates no new
            // ones.
            bool ifRecordLog = true;
            if (entity is SoftwareOP || entity is DomainModel.Entities.DayDetails
                || entity is DomainModel.Entities.DaySummary || entity is DomainModel.Entities.Shiftdetails)
            {
                ifRecordLog = false;
            }

            if (!ifRecordLog)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            // Builds "name:value" pairs for non-null properties, e.g. "name:Ann,code:3" once the
            // trailing comma is trimmed.
            for (int i = 0, count = state.Length; i < count; i++)
            {
                if (state[i] != null)
                {
                    sb.Append(string.Format("{0}:{1},", propertyNames[i], state[i]));
                }
            }
            // The (int) cast throws InvalidCastException for an entity whose identifier is not a
            // boxed int.
            AddLog(entity, (int)id, OperateType.Delete.ToString(), sb.ToString().TrimEnd(','));
        }
        /// <summary>
        /// 被编辑的对象
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="id"></param>
        /// <param name="currentState"></param>
        /// <param name="previousState"></param>
        /// <param name="propertyNames"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public bool OnFlushDirty(object entity, object id, object[] currentState, object[] previousState, string[] propertyNames, IType[] types)
        {
            bool ifRecordLog = true;
            //不记录班次的编辑
            if (entity is BelviFen.DomainModel.Entities.Shiftdetails || entity is Content || entity is Notified)
            {
                ifRecordLog = false;
            }
            if (!ifRecordLog)
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();
            object originalEntity = entity;
            // Fallback source for the old value when a property is absent from previousState.
            object databaseEntity = session.Get(entity.GetType().FullName, id);
            Type type = originalEntity.GetType();

            var properties = type.GetProperties();

            foreach (var item in properties)
            {
                var modifyValue = item.GetValue(originalEntity, null);
                // Only value-type properties are compared, and only when their current value is
                // non-null, so strings and references are never diffed. Example: a change from 3
                // to 5 appends "oldValue:3,newValue5;".
                if (modifyValue is ValueType)
                {
                    // previousState is indexed by mapped property name; unmapped properties get
                    // index -1 and fall back to the reloaded entity.
                    int stateIndex = Array.IndexOf(propertyNames, item.Name);
                    var dbValue = (previousState != null && stateIndex >= 0) ? previousState[stateIndex] : item.GetValue(databaseEntity, null);
                    if (!object.Equals(modifyValue, dbValue))
                        sb.Append(string.Format("oldValue:{0},newValue{1};", dbValue, modifyValue));
                }
            }

            // A log entry is queued even when no value-type property differs.
            AddLog(entity, (int)id,
                OperateType.Update.ToString(),
                sb.ToString().TrimEnd(','));
            return false;
        }

        /// <summary>
        /// 被插入的对象
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="id"></param>
        /// <param name="state"></param>
        /// <param name="propertyNames"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public bool OnSave(object entity, object id, object[] state, string[] propertyNames, IType[] types)
        {
            int newId = 0;
            bool ifRecordLog = true;

            // Punches with punch_type "0" are not logged; other punch types are.
            if (entity is DomainModel.Entities.Punches)
            {
                var punch = (DomainModel.Entities.Punches)entity;
                if (punch.punch_type == "0")
                    ifRecordLog = false;
            }
            //不记录软件操作记录、日考勤表、时段数据表和状态信息数据表的添加
            if (entity is SoftwareOP || entity is DomainModel.Entities.DayDetails
                || entity is DomainModel.Entities.DaySummary || entity is DomainModel.Entities.Shiftdetails || entity is Content
                || entity is Notified || entity is EditLogs)
            {
                ifRecordLog = false;
            }

            if (!ifRecordLog)
            {
                return false;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0, count = state.Length; i < count; i++)
            {
                if (state[i] != null)
                {
                    sb.Append(string.Format("{0}:{1},", propertyNames[i], state[i]));
                }
            }
            // A null id is logged as 0; a non-null id must be a boxed int.
            if (id != null)
            {
                newId = (int)id;
            }
            AddLog(entity, newId, "Inserted", sb.ToString().TrimEnd(','));
            return false;
        }

        /// <summary>
        ///  保存数据至操作日志中
        /// </summary>
        /// <param name="entities"></param>
        public void PostFlush(ICollection entities)
        {
            // Runs after each flush. The rows saved here pass through OnSave, which skips
            // SoftwareOP, so no further rows are queued, and the inner Flush writes them.
            if (list.Count > 0)
            {
                try
                {
                    foreach (object e in list)
                    {
                        session.Save(e);
                    }
                }
                finally
                {
                    // Because the list is cleared in finally, a failed save discards the remaining
                    // queued rows rather than keeping them for the next flush.
                    list.Clear();
                    session.Flush();
                }
            }
        }
        /// <summary>
        /// Converted with ToString() into the action text, e.g. "Update"; inserts use the literal
        /// "Inserted".
        /// </summary>
        public enum OperateType
        {
            Update,
            Delete
        }
        public void SetSession(ISession sessionLocal)
        {
            session = sessionLocal;
        }

        #endregion

        public ISession Session
        {
            get { return session; }
        }
        private void AddLog(object entity, int id, string action, string details)
        {
            // Nothing is queued when LoginedUserID is 0 or below. The user is loaded through the
            // session, id goes into iuser1, and Description holds the action and the entity's
            // simple type name, e.g. "Delete-Employee".
            if (GlobaVarrible.LoginedUserID > 0)
            {
                list.Add(new SoftwareOP()
                                 {
                                     user = Session.Get<User>(GlobaVarrible.LoginedUserID),
                                     iuser1 = id,
                                     system_opDate = DateTime.Now,
                                     Description = string.Format("{0}-{1}", action, entity.GetType().Name)
                                 });
            }
        }
    }
}
