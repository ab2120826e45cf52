/*
 * Business-layer wrapper over ZenlaLorControlQueueDAL for control queue records. The constructor
 * creates the DAL, and each method hands one operation to it. Create and the two batch methods
 * catch every exception and return Unknown, false or 0. Update and single delete let exceptions
 * through and map only a false result to Unknown. DeleteAll and FindNoErrorControlQueue pass query
 * text directly, with no parameters.
 */
using System.Collections.Generic;
using BelviFen.DAL.Base;
using BelviFen.DAL;
using BelviFen.Entities;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.Terminal
{
     public class ZenlaLorControlQueueBLL
     {
        private ZenlaLorControlQueueDAL controlQueueDAL;

        public ZenlaLorControlQueueBLL()
        {
            controlQueueDAL = new ZenlaLorControlQueueDAL();
        }

        /// <summary>
        /// 增加一条数据库记录。
        /// </summary>
        /// <param name="controlQueue">设备控制记录</param>
        /// <returns>发生错误的错误码</returns>
        public ErrorCode CreateControlQueue(ZenlaLorControlQueue controlQueue)
        {
            try
            {
                // A null result from Create is treated as failure, as is any exception.
                return controlQueueDAL.Create(controlQueue) != null ? ErrorCode.Success : ErrorCode.Unknown;
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }

        /// <summary>
        /// 批量添加设备控制记录
        /// </summary>
        /// <param name="controlQueueList">要添加的设备控制记录列表</param>
        /// <returns>是否添加成功</returns>
        public bool BatchCreateControlQueue(List<object> controlQueueList)
        {
            try
            {
                // Any exception during the batch insert gives false, so callers cannot tell which
                // items were saved.
                return this.controlQueueDAL.BatchAddEntity(controlQueueList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 修改数据库记录。
        /// </summary>
        /// <param name="controlQueue">设备控制记录</param>
        /// <returns>发生错误的错误码</returns>
        public ErrorCode UpdateControlQueue(ZenlaLorControlQueue controlQueue)
        {
            // Exceptions from Update reach the caller; only a false return becomes
            // ErrorCode.Unknown.
            if (!controlQueueDAL.Update(controlQueue))
            {
                return ErrorCode.Unknown;
            }
            else
                return ErrorCode.Success;
        }

        /// <summary>
        /// 删除一条数据库记录。
        /// </summary>
        /// <param name="controlQueue">设备控制记录</param>
        /// <returns>发生错误的错误码</returns>
        public ErrorCode DeleteControlQueue(ZenlaLorControlQueue controlQueue)
        {
            // Unlike TerminalEventBLL.DeleteTerminalEvent, this does not check that the record
            // exists first, so a missing record gives whatever the DAL returns.
            if (!controlQueueDAL.Delete(controlQueue))
            {
                return ErrorCode.Unknown;
            }
            else
                return ErrorCode.Success;
        }

        /// <summary>
        /// 批量删除设备控制记录
        /// </summary>
        /// <param name="controlQueueList">要删除的设备控制记录列表</param>
        /// <returns>成功删除的设备控制记录数量</returns>
        public int BatchDeleteControlQueue(List<object> controlQueueList)
        {
            try
            {
                // An exception gives 0, the same as when no records are deleted.
                return this.controlQueueDAL.BatchDeleteEntity(controlQueueList);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 获取所有设备控制记录。
        /// </summary>
        /// <returns>设备控制记录列表</returns>
        public List<ZenlaLorControlQueue> GetAllControlQueue()
        {
            return new List<ZenlaLorControlQueue>(controlQueueDAL.FindAll());
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        /// <returns>删除的记录数量</returns>
        public int DeleteAll()
        {
            // Raw SQL with no WHERE clause, so every row in the table is removed; the parameter
            // table is null because the statement has no placeholders.
            string sql = " delete from zenlalor_control_queue";
            return this.controlQueueDAL.CreateSQLQuery(sql, null);
        }


        /// <summary>
        /// 找出没有错误的控制记录
        /// </summary>
        /// <returns>设备控制记录列表</returns>
        public List<ZenlaLorControlQueue> FindNoErrorControlQueue() 
        {
            string hql;
            // Keeps every record whose return_flag is anything other than -1, so only that single
            // value counts as an error.
            hql = "from ZenlaLorControlQueue e where e.return_flag!=-1";
            return new List<ZenlaLorControlQueue>(this.controlQueueDAL.GetEntities(hql, null));
        }
     }
}
