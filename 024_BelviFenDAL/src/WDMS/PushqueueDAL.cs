/*
 * Writes and removes push queue rows: single commands, deletion by a parsed list of ids, and
 * batches of employee, fingerprint, terminal and department records turned into tab-separated
 * command lines ending in CRLF. Each row is stamped in cuser1 with the UTC text from GetStamp, and
 * all rows of one batch share a single stamp.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelviFen.DAL.Base;
using BelviFen.Entities.HR;
using BelviFen.Entities.WDMS;

namespace BelviFen.DAL.WDMS
{
    /// <summary>
    /// 定义推送队列的数据操作: each row is one line for the WDMS server to pick up.
    /// </summary>
    public class PushqueueDAL : BaseDAL<Pushqueue>
    {
        /// <summary>
        /// Destination of every row queued by SavePushqueue; CreatePushqueue takes its destination
        /// from the caller instead.
        /// </summary>
        private const string Destination = "/SyncData/";

        /// <summary>
        /// 推送指令到推送队列
        /// </summary>
        public bool CreatePushqueue(string des, string content)
        {
            return Create(new Pushqueue() { Destination = des, Content = content, cuser1 = GetStamp() }) != null;
        }

        /// <summary>
        /// 删除已经推送的队列 (ids: "1,2,3"; tokens that are not numbers are dropped)
        /// </summary>
        public bool DeletePushqueues(string ids)
        {
            List<long> safeIds = new List<long>();
            // A null ids string deletes nothing; for "3, x,7" the tokens trim to 3 and 7 and x is
            // dropped, and when no token is a number the method returns false without touching the
            // database.
            foreach (string part in (ids ?? string.Empty).Split(','))
            {
                long value;
                if (long.TryParse(part.Trim(), out value))
                {
                    safeIds.Add(value);
                }
            }
            if (safeIds.Count == 0)
            {
                return false;
            }
            Hashtable ht = new Hashtable();
            ht.Add("ids", safeIds);
            // The parsed numbers are bound as a list parameter rather than pasted into the
            // statement text.
            return ExcuteUpdateResult(" delete from Pushqueue where id in(:ids)", ht) > 0;
        }

        /// <summary>
        /// 推送实体: employees, fingerprint templates, terminals and departments; other types queue nothing.
        /// </summary>
        public void SavePushqueue<T>(List<T> list, string operation) where T : class
        {
            // A null or empty list, or an empty operation, queues nothing.
            if (list == null || list.Count <= 0 || string.IsNullOrEmpty(operation))
            {
                return;
            }
            string stamp = GetStamp();
            List<object> queue = new List<object>();
            foreach (T item in list)
            {
                string content = null;
                if (item is Employee)
                {
                    Employee employee = item as Employee;
                    // A missing name or card is sent empty, a missing privilege as "0", and an
                    // employee with no department with DeptCode 1.
                    content = string.Format("userinfo {0} PIN={1}\tName={2}\tPri={3}\tPasswd={4}\tCard={5}\tDeptCode={6}\tStamp={7}\r\n", operation,
                        employee.emp_pin, employee.emp_Name == null ? "" : employee.emp_Name.Fullname ?? "", employee.emp_privilege ?? "0", employee.emp_pwd ?? "",
                        employee.emp_cardNumber ?? "", employee.department == null ? "1" : employee.department.dept_code.ToString(), stamp);
                }
                else if (item is Template)
                {
                    Template fingerprint = item as Template;
                    // Templates are queued only when they carry text, their type is not 99 and
                    // their flag marks a fingerprint; the rest, like items of any other type,
                    // leave content null and are skipped.
                    if (!string.IsNullOrEmpty(fingerprint.template_str) && fingerprint.template_type != 99 && fingerprint.flag == (int)Global.Core.TemplateType.FingerPrinter)
                    {
                        content = string.Format("template {0} PIN={1}\tFID={2}\tSize={3}\tTMP={4}\tStamp={5}\r\n", operation,
                            fingerprint.employee.emp_pin, fingerprint.template_index, fingerprint.template_len, fingerprint.template_str, stamp);
                    }
                }
                else if (item is BelviFen.Entities.Terminals.Terminal)
                {
                    BelviFen.Entities.Terminals.Terminal terminal = item as BelviFen.Entities.Terminals.Terminal;
                    content = string.Format("device {0} SN={1}\tAlias={2}\tIP={3}\tStamp={4}\r\n", operation,
                        terminal.terminal_sns, terminal.terminal_name ?? "", terminal.terminal_tcpip, stamp);
                }
                else if (item is Department)
                {
                    Department department = item as Department;
                    content = string.Format("department {0} DeptName={1}\tDeptCode={2}\tStamp={3}\r\n", operation,
                        department.dept_name, department.dept_code, stamp);
                }
                if (content != null)
                {
                    queue.Add(new Pushqueue() { Content = content, cuser1 = stamp, Destination = Destination });
                }
            }
            // All rows go in one BatchAddEntity call, made only when at least one line was
            // produced.
            if (queue.Count > 0)
            {
                BatchAddEntity(queue);
            }
        }

        private static string GetStamp()
        {
            // Fourteen digits in UTC: year, month, day, 24-hour hour, minute and second, with no
            // separators.
            return DateTime.UtcNow.ToString("yyyyMMddHHmmss");
        }
    }
}
