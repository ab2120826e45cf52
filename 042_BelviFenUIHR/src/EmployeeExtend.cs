/*
 * Removes enrollment data for a chosen set of employees from every terminal in a chosen set of
 * zones, and reports each terminal's outcome to a popup window. Callers fill the shared static
 * properties first: zones and emps choose the targets, the format strings and
 * connectTerminalFailed supply the text, and PopupMsg receives each result. All four public
 * methods follow the same path: for each zone they ask TerminalBLL for its terminals, open a
 * StandaloneSDK connection to each one, delete one kind of data, and post one message per
 * terminal. Because this state is static, all callers share one set of targets and texts.
 */
using System.Collections.Generic;

using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.SDKFactory.SDKS;
using BelviFen.UI.Base.PopMessage;
using BelviFen.BLL.Terminal;
using BelviFen.SDKFactory;
using System.Windows.Forms;

namespace BelviFen.UI.HR
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    public class EmployeeExtend
    {
        /// <summary>
        /// Each public method iterates this list directly, so it must be non-null before a call; an
        /// empty list visits no terminals and sends no messages.
        /// </summary>
        public static List<Zone> zones { get; set; }
        /// <summary>
        /// A count of exactly one selects the single-employee message built from emps[0]; any other
        /// count, including zero, selects the batch message.
        /// </summary>
        public static List<Employee> emps { get; set; }
        /// <summary>
        /// Formatted with {0} as the employee's full name and {1} as the terminal name;
        /// DeleteFaceTemplate reuses it as well.
        /// </summary>
        public static string DeleteTemplateStr { get; set; }
        /// <summary>
        /// Formatted with {0} as the count returned by the SDK delete call and {1} as the terminal
        /// name; face deletion reuses it too.
        /// </summary>
        public static string BatchDeleteTemplateStr { get; set; }
        public static string ClearPasswordStr { get; set; }
        public static string BatchClearPasswordStr { get; set; }
        public static string ClearCardStr { get; set; }
        public static string BatchClearCardStr { get; set; }

        /// <summary>
        /// Invoked once per terminal with the message, the terminal id and whether the connection
        /// succeeded, so it must be assigned before any method runs.
        /// </summary>
        public static AddItemsToPopWindow PopupMsg { get; set; }
        /// <summary>
        /// Formatted with the terminal's TCP/IP address when Connect does not return a positive
        /// value.
        /// </summary>
        public static string connectTerminalFailed { get; set; }

        public static void DeleteFingerprint()
        {
            TerminalBLL terminalBll = new TerminalBLL();
            List<Terminal> terminals;
            int ret = 0;
            string info = string.Empty;
            int delTotalNum = 0;
            foreach (Zone z in zones)
            {
                terminals = terminalBll.GetTerminalByZone(z.id);
                foreach (Terminal t in terminals)
                {
                    StandaloneSDK st = new StandaloneSDK(t);
                    // Only a positive return from Connect counts as connected; zero or a negative
                    // value skips the deletion, reports a failure for this terminal, and moves on
                    // to the next one.
                    if (st.Connect(false) > 0)
                    {
                        // The operation type chooses which enrollment data is removed, and the
                        // returned count feeds the batch message. For example, with three
                        // employees and a return of 3 on terminal "Gate", BatchDeleteTemplateStr
                        // is formatted with 3 and "Gate".
                        delTotalNum = st.DeleteEmpsEnrollData(emps, (int)TerminalTemplateOperateType.OhLogs, ref ret);
                        if (emps.Count == 1)
                        {
                            info = string.Format(DeleteTemplateStr, emps[0].emp_Name.Fullname, t.terminal_name);
                        }
                        else
                        {
                            info = string.Format(BatchDeleteTemplateStr, delTotalNum, t.terminal_name);
                        }
                        // The true flag marks a successful connection and is passed even when the
                        // returned count is zero.
                        PopupMsg(info, t.id, true);
                    }
                    else
                    {
                        PopupMsg(string.Format(connectTerminalFailed, t.terminal_tcpip), t.id, false);
                    }
                }
            }
        }

        public static void EmptyCardNumber()
        {
            TerminalBLL terminalBll = new TerminalBLL();
            List<Terminal> terminals;
            int ret = 0;
            string info = string.Empty;
            int delTotalNum = 0;
            foreach (Zone z in zones)
            {
                terminals = terminalBll.GetTerminalByZone(z.id);
                foreach (Terminal t in terminals)
                {
                    StandaloneSDK st = new StandaloneSDK(t);
                    if (st.Connect(false) > 0)
                    {
                        // Same flow as DeleteFingerprint, but the Card operation type removes card
                        // numbers, and the results use the card message strings.
                        delTotalNum = st.DeleteEmpsEnrollData(emps, (int)TerminalTemplateOperateType.Card, ref ret);
                        if (emps.Count == 1)
                        {
                            info = string.Format(ClearCardStr, emps[0].emp_Name.Fullname, t.terminal_name);
                        }
                        else
                        {
                            info = string.Format(BatchClearCardStr, delTotalNum, t.terminal_name);
                        }
                        PopupMsg(info, t.id, true);
                    }
                    else
                    {
                        PopupMsg(string.Format(connectTerminalFailed, t.terminal_tcpip), t.id, false);
                    }
                }
            }
        }

        public static void ClearPassword()
        {
            TerminalBLL terminalBll = new TerminalBLL();
            List<Terminal> terminals;
            int ret = 0;
            string info = string.Empty;
            int delTotalNum = 0;
            foreach (Zone z in zones)
            {
                terminals = terminalBll.GetTerminalByZone(z.id);
                foreach (Terminal t in terminals)
                {
                    StandaloneSDK st = new StandaloneSDK(t);
                    if (st.Connect(false) > 0)
                    {
                        // The Password operation type clears passwords, and the results use the
                        // password message strings.
                        delTotalNum = st.DeleteEmpsEnrollData(emps, (int)TerminalTemplateOperateType.Password, ref ret);
                        if (emps.Count == 1)
                        {
                            info = string.Format(ClearPasswordStr, emps[0].emp_Name.Fullname, t.terminal_name);
                        }
                        else
                        {
                            info = string.Format(BatchClearPasswordStr, delTotalNum, t.terminal_name);
                        }
                        PopupMsg(info, t.id, true);
                    }
                    else
                    {
                        PopupMsg(string.Format(connectTerminalFailed, t.terminal_tcpip), t.id, false);
                    }
                }
            }
        }

        public static void DeleteFaceTemplate()
        {
            TerminalBLL terminalBll = new TerminalBLL();
            List<Terminal> terminals;
            int ret = 0;
            string info = string.Empty;
            int delTotalNum = 0;
            foreach (Zone z in zones)
            {
                terminals = terminalBll.GetTerminalByZone(z.id);
                foreach (Terminal t in terminals)
                {
                    StandaloneSDK st = new StandaloneSDK(t);
                    if (st.Connect(false) > 0)
                    {
                        // Face data goes through its own SDK call instead of DeleteEmpsEnrollData
                        // with an operation type, while the messages reuse the template strings.
                        delTotalNum = st.DeleteUserFace(emps, ref ret);
                        if (emps.Count == 1)
                        {
                            info = string.Format(DeleteTemplateStr, emps[0].emp_Name.Fullname, t.terminal_name);
                        }
                        else
                        {
                            info = string.Format(BatchDeleteTemplateStr, delTotalNum, t.terminal_name);
                        }
                        PopupMsg(info, t.id, true);
                    }
                    else
                    {
                        PopupMsg(string.Format(connectTerminalFailed, t.terminal_tcpip), t.id, false);
                    }
                }
            }
        }
    }
}
