/*
 * Manages Zone records through one ZoneDAL: creating, updating and deleting zones with ErrorCode
 * results, and finding zones by code, id, client id, zone id, name or default flag, or through
 * their links to terminals, employees, messages and workcodes. Most lookups are HQL with named
 * Hashtable parameters, often using distinct together with left join fetch so each zone appears
 * once with its terminal or employee list loaded. CreateZone checks the code first, while
 * UpdateZone and DeleteZone reload the zone by id, and DeleteZone removes the zone's messages
 * before the zone. A few methods run raw SQL on att_ tables to clear links, count linked employees
 * or execute a caller's statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using System.Collections;
using NHibernate;
using BelviFen.Log;
using BelviFen.DAL.Base;
using BelviFen.DAL;

namespace BelviFen.BLL.Terminal
{
    /// <summary>
    /// Class: ZoneBLL
    /// Function: BelviFen.BLL.Terminal process the add,modify,delete, view operation for BelviFen.Entities.Terminals.Zone
    /// </summary>
    public class ZoneBLL
    {
        private ZoneDAL zoneDAL;
        private Message2EntityBLL message2EntityBLL;
        public ZoneBLL()
        {            
            this.zoneDAL = new ZoneDAL();           
            this.message2EntityBLL = new Message2EntityBLL();
        }

        /// <summary>
        /// get all main field
        /// </summary>
        public List<Zone> GetMainFields()
        {
            // Same ordered list as GetAllZone.
            return GetAllZone();
        }

        public List<Zone> GetAllZone()
        {
            string strHQLWhere = " from Zone z order by z.zone_code";
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere));
        }

        public ErrorCode CreateZone(Zone zone)
        {
            // A taken zone_code returns CODE_IS_EXIST before any insert; a null result or an
            // exception from Create gives UNKNOWN.
            if (IsZoneCodeExist(zone.zone_code))
            {
                return ErrorCode.CODE_IS_EXIST;
            }

            try
            {
                return this.zoneDAL.Create(zone) != null ? ErrorCode.SUCCESS : ErrorCode.UNKNOWN;
            }
            catch
            {
                return ErrorCode.UNKNOWN;
            }
        }

        public bool BatchCreateZone(List<object> zoneList)
        {
            try
            {
                // Exceptions from the batch insert are caught and reported as false.
                return this.zoneDAL.BatchAddEntity(zoneList);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public ErrorCode UpdateZone(Zone zone)
        {
            // Only the id is checked; the passed zone is what gets updated, and exceptions from
            // Update are not caught.
            if (GetZoneByID(zone.id) == null)
            {
                return ErrorCode.DATA_NOT_EXIST;
            }
            else if (!this.zoneDAL.Update(zone))
            {
                return ErrorCode.UNKNOWN;
            }

            return ErrorCode.SUCCESS;
        }

        public bool BatchUpdateZone(List<object> zoneList)
        {
            try
            {
                return this.zoneDAL.BatchUpdateEntity(zoneList);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public ErrorCode DeleteZone(Zone zone)
        {
            MessageBLL msgbll = new MessageBLL();
            // A missing zone returns DATA_NOT_EXIST before any message is looked up or deleted.
            if (GetZoneByID(zone.id) == null)
            {
                return ErrorCode.DATA_NOT_EXIST;
            }
            //删除关联的信息(当删除区域时，由于级联保存不能被删除)
            List<Message> mlist = msgbll.GetMessagelistByZone(zone.id);
            // The messages are copied into a List<object> because BatchDeleteEntity takes untyped
            // items.
            List<object> del = new List<object>();
            foreach (Message m in mlist)
            {
                del.Add(m);
            }
            // The count returned here is not checked; only the zone Delete below decides the
            // ErrorCode.
            this.zoneDAL.BatchDeleteEntity(del);

            if (!this.zoneDAL.Delete(zone))
            {
                return ErrorCode.UNKNOWN;
            }
            return ErrorCode.SUCCESS;
        }

        public int BatchDeleteZone(List<object> zoneList)
        {
            try
            {
                // Returns the deleted count, or 0 on exception, so 0 covers both "nothing deleted"
                // and failure.
                return this.zoneDAL.BatchDeleteEntity(zoneList);
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public Zone GetZoneByCode(int code)
        {
            string strHQLWhere = "from Zone z where z.zone_code=:code";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("code", code);
            // SingleOrDefault throws when two zones share a zone_code and gives null when none
            // match.
            return this.zoneDAL.GetEntities(strHQLWhere, htParameter).SingleOrDefault<Zone>();
        }

        public Zone GetZoneByID(int id)
        {
            return this.zoneDAL.GetEntity(id);
        }
        public Zone GetZoneAndTerminaByID(int id)
        {
            // distinct removes the repeated zone rows that the terminal fetch join produces; an
            // unknown id gives null.
            string strHQLWhere = " select distinct z from Zone z left join fetch z.terminalList b where z.id=:id ";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("id", id);
            return this.zoneDAL.GetEntities(strHQLWhere, htParameter).FirstOrDefault<Zone>();
        }
        /// <summary>
        /// Zones of a comma-separated id list, with their terminals.
        /// </summary>
        public List<Zone> GetZoneAndTerminaByIDs(string ids)
        {
            string strHQLWhere = " select distinct z from Zone z left join fetch z.terminalList b where z.id in (:ids) ";
            Hashtable htParameter = new Hashtable();
            // For ids "3, 7,," the string becomes "-1,3, 7,,", splits to "-1","3"," 7","","",
            // drops the blanks and parses to [-1,3,7], since int.Parse accepts surrounding spaces.
            // The -1 keeps the IN list non-empty when ids is empty. A non-numeric entry throws
            // FormatException.
            htParameter.Add("ids", ("-1," + ids).Split(',').Where(s => s.Trim().Length > 0).Select(s => int.Parse(s)).ToList());
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere, htParameter));
        }
        public List<Zone> GetZoneByEmp(int emp_id)
        {
            // A plain left join without fetch, so employeeList is not loaded by this query, unlike
            // in GetZoneListByEmployee.
            string strHQLWhere = " select distinct z from Zone z left join z.employeeList e where e.id=:emp_id ";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("emp_id", emp_id);
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere, htParameter));
        }

        public List<Zone> GetZoneByMsg(int message_id)
        {
            // Same pattern as GetZoneByEmp, following messageList instead.
            string strHQLWhere = " select distinct z from Zone z left join z.messageList m where m.id=:message_id ";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("message_id", message_id);
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere, htParameter));
        }

        public List<Zone> GetZoneByWorkcode(int workcode_id)
        {
            // Same pattern, following workcodeList.
            string strHQLWhere = " select distinct z from Zone z left join z.workcodeList w where w.id=:workcode_id ";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("workcode_id", workcode_id);
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere, htParameter));
        }

        /// <summary>
        /// 获取系统已知的区域。
        /// </summary>
        public List<Zone> GetKnownZone()
        {
            // Zones with zoneID 0 are left out; every other zone counts as known.
            string strHQLWhere = "from Zone a where a.zoneID!=0 ";
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere));
        }
        public Zone GetZoneByClientID(Int64 clientID)
        {
            string strHQLWhere = "from Zone z where z.clientID=:clientID";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("clientID",clientID);
            // SingleOrDefault throws if more than one zone carries this clientID.
            return this.zoneDAL.GetEntities(strHQLWhere,htParameter).SingleOrDefault<Zone>();
        }

        public Zone GetZoneByZoneID(Int64 zoneID)
        {
            string strHQLWhere = "from Zone z where z.zoneID=:zoneID";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("zoneID",zoneID);
            // SingleOrDefault throws if more than one zone carries this zoneID.
            return this.zoneDAL.GetEntities(strHQLWhere,htParameter).SingleOrDefault<Zone>();
        }

        //确定默认区域
        public Zone GetDefaultZone()
        {
            string strHQLWhere = "from Zone z where z.defaultZone=1 ";
            // If several zones have defaultZone set, which one comes back is not fixed, because
            // the query has no order by; none flagged gives null.
            return this.zoneDAL.GetEntities(strHQLWhere).FirstOrDefault<Zone>();
        }
        /// <summary>
        /// Get Zone by name
        /// </summary>
        public Zone GetZoneByName(string zoneName)
        {
            string strHQLWhere = "from Zone z where z.zoneName=:zoneName";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("zoneName", zoneName);
            // SingleOrDefault throws if two zones share the name.
            return this.zoneDAL.GetEntities(strHQLWhere, htParameter).SingleOrDefault<Zone>();
        }

        public Zone GetZoneByTerminal(int terminal_id)
        {
            string strHQLWhere = " select distinct z from Zone z left join fetch z.terminalList b where b.id=:terminal_id ";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("terminal_id", terminal_id);
            // FirstOrDefault means a terminal linked to several zones yields only one of them.
            return this.zoneDAL.GetEntities(strHQLWhere, htParameter).FirstOrDefault<Zone>();
        }

        /// <summary>
        /// 获得区域对应的所有终端
        /// </summary>
        public List<Zone> GetZoneTerminalList()
        {
            // The left join keeps zones that have no terminals, and distinct lists each zone once
            // with its terminalList loaded.
            string strHQLWhere = " select distinct z from Zone z left join fetch z.terminalList b";
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere));
        }

        public List<Zone> GetZoneByMessage(int message_id)
        {
            // Only the first Message2Entity row for the message is read; if it names an employee,
            // the zones come from that employee, otherwise from the zones linked directly to the
            // message.
            string hql="from Message2Entity m where m.message.id=:message_id";
            Hashtable hqlParameter = new Hashtable();
            hqlParameter.Add("message_id", message_id);
            Message2EntityDAL message2entitydal=new Message2EntityDAL();
            Message2Entity em=message2entitydal.GetEntities(hql, hqlParameter).FirstOrDefault<Message2Entity>();
            string strHQLWhere;
            Hashtable htParameter = new Hashtable();
            // Example: if message 9's first link has employee 4, the result is every zone in
            // employee 4's employeeList join; if there is no link or no employee, it is the zones
            // whose messageList contains 9.
            if (em == null || em.employee == null) {
                strHQLWhere = " select distinct z from Zone z left join fetch z.messageList b where b.id=:message_id ";                
                htParameter.Add("message_id", message_id);
            }
            else
            {
                strHQLWhere = " select distinct z from Zone z left join fetch z.employeeList b where b.id=:employee_id ";
                htParameter.Add("employee_id", em.employee.id);
            }  
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere, htParameter));
        }

        public List<Zone> GetZoneListByEmployee(int employee_id)
        {
            // Fetches employeeList together with each zone, with distinct removing repeats from
            // the join.
            string strHQLWhere = " select distinct z from Zone z left join fetch z.employeeList b where b.id=:employee_id ";
            Hashtable htParameter = new Hashtable();  
            htParameter.Add("employee_id", employee_id);
            return new List<Zone>(this.zoneDAL.GetEntities(strHQLWhere, htParameter));
        }
        #region 验证信息
        /// <summary>
        /// 验证zone是否存在。
        /// </summary>
        public bool IsZoneCodeExist(int zone_code)
        {
            // Delegates to GetZoneByCode, so duplicate codes already stored make this throw.
            return GetZoneByCode(zone_code) != null;
        }

        /// <summary>
        /// 获取zone_code最大的zone。
        /// </summary>
        public int GetMaxCode()
        {
            string sql = " select Max(z.zone_code) from Zone z ";
            // HQL maximum of zone_code over all zones, returned through CreateQuery.
            return this.zoneDAL.CreateQuery(sql, 1);
        }

        /// <summary>
        /// 重置Zone表中的数据
        /// </summary>
        public void ResetZoneTB()
        {
            string hql;
            // The employee and terminal link rows are cleared before the zone rows they refer to.
            hql = " delete from att_employee_zone";
            this.zoneDAL.CreateSQLQuery(hql, null);
            hql = " delete from att_terminal_zone";
            this.zoneDAL.CreateSQLQuery(hql, null);

            // Zones with defaultZone = 1 are kept, so GetDefaultZone still finds them after a
            // reset; the row counts from each step are ignored.
            hql = " delete from att_zone where defaultZone!=1";
            this.zoneDAL.CreateSQLQuery(hql,null);
        }
        #endregion

        #region 验证重复信息
        /// <summary>
        /// 检查是否有重复的发行码
        /// </summary>
        public bool CodeExist(string code, int zone_id)
        {
            // Excludes the zone's own id so an edit can keep its current code.
            string strHQLWhere = "from Zone where zone_code=:code and id!=:zone_id";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("code", code);
            htParameter.Add("zone_id", zone_id);
            return this.zoneDAL.GetEntities(strHQLWhere, htParameter).Count > 0;
        }

        /// <summary>
        /// 检查是否有重复的发行名称
        /// </summary>
        public bool NameExist(string name, int zone_id)
        {
            // Same own-id exclusion, applied to zoneName.
            string strHQLWhere = "from Zone where zoneName=:name and id!=:zone_id";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("name", name);
            htParameter.Add("zone_id", zone_id);
            return this.zoneDAL.GetEntities(strHQLWhere, htParameter).Count > 0;
        }
        #endregion


        public int ExceqSQL(string sql)
        {
            // The statement runs exactly as given, with no parameters, and the int comes from
            // CreateSQLQuery.
            return this.zoneDAL.CreateSQLQuery(sql, null);
        }

        public bool EmpNumberByZone(int zone_id)
        {
            // Counts hr_employee rows linked to the zone through att_employee_zone, reads the
            // single cell at Tables[0].Rows[0][0], and returns true when the count is at least 1.
            string sql = "select count(e.id) from hr_employee as e, att_employee_zone as z where e.id=z.employee_id and z.zone_id="+zone_id;
            Hashtable htParameter = new Hashtable();
            htParameter.Add("zone_id", zone_id);
           
            return Convert.ToInt32(this.zoneDAL.ExecuteDataSet(sql, null).Tables[0].Rows[0].ItemArray[0] .ToString() ) > 0;
        }

        public bool TerminalnumberByZone(int zone_id)
        {
            // A new TerminalDAL is made per call; the result is true when any terminal has this
            // zone in its zoneList.
            string strHQLWhere = " select distinct a from Terminal a left join fetch a.zoneList b where b.id=:zone_id";
            Hashtable htParameter = new Hashtable();
            htParameter.Add("zone_id", zone_id);
            BelviFen.DAL.Terminal.TerminalDAL terminaldal = new DAL.Terminal.TerminalDAL();
            return terminaldal.GetEntities(strHQLWhere,htParameter).Count>0;
        }
    }
}
