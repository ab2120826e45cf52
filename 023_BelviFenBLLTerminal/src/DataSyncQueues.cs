/*
 * Turns terminal, zone and employee changes into middleware queue rows. ControlQueue writes one
 * control row per call, pairing an action and target with a zone id. SyncQueue writes one data row
 * per zone for each change. Both hand each row or batch to the DAL as soon as it is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;

namespace BelviFen.DataSync
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    /// <summary>
    /// Queues the Android terminals' (clients') and zones' changes for the middleware
    /// (zenlalor_control_queue); info is "key=value;..." text, action 1 insert, 2 update, 3 delete,
    /// target 0 a zone, 1 a client.
    /// </summary>
    public static partial class ControlQueue
    {
        public static void addKClient(Terminal terminal, Zone zone)
        {
            // A null zone is stored as zone id 0, the same value createClient passes when no zone
            // applies.
            Add(1, 1, Client(terminal), zone == null ? 0 : zone.clientID);
        }

        public static void createClient(Terminal terminal)
        {
            Add(1, 1, Client(terminal), 0);
        }

        public static void removeClient(long sn)
        {
            // On delete the client is identified only by its serial number, so info carries no
            // name.
            Add(3, 1, "sn=" + sn, 0);
        }

        public static void editClient(Terminal terminal)
        {
            Add(2, 1, Client(terminal), 0);
        }

        public static void setClient2Zone(Terminal terminal, Zone zone)
        {
            // The target zone travels in replace_zoneId, while info carries only the serial
            // number.
            Add(2, 1, "sn=" + terminal.terminal_sn, zone.clientID);
        }

        public static void creatZone(Zone zone)
        {
            // The zone's clientID is written twice: in info as id and in replace_zoneId.
            Add(1, 0, ZoneInfo(zone), zone.clientID);
        }

        public static void updataZone(Zone zone)
        {
            Add(2, 0, ZoneInfo(zone), zone.clientID);
        }

        private static string Client(Terminal terminal)
        {
            return string.Format("sn={0};name={1}", terminal.terminal_sn, terminal.terminal_name);
        }

        private static string ZoneInfo(Zone zone)
        {
            return string.Format("id={0};name={1};description={2}", zone.clientID, zone.zoneName, zone.description);
        }

        private static void Add(int action, int target, string info, long zone)
        {
            // A new DAL object is made for each row, and create_time uses local time.
            new ZenlaLorControlQueueDAL().Create(new ZenlaLorControlQueue() { action = action, target = target, info = info, replace_zoneId = zone, create_time = DateTime.Now });
        }
    }

    /// <summary>
    /// Queues data changes for the Android terminals of a zone (zenlalor_sync_queue): info is
    /// "table=...;key=value;..." text, action 1 insert, 3 delete.
    /// </summary>
    public static partial class SyncQueue
    {
        /// <summary>
        /// The zone's attendance logs before the day.
        /// </summary>
        public static void DPunches(DateTime before, Zone zone)
        {
            // before.Date drops the time of day, so the cut-off reads "yyyy-MM-dd 00:00:00".
            // Because the test is a strict "<", logs at that midnight are kept.
            Add(3, "table=attendance_log;time<" + before.Date.ToString("yyyy-MM-dd HH:mm:ss"), new List<Zone>() { zone });
        }

        public static void EmployeeToZone(Employee employee, List<Zone> zones)
        {
            Add(1, string.Format("table=employee;_id={0};pin={1};name={2};card={3}", employee.middleware_id, employee.emp_pin,
                employee.emp_Name == null ? string.Empty : employee.emp_Name.Fullname, employee.emp_cardNumber), zones);
        }

        public static void DEmpList(List<Employee> employees, List<Zone> zones)
        {
            // Each employee gets its own Add call, so n employees and z zones give n times z
            // delete rows.
            employees.ForEach(e => Add(3, "table=employee;_id=" + e.middleware_id, zones));
        }

        private static void Add(int action, string info, List<Zone> zones)
        {
            // Every zone receives an identical row, with the same action and info, told apart only
            // by zone_clientID. The rows are saved in one batch call.
            new ZenlaLorSyncQueueDAL().BatchAddEntity(zones.Select(z => (object)new ZenlaLorSyncQueue() { action = action, info = info, zone_clientID = z.clientID }).ToList());
        }
    }
}
