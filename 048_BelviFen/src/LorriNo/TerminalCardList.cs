/*
 * Builds a card for each saved terminal it accepts and starts a background monitor for each
 * terminal whose status is 1. Monitors report connection results and new punches on their own
 * threads. The handlers pass that work to the UI thread through BeginInvokeCard, which finds the
 * card by terminal id. Card menu orders arrive in card_sendOrder and run on a fresh background
 * thread; enabling or disabling a terminal saves it and rebuilds every card. The cards and
 * monitors maps keyed by terminal id, and the employees map keyed by PIN, are the state shared by
 * these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.SDKFactory;
using BelviFen.UI.Base;
using BelviFen.UI.Terminal;

namespace BelviFen.LorriNo
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    /// <summary>
    /// 实时监控: one TerminalCard per network terminal, each watched by a TerminalMonitorThread
    /// (connection state, counts, live punches); the cards' orders are carried out here.
    /// </summary>
    public class TerminalCardList : ModuleBase
    {
        /// <summary>
        /// The monitor keeps running while its screen is closed.
        /// </summary>
        public static bool RunningMonitorBackground;
        /// <summary>
        /// Reset to false each time Init starts the monitors.
        /// </summary>
        public static bool ExitMonintor;
        public static bool isFirstStart = true;

        /// <summary>
        /// Receives each status message with the terminal id; when null, the messages go nowhere.
        /// </summary>
        public BelviFen.UI.Base.PopMessage.AddItemsToPopWindow AddItem;

        private readonly FlowLayoutPanel pnlCards = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly ListView lvPunches = new ListView { Dock = DockStyle.Bottom, Height = 160, View = View.Details, FullRowSelect = true };
        /// <summary>
        /// Both maps are keyed by terminal id and are emptied together in ExitRealTimeMonitor.
        /// </summary>
        private readonly Dictionary<int, TerminalCard> cards = new Dictionary<int, TerminalCard>();
        private readonly Dictionary<int, TerminalMonitorThread> monitors = new Dictionary<int, TerminalMonitorThread>();
        /// <summary>
        /// Keyed by PIN, this map names live punches and is handed to the SDK when logs are
        /// downloaded. It is rebuilt on each LoadTerminalCard and patched by RefreshEmployeeList.
        /// </summary>
        private Dictionary<string, Employee> employees = new Dictionary<string, Employee>();

        public TerminalCardList()
        {
            Name = EnumSecondMenu.TerminalMonitor.ToString();
            for (int i = 0; i < 5; i++)
            {
                // Five columns are made here so LoadText can caption them by index; the count must
                // match LoadText's array.
                lvPunches.Columns.Add(string.Empty, 150);
            }
            Controls.Add(pnlCards);
            Controls.Add(lvPunches);
            LoadText();
            // The monitors start once the list has its window, so that no update they send is dropped.
            HandleCreated += (s, e) =>
            {
                // The list must sit in a parent and have no cards yet, so a window handle created
                // again later does not rebuild the cards or restart the monitors.
                if (Parent != null && cards.Count == 0)
                {
                    Init();
                }
            };
        }

        public override void LoadText()
        {
            string[] columns = { "Time", "Terminal", "PIN", "Name", "VerifyMode" };
            for (int i = 0; i < columns.Length; i++)
            {
                lvPunches.Columns[i].Text = crm.GetString(columns[i], columns[i]);
            }
        }

        public void ChangeLanguage()
        {
            ReLoadLanguage();
            LoadText();
            foreach (TerminalCard card in cards.Values)
            {
                card.ReloadLanguage();
            }
        }

        public void Init()
        {
            ExitMonintor = false;
            LoadTerminalCard();
        }

        /// <summary>
        /// Makes the cards afresh from the saved terminals and starts their monitors.
        /// </summary>
        public void LoadTerminalCard()
        {
            // A call from a worker thread is rerun synchronously on the UI thread, since the cards
            // are controls.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadTerminalCard));
                return;
            }
            // Old monitors are stopped and the cards dropped first; otherwise a reload would leave
            // two monitors on one terminal, and cards.Add would throw on a repeated id.
            ExitRealTimeMonitor();
            // Employees sharing a PIN collapse to the first one returned, so ToDictionary cannot
            // fail on duplicates.
            employees = new EmployeeBLL().GetMainFields().GroupBy(e => e.emp_pin).ToDictionary(g => g.Key, g => g.First());
            foreach (Terminal terminal in new TerminalBLL().GetAllTerminal())
            {
                // Terminals with a category above 1, or with isfromWDMS equal to 1, get no card.
                if (terminal.terminal_category > 1 || terminal.isfromWDMS == 1)
                {
                    continue;
                }
                // Status 1 shows as Connecting until the monitor reports; any other status shows
                // Disabled and gets no monitor. The area is the first zone's name, or empty when
                // there are no zones.
                TerminalCard card = new TerminalCard(new Entities.Terminals.TerminalCard
                {
                    terminal_id = terminal.id,
                    terminal_name = terminal.terminal_name,
                    domain = terminal.terminal_tcpip,
                    area = terminal.zoneList == null || terminal.zoneList.Count == 0 ? string.Empty : terminal.zoneList[0].zoneName,
                    status = terminal.terminal_status == 1 ? TerminalStatus.Connecting : TerminalStatus.Disabled,
                    users = terminal.terminal_users,
                    fingerPrints = terminal.terminal_fingerprints,
                    faces = terminal.terminal_faces,
                    attLogs = terminal.terminal_punches,
                    user_capacity = terminal.user_capacity,
                    fp_capacity = terminal.fp_capacity,
                    face_capacity = terminal.face_capacity,
                    attlog_capacity = terminal.attlog_capacity
                });
                // The card's menu orders come back through card_sendOrder together with the
                // terminal id.
                card.sendOrder += card_sendOrder;
                cards.Add(terminal.id, card);
                pnlCards.Controls.Add(card);
                if (terminal.terminal_status == 1)
                {
                    StartMonitor(terminal);
                }
            }
        }

        /// <summary>
        /// A terminal was saved or deleted.
        /// </summary>
        public void ReloadTerminal()
        {
            LoadTerminalCard();
        }

        public void UpdateTerminal()
        {
            if (cards.Count == 0)
            {
                LoadTerminalCard();
            }
        }

        public void RefreshEmployeeList(ChangedEmployee changed)
        {
            // New and updated employees overwrite by PIN, and null lists count as empty. Deletions
            // run afterwards, so a PIN that was both updated and deleted ends up removed.
            foreach (Employee employee in (changed.newEmployeeList ?? new List<Employee>()).Concat(changed.updateEmployeeList ?? new List<Employee>()))
            {
                employees[employee.emp_pin] = employee;
            }
            foreach (Employee employee in changed.deletedEmployeeList ?? new List<Employee>())
            {
                employees.Remove(employee.emp_pin);
            }
        }

        /// <summary>
        /// Stops every monitor and drops the cards.
        /// </summary>
        public void ExitRealTimeMonitor()
        {
            foreach (TerminalMonitorThread monitor in monitors.Values)
            {
                // Only monitors that have an SDK are told to stop.
                if (monitor.SDK != null)
                {
                    monitor.StopThread();
                }
            }
            // The maps are cleared in every case, so the list forgets all monitors.
            monitors.Clear();
            cards.Clear();
            pnlCards.Controls.Clear();
        }

        private void StartMonitor(Terminal terminal)
        {
            TerminalMonitorThread monitor = new TerminalMonitorThread(terminal);
            monitor.PollInterval = AppSettingHelper.GetAppSetElement("PollingInterval", 90);
            monitor.OnConnected += monitor_OnConnected;
            monitor.NewPunch += monitor_NewPunch;
            // The monitor is stored before its thread starts, so its first OnConnected can already
            // find it by id.
            monitors[terminal.id] = monitor;
            // The thread is a background thread, so a running monitor does not keep the process
            // alive at exit.
            new Thread(monitor.StartThread) { IsBackground = true }.Start();
        }

        private bool monitor_OnConnected(Terminal terminal, bool result)
        {
            TerminalMonitorThread monitor;
            monitors.TryGetValue(terminal.id, out monitor);
            // This runs on the monitor's thread. Device counts are read only after a successful
            // connect while the monitor is still registered, and the card shows them only if
            // GetDeviceInfo returned true.
            bool counts = result && monitor != null && monitor.SDK.GetDeviceInfo();
            BeginInvokeCard(terminal.id, card =>
            {
                card.SetStatus(result ? TerminalStatus.Connected : TerminalStatus.Disconnected);
                if (counts)
                {
                    card.SetUsers(monitor.SDK.para.user_count);
                    card.SetFPs(monitor.SDK.para.template_count);
                    card.SetFaces(monitor.SDK.para.faces);
                    card.SetAttLogs(monitor.SDK.para.punches_count);
                }
                // The message fills {0} with the terminal's name and is sent from the UI thread.
                Message(crm.GetString(result ? "ConnectSuccess" : "ConnectFailed", result ? "Connected to {0}" : "Can not connect to {0}"), terminal);
            });
            // The handler answers true to the monitor in every case.
            return true;
        }

        private void monitor_NewPunch(MonitorDetail detail)
        {
            BeginInvokeCard(detail.terminal.id, card =>
            {
                Employee employee;
                // A null PIN is looked up as empty; a PIN not in the map shows no name.
                employees.TryGetValue(detail.pin ?? string.Empty, out employee);
                // The newest punch goes to the top; the time uses the global date format followed
                // by HH:mm:ss.
                lvPunches.Items.Insert(0, new ListViewItem(new[] { detail.occurtime.ToString(GlobaVaribles.DateFormatStr + " HH:mm:ss"), detail.terminal.terminal_name, detail.pin, employee == null ? string.Empty : employee.emp_Name.Fullname, detail.verifymode }));
                // The card's log count rises by one for each live punch.
                card.UpdateAttLogs(1);
            });
        }

        private void BeginInvokeCard(int terminalId, Action<TerminalCard> action)
        {
            TerminalCard card;
            // Updates are skipped for a disposed list, a list without a window, or a terminal
            // whose card is gone; BeginInvoke needs a window handle.
            if (!IsDisposed && IsHandleCreated && cards.TryGetValue(terminalId, out card))
            {
                // BeginInvoke does not wait, so the monitor thread goes on while the UI updates
                // the card.
                BeginInvoke(new MethodInvoker(() => action(card)));
            }
        }

        private void Message(string format, Terminal terminal)
        {
            if (AddItem != null)
            {
                // The third argument is false for every message sent from here.
                AddItem(string.Format(format, terminal.terminal_name), terminal.id, false);
            }
        }

        /// <summary>
        /// The order of a card's menu, carried out on its own thread.
        /// </summary>
        private void card_sendOrder(TerminalOrder order, int terminalID)
        {
            TerminalMonitorThread monitor;
            monitors.TryGetValue(terminalID, out monitor);
            // The terminal is read again from storage with its zones, on the UI thread and before
            // the worker starts; monitor stays null for a terminal without one.
            Terminal terminal = new TerminalBLL().GetTerminalZoneByID(terminalID);
            new Thread(() =>
            {
                bool done = true;
                switch (order)
                {
                    case TerminalOrder.Enable:
                    case TerminalOrder.Disable:
                        // Enable saves status 1 and Disable saves 0. The rebuild then starts a
                        // monitor, or leaves one out, according to the new status.
                        terminal.terminal_status = order == TerminalOrder.Enable ? 1 : 0;
                        done = new TerminalBLL().UpdateTerminal(terminal) == ErrorCode.Success;
                        BeginInvoke(new MethodInvoker(LoadTerminalCard));
                        break;
                    case TerminalOrder.DownloadPhoto:
                        ObserverMidModule.SendMessage(this, terminal);
                        break;
                    case TerminalOrder.SyncData:
                        TerminalDataSyncModule sync = new TerminalDataSyncModule { AddItem = AddItem };
                        // The sync covers the terminal's zones, each mapped to a list holding only
                        // this terminal.
                        sync.DataSync(terminal.zoneList.Cast<object>().ToList(), terminal.zoneList.ToDictionary(z => z.id, z => new List<Terminal> { terminal }));
                        break;
                    default:
                        // Device orders fail unless a monitor with an SDK exists for the terminal.
                        done = monitor != null && monitor.SDK != null && RunOrder(order, monitor, terminal);
                        break;
                }
                // On success this reads, for example, "Reboot: " with the terminal's name; on
                // failure the translated failure word comes first.
                Message(done ? order + ": {0}" : crm.GetString("OperationFailed", "Failed") + " " + order + ": {0}", terminal);
            }) { IsBackground = true }.Start();
        }

        private bool RunOrder(TerminalOrder order, TerminalMonitorThread monitor, Terminal terminal)
        {
            switch (order)
            {
                case TerminalOrder.SyncTime:
                    // A numeric result counts as success only when it is above zero.
                    return monitor.SyncTime() > 0;
                case TerminalOrder.OpenDoor:
                    return monitor.OpenDoor() > 0;
                case TerminalOrder.Reboot:
                    return monitor.Reboot();
                case TerminalOrder.PowerOff:
                    return monitor.PowerOFF();
                case TerminalOrder.Connect:
                    return monitor.Connect() > 0;
                case TerminalOrder.Disconnect:
                    monitor.SDK.Disconnect();
                    BeginInvokeCard(terminal.id, card => card.SetStatus(TerminalStatus.Disconnected));
                    return true;
                case TerminalOrder.DownloadLog:
                    // Punches are fetched against the known employees; a null result fails the
                    // order.
                    List<Punches> punches = monitor.SDK.GetPunches(employees.Values.ToList());
                    if (punches == null)
                    {
                        return false;
                    }
                    PunchesBLL punchesBLL = new PunchesBLL();
                    // Only what GetNewPunches returns is saved, in one batch, and that save
                    // decides whether the order succeeded.
                    return punchesBLL.BatchCreatePunhces(punchesBLL.GetNewPunches(punches));
            }
            // Any order not handled above fails.
            return false;
        }
    }
}
