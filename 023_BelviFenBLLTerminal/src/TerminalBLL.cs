/*
 * Provides business operations on terminal records on top of the terminal data access object.
 * Lookups use HQL and raw SQL and find terminals by id, serial, IP, name, zone, type or a
 * caller-supplied filter. Duplicate checks exclude the terminal being edited, and there are
 * create, update and delete methods. The entity-based create, update and delete methods also
 * record the change in a TerminalPushqueue, passing the caller's push flag and whether the
 * database step succeeded. Deleting by id list or by type first clears or removes rows in related
 * access-control and attendance tables, then removes the terminal rows. Several list queries leave
 * out rows with connection_model 2 unless GlobaVaribles.supportP2P is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;
using BelviFen.BLL.WDMS;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.BLL.HR;
using NHibernate.Criterion;
using NHibernate;
using BelviFen.Log;
using BelviFen.DAL.Base;

namespace BelviFen.BLL.Terminal
{
    /// <summary>
    /// 设备处理BLL
    /// </summary>
    public class TerminalBLL
    {
        /// <summary>
        /// Every method here goes through this data access object, except the two queries that open
        /// their own NHibernate session. It is created once per TerminalBLL instance in the
        /// constructor.
        /// </summary>
        TerminalDAL terminalDAL;
        public TerminalBLL()
        {
            terminalDAL = new TerminalDAL();
        }

        /// <summary>
        /// 获取全部设备（filter 参数未使用）
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetMainFields(string filter = "")
        {
            // Delegates straight to GetAllTerminal, so the result has the same P2P filtering and
            // id ordering.
            return GetAllTerminal();
        }
        /// <summary>
        /// 获取全部设备
        /// </summary>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetAllTerminal()
        {
            // The where clause is added only when P2P support is off, and the order by is appended
            // after it either way, so the HQL stays valid in both cases.
            string where = " from Terminal t ";
            
            if (!GlobaVaribles.supportP2P)
            {
                where += " where t.connection_model <> 2 ";
            }
            where += " order by t.id ";
            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where));
        }
        /// <summary>
        /// 创建设备信息
        /// </summary>
        /// <param name="terminal">数据实体类</param>
        /// <returns>返回结果</returns>
        public ErrorCode CreateTerminal(BelviFen.Entities.Terminals.Terminal terminal, bool needpush = true)
        {
            try
            {
                // A non-null return from Create counts as success. A false result and a thrown
                // exception both end in TERMINALS_DB_OP_ERROR, but only the non-throwing path
                // reaches the push queue.
                bool success = (terminalDAL.Create(terminal) != null);
                TerminalPushqueue pushQueueObj = new TerminalPushqueue();
                // The push queue is called even when the insert failed, with success passed in
                // alongside needpush.
                pushQueueObj.SaveData(terminal, EnumCRUD.Create, needpush, success);

                return (success ? ErrorCode.SUCCESS : ErrorCode.TERMINALS_DB_OP_ERROR);

            }
            catch
            {
                return ErrorCode.TERMINALS_DB_OP_ERROR;
            }
        }
        /// <summary>
        /// 批量增加设备
        /// </summary>
        /// <param name="TerminalList"></param>
        /// <returns></returns>
        public bool BatchCreateTerminal(List<object> TerminalList,bool needPush=true)
        {
            try
            {
                // The whole list goes to the DAL in one call, and its single result flag is passed
                // to the push queue with the same list. If BatchAddEntity throws, nothing is
                // queued and false is returned.
                bool sucess = terminalDAL.BatchAddEntity(TerminalList);
                TerminalPushqueue pushqueueObj = new TerminalPushqueue();
                pushqueueObj.SaveData(TerminalList, EnumCRUD.Create, needPush, sucess);
                return sucess;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 修改设备信息
        /// </summary>
        /// <param name="Terminal">数据实体类</param>
        /// <returns>返回结果</returns>
        public ErrorCode UpdateTerminal(BelviFen.Entities.Terminals.Terminal Terminal, bool needpush = true)
        {
            try
            {
                // A missing record returns TERMINALS_DB_RECORD_NOT_EXIST without calling the DAL
                // update or the push queue. A null Terminal throws on .id here and is caught as
                // TERMINALS_DB_OP_ERROR.
                if (GetTerminalByID(Terminal.id) == null)
                {
                    return ErrorCode.TERMINALS_DB_RECORD_NOT_EXIST;
                }
                else
                {
                    bool success = terminalDAL.Update(Terminal);

                    TerminalPushqueue pushQueueObj = new TerminalPushqueue();
                    pushQueueObj.SaveData(Terminal, EnumCRUD.Update, needpush, success);
                    return (success ? ErrorCode.SUCCESS : ErrorCode.TERMINALS_DB_OP_ERROR);
                }
            }
            catch
            {
                return ErrorCode.TERMINALS_DB_OP_ERROR;
            }
        }
        /// <summary>
        /// 批量修改设备
        /// </summary>
        /// <param name="TerminalList"></param>
        /// <returns></returns>
        public bool BatchUpdateTerminal(List<object> TerminalList, bool needpush = true)
        {
            try
            {
                // Mirrors BatchCreateTerminal: one DAL call for the whole list, its flag forwarded
                // to the push queue, and false on any exception.
                bool sucess = terminalDAL.BatchUpdateEntity(TerminalList);
                TerminalPushqueue pushqueueObj = new TerminalPushqueue();
                pushqueueObj.SaveData(TerminalList, EnumCRUD.Update, needpush, sucess);
                return sucess;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 删除设备信息
        /// </summary>
        /// <param name="Terminal">数据实体类</param>
        /// <returns>返回结果</returns>
        public ErrorCode DeleteTerminal(BelviFen.Entities.Terminals.Terminal Terminal, bool needpush = true)
        {
            // Unlike CreateTerminal and UpdateTerminal, there is no try/catch here, so an
            // exception from the lookup, the DAL delete or the push queue reaches the caller.
            if (GetTerminalByID(Terminal.id) == null)
            {
                return ErrorCode.TERMINALS_DB_RECORD_NOT_EXIST;
            }
            else
            {
                bool success = terminalDAL.Delete(Terminal);

                TerminalPushqueue pushQueueObj = new TerminalPushqueue();
                // The push queue is called before the result is checked, so a failed delete is
                // also recorded, with success false.
                pushQueueObj.SaveData(Terminal, EnumCRUD.Delete, needpush, success);

                if (!success)
                {
                    return ErrorCode.TERMINALS_DB_OP_ERROR;
                }
                else
                {

                    return ErrorCode.SUCCESS;
                }
            }
        }

        /// <summary>
        /// 批量删除设备
        /// </summary>
        /// <param name="TerminalList"></param>
        /// <returns></returns>
        public int BatchDeleteTerminal(List<object> TerminalList, bool needpush = true)
        {
            // Starting the id list with -1 keeps the IN (...) lists in the SQL below from ever
            // being empty. For terminals 3 and 7, the loop builds "-1,3,7".
            string terminalIDs = "-1";
            try
            {
                foreach (var item in TerminalList)
                {
                    // An item that is not a Terminal makes the as-cast yield null and .id throw.
                    // The catch then returns 0 before any SQL has run, because the loop finishes
                    // before the deletes start.
                    terminalIDs = string.Format("{0},{1}", terminalIDs, (item as BelviFen.Entities.Terminals.Terminal).id.ToString());
                }
                BatchDeleteTerminal(terminalIDs);
                TerminalPushqueue pushQueueObj = new TerminalPushqueue();
                // Success is passed as true, because reaching this line means every statement in
                // the private overload ran without throwing.
                pushQueueObj.SaveData(TerminalList, EnumCRUD.Delete, needpush, true);
                // The return value is the number of items passed in, not a count of rows the
                // database removed.
                return TerminalList.Count;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 批量删除设备
        /// </summary>
        /// <param name="terminalIDs"></param>
        private void BatchDeleteTerminal(string terminalIDs)
        {
            // Rows that refer to the terminals go first: user privileges, unlock combinations,
            // groups and terminal events. Punches are kept but detached by setting terminal_id to
            // null, and zone links are removed. The att_terminal rows are removed last, once
            // nothing above refers to their ids.
            string strSQL = string.Format(" delete from ac_userPrivilege where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(strSQL, null);
            strSQL = string.Format(" delete from ac_unlockComb where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(strSQL, null);
            strSQL = string.Format(" delete from ac_group where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(strSQL, null);
            strSQL = string.Format(" delete from att_terminal_events where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(strSQL, null);
            strSQL = string.Format(" update att_punches set terminal_id = null where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(strSQL, null);
            strSQL = string.Format(" delete from att_terminal_zone where terminal_id in({0})", terminalIDs);
            terminalDAL.CreateSQLQuery(strSQL, null);
            // The push devices go with their commands, and the push server's cache is told of it.
            BelviFen.BLL.Push.PushDeviceBLL pushDeviceBLL = new BelviFen.BLL.Push.PushDeviceBLL();
            // The id string is split on commas, so the -1 sentinel is among the values compared. A
            // push device matches when its TerId as text equals one of them, e.g. TerId 7 against
            // "-1,3,7". Devices without a TerId are skipped.
            pushDeviceBLL.BatchDeleteModel(pushDeviceBLL.GetAll().FindAll(d => d.TerId.HasValue && terminalIDs.Split(',').Contains(d.TerId.Value.ToString())));
            strSQL = string.Format(" delete from att_terminal where id in({0})", terminalIDs);
            // The terminal rows themselves are deleted only after the related rows and push
            // devices are handled.
            terminalDAL.CreateSQLQuery(strSQL, null);
        }
        /// <summary>
        /// 根据类型删掉设备
        /// </summary>
        /// <returns></returns>
        public int DeleteTerminalByType(int type, bool needpush = true)
        {

            //解除考勤记录与设备的连接关系
            Hashtable ht = new Hashtable();
            // The type value is bound as :type for the first two statements. The final delete
            // builds it into the text instead, which yields a plain number since type is an int.
            ht.Add("type", type);
            // Punches are detached and privileges removed before the terminal rows are deleted,
            // because both statements find their rows through a subselect on att_terminal that
            // needs those terminals to still exist.
            string sql1 = string.Format(" update att_punches set terminal_id =null where terminal_id in(select id from att_terminal a where a.terminal_category=:type) ");
            terminalDAL.CreateSQLQuery(sql1, ht);

            sql1 = string.Format(" delete from ac_userPrivilege where terminal_id in(select id from att_terminal a where a.terminal_category=:type)");
            terminalDAL.CreateSQLQuery(sql1, ht);

            string sql2 = " delete from att_terminal where terminal_category=" + type;

            TerminalPushqueue pushQueueObj = new TerminalPushqueue();
            if (pushQueueObj.bWDMSyncData)
            {
                // The terminals are read for the push queue before sql2 runs. After the final
                // delete, GetTerminalByType would find no rows for this category.
                List<BelviFen.Entities.Terminals.Terminal> list = GetTerminalByType(type);
                pushQueueObj.SaveData(list, EnumCRUD.Delete, needpush, true);

            }
            // Only the final delete's result is returned; the results of the update and the
            // privilege delete above are discarded.
            return terminalDAL.CreateSQLQuery(sql2, null);
        }
        /// <summary>
        /// 根据ID获取设备对象
        /// </summary>
        /// <param name="id">设备ID</param>
        /// <returns>返回结果</returns>
        public BelviFen.Entities.Terminals.Terminal GetTerminalByID(int id)
        {
            // Returns whatever GetEntity yields for the id. UpdateTerminal and DeleteTerminal
            // treat null as not found.
            return terminalDAL.GetEntity(id);
        }
        public List<BelviFen.Entities.Terminals.Terminal> GetTermminalsByIds(List<int> Ids)
        {
            List<BelviFen.Entities.Terminals.Terminal> reults = new List<BelviFen.Entities.Terminals.Terminal>();
            // Opens its own session rather than going through terminalDAL, and the using block
            // disposes it after the list is returned.
            using (ISession session = SessionManager.GetSession())
            {
                try
                {
                    reults = session.QueryOver<BelviFen.Entities.Terminals.Terminal>()
                                .WhereRestrictionOn(p => p.id)
                                .IsInG(Ids)
                                .List().ToList();
                }
                catch (Exception ex)
                {
                    // Query errors are logged and swallowed, so the caller gets the empty list
                    // created above instead of an exception.
                    LogHelper.Error(ex.Message, ex);
                }
                return reults;
            }
        }
        /// <summary>
        /// 获取所有活动设备
        /// </summary>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetAllActiveTerminals(bool isAndriod = false)
        {
            // distinct keeps one Terminal per result even though the fetch join on zoneList yields
            // a row per zone. Only terminals with status 1 and isfromWDMS 0 are returned.
            string where = "select distinct a from Terminal as a left join fetch a.zoneList b " +
                "where a.terminal_status=1 and a.isfromWDMS=0";

            // With isAndriod false, categories below 10 are kept; with true, categories above 10
            // are kept. A category of exactly 10 is returned by neither call.
            if (isAndriod == false)
            {
                where += " and a.terminal_category < 10";
            }
            else
            {
                where += " and a.terminal_category > 10";
            }

            if (!GlobaVaribles.supportP2P)
            {
                where += " and a.connection_model <> 2 ";
            }
            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where));
        }



        /// <summary>
        /// 根据SN获取设备对象（IsFromMid = false）
        /// </summary>
        /// <param name="terminal_sn"></param>
        /// <returns></returns>
        public BelviFen.Entities.Terminals.Terminal GetTerminalBySN(string terminal_sn)
        {
            // This string overload matches the terminal_sns column, while the long overload below
            // matches terminal_sn. Both return null when nothing matches, and a single row when
            // several do.
            string where = " from Terminal as a where a.terminal_sns =:terminal_sn";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_sn", terminal_sn);
            return terminalDAL.GetEntities(where, ht).FirstOrDefault();
        }

        /// <summary>
        /// 根据SN获取设备对象
        /// </summary>
        /// <param name="terminal_sn"></param>
        /// <returns></returns>
        public BelviFen.Entities.Terminals.Terminal GetTerminalBySN(long terminal_sn)
        {
            string where = " from Terminal as a where a.terminal_sn =:terminal_sn";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_sn", terminal_sn);
            return terminalDAL.GetEntities(where, ht).FirstOrDefault();
        }

        /// <summary>
        /// 根据SN获取设备对象集合
        /// </summary>
        /// <param name="sns"></param>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetTerminalListBySNs(string sns)
        {
            // The separator is the three characters quote-comma-quote, so "1001','1002" gives 1001
            // and 1002. An input without the separator is one value, and a null input becomes a
            // single empty string.
            string[] snList = (sns ?? string.Empty).Split(new string[] { "','" }, StringSplitOptions.None);
            using (ISession session = SessionManager.GetSession())
            {
                // Uses its own session and, unlike GetTermminalsByIds, lets query exceptions reach
                // the caller.
                List<BelviFen.Entities.Terminals.Terminal> results = session.QueryOver<BelviFen.Entities.Terminals.Terminal>()
                                .WhereRestrictionOn(a => a.terminal_sns)
                                .IsInG(snList)
                                .List().ToList();
                return results;
            }

        }

        /// <summary>
        /// 根据SN获取设备对象字典集合
        /// </summary>
        /// <param name="sns"></param>
        /// <returns></returns>
        public Dictionary<string, BelviFen.Entities.Terminals.Terminal> GetTerminalDictionaryBySNs(string sns)
        {
            Dictionary<string, BelviFen.Entities.Terminals.Terminal> results = new Dictionary<string, Entities.Terminals.Terminal>();
            // The result is never null: with no matches, the empty dictionary created above is
            // returned.
            List<BelviFen.Entities.Terminals.Terminal> terminals = GetTerminalListBySNs(sns);
            if (terminals != null && terminals.Count > 0)
            {
                // The dictionary is keyed by terminal_sns. ToDictionary throws if two matched
                // terminals share the same value.
                results = terminals.ToDictionary(X => X.terminal_sns, Y => Y);
            }

            return results;

        }

        /// <summary>
        /// 根据IP获取设备对象
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public BelviFen.Entities.Terminals.Terminal GetTerminalByIP(string ip)
        {
            string where = " from Terminal as a where a.terminal_tcpip =:terminal_tcpip";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_tcpip", ip);
            return terminalDAL.GetEntities(where, ht).FirstOrDefault();
        }

        /// <summary>
        /// 根据名字获取设备对象
        /// </summary>
        /// <param name="terminal_name"></param>
        /// <returns></returns>
        public BelviFen.Entities.Terminals.Terminal GetTerminalsByName(string terminal_name)
        {
            string where = " from Terminal as a where a.terminal_name =:terminal_name";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_name", terminal_name);

            return terminalDAL.GetEntities(where, ht).FirstOrDefault();
        }

        /// <summary>
        /// 获取区域对应的设备列表
        /// </summary>
        /// <param name="zone_id"></param>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetTerminalByZone(int zone_id)
        {
            // The fetch join loads each terminal's zones together with it. The zone condition and,
            // when P2P support is off, the connection_model condition share one where clause.
            string where = " select distinct a from Terminal a left join fetch a.zoneList b" +
                         " where b.id=:zone_id";
            if (!GlobaVaribles.supportP2P)
            {
                where += " and a.connection_model <> 2 ";
            }
            Hashtable ht = new Hashtable();
            ht.Add("zone_id", zone_id);

            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where, ht));
        }

        /// <summary>
        /// Terminals in any zone of a comma-separated zone id list.
        /// </summary>
        public List<BelviFen.Entities.Terminals.Terminal> GetTerminalByZoneIds(string zoneIds)
        {
            string where = " select distinct a from Terminal a left join fetch a.zoneList b where b.id in (:zone_ids)";
            Hashtable ht = new Hashtable();
            // The ids become a list of ints bound to :zone_ids. The leading "-1," keeps the list
            // non-empty and blank pieces are dropped, so "4,,9" becomes -1, 4, 9 and an empty
            // string becomes -1 alone. A piece that is not a number makes int.Parse throw.
            ht.Add("zone_ids", ("-1," + zoneIds).Split(',').Where(s => s.Trim().Length > 0).Select(s => int.Parse(s)).ToList());
            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where, ht));
        }

        /// <summary>
        /// 获取区域外的设备
        /// </summary>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetNoZoneTerminals()
        {
            // With the left join, b is null only for terminals that have no zone at all, so those
            // are the ones returned.
            string where = " select distinct a from Terminal a left join fetch a.zoneList b" +
                         " where b=null";

            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where));
        }

        /// <summary>
        /// 设备设置区域信息
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public BelviFen.Entities.Terminals.Terminal GetTerminalZoneByID(int terminal_id)
        {
            // Loads one terminal together with its zones through the fetch join, and returns null
            // when the id does not exist.
            string where = " select distinct a from Terminal a left join fetch a.zoneList b" +
                         " where a.id=:terminal_id ";

            Hashtable ht = new Hashtable();
            ht.Add("terminal_id", terminal_id);

            return terminalDAL.GetEntities(where, ht).FirstOrDefault();
        }

        /// <summary>
        /// 根据设备类型获取设备
        /// </summary>
        /// <param name="type"> </param>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetTerminalByType(int type)
        {
            string where = " select distinct a from Terminal a where a.terminal_category=:type";
            Hashtable ht = new Hashtable();
            ht.Add("type", type);

            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where, ht));
        }
        /// <summary>
        /// 根据过滤条件获取设备数据
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<BelviFen.Entities.Terminals.Terminal> GetTerminalByFilter(string filter)
        {
            // The filter is appended directly after "a.zoneList", so it must start with a space
            // and carry its own alias and where clause, e.g. " b where a.terminal_status=1". With
            // P2P support off, an " and" condition follows it, which needs that where clause to be
            // present.
            string where = "select distinct a from Terminal a left join fetch a.zoneList" + filter;
            if (!GlobaVaribles.supportP2P)
            {
                where += " and a.connection_model <> 2 ";
            }
            return new List<BelviFen.Entities.Terminals.Terminal>(terminalDAL.GetEntities(where));
        }

        /// <summary>
        /// 获得设备数量
        /// </summary>
        /// <returns></returns>
        public int GetTerminalCount()
        {
            // Counts only terminals whose isfromWDMS is not 1.
            string where = " select Count(a.id) from Terminal a where a.isfromWDMS<>1";
          
            return terminalDAL.CreateQuery(where, 0);
        }
        /// <summary>
        /// 判断通信名称是否重复
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool NameExist(string name, int terminal_id)
        {
            // Excluding terminal_id lets an existing terminal keep its own name when edited.
            // Passing an id that matches no row checks the name against every terminal.
            string where = " from Terminal where terminal_name=:name and id!=:terminal_id";

            Hashtable ht = new Hashtable();
            ht.Add("name", name);
            ht.Add("terminal_id", terminal_id);

            List<BelviFen.Entities.Terminals.Terminal> result = terminalDAL.GetEntities(where, ht);
            return result.Count > 0;

        }

        /// <summary>
        /// 判断IP地址是否重复
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool IPExist(string ip, int terminal_id)
        {
            // Uses the same self-excluding pattern as NameExist, on the terminal_tcpip column.
            string where = " from Terminal where terminal_tcpip=:ip and id!=:terminal_id";

            Hashtable ht = new Hashtable();
            ht.Add("ip", ip);
            ht.Add("terminal_id", terminal_id);

            List<BelviFen.Entities.Terminals.Terminal> result = terminalDAL.GetEntities(where, ht);
            return result.Count > 0;

        }

        /// <summary>
        /// 判断Sn是否重复
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public bool SNExist(string sn, int terminal_id)
        {
            long sn_long;
            string where;
            // A numeric sn is checked against both serial columns; a non-numeric one only against
            // terminal_sns. For example, "12345" can match either column, while "AB12" can only
            // match terminal_sns. The parameter is bound as the string in both cases.
            if (long.TryParse(sn, out sn_long))
                where = " from Terminal where (terminal_sn=:sn or terminal_sns=:sn) and id!=:terminal_id";
            else
                where = " from Terminal where terminal_sns=:sn and id!=:terminal_id";

            Hashtable ht = new Hashtable();
            ht.Add("sn", sn);
            ht.Add("terminal_id", terminal_id);

            List<BelviFen.Entities.Terminals.Terminal> result = terminalDAL.GetEntities(where, ht);
            return result.Count > 0;

        }
        [Obsolete]
        public bool SNExist(string sn)
        {
            // This overload checks only terminal_sn and excludes no terminal id.
            string where = " from Terminal where terminal_sn=:sn ";

            Hashtable ht = new Hashtable();
            ht.Add("sn", sn);

            List<BelviFen.Entities.Terminals.Terminal> result = terminalDAL.GetEntities(where, ht);
            return result.Count > 0;

        }

        /// <summary>
        /// 根据设备情况获取后面能导入的用户数
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="zoneID"></param>
        /// <returns></returns>
        public int GetTempNumberByZone(int flag,int zoneID)
        {
            string sql = "";
            int count = 0;

            // When GlobaVaribles.IsAndroid is set, the count comes from hr_template filtered by
            // flag directly; otherwise the flag selects one of the queries below.
            if (GlobaVaribles.IsAndroid)
            {
                sql = string.Format("select count(t.id) from hr_template as t, (select e.id from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id={0}) as ez  where t.employee_id=ez.id and t.flag={1}",
                    zoneID, flag);
            }
            else
            {
                switch (flag)
                {
                    // Flags 2, 4, 5 and 6 share one hr_biotemplate query that differs only in
                    // bio_type. It starts as FP and is replaced by Face, PALM or FINGERVEIN for
                    // flags 4, 5 and 6.
                    case 2://指纹
                    case 4://手型
                    case 5://掌纹
                    case 6:

                        int Fp = global::System.Convert.ToInt32(BiometricTypes.FP);
                        if (flag == 4)
                        {
                            Fp = global::System.Convert.ToInt32(BiometricTypes.Face);
                        }

                        if (flag == 5)
                        {
                            Fp = global::System.Convert.ToInt32(BiometricTypes.PALM);
                        }
                        if (flag == 6)
                        {
                            Fp = global::System.Convert.ToInt32(BiometricTypes.FINGERVEIN);
                        }
                        sql = string.Format("select count(t.id) from hr_biotemplate as t, (select e.id from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id={0}) as ez  where t.employee_id=ez.id and t.bio_type={1}",
                                                 zoneID,Fp);
                        break;
                    // Flag 3 counts zone employees whose card number is neither empty nor "0".
                    // Flag 1 counts zone employees with a non-empty password.
                    case 3:
                        sql = "select count(e.id) from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and emp_cardNumber!='' and emp_cardNumber!='0' and z.zone_id=" + zoneID.ToString();
                        break;
                    case 1://密码
                        sql = "select count(e.id) from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and emp_pwd!='' and z.zone_id=" + zoneID.ToString();
                        break;
                    default:
                        break;
                }
            }

            // Reads the first column of the first row as text and converts it to an int.
            count = Convert.ToInt32(terminalDAL.ExecuteDataSet(sql, null).Tables[0].Rows[0].ItemArray[0].ToString());

            int retCount = count;
            // For flags 4, 5 and 6, the count is divided by 6, 12 and 3 using integer division.
            // For example, 25 rows under flag 4 give 4, and 11 rows under flag 5 give 0. The same
            // division applies to the hr_template count in the Android branch.
            if (flag == 4)//手型
            {
                retCount = count / 6;
            }
            if (flag == 5)//掌纹
            {
                retCount = count / 12;
            }
            if (flag == 6)//指静脉
            {
                retCount = count / 3;
            }
            return retCount;
        }

        /// <summary>
        /// 获取设备考勤记录，考勤照片的记录时间戳
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public Entities.Terminals.Terminal GetTerminalStamp(string ip)
        {
            // Performs the same lookup as GetTerminalByIP, on the terminal_tcpip column.
            string where = " from Terminal t where t.terminal_tcpip =:ip ";
            Hashtable ht = new Hashtable();
            ht.Add("ip", ip);
            return terminalDAL.GetEntities(where, ht).FirstOrDefault();
        }

        /// <summary>
        /// 外接TCP/IP时 (IsFromMid == false)，根据IP修改SN
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="sn"></param>
        public void UpdateTerminalSNByIP(string ip, string sn)
        {
            // Sets terminal_sn on every row with this IP, not just one.
            string strSQL = " update att_terminal set terminal_sn=:sn where terminal_tcpip=:ip ";
            Hashtable ht = new Hashtable();
            ht.Add("ip", ip);
            ht.Add("sn", sn);
            terminalDAL.CreateSQLQuery(strSQL, ht);
        }

        /// <summary>
        /// 更新设备记录，考勤照片的记录时间戳
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="Stamp"></param>
        public void UpdateTerminalStamp(string sn, string stampType, string Stamp)
        {
            string strSQL = string.Empty;
            Hashtable ht = new Hashtable();
            // stampType must be exactly "AttLog" or "Photo", compared case-sensitively, to choose
            // which stamp column is set. The row is found by terminal_sn, not by IP.
            if (stampType == "AttLog")
            {
                strSQL = " update att_terminal set terminal_AttLogStamp=:stamp where terminal_sn=:sn ";
            }
            else if (stampType == "Photo")
            {
                strSQL = " update att_terminal set terminal_photostamp=:stamp where terminal_sn=:sn ";
            }
            ht.Add("sn", sn);
            ht.Add("stamp", Stamp);
            terminalDAL.CreateSQLQuery(strSQL, ht);
        }

        /// <summary>
        /// 设置设备状态，是启用还是禁用
        /// </summary>
        /// <param name="terminal_id"></param>
        /// <param name="status"></param>
        public void SetTerminalStatus(int terminal_id, int status)
        {
            string strSQL = string.Empty;
            Hashtable ht = new Hashtable();

            // Changes only terminal_status; the push queue is not involved.
            strSQL = " update att_terminal set terminal_status=:status where id=:terminal_id ";

            ht.Add("status", status);
            ht.Add("terminal_id", terminal_id);
            terminalDAL.CreateSQLQuery(strSQL, ht);
        }
        /// <summary>
        /// 查询最大的设备序号
        /// </summary>
        public int GetMaxNumber()
        {
            // Uses 1 as the second CreateQuery argument, where the count queries use 0.
            string where = " select Max(t.terminal_no) from Terminal t ";
            return terminalDAL.CreateQuery(where, 1);
        }

        /// <summary>
        /// 查询P2P设备的数量
        /// </summary>
        /// <returns></returns>
        public int countP2PTeimnal()
        {
            // Counts rows with connection_model 2, the same value the list queries above leave out
            // when supportP2P is off.
            string where = " select Count(a.id) from Terminal a where a.connection_model=2";

            return terminalDAL.CreateQuery(where, 0);
        }


        /// <summary>
        /// P2P设备UID是否重复
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="terminal_id"></param>
        /// <returns></returns>
        public bool UIDExist(string uid, int terminal_id)
        {
            // Uses the same self-excluding duplicate check as NameExist, on the p2pUID column.
            string where = " from Terminal t where t.p2pUID=:uid and t.id !=:terminal_id";

            Hashtable ht = new Hashtable();
            ht.Add("uid", uid);
            ht.Add("terminal_id", terminal_id);

            List<BelviFen.Entities.Terminals.Terminal> result = terminalDAL.GetEntities(where, ht);
            return result.Count > 0;
        }
    }
}
