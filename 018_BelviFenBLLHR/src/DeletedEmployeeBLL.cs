/*
 * Manages rows in hr_delete_employee that record which employee PINs must be removed from which
 * terminals. BatchCreateNeedDeletedEmployee turns each PIN and zone pair into one row per terminal
 * of that zone and saves them in one batch. The other methods read these rows per terminal, or
 * delete them by entity list, by a PIN list with a terminal, or by terminal alone, the last two
 * through native SQL.
 */
using System;
using System.Collections.Generic;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.DAL.Base;
using System.Collections;
using BelviFen.Entities.Terminals;
using BelviFen.DAL.Terminal;
using System.Linq;

namespace BelviFen.BLL.HR
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // BelviFen.BLL.Terminal, a namespace, would hide it
    public class DeletedEmployeeBLL
    {
        private DeletedEmployeeDAL deletedEmployeeDAL;
        public DeletedEmployeeBLL()
        {
            deletedEmployeeDAL = new DeletedEmployeeDAL();
        }

        public List<DeletedEmployee> GetAll()
        {
            return new List<DeletedEmployee>(deletedEmployeeDAL.FindAll());
        }

        public bool BatchCreateNeedDeletedEmployee(List<NeedDeletedZoneEmployee> list)
        {
            List<object> deletedEmployees = new List<object>();
            List<Terminal> zoneTerminals = new List<Terminal>();
            int zoneID = -1;
            foreach (NeedDeletedZoneEmployee item in list)
            {
                // Terminals are reloaded only when the zone changes from the previous item, so
                // input grouped by zone avoids repeat queries; an order of A, B, A loads zone A
                // twice but gives the same rows.
                if (zoneID != item.zone_id)
                {
                    zoneTerminals = GetZoneTerminal(item.zone_id);
                    zoneID = item.zone_id;
                }
                // An unknown zone, or a zone without terminals, adds no rows for that PIN.
                foreach (Terminal terminal in zoneTerminals)
                {
                    deletedEmployees.Add(new DeletedEmployee()
                    {
                        emp_pin = item.emp_pin,
                        terminal_id = terminal.id,
                    });
                }
            }
            // All rows are saved in one batch, and an exception there makes the result false.
            return BatchCreateDeletedEmployee(deletedEmployees);
        }

        /// <summary>
        /// 批量创建需删除的员工（删除用户）
        /// </summary>
        /// <param name="deletedEmployeeList">需删除的员工集合</param>
        /// <returns>true成功,false失败</returns>
        public bool BatchCreateDeletedEmployee(List<object> deletedEmployeeList)
        {
            try
            {
                return deletedEmployeeDAL.BatchAddEntity(deletedEmployeeList);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 批量删除需删除的员工（删除用户）
        /// </summary>
        /// <param name="deletedEmployeeList">需删除的员工集合</param>
        /// <returns>删除的条数</returns>
        public int BatchDeleteDeletedEmployee(List<object> deletedEmployeeList)
        {
            try
            {
                return deletedEmployeeDAL.BatchDeleteEntity(deletedEmployeeList);
            }
            catch
            {
                return 0;
            }
        }

        public int DeleteDeletedEmployee(string pins, int terminal_id)
        {
            Hashtable condition = new Hashtable();
            List<string> pinParams = new List<string>();
            // The pins are comma-separated, and each is trimmed of spaces and single quotes and
            // bound as pin0, pin1 and so on; for example, "'A1', B2" binds pin0=A1 and pin1=B2 and
            // gives "in (:pin0,:pin1)".
            string[] pinArray = (pins ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < pinArray.Length; i++)
            {
                string paramName = "pin" + i;
                pinParams.Add(":" + paramName);
                condition.Add(paramName, pinArray[i].Trim().Trim('\''));
            }
            // Null input, or input with only commas, returns 0 without running a query.
            if (pinParams.Count == 0)
            {
                return 0;
            }
            string sql = string.Format(" delete from hr_delete_employee where emp_pin in ({0}) and terminal_id=:terminal_id ", string.Join(",", pinParams));
            condition.Add("terminal_id", terminal_id);
            return deletedEmployeeDAL.CreateSQLQuery(sql, condition);
        }

        public int DeleteDeletedEmployee(int terminal_id)
        {
            // This removes every pending row for the terminal, whatever the PIN.
            string sql = " delete from hr_delete_employee where terminal_id=:terminal_id ";
            Hashtable condition = new Hashtable();
            condition.Add("terminal_id", terminal_id);
            return deletedEmployeeDAL.CreateSQLQuery(sql, condition);
        }

        /// <summary>
        /// 获取一台设备上，需要删除的员工信息
        /// </summary>
        /// <param name="terminal_id">设备ID</param>
        /// <returns>返回符合条件的需删除员工集合</returns>
        public List<DeletedEmployee> GetDeletedEmployeeByTermina(int terminal_id)
        {
            string hql = " from DeletedEmployee d where d.terminal_id=:terminal_id ";
            Hashtable condition = new Hashtable();
            condition.Add("terminal_id", terminal_id);
            return new List<DeletedEmployee>(deletedEmployeeDAL.GetEntities(hql, condition));
        }

        /// <summary>
        /// 获取特定信息的删除用户信息
        /// </summary>
        /// <param name="terminal_id">设备id</param>
        /// <param name="empPIN">员工PIN号</param>
        public DeletedEmployee GetDeletedEmployee(int terminal_id, string empPIN)
        {
            string hql = " from DeletedEmployee d where d.terminal_id=:terminal_id and d.emp_pin = :empPIN ";
            Hashtable condition = new Hashtable();
            condition.Add("terminal_id", terminal_id);
            condition.Add("empPIN", empPIN);
            // If the terminal and PIN pair has more than one row, only the first is returned.
            return deletedEmployeeDAL.GetEntities(hql, condition).FirstOrDefault();
        }

        private List<Terminal> GetZoneTerminal(int zone_id)
        {
            ZoneDAL zoneDAL = new ZoneDAL();
            // The fetch join loads the zone's terminals together with the zone in one query.
            string hql = " from Zone z left join fetch z.terminalList where z.id=:zone_id ";
            Hashtable condition = new Hashtable();
            condition.Add("zone_id", zone_id);
            Zone zone = zoneDAL.GetEntities(hql, condition).FirstOrDefault();
            if (zone != null)
            {
                return new List<Terminal>(zone.terminalList);
            }
            return new List<Terminal>();
        }
    }

    /// <summary>
    /// This input pair for BatchCreateNeedDeletedEmployee is expanded to every terminal in the
    /// zone.
    /// </summary>
    public class NeedDeletedZoneEmployee
    {
        public string emp_pin { get; set; }
        public int zone_id { get; set; }
    }
}
