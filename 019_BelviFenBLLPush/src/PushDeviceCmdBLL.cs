/*
 * Business layer over the att_pushdevicecmd table, which holds commands queued for push devices.
 * Storage goes through one PushDeviceCmdDAL created in the constructor. Single commands are
 * created, updated, fetched and deleted through entity methods of that DAL, while bulk state
 * changes, deletes, counts and reports build SQL or entity-query text by hand. Comma-separated id
 * and state lists are rebuilt by SafeIdList before being spliced into that text, and dates,
 * serials and content travel as Hashtable parameters. Many methods catch exceptions, log them and
 * return false, 0, null or an ErrorCode; the ones without a try block let exceptions reach the
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelviFen.DAL.Base;
using BelviFen.DAL.Push;
using BelviFen.Entities.Push;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Global.Utils;

namespace BelviFen.BLL.Push
{
    public class PushDeviceCmdBLL
    {
        #region  初始化

        /// <summary>
        /// Queries run through this instance, except in DeleteAllBefore, which calls
        /// NHibernateDaoHelper directly.
        /// </summary>
        PushDeviceCmdDAL pushDeviceCmdDAL;

        private int PageCount = CommonConstString.GetDBDataCount_Cmd; //从数据库获取的数量

        private int DelCount = CommonConstString.DelDBData_Count_Cmd; //每次批量删除的数量

        private int DelOverrunCount = CommonConstString.DelDBData_OverrunCount_Cmd; //超期数据执行删除的数量（当只将删除数据时，一批执行数据库操作的最大数量）

        public PushDeviceCmdBLL()
        {
            pushDeviceCmdDAL = new PushDeviceCmdDAL();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 清理垃圾数据：将设备信息缺少、指令类型或消息类型丢失的数据以指令失败状态更新
        /// </summary>
        /// <returns></returns>
        private void SetInvalidData()
        {
            try
            {
                // Rows with a null or empty serial, a None command type or a None state all get
                // the failure state, written both as its integer in StateType and as its name in
                // StateValue; LastEditTime records when this happened.
                CmdState failureState = CmdState.Failure_CmdState;
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" UPDATE att_pushdevicecmd t  SET ");
                strSql.Append(" StateType = :stateType , StateValue = :stateValue "); //返回失败
                strSql.Append(" , LastEditTime = :lastEditTime "); //修改时间
                strSql.Append(" Where t.DevSN IS NULL OR t.DevSN ='' "); //设备信息缺少
                // These values are concatenated as integers rather than passed as parameters; they
                // come from enums, not from caller input.
                strSql.Append(" OR  CmdType = " + (int)DeviceCmdType.None); //指令类型丢失
                strSql.Append(" OR StateType = " + (int)CmdState.None); //消息类型丢失
                Hashtable ht = new Hashtable();
                ht.Add("stateType", (int)failureState);
                ht.Add("stateValue", failureState.ToString());
                ht.Add("lastEditTime", DateTime.Now);
                pushDeviceCmdDAL.ExcuteUpdateResult(strSql.ToString(), ht);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller cannot tell whether the update
                // ran.
                LogHelper.AllException(ex.ToString(), true);
            }
        }

        /// <summary>
        /// 删除命令
        /// </summary>
        /// <param name="devSN"></param>
        private void DeleteCmd(string devSN)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                pushDeviceCmdDAL.CreateSQLQuery(strSql.ToString(), null);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
            }
        }

        /// <summary>
        /// 将逗号分隔的字符串整理为只含整数的列表，避免拼入SQL的内容被注入
        /// </summary>
        /// <param name="ids">用英文逗号分隔的字符串</param>
        /// <returns>只含整数的逗号分隔字符串</returns>
        private static string SafeIdList(string ids)
        {
            // Each piece is trimmed and parsed; anything that is not an int is dropped without
            // notice, and parsed values are rewritten with ToString so none of the original text
            // reaches the output. Example: " 3, x,7 " gives "3,7".
            List<string> result = new List<string>();
            if (!string.IsNullOrWhiteSpace(ids))
            {
                foreach (string item in ids.Split(','))
                {
                    int id;
                    if (int.TryParse(item.Trim(), out id))
                    {
                        result.Add(id.ToString());
                    }
                }
            }
            // When nothing survives (null, blank or all-invalid input) the result is "-1" rather
            // than an empty string, so an IN (...) clause built from it still has one element and
            // stays valid SQL.
            return result.Count > 0 ? string.Join(",", result) : "-1";
        }
        #endregion

        #region  新增

        public ErrorCode CreatePushDeviceCmd(PushDeviceCmd pushDeviceCmd, bool needpush = true)
        {
            try
            {
                object obj = pushDeviceCmdDAL.Create(pushDeviceCmd);
                // A null from Create counts as a database failure, and any exception maps to the
                // same code without logging.
                return obj == null ? ErrorCode.DB_Operate_Error : ErrorCode.None;
            }
            catch (Exception)
            {
                return ErrorCode.DB_Operate_Error;
            }
        }

        public bool BatchCreatePushDeviceCmd(List<object> pushDeviceCmdList)
        {
            try
            {
                // Returns the DAL's own flag; exceptions are logged and reported as false.
                return pushDeviceCmdDAL.BatchAddEntity(pushDeviceCmdList);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return false;
            }
        }

        #endregion

        #region  更新

        public ErrorCode UpdatePushDeviceCmd(PushDeviceCmd pushDeviceCmd)
        {
            // Rejects null commands, commands without a device and negative IDs; an ID of 0 passes
            // this check, while the batch version below requires positive IDs.
            if (pushDeviceCmd == null || pushDeviceCmd.ID < 0 || pushDeviceCmd.Device == null || pushDeviceCmd.Device.DevId < 0)
            {
                return ErrorCode.EntityToUpdateNotExist;
            }

            // The existence check is a separate read before the write, so a missing row is
            // reported as EntityToUpdateNotExist rather than as a failed update.
            if (GetPushDeviceCmdByID(pushDeviceCmd.ID) == null)
            {
                return ErrorCode.EntityToUpdateNotExist;
            }

            if (!pushDeviceCmdDAL.Update(pushDeviceCmd))
            {
                return ErrorCode.DB_Operate_Error;
            }
            return ErrorCode.None;
        }

        public bool BatchUpdatePushDeviceCmd(List<PushDeviceCmd> pushDeviceCmdList)
        {
            List<object> list = new List<object>();
            try
            {
                pushDeviceCmdList.ForEach(item =>
                {
                    // Invalid items are skipped rather than failing the batch; if every item is
                    // skipped, an empty list still goes to BatchUpdateEntity.
                    if (item != null && item.ID > 0 && item.Device != null && item.Device.DevId > 0)
                    {
                        list.Add(item);
                    }
                }
                );
                return pushDeviceCmdDAL.BatchUpdateEntity(list);
            }
            catch
            {
                return false;
            }
            finally
            {
                // The finally block empties the caller's list as well as the local one, so a
                // non-null list passed in is empty after the call, whether the update succeeded or
                // threw.
                list.Clear();
                pushDeviceCmdList.Clear();//2014.10.20 解决内存资源始终占用不放的问题
                list = null;
                pushDeviceCmdList = null;
            }
        }

        /// <summary>
        /// Overload for lists already typed as object: no filtering, and the list passed in is left
        /// untouched.
        /// </summary>
        public bool BatchUpdatePushDeviceCmd(List<object> list)
        {
            try
            {
                return pushDeviceCmdDAL.BatchUpdateEntity(list);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 更新命令列表
        /// </summary>
        /// <param name="list"></param>
        public void UpdateDeviceCmdList(List<PushDeviceCmd> list)
        {
            try
            {
                // Null or empty lists skip the DAL call. The overload chosen here is the filtering
                // one, so the given list is emptied afterwards.
                if (list != null && list.Count > 0)
                {
                    BatchUpdatePushDeviceCmd(list);
                }
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
            }
        }

        public void Update(int Id, int cmdState)
        {
            try
            {
                // Non-positive IDs are ignored without notice. Otherwise the state key is mapped
                // through EnumHelpers and ReturnTime is set to now, then the full
                // UpdatePushDeviceCmd path runs, including its existence check; the ErrorCode it
                // returns is discarded.
                if (Id <= 0)
                {
                    return;
                }
                PushDeviceCmd cmd = GetPushDeviceCmdByID(Id);
                cmd.StateType = EnumHelpers.GetCmdStateByKey(cmdState);
                cmd.ReturnTime = DateTime.Now;
                UpdatePushDeviceCmd(cmd);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
            }
        }
        #endregion

        #region 命令设备到设备

        /// <summary>
        /// 更新已下发日期
        /// </summary>
        /// <param name="ids"></param>
        public void UpdateCommittedCmdIds(string ids)
        {
            if (string.IsNullOrWhiteSpace(ids))
            {
                return;
            }

            // A single timestamp is taken so that LastEditTime and CommittedTime are equal on
            // every row in the batch.
            DateTime now = DateTime.Now;
            CmdState committedState = CmdState.Committed_CmdState;
            // Blank input returns early above, but a list with no valid ints still reaches this
            // point and becomes ID in (-1).
            string sql = string.Format(" UPDATE att_pushdevicecmd SET LastEditTime = :lastEditTime , CommittedTime = :committedTime , StateType = :stateType , StateValue = :stateValue where ID in ({0})", SafeIdList(ids));
            Hashtable ht = new Hashtable();
            ht.Add("lastEditTime", now);
            ht.Add("committedTime", now);
            ht.Add("stateType", (int)committedState);
            ht.Add("stateValue", committedState.ToString());
            pushDeviceCmdDAL.ExcuteUpdateResult(sql, ht);
        }

        #endregion

        #region  删除

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="pushDeviceCmd">指令实例</param>
        public ErrorCode DeletePushDeviceCmd(PushDeviceCmd pushDeviceCmd)
        {
            // The row is looked up by ID first, so a missing command is reported as
            // EntityToUpdateNotExist; the instance passed in, not the fetched one, is what gets
            // deleted.
            if (GetPushDeviceCmdByID(pushDeviceCmd.ID) == null)
            {
                return ErrorCode.EntityToUpdateNotExist;
            }

            if (!pushDeviceCmdDAL.Delete(pushDeviceCmd))
            {
                return ErrorCode.DB_Operate_Error;
            }
            return ErrorCode.None;
        }

        /// <summary>
        /// 删除指定ids的命令
        /// </summary>
        /// <param name="ids">用英文逗号分隔的id字符串</param>
        /// <returns>是否删除成功</returns>
        public bool DeletePushDeviceCmdByIds(string ids)
        {
            if (string.IsNullOrWhiteSpace(ids))
            {
                // Blank input counts as success with nothing deleted, whereas GetCmdListByIds
                // returns null for blank input.
                return true;
            }
            string sql = string.Format(" delete from att_pushdevicecmd where ID in({0})", SafeIdList(ids));
            return pushDeviceCmdDAL.CreateSQLQuery(sql, null) >= 0;//返回值是int类型，如果大于或等于0说明操作成功，小于0则操作失败
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="pushDeviceCmd">指令实例</param>
        public ErrorCode DeletePushDeviceCmd(PushDeviceCmd pushDeviceCmd, bool needpush = true)
        {
            if (GetPushDeviceCmdByID(pushDeviceCmd.ID) == null)
            {
                return ErrorCode.EntityToUpdateNotExist;
            }

            if (!pushDeviceCmdDAL.Delete(pushDeviceCmd))
            {
                return ErrorCode.DB_Operate_Error;
            }
            return ErrorCode.None;
        }

        public int BatchDeletePushDeviceCmd(List<object> pushDeviceCmdList)
        {
            try
            {
                // Returns the DAL's int as given; any exception becomes 0, the same value a zero
                // result would give.
                return pushDeviceCmdDAL.BatchDeleteEntity(pushDeviceCmdList);
            }
            catch
            {
                return 0;
            }
        }

        public int DeleteAll()
        {
            string sql = " delete from att_pushdevicecmd";//删除所有指令
            // The raw DAL result is returned, so a negative value can reach the caller, whereas
            // DeleteAllBefore turns negative results into 0.
            return pushDeviceCmdDAL.CreateSQLQuery(sql, null);
        }


        public int DeleteAllBefore(DateTime dt)
        {
            // The comparison is strict, so rows last edited exactly at dt are kept. Negative
            // results from the helper are returned as 0.
            string sql = " delete from att_pushdevicecmd where LastEditTime < :lastEdTime ";//删除指定日期之前所有指令
            Hashtable table = new Hashtable();
            table.Add("lastEdTime", dt);
            int result = NHibernateDaoHelper.CreateSQLQuery(sql, table);
            if (result >= 0)
            {
                return result;
            }
            return 0;
        }
        #endregion

        #region  查询

        public List<PushDeviceCmd> GetAll()
        {
            // The DAL result is copied into a new List, so callers can add or remove items without
            // touching the DAL's collection.
            return new List<PushDeviceCmd>(pushDeviceCmdDAL.FindAll());
        }

        public PushDeviceCmd GetPushDeviceCmdByID(int id)
        {
            return pushDeviceCmdDAL.GetEntity(id);
        }

        /// <summary>
        /// 取出已下发的指令
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public List<PushDeviceCmd> GetCommittedCmdList(string sn, int count = 0, int page = 0, int cmdLastId = 0)
        {
            try
            {
                // These four states form the default filter; they are joined as "a,b,c,d" and
                // re-checked by SafeIdList in the overload below. Exceptions are logged and turned
                // into null.
                List<int> states = new List<int>() { (int)CmdState.BeCommitted_CmdState,
                (int)CmdState.Waiting_CmdState,(int)CmdState.Sending_CmdState,(int)CmdState.Sended_CmdState };
                return GetCommittedCmdList(sn, string.Join(",", states), count, page, cmdLastId);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        /// <summary>
        /// 获取指定状态的考勤机指令清单
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="states"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="cmdLastId"></param>
        /// <returns></returns>
        public List<PushDeviceCmd> GetCommittedCmdList(string sn, string states, int count = 0, int page = 0, int cmdLastId = 0)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" from PushDeviceCmd t ");
            // The serial is quoted inline with single quotes doubled, and null becomes an empty
            // string, so a null sn only matches rows whose DevSN is empty.
            strSql.Append(" Where t.DevSN = '" + (sn ?? "").Replace("'", "''") + "'");
            strSql.Append(" And StateType in (" + SafeIdList(states) + ")");
            // A positive cmdLastId returns only commands after that ID; together with order by
            // t.ID the results come back in ascending ID order.
            if (cmdLastId > 0)
            {
                strSql.Append(" And ID > " + cmdLastId);
            }
            strSql.Append(" order by t.ID ");
            // Paging is used when either count or page is positive; with both at zero every
            // matching row is returned. This overload has no try block, so errors propagate.
            if (count > 0 || page > 0)
            {
                return new List<PushDeviceCmd>(pushDeviceCmdDAL.GetEntities(strSql.ToString(), page, count));
            }
            return new List<PushDeviceCmd>(pushDeviceCmdDAL.GetEntities(strSql.ToString(), null));
        }


        /// <summary>
        /// 获取指令列表：2014-09-07
        /// 由于指令列表集合过大会影响此方法的效率，这里使用一个批量操作方法
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<PushDeviceCmd> GetCmdListByIds(string ids)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ids))
                {
                    return null;
                }
                string strSql = " from PushDeviceCmd t Where t.ID in (" + SafeIdList(ids) + ") order by t.ID ";
                return new List<PushDeviceCmd>(pushDeviceCmdDAL.GetEntities(strSql, null));
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        public int GetCmdCountFromSNAndContentAndState(string SN, string content, CmdState state)
        {
            // The state is formatted in as an integer from the enum, while serial and content are
            // parameters, with null turned into an empty string. Results below 1 are returned as
            // 0.
            string sql = "SELECT DISTINCT count(c.ID) FROM att_pushdevicecmd c WHERE c.DevSN = :devSN AND c.CmdContent = :content AND c.StateType = {0}";
            sql = string.Format(sql, ((int)state).ToString());
            Hashtable ht = new Hashtable();
            ht.Add("devSN", SN ?? "");
            ht.Add("content", content ?? "");
            int count = pushDeviceCmdDAL.CreateResultSQLQuery(sql, ht);
            if (count >= 1)
            {
                return count;
            }
            return 0;
        }

        /// <summary>
        /// 指定日期范围内指定状态的指令总数
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="states"></param>
        /// <param name="devIds"></param>
        /// <returns></returns>
        public int GetCmdCountOnDataTimeAndInState(DateTime start, DateTime end
            , string states = "", string devIds = "")
        {
            try
            {
                string sql = "SELECT DISTINCT count(c.ID) ";
                sql += " FROM att_pushdevicecmd c left join att_pushdevice pd on c.pushdevice_id=pd.DevID";
                // Both ends of the date range are inclusive. The left join to att_pushdevice
                // supplies pd.DevID for the optional device filter; blank states or devIds leave
                // that filter out instead of matching nothing.
                sql += " Where c.CreatedTime >= :startDate and c.CreatedTime <= :endDate ";
                if (!string.IsNullOrWhiteSpace(states))
                {
                    sql += (" And c.StateType in (" + SafeIdList(states) + ")");
                }
                if (!string.IsNullOrWhiteSpace(devIds))
                {
                    sql += (" And pd.DevID in (" + SafeIdList(devIds) + ")");
                }
                Hashtable ht = new Hashtable();
                ht.Add("startDate", start);
                ht.Add("endDate", end);
                int result = pushDeviceCmdDAL.CreateResultSQLQuery(sql, ht);
                // Negative DAL results and exceptions both come back as 0.
                return result < 0 ? 0 : result;
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return 0;
            }
        }

        /// <summary>
        /// 指定日期范围内指定状态的指令ids
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="states"></param>
        /// <param name="devIds"></param>
        /// <returns></returns>
        public List<int> GetCmdIdsOnDataTimeAndInState(DateTime start, DateTime end
            , string states = "", string devIds = "")
        {
            try
            {
                string sql = "SELECT DISTINCT c.ID FROM att_pushdevicecmd c left join att_pushdevice pd on c.pushdevice_id=pd.DevID";
                // This query and the report query below mark parameters with @, with matching @
                // keys in the Hashtable, and run through ExecuteDataTable, while the count query
                // above uses the : style with CreateResultSQLQuery.
                sql += " Where c.CreatedTime >= @startDate and c.CreatedTime <= @endDate ";
                if (!string.IsNullOrWhiteSpace(states))
                {
                    sql += (" And c.StateType in (" + SafeIdList(states) + ")");
                }
                if (!string.IsNullOrWhiteSpace(devIds))
                {
                    sql += (" And pd.DevID in (" + SafeIdList(devIds) + ")");
                }
                Hashtable ht = new Hashtable();
                ht.Add("@startDate", start);
                ht.Add("@endDate", end);
                global::System.Data.DataTable table = pushDeviceCmdDAL.ExecuteDataTable(sql, ht);
                if (table == null)
                {
                    return null;
                }
                List<int> list = new List<int>();
                foreach (global::System.Data.DataRow row in table.Rows)
                {
                    // The first column is read with int.Parse, so a null or non-numeric ID throws
                    // and the catch turns the whole call into null. A null table also gives null,
                    // while a table with no rows gives an empty list.
                    list.Add(int.Parse(row[0].ToString()));
                }
                return list;
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }

        /// <summary>
        /// 指定日期范围内指定状态的指令
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="states"></param>
        /// <param name="devIds"></param>
        /// <returns></returns>
        public global::System.Data.DataTable GetCmdListOnDataTimeAndInState(DateTime start, DateTime end
            , string states = "", string devIds = "")
        {
            try
            {
                // The column aliases, such as DId, DevName and Remark (taken from ReturnValue),
                // become the column names of the returned DataTable, so renaming one changes what
                // readers of the table must ask for.
                string sql = "SELECT DISTINCT c.ID as id,pd.DevID as DId,pd.DeviceSN as DevSN,pd.Name as DevName";
                sql += " ,c.CmdType as CmdType,c.OperatedType as OperatedType ";
                sql += " ,c.PriorityLevel,c.CmdContent as CmdContent ";
                sql += " ,c.CreatedTime CreatedTime,c.CommittedTime as CommittedTime,c.ReturnTime as ReturnTime,c.ReturnCode as ReturnCode,c.ReturnValue as Remark";
                sql += " FROM att_pushdevicecmd c left join att_pushdevice pd on c.pushdevice_id=pd.DevID";
                sql += " Where c.CreatedTime >= @startDate and c.CreatedTime <= @endDate ";
                if (!string.IsNullOrWhiteSpace(states))
                {
                    sql += (" And c.StateType in (" + SafeIdList(states) + ")");
                }
                if (!string.IsNullOrWhiteSpace(devIds))
                {
                    sql += (" And pd.DevID in (" + SafeIdList(devIds) + ")");
                }
                Hashtable ht = new Hashtable();
                ht.Add("@startDate", start);
                ht.Add("@endDate", end);
                return pushDeviceCmdDAL.ExecuteDataTable(sql, ht);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }

        /// <summary>
        /// 指定范围内指令IDs的指令列表
        /// </summary>
        /// <param name="ids">用英文逗号分隔的id字符串</param>
        /// <returns></returns>
        public global::System.Data.DataTable GetCmdListInIds(string ids)
        {
            try
            {
                string sql = "SELECT DISTINCT c.ID as id,pd.DevID as DId,pd.DeviceSN as DevSN,pd.Name as DevName";
                sql += " ,c.CmdType as CmdType,c.OperatedType as OperatedType ";
                sql += " ,c.PriorityLevel,c.CmdContent as CmdContent ";
                sql += " ,c.CreatedTime CreatedTime,c.CommittedTime as CommittedTime,c.ReturnTime as ReturnTime,c.ReturnCode as ReturnCode,c.ReturnValue as Remark";
                sql += " FROM att_pushdevicecmd c left join att_pushdevice pd on c.pushdevice_id=pd.DevID";
                // There is no blank-input check here; null or invalid ids become IN (-1) through
                // SafeIdList.
                sql += " Where c.ID in (" + SafeIdList(ids) + ")";
                return pushDeviceCmdDAL.ExecuteDataTable(sql, null);
            }
            catch (Exception ex)
            {
                LogHelper.AllException(ex.ToString(), true);
                return null;
            }
        }
        #endregion
    }
}
