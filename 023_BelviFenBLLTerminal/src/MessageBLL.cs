/*
 * Business logic for Message records over a MessageDAL built in the constructor. Single create,
 * update and delete check a code or id first and return an ErrorCode. Batch methods forward to the
 * DAL and swallow exceptions. Lookups by code, middleware id, employee, zone or a caller-supplied
 * filter use fetch joins so the message's msgEntityList or zoneList come back loaded.
 * DeleteMessages removes a message's rows in message2zone and message2entity before the message
 * rows themselves, using raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using System.Collections;

namespace BelviFen.BLL.Terminal
{
    public class MessageBLL
    {
        private MessageDAL messageDAL;
        private Message2EntityBLL message2EntityBLL;

        public MessageBLL()
        {
            messageDAL = new MessageDAL();
            message2EntityBLL = new Message2EntityBLL();
        }
        //取需要显示列
        public List<Message> GetMainFields()
        {
               // Unlike the Message2Entity version, this returns fully loaded messages by
               // delegating to GetAllMessage.
               return GetAllMessage();
        }
        /// <summary>
        /// 获取全部信息
        /// </summary>
        /// <returns></returns>
        public List<Message> GetAllMessage()
        {
            return new List<Message>(messageDAL.FindAll());
        }
        /// <summary>
        /// 新增信息
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public ErrorCode CreateMessage(Message Message)
        {
            // A message whose code is already used gives OBJECT_EXIST. The check runs outside the
            // try, so an exception from that lookup reaches the caller.
            if (IsMessageCodeExist(Message.code))
            {
                return ErrorCode.OBJECT_EXIST;
            }
            try
            {
                if (messageDAL.Create(Message) != null)
                {
                    return ErrorCode.SUCCESS;
                }
                return ErrorCode.INVALID_ARGUMENTS;
            }
            catch
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
        }
        /// <summary>
        /// Any exception from the DAL is reported as false.
        /// </summary>
        public bool BatchCreateMessage(List<object> MessageList)
        {
            try
            {
                return messageDAL.BatchAddEntity(MessageList);
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public ErrorCode UpdateMessage(Message Message)
        {
            try
            {
                // Update requires an existing id. Exceptions from the lookup or from Update both
                // become INVALID_ARGUMENTS.
                if (GetMessage(Message.id) == null)
                {
                    return ErrorCode.OBJECT_NOT_EXIST;
                }
                if (messageDAL.Update(Message))
                {
                    return ErrorCode.SUCCESS;
                }
                return ErrorCode.INVALID_ARGUMENTS;
            }
            catch
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
        }
        public bool BatchUpdateMessage(List<object> MessageList)
        {
            try
            {
                return messageDAL.BatchUpdateEntity(MessageList);
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public ErrorCode DeleteMessage(Message Message)
        {
            // This check and Delete run outside any try, so their exceptions propagate.
            if (GetMessage(Message.id) == null)
            {
                return ErrorCode.OBJECT_NOT_EXIST;
            }
            if (!messageDAL.Delete(Message))
            {
                return ErrorCode.INVALID_ARGUMENTS;
            }
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// An exception gives 0, the same as a batch that deleted nothing.
        /// </summary>
        public int BatchDeleteMessage(List<object> MessageList)
        {
            try
            {
                return messageDAL.BatchDeleteEntity(MessageList);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// 根据编号获取信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Message GetMessageByCode(int code)
        {
            string strSQL = " from Message m where m.code=:code ";
            Hashtable htPars = new Hashtable();
            htPars.Add("code", code);
            // If several messages share a code, the first one the query returns is used.
            return messageDAL.GetEntities(strSQL, htPars).FirstOrDefault();
        }
        /// <summary>
        /// 根据Id获取信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Message GetMessage(int id)
        {
            return messageDAL.GetEntity(id);
        }
        /// <summary>
        /// 根据编号判断信息是否存在
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool IsMessageCodeExist(int code)
        {
            return GetMessageByCode(code) != null;
        }

        public int GetMaxCode()
        {
            // The maximum code is computed by the DAL's CreateQuery, which returns it as an int.
            string strSQL = " select Max(m.code) from Message m ";
            return messageDAL.CreateQuery(strSQL, 1);
        }

        public Message GetMessageByMiddlewareID(long middleware_id)
        {
            // Looks up a message by the long middle_message_id instead of the primary key;
            // FirstOrDefault picks the first of any duplicates.
            string strSQL = "from Message m where m.middle_message_id=:middleware_id";
            Hashtable htPars = new Hashtable();
            htPars.Add("middleware_id", middleware_id);
            return messageDAL.GetEntities(strSQL, htPars).FirstOrDefault();
        }

        public bool IsMiddlewareIDExist(long middleware_id)
        {
            return GetMessageByMiddlewareID(middleware_id) != null;
        }

        public List<Message> GetMessageByFilter(string filter)
        {
            // The filter is appended right after alias b, so it must start with a space and may
            // refer to m or b. An empty filter returns every message ordered by code. Distinct
            // stops the fetch join from repeating a message once per entry in msgEntityList.
            string strSQL = "select distinct m from Message m left join fetch m.msgEntityList b" + filter + " order by m.code";
               
            return new List<Message>(messageDAL.GetEntities(strSQL, null));
        }

        public List<Message> GetMessageByEmp(int emp_id)
        {
            // Distinct collapses repeats produced by the employee join.
            string strSQL = "select distinct m from Message m left join fetch m.employee b where b.id=:emp_id";
            Hashtable htPars = new Hashtable();
            htPars.Add("emp_id", emp_id);
            return new List<Message>(messageDAL.GetEntities(strSQL, htPars));
        }

        /// <summary>
        /// 删除紧急消息信息
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool DeleteMessages(string ids)
        {
            // Keeps only entries that parse as ints. For " 7, x,9" the trimmed pieces are
            // "7","x","9"; "x" is dropped and the result is "7,9". A null or all-invalid argument
            // leaves an empty string, and the method returns false without running any SQL.
            string safeIds = string.Join(",", (ids ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => { int v; return int.TryParse(s, out v); }));
            if (safeIds.Length == 0)
                return false;

            // The rows in message2zone and message2entity go first so that no row is left pointing
            // at a message id that has been removed.
            string sql = string.Format(" delete from message2zone where message_id in({0})", safeIds);
            messageDAL.CreateSQLQuery(sql, null);

            sql = string.Format(" delete from message2entity where message_id in({0})", safeIds);
            messageDAL.CreateSQLQuery(sql, null);

            sql = string.Format(" delete from message where id in({0})", safeIds);
            int count = messageDAL.CreateSQLQuery(sql, null);
            // Only the count from the message delete decides the result; the counts from the two
            // link-table deletes are ignored.
            return count > 0;
        }
        
        public Message GetMsgWithEntityByMiddleID(long middlewareID)
        {
            string strSQL = "select distinct m from Message m left join fetch m.msgEntityList b where m.middle_message_id=:middlewareID";
            Hashtable htPars = new Hashtable();
            htPars.Add("middlewareID", middlewareID);
            // SingleOrDefault throws if more than one message carries this middleware id.
            return messageDAL.GetEntities(strSQL, htPars).SingleOrDefault();
        }

        public List<Message> GetMsgWithEntityByZone(int zone_id)
        {
            // Filters on the message's single zone reference, unlike the zoneList queries below.
            string strSQL = "select distinct a from Message a left join fetch a.msgEntityList where a.zone.id=:zone_id";
            Hashtable htPars = new Hashtable();
            htPars.Add("zone_id", zone_id);
            return new List<Message>(messageDAL.GetEntities(strSQL, htPars));
        }

        public List<Zone> GetMessageZonelist(int message_id)
        {
            string strSQL = "from Message a left join fetch a.zoneList b where a.id=:message_id";
            
            Hashtable htPars = new Hashtable();
            htPars.Add("message_id", message_id);
            IList<Message> l_message=messageDAL.GetEntities(strSQL,htPars);
            // The query targets one id, so the zone list comes from the first result. A missing
            // message gives an empty list.
            if(l_message.Count>0)
                return new List<Zone>(l_message[0].zoneList);
            return new List<Zone>();
        }

        /// <summary>
        /// Messages of any zone of a comma-separated zone id list.
        /// </summary>
        public List<Message> GetMessageByZoneIds(string zoneIds)
        {
            string strSQL = "Select distinct a from Message a left join fetch a.zoneList b where b.id in (:zone_ids)";
            Hashtable htPars = new Hashtable();
            // Same -1 prefix parsing as GetMessage2EntityByMessageIds: "4,8" becomes -1,4,8, and
            // an empty or null argument leaves only -1.
            htPars.Add("zone_ids", ("-1," + zoneIds).Split(',').Where(s => s.Trim().Length > 0).Select(s => int.Parse(s)).ToList());
            return new List<Message>(messageDAL.GetEntities(strSQL, htPars));
        }

        public List<Message> GetMessagelistByZone(int zone_id)
        {
            string strSQL = "Select distinct a from Message a left join fetch a.zoneList b where b.id=:zone_id";

            Hashtable htPars = new Hashtable();
            htPars.Add("zone_id", zone_id);
            IList<Message> l_message = messageDAL.GetEntities(strSQL, htPars);
            // Both branches return a new list, empty when no message is linked to the zone.
            if (l_message.Count > 0)
                return new List<Message>(l_message);
            return new List<Message>();
        }
    }
}
