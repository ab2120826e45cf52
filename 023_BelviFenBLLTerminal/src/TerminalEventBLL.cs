/*
 * Business-layer access to stored terminal event records, backed by one TerminalEventDAL created
 * per instance. Queries pass HQL text and named parameters in a Hashtable to the DAL and copy its
 * results into a new List. Single and batch creates turn any exception into ErrorCode.Unknown,
 * false or 0. DeleteTerminalEvent looks the record up before deleting it, and date-based deletion
 * runs raw SQL against the event table.
 */
using System;
using System.Collections.Generic;
using BelviFen.DAL.Base;
using BelviFen.DAL;
using BelviFen.Entities;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using System.Collections;

namespace BelviFen.BLL.Terminal
{
     public class TerminalEventBLL
     {
        /// <summary>
        /// Created in the constructor, so every method can use it without a null check.
        /// </summary>
        private TerminalEventDAL terminalEventDAL;

        public TerminalEventBLL()
        {
            terminalEventDAL = new TerminalEventDAL();
        }

        /// <summary>
        /// 获取所有终端事件记录。
        /// </summary>
        /// <returns>终端事件列表</returns>
        public List<TerminalEvent> GetAllTerminalEvent()
        {
            return new List<TerminalEvent>(terminalEventDAL.FindAll());
        }

        /// <summary>
        /// The events of a terminal with this action, time and verify mode.
        /// </summary>
        public List<TerminalEvent> GetEvents(int terminal_id, string actionname, DateTime occurtime, string verifymode)
        {
            // All four conditions must hold, so occurtime matches only an exactly equal timestamp,
            // not a range.
            string sql = " from TerminalEvent tv where tv.terminal.id=:terminal_id and tv.actionname=:actionname and tv.occurtime=:occurtime and tv.verifymode=:verifymode";
            Hashtable hs = new Hashtable();
            hs.Add("terminal_id", terminal_id);
            hs.Add("actionname", actionname);
            hs.Add("occurtime", occurtime);
            hs.Add("verifymode", verifymode);
            return new List<TerminalEvent>(terminalEventDAL.GetEntities(sql, hs));
        }

        /// <summary>
        /// The event record of a push terminal's operation log.
        /// </summary>
        public TerminalEvent CovertPushOPLogToEvent(MonitorDetail detail)
        {
            // Only builds an in-memory event and does not save it; actionname and verifycode
            // become strings through ToString, and pin is stored in contentdata.
            return new TerminalEvent { terminal = detail.terminal, actionname = detail.actionname.ToString(), occurtime = detail.occurtime, verifymode = detail.verifycode.ToString(), contentdata = detail.pin };
        }

        /// <summary>
        /// 通过日期获取修改记录,查看明细。
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns>终端事件列表</returns>
        public List<TerminalEvent> GetTerminalEventByDate(DateTime startDate, DateTime endDate)
        {
            string sql = " from TerminalEvent tv where tv.occurtime>=:startDate and tv.occurtime<=:endDate";
            Hashtable hs = new Hashtable();
            // Both bounds are inclusive, and the time of day on startDate is dropped, so the range
            // starts at midnight.
            hs.Add("startDate", startDate.Date);
            // Widens the end to the last whole second of endDate's day, so an endDate of any
            // moment that day becomes 23:59:59; events in the final fraction of that second fall
            // outside.
            hs.Add("endDate", endDate.Date.AddDays(1).AddSeconds(-1));
            return new List<TerminalEvent>(terminalEventDAL.GetEntities(sql, hs));
        }

        /// <summary>
        /// 增加一条数据库记录。
        /// </summary>
        /// <param name="terminalEvent">终端事件</param>
        /// <returns>发生错误的错误码</returns>
        public ErrorCode CreateTerminalEvent(TerminalEvent terminalEvent)
        {
            try
            {
                // A non-null result from Create counts as success; a null result and any thrown
                // exception both give ErrorCode.Unknown.
                return terminalEventDAL.Create(terminalEvent) != null ? ErrorCode.Success : ErrorCode.Unknown;
            }
            catch
            {
                return ErrorCode.Unknown;
            }
        }

        /// <summary>
        /// 批量添加终端事件
        /// </summary>
        /// <param name="terminalEventList">要添加的终端事件列表</param>
        /// <returns>是否添加成功</returns>
        public bool BatchCreateTerminalEvent(List<object> terminalEventList)
        {
            try
            {
                // The list is typed as object, and any exception from the DAL is reported as
                // false.
                return this.terminalEventDAL.BatchAddEntity(terminalEventList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除某数据库记录。
        /// </summary>
        /// <param name="terminalEvent">终端事件</param>
        /// <returns>发生错误的错误码</returns>
        public ErrorCode DeleteTerminalEvent(TerminalEvent terminalEvent)
        {
            // Looks the event up by id first so that a missing record gives RecordNotFound rather
            // than a failed delete; unlike the create methods, exceptions here are not caught.
            if (this.GetTerminalEventByID(terminalEvent.id) == null)
            {
                return ErrorCode.RecordNotFound;
            }


            if (!terminalEventDAL.Delete(terminalEvent))
            {
                return ErrorCode.Unknown;
            }
            else
                return ErrorCode.Success;
        }

        /// <summary>
        /// 批量删除终端事件
        /// </summary>
        /// <param name="terminalEventList">要删除的终端事件列表</param>
        /// <returns>成功删除的终端事件数量</returns>
        public int BatchDeleteTerminalEvent(List<object> terminalEventList)
        {
            try
            {
                return this.terminalEventDAL.BatchDeleteEntity(terminalEventList);
            }
            catch
            {
                // An exception gives 0, the same result as deleting nothing.
                return 0;
            }
        }

        /// <summary>
        /// 删除指定日期之前的终端事件记录
        /// </summary>
        /// <param name="date">指定日期</param>
        /// <returns>成功删除的终端事件数量</returns>
        public int DeleteTerminalEventByDate(DateTime date)
        {
            // Raw SQL on the table rather than HQL on the entity; the comparison is strict, so
            // events on the given day itself are kept.
            string sql = " delete from att_terminal_events where occurtime<:date";
            Hashtable hs = new Hashtable();
            // Only the date part is used, so the cutoff is midnight at the start of that day.
            hs.Add("date", date.Date);
            return this.terminalEventDAL.CreateSQLQuery(sql, hs);
        }

        /// <summary>
        /// 通过ID取得终端事件。
        /// </summary>
        /// <param name="id">终端事件标识</param>
        /// <returns>终端事件</returns>
        public TerminalEvent GetTerminalEventByID(int id)
        {
            return terminalEventDAL.GetEntity(id);
        }
     }
}
