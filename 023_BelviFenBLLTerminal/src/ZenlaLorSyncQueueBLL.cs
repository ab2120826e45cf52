/*
 * Business logic for a sync queue of ZenlaLorSyncQueue entries. Single create, update and delete
 * calls go through a ZenlaLorSyncQueueDAL and report an ErrorCode, while batch calls turn
 * exceptions into false or 0. Clearing the queue, clearing a zone and marking an error run SQL
 * text directly. GetSyncQueuesByZone reads entries with return_flag 0 for one zone, and
 * SetErrorQueue sets return_flag to -1 for one op_id, so that entry no longer matches that read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.DAL.Base;
using NHibernate;
using NHibernate.Criterion;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Terminal
{
    public class ZenlaLorSyncQueueBLL
    {
        ZenlaLorSyncQueueDAL syncQueueDAL;

        public ZenlaLorSyncQueueBLL()
        {
            syncQueueDAL = new ZenlaLorSyncQueueDAL();
        }

        /// <summary>
        /// 新建SyncQueue
        /// </summary>
        /// <param name="syncQueue"></param>
        /// <returns></returns>
        public ErrorCode CreateSyncQueue(ZenlaLorSyncQueue syncQueue)
        {
            try
            {
                // A null result from Create and any exception both map to APP_UPDATE_SQL_FAIL.
                return syncQueueDAL.Create(syncQueue) == null ? ErrorCode.APP_UPDATE_SQL_FAIL : ErrorCode.BIZ_SUCCESS;
            }
            catch
            {
                return ErrorCode.APP_UPDATE_SQL_FAIL;
            }
        }

        /// <summary>
        /// 批量创建SyncQueue
        /// </summary>
        /// <param name="syncQueueList"></param>
        /// <returns></returns>
        public bool BatchCreateSyncQueue(List<object> syncQueueList)
        {
            try
            {
                return syncQueueDAL.BatchAddEntity(syncQueueList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新Syncqueue的状态
        /// </summary>
        /// <param name="syncQueue"></param>
        /// <returns></returns>
        public ErrorCode UpdateSyncQueue(ZenlaLorSyncQueue syncQueue)
        {
            // Unlike CreateSyncQueue, this call has no try/catch, so exceptions from Update reach
            // the caller. DeleteSyncQueue behaves the same way.
            if (!syncQueueDAL.Update(syncQueue))
            {
                return ErrorCode.APP_UPDATE_SQL_FAIL;
            }
            return ErrorCode.BIZ_SUCCESS;
        }

        /// <summary>
        /// 批量更新Syncqueue的状态
        /// </summary>
        /// <param name="syncQueueList"></param>
        /// <returns></returns>
        public bool BatchUpdateSyncQueue(List<object> syncQueueList)
        {
            try
            {
                return syncQueueDAL.BatchUpdateEntity(syncQueueList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除SyncQueue
        /// </summary>
        /// <param name="syncQueue"></param>
        /// <returns></returns>
        public ErrorCode DeleteSyncQueue(ZenlaLorSyncQueue syncQueue)
        {
            if (!syncQueueDAL.Delete(syncQueue))
            {
                return ErrorCode.APP_UPDATE_SQL_FAIL;
            }
            return ErrorCode.BIZ_SUCCESS;
        }

        /// <summary>
        /// 批量删除SyncQueue，返回影响实体数量
        /// </summary>
        /// <param name="syncQueueList"></param>
        /// <returns></returns>
        public int BatchDeleteSyncQueue(List<object> syncQueueList)
        {
            try
            {
                return syncQueueDAL.BatchDeleteEntity(syncQueueList);
            }
            catch
            {
                // An exception gives 0, the same value as deleting nothing.
                return 0;
            }
        }

        /// <summary>
        /// 删除全部SyncQueue
        /// </summary>
        /// <returns></returns>
        public int DeleteAll()
        {
            // Deletes every row in the queue table.
            String hql = " delete from zenlalor_sync_queue";
            return syncQueueDAL.CreateSQLQuery(hql, null);
        }


        /// <summary>
        /// 删除指定区域的queue
        /// </summary>
        /// <returns></returns>
        public int DeleteSyncQueueByZone(long zone_clientID)
        {
            // The zone id is written into the SQL as a number. Only rows of that zone are removed.
            String hql = "delete from zenlalor_sync_queue where zone_clientID=" + zone_clientID;
            return syncQueueDAL.CreateSQLQuery(hql, null);
        }

        /// <summary>
        /// 获取queue
        /// </summary>
        /// <param name="zone_clientID"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<ZenlaLorSyncQueue> GetSyncQueuesByZone(long zone_clientID, int count = 2000)
        {
            // Uses a criteria on the current session instead of the DAL. No ordering is set, so
            // the code does not fix which pending entries fill the count limit.
            ICriteria criteria = SessionManager.GetSession().CreateCriteria(typeof(ZenlaLorSyncQueue));
            criteria.Add(Restrictions.Eq("zone_clientID", zone_clientID));
            criteria.Add(Restrictions.Eq("return_flag", 0));

            IList<ZenlaLorSyncQueue> result = criteria.SetMaxResults(count).List<ZenlaLorSyncQueue>();
            return new List<ZenlaLorSyncQueue>(result);
        }

        /// <summary>
        /// 根据OPID获取SyncQueue
        /// </summary>
        /// <param name="op_id"></param>
        /// <returns></returns>
        public ZenlaLorSyncQueue GetSyncQueueByOPID(long op_id)
        {
            string hql = " from ZenlaLorSyncQueue e where e.op_id=:op_id";
            Hashtable ht = new Hashtable();
            ht.Add("op_id", op_id);

            // SingleOrDefault returns null when no entry has the op_id, and throws when more than
            // one does.
            return syncQueueDAL.GetEntities(hql, ht).SingleOrDefault<ZenlaLorSyncQueue>();
        }

        /// <summary>
        /// 设置队列异常
        /// </summary>
        /// <param name="op_id"></param>
        /// <returns></returns>
        public int SetErrorQueue(long op_id)
        {
            // Runs through the static NHibernateDaoHelper, not the DAL instance.
            return NHibernateDaoHelper.CreateSQLQuery("update zenlalor_sync_queue set return_flag=-1 where op_id=" + op_id, null);
        }
    }
}
